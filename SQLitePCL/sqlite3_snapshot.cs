/*
 * Declares a SafeHandle subclass for SQLite snapshots that starts at IntPtr.Zero and owns its
 * handle; both its validity check and its release throw NotSupportedException.
 */
namespace SQLitePCL
{
   using System;
   using System.Runtime.InteropServices;
   
   using size_t = System.Int32;
   using int64 = System.Int64;
   
   public class sqlite3_snapshot : SafeHandle
   {
      /// <summary>
      /// Being private, this constructor stops code outside the class from creating instances
      /// directly.
      /// </summary>
      private sqlite3_snapshot() : base(IntPtr.Zero, true)
      {
      }
      
      public override bool IsInvalid
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         get
         {
            throw new NotSupportedException("Linked away");
         }
      }
      
      /// <summary>
      /// NoInlining keeps this method as its own call frame, so the exception is raised from here.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      protected override bool ReleaseHandle()
      {
         throw new NotSupportedException("Linked away");
      }
   }
}
