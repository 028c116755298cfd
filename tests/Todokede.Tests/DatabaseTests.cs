using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using Common;
using Todokede.DAL;
using Todokede.Models;
using Xunit;

namespace Todokede.Tests
{
    /// <summary>The DAL of the program on databases made from the shipped schema, through the Jet stand-in.</summary>
    [Collection("Database")]
    public class DatabaseTests
    {
        // One row in every table the saved queries read (in the code tables, beside the shipped rows), written in Jet SQL
        // (#date# literals, delete * from).
        private const string Seed =
            "delete * from TblMenuKanri;" +
            "insert into TblTodokedeJisseki (TorokuSeq, TorokuNo, TorokuNoEdaNo, TorokuNoVerNo, ShinseiNo, ShinseiNoEdaNo," +
            " TodokedeNendo, TeishutsuYmd, JishoKbn, BussitsuCd, BussitsuRenban, BussitsuKbn, CasNo, MitiNo, Status," +
            " NendokeiSeizoSuryoIn, NitokuGanyuritsu, SeihinShuruiID, UpdDate)" +
            " values (1, 7, 3, 1, 5, 2, '2024', #2024/06/01#, '1', '100', 1, '1', '50-00-0', '2-482', '1', 1.5, 10, 1, #2024/06/01 10:00:00#);" +
            "insert into TblTodokedeJissekiJigyosho values (1, 1, 'Plant', '13', 'Tokyo', #2024/06/01#);" +
            "insert into TblTodokedeJissekiTodofuken values (1, 1, '13', 1.5, 1.5, #2024/06/01#);" +
            "insert into TblTodokedeJissekiKuniChiiki values (1, 1, 'CN', 2.5, 2.5, #2024/06/01#);" +
            "insert into TblTodokedeJissekiYoto values (1, 1, '101', 'a', 'use', '13', 1.0, 1.0, #2024/06/01#);" +
            "insert into TblTodokedeJissekiAttachFile values (1, 1, 'a.pdf', NULL, #2024/06/01#);" +
            "insert into TblMasterJisho values ('100', 1, '1', '50-00-0', '2-482', 'K1', 'Formaldehyde', '0', '0', '0', '0', NULL, #2024/06/01#);" +
            "insert into TblKobetsuJisho values ('900001', 1, '1', NULL, '2-482', NULL, 'Own', '0', '0', '0', '0', NULL, #2024/06/01#);" +
            "insert into TblJigyosha (JigyoshaCd, KaishaNameKanji, UpdDate) values ('JG1', 'Kaisha', #2024/06/01#);" +
            "insert into TblMenuKanri (ToolShiyoKahi, UpdDate) values ('1', #2024/06/01#);" +
            "insert into TblVerKanri values (1, '2', 5, 'JISHO', '2024.1', #2024/06/01#, '0');" +
            "insert into TblVerKanri values (2, '1', 5, 'TODOKEDE.EXE', '1.0.0', #2024/06/01#, '0');" +
            "insert into TblShuCd values ('9', 'Asia', #2024/06/01#);" +
            "insert into TblKuniChiikiCd values ('CN', 'China', '9', #2024/06/01#);" +
            "insert into TblYotoBunrui values ('9', 'Bunrui', #2024/06/01#);" +
            "insert into TblYoto values ('9', '901', 'Yoto', #2024/06/01#);" +
            "insert into TblYotoShosai values ('901', 'ａ', 'ｶﾞ詳細', #2024/06/01#);";

