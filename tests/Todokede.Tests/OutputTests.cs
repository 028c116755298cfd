/*
 * Drives paper printing, disc submission and electronic submission of filings end to end against a
 * fresh test database. Store seeds a business record and filings and returns the menu list.
 * Selected runs the creatability check to turn that list into full filing models. Each test then
 * stamps the submission date and method with SetOutput before it builds report pages, writes an
 * XML file, or both. Pages runs every print model through its report class so assertions can look
 * for control name and text pairs. The tests call UpdateOutput and re-read the list to check the
 * stored flags and method.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Reflection;
using Common;
using DataDynamics.ActiveReports;
using ICSharpCode.SharpZipLib.Zip;
using PrintPg.Model;
using PrintPg.Reports.Ar01;
using PrintPg.Reports.Ar03;
using PrintPg.Reports.Ar04;
using PrintPg.Reports.Ar10;
using Todokede.Const;
using Todokede.Models;
using Todokede.Service;
using Xunit;

namespace Todokede.Tests
{
    /// <summary>
    /// 書面印刷・光ディスク届出・電子届出（ジョブ5～7、21）：メニューと同じく届出一覧から選んだ届出を ChohyoOutPutService で出力する。
    /// 確認画面（PrintConfirm／連絡先担当者）とプレビュー（PrintView）は WPF のため、その結果（提出年月日・申請方法）を与えて続きを動かす。
    /// </summary>
    [Collection("Database")]
    public class OutputTests
    {
        /// <summary>
        /// Submission date shared by every test; the formatted date strings expected in the page
        /// and import assertions are derived from it.
        /// </summary>
        private static readonly DateTime Teishutsu = new DateTime(2026, 6, 30);

        static OutputTests()
        {
            // Registers the code page encodings that .NET Core does not provide by default; as a
            // static constructor it runs once, before the first test in the class.
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
        }

        /// <summary>事業者情報と届出（新規届出の登録と同じ SuryoReportService の登録処理）を入れ、メニューの一覧を返す。</summary>
        private static IList<QueTodokedeJissekiModel> Store(params TodokedeModel[] filings)
        {
            // Each call builds a new temporary database and reloads the config, so every test
            // starts from empty tables. Later helpers call ConnectStringHelp.GetConnectString()
            // and get this same string.
            string connectString = TestDb.Create();
            using (var jigyosha = new JigyoshaService(connectString))
            {
                // The company name from this record appears on every printed form. Its contact
                // person is the fallback contact checked in the electronic test.
                jigyosha.Entry(new QueJigyoshaModel { JigyoshaCd = "1234567890123", KaishaNameKanji = "化審産業株式会社", DaihyoNameKanji = "経産太郎",
                    TodokedeshaYakushoku = "代表取締役", Jusho = "東京都千代田区霞が関", RenrakutantoNameKanji = "事業花子", RenrakutantoTelNo = "03-1111-2222" });
            }
            using (var service = new SuryoReportService(connectString))
            using (var conn = new OleDbConnection(connectString))
            {
                conn.Open();
                // All filings are written on one connection inside one transaction, which is
                // committed before the list is read through a separate service.
                using (OleDbTransaction trans = conn.BeginTransaction())
                {
                    foreach (TodokedeModel filing in filings)
                    {
                        service.TorokuOrUpdateTodokedeJisseikiByTodokedeModel(conn, trans, filing);
                    }
                    trans.Commit();
                }
            }
            using (var svc = new ChohyoOutPutService(connectString))
            {
                // The year filter matches the year that Filing sets, so every stored filing comes
                // back.
                return svc.Select(new CF05SearchCondModel { TodokedeNendo = "2026" });
            }
        }

        private static TodokedeModel Filing(string bussitsuKbn, string name, string status, double seizo)
        {
            var m = new TodokedeModel();
            QueTodokedeJissekiModel t = m.TodokedeJissekiModel;
            // TorokuNo is fixed at 7, and EdaNo separates substance kind "1" (1) from all other
            // kinds (2). BussitsuCd below is "10" plus the kind, so kind "3" gives "103" and kind
            // "5" gives "105", which keeps kinds 3 and 5 apart.
            t.TodokedeNendo = "2026"; t.TorokuNo = 7; t.TorokuNoEdaNo = bussitsuKbn == "1" ? 1 : 2; t.TorokuNoVerNo = 1; t.TorokuKbn = "2";
            t.ShinseiKbn = ShinseiKbn.SHINKI; t.JishoKbn = "1"; t.BussitsuCd = "10" + bussitsuKbn; t.BussitsuRenban = 1; t.BussitsuKbn = bussitsuKbn;
            t.BussitsuName = name; t.BussitsuNameNew = name; t.KobunshiKagobutsuFlg = "0"; t.CasNo = "108-88-3"; t.MitiNo = "3-2";
            // BussitsuShurui is set to "0" only for kind "3"; every other kind leaves it null.
            t.BussitsuShurui = bussitsuKbn == "3" ? "0" : null; t.IsRound = "1"; t.Status = status; t.ChohyoZumiFlg = "0"; t.ShinseiHoho = Sinseihoho.MI;
            // The In and Out quantities both take the same value, so seizo 12 shows up as "12" on
            // the printed page and as StrNendokeiSeizoSuryoIn after import.
            t.NendokeiSeizoSuryoIn = seizo; t.NendokeiSeizoSuryoOut = seizo; t.NendokeiGoukeiSuryoIn = seizo; t.NendokeiGoukeiSuryoOut = seizo;
            t.KeiShukkaSuryoIn = 4; t.KeiShukkaSuryoOut = 4;
            m.TodokedeJissekiYotoModelList.Add(new QueTodokedeJissekiYotoModel { Uchiwake = 1, TodofukenKuniChiikiCd = "013", YotoCd = "101", YotoShosaiCd = "a",
                GutaitekiYoto = "洗浄剤", YotoShukkaSuryoIn = 4, YotoShukkaSuryoOut = 4 });
            m.TodokedeJissekiJigyoshoModelList.Add(new QueTodokedeJissekiJigyoshoModel { Uchiwake = 1, SeizojigyoshoName = "鹿島工場", TodofukenCd = "008",
                SeizojigyoshoShozaichi = "神栖市" });
            // Only kinds other than "1" get a country row and a second site row. These rows are
            // the source of the import quantity "8" and of the second site in the printed site
            // text.
            if (bussitsuKbn != "1")
            {
                m.TodokedeJissekiKuniChiikiModelList.Add(new QueTodokedeJissekiKuniChiikiModel { Uchiwake = 1, KuniChiikiCd = "205", KuniChiikiYunyuSuryoIn = 8, KuniChiikiYunyuSuryoOut = 8 });
                m.TodokedeJissekiJigyoshoModelList.Add(new QueTodokedeJissekiJigyoshoModel { Uchiwake = 2, SeizojigyoshoName = "英国工場", TodofukenCd = "205" });
            }
            return m;
        }

        /// <summary>届出書作成可否の確認の後と同じく、出力する届出を登録内容から作る。</summary>
        private static IList<TodokedeModel> Selected(IList<QueTodokedeJissekiModel> list)
        {
            using (var svc = new ChohyoOutPutService(ConnectStringHelp.GetConnectString()))
            using (var svcTodokedeSho = new TodokedeshoTorokuService(ConnectStringHelp.GetConnectString()))
            {
                Assert.True(svc.CheckTodokedeshoSakuseiKaFuka(new Owner(), list[0].ShinseiKbn, list, svcTodokedeSho, out IList<TodokedeModel> todokedeList));
                return todokedeList;
            }
        }

        /// <summary>PrintView と同じく各モデルの帳票を実行したページの文字（コントロール名、文字）。</summary>
        private static List<(string Name, string Text)> Pages(PrintCommon printCommon)
        {
            var items = new List<(string, string)>();
            foreach (PrintBase data in printCommon.PrintBase)
            {
                // Picks the report class by model type. Any model that is not Ar01, Ar03 or Ar04
                // is cast to Ar10Model, so any other type throws InvalidCastException.
                ActiveReport report = data is Ar01Model m01 ? new Ar01Main(printCommon.TestPrintFlg, m01, false)
                    : data is Ar03Model m03 ? new Ar03Main(printCommon.TestPrintFlg, m03, false)
                    : data is Ar04Model m04 ? new Ar04Main(printCommon.TestPrintFlg, m04, false)
                    : (ActiveReport)new Ar10Main(printCommon.TestPrintFlg, (Ar10Model)data);
                // Document.Pages holds no pages until the report has been run.
                report.Run(false);
                // Flattens the items of every page into (Name, Text) pairs and keeps duplicates,
                // so the assertions can count how many forms carry a value.
                items.AddRange(report.Document.Pages.SelectMany(p => p.Items).Select(i => (i.Name, i.Text)));
            }
            return items;
        }

        [Fact]
        public void PrintFilings_StoredFilingsGiveFormPagesWithTheirValues_AndAreMarkedOutput()
        {
            // Three filings of kinds 1, 3 and 5, one per form. Every one is SHINSEI_KA, so the
            // check in Selected passes.
            IList<TodokedeModel> todokedeList = Selected(Store(Filing("1", "トルエン", Status.SHINSEI_KA, 12), Filing("3", "ベンゼン", Status.SHINSEI_KA, 30),
                Filing("5", "塩化ビニル", Status.SHINSEI_KA, 9)));
            // Stamps the date and the paper method onto the models before CreatePrintCommon, which
            // is why the pages carry the formatted date.
            ChohyoOutPutService.SetOutput(todokedeList, Teishutsu, Sinseihoho.KAMI);

            using (var svc = new ChohyoOutPutService(ConnectStringHelp.GetConnectString()))
            using (var svcPrint = new PrintService(ConnectStringHelp.GetConnectString()))
            {
                // The last argument is false here and true in the disc test, where the count
                // fields appear. With false, the list holds exactly the three substance forms.
                PrintCommon printCommon = svc.CreatePrintCommon(todokedeList, svcPrint, false);
                // 物質区分の様式（一般：AR01、監視：AR03、二特予定：AR04）だけ。光ディスク提出票は書面印刷には付かない
                Assert.Equal(new[] { "AR01", "AR03", "AR04" }, printCommon.PrintBase.Select(m => m.PrintId));
                List<(string Name, string Text)> pages = Pages(printCommon);
                Assert.Contains(("BussitsuNameNew", "トルエン"), pages);
                Assert.Contains(("BussitsuName", "ベンゼン"), pages);
                Assert.Contains(("NendokeiSeizoSuryo", "12"), pages);
                Assert.Contains(("NendokeiSeizoSuryo", "30"), pages);
                Assert.Contains(("KuniChiikiYunyuSuryo", "8"), pages);
                Assert.Contains(("GutaitekiYoto", "洗浄剤"), pages);
                // 製造事業所は名称、都道府県名（コード表の先頭4桁を除く）、所在地；国・地域の事業所は国・地域名だけ
                Assert.Contains(pages, i => i.Text == "鹿島工場　茨城県神栖市　英国　");
                Assert.Contains(("BussitsuName", "塩化ビニル"), pages);
                // One company name per form; three forms give a count of 3, and the same holds for
                // the date on the next line.
                Assert.Equal(3, pages.Count(i => i == ("KaishaName", "化審産業株式会社")));
                Assert.Equal(3, pages.Count(i => i == ("TeishutsuYmd", "2026年06月30日")));

                // Writes the output flag, method and date back to the database; the re-read below
                // checks them.
                svc.UpdateOutput(todokedeList);
            }

            IList<QueTodokedeJissekiModel> after;
            using (var svc = new ChohyoOutPutService(ConnectStringHelp.GetConnectString()))
            {
                after = svc.Select(new CF05SearchCondModel { TodokedeNendo = "2026" });
            }
            // Assert.All covers every row the re-read returns, so all three filings must carry the
            // flags.
            Assert.All(after, m =>
            {
                Assert.Equal(ReportOutputZumiFlg.OUTPUT_ZUMI, m.ChohyoZumiFlg);
                Assert.Equal(Sinseihoho.KAMI, m.ShinseiHoho);
                Assert.Equal(Teishutsu, m.TeishutsuYmd);
                Assert.NotNull(m.TodokedeOutTime);
                // 出力しても不備無しのまま（届出済への変更はステータス変更で行う）
                Assert.Equal(Status.SHINSEI_KA, m.Status);
            });
        }

        [Fact]
        public void CdSubmission_WritesTheFileWithTheAttachmentsZip_AndPrintsTheDiscFormWithCounts()
        {
            TodokedeModel withAttach = Filing("1", "トルエン", Status.SHINSEI_KA, 12);
            // The bytes 1, 2, 3 are read back out of the zip and compared below.
            withAttach.AttachFileList.Add(new QueTodokedeJissekiAttachFileModel { AttachFileName = "msds.pdf", AttachFile = new byte[] { 1, 2, 3 } });
            IList<TodokedeModel> todokedeList = Selected(Store(withAttach, Filing("3", "ベンゼン", Status.SHINSEI_KA, 30)));
            ChohyoOutPutService.SetOutput(todokedeList, Teishutsu, Sinseihoho.CD);
            // The XML goes under the configured output folder of the fresh temp root, and that
            // folder is created first because it may not exist yet.
            string xml = Path.Combine(ConfigUtil.GetConfigItem(ConfigUtil.XML_OUTPUT_FOLDER_PATH), "cd.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(xml));

            using (var svc = new ChohyoOutPutService(ConnectStringHelp.GetConnectString()))
            using (var svcPrint = new PrintService(ConnectStringHelp.GetConnectString()))
            {
                // Writes the XML, plus a zip of the attachments named after it with a .zip
                // extension. ATTACH_ZIPFILE and the ZipFile opened below both depend on that
                // naming.
                svc.WriteReportFile(xml, todokedeList, Sinseihoho.CD, true);
                List<(string Name, string Text)> pages = Pages(svc.CreatePrintCommon(todokedeList, svcPrint, true));
                // The counts follow the two stored filings: one of kind 1 and one of kind 3, which
                // gives 1, 1 and 0 for the third count.
                Assert.Contains(("IpSuryoReportKensu", "1"), pages);
                Assert.Contains(("KanshiSuryoReportKensu", "1"), pages);
                Assert.Contains(("YusenhyokaSuryoReportKensu", "0"), pages);
                Assert.Contains(("JigyoshaCd", "1234567890123"), pages);
                Assert.Contains(("TeishutsuYmd", "2026年06月30日"), pages);
                svc.UpdateOutput(todokedeList);
            }

            Report report = FileUtil.GetXml<Report>(xml);
            Assert.Equal("光ディスク申請", report.KAGAMI_JOHO);
            Assert.Equal("cd.zip", report.ATTACH_ZIPFILE);
            Assert.Equal(new[] { "1", "1" }, report.CHOHYO_JOHO.Select(c => c.KOBETSU_CHOHYO.MARGINAL_SEAL));
            Assert.Equal(new[] { "msds.pdf" }, report.CHOHYO_JOHO[0].KOBETSU_CHOHYO.ATTACH_FILENAME);
            using (var zip = new ZipFile(Path.ChangeExtension(xml, ".zip")))
            using (var ms = new MemoryStream())
            {
                // Finds the attachment entry by its file name and copies it into memory to compare
                // the bytes.
                zip.GetInputStream(zip.GetEntry("msds.pdf")).CopyTo(ms);
                Assert.Equal(new byte[] { 1, 2, 3 }, ms.ToArray());
            }
            using (var svc = new ChohyoOutPutService(ConnectStringHelp.GetConnectString()))
            {
                Assert.All(svc.Select(new CF05SearchCondModel { TodokedeNendo = "2026" }), m => Assert.Equal(Sinseihoho.CD, m.ShinseiHoho));
            }
        }

        [Fact]
        public void ElectronicSubmission_FileReadsBackThroughTheImporterWithTheFilingsValues()
        {
            // Only this filing gets its own contact person, so the fallback to the business record
            // can be checked on the other filing.
            TodokedeModel own = Filing("3", "ベンゼン", Status.SHINSEI_KA, 30);
            own.TodokedeJissekiModel.RenrakutantoNameKanji = "届出次郎";
            own.TodokedeJissekiModel.RenrakutantoBusho = "環境部";
            IList<TodokedeModel> todokedeList = Selected(Store(Filing("1", "トルエン", Status.SHINSEI_KA, 12), own));
            ChohyoOutPutService.SetOutput(todokedeList, Teishutsu, Sinseihoho.DENSHI);
            // A unique temp path keeps files from earlier runs out of the test. No filing has
            // attachments, so no zip may appear next to it.
            string xml = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");

            using (var svc = new ChohyoOutPutService(ConnectStringHelp.GetConnectString()))
            {
                // false here against true in the disc test. With the electronic method and no
                // attachments, ATTACH_ZIPFILE stays null.
                svc.WriteReportFile(xml, todokedeList, Sinseihoho.DENSHI, false);
                svc.UpdateOutput(todokedeList);
            }

            Report report = FileUtil.GetXml<Report>(xml);
            Assert.Equal("電子申請", report.KAGAMI_JOHO);
            Assert.Null(report.ATTACH_ZIPFILE);
            Assert.False(File.Exists(Path.ChangeExtension(xml, ".zip")));
            // 届出取込（FileImportService）の XML の読み方で読み戻す（進捗画面の WPF 型を持つコンストラクタは通さない）
            MethodInfo getXmlData = typeof(FileImportService).GetMethod("GetXmlData", BindingFlags.NonPublic | BindingFlags.Instance);
            object importer = System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(FileImportService));
            var imported = (IList<TodokedeModel>)getXmlData.Invoke(importer, new object[] { report });

            // Imported models come back in output order: the kind 1 filing first, then kind 3.
            Assert.Equal(new[] { "トルエン", "ベンゼン" }, imported.Select(m => m.TodokedeJissekiModel.BussitsuName));
            Assert.Equal(new[] { "1", "3" }, imported.Select(m => m.TodokedeJissekiModel.BussitsuKbn));
            Assert.Equal(new[] { "12", "30" }, imported.Select(m => m.TodokedeJissekiModel.StrNendokeiSeizoSuryoIn));
            Assert.Equal(new[] { "2026-06-30", "2026-06-30" }, imported.Select(m => m.TodokedeJissekiModel.StrTeishutsuYmd));
            Assert.Equal(new[] { "2026", "2026" }, imported.Select(m => m.TodokedeJissekiModel.TodokedeNendo));
            Assert.Equal("205", imported[1].TodokedeJissekiKuniChiikiModelList.Single().KuniChiikiCd);
            Assert.Equal("洗浄剤", imported[0].TodokedeJissekiYotoModelList.Single().GutaitekiYoto);
            // 連絡先担当者は届出のもの、届出に無ければ事業者情報のもの
            Assert.Equal(new[] { "事業花子", "届出次郎" }, imported.Select(m => m.TodokedeJissekiModel.RenrakutantoNameKanji));
            Assert.Equal("1234567890123", imported[0].TodokedeJissekiModel.JigyoshaCd);
            using (var svc = new ChohyoOutPutService(ConnectStringHelp.GetConnectString()))
            {
                Assert.All(svc.Select(new CF05SearchCondModel { TodokedeNendo = "2026" }), m => Assert.Equal(Sinseihoho.DENSHI, m.ShinseiHoho));
            }
        }

        /// <summary>
        /// Each case pairs a kind 1 row and a kind 3 row with the given statuses, plus the message
        /// id expected back, or null where output is allowed.
        /// </summary>
        [Theory]
        [InlineData("E030002B", Status.SHINSEI_KA, Status.TOROKU_CHU)]
        [InlineData("E0300026", Status.SHINSEI_KA, Status.ERR)]
        [InlineData("E030002A", Status.TOROKU_ZUMI, Status.TODOKEDE_NONEED)]
        [InlineData("E0300022", Status.SHINSEI_KA, Status.SHINSEI_ZUMI)]
        [InlineData(null, Status.SHINSEI_KA, Status.TOROKU_ZUMI)]
        public void OutputCheck_RefusesFilingsThatCannotBeOutput_AndLeavesOutNotNeededOnes(string messageId, string status1, string status2)
        {
            var selected = new List<QueTodokedeJissekiModel> { new QueTodokedeJissekiModel { Status = status1, BussitsuKbn = "1" },
                new QueTodokedeJissekiModel { Status = status2, BussitsuKbn = "3" } };

            // CheckOutputStatus returns either a message id or null, and it fills outputList
            // through its out parameter.
            Assert.Equal(messageId, ChohyoOutPutService.CheckOutputStatus(selected, out List<QueTodokedeJissekiModel> outputList));
            // outputList is checked only when the check succeeds. In that case the TOROKU_ZUMI row
            // is dropped and only the first row remains.
            if (messageId == null)
            {
                // 届出不要は出力しない（W0500004）、物質区分の混在は出力できる
                Assert.Equal(new[] { selected[0] }, outputList);
            }
        }
    }
}
