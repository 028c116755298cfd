using System;
using System.Collections.Generic;
using System.Text;
using Common;
using Todokede.Models;
using PrintPg.Model;

namespace Todokede.Service {
    public class PrintService : ServiceBase {
        /// <summary>
        /// Built with the connection string from ConnectStringHelp, not the one passed to the
        /// constructor; it serves ConvertSuryo in test-print mode and the name lookups in
        /// SetSeizoJigyoshoJusho, and Dispose releases it.
        /// </summary>
        private TodokedeshoTorokuService todokedeshoTorokuService = new TodokedeshoTorokuService(ConnectStringHelp.GetConnectString());
        /// <summary>
        /// Holds only a default until an AR01 to AR04 method replaces it with the caller's
        /// PrintCommon; ConvertSuryo reads TestPrintFlg from whatever object is here at call time.
        /// </summary>
        private PrintPg.Model.PrintCommon pm = new PrintCommon();
        private PrintPg.Model.PrintBase printBase = new PrintPg.Model.PrintBase();
        /// <summary>
        /// Used only to count bytes, so each full-width character counts as two bytes and each
        /// ASCII character as one when names are checked against the 76-byte limit.
        /// </summary>
        private Encoding sjisEnc = Encoding.GetEncoding("Shift_JIS");

        /// <summary>
        /// The connection string reaches only the base class; the registration service field is
        /// built with its own connection string.
        /// </summary>
        public PrintService(string ConnectString)
            : base(ConnectString) {
        }

        // 発生量を返す
        private string ConvertSuryo(double? suryoIn, double? suryoOut, string bussitsuKbn, string isRound = "1") {
            // Picks one of three sources. In test-print mode ("1") it uses the raw input amount
            // passed through the registration service's GetEditSuryo with the substance kind,
            // ignoring isRound. Otherwise, with isRound "0", it uses the raw input amount rounded
            // to a whole number. In every other case it uses the stored output amount as it is. A
            // missing source value yields "", so the form cell stays blank.
            string suryoStr = "";
            // テスト印刷の場合
            if (pm.TestPrintFlg == "1") {
                if (suryoIn.HasValue) {
                    // Only the input amount is used in test-print mode; suryoOut plays no part in
                    // this branch.
                    double suryo = (double)todokedeshoTorokuService.GetEditSuryo(bussitsuKbn, suryoIn);
                    suryoStr = Convert.ToString(suryo);
                }
            } else {
                // 四捨五入しない場合
                if (isRound == "0") {
                    if (suryoIn.HasValue) {
                        double suryo = suryoIn.Value;
                        // MidpointRounding.AwayFromZero makes halves round outward, so 2.5 prints
                        // "3" and -2.5 prints "-3", whereas the default banker's rounding would
                        // give "2"; 2.4 prints "2".
                        suryoStr = Math.Round(suryo, 0, MidpointRounding.AwayFromZero).ToString();
                    }
                } else {
                    if (suryoOut.HasValue) {
                        double suryo = suryoOut.Value;
                        // Uses the default double formatting of the current culture, so no
                        // rounding or digit grouping is applied to the stored output amount.
                        suryoStr = suryo.ToString();
                    }
                }
            }
            return suryoStr;

        }

        /// <summary>
        /// Copies the company record into a JigyoshaModel and spreads the company code across
        /// thirteen one-character cells. The contact-person fields set here are only defaults: each
        /// AR01 to AR04 caller replaces them when the filing record names its own contact.
        /// </summary>
        private JigyoshaModel SetJigyosha(QueJigyoshaModel model) {
            JigyoshaModel jigyoshaModel = new JigyoshaModel();
            jigyoshaModel.KaishaName = model.KaishaNameKanji;
            jigyoshaModel.TodokedeshaYakushoku = model.TodokedeshaYakushoku;
            jigyoshaModel.TodokedeshaName = model.DaihyoNameKanji;
            jigyoshaModel.TodokedeshaJusho = model.Jusho;

            int width = 13; // 事業者コード：13桁
            // Cells start as "", so a short code leaves the trailing cells blank; for example, the
            // code "12345" fills JigyoshaCd1 to JigyoshaCd5 and leaves JigyoshaCd6 to JigyoshaCd13
            // empty.
            string[] arrJigyoshaCd = new string[width];
            for (int i = 0; i < width; i++) {
                arrJigyoshaCd[i] = "";
            }

            // JigyoshaCd must be non-null and at most 13 characters long; a longer code indexes
            // past the array and throws IndexOutOfRangeException.
            for (int i = 0; i < model.JigyoshaCd.Length; i++) {
                arrJigyoshaCd[i] = model.JigyoshaCd.Substring(i, 1);
            }

            jigyoshaModel.JigyoshaCd1 = arrJigyoshaCd[0];
            jigyoshaModel.JigyoshaCd2 = arrJigyoshaCd[1];
            jigyoshaModel.JigyoshaCd3 = arrJigyoshaCd[2];
            jigyoshaModel.JigyoshaCd4 = arrJigyoshaCd[3];
            jigyoshaModel.JigyoshaCd5 = arrJigyoshaCd[4];
            jigyoshaModel.JigyoshaCd6 = arrJigyoshaCd[5];
            jigyoshaModel.JigyoshaCd7 = arrJigyoshaCd[6];
            jigyoshaModel.JigyoshaCd8 = arrJigyoshaCd[7];
            jigyoshaModel.JigyoshaCd9 = arrJigyoshaCd[8];
            jigyoshaModel.JigyoshaCd10 = arrJigyoshaCd[9];
            jigyoshaModel.JigyoshaCd11 = arrJigyoshaCd[10];
            jigyoshaModel.JigyoshaCd12 = arrJigyoshaCd[11];
            jigyoshaModel.JigyoshaCd13 = arrJigyoshaCd[12];
            jigyoshaModel.TantoshaName = model.RenrakutantoNameKanji;
            jigyoshaModel.TantoshaBusho = model.RenrakutantoBusho;
            jigyoshaModel.TelNo = model.RenrakutantoTelNo;
            jigyoshaModel.Email = model.RenrakutantoMailAddress;
            return jigyoshaModel;
        }

