/*
 * Runs the version screen's dictionary and program updates, the post-restart record and the
 * database optimisation against a fresh TestDb database. Update packages are served over HTTP from
 * a temp web folder started by StartTests.StartWebServer. Each test writes version files and zips
 * into that folder and points the config's NITE or METI URL at the served root. It then calls the
 * services as their view models do and checks the database, backup folder and help folder. Private
 * steps that only follow a message box or UPDATE.EXE are reached by reflection through Call.
 */
using System;
using System.Collections;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Common;
using ICSharpCode.SharpZipLib.Zip;
using Todokede.Models;
using Todokede.Service;
using Todokede.ViewModels;
using Xunit;

namespace Todokede.Tests
{
    /// <summary>
    /// The version screen's updates (job 17), the record after UPDATE.EXE restarts the program (job 18) and the
    /// database optimisation (job 13), through the services as their view models call them.
    /// </summary>
    [Collection("Database")]
    public class VersionUpdateTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own web and work
        /// folders, kept apart by a fresh GUID.
        /// </summary>
        private readonly string web = Path.Combine(Path.GetTempPath(), "todokede-web-" + Guid.NewGuid().ToString("N"));
        private readonly string work = Path.Combine(Path.GetTempPath(), "todokede-work-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The string TestDb.Create returned for this test's new database; every service and
        /// connection below uses it.
        /// </summary>
        private readonly string connectString;
        /// <summary>
        /// Stays null unless the test called Serve; Dispose only stops a server that was started.
        /// </summary>
        private Process server;

        public VersionUpdateTests()
        {
            // Adds the code-page encodings that .NET Core lacks without this provider; it must be
            // registered before any code asks for one.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            // Create reloads the static config with a new temp root, so each ConfigUtil lookup
            // after it resolves inside this test's folder.
            connectString = TestDb.Create();
            // What MenuService makes at start.
            Directory.CreateDirectory(ConfigUtil.GetConfigItem(ConfigUtil.BACKUP_FOLDER_PATH));
            Directory.CreateDirectory(ConfigUtil.GetConfigItem(ConfigUtil.HELP_FOLDER_PATH));
            // Holds files the tests hand to services directly: the new help file and the version
            // file of the restart test.
            Directory.CreateDirectory(work);
        }

        public void Dispose()
        {
            // Kill and then WaitForExit, so the server process has ended before the next test
            // starts its own.
            if (server != null)
            {
                server.Kill();
                server.WaitForExit();
            }
        }

        /// <summary>The web folder served; returns its root URL.</summary>
        private string Serve()
        {
            // The port comes back from StartWebServer; the URL ends in a slash so that folder
            // names such as "nite/" can be appended.
            server = StartTests.StartWebServer(web, out int port);
            return $"http://127.0.0.1:{port}/";
        }

        /// <summary>
        /// Creates the parent folder first, so a package can be the first thing written under
        /// "nite" or "meti"; each entry is stored as UTF-8 text.
        /// </summary>
        private static void Zip(string file, string password, params (string Name, string Text)[] entries)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (var zip = new ZipOutputStream(File.Create(file)) { Password = password })
            {
                foreach (var (name, text) in entries)
                {
                    zip.PutNextEntry(new ZipEntry(name));
                    byte[] bytes = Encoding.UTF8.GetBytes(text);
                    zip.Write(bytes, 0, bytes.Length);
                }
            }
        }

        /// <summary>
        /// Looks up a private instance method by name and invokes it; a misspelt name makes
        /// GetMethod return null and the call fails.
        /// </summary>
        private static object Call(object service, string method, params object[] args) =>
            service.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(service, args);

        private static string ProgramHistory(int id, string version, string program, string help) =>
            $"<VersionInfo><History><ID>{id}</ID><Version>{version}</Version><FullVersion>F</FullVersion>"
            + $"<Program><List>{program}</List></Program><Help><List>{help}</List></Help></History></VersionInfo>";

