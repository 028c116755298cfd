using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using Common;
using Todokede.DAL;
using Todokede.Models;
using Todokede.Service;
using Todokede.ViewModels;
using Xunit;

namespace Todokede.Tests
{
    /// <summary>The business settings, the numbering and version look-ups and the query step of the optimisation.</summary>
    [Collection("Database")]
    public class CorebServiceTests
    {
        private const string Filing =
            "insert into TblTodokedeJisseki (TorokuSeq, TorokuNo, TorokuNoEdaNo, TorokuNoVerNo, TodokedeNendo, JishoKbn, BussitsuCd, BussitsuRenban, BussitsuKbn, Status) values ";

        private static OleDbConnection Open(string connectString)
        {
            var conn = new OleDbConnection(connectString);
            conn.Open();
            return conn;
        }

        [Fact]
        public void NextNumbers_AreTheYearsHighestRegistrationNumbers()
        {
            using (OleDbConnection conn = Open(TestDb.Create()))
            {
                new DataAccessBase(conn).Update(Filing + "(1, 7, 3, 1, '2024', '1', '100', 1, '1', '2');"
                    + Filing + "(2, 9, 4, 1, '2024', '1', '101', 1, '1', '2');"
                    + Filing + "(3, 20, 30, 1, '2023', '1', '102', 1, '1', '2');", null);

                ArrayList toroku = new QueTodokedeJissekiTorokuNoMaxDataAccess(conn).SelectByTodokedeNendo("2024");
                ArrayList eda = new QueTodokedeJissekiTorokuEdaNoMaxDataAccess(conn).SelectByTodokedeNendo("2024");
                Assert.Equal(9L, ((QueTodokedeJissekiTorokuNoMaxModel)toroku[0]).TorokuNo_Max);
                Assert.Equal(4, ((QueTodokedeJissekiTorokuEdaNoMaxModel)eda[0]).TorokuEdaNo_Max);
                // A year without filings has no row: the caller starts at 1.
                Assert.Empty(new QueTodokedeJissekiTorokuNoMaxDataAccess(conn).SelectByTodokedeNendo("2025"));
            }
        }

        [Fact]
        public void ExistingFiling_IsFoundBySubstanceInTheYear_AtItsLatestVersion()
        {
            using (OleDbConnection conn = Open(TestDb.Create()))
            {
                new DataAccessBase(conn).Update(Filing + "(1, 7, 3, 1, '2024', '1', '100', 1, '1', '3');"
                    + Filing + "(2, 7, 3, 2, '2024', '1', '100', 1, '1', '2');", null);
                var dal = new QueTodokedeJissekiMaxDataAccess(conn);
                var cond = new QueTodokedeJissekiModel { TodokedeNendo = "2024", BussitsuKbn = "1", JishoKbn = "1", BussitsuCd = "100", BussitsuRenban = 1 };

                Assert.Equal(2L, dal.SelectByQueTodokedeJissekiModel(cond).TorokuSeq);
                cond.BussitsuRenban = 2;
                Assert.Null(dal.SelectByQueTodokedeJissekiModel(cond));
                // The older version is not in the latest-version query.
                Assert.Null(dal.SelectQueTodokedeJissekiMaxListByHenkomaeSeq(new QueTodokedeJissekiModel { HenkomaeTorokuSeq = 1 }));
            }
        }

        [Fact]
        public void Versions_OfTheDictionaryAndOfTheProgram_AreReadApart()
        {
            using (OleDbConnection conn = Open(TestDb.Create()))
            {
                new DataAccessBase(conn).Update("insert into TblVerKanri values (5, '2', 5, 'JISHO', 'Ver.01.00.00.02', #2024/06/01#, '0');"
                    + "insert into TblVerKanri values (2, '1', 6, 'TODOKEDE.EXE', 'Ver.01.00.00.01', #2024/06/01#, '0');"
                    + "insert into TblVerKanri values (3, '4', 6, 'CONFIG.XML', 'Ver.01.00.00.01', #2024/06/01#, '0');"
                    + "insert into TblVerKanri values (4, '2', 7, 'JISHO', 'Ver.01.00.00.03', #2024/06/01#, '1');", null);
                var dal = new QueVerKanriMaxDataAccess(conn);

                Assert.Equal("Ver.01.00.00.02", Assert.Single(dal.SelectJisho()).KoshinTaishoVerMax);
                Assert.Equal(6, Assert.Single(dal.SelectNotJisho()).KanriIDMax);
                // The failed dictionary update is what JishoMaintenanceService removes.
                Assert.Equal(4L, ((QueVerKanriModel)Assert.Single(new QueVerKanriDataAccess(conn).SelectByKoshinTaishoKbnAndErrFlg("2", "1"))).VerKanriSeq);
            }
        }

