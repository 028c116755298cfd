using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Common;
using Todokede.Models;
using Todokede.Service;
using Todokede.ViewModels;
using Xunit;

namespace Todokede.Tests
{
    /// <summary>Business settings (job 15): saved and loaded through JigyoshaService; the corporate-number look-up.</summary>
    [Collection("Database")]
    public class BusinessSettingsTests
    {
        /// <summary>The owner the look-up passes (only the proxy dialog uses it).</summary>
        private class OwnerVm : IViewModel { }

        static BusinessSettingsTests()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        [Fact]
        public void BusinessSettings_SavedThenLoaded_EveryFieldInItsOwnPlace_ASecondSaveUpdatesTheRow()
        {
            string connect = TestDb.Create();
            var model = new QueJigyoshaModel
            {
                JigyoshaCd = "1234567890123", KaishaNameKanji = "届出化学株式会社", KaishaNameKana = "トドケデカガク",
                TodokedeshaYakushoku = "代表取締役", DaihyoNameKanji = "経済太郎", DaihyoNameKana = "ケイザイタロウ",
                YubinNo = "1000013", Jusho = "東京都千代田区霞が関1-3-1", TelNo = "03-1111-2222",
                RenrakutantoBusho = "環境部", RenrakutantoYakushoku = "課長", RenrakutantoNameKanji = "連絡花子",
                RenrakutantoNameKana = "レンラクハナコ", RenrakutantoYubinNo = "1000014", RenrakutantoJusho = "東京都千代田区永田町1-1",
                RenrakutantoTelNo = "03-3333-4444", RenrakutantoFaxNo = "03-3333-4445", RenrakutantoMailAddress = "tanto@example.jp",
            };
            QueJigyoshaModel loaded;
            using (var service = new JigyoshaService(connect))
            {
                Assert.Null(service.GetCurrent());
                service.Entry(new QueJigyoshaModel { JigyoshaCd = "1234567890123", KaishaNameKanji = "旧社名" });
                // A second save updates the one row.
                service.Entry(model);
                loaded = service.GetCurrent();
            }
            using (var conn = new System.Data.OleDb.OleDbConnection(connect))
            {
                conn.Open();
                Assert.Single(new DataAccessBase(conn).Select("select * from QueJigyosha", null, typeof(QueJigyoshaModel)));
            }

            // Each value differs from the others, so a column bound in the wrong place shows.
            foreach (var property in typeof(TblJigyoshaModel).GetProperties())
            {
                if (property.Name != "UpdDate")
                {
                    Assert.Equal(property.GetValue(model), property.GetValue(loaded));
                }
            }
        }

        [Fact]
        public void CorporateNumberLookup_ThroughTheApiStandIn_GivesNameKanaPostCodeAddress_UnknownNumberNone()
        {
            TestDb.Create();
            string registry = Path.Combine(Path.GetTempPath(), "corporate-" + Guid.NewGuid().ToString("N") + ".csv");
            string[] row = new string[30];
            row[0] = "1"; row[1] = "7010001000001"; row[6] = "株式会社届出商事"; row[9] = "東京都"; row[10] = "千代田区";
            row[11] = "霞が関１丁目３－１"; row[15] = "1000013"; row[28] = "トドケデショウジ";
            File.WriteAllText(registry, string.Join(",", row) + "\r\n", Encoding.GetEncoding(932));

            var start = new ProcessStartInfo("python3") { RedirectStandardOutput = true, UseShellExecute = false };
            start.ArgumentList.Add(Path.Combine(TestDb.Repo, "stubs", "CorporateNumber", "corporate_number_api.py"));
            start.ArgumentList.Add(registry);
            start.ArgumentList.Add("0");
            using (Process server = Process.Start(start))
            {
                try
                {
                    // "serving on http://127.0.0.1:<port>/"
                    string port = server.StandardOutput.ReadLine().Split(':')[2].TrimEnd('/');
                    Func<string, IList<string[]>> lookUp = number => WebAccessService.GetCsv(
                        ConfigUtil.GetConfigItem("20").Replace("127.0.0.1:8001", "127.0.0.1:" + port)
                            .Replace("#ID#", "YOUR_APP_ID").Replace("#NUMBER#", number), new OwnerVm());

                    IList<string[]> csv = lookUp("7010001000001");
                    Assert.Equal(2, csv.Count);
                    Assert.Equal("株式会社届出商事", csv[1][6]);
                    Assert.Equal("トドケデショウジ", csv[1][28]);
                    Assert.Equal("1000013", csv[1][15]);
                    Assert.Equal("東京都千代田区霞が関１丁目３－１", csv[1][9] + csv[1][10] + csv[1][11]);

                    Assert.Single(lookUp("7010001000002"));

                    // 407, then credentials: a loopback proxy as the system proxy (HttpClient.DefaultProxy; http_proxy is
                    // read once a process) refuses the look-up, which goes to the proxy dialog (its view model can't load
                    // WPF here). The retry goes through the proxy that OK with the IE setting leaves, made here as
                    // SetProxy makes it (SetProxy takes a PasswordBox, which can't be made here).
                    var sent = new ConcurrentQueue<bool>();
                    var proxy = new TcpListener(IPAddress.Loopback, 0);
                    proxy.Start();
                    Task.Run(() =>
                    {
                        var forward = new HttpClient(new SocketsHttpHandler { UseProxy = false });
                        while (true)
                        {
                            using (TcpClient client = proxy.AcceptTcpClient())
                            {
                                var reader = new StreamReader(client.GetStream());
                                string head = "", line;
                                while ((line = reader.ReadLine()) != "") head += line + "\n";
                                bool credentials = head.Contains("Proxy-Authorization: Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes("user:pass")));
                                sent.Enqueue(credentials);
                                byte[] body = credentials ? forward.GetByteArrayAsync(head.Split(' ')[1]).Result : new byte[0];
                                client.GetStream().Write(Encoding.ASCII.GetBytes((credentials ? "HTTP/1.1 200 OK" : "HTTP/1.1 407 Proxy Authentication Required\r\nProxy-Authenticate: Basic realm=\"proxy\"")
                                    + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n").Concat(body).ToArray());
                            }
                        }
                    });
                    IWebProxy systemProxy = HttpClient.DefaultProxy, defaultProxy = WebRequest.DefaultWebProxy;
                    HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)proxy.LocalEndpoint).Port);
                    WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy();
                    try
                    {
                        Assert.Throws<TypeInitializationException>(() => lookUp("7010001000001"));
                        WebRequest.DefaultWebProxy = new WebProxy(WebRequest.GetSystemWebProxy().GetProxy(new Uri(ConfigUtil.GetConfigItem(ConfigUtil.METI_URL))))
                            { Credentials = new NetworkCredential("user", "pass") };
                        Assert.Equal("株式会社届出商事", lookUp("7010001000001")[1][6]);
                        Assert.Equal(new[] { false, false, true }, sent);
                    }
                    finally
                    {
                        HttpClient.DefaultProxy = systemProxy;
                        WebRequest.DefaultWebProxy = defaultProxy;
                        proxy.Stop();
                    }
                }
                finally
                {
                    server.Kill();
                    File.Delete(registry);
                }
            }
        }
    }
}