        private static readonly Dictionary<string, Func<OleDbConnection, object>> Reads = new Dictionary<string, Func<OleDbConnection, object>>
        {
            ["QueTodokedeJisseki"] = c => new QueTodokedeJissekiDataAccess(c).SelectAll(),
            ["QueTodokedeJissekiJigyosho"] = c => new QueTodokedeJissekiJigyoshoDataAccess(c).SelectAll(),
            ["QueTodokedeJissekiKuniChiiki"] = c => new QueTodokedeJissekiKuniChiikiDataAccess(c).SelectAll(),
            ["QueTodokedeJissekiAttachFile"] = c => new QueTodokedeJissekiAttachFileDataAccess(c).SelectAll(),
            ["QueMasterJisho"] = c => new QueMasterJishoDataAccess(c).CheckMasterJishoBussitsuCd("100"),
            ["QueKobetsuJisho"] = c => new QueKobetsuJishoDataAccess(c).CheckKobetsuJishoBussitsuCd("900001"),
            ["QueMasterJishoGroup"] = c => new QueMasterJishoGroupDataAccess(c).SelectByCNT(1),
            ["QueKobetsuJishoGroup"] = c => new QueKobetsuJishoGroupDataAccess(c).SelectAll(),
            ["QueBussitsuCdMax"] = c => new QueBussitsuCdMaxDataAccess(c).GetKobetsuJishoBussitsuCdMax(),
            ["QueJigyosha"] = c => new QueJigyoshaMasterDataAccess(c).SelectCurrent(),
            ["QueMenuKanri"] = c => new QueMenuKanriDataAccess(c).Select(),
            ["QueVerKanriNewest"] = c => new QueVerKanriNewestDataAccess(c).SelectTodokedeExe(),
            ["QueKuniChiikiCd"] = c => new QueKuniChiikiCdDataAccess(c).Select(),
            ["QueShuKuniChiikiSelect"] = c => new QueShuKuniChiikiSelectDataAccess(c).SelectQueTodofukenCdModelByKuniChiikiCd("CN"),
            ["QueTodofukenCd"] = c => new QueTodofukenCdDataAccess(c).Select(),
            ["QueTodofukenChiikiSelect"] = c => new QueTodofukenChiikiSelectDataAccess(c).SelectList(),
            ["QueYoto"] = c => new QueYotoDataAccess(c).Select(),
            ["QueYotoShosai"] = c => new QueYotoShosaiDataAccess(c).Select(),
            ["QueYotoSelect"] = c => new QueYotoSelectDataAccess(c).SelectList(),
            ["QueYotoShosaiSelect"] = c => new QueYotoShosaiSelectDataAccess(c).SelectList(),
            // Saved queries whose DAL classes are still to come: read into their models as the DAL base reads.
            ["QueTodokedeJissekiMax"] = c => new DataAccessBase(c).Select("select * from QueTodokedeJissekiMax", null, typeof(QueTodokedeJissekiModel)),
            ["QueTodokedeJissekiTorokuNoMax"] = c => new DataAccessBase(c).Select("select * from QueTodokedeJissekiTorokuNoMax", null, typeof(QueTodokedeJissekiTorokuNoMaxModel)),
            ["QueTodokedeJissekiTorokuEdaNoMax"] = c => new DataAccessBase(c).Select("select * from QueTodokedeJissekiTorokuEdaNoMax", null, typeof(QueTodokedeJissekiTorokuEdaNoMaxModel)),
            ["QueTodokedeJissekiShinseiNoMax"] = c => new DataAccessBase(c).Select("select * from QueTodokedeJissekiShinseiNoMax", null, typeof(QueTodokedeJissekiShinseiNoMaxModel)),
            ["QueTodokedeJissekiShinseiEdaNoMax"] = c => new DataAccessBase(c).Select("select * from QueTodokedeJissekiShinseiEdaNoMax", null, typeof(QueTodokedeJissekiShinseiEdaNoMaxModel)),
            ["QueTodokedeJissekiTodofuken"] = c => new DataAccessBase(c).Select("select * from QueTodokedeJissekiTodofuken", null, typeof(QueTodokedeJissekiTodofukenModel)),
            ["QueTodokedeJissekiYoto"] = c => new DataAccessBase(c).Select("select * from QueTodokedeJissekiYoto", null, typeof(QueTodokedeJissekiYotoModel)),
            ["QueVerKanri"] = c => new DataAccessBase(c).Select("select * from QueVerKanri", null, typeof(QueVerKanriModel)),
            ["QueVerKanriMax"] = c => new DataAccessBase(c).Select("select * from QueVerKanriMax", null, typeof(QueVerKanriMaxModel)),
        };

        public static IEnumerable<object[]> SavedQueries()
        {
            foreach (string view in Reads.Keys) yield return new object[] { view };
        }

        private static OleDbConnection Open(string connectString)
        {
            var conn = new OleDbConnection(connectString);
            conn.Open();
            return conn;
        }

        [Theory]
        [MemberData(nameof(SavedQueries))]
        public void SavedQuery_ReadsIntoItsModel(string view)
        {
            using (OleDbConnection conn = Open(TestDb.Create()))
            {
                new DataAccessBase(conn).Update(Seed, null);
                object result = Reads[view](conn);
                Assert.True(result is ICollection list ? list.Count > 0 : result != null, view + " gave no row");
            }
        }