        /// <summary>
        /// Splits the substance management number into five one-character cells; a null number
        /// leaves all five as "", and a number longer than five characters throws
        /// IndexOutOfRangeException.
        /// </summary>
        private BussitsuKanriNoModel SetBussitsuKanriNo(string bussitsuKanriNo) {
            BussitsuKanriNoModel model = new BussitsuKanriNoModel();
            string[] str = new string[5];
            for (int i = 0; i < 5; i++) {
                str[i] = "";
            }
            if (bussitsuKanriNo != null) {
                for (int i = 0; i < bussitsuKanriNo.Length; i++) {
                    str[i] = bussitsuKanriNo.Substring(i, 1);
                }
            }
            model.No1 = str[0];
            model.No2 = str[1];
            model.No3 = str[2];
            model.No4 = str[3];
            model.No5 = str[4];

            return model;
        }

        private MitiNoModel SetMitiNo(string mitiNo, string bussitsuName = null) {
            MitiNoModel mitiNoModel = new MitiNoModel();
            string str = mitiNo;
            // Only names beginning with the full-width marker "（未公示新規）" trigger right-alignment of
            // the number.
            bool nashinkisei = (bussitsuName != null && bussitsuName.StartsWith("（未公示新規）"));

            string[] arr = new string[9];
            for (int i = 0; i < 9; i++) {
                arr[i] = "";
            }

            if (str != null) {
                if (nashinkisei) {
                    // PadLeft right-aligns the number in the nine cells, e.g. "123" becomes six
                    // spaces then "123", so No1 to No6 hold spaces and No7 to No9 hold 1, 2 and 3;
                    // PadLeft never truncates, so a number over nine characters still throws in
                    // the loop below.
                    str = str.PadLeft(9, ' ');
                }
                for (int i = 0; i < str.Length; i++) {
                    arr[i] = str.Substring(i, 1);
                }
            }
            mitiNoModel.No1 = arr[0];
            mitiNoModel.No2 = arr[1];
            mitiNoModel.No3 = arr[2];
            mitiNoModel.No4 = arr[3];
            mitiNoModel.No5 = arr[4];
            mitiNoModel.No6 = arr[5];
            mitiNoModel.No7 = arr[6];
            mitiNoModel.No8 = arr[7];
            mitiNoModel.No9 = arr[8];
            // Triggered when the first cell is blank, which covers a null number, an empty one and
            // any right-aligned number shorter than nine characters. The second cell then prints
            // "-" in place of its character, so in the "123" example No2 becomes "-" while No1 and
            // No3 to No6 stay spaces.
            if (String.IsNullOrWhiteSpace(arr[0])) {
                // スペースの場合
                mitiNoModel.No2 = "-";
            }
            return mitiNoModel;
        }

        /// <summary>
        /// Splits the CAS number into thirteen one-character cells; a number longer than thirteen
        /// characters throws IndexOutOfRangeException.
        /// </summary>
        private CasNoModel SetCasNo(string casNo) {
            CasNoModel model = new CasNoModel();
            string[] str = new string[13];
            for (int i = 0; i < 13; i++) {
                str[i] = "";
            }
            if (casNo != null) {
                for (int i = 0; i < casNo.Length; i++) {
                    str[i] = casNo.Substring(i, 1);
                }
            }
            model.No1 = str[0];
            model.No2 = str[1];
            model.No3 = str[2];
            model.No4 = str[3];
            model.No5 = str[4];
            model.No6 = str[5];
            model.No7 = str[6];
            model.No8 = str[7];
            model.No9 = str[8];
            model.No10 = str[9];
            model.No11 = str[10];
            model.No12 = str[11];
            model.No13 = str[12];

            // Only a null or empty CAS number reaches this, since a leading space makes str[0] " "
            // rather than ""; the ninth and twelfth cells then print "-" so the blank form still
            // shows the separators.
            if (str[0] == "") {
                model.No9 = "-";
                model.No12 = "-";
            }

            return model;
        }

        /// <summary>
        /// Fills four one-digit cells from the first four characters of the year string; a null,
        /// blank or shorter string leaves all four at the NendoModel defaults, and any extra
        /// characters are ignored.
        /// </summary>
        private NendoModel SetNendo(string nendo) {
            NendoModel model = new NendoModel();

            // 年度(4桁)
            if (!String.IsNullOrWhiteSpace(nendo) && 4 <= nendo.Length) {
                // For example, "1234" gives Nendo1 "1" through Nendo4 "4"; a year below 1000, such
                // as "999", has only three characters and so prints nothing.
                model.Nendo1 = nendo.Substring(0, 1);
                model.Nendo2 = nendo.Substring(1, 1);
                model.Nendo3 = nendo.Substring(2, 1);
                model.Nendo4 = nendo.Substring(3, 1);
            }
            return model;
        }

        /// <summary>
        /// Joins one text segment per site, each followed by a full-width space, into a single
        /// address string; an empty list gives "".
        /// </summary>
        private string SetSeizoJigyoshoJusho(IList<QueTodokedeJissekiJigyoshoModel> jigyoshoList) {
            StringBuilder seizojigyoshoJusho = new StringBuilder();

            foreach (QueTodokedeJissekiJigyoshoModel jigyosho in jigyoshoList) {
                //都道府県コードもしくは、国・地域コードから都道府県・国・地域名を取得
                //都道府県 or 国・地域コードよって返却値が異なる
                QueTodofukenCdModel todofukenModel = this.todokedeshoTorokuService.GetQueTodofukenCdModel(jigyosho.TodofukenCd);
                    if (todofukenModel != null) {
                        // When both the site name and the location are null, the prefecture branch
                        // appends nothing for this site except the trailing separator.
                        if (jigyosho.SeizojigyoshoName != null || jigyosho.SeizojigyoshoShozaichi != null) {
                            if (jigyosho.SeizojigyoshoName != null && jigyosho.SeizojigyoshoShozaichi == null) {

                                seizojigyoshoJusho.Append(jigyosho.SeizojigyoshoName).Append("　").Append(todofukenModel.Name == null ? "" : todofukenModel.Name.Substring(4)); //先頭4桁は必要ない
                            } else {
                                // Reached when a location is present, whether or not the name is.
                                // A null name contributes nothing, so the segment starts with the
                                // full-width space, then the trimmed prefecture name directly
                                // followed by the location.
                                seizojigyoshoJusho.Append(jigyosho.SeizojigyoshoName).Append("　").Append(todofukenModel.Name == null ? "" : todofukenModel.Name.Substring(4)).Append(jigyosho.SeizojigyoshoShozaichi); //先頭4桁は必要ない
                            }
                        }

                    } else {
                    //都道府県以外とする
                    QueKuniChiikiCdModel kuniChiikiModel = this.todokedeshoTorokuService.GetQueKunichiikiCdModel(jigyosho.TodofukenCd);
                        // The non-prefecture path writes only the trimmed country or region name;
                        // the site name and location are not printed on this path.
                        seizojigyoshoJusho.Append( kuniChiikiModel.Name == null ? "" :kuniChiikiModel.Name.Substring(4)); //先頭4桁は必要ない

                    }

                seizojigyoshoJusho.Append("　");
            }

            return seizojigyoshoJusho.ToString();
        }

