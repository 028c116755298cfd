using Common;
using System;
using System.Collections;
using Todokede.Const;
using Todokede.Models;

namespace Todokede.Service
{
    public partial class TodokedeshoTorokuService : ServiceBase
    {
        /// <summary>
        /// Passes the connection string unchanged to the ServiceBase constructor.
        /// </summary>
        public TodokedeshoTorokuService(string ConnectString) : base(ConnectString)
        {
        }

        //区分"1"の数量は有効桁数1桁に、区分"2"～"5"の数量は整数に四捨五入する。
        public double? GetEditSuryo(string bussitsuKbn, double? value)
        {
            // Starts at 0, so a category other than "1" to "5" returns 0; null comes back only
            // when a handled category has no value.
            double? editValue = 0;
            //製造・輸出
            if ("1".Equals(bussitsuKbn))
            {
                if (value.HasValue)
                {
                    double x = (double)value;
                    // Category "1" keeps one significant figure. exp is the truncated base-10
                    // exponent; the value is scaled to one leading digit, rounded half away from
                    // zero, then scaled back. For 1234, exp is 3 and 1.234 rounds to 1, giving
                    // 1000. For 9870, 9.87 rounds to 10, giving 10000, so the result can step up
                    // one power of ten.
                    int exp = (int)Math.Log10(x);
                    double pote = (Math.Round(x * Math.Pow(10, -exp), 0, MidpointRounding.AwayFromZero) * (Math.Pow(10, exp)));
                    // Rounds the scaled value to a whole number, so no fractional residue from the
                    // Math.Pow multiplication reaches the caller.
                    editValue = Math.Round(pote, 0, MidpointRounding.AwayFromZero);
                }
                else
                {
                    return null;
                }
            }
            //輸入・譲受・譲渡・輸出
            else if ("2".Equals(bussitsuKbn) || "3".Equals(bussitsuKbn) || "4".Equals(bussitsuKbn) || "5".Equals(bussitsuKbn))
            {
                if (value.HasValue)
                {
                    // Categories "2" to "5" round to the nearest integer with halves going away
                    // from zero: 2.5 gives 3 and -2.5 gives -3.
                    editValue = Math.Round((double)value, 0, MidpointRounding.AwayFromZero);
                }
                else
                {
                    return null;
                }
            }
            return editValue;
        }