        /// <summary>
        /// Placeholders: {0} ID, {1} code, {2} name, {3} serial; string.Format(Record, 3, "101",
        /// "アセトアルデヒド", 1) gives code 101, serial 1.
        /// </summary>
        private const string Record =
            "<Record><ID>{0}</ID><BussitsuCdNew>{1}</BussitsuCdNew><BussitsuRenbanNew>{3}</BussitsuRenbanNew><BussitsuKbnNew>1</BussitsuKbnNew>"
            + "<CasNoNew>50-00-0</CasNoNew><MitiNoNew>2-482</MitiNoNew><BussitsuNameNew>{2}</BussitsuNameNew><TodokedeFuyoFlgNew>0</TodokedeFuyoFlgNew>"
            + "<ErrFlgNew>0</ErrFlgNew><KobetsuTodokede>0</KobetsuTodokede><UpdDate>2025-04-01T00:00:00</UpdDate></Record>";

        /// <summary>A dictionary package of the NITE site: its version file and two dictionary files of <paramref name="fileVersion"/>; returns the version file.</summary>
        private string JishoPackage(string version, string fileVersion)
        {
            // The version file lists both dictionary files, so the package is checked against each
            // of them.
            string dbVersionInfo = $"<DBVersionInfo><History><ID>2</ID><Version>{version}</Version><List>MasterJisho.xml</List><List>MasterJisho2.xml</List></History></DBVersionInfo>";
            // Substring(4) drops "Ver.": "Ver.02.00.00.01" names the zip
            // MasterJishoVer02.00.00.01.zip.
            Zip(Path.Combine(web, "nite", "MasterJishoVer" + version.Substring(4) + ".zip"), "<zip-password>", ("DBVersionInfo.xml", dbVersionInfo),
                ("MasterJisho.xml", $"<TblMasterJisho><Version>{fileVersion}</Version>"
                    + string.Format(Record, 1, "100", "ホルムアルデヒド", 1) + string.Format(Record, 2, "100", "ホルマリン", 2) + "</TblMasterJisho>"),
                ("MasterJisho2.xml", $"<TblMasterJisho><Version>{fileVersion}</Version>" + string.Format(Record, 3, "101", "アセトアルデヒド", 1) + "</TblMasterJisho>"));
            // Returned so the caller can also publish it as the site's own version file.
            return dbVersionInfo;
        }

        [Fact]
        public void DictionaryUpdate_Automatic_LoadsTheDownloadedRecords_RecordsTheVersion_AndRefusesAFileOfAnotherVersion()
        {
            const string version = "Ver.02.00.00.01";
            // JishoPackage runs first as the argument and creates the nite folder through Zip, so
            // this write has a folder to go into.
            File.WriteAllText(Path.Combine(web, "nite", "DBVersionInfo.xml"), JishoPackage(version, version));
            // A second package, 02, whose dictionary files still say 01; it is only used for the
            // refusal below.
            JishoPackage("Ver.02.00.00.02", version);
            // Set after TestDb.Create, which replaced the whole static config.
            ConfigUtil.SysConfig.config.URL_SETTEI.NITE_URL = Serve() + "nite/";

            using (var versionService = new VersionInfoService(connectString))
            {
                // AutoVersionUpJisho: the site's newest version, then the download under the progress dialog.
                Assert.True(versionService.CheckJishoNewest(new Owner(), out string newVersion));
                using (var service = new JishoMaintenanceService(connectString))
                {
                    // A bare ProgressViewModel stands in for the dialog; the update reports
                    // progress to it.
                    Assert.True(service.UpdateJishoDownload(new ProgressViewModel(), newVersion));
                }
                Assert.Equal(version, versionService.GetNewestJishoVersion());
                // Both files of the package are kept; the serials of one code are grouped (GroupFlg 1).
                Assert.Equal(new[] { "100-1 ホルムアルデヒド 1", "100-2 ホルマリン 1", "101-1 アセトアルデヒド 0" },
                    versionService.GetMasterJishoList(null).Select(m => $"{m.BussitsuCd}-{m.BussitsuRenban} {m.BussitsuName} {m.GroupFlg}"));
                // The update copies the database to an OLD-prefixed backup first; exactly one copy
                // is made.
                Assert.Single(Directory.GetFiles(ConfigUtil.GetConfigItem("13"), "OLD*_TodokedeDB.mdb"));

                // A package whose dictionary file is of another version than its version file is refused.
                using (var service = new JishoMaintenanceService(connectString))
                {
                    // Package 02's version file says 02 but its files say 01, so it is refused
                    // with E0000014.
                    var refused = Assert.Throws<VersionException>(() => service.UpdateJishoDownload(new ProgressViewModel(), "Ver.02.00.00.02"));
                    Assert.Equal("E0000014", refused.MsgId);
                }
                // The refused update leaves the recorded dictionary version at 01.
                Assert.Equal(version, versionService.GetNewestJishoVersion());
            }
        }

