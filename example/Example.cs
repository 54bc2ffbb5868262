/*
 * Opens the database at args[0], runs args[1] as SQL, prints the result code, then disposes the
 * handle and prints its IsClosed state.
 */
#:project ../Backend.csproj
using System.Runtime.InteropServices;
using SQLitePCL;

// As the Android host would, create both Resource classes first.
new SQLitePCLRaw.bundle_e_sqlite3.Resource();
new SQLitePCLRaw.bundle_green.Resource();

sqlite3_open(args[0], out sqlite3 db);
// The zero pointers pass no row callback, no callback argument and no error-message slot.
Console.WriteLine($"result code: {sqlite3_exec(db, args[1], IntPtr.Zero, IntPtr.Zero, IntPtr.Zero)}");
db.Dispose();
Console.WriteLine($"IsClosed: {db.IsClosed}");

[DllImport("sqlite3")]
static extern int sqlite3_open(string filename, out sqlite3 db);

[DllImport("sqlite3")]
static extern int sqlite3_exec(sqlite3 db, string sql, IntPtr callback, IntPtr arg, IntPtr errmsg);
