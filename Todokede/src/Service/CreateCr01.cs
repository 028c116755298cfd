/*
 * Writes chemical-substance notification records to a Shift_JIS comma-separated file. Each record
 * produces a header row and then a data row. Both rows start with common columns whose layout
 * depends on the form code in YoshikiKbn. Repeating groups follow, and each group starts with a
 * count and has one block of fields per non-empty entry. Every data builder has a header twin that
 * uses the same branches and the same null tests, so a record's two rows always have equal field
 * counts. An IOException is shown in a dialog and is not rethrown.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Todokede.Const;
using Todokede.CSVXML;

namespace Todokede.Service {
    public class CreateCr01 {
        public CreateCr01() {
        }

        /// <summary>
        /// Overwrites filePath with two lines per record, written in list order. An empty list
        /// leaves an empty file.
        /// </summary>
        public void CreateList(string filePath, List<CR01> cr01List) {
            try {
                // Passing false truncates an existing file rather than appending to it.
                using (StreamWriter writer = new StreamWriter(filePath, false, Encoding.GetEncoding("Shift_JIS"))) {
                    foreach (CR01 cr01 in cr01List) {
                        // The header is rebuilt for every record because its width depends on the
                        // form and on how many non-empty entries each group holds. Each data row
                        // is read against the line directly above it.
                        writer.WriteLine(CreateCR01HeaderRow(cr01));
                        writer.Flush();

                        StringBuilder sb = new StringBuilder();
                        sb.Append(CreateCR01Comman(cr01));
                        // Form "11" carries only the three-field usage group. Every other value
                        // carries four groups in a fixed order: plants, prefectures, countries or
                        // regions, and usages. CreateCR01HeaderRow branches the same way and must
                        // stay in step with this code.
                        if (cr01.YoshikiKbn == "11") {
                            // CreateCR01Comman ends without a trailing comma, so a separator is
                            // added here before each group.
                            sb.Append(",");
                            sb.Append(CreateCR01YotoIp(cr01.YotoModelList));
                        } else {
                            sb.Append(",");
                            sb.Append(CreateCR01Seizojigyosho(cr01.SeizojigyoshoModelList));
                            sb.Append(",");
                            sb.Append(CreateCR01Todofuken(cr01.TodofukenModelList));
                            sb.Append(",");
                            sb.Append(CreateCR01KuniChiiki(cr01.KuniChiikiModelList));
                            sb.Append(",");
                            sb.Append(CreateCR01Yoto(cr01.YotoModelList));
                        }
                        writer.WriteLine(sb.ToString());
                        writer.Flush();
                    }
                }
            } catch (IOException) {
                // This covers the file being locked, for example open in another program. The
                // error is reported in a dialog and the method returns normally, so the caller
                // gets no failure signal.
                MessageBox.Show("一般・優先評価・監視・第二種特定化学物質製造数量等届出書ファイルが使用中のため、一般・優先評価・監視・第二種特定化学物質製造数量等届出書ファイルの出力が行えません。",
                                "ファイルオープンエラー",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// ＣＳＶ作成（ヘッダ行のみ）
        /// </summary>
        public void MakeCR01HeaderOnly(string filePath) {
            // Produces a template file with header rows only and no data rows. Unlike CreateList,
            // it shows a generic message on an IOException.
            try {
                //ＣＳＶを作成する
                using (StreamWriter writer = new StreamWriter(filePath, false, Encoding.GetEncoding("Shift_JIS"))) {

                    MakeCR01Header(writer);
                }
            } catch (IOException) {
                MessageBox.Show("ファイル出力が行えません。",
                                "ファイルオープンエラー",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Ｃ０１作成
        /// </summary>
        /// <param name="writer">書き込みストリーム</param>
        private void MakeCR01Header(StreamWriter writer) {
            // One header row per form 11 to 14, as CreateList writes them with no group entries;
            // the importer reads the rows typed under each.
            foreach (string yoshikiKbn in new[] { "11", "12", "13", "14" }) {
                writer.WriteLine(CreateCR01HeaderRow(new CR01 { YoshikiKbn = yoshikiKbn }));
                writer.Flush();
            }
        }

        /// <summary>
        /// 様式のヘッダ行
        /// </summary>
        private string CreateCR01HeaderRow(CR01 cr01) {
            // Mirrors the data row built in CreateList: the same common columns, the same form
            // branch and the same group order. This keeps the header and data fields aligned
            // column by column.
            StringBuilder sb = new StringBuilder();
            sb.Append(CreateCR01CommanHeader(cr01));
            if (cr01.YoshikiKbn == "11") {
                sb.Append(",");
                sb.Append(CreateCR01YotoIpHeader(cr01.YotoModelList));
            } else {
                sb.Append(",");
                sb.Append(CreateCR01SeizojigyoshoHeader(cr01.SeizojigyoshoModelList));
                sb.Append(",");
                sb.Append(CreateCR01TodofukenHeader(cr01.TodofukenModelList));
                sb.Append(",");
                sb.Append(CreateCR01KuniChiikiHeader(cr01.KuniChiikiModelList));
                sb.Append(",");
                sb.Append(CreateCR01YotoHeader(cr01.YotoModelList));
            }
            return sb.ToString();
        }


        /// <summary>
        /// （C01）ヘッダ作成
        /// </summary>
        /// <returns></returns>
        private string CreateCR01Header(IDictionary<int, string> headerDic) {
            StringBuilder sb = new StringBuilder();
            for (int i = 1; i <= 42; i++) {
                if (headerDic.ContainsKey(i)) {
                    sb.Append(headerDic[i]).Append(",");
                } else {
                    sb.Append(",");
                }
            }
            sb.Remove(sb.Length - 1, 1);
            return sb.ToString();
        }

        /// <summary>
        /// （C01）共通データ項目　作成
        /// </summary>
        /// <param name="cr01">C01データ</param>
        /// <returns></returns>
        private StringBuilder CreateCR01Comman(CR01 cr01) {

            // Every form has nine contact columns, KobetsuTodokede, five substance columns, one
            // management number, MitiNo, SonotaNo, the year and four totals. Forms "11" and "12"
            // add six columns and "13" and "14" add nine. For example, forms 11 and 12 give 29
            // fields, form 13 gives 32 and form 14 gives 33. A null value appends nothing, which
            // leaves an empty field.
            StringBuilder sb = new StringBuilder();
            sb.Append(cr01.Seq);
            sb.Append(",");
            sb.Append(cr01.YoshikiKbn);
            sb.Append(",");
            sb.Append(cr01.ShinseiKbn);
            sb.Append(",");
            sb.Append(cr01.IsRound);
            sb.Append(",");
            sb.Append(cr01.TeishutsuYmd);
            sb.Append(",");
            sb.Append(cr01.TantoName);
            sb.Append(",");
            sb.Append(cr01.ShozokuBushoName);
            sb.Append(",");
            sb.Append(cr01.Renrakusaki);
            sb.Append(",");
            sb.Append(cr01.MailAddress);
            sb.Append(",");

            sb.Append(cr01.KobetsuTodokede);
            sb.Append(",");
            // Only form "14" has the substance-type column, placed just before JishoKbn. The
            // header adds its label at the same position.
            if (cr01.YoshikiKbn == "14") {
                sb.Append(cr01.BussitsuShurui);
                sb.Append(",");
            }
            sb.Append(cr01.JishoKbn);
            sb.Append(",");
            sb.Append(cr01.BussitsuCd);
            sb.Append(",");
            sb.Append(cr01.BussitsuRenban);
            sb.Append(",");
            sb.Append(cr01.BussitsuKbn);
            sb.Append(",");
            sb.Append(cr01.BussitsuName);
            sb.Append(",");
            // Form "11" puts the former management number in this column, and every other form
            // puts the current one.
            if (cr01.YoshikiKbn == "11") {
                sb.Append(cr01.MotoBussitsuKanriNo);
            } else {
                sb.Append(cr01.BussitsuKanriNo);
            }
            sb.Append(",");
            sb.Append(cr01.MitiNo);
            sb.Append(",");
            sb.Append(cr01.SonotaNo);
            sb.Append(",");

            // Forms "11" and "12" get the polymer flag and the second and third substance columns.
            // Forms "13" and "14" get new names, CAS numbers, content and product type. Any other
            // form code gets neither block.
            if (cr01.YoshikiKbn == "11" || cr01.YoshikiKbn == "12") {
                sb.Append(cr01.KobunshiKagobutsuUmu);
                sb.Append(",");
                sb.Append(cr01.MitiNo2);
                sb.Append(",");
                sb.Append(cr01.BussitsuName2);
                sb.Append(",");
                sb.Append(cr01.MitiNo3);
                sb.Append(",");
                sb.Append(cr01.BussitsuName3);
                sb.Append(",");
                sb.Append(cr01.BussitsuNameNew);
                sb.Append(",");
            } else if (cr01.YoshikiKbn == "13" || cr01.YoshikiKbn == "14") {
                sb.Append(cr01.BussitsuName1New);
                sb.Append(",");
                sb.Append(cr01.BussitsuName2New);
                sb.Append(",");
                sb.Append(cr01.BussitsuName3New);
                sb.Append(",");
                sb.Append(cr01.CasNo1);
                sb.Append(",");
                sb.Append(cr01.CasNo2);
                sb.Append(",");
                sb.Append(cr01.CasNo3);
                sb.Append(",");
                sb.Append(cr01.NitokuGanyuritsu);
                sb.Append(",");
                sb.Append(cr01.SeihinShurui);
                sb.Append(",");
            }

            sb.Append(cr01.Nendo);
            sb.Append(",");
            sb.Append(cr01.NendokeiSeizoSuryo);
            sb.Append(",");
            sb.Append(cr01.NendokeiYunyuSuryo);
            sb.Append(",");
            sb.Append(cr01.NendokeiGoukeiSuryo);
            sb.Append(",");
            // There is no trailing comma after the last total, because the caller adds the
            // separator before the next group.
            sb.Append(cr01.KeiShukkaSuryo);

            return sb;
        }

        /// <summary>
        /// （C01）共通データ項目（製造事業所）　作成
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private StringBuilder CreateCR01Seizojigyosho(IList<SeizojigyoshoModel> list) {

            // Each written entry is a leading comma followed by three fields. An entry whose three
            // fields are all null is skipped and not counted.
            StringBuilder sb = new StringBuilder();
            int cnt = 0;
            foreach (SeizojigyoshoModel model in list) {
                if (model.SeizojigyoshoName != null || model.SeizojigyoshoTodofukenNo != null || model.SeizojigyoshoShozaichi != null) {
                    sb.Append(",");
                    sb.Append(model.SeizojigyoshoName);
                    sb.Append(",");
                    sb.Append(model.SeizojigyoshoTodofukenNo);
                    sb.Append(",");
                    sb.Append(model.SeizojigyoshoShozaichi);
                    cnt++;
                }
            }
            // The count is inserted at the front because it is known only after the loop. For
            // example, two filled plants give "2,name1,13,addr1,name2,27,addr2", and an empty list
            // gives "0".
            sb.Insert(0, cnt);
            return sb;
        }

        /// <summary>
        /// （C01）共通データ項目（都道府県別）　作成
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private StringBuilder CreateCR01Todofuken(IList<TodofukenModel> list) {

            StringBuilder sb = new StringBuilder();
            int cnt = 0;
            foreach (TodofukenModel model in list) {
                // This uses the same pattern as the plant group, with two fields per entry. For
                // example, entries (13, 100), (null, null) and (27, 50) give "2,13,100,27,50".
                if (model.TodofukenNo != null || model.TodofukenSeizoSuryo != null) {
                    sb.Append(",");
                    sb.Append(model.TodofukenNo);
                    sb.Append(",");
                    sb.Append(model.TodofukenSeizoSuryo);
                    cnt++;
                }
            }
            sb.Insert(0, cnt);
            return sb;
        }

        /// <summary>
        /// （C01）共通データ項目（国・地域別輸入）　作成
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private StringBuilder CreateCR01KuniChiiki(IList<KuniChiikiModel> list) {

            StringBuilder sb = new StringBuilder();
            int cnt = 0;
            foreach (KuniChiikiModel model in list) {
                // Country or region entries follow the same rule: they are kept when either field
                // is non-null, and each contributes two fields.
                if (model.KuniChiikiNo != null || model.KuniChiikiYunyuSuryo != null) {
                    sb.Append(",");
                    sb.Append(model.KuniChiikiNo);
                    sb.Append(",");
                    sb.Append(model.KuniChiikiYunyuSuryo);
                    cnt++;
                }
            }
            sb.Insert(0, cnt);
            return sb;
        }

        /// <summary>
        /// （ＣＲ０１）優先評価化学物質の輸入に係る製造数量等届出書　作成
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private StringBuilder CreateCR01YotoIp(IList<YotoModel> list) {

            // This group is used only for form "11". It has three fields per entry and omits the
            // region and usage-detail numbers that CreateCR01Yoto writes.
            StringBuilder sb = new StringBuilder();
            int cnt = 0;
            foreach (YotoModel model in list) {
                if (model.YotoNo != null || model.GutaitekiYoto != null || model.YotoShukkaSuryo != null) {
                    sb.Append(",");
                    sb.Append(model.YotoNo);
                    sb.Append(",");
                    sb.Append(model.GutaitekiYoto);
                    sb.Append(",");
                    sb.Append(model.YotoShukkaSuryo);
                    cnt++;
                }
            }
            sb.Insert(0, cnt);
            return sb;
        }

        /// <summary>
        /// （C01）共通データ項目（用途別）　作成
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private StringBuilder CreateCR01Yoto(IList<YotoModel> list) {

            StringBuilder sb = new StringBuilder();
            int cnt = 0;
            foreach (YotoModel model in list) {
                // An entry is kept when any of its five fields is non-null. It then contributes
                // five fields after the count.
                if (model.TodofukenKuniChiikiNo != null || model.YotoNo != null || model.YotoShosaiNo != null ||
                    model.GutaitekiYoto != null || model.YotoShukkaSuryo != null) {
                    sb.Append(",");
                    sb.Append(model.TodofukenKuniChiikiNo);
                    sb.Append(",");
                    sb.Append(model.YotoNo);
                    sb.Append(",");
                    sb.Append(model.YotoShosaiNo);
                    sb.Append(",");
                    sb.Append(model.GutaitekiYoto);
                    sb.Append(",");
                    sb.Append(model.YotoShukkaSuryo);
                    cnt++;
                }
            }
            sb.Insert(0, cnt);
            return sb;
        }

        /// <summary>
        /// （C01）共通データ項目　ヘッダ作成
        /// </summary>
        /// <param name="cr01">C01データ</param>
        /// <returns></returns>
        private StringBuilder CreateCR01CommanHeader(CR01 cr01) {

            // The labels match the columns of CreateCR01Comman position for position, with the
            // same form branches. A column added to one method must be added to the other at the
            // same place.
            StringBuilder sb = new StringBuilder();
            sb.Append("項番");
            sb.Append(",");
            sb.Append("様式区分");
            sb.Append(",");
            sb.Append("申請区分");
            sb.Append(",");
            sb.Append("丸め");
            sb.Append(",");
            sb.Append("提出年月日");
            sb.Append(",");
            sb.Append("担当者氏名");
            sb.Append(",");
            sb.Append("所属部署名");
            sb.Append(",");
            sb.Append("連絡先");
            sb.Append(",");
            sb.Append("メールアドレス");
            sb.Append(",");

            sb.Append("個別届出");
            sb.Append(",");
            if (cr01.YoshikiKbn == "14") {
                sb.Append("化学物質の種類及び適用条文");
                sb.Append(",");
            }
            sb.Append("辞書区分");
            sb.Append(",");
            sb.Append("物質コード");
            sb.Append(",");
            sb.Append("物質連番");
            sb.Append(",");
            sb.Append("物質区分");
            sb.Append(",");
            sb.Append("物質名称");
            sb.Append(",");
            // For form "11" this label names the former management number, matching the
            // MotoBussitsuKanriNo value in the data row.
            if (cr01.YoshikiKbn == "11") {
                sb.Append("元優先物質管理番号");
            } else {
                sb.Append("物質管理番号");
            }
            sb.Append(",");
            sb.Append("MITI番号");
            sb.Append(",");
            sb.Append("CAS番号");
            sb.Append(",");
            if (cr01.YoshikiKbn == "11" || cr01.YoshikiKbn == "12") {
                sb.Append("高分子化合物有無");
                sb.Append(",");
                sb.Append("MITI番号２");
                sb.Append(",");
                sb.Append("物質名称２");
                sb.Append(",");
                sb.Append("MITI番号３");
                sb.Append(",");
                sb.Append("物質名称３");
                sb.Append(",");
                sb.Append("物質名称（新規）");
                sb.Append(",");

            } else if (cr01.YoshikiKbn == "13" || cr01.YoshikiKbn == "14") {
                sb.Append("物質名称１（新規）");
                sb.Append(",");
                sb.Append("物質名称２（新規）");
                sb.Append(",");
                sb.Append("物質名称３（新規）");
                sb.Append(",");
                sb.Append("CAS番号1");
                sb.Append(",");
                sb.Append("CAS番号2");
                sb.Append(",");
                sb.Append("CAS番号3");
                sb.Append(",");
                sb.Append("製品中に含まれる第２種特定化学物質の含有率");
                sb.Append(",");
                sb.Append("製品の種類");
                sb.Append(",");

            }
            sb.Append("年度");
            sb.Append(",");
            sb.Append("年度計_製造数量");
            sb.Append(",");
            sb.Append("年度計_輸入数量");
            sb.Append(",");
            sb.Append("年度計_製造・輸入合計数量");
            sb.Append(",");
            sb.Append("出荷合計数量");

            return sb;
        }

        /// <summary>
        /// （C01）共通データ項目（製造事業所）　ヘッダ作成
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private StringBuilder CreateCR01SeizojigyoshoHeader(IList<SeizojigyoshoModel> list) {

            // Repeats the three labels once for each entry that CreateCR01Seizojigyosho would
            // write, using the same null test. The count column gets a label instead of a number.
            StringBuilder sb = new StringBuilder();
            int cnt = 0;
            foreach (SeizojigyoshoModel model in list) {
                if (model.SeizojigyoshoName != null || model.SeizojigyoshoTodofukenNo != null || model.SeizojigyoshoShozaichi != null) {
                    sb.Append(",");
                    sb.Append("製造事業所名");
                    sb.Append(",");
                    sb.Append("製造事業所都道府県番号");
                    sb.Append(",");
                    sb.Append("製造事業所所在地");
                    cnt++;
                }
            }
            // The label fills the slot that holds the count in the data row, ahead of the repeated
            // labels.
            sb.Insert(0, "製造事業所の件数");
            return sb;
        }

        /// <summary>
        /// （C01）共通データ項目（都道府県別）　ヘッダ作成
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private StringBuilder CreateCR01TodofukenHeader(IList<TodofukenModel> list) {

            // Uses the same null test as CreateCR01Todofuken. For the two-entry example there,
            // this gives the count label followed by two label pairs, five fields in total.
            StringBuilder sb = new StringBuilder();
            int cnt = 0;
            foreach (TodofukenModel model in list) {
                if (model.TodofukenNo != null || model.TodofukenSeizoSuryo != null) {
                    sb.Append(",");
                    sb.Append("都道府県番号");
                    sb.Append(",");
                    sb.Append("都道府県別_製造数量");
                    cnt++;
                }
            }
            sb.Insert(0, "都道府県の件数");
            return sb;
        }

        /// <summary>
        /// （C01）共通データ項目（国・地域別輸入）　ヘッダ作成
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private StringBuilder CreateCR01KuniChiikiHeader(IList<KuniChiikiModel> list) {

            // Emits one label pair per country or region entry that CreateCR01KuniChiiki keeps.
            StringBuilder sb = new StringBuilder();
            int cnt = 0;
            foreach (KuniChiikiModel model in list) {
                if (model.KuniChiikiNo != null || model.KuniChiikiYunyuSuryo != null) {
                    sb.Append(",");
                    sb.Append("国・地域番号");
                    sb.Append(",");
                    sb.Append("国・地域別_輸入数量");
                    cnt++;
                }
            }
            sb.Insert(0, "国・地域の件数");
            return sb;
        }

        /// <summary>
        /// （ＣＲ０１）優先評価化学物質の輸入に係る製造数量等届出書　ヘッダ作成
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private StringBuilder CreateCR01YotoIpHeader(IList<YotoModel> list) {

            // This is the form "11" header twin of CreateCR01YotoIp, with three labels per kept
            // entry.
            StringBuilder sb = new StringBuilder();
            int cnt = 0;
            foreach (YotoModel model in list) {
                if (model.YotoNo != null || model.GutaitekiYoto != null || model.YotoShukkaSuryo != null) {
                    sb.Append(",");
                    sb.Append("用途番号");
                    sb.Append(",");
                    sb.Append("具体的用途");
                    sb.Append(",");
                    sb.Append("用途別_出荷数量");
                    cnt++;
                }
            }
            sb.Insert(0, "用途の件数");
            return sb;
        }

        /// <summary>
        /// （C01）共通データ項目（用途別）　ヘッダ作成
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private StringBuilder CreateCR01YotoHeader(IList<YotoModel> list) {

            // Emits five labels per entry, with the same keep rule as CreateCR01Yoto. For example,
            // three kept usages give 1 + 15 = 16 fields.
            StringBuilder sb = new StringBuilder();
            int cnt = 0;
            foreach (YotoModel model in list) {
                if (model.TodofukenKuniChiikiNo != null || model.YotoNo != null || model.YotoShosaiNo != null ||
                    model.GutaitekiYoto != null || model.YotoShukkaSuryo != null) {
                    sb.Append(",");
                    sb.Append("都道府県・国・地域番号");
                    sb.Append(",");
                    sb.Append("用途番号");
                    sb.Append(",");
                    sb.Append("用途番号_詳細");
                    sb.Append(",");
                    sb.Append("具体的用途");
                    sb.Append(",");
                    sb.Append("用途別_出荷数量");
                    cnt++;
                }
            }
            sb.Insert(0, "用途の件数");
            return sb;
        }
    }
}
