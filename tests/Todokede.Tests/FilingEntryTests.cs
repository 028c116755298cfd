/*
 * Drives the filing services against the database that TestDb.Create gives, in the order the
 * screens call them. Setup inserts a business operator and one dictionary substance, NewFiling
 * finds that substance and builds a filled-in filing from the shipped code lists, Entry validates
 * each filing and enters them together, and Read loads a stored filing back by its TorokuSeq. The
 * helpers depend on each other: NewFiling needs the rows Setup inserts, and Read needs a sequence
 * that Entry returns. Each test then checks what was stored, listed or deleted. The "Database"
 * collection, shared with DatabaseTests, keeps xUnit from running these tests in parallel with
 * others that use TestDb.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using Common;
using Todokede.Models;
using Todokede.Service;
using Xunit;

namespace Todokede.Tests
{
    /// <summary>
    /// Jobs 8–12: new filing, new filing from an earlier one, edit, status change, delete — through the services
    /// as MenuViewModel, JishoSearchViewModel, CodeSelectViewModel and SuryoReportViewModel call them.
    /// </summary>
    [Collection("Database")]
    public class FilingEntryTests
    {
        /// <summary>
        /// The CAS number of the only dictionary substance Setup inserts. NewFiling searches by it,
        /// and the read-back asserts compare the stored CasNo with it.
        /// </summary>
        private const string Cas = "50-00-0";

        /// <summary>A database with business settings and one priority-assessment substance; the dialogs list the shipped code rows.</summary>
        private static string Setup()
        {
            // Makes the code-page encodings available to any code that asks Encoding.GetEncoding
            // for them. Every test that starts with Setup passes through here.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            // The connection string of the main database, which every service below is given.
            string cs = TestDb.Create();
            using (var conn = new OleDbConnection(cs))
            {
                conn.Open();
                new DataAccessBase(conn).Update(
                    "insert into TblJigyosha (JigyoshaCd, KaishaNameKanji) values ('1234567890', '化学工業');"
                    + "insert into TblMasterJisho (BussitsuCd, BussitsuRenban, BussitsuKbn, CasNo, MitiNo, BussitsuKanriNo, BussitsuName, GroupFlg, TodokedeFuyoFlg, ErrFlg, KobetsuTodokede, UpdDate)"
                    + " values ('200', 1, '2', '" + Cas + "', '2-482', '101', 'ホルムアルデヒド', '0', '0', '0', '0', #2024/06/01#);", null);
            }
            return cs;
        }

        /// <summary>JishoSearchViewModel.SetMaster's search, then the new filing SuryoReportViewModel makes of the row, filled in as the screen does (codes picked from CodeSelectService's lists).</summary>
        private static TodokedeModel NewFiling(string cs, string nendo)
        {
            // Assert.Single fails the test here if the CAS search matches no row or more than one.
            QueMasterJishoModel jisho;
            using (var service = new JishoSearchService(cs))
            {
                // Every substance-class flag is set to "1", as on the search screen with all
                // classes ticked. The CAS number must then pick out exactly the row Setup
                // inserted.
                jisho = Assert.Single(service.GetMasterJishoList(new QueMasterJishoModel
                {
                    CasNo = Cas, BussitsuKbnIpFlg = "1", BussitsuKbnYusenFlg = "1", BussitsuKbnKanshiFlg = "1", BussitsuKbnNitokuFlg = "1"
                }));
            }
            // The codes are picked by display name from the lists the code-select dialog shows,
            // not hard-coded. The read-back asserts later expect them to be "013", "105", "101"
            // and "a".
            string todofuken, kuni, yoto, shosai;
            using (var service = new CodeSelectService(cs))
            {
                // First throws if no shipped row has this name, so a changed code table fails the
                // test here rather than at entry.
                todofuken = service.GetTodofukenChiikiList().First(m => m.TodofukenName == "013 東京都").TodofukenCd;
                kuni = service.GetShuKuniChiikiList().First(m => m.KuniChiikiName == "105 中華人民共和国").KuniChiikiCd;
                yoto = service.GetYotoList().First(m => m.YotoName == "中間物").YotoCd;
                // The detail code is the first one listed under the chosen use code, so it depends
                // on the order GetYotoShosaiList returns.
                shosai = service.GetYotoShosaiList().First(m => m.YotoCd == yoto).YotoShosaiCd;
            }
            // SelectBussitsu's checks on the ticked row: nothing left out of its group, no error, filing needed.
            var ticked = new TodokedeModel();
            // Only the dictionary keys, CasNo and IsSelected are set on the ticked row. The three
            // checks below are expected to pass on these alone.
            ticked.TodokedeJissekiModel = new QueTodokedeJissekiModel { JishoKbn = jisho.JishoKbn, BussitsuCd = jisho.BussitsuCd, BussitsuRenban = jisho.BussitsuRenban, BussitsuKbn = jisho.BussitsuKbn, CasNo = jisho.CasNo, IsSelected = true };
            using (var service = new TodokedeshoTorokuService(cs))
            {
                // The first element of the returned list must be "0" for the single ticked row.
                Assert.Equal("0", service.TorokuTaishoBussitsuCdCheck(new List<TodokedeModel> { ticked })[0]);
                Assert.NotEqual("1", service.masterJishoTodokedeshoTorokuErrTaishoCheck(ticked));
                Assert.Equal("0", service.masterJishoTodokedeshoTorokuTodokedeFuyoTaishoCheck(null, null, ticked));
            }
            // The filing copies its keys, name and numbers from the found dictionary row.
            // MotoBussitsuKanriNo is empty and ShinseiKbn is "1".
            var model = new TodokedeModel();
            // The amounts agree with each other: 120 made plus 30 imported gives the total of 150.
            // That total equals the shipped amount of 150 and the single use row's 150.
            model.TodokedeJissekiModel = new QueTodokedeJissekiModel
            {
                TodokedeNendo = nendo, JigyoshaCd = "1234567890", JishoKbn = jisho.JishoKbn, BussitsuCd = jisho.BussitsuCd,
                BussitsuRenban = jisho.BussitsuRenban, BussitsuKbn = jisho.BussitsuKbn, BussitsuName = jisho.BussitsuName,
                BussitsuKanriNo = jisho.BussitsuKanriNo, MotoBussitsuKanriNo = "", ShinseiKbn = "1", GroupFlg = jisho.GroupFlg,
                KobetsuTodokede = jisho.KobetsuTodokede, CasNo = jisho.CasNo, MitiNo = jisho.MitiNo,
                KobunshiKagobutsuFlg = "0", NendokeiSeizoSuryoIn = 120, NendokeiYunyuSuryoIn = 30, NendokeiGoukeiSuryoIn = 150, KeiShukkaSuryoIn = 150
            };
            // Each child list gets one row that matches the header amounts. The prefecture row
            // carries the 120 made, the country row the 30 imported, and the use row the 150
            // shipped.
            model.TodokedeJissekiJigyoshoModelList.Add(new QueTodokedeJissekiJigyoshoModel { SeizojigyoshoName = "川崎工場", TodofukenCd = todofuken, SeizojigyoshoShozaichi = "川崎市" });
            model.TodokedeJissekiTodofukenModelList.Add(new QueTodokedeJissekiTodofukenModel { TodofukenCd = todofuken, TodofukenSeizoSuryoIn = 120 });
            model.TodokedeJissekiKuniChiikiModelList.Add(new QueTodokedeJissekiKuniChiikiModel { KuniChiikiCd = kuni, KuniChiikiYunyuSuryoIn = 30 });
            model.TodokedeJissekiYotoModelList.Add(new QueTodokedeJissekiYotoModel { TodofukenKuniChiikiCd = todofuken, YotoCd = yoto, YotoShosaiCd = shosai, YotoShukkaSuryoIn = 150 });
            // SuryoReportAttachFileViewModel adds the file's name and bytes.
            model.AttachFileList.Add(new QueTodokedeJissekiAttachFileModel { AttachFileName = "sds.pdf", AttachFile = Encoding.ASCII.GetBytes("%PDF-1.4 sds") });
            return model;
        }

        /// <summary>SuryoReportViewModel.KobetuToroku: each filing checked, then all entered in one go.</summary>
        private static IList<TodokedeModel> Entry(string cs, string nendo, params TodokedeModel[] models)
        {
            using (var repository = new TodokedeshoTorokuService(cs))
            {
                foreach (TodokedeModel model in models)
                {
                    var errMsg = new StringBuilder();
                    // If a filing fails, Assert.True stops the test and uses the collected
                    // messages as its failure text. So Entry is only for filings that are expected
                    // to pass.
                    Assert.True(repository.ValidateTodokedeshoKobetsuToroku(model, errMsg), errMsg.ToString());
                }
                // Returns the filings as entered. The tests take the new TorokuSeq values from
                // them.
                using (var service = new SuryoReportService(cs))
                    return service.GetEditTodokedeModelByQueTodokedeJissekiMaxModelKobetsu(repository, models, nendo);
            }
        }

        /// <summary>
        /// Each call opens its own service, so the model comes from the database and not from
        /// objects the caller still holds.
        /// </summary>
        private static TodokedeModel Read(string cs, long? torokuSeq)
        {
            using (var service = new TodokedeshoTorokuService(cs))
                return service.CreateTodokedeModelByTorokuSeq(torokuSeq);
        }

        [Fact]
        public void NewFiling_EnteredWithUsesSitesPrefecturesCountriesAndAttachment_ReadsBackWhole()
        {
            string cs = Setup();
            TodokedeModel filing = NewFiling(cs, "2024");
            // SuryoReportHeaderViewModel.SeihinShuruiDic: the product types of the substance, from seihinShuruiDB.mdb.
            using (var conn = new OleDbConnection(ConnectStringHelp.GetConnectStringSeihinShurui()))
            {
                conn.Open();
                // Writes to the separate product-kind database. The row is keyed by '101', which
                // is the BussitsuKanriNo of the dictionary row Setup inserted.
                new DataAccessBase(conn).Update("insert into TblSeihinShurui values ('101', 1, '塗料', '塗料（溶剤系）');", null);
            }
            using (var service = new SuryoReportService(ConnectStringHelp.GetConnectStringSeihinShurui()))
                Assert.Equal("塗料", Assert.Single(service.GetSeihinShuruiList(filing.TodokedeJissekiModel.BussitsuKanriNo)).SeihinShurui);
            // Entering one filing gives back exactly one model.
            TodokedeModel entered = Assert.Single(Entry(cs, "2024", filing));

            TodokedeModel read = Read(cs, entered.TodokedeJissekiModel.TorokuSeq);
            QueTodokedeJissekiModel j = read.TodokedeJissekiModel;
            // The first filing of the year is stored as number 1, branch 1, version 1. It keeps
            // the total 150 as a double and gets status "2".
            Assert.Equal(new object[] { 1L, 1L, 1L, "2024", "200", Cas, 150.0, "2" },
                new object[] { j.TorokuNo, j.TorokuNoEdaNo, j.TorokuNoVerNo, j.TodokedeNendo, j.BussitsuCd, j.CasNo, j.NendokeiGoukeiSuryoIn, j.Status });
            Assert.Equal("川崎工場", Assert.Single(read.TodokedeJissekiJigyoshoModelList).SeizojigyoshoName);
            Assert.Equal("013", Assert.Single(read.TodokedeJissekiTodofukenModelList).TodofukenCd);
            Assert.Equal("105", Assert.Single(read.TodokedeJissekiKuniChiikiModelList).KuniChiikiCd);
            QueTodokedeJissekiYotoModel yoto = Assert.Single(read.TodokedeJissekiYotoModelList);
            // The use row reads back with the prefecture, use and detail codes that NewFiling
            // chose by name.
            Assert.Equal(new[] { "013", "101", "a" }, new[] { yoto.TodofukenKuniChiikiCd, yoto.YotoCd, yoto.YotoShosaiCd });
            QueTodokedeJissekiAttachFileModel file = Assert.Single(read.AttachFileList);
            Assert.Equal("sds.pdf", file.AttachFileName);
            // The attachment list holds only the name and keys. The bytes are fetched separately
            // by TorokuSeq and Uchiwake and must equal what NewFiling attached.
            using (var service = new SuryoReportService(cs))
                Assert.Equal("%PDF-1.4 sds", Encoding.ASCII.GetString(service.GetTodokedeAttachFile(file.TorokuSeq, file.Uchiwake)));
        }

        /// <summary>MenuViewModel.EditTodokede / CreateTodokedeOld stop on a filing whose substance the dictionary no longer matches (status 7).</summary>
        private static void NotBlockedByTheDictionaryCheck(string cs, TodokedeModel model)
        {
            // No returned model may carry status "7"; otherwise the menu would refuse to open the
            // filing.
            using (var service = new TodokedeshoTorokuService(cs))
                Assert.DoesNotContain(service.CheckGaibuTorikomiBussitsuJoho(new List<TodokedeModel> { model }), m => m.TodokedeJissekiModel.Status == "7");
        }

        /// <summary>MenuViewModel.GetTodokedeList: the year's filings.</summary>
        private static IList<QueTodokedeJissekiModel> List(string cs, string nendo)
        {
            using (var service = new ChohyoOutPutService(cs))
                return service.Select(new CF05SearchCondModel { TodokedeNendo = nendo });
        }

        [Fact]
        public void NewFiling_WithAUseRegionCodeThatIsNotANumber_IsReported_AndEnteredAsFaulty()
        {
            string cs = Setup();
            TodokedeModel filing = NewFiling(cs, "2024");
            // The first character is the letter O, not the digit zero, so the code is not a
            // number.
            filing.TodokedeJissekiYotoModelList[0].TodofukenKuniChiikiCd = "O13";
            // This one service validates the filing and is also handed to the entry below. The
            // entry still stores the failing filing, with status "1" instead of the "2" that a
            // clean entry gets.
            using (var repository = new TodokedeshoTorokuService(cs))
            {
                var errMsg = new StringBuilder();
                Assert.False(repository.ValidateTodokedeshoKobetsuToroku(filing, errMsg));
                // The message is compared exactly, including its leading mark and trailing
                // newline.
                Assert.Equal("・(エラー)都道府県・国・地域番号は存在しないコードです。\n", errMsg.ToString());
                // KobetuToroku enters the filings after the check whatever its result.
                using (var service = new SuryoReportService(cs))
                    Assert.Equal("1", Assert.Single(service.GetEditTodokedeModelByQueTodokedeJissekiMaxModelKobetsu(repository, new[] { filing }, "2024")).TodokedeJissekiModel.Status);
            }
        }

        [Fact]
        public void EditFiling_EntryReplacesTheStoredFiling_KeepingItsNumbersVersionAndAttachment()
        {
            string cs = Setup();
            // The sequence of the first entry, which the edited entry is compared with below.
            long? first = Assert.Single(Entry(cs, "2024", NewFiling(cs, "2024"))).TodokedeJissekiModel.TorokuSeq;

            // MenuViewModel.EditTodokede hands a clone of the stored filing to SuryoReport.
            var edit = (TodokedeModel)Read(cs, first).Clone();
            // Only the site name changes, so the read-back can tell the replaced rows from the old
            // ones.
            edit.TodokedeJissekiJigyoshoModelList[0].SeizojigyoshoName = "鹿島工場";
            // Edit mode would refuse a filing flagged with status 7, so the test checks for it
            // before entering.
            NotBlockedByTheDictionaryCheck(cs, edit);
            long? second = Assert.Single(Entry(cs, "2024", edit)).TodokedeJissekiModel.TorokuSeq;

            // The old rows are deleted before the next sequence is taken, so the number comes back.
            Assert.Equal(first, second);
            // The year still lists one filing, with the same sequence and the same 1-1-1 numbers.
            // So the edit added neither a filing nor a version.
            QueTodokedeJissekiModel listed = Assert.Single(List(cs, "2024"));
            Assert.Equal(new object[] { second, 1L, 1L, 1L }, new object[] { listed.TorokuSeq, listed.TorokuNo, listed.TorokuNoEdaNo, listed.TorokuNoVerNo });
            TodokedeModel read = Read(cs, second);
            Assert.Equal("鹿島工場", Assert.Single(read.TodokedeJissekiJigyoshoModelList).SeizojigyoshoName);
            // The use row and the attachment are still there after the cloned filing replaced the
            // stored one.
            Assert.Single(read.TodokedeJissekiYotoModelList);
            Assert.Equal("sds.pdf", Assert.Single(read.AttachFileList).AttachFileName);
        }

        [Fact]
        public void NewFilingFromEarlier_FoundByCasNumber_IsEnteredInTheYearWithItsValues()
        {
            string cs = Setup();
            // The 2023 filing is the earlier filing that gets copied into 2024 below.
            Entry(cs, "2023", NewFiling(cs, "2023"));

            // TodokedeshoSearchViewModel.SearchTodokedeList
            QueTodokedeJissekiModel found;
            // Searching by year and CAS must find exactly the 2023 filing.
            using (var service = new TodokedeshoDtSearchService(cs))
                found = Assert.Single(service.GetTodokedeJissekiMaxList(new EF02SearchCondModel { TodokedeNendo = "2023", CasNo = Cas }));

            // MenuViewModel.CreateTodokedeOld: the stored filing without its keys, in the selected year.
            TodokedeModel old = Read(cs, found.TorokuSeq);
            // The header and every child row lose their TorokuSeq so that the entry stores a new
            // filing. The final assert checks that the 2023 filing is still there.
            old.TodokedeJissekiModel.TorokuSeq = null;
            old.TodokedeJissekiModel.TodokedeNendo = "2024";
            foreach (var m in old.TodokedeJissekiJigyoshoModelList) m.TorokuSeq = null;
            foreach (var m in old.TodokedeJissekiTodofukenModelList) m.TorokuSeq = null;
            foreach (var m in old.TodokedeJissekiKuniChiikiModelList) m.TorokuSeq = null;
            foreach (var m in old.TodokedeJissekiYotoModelList) m.TorokuSeq = null;
            using (var service = new SuryoReportService(cs))
            {
                foreach (var tenpu in old.AttachFileList)
                {
                    // The bytes are read before the keys are cleared, because
                    // GetTodokedeAttachFile needs TorokuSeq and Uchiwake to find the stored file.
                    tenpu.AttachFile = service.GetTodokedeAttachFile(tenpu.TorokuSeq, tenpu.Uchiwake);
                    tenpu.TorokuSeq = null;
                    tenpu.Uchiwake = null;
                }
                // SuryoReportViewModel.SetTodokedeList shows the names of the use codes.
                QueTodokedeJissekiYotoModel yoto = old.TodokedeJissekiYotoModelList[0];
                // The stored codes must map back to the names NewFiling picked them by.
                Assert.Equal("中間物", service.GetYotoList(yoto.YotoCd).YotoName);
                Assert.Equal("合成原料、重合原料、前駆重合体", service.GetYotoShosai(yoto.YotoCd, yoto.YotoShosaiCd).Name);
            }
            using (var service = new TodokedeshoTorokuService(cs))
            {
                // The country and prefecture codes must also map back to their display names.
                Assert.Equal("105 中華人民共和国", service.GetQueShuKuniChiikiSelectModel(old.TodokedeJissekiKuniChiikiModelList[0].KuniChiikiCd).KuniChiikiName);
                Assert.Equal("013 東京都", service.GetQueTodofukenCdModel(old.TodokedeJissekiTodofukenModelList[0].TodofukenCd).Name);
            }

            NotBlockedByTheDictionaryCheck(cs, old);
            // The copy is entered and then read back from the database by its new sequence.
            TodokedeModel copy = Read(cs, Assert.Single(Entry(cs, "2024", old)).TodokedeJissekiModel.TorokuSeq);
            // The copy belongs to 2024 and gets registration number 1, the first of that year,
            // even though 2023 already has a number 1.
            Assert.Equal(new object[] { "2024", 1L, Cas }, new object[] { copy.TodokedeJissekiModel.TodokedeNendo, copy.TodokedeJissekiModel.TorokuNo, copy.TodokedeJissekiModel.CasNo });
            Assert.Equal("川崎工場", Assert.Single(copy.TodokedeJissekiJigyoshoModelList).SeizojigyoshoName);
            using (var service = new SuryoReportService(cs))
                Assert.Equal("%PDF-1.4 sds", Encoding.ASCII.GetString(service.GetTodokedeAttachFile(copy.TodokedeJissekiModel.TorokuSeq, Assert.Single(copy.AttachFileList).Uchiwake)));
            Assert.Single(List(cs, "2023"));
        }

        [Fact]
        public void EarlierFilingSearch_GivesAGroupsFilingsOnce_WithinTheYear()
        {
            // No Setup here: the rows are inserted with fixed sequences, so no dictionary search
            // and no validation run.
            string cs = TestDb.Create();
            const string filing = "insert into TblTodokedeJisseki (TorokuSeq, TorokuNo, TorokuNoEdaNo, TorokuNoVerNo, TodokedeNendo, JishoKbn, BussitsuCd, BussitsuRenban, BussitsuKbn, Status) values ";
            using (var conn = new OleDbConnection(cs))
            {
                conn.Open();
                // Substance '100' has members 1 and 2, both with GroupFlg '1'. In 2024, filing 3
                // is member 1, filing 2 is member 2, and filing 1 is substance '101'. Filing 4 is
                // member 1 in 2023.
                new DataAccessBase(conn).Update("insert into TblMasterJisho (BussitsuCd, BussitsuRenban, BussitsuKbn, GroupFlg) values ('100', 1, '1', '1');"
                    + "insert into TblMasterJisho (BussitsuCd, BussitsuRenban, BussitsuKbn, GroupFlg) values ('100', 2, '1', '1');"
                    + filing + "(1, 7, 3, 1, '2024', '1', '101', 1, '1', '2');"
                    + filing + "(2, 8, 4, 1, '2024', '1', '100', 2, '1', '2');"
                    + filing + "(3, 9, 5, 1, '2024', '1', '100', 1, '1', '2');"
                    + filing + "(4, 2, 1, 1, '2023', '1', '100', 1, '1', '3');", null);
            }
            using (var service = new TodokedeshoDtSearchService(cs))
            {
                IList<QueTodokedeJissekiModel> list = service.GetTodokedeJissekiMaxList(new EF02SearchCondModel { TodokedeNendo = "2024" });
                // The expected order is 3, 2, 1. Each member filing of the group appears once, the
                // '101' filing is included, and the 2023 filing is left out.
                Assert.Equal(new long?[] { 3, 2, 1 }, list.Select(m => m.TorokuSeq));
            }
        }

        [Fact]
        public void StatusChange_WritesOnlyTheStatus_AndDelete_RemovesTheFilingWithItsRows_ButEntryLeavesASubmittedOne()
        {
            string cs = Setup();
            IList<TodokedeModel> entered = Entry(cs, "2024", NewFiling(cs, "2024"));
            // The sequence of the entered filing, used by every step below.
            long? seq = entered[0].TodokedeJissekiModel.TorokuSeq;

            using (var service = new TodokedeshoTorokuService(cs))
            {
                // The output (job 5) gives the filing the submission date that a change 2 → 3 asks for.
                TodokedeModel model = service.CreateTodokedeModelByTorokuSeq(seq);
                // The submission date has no time part, so it still compares equal after being
                // stored as text to the second. It is written first, in its own update.
                model.TodokedeJissekiModel.TeishutsuYmd = new System.DateTime(2024, 6, 28);
                service.UpdateTodokedeJisseiki(model.TodokedeJissekiModel);
                // MenuViewModel.ChangeTodokedeStatus: 2 → 3 (submitted), read again and written back.
                model = service.CreateTodokedeModelByTorokuSeq(seq);
                // Read again, the status must still be "2", so the date update did not change it.
                Assert.Equal("2", model.TodokedeJissekiModel.Status);
                model.TodokedeJissekiModel.Status = "3";
                service.UpdateTodokedeJisseiki(model.TodokedeJissekiModel);
            }
            TodokedeModel submitted = Read(cs, seq);
            // Status and submission date both read back as written.
            Assert.Equal(new object[] { "3", new System.DateTime(2024, 6, 28) }, new object[] { submitted.TodokedeJissekiModel.Status, submitted.TodokedeJissekiModel.TeishutsuYmd });
            Assert.Single(submitted.TodokedeJissekiYotoModelList);

            // A submitted filing opened in SuryoReport (a clone, as EditTodokede makes) is not written again by an entry.
            var again = (TodokedeModel)submitted.Clone();
            again.TodokedeJissekiJigyoshoModelList[0].SeizojigyoshoName = "鹿島工場";
            Entry(cs, "2024", again);
            // The year still holds one filing, with the same sequence as before.
            Assert.Equal(seq, Assert.Single(List(cs, "2024")).TorokuSeq);
            // The stored site name is still the original one, so the entry did not write the
            // edited clone.
            Assert.Equal("川崎工場", Read(cs, seq).TodokedeJissekiJigyoshoModelList[0].SeizojigyoshoName);
            // A new filing that finds the submitted one is passed by; the filings before it in the same entry are still entered.
            Assert.Equal(2, Entry(cs, "2025", NewFiling(cs, "2025"), NewFiling(cs, "2024")).Count);
            // Only the 2025 filing is listed for its year. Its sequence is deleted below together
            // with the submitted one.
            long? next = Assert.Single(List(cs, "2025")).TorokuSeq;

            // MenuViewModel.DeleteTodokede (after the 3/6 check): the filing and every child row go.
            using (var service = new TodokedeshoTorokuService(cs))
                service.DeleteTodokedeJisseikiList(new List<long?> { seq, next });
            // With both sequences deleted, 2024 lists nothing.
            Assert.Empty(List(cs, "2024"));
            using (var conn = new OleDbConnection(cs))
            {
                conn.Open();
                // Each child table name is "TblTodokedeJisseki" plus a suffix. All five tables
                // must be empty after the deletion.
                foreach (string table in new[] { "Jigyosho", "Todofuken", "KuniChiiki", "Yoto", "AttachFile" })
                    Assert.Empty(new DataAccessBase(conn).Select("select TorokuSeq from TblTodokedeJisseki" + table, null, typeof(long)));
            }
        }

        [Fact]
        public void DictionarySearch_MasterAndIndividual_ListsBoth_AndAGroupComesWithAllItsMembers()
        {
            // Setup's substance '200' is also in the dictionary, but it has a different CAS and is
            // not expected in the results.
            string cs = Setup();
            using (var conn = new OleDbConnection(cs))
            {
                conn.Open();
                // Two master rows share BussitsuCd '300' with GroupFlg '1'. Only renban 1 has the
                // CAS 95-47-6 that is searched for.
                const string master = "insert into TblMasterJisho (BussitsuCd, BussitsuRenban, BussitsuKbn, CasNo, MitiNo, BussitsuName, GroupFlg, TodokedeFuyoFlg, ErrFlg, KobetsuTodokede, UpdDate) values ";
                new DataAccessBase(conn).Update(master + "('300', 1, '1', '95-47-6', '3-3', 'o-キシレン', '1', '0', '0', '0', #2024/06/01#);"
                    + master + "('300', 2, '1', '108-38-3', '3-3', 'm-キシレン', '1', '0', '0', '0', #2024/06/01#);"
                    + "insert into TblKobetsuJisho (BussitsuCd, BussitsuRenban, BussitsuKbn, CasNo, BussitsuName, GroupFlg, KobetsuTodokede, UpdDate)"
                    + " values ('K01', 1, '1', '95-47-6', 'キシレン混合物', '0', '1', #2024/06/01#);", null);
            }
            // JishoSearchViewModel.SetMaster / SetKobetsu with every substance class ticked.
            IList<QueMasterJishoModel> masters;
            IList<QueKobetsuJishoModel> kobetsu;
            using (var service = new JishoSearchService(cs))
            {
                masters = service.GetMasterJishoList(new QueMasterJishoModel { CasNo = "95-47-6", BussitsuKbnIpFlg = "1", BussitsuKbnYusenFlg = "1", BussitsuKbnKanshiFlg = "1", BussitsuKbnNitokuFlg = "1" });
                // The individual-dictionary search is given only part of the CAS number, "95-47".
                kobetsu = service.GetKobetsuJishoList(new QueKobetsuJishoModel { CasNo = "95-47", BussitsuKbnIpFlg = "1", BussitsuKbnYusenFlg = "1", BussitsuKbnKanshiFlg = "1", BussitsuKbnNitokuFlg = "1" });
            }
            // Searching by member 1's CAS returns both members in renban order, so the group comes
            // back whole.
            Assert.Equal(new[] { "o-キシレン", "m-キシレン" }, masters.Select(m => m.BussitsuName));
            // The single individual row comes back with JishoKbn "2" and its own code K01.
            Assert.Equal(new[] { "2", "K01" }, new[] { Assert.Single(kobetsu).JishoKbn, kobetsu[0].BussitsuCd });
        }
    }
}
