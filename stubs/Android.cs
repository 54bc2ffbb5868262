// Stand-ins for the Android host, which this machine lacks: the runtime that refreshes a
// library's resource ids on the device, and the resource designer assembly the Android build makes.
namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		// Off the device there are no resource ids to refresh.
		public static void UpdateIdValues()
		{
		}
	}
}

namespace _Microsoft.Android.Resource.Designer
{
	public class Resource
	{
	}
}