        /// <summary>
        /// Returns "1" when a check fails or ShinseiKbn is not "1", "8" for out-of-scope or
        /// already-queued records, and "2" otherwise. Checks run in a fixed order and the first
        /// failure returns at once, so each later check only sees records that passed the earlier
        /// ones.
        /// </summary>
        public string GetStatus(TodokedeModel todokedeModel)
        {
            string status = "1";

            // Only ShinseiKbn "1" is validated; any other value skips straight to the final return
            // with the initial "1".
            if ("1".Equals(todokedeModel.TodokedeJissekiModel.ShinseiKbn))
            {
                string checkStatus = null;

                // 物質
                if (todokedeModel.TodokedeJissekiModel.BussitsuKbn == "1" || todokedeModel.TodokedeJissekiModel.BussitsuKbn == "2")
                {
                    // Categories "1" and "2" need KobunshiKagobutsuFlg to be set; null fails.
                    if (todokedeModel.TodokedeJissekiModel.KobunshiKagobutsuFlg == null)
                    {
                        status = "1";
                        return status;
                    }
                }

                if (todokedeModel.TodokedeJissekiModel.BussitsuKbn == "1")
                {
                    // Category "1" also needs BussitsuNameNew filled in.
                    if (StringUtil.IsEmpty(todokedeModel.TodokedeJissekiModel.BussitsuNameNew))
                    {
                        status = "1";
                        return status;
                    }
                }

                // GetSeizoAndYunyuInfo runs for every category. As with the other delegated
                // checks, "1" means failure and any other result lets the chain go on.
                checkStatus = GetSeizoAndYunyuInfo(todokedeModel);
                if ("1".Equals(checkStatus))
                {
                    status = "1";
                    return status;
                }

                if ("1".Equals(todokedeModel.TodokedeJissekiModel.BussitsuKbn) ||
                    "5".Equals(todokedeModel.TodokedeJissekiModel.BussitsuKbn))
                {
                    checkStatus = checkStatus = IsKeiKanrenCheck(todokedeModel);
                    if ("1".Equals(checkStatus))
                    {
                        status = "1";
                        return status;
                    }

                    checkStatus = GetShukkaSakiIP(todokedeModel);
                    if ("1".Equals(checkStatus))
                    {
                        status = "1";
                        return status;
                    }
                }

                if ("4".Equals(todokedeModel.TodokedeJissekiModel.BussitsuKbn) ||
                    "5".Equals(todokedeModel.TodokedeJissekiModel.BussitsuKbn))
                {
                    // Categories "4" and "5" must state BussitsuShurui; its value then decides
                    // which NitokuGanyuritsu rules apply.
                    if (StringUtil.IsEmpty(todokedeModel.TodokedeJissekiModel.BussitsuShurui))
                    {
                        status = "1";
                        return status;
                    }
                    else
                    {
                        //入力なしまたは0の時エラー (輸出、二土その他2、4)
                        if (BussitsuShuruiExt.Value(BussitsuShurui.NitokuJisseki2).Equals(todokedeModel.TodokedeJissekiModel.BussitsuShurui)
                        || BussitsuShuruiExt.Value(BussitsuShurui.NitokuYotei2).Equals(todokedeModel.TodokedeJissekiModel.BussitsuShurui)
                        || BussitsuShuruiExt.Value(BussitsuShurui.NitokuYotei4).Equals(todokedeModel.TodokedeJissekiModel.BussitsuShurui))
                        {
                            // 二等その他2の場合、内数を1以上入力
                            if (todokedeModel.TodokedeJissekiModel.NendokeiSeizoSuryoIn > 0
                            || 0 == todokedeModel.TodokedeJissekiModel.NitokuGanyuritsu
                            || todokedeModel.TodokedeJissekiModel.NitokuGanyuritsu.Equals(null))
                            {
                                // For NitokuJisseki2, NitokuYotei2 and NitokuYotei4, a positive
                                // NendokeiSeizoSuryoIn fails, and so does a NitokuGanyuritsu of 0
                                // or null (Nullable.Equals(null) is true when no value is held).
                                status = "1";
                                return status;
                            }

                            // These kinds must also list at least one product type; a null list
                            // and an empty list both fail.
                            if (todokedeModel.TodokedeJissekiModel.seihinShuruiList == null || todokedeModel.TodokedeJissekiModel.seihinShuruiList.Count <= 0)
                            {
                                // 製品種類が記入されていない場合
                                status = "1";
                                return status;
                            }
                        }
                        //その他1、3の場合、内数が入力されているときはエラー
                        else if (BussitsuShuruiExt.Value(BussitsuShurui.NitokuJisseki1).Equals(todokedeModel.TodokedeJissekiModel.BussitsuShurui)
                        || BussitsuShuruiExt.Value(BussitsuShurui.NitokuYotei1).Equals(todokedeModel.TodokedeJissekiModel.BussitsuShurui)
                        || BussitsuShuruiExt.Value(BussitsuShurui.NitokuYotei3).Equals(todokedeModel.TodokedeJissekiModel.BussitsuShurui))
                        {
                            // For NitokuJisseki1, NitokuYotei1 and NitokuYotei3, NitokuGanyuritsu
                            // must not be positive; a null ratio compares false here and passes.
                            if (todokedeModel.TodokedeJissekiModel.NitokuGanyuritsu > 0)
                            {
                                status = "1";
                                return status;
                            }
                        }

                        // For every kind outside the NitokuJisseki2/NitokuYotei2/NitokuYotei4
                        // group, including the kinds handled just above, a non-empty product-type
                        // list together with a SeihinShurui that is set and non-zero fails.
                        if (todokedeModel.TodokedeJissekiModel.seihinShuruiList != null
                        && todokedeModel.TodokedeJissekiModel.seihinShuruiList.Count > 0
                        && (!BussitsuShuruiExt.Value(BussitsuShurui.NitokuJisseki2).Equals(todokedeModel.TodokedeJissekiModel.BussitsuShurui)
                        && !BussitsuShuruiExt.Value(BussitsuShurui.NitokuYotei2).Equals(todokedeModel.TodokedeJissekiModel.BussitsuShurui)
                        && !BussitsuShuruiExt.Value(BussitsuShurui.NitokuYotei4).Equals(todokedeModel.TodokedeJissekiModel.BussitsuShurui))
                        )
                        {
                            // 製品種類が0以外で入力されている場合
                            if (0 != todokedeModel.TodokedeJissekiModel.SeihinShurui && todokedeModel.TodokedeJissekiModel.SeihinShurui != null)
                            {
                                status = "1";
                                return status;
                            }
                        }
                    }
                }
                //CASチェック
                if ("3".Equals(todokedeModel.TodokedeJissekiModel.BussitsuKbn)
                    || "4".Equals(todokedeModel.TodokedeJissekiModel.BussitsuKbn)
                    || "5".Equals(todokedeModel.TodokedeJissekiModel.BussitsuKbn))
                {
                    // CAS numbers are checked only for categories "3", "4" and "5", and only when
                    // filled in. CheckCasNo returns an array whose first element starting with "E"
                    // marks a failure; each call gets its own field label.
                    string[] checkCasNoResult = new string[3];
                    if (!StringUtil.IsEmpty(todokedeModel.TodokedeJissekiModel.CasNo1))
                    {
                        checkCasNoResult = CheckCasNo(todokedeModel.TodokedeJissekiModel.CasNo1, "CAS登録番号(CAS RN)1");
                        if (checkCasNoResult[0] != null && checkCasNoResult[0].StartsWith("E"))
                        {
                            status = "1";
                            return status;
                        }
                    }
                    if (!StringUtil.IsEmpty(todokedeModel.TodokedeJissekiModel.CasNo2))
                    {
                        checkCasNoResult = CheckCasNo(todokedeModel.TodokedeJissekiModel.CasNo2, "CAS登録番号(CAS RN)2");
                        if (checkCasNoResult[0] != null && checkCasNoResult[0].StartsWith("E"))
                        {
                            status = "1";
                            return status;
                        }
                    }
                    if (!StringUtil.IsEmpty(todokedeModel.TodokedeJissekiModel.CasNo3))
                    {
                        checkCasNoResult = CheckCasNo(todokedeModel.TodokedeJissekiModel.CasNo3, "CAS登録番号(CAS RN)3");
                        if (checkCasNoResult[0] != null && checkCasNoResult[0].StartsWith("E"))
                        {
                            status = "1";
                            return status;
                        }
                    }
                }
                if ("2".Equals(todokedeModel.TodokedeJissekiModel.BussitsuKbn)
                       || "3".Equals(todokedeModel.TodokedeJissekiModel.BussitsuKbn)
                    || "4".Equals(todokedeModel.TodokedeJissekiModel.BussitsuKbn))
                {
                    // Categories "2", "3" and "4" run the three Nendokei quantity checks, then
                    // GetShukkaSaki on the use rows, which include region codes.
                    checkStatus = IsValidateNendokeiSeizoSuryoCheck(todokedeModel);
                    if ("1".Equals(checkStatus))
                    {
                        status = "1";
                        return status;
                    }

                    checkStatus = IsValidateNendokeiYunyuSuryoCheck(todokedeModel);
                    if ("1".Equals(checkStatus))
                    {
                        status = "1";
                        return status;
                    }

                    checkStatus = IsValidateNendokeiShukkaSuryoCheck(todokedeModel);
                    if ("1".Equals(checkStatus))
                    {
                        status = "1";
                        return status;
                    }

                    checkStatus = GetShukkaSaki(todokedeModel);
                    if ("1".Equals(checkStatus))
                    {
                        status = "1";
                        return status;
                    }
                }

                if ("5".Equals(todokedeModel.TodokedeJissekiModel.BussitsuKbn))
                {
                    // 用途コード、詳細用途コード、数量の入力有無の整合をチェックする
                    for (int i = 0; i < todokedeModel.TodokedeJissekiYotoModelList.Count; i++)
                    {

                        // For category "5", a row without YotoCd fails if it has a detail code or
                        // a quantity. In the second branch YotoCd is filled, so any row with
                        // YotoCd but no YotoShosaiCd fails. Rows with both codes, or with neither
                        // code and no quantity, pass.
                        if (StringUtil.IsEmpty(todokedeModel.TodokedeJissekiYotoModelList[i].YotoCd))
                        {
                            if (!StringUtil.IsEmpty(todokedeModel.TodokedeJissekiYotoModelList[i].YotoShosaiCd)
                            || todokedeModel.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn != null)
                            {
                                status = "1";
                                return status;
                            }
                        }
                        else if (StringUtil.IsEmpty(todokedeModel.TodokedeJissekiYotoModelList[i].YotoShosaiCd))
                        {
                            if (!StringUtil.IsEmpty(todokedeModel.TodokedeJissekiYotoModelList[i].YotoCd)
                            || todokedeModel.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn != null)
                            {
                                status = "1";
                                return status;
                            }
                        }
                    }
                }


                // Missing totals count as 0 in the range tests below.
                double seizoSuryo = todokedeModel.TodokedeJissekiModel.NendokeiSeizoSuryoIn ?? 0;
                double yunyuSuryo = todokedeModel.TodokedeJissekiModel.NendokeiYunyuSuryoIn ?? 0;
                double goukeiSuryo = todokedeModel.TodokedeJissekiModel.NendokeiGoukeiSuryoIn ?? 0;

                //製造・輸出量、輸入量、輸出量の３つともゼロの場合、対象外
                if ((seizoSuryo == 0 && yunyuSuryo == 0 && goukeiSuryo == 0))
                {
                    // Returned as "8" rather than as an error; negative totals are not caught here
                    // and fall through to the next tests.
                    status = "8";
                    return status;
                }
                else if ((seizoSuryo > 0 && yunyuSuryo > 0 && goukeiSuryo == 0))
                {
                    // With NendokeiGoukeiSuryoIn at zero, any positive production or import fails,
                    // and so does a positive GoukeiSuryo standing alone. For example 10, 0, 10
                    // passes on, while 10, 0, 0 or 0, 0, 5 returns "1".
                    status = "1";
                    return status;
                }
                else if ((seizoSuryo > 0 && yunyuSuryo == 0 && goukeiSuryo == 0)
                || (seizoSuryo == 0 && yunyuSuryo > 0 && goukeiSuryo == 0)
                || (seizoSuryo == 0 && yunyuSuryo == 0 && goukeiSuryo > 0))
                {
                    status = "1";
                    return status;
                }

                //自動届出の場合は、受理
                if ("1".Equals(todokedeModel.TodokedeJissekiModel.JishoKbn))
                {
                    //既存レコード有の場合は却下
                    QueMasterJishoModel queMasterJishoModel = new QueMasterJishoModel();
                    // Automatic records (JishoKbn "1") are looked up by BussitsuCd and
                    // BussitsuRenban; any non-null queue record gives "8" instead of acceptance.
                    queMasterJishoModel.BussitsuCd = todokedeModel.TodokedeJissekiModel.BussitsuCd;
                    queMasterJishoModel.BussitsuRenban = todokedeModel.TodokedeJissekiModel.BussitsuRenban;
                    if (GetQueMasterJishoModelByBussitsuCdAndBussitsuRenban(queMasterJishoModel) != null)
                    {
                        status = "8";
                        return status;
                    }
                    status = "2";
                    return status;
                }
                // Records that are not automatic are accepted with "2" once every check above has
                // passed.
                status = "2";
                return status;
            }
            // Reached only when ShinseiKbn is not "1", still holding "1".
            return status;
        }

