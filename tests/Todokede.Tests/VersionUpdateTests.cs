using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Common;
using ICSharpCode.SharpZipLib.Zip;
using Todokede.Service;
using Xunit;

namespace Todokede.Tests
{
    /// <summary>
    /// The version screen's updates (job 17) and the record after UPDATE.EXE restarts the program (job 18).
    /// ProgramUpdate, UpdateJisho* and their view model mention WPF types, so their steps are called one by one
    /// in the order those methods take them; the steps that are private are reached by reflection.
    /// </summary>
    [Collection("Database")]
    public class VersionUpdateTests : IDisposable
    {
        private readonly string web = Path.Combine(Path.GetTempPath(), "todokede-web-" + Guid.NewGuid().ToString("N"));
        private readonly string work = Path.Combine(Path.GetTempPath(), "todokede-work-" + Guid.NewGuid().ToString("N"));
        private readonly string connectString;
        private Process server;

        public VersionUpdateTests()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            connectString = TestDb.Create();
            // What MenuService makes at start.
            Directory.CreateDirectory(ConfigUtil.GetConfigItem(ConfigUtil.BACKUP_FOLDER_PATH));
            Directory.CreateDirectory(ConfigUtil.GetConfigItem(ConfigUtil.HELP_FOLDER_PATH));
            Directory.CreateDirectory(work);
        }

        public void Dispose()
        {
            if (server != null)
            {
                server.Kill();
                server.WaitForExit();
            }
        }

