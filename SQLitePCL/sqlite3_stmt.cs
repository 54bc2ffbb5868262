/*
 * Declares sqlite3_stmt as a public class with no members or behavior.
 */
namespace SQLitePCL
{
    public class sqlite3_stmt
    {
    }
}
