/*
 * Calls the native sqlite3 library through P/Invoke to check two things: disposing a sqlite3
 * handle closes its connection and frees an exclusive lock that a second connection was waiting
 * on, and both bundles' Resource classes can be constructed.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using SQLitePCL;
using Xunit;

public class Tests
{
    /// <summary>
    /// SQLite result code for a database locked by another connection.
    /// </summary>
    const int SQLITE_BUSY = 5;

    [DllImport("sqlite3")]
    static extern int sqlite3_open(string filename, out sqlite3 db);

    [DllImport("sqlite3")]
    static extern int sqlite3_exec(sqlite3 db, string sql, IntPtr callback, IntPtr arg, IntPtr errmsg);

    static int exec(sqlite3 db, string sql) => sqlite3_exec(db, sql, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);

    [Fact]
    public void Disposing_the_handle_closes_the_connection_and_frees_its_lock()
    {
        string path = Path.GetTempFileName();
        sqlite3_open(path, out sqlite3 first);
        sqlite3_open(path, out sqlite3 second);
        using (second)
        {
            // Exclusive mode keeps the write lock after the first CREATE commits, so the second
            // connection gets SQLITE_BUSY until the first is disposed.
            Assert.Equal(0, exec(first, "PRAGMA locking_mode=EXCLUSIVE; CREATE TABLE a(x)"));
            Assert.Equal(SQLITE_BUSY, exec(second, "CREATE TABLE b(x)"));
            first.Dispose();
            Assert.Equal(0, exec(second, "CREATE TABLE b(x)"));
        }
        File.Delete(path);
    }

    [Fact]
    public void Creating_each_Resource_runs_its_static_constructor_through_the_host()
    {
        Assert.NotNull(new SQLitePCLRaw.bundle_e_sqlite3.Resource());
        Assert.NotNull(new SQLitePCLRaw.bundle_green.Resource());
    }
}
