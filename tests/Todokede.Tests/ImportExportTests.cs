/*
 * Runs the filing import, registration, CSV export and template jobs end to end against a test
 * database, checking the filings each leaves behind. Each test calls Setup to rebuild the database
 * and seed it. It then writes a temporary CSV or XML file and calls Import, which reaches the
 * importer's checks through reflection. Register replays the view model's registration steps, and
 * MenuList and Registered read back what was stored. Show flattens a filing and its child rows
 * into one string, so whole filings compare as text. The "Database" collection keeps these tests
 * from running in parallel with each other over the shared database.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Common;
using Todokede.Models;
using Todokede.Service;
using Todokede.ViewModels;
using Xunit;

namespace Todokede.Tests
{
    /// <summary>
    /// Jobs 2-4 of the menu: import a filing file and register the selected filings (TodokedeshoIkkatsuTorokuViewModel
    /// → FileImportService → TodokedeshoTorokuService), export filings to CSV (CreateCr01.CreateList), the import
    /// template (CreateCr01.MakeCR01HeaderOnly).
    /// </summary>
    [Collection("Database")]
    public class ImportExportTests
    {
        /// <summary>
        /// The filing year. Register sets it on every filing and MenuList searches by it; it
        /// matches the year field in the CSV rows and the TAISHO_NENDO of the XML.
        /// </summary>
        private const string Nendo = "2024";
        public ImportExportTests()
        {
            // Shift_JIS is only available on .NET Core after this provider is registered. Without
            // it, Write and the template test fail in Encoding.GetEncoding.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        /// <summary>
        /// The business settings and the dictionary rows the files name (as the dictionary update would hold them);
        /// the code rows are the shipped ones.
        /// </summary>
        private static void Setup()
        {
            // The tests rely on this starting each run from the same state. Some tests call Setup
            // a second time and expect the second import to give exactly the first one's filings.
            TestDb.Create();
            using (var conn = new OleDbConnection(ConnectStringHelp.GetConnectString()))
            {
                conn.Open();
                // Five master-dictionary rows, one for each BussitsuKbn 1 to 4 plus a kind-1 row
                // that has a MITI number but no CAS number. The CSV rows and the XML name these
                // substances by name, MITI, CAS or control number.
                new DataAccessBase(conn).Update(
                    "insert into TblMasterJisho (BussitsuCd, BussitsuRenban, BussitsuKbn, CasNo, MitiNo, BussitsuKanriNo, BussitsuName, GroupFlg, TodokedeFuyoFlg, ErrFlg, KobetsuTodokede, UpdDate) values "
                    + "('10000001', 1, '1', '50-00-0', '2-482', null, 'ホルムアルデヒド', '0', '0', '0', '1', '2024-04-01 00:00:00'),"
                    + "('10000002', 1, '2', '71-43-2', '3-1', '00001', 'ベンゼン', '0', '0', '0', '1', '2024-04-01 00:00:00'),"
                    + "('10000003', 1, '3', null, null, '00003', 'カンシブッシツ', '0', '0', '0', '1', '2024-04-01 00:00:00'),"
                    + "('10000004', 1, '4', null, null, '00004', 'トリクロロエチレン', '0', '0', '0', '1', '2024-04-01 00:00:00'),"
                    + "('10000006', 1, '1', null, '6-1', null, 'ポリエチレン', '0', '0', '0', '1', '2024-04-01 00:00:00');", null);
            }
            using (var svc = new JigyoshaService(ConnectStringHelp.GetConnectString()))
            {
                // The business the export test reads back with GetCurrent to fill each exported
                // row.
                svc.Entry(new QueJigyoshaModel { JigyoshaCd = "1234567890", KaishaNameKanji = "化学工業" });
            }
        }

        /// <summary>
        /// ImportTodokedeCommand: FileImportService.FileDownLoad reads the file and sets up the checks on the progress
        /// dialog; showing the dialog throws here (WPF's Application can't start on this machine). The checks then run
        /// as the dialog runs them (its Action), and the list they leave (the action's todokedeList) is what the
        /// service returns; errMessage is the error list it shows.
        /// </summary>
        private static IList<TodokedeModel> Import(string file, out string errors)
        {
            var service = new FileImportService(new Owner());
            // ThrowsAny accepts any exception type, so the test doesn't depend on which one the
            // dialog raises. It does fail if the call returns normally.
            Assert.ThrowsAny<Exception>(() => service.FileDownLoad(file));
            // The progress view model is a private field, so renaming it breaks every helper that
            // imports.
            var progress = (ProgressViewModel)typeof(FileImportService)
                .GetField("_progressVm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(service);
            // Calling Action directly runs the checks on the test thread, so they are finished
            // when it returns.
            progress.Action();
            object checks = progress.Action.Target;
            // ToString gives the accumulated text. With no errors it is empty, which the tests
            // assert as "".
            errors = checks.GetType().GetField("errMessage").GetValue(checks).ToString();
            // The list is held by the delegate's target, so it can still be read after the service
            // is disposed.
            service.Dispose();
            return (IList<TodokedeModel>)checks.GetType().GetField("todokedeList").GetValue(checks);
        }

        /// <summary>
        /// EntryTodokedeCommand: the service calls of TodokedeshoIkkatsuTorokuViewModel.EntryTodokede, answering Yes
        /// to the new individual-dictionary entries (W0310004).
        /// </summary>
        private static IList<TodokedeModel> Register(IList<TodokedeModel> selected, StringBuilder errors)
        {
            using (var service = new TodokedeshoTorokuService(ConnectStringHelp.GetConnectString()))
            {
                var jishoList = new List<QueKobetsuJishoModel>();
                // Starts from the highest individual-dictionary code held, and new substances take
                // the codes after it. With codes 9 and 10 held, the first new code is 11, so the
                // maximum is numeric and not textual.
                string konkaiBussitsuCd = service.GetKobetsuJishoBussitsuCdMax();
                foreach (TodokedeModel item in selected)
                {
                    // Every selected filing gets the year before its dictionary check, as the view
                    // model sets it.
                    item.TodokedeJissekiModel.TodokedeNendo = Nendo;
                    if (service.IsCheckKobetsuJishoAdd(item))
                    {
                        // Advances to the next code, for example 10 to 11.
                        konkaiBussitsuCd = service.GetKonkaiBussitsuCd(konkaiBussitsuCd);
                        // The view model stops at the code limit; these tests never reach it, so
                        // the assertion holds.
                        Assert.True(service.CheckBussitsuCdMax(konkaiBussitsuCd));
                        // A clone takes the trial code, so the selected filing keeps its empty
                        // code until SetBussitsuCdAndBussitsuRenban assigns one from jishoList.
                        var clone = (TodokedeModel)item.Clone();
                        clone.TodokedeJissekiModel.BussitsuCd = konkaiBussitsuCd;
                        QueKobetsuJishoModel jisho = service.CreateTorokuQueKobetsuJishoModelByIkkatsuToroku(clone);
                        if (service.IsSameQueKobetsuJishoModel(jishoList, jisho))
                        {
                            // A substance already given an entry this round hands its code back.
                            // Rows a, b, a again take 11, 12, then 13, which is returned, so the
                            // next new substance would get 13.
                            konkaiBussitsuCd = (Convert.ToInt64(konkaiBussitsuCd) - 1).ToString();
                            continue;
                        }
                        jishoList.Add(jisho);
                    }
                }
                // ToList evaluates the predicate for every filing before any filing is changed by
                // the assignment below.
                foreach (TodokedeModel item in selected.Where(service.IsCheckKobetsuJishoAdd).ToList())
                {
                    service.SetBussitsuCdAndBussitsuRenban(jishoList, item);
                }
                foreach (TodokedeModel item in selected)
                {
                    // Validation appends messages to errors instead of throwing; the tests check
                    // that the builder stays empty.
                    service.ValidateTodokedeshoKobetsuToroku(item, errors);
                }
                // Returns the filings as edited for saving. In the first test, four filings give a
                // count of 4.
                return service.GetEditTodokedeModelByQueTodokedeJissekiMaxModel(selected, Nendo, jishoList);
            }
        }

        /// <summary>The menu's list of the year (MenuViewModel.GetTodokedeList).</summary>
        private static IList<QueTodokedeJissekiModel> MenuList()
        {
            using (var service = new ChohyoOutPutService(ConnectStringHelp.GetConnectString()))
            {
                return service.Select(new CF05SearchCondModel { TodokedeNendo = Nendo });
            }
        }

        /// <summary>CSV files in Shift-JIS as the importer reads them; XML in UTF-8 (FileUtil.GetXml).</summary>
        private static string Write(string ext, string text)
        {
            // A Guid name keeps every written file distinct.
            string file = Path.Combine(Path.GetTempPath(), "todokede-" + Guid.NewGuid().ToString("N") + ext);
            // CSV is encoded the way the importer reads it, and XML matches the utf-8 declared in
            // its prolog.
            File.WriteAllText(file, text, ext == ".csv" ? Encoding.GetEncoding("Shift_JIS") : Encoding.UTF8);
            return file;
        }

        // Rows as the import layout reads them (FileImportService.SetTodokedeModel), one per substance class.
        private const string NewHeader = "項番,様式区分,製品中に含まれる第２種特定化学物質の含有率,製品の種類\r\n";
        /// <summary>
        /// The second field is the form kind (11 to 14) that the tests read back as YoshikiKbn. The
        /// tests edit rows with Replace, so substrings such as "50-00-0", "2024,12,0,12,10" and
        /// "1,,,,1,ホルム" must stay unique within their row.
        /// </summary>
        private const string Ippan = "1,11,1,0,,,,,,1,,,,1,ホルムアルデヒド,,2-482,50-00-0,,,,,,ホルムアルデヒド,2024,12,0,12,10,2,101,,4,199,,6\r\n";
        private const string Yusen = "2,12,1,0,,,,,,1,,,,2,ベンゼン,00001,3-1,71-43-2,,,,,,,2024,30,20,50,40,1,第一工場,013,東京都港区,1,013,30,1,103,20,1,013,101,a,,40\r\n";
        /// <summary>
        /// The "5,1" before the year comes back through Show as content ratio 5 and product kind 1.
        /// </summary>
        private const string Kanshi = "3,13,1,0,,,,,,1,,,,3,カンシブッシツ,00003,,,,,,,,,5,1,2024,7,0,7,7,1,第二工場,013,東京都北区,1,013,7,0,1,013,101,a,,7\r\n";
        private const string Nitoku = "4,14,1,0,,,,,,1,1,,,,4,トリクロロエチレン,00004,,,,,,,,,,,2024,9,0,9,9,1,第三工場,013,東京都中央区,1,013,9,0,1,013,101,a,,9\r\n";

        /// <summary>
        /// Lacks the content-ratio and product-kind column names. The test's own comment says this
        /// header marks the older layout.
        /// </summary>
        private const string OldHeader = "項番,様式区分\r\n";
        /// <summary>
        /// The Kanshi filing written in the older layout, without the ratio and kind values.
        /// </summary>
        private const string KanshiOld = "3,13,1,0,,,,,,1,,,,3,カンシブッシツ,00003,,,2024,7,0,7,7,1,第二工場,013,東京都北区,1,013,7,0,1,013,101,a,,7\r\n";

        /// <summary>What a filing holds, with its plant, prefecture, country and use rows.</summary>
        private static string Show(TodokedeModel m)
        {
            QueTodokedeJissekiModel j = m.TodokedeJissekiModel;
            // Pipe separates fields and semicolon separates child rows, kept in list order.
            // Assertions with Contains and EndsWith depend on this field order.
            return string.Join("|", j.YoshikiKbn, j.JishoKbn, j.BussitsuCd, j.BussitsuRenban, j.BussitsuKbn, j.BussitsuName,
                j.BussitsuNameNew, j.MitiNo, j.CasNo, j.BussitsuKanriNo, j.KobetsuTodokede, j.BussitsuShurui, j.NitokuGanyuritsu,
                j.SeihinShurui, j.TodokedeNendo, j.NendokeiSeizoSuryoIn, j.NendokeiYunyuSuryoIn, j.NendokeiGoukeiSuryoIn,
                j.KeiShukkaSuryoIn, j.Status,
                string.Join(";", m.TodokedeJissekiJigyoshoModelList.Select(x => x.SeizojigyoshoName + "/" + x.TodofukenCd + "/" + x.SeizojigyoshoShozaichi)),
                string.Join(";", m.TodokedeJissekiTodofukenModelList.Select(x => x.TodofukenCd + "/" + x.TodofukenSeizoSuryoIn)),
                string.Join(";", m.TodokedeJissekiKuniChiikiModelList.Select(x => x.KuniChiikiCd + "/" + x.KuniChiikiYunyuSuryoIn)),
                string.Join(";", m.TodokedeJissekiYotoModelList.Select(x => x.TodofukenKuniChiikiCd + "/" + x.YotoCd + "/" + x.YotoShosaiCd + "/" + x.YotoShukkaSuryoIn)));
        }

        /// <summary>The filings the menu lists, each read whole as the program reads one (CreateTodokedeModelByTorokuSeq).</summary>
        private static List<string> Registered()
        {
            using (var service = new TodokedeshoTorokuService(ConnectStringHelp.GetConnectString()))
            {
                // Sorting makes the comparisons independent of the menu's order.
                return MenuList().Select(q => Show(service.CreateTodokedeModelByTorokuSeq(q.TorokuSeq))).OrderBy(x => x).ToList();
            }
        }

        [Fact]
        public void ImportCsv_EachSubstanceClass_RegistersTheFilings()
        {
            Setup();
            // One file holds a row of each of the four forms.
            IList<TodokedeModel> imported = Import(Write(".csv", NewHeader + Ippan + Yusen + Kanshi + Nitoku), out string errors);
            Assert.Equal("", errors);
            // "0" on every filing shows that no check flagged it.
            Assert.All(imported, m => Assert.Equal("0", m.TodokedeJissekiModel.Status));
            string kanshi = Show(imported.Single(m => m.TodokedeJissekiModel.YoshikiKbn == "13"));
            // Only form 13 is expected to carry the ratio and kind values.
            Assert.Contains("|5|1|2024|", kanshi);
            var validation = new StringBuilder();
            Assert.Equal(4, Register(imported, validation).Count);
            Assert.Equal("", validation.ToString());

            // Each entry is code|kind|status|manufactured|shipped. Ippan's "2024,12,0,12,10" gives
            // 12 manufactured and 10 shipped, and Yusen's "30,20,50,40" gives 30 and 40. Status
            // reads "2" after registration.
            Assert.Equal(new[] { "10000001|1|2|12|10", "10000002|2|2|30|40", "10000003|3|2|7|7", "10000004|4|2|9|9" },
                MenuList().Select(q => string.Join("|", q.BussitsuCd, q.BussitsuKbn, q.Status, q.NendokeiSeizoSuryoIn, q.KeiShukkaSuryoIn)).OrderBy(x => x));
            // The Kanshi filing keeps its plant, its prefecture row of 7, no country rows, and its
            // use row.
            Assert.EndsWith("|第二工場/013/東京都北区|013/7||013/101/a/7", Registered().Single(x => x.Contains("|10000003|")));

            // The older layout (no content-ratio columns, told by the header row) gives the same filing without them.
            TodokedeModel old = Import(Write(".csv", OldHeader + KanshiOld), out errors).Single();
            Assert.Equal("", errors);
            // The older layout must match the Kanshi filing except that the ratio and kind are
            // empty.
            Assert.Equal(kanshi.Replace("|5|1|2024|", "|||2024|"), Show(old));
        }

        [Fact]
        public void ImportCsv_WithABlankLine_ReadsTheRowsAroundIt()
        {
            Setup();
            // An empty line between rows neither ends the read nor adds a filing; both rows come
            // back in order.
            IList<TodokedeModel> imported = Import(Write(".csv", NewHeader + Ippan + "\r\n" + Yusen), out string errors);
            Assert.Equal("", errors);
            Assert.Equal(new[] { "11", "12" }, imported.Select(m => m.TodokedeJissekiModel.YoshikiKbn));
        }

        /// <summary>
        /// The benzene filing of the Yusen CSV row, with the same quantities, plant, prefecture,
        /// country and use rows.
        /// </summary>
        private const string Xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><Report><CHOHYO_JOHO><KOBETSU_CHOHYO>"
            + "<SHINSEI_KBN>1</SHINSEI_KBN><KOBETSU_TODOKEDE>1</KOBETSU_TODOKEDE><BUSSITSU_KBN>2</BUSSITSU_KBN>"
            + "<BUSSITSU_NAME1>ベンゼン</BUSSITSU_NAME1><BUSSITSU_KANRI_NO>00001</BUSSITSU_KANRI_NO><MITI_NO1>3-1</MITI_NO1>"
            + "<CAS_NO>71-43-2</CAS_NO><KOBUNSHI_KAGOBUTSU_FLG>0</KOBUNSHI_KAGOBUTSU_FLG><TAISHO_NENDO>2024</TAISHO_NENDO>"
            + "<NENDOKEI_SEIZO_SURYO>30</NENDOKEI_SEIZO_SURYO><NENDOKEI_YUNYU_SURYO>20</NENDOKEI_YUNYU_SURYO>"
            + "<NENDOKEI_GOUKEI_SURYO>50</NENDOKEI_GOUKEI_SURYO>"
            + "<SEIZOJIGYOSHO_JOHO><SEIZOJIGYOSHO_NAME>第一工場</SEIZOJIGYOSHO_NAME><SEIZOJIGYOSHO_TODOFUKEN_NO>013</SEIZOJIGYOSHO_TODOFUKEN_NO>"
            + "<SEIZOJIGYOSHO_SHOZAICHI>東京都港区</SEIZOJIGYOSHO_SHOZAICHI></SEIZOJIGYOSHO_JOHO>"
            + "<SEIZO_JOHO><TODOFUKEN_NO>013</TODOFUKEN_NO><TODOFUKEN_SEIZO_SURYO>30</TODOFUKEN_SEIZO_SURYO></SEIZO_JOHO>"
            + "<YUNYU_JOHO><KUNI_CHIIKI_NO>103</KUNI_CHIIKI_NO><KUNI_CHIIKI_YUNYU_SURYO>20</KUNI_CHIIKI_YUNYU_SURYO></YUNYU_JOHO>"
            + "<SHUKKA_JOHO><TODOFUKEN_KUNI_CHIIKI_NO>013</TODOFUKEN_KUNI_CHIIKI_NO><YOTO_NO>101</YOTO_NO><SHOSAI_YOTO_NO>a</SHOSAI_YOTO_NO>"
            + "<YOTO_SHUKKA_SURYO>40</YOTO_SHUKKA_SURYO></SHUKKA_JOHO><KEI_SHUKKA_SURYO>40</KEI_SHUKKA_SURYO>"
            + "</KOBETSU_CHOHYO></CHOHYO_JOHO></Report>";

        [Fact]
        public void ImportXml_RegistersTheFiling_AsTheSameCsvRowWould()
        {
            Setup();
            IList<TodokedeModel> imported = Import(Write(".xml", Xml), out string errors);
            Assert.Equal("", errors);
            var validation = new StringBuilder();
            Register(imported, validation);
            Assert.Equal("", validation.ToString());
            List<string> fromXml = Registered();

            // Reset so the CSV run starts from the same database the XML run did.
            Setup();
            Register(Import(Write(".csv", NewHeader + Yusen), out _), new StringBuilder());
            // XML and CSV must yield identical registered filings, child rows included.
            Assert.Equal(Registered(), fromXml);
            Assert.Equal("10000002", MenuList().Single().BussitsuCd);
        }

        [Fact]
        public void ImportXml_Form13_KeepsItsRatioNewNamesAndCasNumbers()
        {
            Setup();
            // Turns the XML into a kind-3 filing and drops the polymer flag. It swaps the name,
            // control and CAS tags for the form-13 ones, adding a new name and a ratio of 30.
            string xml = Xml.Replace("<BUSSITSU_KBN>2</BUSSITSU_KBN>", "<BUSSITSU_KBN>3</BUSSITSU_KBN>").Replace("<KOBUNSHI_KAGOBUTSU_FLG>0</KOBUNSHI_KAGOBUTSU_FLG>", "").Replace(
                "<BUSSITSU_NAME1>ベンゼン</BUSSITSU_NAME1><BUSSITSU_KANRI_NO>00001</BUSSITSU_KANRI_NO><MITI_NO1>3-1</MITI_NO1><CAS_NO>71-43-2</CAS_NO>",
                "<BUSSITSU_NAME1>カンシブッシツ</BUSSITSU_NAME1><BUSSITSU_KANRI_NO>00003</BUSSITSU_KANRI_NO><BUSSITSU_NAME1_NEW>新名称</BUSSITSU_NAME1_NEW>"
                + "<CAS_NO1>71-43-2</CAS_NO1><NITOKU_GANYURITSU>30</NITOKU_GANYURITSU>");
            QueTodokedeJissekiModel j = Import(Write(".xml", xml), out string errors).Single().TodokedeJissekiModel;
            Assert.Equal("", errors);
            Assert.Equal("13|30|新名称|71-43-2", string.Join("|", j.YoshikiKbn, j.NitokuGanyuritsu, j.BussitsuName1New, j.CasNo1));
        }

        [Fact]
        public void ImportCsv_WithErrors_GivesTheErrorList_AndOnlyTheRightFilingIsRegistered()
        {
            Setup();
            // Three rows: Ippan with CAS 50-00-1, a clean Yusen, and Ippan given a dictionary code
            // with the serial "A".
            IList<TodokedeModel> imported = Import(Write(".csv", NewHeader + Ippan.Replace("50-00-0", "50-00-1") + Yusen
                + Ippan.Replace("1,,,,1,ホルム", "1,1,10000001,A,1,ホルム")), out string errors);
            // The first and third rows are flagged "7"; the clean one stays "0".
            Assert.Equal(new[] { "7", "7", "0" }, imported.Select(m => m.TodokedeJissekiModel.Status));
            // Each flagged row gets a block headed by its row number, then its MITI number, CAS
            // number and name, then the messages.
            Assert.StartsWith("\n【1】\n【官報整理番号：2-482】 【CAS番号：50-00-1】 【ホルムアルデヒド】\n（外部取込物質情報のエラー）\n・(エラー)CAS番号が正しくありません\n", errors);
            // The clean second row has no block.
            Assert.DoesNotContain("【2】", errors);
            // A serial number that is not a number is reported, and the dictionary lookup finds no row for it.
            Assert.Contains("・(エラー)物質連番が数字でありません\n", errors.Substring(errors.IndexOf("【3】")));

            // A filing in import error can't be selected for registration (EntryTodokede, E0200035).
            Register(imported.Where(m => m.TodokedeJissekiModel.Status != "7").ToList(), new StringBuilder());
            // Only the clean benzene filing reaches the menu.
            Assert.Equal("10000002", MenuList().Single().BussitsuCd);
        }

        [Fact]
        public void ImportCsv_SubstanceSpecifiedFromSeveralCandidates_ThenReimported_Registers()
        {
            Setup();
            using (var conn = new OleDbConnection(ConnectStringHelp.GetConnectString()))
            {
                conn.Open();
                // Copies the benzene row under code 10000005, so the lookup finds two candidates.
                new DataAccessBase(conn).Update("insert into TblMasterJisho (BussitsuCd, BussitsuRenban, BussitsuKbn, CasNo, MitiNo, BussitsuKanriNo, BussitsuName, GroupFlg, TodokedeFuyoFlg, ErrFlg, KobetsuTodokede, UpdDate) "
                    + "select '10000005', 1, BussitsuKbn, CasNo, MitiNo, BussitsuKanriNo, BussitsuName, GroupFlg, TodokedeFuyoFlg, ErrFlg, KobetsuTodokede, UpdDate from TblMasterJisho where BussitsuCd = '10000002'", null);
            }
            TodokedeModel filing = Import(Write(".csv", NewHeader + Yusen), out string errors).Single();
            Assert.Contains("・(エラー)マスタ辞書に２件以上の物質の候補が有ります\n", errors);

            // SpecifyBussitsuCommand: the candidates, one ticked and taken.
            var specific = new BussitsuSpecificViewModel(filing);
            // Both candidates are offered in code order.
            Assert.Equal(new[] { "10000002", "10000005" }, specific.JishoList.Select(j => j.BussitsuCd));
            specific.JishoList[1].IsSelected = true;
            // The pick is copied into the filing; closing the dialog after it is WPF, which can't run here.
            Assert.ThrowsAny<Exception>(() => specific.SelectJishoCommand.Execute(null));
            // The pick is recorded before the dialog-closing step throws.
            Assert.True(specific.IsSelected);

            // ReImportTodokedeCommand
            filing.ShoriKekka = "";
            filing.TodokedeJissekiModel.Status = "0";
            var service = new FileImportService(new Owner());
            // CheckCsvAndXml, like FileDownLoad, sets up the checks and then fails on showing the
            // dialog.
            Assert.ThrowsAny<Exception>(() => service.CheckCsvAndXml(new List<TodokedeModel> { filing }));
            var progress = (ProgressViewModel)typeof(FileImportService)
                .GetField("_progressVm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(service);
            progress.Action();
            // With a single candidate chosen, the re-check no longer flags the filing.
            Assert.Equal("0", filing.TodokedeJissekiModel.Status);

            Register(new List<TodokedeModel> { filing }, new StringBuilder());
            // The filing is registered under the ticked candidate, not the first one.
            Assert.Equal("10000005", MenuList().Single().BussitsuCd);
        }

        [Fact]
        public void ImportCsv_SubstancesNotInTheDictionary_GetNewIndividualDictionaryCodes()
        {
            Setup();
            using (var conn = new OleDbConnection(ConnectStringHelp.GetConnectString()))
            {
                conn.Open();
                // Existing individual codes 9 and 10; as text "9" sorts above "10", so the next
                // code shows whether the maximum is numeric.
                new DataAccessBase(conn).Update("insert into TblKobetsuJisho (BussitsuCd, BussitsuRenban, BussitsuKbn, BussitsuName, UpdDate) values "
                    + "('9', 1, '1', 'キュウ', '2024-04-01 00:00:00'), ('10', 1, '1', 'ジュウ', '2024-04-01 00:00:00')", null);
            }
            // A MITI number and name the master dictionary has without a CAS number, with CAS numbers: no entry yet.
            string a = Ippan.Replace("ホルムアルデヒド", "ポリエチレン").Replace("2-482", "6-1").Replace("50-00-0", "9002-88-4");
            string b = a.Replace("9002-88-4", "9003-07-0");
            string again = a.Replace("2024,12,0,12,10", "2024,13,0,13,10");
            IList<TodokedeModel> imported = Import(Write(".csv", NewHeader + a + b + again), out string errors);
            Assert.Equal("", errors);
            // None of the three finds a master code, so each comes back with an empty code.
            Assert.All(imported, m => Assert.Equal("", m.TodokedeJissekiModel.BussitsuCd));

            Register(imported, new StringBuilder());
            // One new code per substance, after the highest code held; the later filing of the same substance in the
            // year takes the earlier one's place.
            Assert.Equal(new[] { "2|11|1|9002-88-4|13", "2|12|1|9003-07-0|12" }, MenuList()
                .Select(q => string.Join("|", q.JishoKbn, q.BussitsuCd, q.BussitsuRenban, q.CasNo, q.NendokeiSeizoSuryoIn)).OrderBy(x => x));
            using (var conn = new OleDbConnection(ConnectStringHelp.GetConnectString()))
            {
                conn.Open();
                // The two seeded entries plus the two new ones, 11 and 12, make 4.
                Assert.Equal(4, new DataAccessBase(conn).Select("select * from QueKobetsuJisho", null, typeof(QueKobetsuJishoModel)).Count);
            }
        }

        [Fact]
        public void Export_ThenImport_GivesTheSameFilings()
        {
            Setup();
            Register(Import(Write(".csv", NewHeader + Ippan + Yusen + Kanshi + Nitoku), out _), new StringBuilder());
            List<string> before = Registered();

            // TodokedeExportCommand (MenuViewModel.TodokedeExport)
            string file = Write(".csv", "");
            var cr01List = new List<Todokede.CSVXML.CR01>();
            QueJigyoshaModel jigyosha;
            using (var svc = new JigyoshaService(ConnectStringHelp.GetConnectString()))
            {
                jigyosha = svc.GetCurrent();
            }
            IList<QueTodokedeJissekiModel> menu = MenuList();
            using (var toroku = new TodokedeshoTorokuService(ConnectStringHelp.GetConnectString()))
            using (var search = new TodokedeshoDtSearchService(ConnectStringHelp.GetConnectString()))
            {
                for (int i = 0; i < menu.Count; i++)
                {
                    // Each registered filing is read whole and turned into one export row; the
                    // index i is passed with it.
                    cr01List.Add(search.editCr01Koumoku(toroku, toroku.CreateTodokedeModelByTorokuSeq(menu[i].TorokuSeq), jigyosha, i));
                }
            }
            new CreateCr01().CreateList(file, cr01List);

            // Reset, so that the re-import must rebuild the filings from the exported file alone.
            Setup();
            IList<TodokedeModel> imported = Import(file, out string errors);
            Assert.Equal("", errors);
            Register(imported, new StringBuilder());
            // Exporting and importing again must reproduce every filing, child rows included.
            Assert.Equal(before, Registered());
        }

        [Fact]
        public void Template_RowsFilledUnderEachFormsHeader_Import()
        {
            Setup();
            string file = Write(".csv", "");
            new CreateCr01().MakeCR01HeaderOnly(file);
            string[] rows = File.ReadAllLines(file, Encoding.GetEncoding("Shift_JIS"));
            // The template holds one header row per form, four in all.
            Assert.Equal(4, rows.Length);
            // Each form's data row goes under its own header, in the template's order of forms 11
            // to 14.
            IList<TodokedeModel> imported = Import(Write(".csv", rows[0] + "\r\n" + Ippan + rows[1] + "\r\n" + Yusen
                + rows[2] + "\r\n" + Kanshi + rows[3] + "\r\n" + Nitoku), out string errors);
            Assert.Equal("", errors);
            Assert.Equal(new[] { "0", "0", "0", "0" }, imported.Select(m => m.TodokedeJissekiModel.Status));
            // The form-13 row still keeps its ratio and kind when read under the template's
            // header.
            Assert.Contains("|5|1|2024|", Show(imported.Single(m => m.TodokedeJissekiModel.YoshikiKbn == "13")));
        }
    }
}
