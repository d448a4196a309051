// Builds SQLite files from SQL text, encrypted with the password that dbbagla.cs puts in its
// connection string. Usage: dbbuild <dbbagla.cs> (<file.sql> <out.db3>)...
using System;
using System.Data.SQLite;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

// System.Data.SQLite loads "e_sqlite3"; SQLite3MC's library (libsqlite3mc) is the one that supports Password=.
NativeLibrary.SetDllImportResolver(typeof(SQLiteConnection).Assembly, (name, asm, path) =>
    name == "e_sqlite3" ? NativeLibrary.Load("sqlite3mc", typeof(Program).Assembly, path) : IntPtr.Zero);

string password = Regex.Match(File.ReadAllText(args[0]), "Password=([^\";]+)").Groups[1].Value;
if (password == "") throw new Exception("No Password= in " + args[0]);
for (int i = 1; i + 1 < args.Length; i += 2)
{
    string sql = File.ReadAllText(args[i]), db = args[i + 1], tmp = db + ".tmp";
    Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(db)));
    File.Delete(tmp);
    using (var c = new SQLiteConnection("Data Source=" + tmp + ";Password=" + password))
    {
        c.Open();
        using (var t = c.BeginTransaction()) { new SQLiteCommand(sql, c, t).ExecuteNonQuery(); t.Commit(); }
        if (!"test".Equals(new SQLiteCommand("SELECT test FROM test WHERE id=1", c).ExecuteScalar()))
            throw new Exception(args[i] + ": no test row");
    }
    // Without the password the file must not open.
    try
    {
        using (var c = new SQLiteConnection("Data Source=" + tmp)) { c.Open(); new SQLiteCommand("SELECT COUNT(*) FROM sqlite_master", c).ExecuteScalar(); }
        throw new InvalidOperationException(db + " is not encrypted");
    }
    catch (SQLiteException) { }
    File.Move(tmp, db, true);
    Console.WriteLine("dbbuild: " + db);
}