        /// <summary>A static server over the web folder on a free port; returns its root URL.</summary>
        private string Serve()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var start = new ProcessStartInfo("python3", $"-m http.server --bind 127.0.0.1 {port}") { WorkingDirectory = web, RedirectStandardError = true };
            server = Process.Start(start);
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            return $"http://127.0.0.1:{port}/";
        }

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

        private static object Call(object service, string method, params object[] args)
        {
            try
            {
                return service.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(service, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        private static string ProgramHistory(int id, string version, string program, string help) =>
            $"<VersionInfo><History><ID>{id}</ID><Version>{version}</Version><FullVersion>F</FullVersion>"
            + $"<Program><List>{program}</List></Program><Help><List>{help}</List></Help></History></VersionInfo>";

        private const string Record =
            "<Record><ID>{0}</ID><BussitsuCdNew>{1}</BussitsuCdNew><BussitsuRenbanNew>1</BussitsuRenbanNew><BussitsuKbnNew>1</BussitsuKbnNew>"
            + "<CasNoNew>50-00-0</CasNoNew><MitiNoNew>2-482</MitiNoNew><BussitsuNameNew>{2}</BussitsuNameNew><TodokedeFuyoFlgNew>0</TodokedeFuyoFlgNew>"
            + "<ErrFlgNew>0</ErrFlgNew><KobetsuTodokede>0</KobetsuTodokede><UpdDate>2025-04-01T00:00:00</UpdDate></Record>";

        [Fact]
        public void DictionaryUpdate_Automatic_ReadsAndChecksTheDownloadedZipsRecords_RecordsTheVersion_AndBacksUp()
        {
            const string version = "Ver.02.00.00.01";
            string dbVersionInfo = $"<DBVersionInfo><History><ID>2</ID><Version>{version}</Version><List>MasterJisho.xml</List></History></DBVersionInfo>";
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(web, "nite")).FullName, "DBVersionInfo.xml"), dbVersionInfo);
            Zip(Path.Combine(web, "nite", "MasterJishoVer02.00.00.01.zip"), "<zip-password>", ("DBVersionInfo.xml", dbVersionInfo),
                ("MasterJisho.xml", $"<TblMasterJisho><Version>{version}</Version>"
                    + string.Format(Record, 1, "100", "ホルムアルデヒド") + string.Format(Record, 2, "101", "アセトアルデヒド") + "</TblMasterJisho>"));
            ConfigUtil.SysConfig.config.URL_SETTEI.NITE_URL = Serve() + "nite/";

            using (var versionService = new VersionInfoService(connectString))
            using (var service = new JishoMaintenanceService(connectString))
            {
                // CheckJishoNewest: the NITE site's history against the database's dictionary version (none yet).
                DBVersionInfo history = WebAccessService.GetXml<DBVersionInfo>(versionService.GetGalmerelJishoHistoryUrl(), null);
                Assert.True(versionService.CheckDbVersionInfo(history));
                Assert.Null(versionService.GetNewestJishoVersion());
                string newVersion = history.History[0].Version;

                // UpdateJishoDownload, then UpdateJisho: the zip, its version file, its dictionary files.
                string zip = Path.Combine(work, "jisho.zip");
                WebAccessService.GetFile(FileUtil.ConcatUrl(StringUtil.TrimFileName(ConfigUtil.GetConfigItem("02")), "MasterJishoVer" + newVersion.Substring(4) + ".zip"), zip, null);
                FileUtil.ExtractZipFileNoDir(zip, work, new[] { ConfigUtil.GetConfigItem("07") }, "<zip-password>");
                DBVersionInfo info = FileUtil.GetXml<DBVersionInfo>(Path.Combine(work, ConfigUtil.GetConfigItem("07")));
                Assert.True((bool)Call(service, "CheckFormatJishoVersionInfo", info));
                FileUtil.ExtractZipFileNoDir(zip, work, info.History[0].List, "<zip-password>");
                Call(service, "BackupDatabase");

                // JishoUpdateProc: each file read and checked, then the version recorded in the transaction.
                var jisho = (TblMasterJisho)Call(service, "LoadMasterJishoListXml", work, "MasterJisho.xml", info.History[0].Version);
                Assert.Equal(new[] { "ホルムアルデヒド", "アセトアルデヒド" }, jisho.Record.Select(r => r.BussitsuNameNew));
                service.Conn.Open();
                using (var trans = service.Conn.BeginTransaction())
                {
                    Call(service, "CreateDataAccessObject", trans);
                    Call(service, "InsertVerKanri", trans, info.History[0].Version, "MasterJisho.xml", info.History[0].ID);
                    trans.Commit();
                }
                service.Conn.Close();

                Assert.Equal(version, versionService.GetNewestJishoVersion());
                Assert.Equal(2, versionService.GetNewestJishoKanriId());
                Assert.Single(Directory.GetFiles(ConfigUtil.GetConfigItem("13"), "OLD*_TodokedeDB.mdb"));
                // A dictionary file of another version than its version file is refused.
                var refused = Assert.Throws<VersionException>(() => Call(service, "LoadMasterJishoListXml", work, "MasterJisho.xml", "Ver.02.00.00.02"));
                Assert.Equal("E0000014", refused.MsgId);
            }
        }

        [Fact]
        public void ProgramUpdate_PackageIsUnpackedChecked_HelpInstalledAndBackedUp_AndOneListingAMissingFileIsRefused()
        {
            const string version = "Ver.01.00.00.02";
            string versionInfo = ProgramHistory(2, version, "TODOKEDE.EXE", "todokede.chm");
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(web, "meti")).FullName, "VersionInfo.xml"), versionInfo);
            Zip(Path.Combine(web, "meti", "kashinho-verup-" + version + ".zip"), "", ("VersionInfo.xml", versionInfo),
                ("TODOKEDE.EXE", "new program"), ("todokede.chm", "new help"));
            ConfigUtil.SysConfig.config.URL_SETTEI.METI_URL = Serve() + "meti/";
            string helpDir = ConfigUtil.GetConfigItem("18");
            File.WriteAllText(Path.Combine(helpDir, "todokede.chm"), "old help");

            using (var service = new VersionInfoService(connectString))
            {
                // CheckProgramVersioninfo4Update, then ProgramUpdate's download, unzip and checks.
                VersionInfo history = WebAccessService.GetXml<VersionInfo>(service.GetGarvolixProgramHistoryUrl(), null);
                string newestVersion = history.History.Select(h => h.Version).Max();
                string zip = Path.Combine(work, "pgUpd.zip");
                WebAccessService.GetFile(FileUtil.ConcatUrl(StringUtil.TrimFileName(ConfigUtil.GetConfigItem("01")), "kashinho-verup-" + newestVersion + ".zip"), zip, null);
                FileUtil.ExtractZipFile(zip, work, "");
                var info = (VersionInfo)typeof(VersionInfoService).GetMethod("FileRead", BindingFlags.NonPublic | BindingFlags.Instance)
                    .MakeGenericMethod(typeof(VersionInfo)).Invoke(service, new object[] { Path.Combine(work, ConfigUtil.GetConfigItem("05")), "プログラム変更情報" });
                Assert.True((bool)Call(service, "CheckVersionInfo", info));
                Call(service, "CheckFileExist", work, info);

                string backupDir = Path.Combine(ConfigUtil.GetConfigItem("13"), "update");
                Directory.CreateDirectory(backupDir);
                Call(service, "Backup", backupDir, info);
                Call(service, "InstallHelp", work, info);
                Assert.Equal("old help", File.ReadAllText(Path.Combine(backupDir, "todokede.chm")));
                Assert.Equal("new help", File.ReadAllText(Path.Combine(helpDir, "todokede.chm")));
                // TODOKEDE.EXE itself is replaced by UPDATE.EXE after a restart.
                Assert.True((bool)Call(service, "CopyUpdateExeAndNeedReStart", work, info));

                // A manual package whose version file lists a file it does not hold.
                string manual = Path.Combine(work, "manual");
                Zip(Path.Combine(work, "manual.zip"), "", ("VersionInfo.xml", ProgramHistory(3, "Ver.01.00.00.03", "TODOKEDE.EXE", "todokede.chm")), ("TODOKEDE.EXE", "x"));
                FileUtil.ExtractZipFile(Path.Combine(work, "manual.zip"), manual, "");
                var missing = Assert.Throws<VersionException>(() => Call(service, "CheckFileExist", manual, FileUtil.GetXml<VersionInfo>(Path.Combine(manual, "VersionInfo.xml"))));
                Assert.Equal("E0000017", missing.MsgId);
            }
        }

        [Fact]
        public void AfterUpdateRestart_TheUpdateIsRecorded_AndShownAsTheProgramVersion()
        {
            // The version file UPDATE.EXE applied; TODOKEDE.EXE is restarted with its path as the fourth argument.
            string xml = Path.Combine(work, "VersionInfo.xml");
            File.WriteAllText(xml, "<VersionInfo><History><ID>2</ID><Version>Ver.01.00.00.02</Version><FullVersion>S</FullVersion>"
                + "<Program><List>TODOKEDE.EXE</List><Delete>OLD.DLL</Delete></Program><Config><List>config.xml</List></Config></History></VersionInfo>");

            using (var service = new VersionInfoService(connectString))
            {
                service.ProgramUpdateAfterRestart(xml);

                Assert.Equal("Ver.01.00.00.02", service.GetNewestNotJishoVersion());
                Assert.Equal(2, service.GetNewestNotJishoKanriId());
                Assert.Null(service.GetNewestJishoVersion());
            }
            using (var conn = new System.Data.OleDb.OleDbConnection(connectString))
            {
                conn.Open();
                var rows = new DataAccessBase(conn).Select("select * from QueVerKanri order by VerKanriSeq", null, typeof(Todokede.Models.QueVerKanriModel))
                    .Cast<Todokede.Models.QueVerKanriModel>().Select(r => r.KoshinTaishoKbn + r.KoshinTaisho);
                Assert.Equal(new[] { "1TODOKEDE.EXE", "1OLD.DLL", "4CONFIG.XML" }, rows);
            }
        }
    }
}