        [Fact]
        public void SeihinShurui_ReadsFromItsOwnDatabase()
        {
            TestDb.Create();
            using (OleDbConnection conn = Open(ConnectStringHelp.GetConnectStringSeihinShurui()))
            {
                new DataAccessBase(conn).Update("insert into TblSeihinShurui values ('K1', 1, '1', 'Seihin');", null);
                Assert.Equal(1, new QueSeihinShuruiDataAccess(conn).SelectCurrent().SeihinShuruiID);
            }
        }

        [Fact]
        public void TextCodes_AreNarrowedAndComparedWithoutCase()
        {
            using (OleDbConnection conn = Open(TestDb.Create()))
            {
                new DataAccessBase(conn).Update(Seed, null);
                QueYotoShosaiSelectModel row = new QueYotoShosaiSelectDataAccess(conn).SelectList().Single(r => r.YotoCd == "901");
                Assert.Equal("a", row.YotoShosaiCd);
                Assert.Equal("ｶﾞ詳細", row.YotoShosaiName);
                Assert.NotNull(new QueKuniChiikiCdDataAccess(conn).SelectQueKuniChiikiCdModelByKuniChiikiCd("cn"));
            }
        }

        [Fact]
        public void Entry_InATransaction_IsReadBackAfterCommit_AndLostWithoutIt()
        {
            string connectString = TestDb.Create();
            var model = new QueJigyoshaModel { JigyoshaCd = "JG1", KaishaNameKanji = "Kaisha", UpdDate = new DateTime(2024, 6, 1) };
            using (OleDbConnection conn = Open(connectString))
            using (OleDbConnection other = Open(connectString))
            {
                using (OleDbTransaction trans = conn.BeginTransaction())
                {
                    new TblJigyoshaMasterDataAccess(conn, trans).Insert(model);
                    // Another connection reads while the write transaction is open (TodokedeshoTorokuService.4.cs:258).
                    Assert.Null(new QueJigyoshaMasterDataAccess(other).SelectCurrent());
                    trans.Commit();
                }
                QueJigyoshaModel read = new QueJigyoshaMasterDataAccess(other).SelectQueJigyoshaByJigyoshaCd("JG1");
                Assert.Equal("Kaisha", read.KaishaNameKanji);
                Assert.Equal(DateTime.Today, read.UpdDate);

                using (OleDbTransaction trans = conn.BeginTransaction())
                {
                    model.JigyoshaCd = "JG2";
                    new TblJigyoshaMasterDataAccess(conn, trans).Insert(model);
                }
                Assert.Null(new QueJigyoshaMasterDataAccess(other).SelectQueJigyoshaByJigyoshaCd("JG2"));
            }
        }

        [Fact]
        public void StatusUpdate_BindsARepeatedMarkerOnce()
        {
            // MakeUpdateSql names @BussitsuCd twice and @BussitsuRenban once, with two values: Jet binds by
            // distinct name. Rows: serial 2 individually filed, serial 5 filed as a whole, serial 3 individually.
            using (OleDbConnection conn = Open(TestDb.Create()))
            {
                var dal = new TblTodokedeJissekiDataAccess(conn);
                const string insert = "insert into TblTodokedeJisseki (TorokuSeq, JishoKbn, BussitsuCd, BussitsuRenban, KobetsuTodokede, Status) values ";
                dal.Update(insert + "(1, '2', '200', 2, '1', '1');" + insert + "(2, '2', '200', 5, '0', '1');" + insert + "(3, '2', '200', 3, '1', '1');", null);

                Assert.Equal(2, dal.UpdateStatus(new QueKobetsuJishoModel { BussitsuCd = "200", BussitsuRenban = 2 }));
                ArrayList third = new QueTodokedeJissekiDataAccess(conn).SelectQueTodokedeJissekiByTorokuSeq(3);
                Assert.Equal("1", ((QueTodokedeJissekiModel)third[0]).Status);
            }
        }

        [Fact]
        public void Numbering_GivesZeroOnAnEmptyTable_ThenTheHighestSeq()
        {
            // SuryoReportService.cs:371: GetSequence("TblTodokedeJisseki", "TorokuSeq") + 1 numbers a new filing.
            using (OleDbConnection conn = Open(TestDb.Create()))
            {
                var dal = new TblTodokedeJissekiDataAccess(conn);
                Assert.Equal(0, dal.GetSequence("TblTodokedeJisseki", "TorokuSeq"));
                dal.Update("insert into TblTodokedeJisseki (TorokuSeq) values (41);", null);
                Assert.Equal(41, dal.GetSequence("TblTodokedeJisseki", "TorokuSeq"));
            }
        }
    }
}