        /// <summary>
        /// Maps each prefecture row, in input order, to a print row with a three-cell prefecture
        /// number and a formatted manufacturing quantity; the list must not be null, and an empty
        /// list gives an empty result.
        /// </summary>
        private IList<TodofukenModel> SetTodofuken(IList<QueTodokedeJissekiTodofukenModel> todofukenList, string bussitsuKbn, string isRound = "1") {

            IList<TodofukenModel> printTodofukenList = new List<TodofukenModel>();

            foreach (QueTodokedeJissekiTodofukenModel todofuken in todofukenList) {
                TodofukenModel todofukenModel = new TodofukenModel();
                todofukenModel.TodofukenNo = new TodofukenKuniChiikiNoModel();

                // 都道府県NO
                if (todofuken.TodofukenCd == null) {
                    todofukenModel.TodofukenNo.No1 = "";
                    todofukenModel.TodofukenNo.No2 = "";
                    todofukenModel.TodofukenNo.No3 = "";
                } else {
                    // A non-null code must have at least three characters; only the first three
                    // are used, and a shorter code throws ArgumentOutOfRangeException.
                    todofukenModel.TodofukenNo.No1 = todofuken.TodofukenCd.Substring(0, 1);
                    todofukenModel.TodofukenNo.No2 = todofuken.TodofukenCd.Substring(1, 1);
                    todofukenModel.TodofukenNo.No3 = todofuken.TodofukenCd.Substring(2, 1);
                }

                // 製造量
                todofukenModel.SeizoSuryo = ConvertSuryo(todofuken.TodofukenSeizoSuryoIn, todofuken.TodofukenSeizoSuryoOut, bussitsuKbn, isRound);

                printTodofukenList.Add(todofukenModel);
            }
            return printTodofukenList;
        }

        /// <summary>
        /// Same mapping as SetTodofuken, applied to import rows: a three-cell country or region
        /// number from the first three characters of a non-null code, blanks for a null code, and
        /// the import quantity formatted by ConvertSuryo.
        /// </summary>
        private IList<KuniChiikiModel> SetKuniChiiki(IList<QueTodokedeJissekiKuniChiikiModel> kuniChiikiList, string bussitsuKbn, string isRound = "1") {

            IList<KuniChiikiModel> printKuniChiikiList = new List<KuniChiikiModel>();

            foreach (QueTodokedeJissekiKuniChiikiModel kuniChiiki in kuniChiikiList) {
                KuniChiikiModel kuniChiikiModel = new KuniChiikiModel();
                kuniChiikiModel.KuniChiikiNo = new TodofukenKuniChiikiNoModel();
                // 国・地域NO
                if (kuniChiiki.KuniChiikiCd == null) {
                    kuniChiikiModel.KuniChiikiNo.No1 = "";
                    kuniChiikiModel.KuniChiikiNo.No2 = "";
                    kuniChiikiModel.KuniChiikiNo.No3 = "";
                } else {
                    kuniChiikiModel.KuniChiikiNo.No1 = kuniChiiki.KuniChiikiCd.Substring(0, 1);
                    kuniChiikiModel.KuniChiikiNo.No2 = kuniChiiki.KuniChiikiCd.Substring(1, 1);
                    kuniChiikiModel.KuniChiikiNo.No3 = kuniChiiki.KuniChiikiCd.Substring(2, 1);
                }

                // 輸入量
                kuniChiikiModel.YunyuSuryo = ConvertSuryo(kuniChiiki.KuniChiikiYunyuSuryoIn, kuniChiiki.KuniChiikiYunyuSuryoOut, bussitsuKbn, isRound);

                printKuniChiikiList.Add(kuniChiikiModel);
            }
            return printKuniChiikiList;
        }

        /// <summary>
        /// Maps each usage row to a print row with two three-cell numbers (place and usage). The
        /// detail code and specific-use text are copied as strings, with null turned into "", and
        /// the shipped quantity is formatted by ConvertSuryo with the caller's substance kind and
        /// rounding mode.
        /// </summary>
        private IList<YotoModel> SetYoto(IList<QueTodokedeJissekiYotoModel> yotoList, string bussitsuKbn, string isRound = "1") {

            IList<YotoModel> yotoModelList = new List<YotoModel>();

            foreach (QueTodokedeJissekiYotoModel yoto in yotoList) {
                YotoModel yotoModel = new YotoModel();
                yotoModel.TodofukenKuniChiikiNo = new TodofukenKuniChiikiNoModel();
                yotoModel.YotoNo = new YotoNoModel();

                // 国・地域NO
                if (yoto.TodofukenKuniChiikiCd == null) {
                    yotoModel.TodofukenKuniChiikiNo.No1 = "";
                    yotoModel.TodofukenKuniChiikiNo.No2 = "";
                    yotoModel.TodofukenKuniChiikiNo.No3 = "";
                } else {
                    yotoModel.TodofukenKuniChiikiNo.No1 = yoto.TodofukenKuniChiikiCd.Substring(0, 1);
                    yotoModel.TodofukenKuniChiikiNo.No2 = yoto.TodofukenKuniChiikiCd.Substring(1, 1);
                    yotoModel.TodofukenKuniChiikiNo.No3 = yoto.TodofukenKuniChiikiCd.Substring(2, 1);
                }

                // 用途NO
                if (yoto.YotoCd == null) {
                    yotoModel.YotoNo.No1 = "";
                    yotoModel.YotoNo.No2 = "";
                    yotoModel.YotoNo.No3 = "";
                } else {
                    // As with the place code, a non-null usage code must have at least three
                    // characters, and only the first three reach the form.
                    yotoModel.YotoNo.No1 = yoto.YotoCd.Substring(0, 1);
                    yotoModel.YotoNo.No2 = yoto.YotoCd.Substring(1, 1);
                    yotoModel.YotoNo.No3 = yoto.YotoCd.Substring(2, 1);
                }

                // 詳細用途CD
                if (yoto.YotoShosaiCd == null) {
                    yotoModel.ShosaiYotoNo = "";
                } else {
                    yotoModel.ShosaiYotoNo = yoto.YotoShosaiCd;
                }

                // 具体的用途
                if (yoto.GutaitekiYoto == null) {
                    yotoModel.GutaitekiYoto = "";
                } else {
                    yotoModel.GutaitekiYoto = yoto.GutaitekiYoto;
                }

                // 出荷量
                yotoModel.ShukkaSuryo = ConvertSuryo(yoto.YotoShukkaSuryoIn, yoto.YotoShukkaSuryoOut, bussitsuKbn, isRound);

                yotoModelList.Add(yotoModel);
            }
            return yotoModelList;
        }

