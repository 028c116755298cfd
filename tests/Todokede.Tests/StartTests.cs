/*
 * Covers the start-up version check and the menu's filing list. StartWebServer serves a temp
 * directory over HTTP with Python. VersionInfoService then fetches VersionInfo.xml from the
 * configured URL and compares it with the version recorded in a fresh database, including the case
 * where the file is missing. The menu test inserts filings for two years through
 * TblTodokedeJissekiDataAccess and checks which rows ChohyoOutPutService.Select returns for a
 * year, and in what order.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Common;
using Todokede.DAL;
using Todokede.Models;
using Todokede.Service;
using Xunit;

namespace Todokede.Tests
{
    /// <summary>Job 1: the start's version check against the version-information server and the menu's list.</summary>
    [Collection("Database")]
    public class StartTests
    {
        /// <summary>A static web server on a free loopback port over <paramref name="dir"/>, as the README starts one.</summary>
        internal static Process StartWebServer(string dir, out int port)
        {
            // Binding port 0 lets the system pick a free port. The port is read and the listener
            // stopped so the Python server can bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Process server = Process.Start(new ProcessStartInfo("python3",
                $"-m http.server {port} --bind 127.0.0.1 --directory \"{dir}\"") { RedirectStandardError = true, RedirectStandardOutput = true });
            // Polls up to 100 times at 100 ms intervals, about ten seconds, until a TCP connect
            // succeeds. Each probe connection is disposed at once.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return server; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            // On timeout the process is killed before throwing, so a failed start leaves no server
            // running.
            server.Kill();
            throw new InvalidOperationException("web server did not start");
        }

        [Fact]
        public void VersionCheck_FetchesTheVersionFileAtTheConfiguredUrl_AgainstTheRecordedVersion()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            string connectString = TestDb.Create();
            string site = Path.Combine(Path.GetTempPath(), "todokede-site-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(site, "meti"));
            File.WriteAllText(Path.Combine(site, "meti", "VersionInfo.xml"),
                "<?xml version=\"1.0\" encoding=\"Shift_JIS\"?><VersionInfo>"
                + "<History><ID>1</ID><Version>Ver.01.00.00.00</Version><Program><List>TODOKEDE.EXE</List></Program></History>"
                + "<History><ID>2</ID><Version>Ver.01.01.00.00</Version><Program><List>TODOKEDE.EXE</List><Delete>OLD.DLL</Delete></Program></History>"
                + "</VersionInfo>", Encoding.ASCII);
            Process server = StartWebServer(site, out int port);
            try
            {
                // This writes shared static configuration, and the value stays set after the test.
                ConfigUtil.SysConfig.config.URL_SETTEI.METI_URL = $"http://127.0.0.1:{port}/meti/";
                using (var service = new VersionInfoService(connectString))
                {
                    // The history URL is the configured site URL with VersionInfo.xml appended.
                    string url = service.GetProgramHistoryUrl();
                    Assert.Equal($"http://127.0.0.1:{port}/meti/VersionInfo.xml", url);

                    // A fresh database holds the installed release (the site's first, management id 1), the server
                    // offers a newer one: the check reports an update (false, no message) with the server's file and
                    // the local version.
                    Assert.False(service.CheckProgramVersioninfo4Update(new Owner(), url, "プログラム履歴",
                        out string localVer, out VersionInfo svrVersionInfo, out long localKanriId));
                    Assert.Equal(("Ver.01.00.00.00", 1L), (localVer, localKanriId));
                    // History[1] is the second entry, whose Program lists OLD.DLL under Delete.
                    Assert.Equal("OLD.DLL", svrVersionInfo.History[1].Program.Delete.Single());
                    // A fresh database records no dictionary version, so this returns null.
                    Assert.Null(service.GetNewestJishoVersion());

                    // A missing version file is a 404 from the server, which the check reports as E0000013.
                    var missing = Assert.Throws<VersionException>(() => service.CheckProgramVersioninfo4Update(new Owner(),
                        $"http://127.0.0.1:{port}/meti/none.xml", "プログラム履歴", out _, out _, out _));
                    // The missing file surfaces as a thrown VersionException carrying the message
                    // id, not as a false result.
                    Assert.Equal("E0000013", missing.MsgId);
                }
            }
            finally
            {
                server.Kill();
            }
        }

        [Fact]
        public void MenuList_IsTheYearsFilings_InTheMenusOrder()
        {
            string connectString = TestDb.Create();
            using (var conn = new System.Data.OleDb.OleDbConnection(connectString))
            {
                conn.Open();
                var dal = new TblTodokedeJissekiDataAccess(conn);
                long seq = 0;
                // Three filings with sequence numbers 1 to 3. Two are in 2024, inserted with kind
                // 2 before kind 1, and one is in 2023.
                foreach (var (nendo, kbn, cas) in new[] { ("2024", "2", "50-00-0"), ("2024", "1", "64-17-5"), ("2023", "1", "67-56-1") })
                {
                    seq++;
                    dal.Insert(new QueTodokedeJissekiModel
                    {
                        TorokuSeq = seq, TorokuNo = seq, TorokuNoEdaNo = 1, TorokuNoVerNo = 1, TodokedeNendo = nendo,
                        JishoKbn = "1", BussitsuCd = "10" + seq, BussitsuRenban = 1, BussitsuKbn = kbn, CasNo = cas, Status = "2",
                    });
                }
            }
            using (var service = new ChohyoOutPutService(connectString))
            {
                var list = service.Select(new CF05SearchCondModel { TodokedeNendo = "2024" });
                // The 2024 list comes back 64-17-5 before 50-00-0, the opposite of insertion
                // order, and the 2023 filing is excluded. A year with no filings gives an empty
                // list.
                Assert.Equal(new[] { "64-17-5", "50-00-0" }, list.Select(m => m.CasNo));
                Assert.Empty(service.Select(new CF05SearchCondModel { TodokedeNendo = "2025" }));
            }
        }
    }
}