        [Fact]
        public void Output_OfFilingsWithoutDefects_ReadsEachFilingWhole()
        {
            string connectString = TestDb.Create();
            using (OleDbConnection conn = Open(connectString))
            {
                new DataAccessBase(conn).Update(Filing + "(1, 7, 3, 1, '2024', '1', '100', 1, '1', '2');"
                    + Filing + "(2, 8, 4, 1, '2024', '1', '101', 1, '1', '2');"
                    + "insert into TblTodokedeJissekiJigyosho values (2, 1, 'Plant', '13', 'Tokyo', #2024/06/01#);", null);
            }
            using (var service = new ChohyoOutPutService(connectString))
            using (var toroku = new TodokedeshoTorokuService(connectString))
            {
                IList<QueTodokedeJissekiModel> selected = service.Select(new CF05SearchCondModel { TodokedeNendo = "2024" });
                Assert.True(service.CheckTodokedeshoSakuseiKaFuka(new OwnerVm(), "1", selected, toroku, out IList<TodokedeModel> todokedeList));
                Assert.Equal(2, todokedeList.Count);
                Assert.Equal("Plant", Assert.Single(todokedeList[1].TodokedeJissekiJigyoshoModelList).SeizojigyoshoName);
            }
        }

        [Fact]
        public void EarlierFilingSearch_GivesAGroupsFilingsOnce_WithinTheYear()
        {
            string connectString = TestDb.Create();
            using (OleDbConnection conn = Open(connectString))
            {
                new DataAccessBase(conn).Update("insert into TblMasterJisho (BussitsuCd, BussitsuRenban, BussitsuKbn, GroupFlg) values ('100', 1, '1', '1');"
                    + "insert into TblMasterJisho (BussitsuCd, BussitsuRenban, BussitsuKbn, GroupFlg) values ('100', 2, '1', '1');"
                    + Filing + "(1, 7, 3, 1, '2024', '1', '101', 1, '1', '2');"
                    + Filing + "(2, 8, 4, 1, '2024', '1', '100', 2, '1', '2');"
                    + Filing + "(3, 9, 5, 1, '2024', '1', '100', 1, '1', '2');"
                    + Filing + "(4, 2, 1, 1, '2023', '1', '100', 1, '1', '3');", null);
            }
            using (var service = new TodokedeshoDtSearchService(connectString))
            {
                IList<QueTodokedeJissekiModel> list = service.GetTodokedeJissekiMaxList(new EF02SearchCondModel { TodokedeNendo = "2024" });
                Assert.Equal(new long?[] { 3, 2, 1 }, list.Select(m => m.TorokuSeq));
            }
        }

        private class OwnerVm : IViewModel { }

        [Fact]
        public void KobetsuJishoShosai_NewEntryIsNumbered_AndAnEditReplacesTheRow()
        {
            string connectString = TestDb.Create();
            var entry = new QueKobetsuJishoModel { BussitsuKbn = "1", BussitsuName = "（薬局方）自社物質", KokaiFlg = "1", GroupFlg = "0", KobetsuTodokede = "1" };
            using (var service = new JishoShosaiService(connectString))
            {
                Assert.True(service.InsertKobetsuJisho(new OwnerVm(), entry, null));
                Assert.Equal("1", entry.BussitsuCd);
                Assert.Equal(1L, entry.BussitsuRenban);

                // The detail screen edits a clone and passes the row as it was; the same name no longer clashes.
                var before = (QueKobetsuJishoModel)entry.Clone();
                entry.CasNo = "50-00-0";
                Assert.True(service.InsertKobetsuJisho(new OwnerVm(), entry, before));
            }
            using (OleDbConnection conn = Open(connectString))
            {
                var row = (QueKobetsuJishoModel)Assert.Single(new QueKobetsuJishoDataAccess(conn).CheckKobetsuJishoBussitsuCd("1"));
                Assert.Equal("50-00-0", row.CasNo);
            }
        }
    }
}