        public String GetShukkaSakiIP(TodokedeModel element)
        {
            string rtn = "0";

            //入力文字チェック
            for (int i = 0; i < element.TodokedeJissekiYotoModelList.Count; i++)
            {
                // A false result from StringUtil.CheckKinsimoji fails the row; this runs on every
                // row before any other rule.
                if (!StringUtil.CheckKinsimoji(element.TodokedeJissekiYotoModelList[i].GutaitekiYoto))
                {
                    rtn = "1";
                    return rtn;
                }
            }

            //チェック
            for (int i = 0; i < element.TodokedeJissekiYotoModelList.Count; i++)
            {
                // Use codes 198 and 109 require the free text GutaitekiYoto.
                if ("198".Equals(element.TodokedeJissekiYotoModelList[i].YotoCd))
                {
                    if (StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].GutaitekiYoto))
                    {
                        rtn = "1";
                        return rtn;
                    }
                }

                if ("109".Equals(element.TodokedeJissekiYotoModelList[i].YotoCd))
                {
                    if (StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].GutaitekiYoto))
                    {
                        rtn = "1";
                        return rtn;
                    }
                }
            }

            for (int i = 0; i < element.TodokedeJissekiYotoModelList.Count; i++)
            {
                //入力有無の整合
                if ((StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoCd) && element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn != null) ||
                    (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoCd) && element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn == null))
                {
                    // A row must have YotoCd and YotoShukkaSuryoIn both or neither; a code without
                    // a quantity, or a quantity without a code, fails.
                    rtn = "1";
                    return rtn;
                }

                //用途コード198、109以外で具体的用途が入力されている場合は、エラー
                if (!"198".Equals(element.TodokedeJissekiYotoModelList[i].YotoCd)
                && !"109".Equals(element.TodokedeJissekiYotoModelList[i].YotoCd))
                {
                    // Free text on any other code, including a row with no code, fails.
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].GutaitekiYoto))
                    {
                        rtn = "1";
                        return rtn;
                    }
                }
            }

            // 用途テーブルコードが重複していないかチェックする
            Hashtable htYoto = new Hashtable();
            for (int i = 0; i < element.TodokedeJissekiYotoModelList.Count; i++)
            {
                // Each non-empty YotoCd may appear once; the Hashtable serves only as a set of
                // seen codes. Rows without a code are never stored. For example, codes 101, 102,
                // 101 fail on the third row.
                if (element.TodokedeJissekiYotoModelList[i].YotoCd != null
                    && htYoto.ContainsKey(element.TodokedeJissekiYotoModelList[i].YotoCd))
                {
                    rtn = "1";
                    return rtn;
                }
                else if (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoCd))
                {
                    htYoto.Add(element.TodokedeJissekiYotoModelList[i].YotoCd, element);
                }
            }

            return rtn;
        }

        public String GetShukkaSaki(TodokedeModel element)
        {
            string rtn = "0";

            //入力文字チェック
            for (int i = 0; i < element.TodokedeJissekiYotoModelList.Count; i++)
            {
                if (!StringUtil.CheckKinsimoji(element.TodokedeJissekiYotoModelList[i].GutaitekiYoto))
                {
                    rtn = "1";
                    return rtn;
                }
            }

            //チェック
            for (int i = 0; i < element.TodokedeJissekiYotoModelList.Count; i++)
            {
                if ("198".Equals(element.TodokedeJissekiYotoModelList[i].YotoCd))
                {
                    if (StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].GutaitekiYoto))
                    {
                        rtn = "1";
                        return rtn;
                    }
                }

                // Free text is also required when the detail code is y or z, whatever the use
                // code.
                if ("109".Equals(element.TodokedeJissekiYotoModelList[i].YotoCd) || "y".Equals(element.TodokedeJissekiYotoModelList[i].YotoShosaiCd) || "z".Equals(element.TodokedeJissekiYotoModelList[i].YotoShosaiCd))
                {
                    if (StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].GutaitekiYoto))
                    {
                        rtn = "1";
                        return rtn;
                    }
                }
            }

            for (int i = 0; i < element.TodokedeJissekiYotoModelList.Count; i++)
            {
                //入力有無の整合
                if ((StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd)
                    && (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoCd)
                        || !StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoShosaiCd)
                        || element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn != null))
                    || (StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoCd)
                        && (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoShosaiCd)
                            || !StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd)
                            || element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn != null))
                    || (StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoShosaiCd)
                        && (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoCd)
                            || !StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd)
                            || element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn != null))
                    || (element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn == null
                        && (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoCd)
                        || !StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd)
                        || !StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoShosaiCd))))
                {

                    // The condition fails a row unless region code, YotoCd, YotoShosaiCd and
                    // quantity are all filled or all empty. Each clause takes one field as empty
                    // and fails if any of the other three is present. GutaitekiYoto is not part of
                    // this rule.
                    rtn = "1";
                    return rtn;
                }

                if (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd))
                {
                    // A code that is not a number is an error too.
                    int chiikiNo;
                    // The region code must parse as an integer. Codes up to 99 may not be paired
                    // with use code 199, and codes above 99 must be: region 13 with 199 fails,
                    // region 105 with 101 fails, and region 105 with 199 passes.
                    if (!int.TryParse(element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd, out chiikiNo))
                    {
                        rtn = "1";
                        return rtn;
                    }

                    //地域コードが99以下で用途コードが199の場合は、エラー
                    if (chiikiNo <= 99 && element.TodokedeJissekiYotoModelList[i].YotoCd == "199")
                    {
                        rtn = "1";
                        return rtn;
                    }

                    //地域コードが99を超え用途コードが199以外の場合は、エラー
                    if (chiikiNo > 99 && element.TodokedeJissekiYotoModelList[i].YotoCd != "199")
                    {
                        rtn = "1";
                        return rtn;
                    }
                }

                //用途コード198、109、詳細用途記号y、z以外で具体的用途が入力されている場合は、エラー
                if (!"198".Equals(element.TodokedeJissekiYotoModelList[i].YotoCd)
                && !"109".Equals(element.TodokedeJissekiYotoModelList[i].YotoCd)
                && !"y".Equals(element.TodokedeJissekiYotoModelList[i].YotoShosaiCd)
                && !"z".Equals(element.TodokedeJissekiYotoModelList[i].YotoShosaiCd))
                {
                    // Free text is allowed only on rows with use code 198 or 109, or with detail
                    // code y or z.
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].GutaitekiYoto))
                    {
                        rtn = "1";
                        return rtn;
                    }
                }
            }

            // 用途テーブルコードと詳細用途記号が重複していないかチェックする
            Hashtable htYoto = new Hashtable();
            for (int i = 0; i < element.TodokedeJissekiYotoModelList.Count; i++)
            {
                // The key joins region, use code and detail code with "-", and a null field adds
                // nothing, so 13, 101, a gives "13-101-a". Rows that differ in any one field do
                // not collide, while identical triples fail. Rows with all three fields empty are
                // never stored, so they cannot collide.
                if (htYoto.ContainsKey(element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd + "-"
                + element.TodokedeJissekiYotoModelList[i].YotoCd + "-" + element.TodokedeJissekiYotoModelList[i].YotoShosaiCd))
                {
                    rtn = "1";
                    return rtn;
                }
                else if (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd) || !StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoCd) || !StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoShosaiCd))
                {
                    htYoto.Add(element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd + "-"
                    + element.TodokedeJissekiYotoModelList[i].YotoCd + "-" + element.TodokedeJissekiYotoModelList[i].YotoShosaiCd,
                                                 element);
                }
            }

            // Holds "0" here only when every row passed every pass.
            return rtn;
        }
    }
}
