/*
 * Drives the dictionary-maintenance services JishohoshuService and JishoShosaiService against
 * fresh test databases. Rows go in either through the services or as raw TblMasterJisho inserts
 * via DataAccessBase. Results are compared as pipe-joined strings built by Row, so one string
 * check covers codes, numbers, name and the three flags. The tests cover copying master entries,
 * automatic numbering and its refusals, a round trip between two databases through Cr03 and
 * GetInput, import error rows with the CR19 error list, and deleting one member of a code group.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;
using Common;
using Todokede.CsvFile;
using Todokede.CSVXML;
using Todokede.Models;
using Todokede.Service;
using Xunit;

namespace Todokede.Tests
{
    /// <summary>
    /// Dictionary maintenance (job 14): JishoHoshuViewModel / JishoShosaiViewModel go into these services; the
    /// view models' own steps (list copy, file dialogs, messages) touch WPF and are repeated here in a line or two.
    /// </summary>
    [Collection("Database")]
    public class DictionaryTests
    {
        /// <summary>
        /// Prefix for a raw TblMasterJisho row. Tests append the value tuple and send several
        /// statements in one Update call.
        /// </summary>
        private const string Master = "insert into TblMasterJisho values ";

        /// <summary>
        /// xUnit makes a new instance per test, so this runs before each test. The Shift_JIS (sjis)
        /// import and export files need the code-page provider.
        /// </summary>
        public DictionaryTests()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        /// <summary>
        /// KokaiFlg is always "1" and KobetsuTodokede defaults to "1". GroupFlg is left unset, so
        /// any GroupFlg in the expected rows is what the service stored.
        /// </summary>
        private static QueKobetsuJishoModel Entry(string cd, long? renban, string kbn, string cas, string miti, string kanri, string name, string todokede = "1")
        {
            return new QueKobetsuJishoModel
            {
                BussitsuCd = cd, BussitsuRenban = renban, BussitsuKbn = kbn, CasNo = cas, MitiNo = miti,
                BussitsuKanriNo = kanri, BussitsuName = name, KokaiFlg = "1", KobetsuTodokede = todokede
            };
        }

        /// <summary>
        /// Null values become empty fields, as in "50-78-2|||". Whole entries, flags included, can
        /// then be compared as plain strings.
        /// </summary>
        private static string Row(QueKobetsuJishoModel m)
        {
            return string.Join("|", m.BussitsuCd, m.BussitsuRenban, m.BussitsuKbn, m.CasNo, m.MitiNo, m.BussitsuKanriNo,
                m.BussitsuName, m.GroupFlg, m.KokaiFlg, m.KobetsuTodokede);
        }

        /// <summary>
        /// An empty filter model returns the whole individual dictionary. The service is opened and
        /// disposed here, so each call reads what is committed.
        /// </summary>
        private static List<string> Kobetsu(string connectString)
        {
            using (var service = new JishohoshuService(connectString))
            {
                return service.GetKobetsuJishoList(new QueKobetsuJishoModel()).Select(Row).ToList();
            }
        }

        [Fact]
        public void CopiedMasterEntry_IsRegisteredInTheIndividualDictionary()
        {
            string connectString = TestDb.Create();
            using (var conn = new OleDbConnection(connectString))
            {
                conn.Open();
                new DataAccessBase(conn).Update(
                    Master + "('3001', 1, '1', '50-78-2', NULL, NULL, '（薬局方）アスピリン', '1', '0', '0', '1', NULL, #2024/06/01#);" +
                    Master + "('3001', 2, '1', '50-78-2', NULL, NULL, '（薬局方）アセチルサリチル酸', '1', '0', '0', '1', NULL, #2024/06/01#);" +
                    Master + "('3002', 1, '1', '7440-02-0', NULL, NULL, '（薬局方）ニッケル', '0', '0', '0', '1', NULL, #2024/06/01#);", null);
            }

            using (var service = new JishohoshuService(connectString))
            using (var shosai = new JishoShosaiService(connectString))
            {
                // Two master rows share CAS 50-78-2 under code 3001, so the CAS filter finds both.
                IList<QueMasterJishoModel> found = service.GetMasterJishoList(new QueMasterJishoModel { CasNo = "50-78-2" });
                Assert.Equal(2, found.Count);

                // CopyJisho: the next code, serial 1; the detail dialog (update mode) registers the copy.
                QueMasterJishoModel m = found[0];
                // The copy's code is the largest substance code plus one, which the expected row
                // below shows as 1 on an empty individual dictionary. A null result from
                // InsertKobetsuJisho means the entry was registered; a message string means it was
                // refused.
                QueKobetsuJishoModel copy = Entry((service.GetBussitsuCdMax() + 1).ToString(), 1, m.BussitsuKbn, m.CasNo, m.MitiNo, m.BussitsuKanriNo, m.BussitsuName);
                Assert.Null(shosai.InsertKobetsuJisho(copy, (QueKobetsuJishoModel)copy.Clone()));

                // A lone master entry copied unchanged is already in the master dictionary.
                m = service.GetMasterJishoList(new QueMasterJishoModel { CasNo = "7440-02-0" })[0];
                copy = Entry("2", 1, m.BussitsuKbn, m.CasNo, m.MitiNo, m.BussitsuKanriNo, m.BussitsuName);
                // Nickel is the only master entry under code 3002 and is copied unchanged, so the
                // insert returns E0400016 with マスタ.
                Assert.Equal(Message.Msg.Instance().GetMsg("E0400016", "マスタ"), shosai.InsertKobetsuJisho(copy, (QueKobetsuJishoModel)copy.Clone()));

                // The copy reads back as code 1, serial 1, GroupFlg 0 with both flags 1. The
                // second master name under code 3001 was not carried along.
                Assert.Equal(new[] { "1|1|1|50-78-2|||（薬局方）アスピリン|0|1|1" },
                    service.GetKobetsuJishoList(new QueKobetsuJishoModel { CasNo = "50-78-2" }).Select(Row));
            }
        }

        [Fact]
        public void CreatedEntry_GetsTheNextSubstanceCode()
        {
            string connectString = TestDb.Create();
            using (var service = new JishohoshuService(connectString))
            {
                // An empty result means every entry in the list was inserted. Codes 9 and 10 are
                // seeded so that numbering has to compare them as numbers.
                Assert.Empty(service.InsertKobetsuJishoList(new List<QueKobetsuJishoModel>
                {
                    Entry("9", 1, "1", "50-00-0", null, null, "（薬局方）ホルマリン"),
                    Entry("10", 1, "1", "64-17-5", null, null, "（薬局方）エタノール"),
                }));
            }

            using (var shosai = new JishoShosaiService(connectString))
            {
                // New, not grouped, code and serial left empty: numbered from QueBussitsuCdMax (numeric, not text order).
                QueKobetsuJishoModel created = Entry(null, null, "1", null, null, null, "（未公示新規　処理番号ＸＸＸ１２３４）新規物質");
                // The largest code is 10 as a number but "9" in text order, so "11" here shows
                // numeric ordering. The assigned code and serial are written back into the model
                // that was passed in.
                Assert.Null(shosai.InsertKobetsuJisho(created, null));
                Assert.Equal("11", created.BussitsuCd);
                Assert.Equal(1L, created.BussitsuRenban);

                // An unpublished-new substance with a gazette number is not a registration pattern.
                QueKobetsuJishoModel wrong = Entry(null, null, "1", null, "2-482", null, "（未公示新規　処理番号ＸＸＸ５６７８）別物質");
                // The same unpublished-new name pattern with gazette number 2-482 added is refused
                // with E0400011 instead of being inserted.
                Assert.Equal(Message.Msg.Instance().GetMsg("E0400011"), shosai.InsertKobetsuJisho(wrong, null));

                // The gazette name with the firm's CAS number, once: the same single entry again is refused.
                using (var conn = new OleDbConnection(connectString))
                {
                    conn.Open();
                    new DataAccessBase(conn).Update(Master + "('3003', 1, '1', NULL, '2-482', NULL, 'ホルムアルデヒド', '0', '0', '0', '1', NULL, #2024/06/01#);", null);
                }
                // ChangeMitiNo: the gazette name of the number typed in the dialog.
                Assert.Equal("ホルムアルデヒド", shosai.GetMasterJisho(new QueMasterJishoModel { MitiNo = "2-482", BussitsuKbn = "1" })[0].BussitsuName);
                // The first entry for gazette number 2-482 with CAS 50-00-0 succeeds. The
                // identical entry that follows returns E0400016 with 個別.
                Assert.Null(shosai.InsertKobetsuJisho(Entry(null, null, "1", "50-00-0", "2-482", null, "ホルムアルデヒド"), null));
                Assert.Equal(Message.Msg.Instance().GetMsg("E0400016", "個別"),
                    shosai.InsertKobetsuJisho(Entry(null, null, "1", "50-00-0", "2-482", null, "ホルムアルデヒド"), null));
            }
            // Four rows remain: the two seeded entries, the numbered new substance and the one
            // gazette-number entry. The refused inserts added nothing.
            Assert.Equal(4, Kobetsu(connectString).Count);
        }

        [Fact]
        public void ExportThenImport_GivesTheSameEntries()
        {
            string connectString = TestDb.Create();
            using (var service = new JishohoshuService(connectString))
            {
                // Code 20 gets two serials, forming a group; code 21 is a single entry.
                Assert.Empty(service.InsertKobetsuJishoList(new List<QueKobetsuJishoModel>
                {
                    Entry("20", 1, "1", "7440-02-0", null, null, "（薬局方）ニッケル", "0"),
                    Entry("20", 2, "1", "7440-02-0", null, null, "（薬局方）酸化ニッケル", "0"),
                    Entry("21", 1, "1", null, null, null, "（薬局方）新規物質"),
                }));
            }
            List<string> before = Kobetsu(connectString);
            // The second serial under code 20 reads back with GroupFlg 1, which the service set
            // since Entry leaves it unset. It keeps KobetsuTodokede 0.
            Assert.Contains("20|2|1|7440-02-0|||（薬局方）酸化ニッケル|1|1|0", before);

            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
            using (var service = new JishohoshuService(connectString))
            {
                // Cr03 writes the full list in the file format that GetInput reads back.
                Cr03.DoOutPut(file, service.GetKobetsuJishoList(new QueKobetsuJishoModel()));
            }

            // Another installation reads the file and registers its rows.
            string other = TestDb.Create();
            using (var service = new JishohoshuService(other))
            {
                // GetInput parses the file into error-carrying models. A null ErrorStr1 on every
                // row means nothing was flagged, so all rows can be inserted.
                List<ErrorQueKobetsuJishoModel> read = service.GetInput(new Owner(), file);
                Assert.All(read, r => Assert.Null(r.ErrorStr1));
                Assert.Empty(service.InsertKobetsuJishoList(read.Cast<QueKobetsuJishoModel>().ToList()));
            }
            // The second database must hold exactly the same rows as the first, codes and flags
            // included.
            Assert.Equal(before, Kobetsu(other));
        }

        [Fact]
        public void ImportFile_WithBadCasOrNoName_IsRefusedWithItsErrorRows()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "in.csv");
            // A header line and three data lines: one valid, one whose CAS middle group has a
            // single digit, and one with no gazette name.
            File.WriteAllLines(file, new[]
            {
                "H|物質コード|物質連番|物質区分|CAS番号|官報整理番号|物質管理番号|官報公示名称|公開|個別届出",
                "D|||1|50-00-0|||（薬局方）ホルマリン|○|1",
                "D|||1|50-0-0|||（薬局方）エタノール|○|1",
                "D|||1|64-17-5||||○|1",
            }, Encoding.GetEncoding("sjis"));

            string connectString = TestDb.Create();
            List<ErrorQueKobetsuJishoModel> read;
            using (var service = new JishohoshuService(connectString))
                read = service.GetInput(new Owner(), file);
            Assert.Null(read[0].ErrorStr1);
            // The 50-0-0 row fails the format check (形式エラー). The nameless row fails the
            // registration pattern (登録パターンエラー).
            Assert.Contains("形式エラー", read[1].ErrorStr1);
            Assert.Contains("登録パターンエラー", read[2].ErrorStr1);

            // The error list CR19: each data field follows its own error mark.
            string errors = Path.Combine(dir, "err.csv");
            CR19.DoOutPutError(errors, read);
            // Skip(1) drops the error list's header line; fields are '|'-separated.
            string[][] rows = File.ReadAllLines(errors, Encoding.GetEncoding("sjis")).Skip(1).Select(l => l.Split('|')).ToArray();
            Assert.Equal(new[] { "", "*", "*" }, rows.Select(r => r[7]));   // エラーCAS番号 (a pattern error marks the four)
            Assert.Equal(new[] { "", "", "*" }, rows.Select(r => r[13]));  // エラー官報公示名称
            // Column 8 keeps the CAS value as read, so the error list shows the rejected input
            // next to its mark.
            Assert.Equal("50-0-0", rows[1][8]);

            // The row without errors registers; a blank code is numbered.
            using (var service = new JishohoshuService(connectString))
            {
                // Only the valid row is passed. Its blank code and serial are numbered 1 and 1,
                // since the dictionary is empty.
                Assert.Empty(service.InsertKobetsuJishoList(new List<QueKobetsuJishoModel> { read[0] }));
            }
            Assert.Equal(new[] { "1|1|1|50-00-0|||（薬局方）ホルマリン|0|1|1" }, Kobetsu(connectString));
        }

        [Fact]
        public void ImportFile_NewSubstancesWithDifferentIndividualNotices_AreNoError()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
            File.WriteAllLines(file, new[]
            {
                "H|物質コード|物質連番|物質区分|CAS番号|官報整理番号|物質管理番号|官報公示名称|公開|個別届出",
                "D|||1|50-00-0|||（薬局方）ホルマリン|○|1",
                "D|||1|64-17-5|||（薬局方）エタノール|○|0",
            }, Encoding.GetEncoding("sjis"));
            // Two uncoded new substances with KobetsuTodokede 1 and 0 are separate entries, so the
            // differing values raise no error.
            using (var service = new JishohoshuService(TestDb.Create()))
                Assert.All(service.GetInput(new Owner(), file), r => Assert.Null(r.ErrorStr1));
        }

        [Fact]
        public void Delete_RemovesOnlyTheSelected_AndALoneGroupMemberStandsAlone()
        {
            string connectString = TestDb.Create();
            using (var service = new JishohoshuService(connectString))
            {
                Assert.Empty(service.InsertKobetsuJishoList(new List<QueKobetsuJishoModel>
                {
                    Entry("30", 1, "1", "7440-02-0", null, null, "（薬局方）ニッケル", "0"),
                    Entry("30", 2, "1", "7440-02-0", null, null, "（薬局方）酸化ニッケル", "0"),
                    Entry("31", 1, "1", "64-17-5", null, null, "（薬局方）エタノール"),
                }));

                IList<QueKobetsuJishoModel> shown = service.GetKobetsuJishoList(new QueKobetsuJishoModel());
                // Only code 30 serial 2 is deleted, picked from the list as the screen would show
                // it.
                service.DeleteKobetsuJishoList(shown.Where(m => m.BussitsuCd == "30" && m.BussitsuRenban == 2).ToList());
            }
            // Code 30 serial 1 is left alone in its group. It now reads back with GroupFlg 0 and
            // KobetsuTodokede 1, although it was inserted with 0. Code 31 is untouched.
            Assert.Equal(new[]
            {
                "30|1|1|7440-02-0|||（薬局方）ニッケル|0|1|1",
                "31|1|1|64-17-5|||（薬局方）エタノール|0|1|1",
            }, Kobetsu(connectString));
        }
    }
}