        [Fact]
        public void ProgramUpdate_Automatic_RefusesAPackageListingAMissingFile_AndAGoodOneIsBackedUpAndItsHelpInstalled()
        {
            const string version = "Ver.01.00.00.02";
            string versionInfo = ProgramHistory(2, version, "TODOKEDE.EXE", "todokede.chm");
            // CreateDirectory returns the folder, so the meti folder exists before the version
            // file is written.
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(web, "meti")).FullName, "VersionInfo.xml"), versionInfo);
            Zip(Path.Combine(web, "meti", "kashinho-verup-" + version + ".zip"), "", ("VersionInfo.xml", versionInfo), ("TODOKEDE.EXE", "new program"));
            ConfigUtil.SysConfig.config.URL_SETTEI.METI_URL = Serve() + "meti/";

            using (var service = new VersionInfoService(connectString))
            {
                // AutoVersionUpProgram: the newer version's package is downloaded, unpacked and checked; it lacks the help file it lists.
                var missing = Assert.Throws<VersionException>(() => service.ProgramUpdate(new Owner(), true));
                // The error names the missing file in Param.
                Assert.Equal(("E0000017", "todokede.chm"), (missing.MsgId, missing.Param));

                // A good package goes on to the question W0010001 (a message box), then to these private steps and
                // to UPDATE.EXE, whose start ends the process: no public path reaches them here.
                File.WriteAllText(Path.Combine(work, "todokede.chm"), "new help");
                string helpDir = ConfigUtil.GetConfigItem("18");
                // An old help file in place, so that Backup has something to keep.
                File.WriteAllText(Path.Combine(helpDir, "todokede.chm"), "old help");
                string backupDir = Directory.CreateDirectory(Path.Combine(ConfigUtil.GetConfigItem("13"), "update")).FullName;
                // The same version file the package was built from, as the service would read it.
                var info = FileUtil.GetXml<VersionInfo>(Path.Combine(web, "meti", "VersionInfo.xml"));
                // Backup must run before InstallHelp: the other order would overwrite the old help
                // before it was saved.
                Call(service, "Backup", backupDir, info);
                Call(service, "InstallHelp", work, info);
                Assert.Equal("old help", File.ReadAllText(Path.Combine(backupDir, "todokede.chm")));
                Assert.Equal("new help", File.ReadAllText(Path.Combine(helpDir, "todokede.chm")));
                // TODOKEDE.EXE itself is replaced by UPDATE.EXE after a restart.
                Assert.True((bool)Call(service, "CopyUpdateExeAndNeedReStart", work, info));
            }
        }

        [Fact]
        public void DbOptimization_BacksUpTheDatabase_AndCompactsIt_KeepingItsRows()
        {
            string db = Path.Combine(ConfigUtil.GetConfigItem(ConfigUtil.DATABASE_PATH), "TodokedeDB.mdb");
            // Reads QueTodofukenCd through its own connection, so it can be called before and
            // after the compaction.
            ArrayList Rows(string connect)
            {
                using (var conn = new OleDbConnection(connect))
                {
                    conn.Open();
                    // Parameters given, so DataAccessBase reads the file, not its static cache.
                    return new DataAccessBase(conn).Select("select * from QueTodofukenCd", new OleDbParameter[0], typeof(QueTodofukenCdModel));
                }
            }
            // Space a compaction gives back: a long row written and deleted.
            using (var conn = new OleDbConnection(connectString))
            {
                conn.Open();
                var dal = new DataAccessBase(conn);
                // A 200000-character name written and then deleted leaves space in the file that
                // compaction can give back.
                dal.Update("insert into TblJigyosha (JigyoshaCd, KaishaNameKanji) values ('JG1', @Name)",
                    new[] { new OleDbParameter("@Name", OleDbType.VarChar) { Value = new string('x', 200000) } });
                dal.Delete("delete * from TblJigyosha");
            }
            // Taken before the optimisation to compare with the rows that remain afterwards.
            var before = Rows(connectString).Cast<QueTodofukenCdModel>().Select(r => r.Name).ToList();

            // MenuViewModel.DbOptimization's action; it reports the compaction, after which I0000013 is shown.
            var progressVm = new ProgressViewModel();
            var svc = new DataBaseOptimizeService();
            // Called in the same order as the menu's action: the reset first, then Optimize.
            svc.resetQueTodokedeJissekiMaxSQL(new Owner(), progressVm, 90);
            Assert.True(svc.Optimize(new Owner(), progressVm, 100));

            // The database is backed up under an OPT prefix before compaction; exactly one copy.
            string backup = Assert.Single(Directory.GetFiles(ConfigUtil.GetConfigItem("13"), "OPT*_TodokedeDB.mdb"));
            // Smaller than the backup because the deleted long row's space was reclaimed.
            Assert.True(new FileInfo(db).Length < new FileInfo(backup).Length);
            // The compacted working copy is gone once it has replaced the database.
            Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(db), "NewTodokedeDB.mdb")));
            // Keeps the comparison below from passing on an empty query.
            Assert.Contains("013 東京都", before);
            Assert.Equal(before, Rows(connectString).Cast<QueTodofukenCdModel>().Select(r => r.Name));
        }

        [Fact]
        public void AfterUpdateRestart_TheUpdateIsRecorded_AndShownAsTheProgramVersion()
        {
            // The version file UPDATE.EXE applied; TODOKEDE.EXE is restarted with its path as the fourth argument.
            string xml = Path.Combine(work, "VersionInfo.xml");
            // FullVersion S with one program file, one file to delete and one config file.
            File.WriteAllText(xml, "<VersionInfo><History><ID>2</ID><Version>Ver.01.00.00.02</Version><FullVersion>S</FullVersion>"
                + "<Program><List>TODOKEDE.EXE</List><Delete>OLD.DLL</Delete></Program><Config><List>config.xml</List></Config></History></VersionInfo>");

            using (var service = new VersionInfoService(connectString))
            {
                service.ProgramUpdateAfterRestart(xml);

                // The applied version and its ID are recorded; no dictionary version is set by a
                // program update.
                Assert.Equal("Ver.01.00.00.02", service.GetNewestNotJishoVersion());
                Assert.Equal(2, service.GetNewestNotJishoKanriId());
                Assert.Null(service.GetNewestJishoVersion());
            }
            using (var conn = new System.Data.OleDb.OleDbConnection(connectString))
            {
                conn.Open();
                var rows = new DataAccessBase(conn).Select("select * from QueVerKanri order by VerKanriSeq", null, typeof(Todokede.Models.QueVerKanriModel))
                    .Cast<Todokede.Models.QueVerKanriModel>().Select(r => r.KoshinTaishoKbn + r.KoshinTaisho);
                Assert.Equal(new[] { "1TODOKEDE.EXE", "1TODOKEDE.EXE", "1OLD.DLL", "4CONFIG.XML" }, rows);
            }
        }
    }
}