        /// <summary>
        /// 製造・輸入・輸出(全項)の帳票出力処理
        /// </summary>
        /// <param name="tm">印刷用モデル</param>
        /// <param name="qjm">届出者情報</param>
        public Ar01Model SetAr01Print(TodokedeModel tm, QueJigyoshaModel qjm, PrintCommon pm) {

            // Fills the AR01 model. Unlike AR02 to AR04, it takes the management number from
            // MotoBussitsuKanriNo and carries no site, prefecture or country lists. It formats
            // every quantity with substance kind "1" and the record's own IsRound, so a record
            // with IsRound "0" prints rounded raw input amounts instead of the stored output
            // amounts.
            Ar01Model model = new Ar01Model();
            // Must come before the first ConvertSuryo call, because that method reads the
            // test-print flag from this field; the assignment also stays in place for later calls
            // on the same instance.
            this.pm = pm;
            model.PrintId = "AR01";
            model.TorokuNo = tm.TodokedeJissekiModel.TorokuNo.ToString();

            // 提出日
            if (tm.TodokedeJissekiModel.TeishutsuYmd != null) {
                model.TeishutsuYmd = ((System.DateTime)tm.TodokedeJissekiModel.TeishutsuYmd).ToString("yyyy年MM月dd日");
            } else {
                model.TeishutsuYmd = "　　年　月　日";
            }

            // 事業者情報
            model.Jigyosha = SetJigyosha(qjm);

            // 物質名
            model.BussitsuNameNew = tm.TodokedeJissekiModel.BussitsuNameNew;
            // The flag becomes "1" only when the name exceeds 76 Shift_JIS bytes: 38 full-width
            // characters make exactly 76 bytes and keep "0", while 39 make 78 and give "1"; a null
            // name keeps "0". The same check repeats for each of the four names.
            model.BesshiFlgNew = "0";
            if (model.BussitsuNameNew != null) {
                if (sjisEnc.GetByteCount(model.BussitsuNameNew) > 76) {
                    model.BesshiFlgNew = "1";
                }
            }
            model.BussitsuName1 = tm.TodokedeJissekiModel.NpBussitsuName;
            model.BesshiFlg1 = "0";
            if (model.BussitsuName1 != null) {
                if (sjisEnc.GetByteCount(model.BussitsuName1) > 76) {
                    model.BesshiFlg1 = "1";
                }
            }
            model.BussitsuName2 = tm.TodokedeJissekiModel.NpBussitsuName2;
            model.BesshiFlg2 = "0";
            if (model.BussitsuName2 != null) {
                if (sjisEnc.GetByteCount(model.BussitsuName2) > 76) {
                    model.BesshiFlg2 = "1";
                }
            }
            model.BussitsuName3 = tm.TodokedeJissekiModel.NpBussitsuName3;
            model.BesshiFlg3 = "0";
            if (model.BussitsuName3 != null) {
                if (sjisEnc.GetByteCount(model.BussitsuName3) > 76) {
                    model.BesshiFlg3 = "1";
                }
            }
            // 物質管理NO
            model.BussitsuKanriNo = SetBussitsuKanriNo(tm.TodokedeJissekiModel.MotoBussitsuKanriNo);

            // 官報公示整理番号
            model.MitiNo1 = SetMitiNo(tm.TodokedeJissekiModel.NpMitiNo, tm.TodokedeJissekiModel.NpBussitsuName);
            model.MitiNo2 = SetMitiNo(tm.TodokedeJissekiModel.NpMitiNo2, tm.TodokedeJissekiModel.NpBussitsuName2);
            model.MitiNo3 = SetMitiNo(tm.TodokedeJissekiModel.NpMitiNo3, tm.TodokedeJissekiModel.NpBussitsuName3);

            // CAS NO
            model.CasNo = SetCasNo(tm.TodokedeJissekiModel.CasNo);

            // Only "1" and "0" are mapped; any other value, including null, leaves
            // KobunshiKagobutsuFlg at the model's default.
            if (tm.TodokedeJissekiModel.KobunshiKagobutsuFlg == "1") {
                // 高分子フラグ
                model.KobunshiKagobutsuFlg = "○";
            } else if (tm.TodokedeJissekiModel.KobunshiKagobutsuFlg == "0") {
                model.KobunshiKagobutsuFlg = "";
            }

            // 対象年度
            String taishoNendoStr = ((int.Parse(tm.TodokedeJissekiModel.TodokedeNendo) - 1)).ToString();
            model.TaishoNendo = SetNendo(taishoNendoStr);

            // 年度計合計量
            model.NendokeiGoukeiSuryo = ConvertSuryo(tm.TodokedeJissekiModel.NendokeiGoukeiSuryoIn, tm.TodokedeJissekiModel.NendokeiGoukeiSuryoOut, "1", tm.TodokedeJissekiModel.IsRound);
            // 年度計製造量
            model.NendokeiSeizoSuryo = ConvertSuryo(tm.TodokedeJissekiModel.NendokeiSeizoSuryoIn, tm.TodokedeJissekiModel.NendokeiSeizoSuryoOut, "1", tm.TodokedeJissekiModel.IsRound);
            // 年度計輸入量
            model.NendokeiYunyuSuryo = ConvertSuryo(tm.TodokedeJissekiModel.NendokeiYunyuSuryoIn, tm.TodokedeJissekiModel.NendokeiYunyuSuryoOut, "1", tm.TodokedeJissekiModel.IsRound);

            // 用途
            model.Yotos = SetYoto(tm.TodokedeJissekiYotoModelList, "1", tm.TodokedeJissekiModel.IsRound);

            // 計(出荷量)
            model.KeiShukkaSuryo = ConvertSuryo(tm.TodokedeJissekiModel.KeiShukkaSuryoIn, tm.TodokedeJissekiModel.KeiShukkaSuryoOut, "1", tm.TodokedeJissekiModel.IsRound);

            // 連絡担当者情報
            if (!StringUtil.IsEmpty(tm.TodokedeJissekiModel.RenrakutantoNameKanji)) {
                // A non-empty contact name on the filing record replaces all four contact fields
                // copied from the company record, even when the other three are empty on the
                // filing record.
                model.Jigyosha.TantoshaName = tm.TodokedeJissekiModel.RenrakutantoNameKanji;
                model.Jigyosha.TantoshaBusho = tm.TodokedeJissekiModel.RenrakutantoBusho;
                model.Jigyosha.TelNo = tm.TodokedeJissekiModel.RenrakutantoTelNo;
                model.Jigyosha.Email = tm.TodokedeJissekiModel.RenrakutantoMailAddress;
            }

            return model;
        }

