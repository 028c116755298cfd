/*
 * Exercises the business-settings record and the corporate-number look-up. The first test saves a
 * QueJigyoshaModel twice through JigyoshaService on a fresh test database. It checks with a direct
 * DataAccessBase query that QueJigyosha still holds one row. It then compares every
 * TblJigyoshaModel property except UpdDate between the model it saved and the one GetCurrent
 * returns. The second test writes a one-row Shift_JIS registry CSV and starts a Python script that
 * serves it. It redirects configuration item "20" to that script's port and checks the rows
 * WebAccessService.GetCsv returns for a known and an unknown number.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using Common;
using Todokede.Models;
using Todokede.Service;
using Xunit;

namespace Todokede.Tests
{
    /// <summary>Business settings (job 15): saved and loaded through JigyoshaService; the corporate-number look-up.</summary>
    [Collection("Database")]
    public class BusinessSettingsTests
    {
        static BusinessSettingsTests()
        {
            // Code page 932 (Shift_JIS), used below, can only be resolved on .NET Core after this
            // provider is registered. The static constructor runs this once, before the first test
            // of the class.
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
                // A database fresh from TestDb.Create has no settings row, so GetCurrent must give
                // null before the first Entry.
                Assert.Null(service.GetCurrent());
                // The first save carries only the code and an old name. The full model saved next
                // must replace these values rather than add a second row.
                service.Entry(new QueJigyoshaModel { JigyoshaCd = "1234567890123", KaishaNameKanji = "旧社名" });
                // A second save updates the one row.
                service.Entry(model);
                loaded = service.GetCurrent();
            }
            using (var conn = new System.Data.OleDb.OleDbConnection(connect))
            {
                conn.Open();
                // Counts rows directly in QueJigyosha, outside the service. If the two Entry calls
                // left two rows, this fails even when GetCurrent returns the newer one.
                Assert.Single(new DataAccessBase(conn).Select("select * from QueJigyosha", null, typeof(QueJigyoshaModel)));
            }

            // Each value differs from the others, so a column bound in the wrong place shows.
            foreach (var property in typeof(TblJigyoshaModel).GetProperties())
            {
                // UpdDate is left out because the test model never sets it. Reading
                // TblJigyoshaModel properties from model and loaded only works if both are
                // TblJigyoshaModel instances; PropertyInfo.GetValue throws otherwise.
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
            // A unique temp file name keeps repeated or parallel runs from sharing a registry
            // file; the finally block below deletes it.
            string registry = Path.Combine(Path.GetTempPath(), "corporate-" + Guid.NewGuid().ToString("N") + ".csv");
            // Of the 30 columns, every one not set below stays null, and string.Join writes those
            // as empty fields. Index 1 holds the number looked up later, 6 the name, 9 to 11 the
            // address parts, 15 the post code and 28 the kana.
            string[] row = new string[30];
            row[0] = "1"; row[1] = "7010001000001"; row[6] = "株式会社届出商事"; row[9] = "東京都"; row[10] = "千代田区";
            row[11] = "霞が関１丁目３－１"; row[15] = "1000013"; row[28] = "トドケデショウジ";
            // The file is written in code page 932 with CRLF, so GetCsv must decode Shift_JIS
            // bytes for the Japanese assertions to pass.
            File.WriteAllText(registry, string.Join(",", row) + "\r\n", Encoding.GetEncoding(932));

            var start = new ProcessStartInfo("python3") { RedirectStandardOutput = true, UseShellExecute = false };
            start.ArgumentList.Add(Path.Combine(TestDb.Repo, "stubs", "CorporateNumber", "corporate_number_api.py"));
            start.ArgumentList.Add(registry);
            // Port 0 lets the script take a free port, which it reports on its first line of
            // standard output.
            start.ArgumentList.Add("0");
            using (Process server = Process.Start(start))
            {
                try
                {
                    // "serving on http://127.0.0.1:<port>/"
                    string port = server.StandardOutput.ReadLine().Split(':')[2].TrimEnd('/');
                    // The port is the third ':'-separated piece of that first line, with its
                    // trailing '/' trimmed. Each look-up takes configuration item 20, swaps its
                    // configured loopback port for the live one and fills the #ID# and #NUMBER#
                    // markers, so the request goes to the script started above.
                    Func<string, IList<string[]>> lookUp = number => WebAccessService.GetCsv(
                        ConfigUtil.GetConfigItem("20").Replace("127.0.0.1:8001", "127.0.0.1:" + port)
                            .Replace("#ID#", "YOUR_APP_ID").Replace("#NUMBER#", number), new Owner());

                    IList<string[]> csv = lookUp("7010001000001");
                    // A known number gives two rows with the record in the second. An unknown
                    // number gives a single row, as asserted below, so csv[0] is not the record.
                    Assert.Equal(2, csv.Count);
                    Assert.Equal("株式会社届出商事", csv[1][6]);
                    Assert.Equal("トドケデショウジ", csv[1][28]);
                    Assert.Equal("1000013", csv[1][15]);
                    // The full address is columns 9, 10 and 11 joined, exactly as they were split
                    // in the registry row.
                    Assert.Equal("東京都千代田区霞が関１丁目３－１", csv[1][9] + csv[1][10] + csv[1][11]);

                    Assert.Single(lookUp("7010001000002"));
                }
                finally
                {
                    // Kill and delete run even when an assertion fails, so no server process or
                    // temp file outlives the test.
                    server.Kill();
                    File.Delete(registry);
                }
            }
        }
    }
}
