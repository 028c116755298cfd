using System;
using System.IO;
using Common;
using Todokede.Const;
using Xunit;

namespace Todokede.Tests
{
    /// <summary>
    /// A program folder in a temp folder: the shipped config.xml loaded as the program loads it, and the two
    /// databases made from the shipped schema where the config puts them.
    /// </summary>
    public static class TestDb
    {
        /// <summary>The repository root (holds Todokede.sln).</summary>
        public static readonly string Repo = FindRepo();

        /// <summary>Makes the folder and databases, loads the config; returns ConnectStringHelp.GetConnectString().</summary>
        public static string Create()
        {
            string root = Path.Combine(Path.GetTempPath(), "todokede-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "config"));
            string config = Path.Combine(root, "config", "config.xml");
            File.Copy(Path.Combine(Repo, "Todokede", "config", "config.xml"), config);
            ConfigUtil.SysConfig.config = FileUtil.GetXml<Config>(config);
            ConfigUtil.SetRootPath(root);

            string dbDir = ConfigUtil.GetConfigItem(ConfigUtil.DATABASE_PATH);
            string scripts = Path.Combine(Repo, "Todokede", "database");
            Program.Main(new[] {
                Path.Combine(scripts, "TodokedeDB.sql"), Path.Combine(dbDir, TodokedeFileNameConst.DATABASE_TODOKEDE),
                Path.Combine(scripts, "seihinShuruiDB.sql"), Path.Combine(dbDir, TodokedeFileNameConst.DATABASE_SEIHIN_SHURUI) });
            // DataAccessBase's select caches are static and would still hold the last database's rows: any write
            // through it empties them.
            using (var conn = new System.Data.OleDb.OleDbConnection(ConnectStringHelp.GetConnectString()))
            {
                conn.Open();
                new DataAccessBase(conn).Delete("delete * from TblJigyosha");
            }
            return ConnectStringHelp.GetConnectString();
        }

        private static string FindRepo()
        {
            string dir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Todokede.sln")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }
    }

    /// <summary>The view model a service is handed as its owner (only its messages and dialogs use it).</summary>
    public class Owner : Todokede.ViewModels.IViewModel { }

    /// <summary>
    /// Tests on a TestDb database join this collection: the config and DataAccessBase's select caches are
    /// static, so these tests must not run alongside each other.
    /// </summary>
    [CollectionDefinition("Database", DisableParallelization = true)]
    public class DatabaseCollection { }
}