        /// <summary>
        /// 製造・輸入・輸出(全項)の帳票出力処理
        /// </summary>
        /// <param name="tm">印刷用モデル</param>
        /// <param name="qjm">届出者情報</param>
        public Ar02Model SetAr02Print(TodokedeModel tm, QueJigyoshaModel qjm, PrintCommon pm) {

            // Fills the AR02 model. Quantities are formatted with substance kind "2" and rounding
            // mode "1", so outside test print the stored output amounts are printed. It also adds
            // the site address string and the prefecture and country or region lists that AR01
            // omits.
            Ar02Model model = new Ar02Model();
            // Set before any quantity formatting, for the same reason as in SetAr01Print.
            this.pm = pm;
            model.PrintId = "AR02";
            model.TorokuNo = tm.TodokedeJissekiModel.TorokuNo.ToString();

            // 提出日
            if (tm.TodokedeJissekiModel.TeishutsuYmd != null) {
                model.TeishutsuYmd = ((System.DateTime)tm.TodokedeJissekiModel.TeishutsuYmd).ToString("yyyy年MM月dd日");
            } else {
                model.TeishutsuYmd = "　　年　月　日";
            }

            // 事業者情報
            model.Jigyosha = SetJigyosha(qjm);

            // 物質名
            model.BussitsuNameNew = tm.TodokedeJissekiModel.BussitsuNameNew;
            // Same 76-byte Shift_JIS separate-sheet rule as in AR01, applied to each of the four
            // names.
            model.BesshiFlgNew = "0";
            if (model.BussitsuNameNew != null) {
                if (sjisEnc.GetByteCount(model.BussitsuNameNew) > 76) {
                    model.BesshiFlgNew = "1";
                }
            }
            model.BussitsuName1 = tm.TodokedeJissekiModel.NpBussitsuName;
            model.BesshiFlg1 = "0";
            if (model.BussitsuName1 != null) {
                if (sjisEnc.GetByteCount(model.BussitsuName1) > 76) {
                    model.BesshiFlg1 = "1";
                }
            }
            model.BussitsuName2 = tm.TodokedeJissekiModel.NpBussitsuName2;
            model.BesshiFlg2 = "0";
            if (model.BussitsuName2 != null) {
                if (sjisEnc.GetByteCount(model.BussitsuName2) > 76) {
                    model.BesshiFlg2 = "1";
                }
            }
            model.BussitsuName3 = tm.TodokedeJissekiModel.NpBussitsuName3;
            model.BesshiFlg3 = "0";
            if (model.BussitsuName3 != null) {
                if (sjisEnc.GetByteCount(model.BussitsuName3) > 76) {
                    model.BesshiFlg3 = "1";
                }
            }

            // 物質管理NO
            model.BussitsuKanriNo = SetBussitsuKanriNo(tm.TodokedeJissekiModel.BussitsuKanriNo);

            // 官報公示整理番号
            model.MitiNo1 = SetMitiNo(tm.TodokedeJissekiModel.NpMitiNo, tm.TodokedeJissekiModel.NpBussitsuName);
            model.MitiNo2 = SetMitiNo(tm.TodokedeJissekiModel.NpMitiNo2, tm.TodokedeJissekiModel.NpBussitsuName2);
            model.MitiNo3 = SetMitiNo(tm.TodokedeJissekiModel.NpMitiNo3, tm.TodokedeJissekiModel.NpBussitsuName3);

            // CAS NO
            model.CasNo = SetCasNo(tm.TodokedeJissekiModel.CasNo);

            // Here every value other than "1", including null and "0", prints as "".
            if ("1" == tm.TodokedeJissekiModel.KobunshiKagobutsuFlg) {
                // 高分子フラグ
                model.KobunshiKagobutsuFlg = "○";
            } else {
                model.KobunshiKagobutsuFlg = "";
            }

            // 対象年度
            String taishoNendoStr = ((int.Parse(tm.TodokedeJissekiModel.TodokedeNendo) - 1)).ToString();
            // Same year derivation as AR01: the filing year minus one, split into four cells.
            model.TaishoNendo = SetNendo(taishoNendoStr);

            // 年度計合計量
            model.NendokeiGoukeiSuryo = ConvertSuryo(tm.TodokedeJissekiModel.NendokeiGoukeiSuryoIn,
                tm.TodokedeJissekiModel.NendokeiGoukeiSuryoOut, "2", "1");
            // 年度計製造量
            model.NendokeiSeizoSuryo = ConvertSuryo(tm.TodokedeJissekiModel.NendokeiSeizoSuryoIn,
                tm.TodokedeJissekiModel.NendokeiSeizoSuryoOut, "2", "1");
            // 年度計輸入量
            model.NendokeiYunyuSuryo = ConvertSuryo(tm.TodokedeJissekiModel.NendokeiYunyuSuryoIn,
                tm.TodokedeJissekiModel.NendokeiYunyuSuryoOut, "2", "1");

            // 製造・輸入・輸出(全項)(小5のみ)
            model.JigyoshoJusho = SetSeizoJigyoshoJusho(tm.TodokedeJissekiJigyoshoModelList);

            // 都道府県
            model.Todofukens = SetTodofuken(tm.TodokedeJissekiTodofukenModelList, "2", "1");

            // 国・地域
            model.KuniChiikis = SetKuniChiiki(tm.TodokedeJissekiKuniChiikiModelList, "2", "1");

            // 用途
            model.Yotos = SetYoto(tm.TodokedeJissekiYotoModelList, "2", "1");

            // 計(出荷量)
            model.KeiShukkaSuryo = ConvertSuryo(tm.TodokedeJissekiModel.KeiShukkaSuryoIn,
                tm.TodokedeJissekiModel.KeiShukkaSuryoOut, "2", "1");

            // 連絡担当者情報
            if (!StringUtil.IsEmpty(tm.TodokedeJissekiModel.RenrakutantoNameKanji)) {
                // Same override rule: a non-empty contact name on the filing record replaces all
                // four contact fields.
                model.Jigyosha.TantoshaName = tm.TodokedeJissekiModel.RenrakutantoNameKanji;
                model.Jigyosha.TantoshaBusho = tm.TodokedeJissekiModel.RenrakutantoBusho;
                model.Jigyosha.TelNo = tm.TodokedeJissekiModel.RenrakutantoTelNo;
                model.Jigyosha.Email = tm.TodokedeJissekiModel.RenrakutantoMailAddress;
            }

            return model;
        }

