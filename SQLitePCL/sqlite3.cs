/*
 * Wraps a native SQLite connection pointer in a SafeHandle whose release closes it with
 * sqlite3_close_v2.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SQLitePCL
{
    public sealed class sqlite3 : SafeHandle
    {
        [DllImport("sqlite3")]
        private static extern int sqlite3_close_v2(IntPtr db);

        /// <summary>
        /// Starts at zero, which IsInvalid reports as invalid, and owns the handle so ReleaseHandle
        /// runs.
        /// </summary>
        private sqlite3() : base(IntPtr.Zero, true)
        {
        }

        public override bool IsInvalid => handle == IntPtr.Zero;

        protected override bool ReleaseHandle()
        {
            int rc = sqlite3_close_v2(handle);
            // Runs whatever the close returned; release counts as successful only when that code
            // is 0.
            dispose_extra();
            return rc == 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void add_stmt(sqlite3_stmt stmt)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void remove_stmt(sqlite3_stmt s)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dispose_extra()
        {
        }
    }
}
