// Stand-in for the Access database files shipped with the program (TodokedeDB.mdb, seihinShuruiDB.mdb):
// makes each database file of the Jet stand-in (stubs/Jet, SQLite) from its schema script.
// Usage: JetMakeDb <script.sql> <database file> [<script.sql> <database file> ...]. An existing file is kept.
using System.IO;
using Microsoft.Data.Sqlite;

public static class Program
{
    public static void Main(string[] args)
    {
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (File.Exists(args[i + 1])) continue;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(args[i + 1])));
            using (var conn = new SqliteConnection("Data Source=" + args[i + 1] + ";Pooling=False"))
            using (SqliteCommand command = conn.CreateCommand())
            {
                conn.Open();
                command.CommandText = File.ReadAllText(args[i]);
                command.ExecuteNonQuery();
            }
        }
    }
}