        /// <summary>
        /// 製造・輸入・輸出(簡易)の帳票出力処理
        /// </summary>
        /// <param name="tm">印刷用モデル</param>
        /// <param name="qjm">届出者情報</param>
        public Ar03Model SetAr03Print(TodokedeModel tm, QueJigyoshaModel qjm, PrintCommon pm, String bussitsuKbn) {

            // Fills the AR03 model. The caller's bussitsuKbn drives both the substance-type
            // checkbox and every ConvertSuryo call, and the rounding mode is fixed at "1". It
            // prints one gazette number alongside three extra names and three extra CAS numbers.
            Ar03Model model = new Ar03Model();
            this.pm = pm;
            model.PrintId = "AR03";
            model.TorokuNo = tm.TodokedeJissekiModel.TorokuNo.ToString();

            // 物質種類の選択
            model.SelectKanshi = "";
            model.SelectNitoku1 = "";
            model.SelectNitoku2 = "";
            // Kind "3" marks only SelectKanshi. Any other kind marks exactly one of the two
            // SelectNitoku boxes, and SelectNitoku2 is marked for every BussitsuShurui that does
            // not equal the NitokuJisseki1 value, including null.
            if (bussitsuKbn == "3") {
                model.SelectKanshi = "○";
            } else {
                if (Const.BussitsuShuruiExt.Value(Const.BussitsuShurui.NitokuJisseki1) == tm.TodokedeJissekiModel.BussitsuShurui) {
                    model.SelectNitoku1 = "○";
                } else {
                    model.SelectNitoku2 = "○";
                }
            }

            // 提出日
            if (tm.TodokedeJissekiModel.TeishutsuYmd != null) {
                model.TeishutsuYmd = ((System.DateTime)tm.TodokedeJissekiModel.TeishutsuYmd).ToString("yyyy年MM月dd日");
            } else {
                model.TeishutsuYmd = "　　年　月　日";
            }

            // 事業者情報
            model.Jigyosha = SetJigyosha(qjm);

            // 物質名
            model.BussitsuName = tm.TodokedeJissekiModel.NpBussitsuName;
            // Same 76-byte Shift_JIS rule as in AR01, applied to the current name and to each of
            // the three new gazette names.
            model.BesshiFlg = "0";
            if (model.BussitsuName != null) {
                if (sjisEnc.GetByteCount(model.BussitsuName) > 76) {
                    model.BesshiFlg = "1";
                }
            }

            // 新官報公示 物質名1
            model.BussitsuName1New = tm.TodokedeJissekiModel.BussitsuName1New;
            model.BesshiFlg1 = "0";
            if (model.BussitsuName1New != null) {
                if (sjisEnc.GetByteCount(model.BussitsuName1New) > 76) {
                    model.BesshiFlg1 = "1";
                }
            }

            // 新官報公示 物質名2
            model.BussitsuName2New = tm.TodokedeJissekiModel.BussitsuName2New;
            model.BesshiFlg2 = "0";
            if (model.BussitsuName2New != null) {
                if (sjisEnc.GetByteCount(model.BussitsuName2New) > 76) {
                    model.BesshiFlg2 = "1";
                }
            }

            // 新官報公示 物質名3
            model.BussitsuName3New = tm.TodokedeJissekiModel.BussitsuName3New;
            model.BesshiFlg3 = "0";
            if (model.BussitsuName3New != null) {
                if (sjisEnc.GetByteCount(model.BussitsuName3New) > 76) {
                    model.BesshiFlg3 = "1";
                }
            }

            // 物質管理NO
            model.BussitsuKanriNo = SetBussitsuKanriNo(tm.TodokedeJissekiModel.BussitsuKanriNo);

            // 官報公示整理番号
            model.MitiNo = SetMitiNo(tm.TodokedeJissekiModel.NpMitiNo, tm.TodokedeJissekiModel.NpBussitsuName);

            // 新官報公示 物質名
            model.BussitsuName1New = tm.TodokedeJissekiModel.BussitsuName1New;
            model.BussitsuName2New = tm.TodokedeJissekiModel.BussitsuName2New;
            model.BussitsuName3New = tm.TodokedeJissekiModel.BussitsuName3New;

            // CAS NO
            model.CasNo = SetCasNo(tm.TodokedeJissekiModel.CasNo);
            // Each extra CAS number gets its own thirteen-cell split, so a null one still prints
            // "-" in its ninth and twelfth cells.
            model.CasNo1 = SetCasNo(tm.TodokedeJissekiModel.CasNo1);
            model.CasNo2 = SetCasNo(tm.TodokedeJissekiModel.CasNo2);
            model.CasNo3 = SetCasNo(tm.TodokedeJissekiModel.CasNo3);

            // 対象年度
            String taishoNendoStr = ((int.Parse(tm.TodokedeJissekiModel.TodokedeNendo) - 1)).ToString();
            // Filing year minus one, as in the other forms; a non-numeric filing year throws
            // before any quantity is formatted.
            model.TaishoNendo = SetNendo(taishoNendoStr);

            // 年度計合計量
            model.NendokeiGoukeiSuryo = ConvertSuryo(tm.TodokedeJissekiModel.NendokeiGoukeiSuryoIn, tm.TodokedeJissekiModel.NendokeiGoukeiSuryoOut, bussitsuKbn, "1");
            // 年度計製造量
            model.NendokeiSeizoSuryo = ConvertSuryo(tm.TodokedeJissekiModel.NendokeiSeizoSuryoIn, tm.TodokedeJissekiModel.NendokeiSeizoSuryoOut, bussitsuKbn, "1");
            // 年度計輸入量
            model.NendokeiYunyuSuryo = ConvertSuryo(tm.TodokedeJissekiModel.NendokeiYunyuSuryoIn, tm.TodokedeJissekiModel.NendokeiYunyuSuryoOut, bussitsuKbn, "1");

            // 製造・輸入・輸出(簡易)
            model.JigyoshoJusho = SetSeizoJigyoshoJusho(tm.TodokedeJissekiJigyoshoModelList);

            // 都道府県
            model.Todofukens = SetTodofuken(tm.TodokedeJissekiTodofukenModelList, bussitsuKbn, "1");

            // 国・地域
            model.KuniChiikis = SetKuniChiiki(tm.TodokedeJissekiKuniChiikiModelList, bussitsuKbn, "1");

            // 用途
            model.Yotos = SetYoto(tm.TodokedeJissekiYotoModelList, bussitsuKbn, "1");

            // 計(出荷量)
            model.KeiShukkaSuryo = ConvertSuryo(tm.TodokedeJissekiModel.KeiShukkaSuryoIn, tm.TodokedeJissekiModel.KeiShukkaSuryoOut, bussitsuKbn, "1");

            // 含有率
            model.NitokuGanyuritsu = tm.TodokedeJissekiModel.NitokuGanyuritsu.ToString();

            // 連絡担当者情報
            if (!StringUtil.IsEmpty(tm.TodokedeJissekiModel.RenrakutantoNameKanji)) {
                // Same contact override as the other forms.
                model.Jigyosha.TantoshaName = tm.TodokedeJissekiModel.RenrakutantoNameKanji;
                model.Jigyosha.TantoshaBusho = tm.TodokedeJissekiModel.RenrakutantoBusho;
                model.Jigyosha.TelNo = tm.TodokedeJissekiModel.RenrakutantoTelNo;
                model.Jigyosha.Email = tm.TodokedeJissekiModel.RenrakutantoMailAddress;
            }

            return model;
        }

        /// <summary>
        /// 製造・輸入・輸出(簡易)新規　の帳票出力処理
        /// </summary>
        /// <param name="tm">印刷用モデル</param>
        /// <param name="qjm">届出者情報</param>
        public Ar04Model SetAr04Print(TodokedeModel tm, QueJigyoshaModel qjm, PrintCommon pm, String bussitsuKbn) {

            // Fills the AR04 model. It mirrors SetAr03Print except for the four SelectNitokuYotei
            // boxes and the absence of SelectKanshi, and bussitsuKbn is again passed to every
            // ConvertSuryo call.
            Ar04Model model = new Ar04Model();
            this.pm = pm;
            model.PrintId = "AR04";
            model.TorokuNo = tm.TodokedeJissekiModel.TorokuNo.ToString();

            // 新規予定（物質種類1）
            model.SelectNitokuYotei1 = "";
                model.SelectNitokuYotei2 = "";
                model.SelectNitokuYotei3 = "";
                model.SelectNitokuYotei4 = "";
                // At most one box gets "○", checked in order from NitokuYotei1 to NitokuYotei4; a
                // BussitsuShurui matching none of them leaves all four as "".
                if (Const.BussitsuShuruiExt.Value(Const.BussitsuShurui.NitokuYotei1) == tm.TodokedeJissekiModel.BussitsuShurui) {
                    model.SelectNitokuYotei1 = "○";
                } else if (Const.BussitsuShuruiExt.Value(Const.BussitsuShurui.NitokuYotei2) == tm.TodokedeJissekiModel.BussitsuShurui) {
                    model.SelectNitokuYotei2 = "○";
                } else if (Const.BussitsuShuruiExt.Value(Const.BussitsuShurui.NitokuYotei3) == tm.TodokedeJissekiModel.BussitsuShurui) {
                    model.SelectNitokuYotei3 = "○";
                } else if (Const.BussitsuShuruiExt.Value(Const.BussitsuShurui.NitokuYotei4) == tm.TodokedeJissekiModel.BussitsuShurui) {
                    model.SelectNitokuYotei4 = "○";
                }

            // 提出日
            if (tm.TodokedeJissekiModel.TeishutsuYmd != null) {
                            // Same date format and blank template as the other forms.
                            model.TeishutsuYmd = ((System.DateTime)tm.TodokedeJissekiModel.TeishutsuYmd).ToString("yyyy年MM月dd日");
                        } else {
                            model.TeishutsuYmd = "　　年　月　日";
                        }

                        // 事業者情報
                        model.Jigyosha = SetJigyosha(qjm);

                        // 物質名
                        model.BussitsuName = tm.TodokedeJissekiModel.NpBussitsuName;
                        // Same 76-byte Shift_JIS separate-sheet rule, applied to the current name
                        // and to each new gazette name.
                        model.BesshiFlg = "0";
                        if (model.BussitsuName != null) {
                            if (sjisEnc.GetByteCount(model.BussitsuName) > 76) {
                                model.BesshiFlg = "1";
                            }
                        }

                        // 新官報公示 物質名1
                        model.BussitsuName1New = tm.TodokedeJissekiModel.BussitsuName1New;
                        model.BesshiFlg1 = "0";
                        if (model.BussitsuName1New != null) {
                            if (sjisEnc.GetByteCount(model.BussitsuName1New) > 76) {
                                model.BesshiFlg1 = "1";
                            }
                        }

                        // 新官報公示 物質名2
                        model.BussitsuName2New = tm.TodokedeJissekiModel.BussitsuName2New;
                        model.BesshiFlg2 = "0";
                        if (model.BussitsuName2New != null) {
                            if (sjisEnc.GetByteCount(model.BussitsuName2New) > 76) {
                                model.BesshiFlg2 = "1";
                            }
                        }

                        // 新官報公示 物質名3
                        model.BussitsuName3New = tm.TodokedeJissekiModel.BussitsuName3New;
                        model.BesshiFlg3 = "0";
                        if (model.BussitsuName3New != null) {
                            if (sjisEnc.GetByteCount(model.BussitsuName3New) > 76) {
                                model.BesshiFlg3 = "1";
                            }
                        }

                        // 物質管理NO
                        model.BussitsuKanriNo = SetBussitsuKanriNo(tm.TodokedeJissekiModel.BussitsuKanriNo);

                        // 官報公示整理番号
                        model.MitiNo = SetMitiNo(tm.TodokedeJissekiModel.NpMitiNo, tm.TodokedeJissekiModel.NpBussitsuName);

                        // 新官報公示 物質名
                        model.BussitsuName1New = tm.TodokedeJissekiModel.BussitsuName1New;
                        model.BussitsuName2New = tm.TodokedeJissekiModel.BussitsuName2New;
                        model.BussitsuName3New = tm.TodokedeJissekiModel.BussitsuName3New;

                        // CAS NO
                        model.CasNo = SetCasNo(tm.TodokedeJissekiModel.CasNo);
                        // The three extra CAS numbers are split the same way as the main one.
                        model.CasNo1 = SetCasNo(tm.TodokedeJissekiModel.CasNo1);
                        model.CasNo2 = SetCasNo(tm.TodokedeJissekiModel.CasNo2);
                        model.CasNo3 = SetCasNo(tm.TodokedeJissekiModel.CasNo3);

                        // 対象年度
                        String taishoNendoStr = ((int.Parse(tm.TodokedeJissekiModel.TodokedeNendo) - 1)).ToString();
                        // Filing year minus one, as in SetAr03Print.
                        model.TaishoNendo = SetNendo(taishoNendoStr);

                        // 年度計合計量
                        model.NendokeiGoukeiSuryo = ConvertSuryo(tm.TodokedeJissekiModel.NendokeiGoukeiSuryoIn, tm.TodokedeJissekiModel.NendokeiGoukeiSuryoOut, bussitsuKbn, "1");
                        // 年度計製造量
                        model.NendokeiSeizoSuryo = ConvertSuryo(tm.TodokedeJissekiModel.NendokeiSeizoSuryoIn, tm.TodokedeJissekiModel.NendokeiSeizoSuryoOut, bussitsuKbn, "1");
                        // 年度計輸入量
                        model.NendokeiYunyuSuryo = ConvertSuryo(tm.TodokedeJissekiModel.NendokeiYunyuSuryoIn, tm.TodokedeJissekiModel.NendokeiYunyuSuryoOut, bussitsuKbn, "1");

                        // 製造・輸入・輸出(簡易)
                        model.JigyoshoJusho = SetSeizoJigyoshoJusho(tm.TodokedeJissekiJigyoshoModelList);

                        // 都道府県
                        model.Todofukens = SetTodofuken(tm.TodokedeJissekiTodofukenModelList, bussitsuKbn, "1");

                        // 国・地域
                        model.KuniChiikis = SetKuniChiiki(tm.TodokedeJissekiKuniChiikiModelList, bussitsuKbn, "1");

                        // 用途
                        model.Yotos = SetYoto(tm.TodokedeJissekiYotoModelList, bussitsuKbn, "1");

                        // 計(出荷量)
                        model.KeiShukkaSuryo = ConvertSuryo(tm.TodokedeJissekiModel.KeiShukkaSuryoIn, tm.TodokedeJissekiModel.KeiShukkaSuryoOut, bussitsuKbn, "1");

            // 含有率
            model.NitokuGanyuritsu = tm.TodokedeJissekiModel.NitokuGanyuritsu.ToString();

                        // 連絡担当者情報
                        if (!StringUtil.IsEmpty(tm.TodokedeJissekiModel.RenrakutantoNameKanji)) {
                            // Same contact override rule as the other forms.
                            model.Jigyosha.TantoshaName = tm.TodokedeJissekiModel.RenrakutantoNameKanji;
                            model.Jigyosha.TantoshaBusho = tm.TodokedeJissekiModel.RenrakutantoBusho;

                            model.Jigyosha.TelNo = tm.TodokedeJissekiModel.RenrakutantoTelNo;
                            model.Jigyosha.Email = tm.TodokedeJissekiModel.RenrakutantoMailAddress;
                        }
            return model;
        }

        public Ar10Model SetAr10Print(QueTodokedeJissekiModel qtjm, QueJigyoshaModel qjm) {
            Ar10Model printModel = null;
            // Builds the AR10 model straight from the query models. TeishutsuYmd.Value throws
            // InvalidOperationException when no submission date is set. The company code is kept
            // whole instead of being split into cells, and pm is left untouched.
            printModel = new Ar10Model { TeishutsuYmd = qtjm.TeishutsuYmd.Value.ToString("yyyy年MM月dd日"), KaishaName = qjm.KaishaNameKanji, TodokedeshaYakushoku = qjm.TodokedeshaYakushoku, TodokedeshaName = qjm.DaihyoNameKanji, TodokedeshaJusho = qjm.Jusho, JigyoshaCd = qjm.JigyoshaCd };

            return printModel;
        }
                
        public void Dispose() {
            // The null check and reset let a second Dispose call skip the service; base.Dispose
            // still runs on each call.
            if (todokedeshoTorokuService != null) {
                todokedeshoTorokuService.Dispose();
                todokedeshoTorokuService = null;
            }
            base.Dispose();
        }
    }
}
