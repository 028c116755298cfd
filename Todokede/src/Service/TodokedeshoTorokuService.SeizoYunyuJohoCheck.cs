/*
 * Validates the manufacturing and import part of a notification record and returns true only when
 * no check reports an error. The checks run in a fixed order. First, the substance category
 * (BussitsuShurui) decides the rules for the content rate and product-type list. Then the
 * substance class (BussitsuKbn) decides whether only the yearly totals are checked (classes 1 and
 * 5) or also the per-site, per-prefecture and per-country rows (classes 2, 3 and 4). Class 5 then
 * gets extra site checks. Each failing rule passes a code and its parameters to CheckErrAri, which
 * records it in msg, and that call's return value is folded into the single result.
 */
using Common;
using System;
using System.Collections;
using System.Linq;
using System.Text;
using Todokede.Const;
using Todokede.Models;

namespace Todokede.Service
{
    /// <summary>
    /// 届出書登録サービスクラス
    /// </summary>
    public partial class TodokedeshoTorokuService : ServiceBase
    {
        /// <summary>
        /// 製造数量と輸入情報入力チェック
        /// </summary>
        /// <param name="element">届出データモデル</param>
        /// <param name="msg">メッセージリスト</param>
        /// <returns>true:エラーなし、false:エラーあり</returns>
        public bool CheckSeizoAndYunyuJoho(TodokedeModel element, StringBuilder msg)
        {
            // Shared parameter array reused by every check: slot 0 holds the message code and
            // slots 1 and 2 hold inserted values. Slots are never cleared, so a check that sets
            // only slot 0 passes whatever an earlier check left in slots 1 and 2.
            string[] msgParams = new string[3];
            // Holds only the return of the latest CheckErrAri call; it is overwritten by each
            // check and never read on its own.
            bool isError = false;
            // Starts true and is only ever ANDed with the negated CheckErrAri result. Once any
            // call returns true it stays false for the rest of the method, and every later check
            // still runs and adds its messages.
            bool resultBool = true;

            // First category group (NitokuJisseki2, NitokuYotei2, NitokuYotei4): requires a
            // content rate and a product-type list. The second group below forbids a positive
            // content rate. A category in neither group skips both blocks.
            if (BussitsuShurui.NitokuJisseki2.Value().Equals(element.TodokedeJissekiModel.BussitsuShurui)
                || BussitsuShurui.NitokuYotei2.Value().Equals(element.TodokedeJissekiModel.BussitsuShurui)
                || BussitsuShurui.NitokuYotei4.Value().Equals(element.TodokedeJissekiModel.BussitsuShurui))
            {
                // Only reached with a positive yearly manufacturing quantity and a non-empty
                // product list. A null quantity makes the lifted comparison false, so the class
                // checks below are skipped.
                if (element.TodokedeJissekiModel.NendokeiSeizoSuryoIn > 0
                        && element.TodokedeJissekiModel.seihinShuruiList != null
                        && element.TodokedeJissekiModel.seihinShuruiList.Count > 0)
                {
                    // Classes 4 and 5 are each rejected in this situation with the same code
                    // E0000036. Only the field label in slot 1 differs.
                    if ("4".Equals(element.TodokedeJissekiModel.BussitsuKbn))
                    {
                        msgParams[0] = "E0000036";
                        msgParams[1] = "化学物質の区分";
                        // CheckErrAri receives the whole model, the parameters and the message
                        // buffer; its return is treated as "an error was recorded".
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                    else if ("5".Equals(element.TodokedeJissekiModel.BussitsuKbn))
                    {
                        msgParams[0] = "E0000036";
                        msgParams[1] = "届出書の種類";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }

                // Catches both an explicit zero and a missing rate. Either one raises E0000037
                // with no slot-1 value of its own.
                if (0 == element.TodokedeJissekiModel.NitokuGanyuritsu || null == element.TodokedeJissekiModel.NitokuGanyuritsu)
                {
                    msgParams[0] = "E0000037";
                    isError = CheckErrAri(element, msgParams, msg);
                    resultBool = (resultBool && !isError);
                }

                // A null list and an empty list are treated alike here: either one raises
                // E0000040.
                if (element.TodokedeJissekiModel.seihinShuruiList == null || element.TodokedeJissekiModel.seihinShuruiList.Count <= 0)
                {
                    msgParams[0] = "E0000040";
                    isError = CheckErrAri(element, msgParams, msg);
                    resultBool = (resultBool && !isError);
                }
            }
            else if (BussitsuShurui.NitokuJisseki1.Value().Equals(element.TodokedeJissekiModel.BussitsuShurui)
                || BussitsuShurui.NitokuYotei1.Value().Equals(element.TodokedeJissekiModel.BussitsuShurui)
                || BussitsuShurui.NitokuYotei3.Value().Equals(element.TodokedeJissekiModel.BussitsuShurui))
            {
                // Null is not greater than zero, so a missing rate passes this group. Only a
                // positive rate raises E0000038.
                if (element.TodokedeJissekiModel.NitokuGanyuritsu > 0)
                {
                    msgParams[0] = "E0000038";
                    isError = CheckErrAri(element, msgParams, msg);
                    resultBool = (resultBool && !isError);
                }
            }

            // Classes 1 and 5 check only the three yearly totals: digit limits first, then numeric
            // form. The per-row lists are not examined in this branch.
            if ("1".Equals(element.TodokedeJissekiModel.BussitsuKbn) || "5".Equals(element.TodokedeJissekiModel.BussitsuKbn))
            {
                // Each yearly total is checked only when it has a value. A null quantity is never
                // reported here.
                if (element.TodokedeJissekiModel.NendokeiSeizoSuryoIn != null)
                {
                    // Limits the integer part to 9 characters. For example, if GetSeisuubu returns
                    // "1234567890" (10 characters), E0000018 is raised with "9" as the limit.
                    if (StringUtil.GetSeisuubu(element.TodokedeJissekiModel.NendokeiSeizoSuryoIn).Length > 9)
                    {
                        msgParams[0] = "E0000018";
                        msgParams[1] = "9";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }

                    // Limits the decimal part to 6 characters. A fraction string of "1234567"
                    // gives E0000019 with "6".
                    if (StringUtil.GetShosubu(element.TodokedeJissekiModel.NendokeiSeizoSuryoIn).Length > 6)
                    {
                        msgParams[0] = "E0000019";
                        msgParams[1] = "6";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }

                // Same 9-digit and 6-digit limits applied to the yearly import total.
                if (element.TodokedeJissekiModel.NendokeiYunyuSuryoIn != null)
                {
                    if (StringUtil.GetSeisuubu(element.TodokedeJissekiModel.NendokeiYunyuSuryoIn).Length > 9)
                    {
                        msgParams[0] = "E0000018";
                        msgParams[1] = "9";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }

                    if (StringUtil.GetShosubu(element.TodokedeJissekiModel.NendokeiYunyuSuryoIn).Length > 6)
                    {
                        msgParams[0] = "E0000019";
                        msgParams[1] = "6";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }

                // Same limits applied to the combined manufacturing and import total.
                if (element.TodokedeJissekiModel.NendokeiGoukeiSuryoIn != null)
                {
                    if (StringUtil.GetSeisuubu(element.TodokedeJissekiModel.NendokeiGoukeiSuryoIn).Length > 9)
                    {
                        msgParams[0] = "E0000018";
                        msgParams[1] = "9";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }

                    if (StringUtil.GetShosubu(element.TodokedeJissekiModel.NendokeiGoukeiSuryoIn).Length > 6)
                    {
                        msgParams[0] = "E0000019";
                        msgParams[1] = "6";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }

                // Format checks come after the digit-length checks. A value can therefore produce
                // both a length message and a format message.
                if (element.TodokedeJissekiModel.NendokeiSeizoSuryoIn != null)
                {
                    // The value is rendered with the "R" round-trip format before the character
                    // check, so the test sees the number's full text rather than a rounded display
                    // form.
                    if (!StringUtil.IsNumAndDecimalPoint(element.TodokedeJissekiModel.NendokeiSeizoSuryoIn.Value.ToString("R")))
                    {
                        msgParams[0] = "E0000003";
                        msgParams[1] = "年度計製造数量";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }

                // Yearly import total must render as digits and a decimal point; otherwise
                // E0000003 is raised with its label.
                if (element.TodokedeJissekiModel.NendokeiYunyuSuryoIn != null)
                {
                    if (!StringUtil.IsNumAndDecimalPoint(element.TodokedeJissekiModel.NendokeiYunyuSuryoIn.Value.ToString("R")))
                    {
                        msgParams[0] = "E0000003";
                        msgParams[1] = "年度計輸入数量";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }

                // Combined total must pass the same character test, with its own label in slot 1.
                if (element.TodokedeJissekiModel.NendokeiGoukeiSuryoIn != null)
                {
                    if (!StringUtil.IsNumAndDecimalPoint(element.TodokedeJissekiModel.NendokeiGoukeiSuryoIn.Value.ToString("R")))
                    {
                        msgParams[0] = "E0000003";
                        msgParams[1] = "年度計製造・輸入合計数量";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }
            }
            else if ("2".Equals(element.TodokedeJissekiModel.BussitsuKbn)
                || "3".Equals(element.TodokedeJissekiModel.BussitsuKbn)
                || "4".Equals(element.TodokedeJissekiModel.BussitsuKbn))
            {
                // Classes 2, 3 and 4 begin with the same digit-length limits on the three yearly
                // totals as classes 1 and 5.
                if (element.TodokedeJissekiModel.NendokeiSeizoSuryoIn != null)
                {
                    if (StringUtil.GetSeisuubu(element.TodokedeJissekiModel.NendokeiSeizoSuryoIn).Length > 9)
                    {
                        msgParams[0] = "E0000018";
                        msgParams[1] = "9";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }

                    if (StringUtil.GetShosubu(element.TodokedeJissekiModel.NendokeiSeizoSuryoIn).Length > 6)
                    {
                        msgParams[0] = "E0000019";
                        msgParams[1] = "6";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }

                // Import total gets the same 9-digit integer and 6-digit fraction limits.
                if (element.TodokedeJissekiModel.NendokeiYunyuSuryoIn != null)
                {
                    if (StringUtil.GetSeisuubu(element.TodokedeJissekiModel.NendokeiYunyuSuryoIn).Length > 9)
                    {
                        msgParams[0] = "E0000018";
                        msgParams[1] = "9";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }

                    if (StringUtil.GetShosubu(element.TodokedeJissekiModel.NendokeiYunyuSuryoIn).Length > 6)
                    {
                        msgParams[0] = "E0000019";
                        msgParams[1] = "6";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }

                // Combined total gets the same 9-digit integer and 6-digit fraction limits.
                if (element.TodokedeJissekiModel.NendokeiGoukeiSuryoIn != null)
                {
                    if (StringUtil.GetSeisuubu(element.TodokedeJissekiModel.NendokeiGoukeiSuryoIn).Length > 9)
                    {
                        msgParams[0] = "E0000018";
                        msgParams[1] = "9";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }

                    if (StringUtil.GetShosubu(element.TodokedeJissekiModel.NendokeiGoukeiSuryoIn).Length > 6)
                    {
                        msgParams[0] = "E0000019";
                        msgParams[1] = "6";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }

                // The three detail lists are indexed through .Count without a null check in this
                // branch, so they are expected to be present for classes 2 to 4.
                for (var i = 0; i < element.TodokedeJissekiJigyoshoModelList.Count; i++)
                {
                    // Length limits apply only to non-empty values: a site name over 20 characters
                    // raises E0000011 with "20".
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoName)
                        && element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoName.Length > 20)
                    {
                        msgParams[0] = "E0000011";
                        msgParams[1] = "20";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }

                    // A prefecture code must be exactly 3 characters when given. For example, "13"
                    // raises E0000002 with the label and "3".
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd)
                        && element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd.Length != 3)
                    {
                        msgParams[0] = "E0000002";
                        msgParams[1] = "製造事業所都道府県番号";
                        msgParams[2] = "3";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }

                    // Site address is limited to 60 characters and uses the same code E0000011,
                    // with "60" as the limit.
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoShozaichi)
                        && element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoShozaichi.Length > 60)
                    {
                        msgParams[0] = "E0000011";
                        msgParams[1] = "60";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }

                // Per-prefecture rows: code length first, then the same digit limits on the row's
                // manufacturing quantity.
                for (var i = 0; i < element.TodokedeJissekiTodofukenModelList.Count; i++)
                {
                    // Same exact-length-3 rule as the site rows, with a different label.
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiTodofukenModelList[i].TodofukenCd)
                        && element.TodokedeJissekiTodofukenModelList[i].TodofukenCd.Length != 3)
                    {
                        msgParams[0] = "E0000002";
                        msgParams[1] = "都道府県番号";
                        msgParams[2] = "3";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }

                    // A null row quantity skips both digit checks.
                    if (element.TodokedeJissekiTodofukenModelList[i].TodofukenSeizoSuryoIn != null)
                    {
                        if (StringUtil.GetSeisuubu(element.TodokedeJissekiTodofukenModelList[i].TodofukenSeizoSuryoIn).Length > 9)
                        {
                            msgParams[0] = "E0000018";
                            msgParams[1] = "9";
                            isError = CheckErrAri(element, msgParams, msg);
                            resultBool = (resultBool && !isError);
                        }

                        if (StringUtil.GetShosubu(element.TodokedeJissekiTodofukenModelList[i].TodofukenSeizoSuryoIn).Length > 6)
                        {
                            msgParams[0] = "E0000019";
                            msgParams[1] = "6";
                            isError = CheckErrAri(element, msgParams, msg);
                            resultBool = (resultBool && !isError);
                        }
                    }
                }

                // Per-country rows mirror the per-prefecture rows: a 3-character code and digit
                // limits on the import quantity.
                for (var i = 0; i < element.TodokedeJissekiKuniChiikiModelList.Count; i++)
                {
                    // Country code length check, only when the code is present.
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiCd)
                        && element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiCd.Length != 3)
                    {
                        msgParams[0] = "E0000002";
                        msgParams[1] = "国・地域番号";
                        msgParams[2] = "3";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }

                    // Row import quantity gets the 9-digit and 6-digit limits when present.
                    if (element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiYunyuSuryoIn != null)
                    {
                        if (StringUtil.GetSeisuubu(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiYunyuSuryoIn).Length > 9)
                        {
                            msgParams[0] = "E0000018";
                            msgParams[1] = "9";
                            isError = CheckErrAri(element, msgParams, msg);
                            resultBool = (resultBool && !isError);
                        }

                        if (StringUtil.GetShosubu(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiYunyuSuryoIn).Length > 6)
                        {
                            msgParams[0] = "E0000019";
                            msgParams[1] = "6";
                            isError = CheckErrAri(element, msgParams, msg);
                            resultBool = (resultBool && !isError);
                        }
                    }
                }

                // Numeric-form checks on the yearly totals, as in the class 1/5 branch, run again
                // here after the row length checks.
                if (element.TodokedeJissekiModel.NendokeiSeizoSuryoIn != null)
                {
                    if (!StringUtil.IsNumAndDecimalPoint(element.TodokedeJissekiModel.NendokeiSeizoSuryoIn.Value.ToString("R")))
                    {
                        msgParams[0] = "E0000003";
                        msgParams[1] = "年度計製造数量";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }

                if (element.TodokedeJissekiModel.NendokeiYunyuSuryoIn != null)
                {
                    if (!StringUtil.IsNumAndDecimalPoint(element.TodokedeJissekiModel.NendokeiYunyuSuryoIn.Value.ToString("R")))
                    {
                        msgParams[0] = "E0000003";
                        msgParams[1] = "年度計輸入数量";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }

                if (element.TodokedeJissekiModel.NendokeiGoukeiSuryoIn != null)
                {
                    if (!StringUtil.IsNumAndDecimalPoint(element.TodokedeJissekiModel.NendokeiGoukeiSuryoIn.Value.ToString("R")))
                    {
                        msgParams[0] = "E0000003";
                        msgParams[1] = "年度計製造・輸入合計数量";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }

                // Character-type checks on each site row. Unlike the length checks above, these
                // run without an empty-value guard, so empty values go straight to the StringUtil
                // helpers.
                for (var i = 0; i < element.TodokedeJissekiJigyoshoModelList.Count; i++)
                {
                    // Site name must pass CheckWideString, or E0000005 is raised.
                    if (!StringUtil.CheckWideString(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoName))
                    {
                        msgParams[0] = "E0000005";
                        msgParams[1] = "製造事業所名";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }

                    // Prefecture code must pass CheckAscii, or E0000006 is raised.
                    if (!StringUtil.CheckAscii(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd))
                    {
                        msgParams[0] = "E0000006";
                        msgParams[1] = "製造事業所都道府県番号";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }

                    // Address gets the same CheckWideString test as the name, with its own label.
                    if (!StringUtil.CheckWideString(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoShozaichi))
                    {
                        msgParams[0] = "E0000005";
                        msgParams[1] = "製造事業所所在地";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }

                // Per-prefecture rows: ASCII check on the code, then the row quantity's format and
                // minimum.
                for (var i = 0; i < element.TodokedeJissekiTodofukenModelList.Count; i++)
                {
                    // Uses the same label text as the site-row code check.
                    if (!StringUtil.CheckAscii(element.TodokedeJissekiTodofukenModelList[i].TodofukenCd))
                    {
                        msgParams[0] = "E0000006";
                        msgParams[1] = "製造事業所都道府県番号";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }

                    // The minimum check is an else branch, so it runs only once the value has
                    // passed the format test.
                    if (element.TodokedeJissekiTodofukenModelList[i].TodofukenSeizoSuryoIn != null)
                    {
                        // Row quantity rendered with "R" must contain only digits and a decimal
                        // point.
                        if (!StringUtil.IsNumAndDecimalPoint(element.TodokedeJissekiTodofukenModelList[i].TodofukenSeizoSuryoIn.Value.ToString("R")))
                        {
                            msgParams[0] = "E0000003";
                            msgParams[1] = "都道府県別製造数量";
                            isError = CheckErrAri(element, msgParams, msg);
                            resultBool = (resultBool && !isError);
                        }
                        else if (element.TodokedeJissekiTodofukenModelList[i].TodofukenSeizoSuryoIn.Value < 1)
                        {
                            // A well-formed quantity below 1 is rejected with the minimum "1" in
                            // slot 2. For example, 0.5 passes the format test but gets E0000031.
                            msgParams[0] = "E0000031";
                            msgParams[1] = "都道府県別製造数量";
                            msgParams[2] = "1";
                            isError = CheckErrAri(element, msgParams, msg);
                            resultBool = (resultBool && !isError);
                        }
                    }
                }

                // Per-country rows repeat the prefecture pattern: ASCII code check, then format,
                // then a minimum of 1.
                for (var i = 0; i < element.TodokedeJissekiKuniChiikiModelList.Count; i++)
                {
                    // Country code must pass CheckAscii, or E0000006 is raised.
                    if (!StringUtil.CheckAscii(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiCd))
                    {
                        msgParams[0] = "E0000006";
                        msgParams[1] = "国・地域番号";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }

                    // Format is checked first. A value below 1 is reported only when the format is
                    // valid.
                    if (element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiYunyuSuryoIn != null)
                    {
                        if (!StringUtil.IsNumAndDecimalPoint(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiYunyuSuryoIn.Value.ToString("R")))
                        {
                            msgParams[0] = "E0000003";
                            msgParams[1] = "国地域別輸入数量";
                            isError = CheckErrAri(element, msgParams, msg);
                            resultBool = (resultBool && !isError);
                        }
                        else if (element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiYunyuSuryoIn.Value < 1)
                        {
                            msgParams[0] = "E0000031";
                            msgParams[1] = "国地域別輸入数量";
                            msgParams[2] = "1";
                            isError = CheckErrAri(element, msgParams, msg);
                            resultBool = (resultBool && !isError);
                        }
                    }
                }

                // Forbidden-character checks on the site name and address. Both raise E0000010 and
                // set no slot-1 value.
                for (var i = 0; i < element.TodokedeJissekiJigyoshoModelList.Count; i++)
                {
                    // CheckKinsimoji must accept the name.
                    if (!StringUtil.CheckKinsimoji(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoName))
                    {
                        msgParams[0] = "E0000010";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }

                    if (!StringUtil.CheckKinsimoji(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoShozaichi))
                    {
                        msgParams[0] = "E0000010";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }

                // Each site row must be either fully empty or fully filled across name, prefecture
                // code and address.
                for (var i = 0; i < element.TodokedeJissekiJigyoshoModelList.Count; i++)
                {
                    // Outer test: at least one of the three fields is empty.
                    if (StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoName) ||
                        StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd) ||
                        StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoShozaichi))
                    {
                        // Inner test: at least one field is filled. Together with the outer test,
                        // this flags only partly filled rows. For example, a name with no address
                        // gives E0200045, while a row with all three empty passes.
                        if (!StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoName) ||
                            !StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd) ||
                            !StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoShozaichi))
                        {
                            msgParams[0] = "E0200045";
                            isError = CheckErrAri(element, msgParams, msg);
                            resultBool = (resultBool && !isError);
                        }
                    }
                }

                // A per-prefecture row must have its quantity and its code both present or both
                // absent. Slots 1 and 2 name the present field and the missing one, in that order.
                for (var i = 0; i < element.TodokedeJissekiTodofukenModelList.Count; i++)
                {
                    // Quantity given without a code.
                    if (element.TodokedeJissekiTodofukenModelList[i].TodofukenSeizoSuryoIn != null
                        && StringUtil.IsEmpty(element.TodokedeJissekiTodofukenModelList[i].TodofukenCd))
                    {
                        msgParams[0] = "E0200049";
                        msgParams[1] = "都道府県別製造数量";
                        msgParams[2] = "都道府県番号";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }

                    // Code given without a quantity. The field labels swap places in slots 1 and
                    // 2.
                    if (element.TodokedeJissekiTodofukenModelList[i].TodofukenSeizoSuryoIn == null
                        && !StringUtil.IsEmpty(element.TodokedeJissekiTodofukenModelList[i].TodofukenCd))
                    {
                        msgParams[0] = "E0200049";
                        msgParams[1] = "都道府県番号";
                        msgParams[2] = "都道府県別製造数量";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }

                // Same pairing rule for per-country rows, except that a code without a quantity
                // picks its code by class.
                for (var i = 0; i < element.TodokedeJissekiKuniChiikiModelList.Count; i++)
                {
                    // Import quantity given without a country code raises E0200049.
                    if (element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiYunyuSuryoIn != null
                        && StringUtil.IsEmpty(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiCd))
                    {
                        msgParams[0] = "E0200049";
                        msgParams[1] = "国・地域別輸入数量";
                        msgParams[2] = "国・地域番号";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }

                    // Country code given without an import quantity.
                    if (element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiYunyuSuryoIn == null
                        && !StringUtil.IsEmpty(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiCd))
                    {
                        // Classes 3 and 4 get E0200074. In this branch the only other class is 2,
                        // which gets E0200068.
                        if (element.TodokedeJissekiModel.BussitsuKbn == "3" || element.TodokedeJissekiModel.BussitsuKbn == "4")
                        {
                            msgParams[0] = "E0200074";
                        }
                        else
                        {
                            msgParams[0] = "E0200068";
                        }
                        // Slot 0 was set in either branch above, so the call is shared.
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }

                // When there are site rows, IsValidateNendokeiSeizoSuryoCheck judges the yearly
                // manufacturing total against them. Any return other than the string "0" raises
                // E0200056.
                if (element.TodokedeJissekiJigyoshoModelList != null && element.TodokedeJissekiJigyoshoModelList.Count > 0)
                {
                    if (!"0".Equals(IsValidateNendokeiSeizoSuryoCheck(element)))
                    {
                        msgParams[0] = "E0200056";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }
                else
                {
                    // With no site rows, a positive yearly manufacturing total raises W0200026. A
                    // null Nullable prints as an empty string, and null is also not greater than
                    // zero, so a missing total does not trigger it.
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiModel.NendokeiSeizoSuryoIn.ToString())
                        && element.TodokedeJissekiModel.NendokeiSeizoSuryoIn > 0)
                    {
                        msgParams[0] = "W0200026";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }

                // Same pattern for imports: when country rows exist,
                // IsValidateNendokeiYunyuSuryoCheck must return "0", or E0200059 is raised.
                if (element.TodokedeJissekiKuniChiikiModelList != null && element.TodokedeJissekiKuniChiikiModelList.Count > 0)
                {
                    if (!"0".Equals(IsValidateNendokeiYunyuSuryoCheck(element)))
                    {
                        msgParams[0] = "E0200059";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }
                else
                {
                    // With no country rows, a positive yearly import total raises W0200027.
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiModel.NendokeiYunyuSuryoIn.ToString())
                        && element.TodokedeJissekiModel.NendokeiYunyuSuryoIn > 0)
                    {
                        msgParams[0] = "W0200027";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }

                // Only the keys of these tables matter; the stored value is always the whole
                // model. hTodofukenCd is filled by the next loop and is reused afterwards to match
                // site codes, so that loop must run first.
                Hashtable hTodofukenCd = new Hashtable();
                Hashtable hKuniChiikiCd = new Hashtable();

                // Duplicate detection: the first occurrence of a non-empty code is stored, and
                // each later repeat raises E0200046. For example, codes "013", "013", "013" give
                // two messages.
                for (int i = 0; i < element.TodokedeJissekiTodofukenModelList.Count; i++)
                {
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiTodofukenModelList[i].TodofukenCd))
                    {
                        // Duplicates are reported and not added again, so Hashtable.Add never sees
                        // a repeated key and cannot throw.
                        if (hTodofukenCd.ContainsKey(element.TodokedeJissekiTodofukenModelList[i].TodofukenCd))
                        {
                            msgParams[0] = "E0200046";
                            msgParams[1] = "都道府県別製造情報";
                            msgParams[2] = "都道府県番号";
                            isError = CheckErrAri(element, msgParams, msg);
                            resultBool = resultBool && !isError;
                        }
                        else
                        {
                            hTodofukenCd.Add(element.TodokedeJissekiTodofukenModelList[i].TodofukenCd, element);
                        }
                    }
                }

                // Same duplicate rule for country codes, with the section name and field name in
                // slots 1 and 2.
                for (int i = 0; i < element.TodokedeJissekiKuniChiikiModelList.Count; i++)
                {
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiCd))
                    {
                        if (hKuniChiikiCd.ContainsKey(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiCd))
                        {
                            msgParams[0] = "E0200046";
                            msgParams[1] = "国地域別輸入情報";
                            msgParams[2] = "国・地域番号";
                            isError = CheckErrAri(element, msgParams, msg);
                            resultBool = resultBool && !isError;
                        }
                        else
                        {
                            hKuniChiikiCd.Add(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiCd, element);
                        }
                    }
                }

                // Every non-empty site prefecture code must also appear among the per-prefecture
                // rows, looked up in the table built above, or E0200047 is raised.
                for (int i = 0; i < element.TodokedeJissekiJigyoshoModelList.Count; i++)
                {
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd) && !hTodofukenCd.ContainsKey(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd))
                    {
                        msgParams[0] = "E0200047";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = resultBool && !isError;
                    }
                }

                // Reverse direction: builds a set of site prefecture codes. The ContainsKey guard
                // lets several sites share a code without Add throwing.
                Hashtable hTodofukenCd2 = new Hashtable();
                for (int i = 0; i < element.TodokedeJissekiJigyoshoModelList.Count; i++)
                {
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd) && !hTodofukenCd2.ContainsKey(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd))
                    {
                        hTodofukenCd2.Add(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd, element);
                    }
                }
                // Every non-empty per-prefecture code must belong to some site row, or E0200048 is
                // raised. Together with the loop above, the two code sets must match.
                for (int i = 0; i < element.TodokedeJissekiTodofukenModelList.Count; i++)
                {
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiTodofukenModelList[i].TodofukenCd) && !hTodofukenCd2.ContainsKey(element.TodokedeJissekiTodofukenModelList[i].TodofukenCd))
                    {
                        msgParams[0] = "E0200048";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = resultBool && !isError;
                    }
                }

                // Each non-empty site prefecture code must be accepted by
                // IsQueTodofukenCdModelAri. Any result other than true raises E0000008.
                for (var i = 0; i < element.TodokedeJissekiJigyoshoModelList.Count; i++)
                {
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd) &&
                        this.IsQueTodofukenCdModelAri(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd) != true)
                    {
                        msgParams[0] = "E0000008";
                        msgParams[1] = "都道府県番号";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }

                // The per-prefecture codes get the same lookup and the same code E0000008.
                for (var i = 0; i < element.TodokedeJissekiTodofukenModelList.Count; i++)
                {
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiTodofukenModelList[i].TodofukenCd) &&
                        this.IsQueTodofukenCdModelAri(element.TodokedeJissekiTodofukenModelList[i].TodofukenCd) != true)
                    {
                        msgParams[0] = "E0000008";
                        msgParams[1] = "都道府県番号";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }

                // Country codes are checked with IsQueKuniChiikiCdModelAri, also raising E0000008.
                for (var i = 0; i < element.TodokedeJissekiKuniChiikiModelList.Count; i++)
                {
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiCd) &&
                        this.IsQueKuniChiikiCdModelAri(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiCd) != true)
                    {
                        msgParams[0] = "E0000008";
                        msgParams[1] = "国・地域番号";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }

                }

            }

            // Class 5 checks the site rows after, and in addition to, the total checks from the
            // class 1/5 branch. Rows are split by numeric prefecture code into naibu and gaibu.
            if ("5".Equals(element.TodokedeJissekiModel.BussitsuKbn))
            {
                // Set when at least one site row has a parsable code of 100 or less.
                bool naibu = false;
                // Set when at least one site row has a parsable code above 100.
                bool gaibu = false;
                // Site-row loop that sets the naibu and gaibu flags.
                for (int i = 0; i < element.TodokedeJissekiJigyoshoModelList.Count; i++)
                {
                    int outint;
                    // Empty or non-numeric codes fail TryParse and set neither flag. For example,
                    // "013" parses to 13 (naibu) and "150" to 150 (gaibu).
                    if (Int32.TryParse(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd, out outint))
                    {
                        if (outint > 100)
                        {
                            gaibu = true;
                        }
                        else
                        {
                            naibu = true;
                        }
                    }
                }
                // If any naibu site exists, the yearly manufacturing total must be present and
                // non-zero, or W0200032 is raised. The lifted == 0 is false for null, so the
                // empty-string test is what catches a missing total.
                if (naibu)
                {
                    if (StringUtil.IsEmpty(element.TodokedeJissekiModel.NendokeiSeizoSuryoIn.ToString()) || element.TodokedeJissekiModel.NendokeiSeizoSuryoIn == 0)
                    {
                        msgParams[0] = "W0200032";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }
                else
                {
                    // With no naibu site, a positive manufacturing total raises W0200033.
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiModel.NendokeiSeizoSuryoIn.ToString()) && element.TodokedeJissekiModel.NendokeiSeizoSuryoIn > 0)
                    {
                        msgParams[0] = "W0200033";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }

                // Same pairing for gaibu sites and the yearly import total: a missing or zero
                // total raises W0200034.
                if (gaibu)
                {
                    if (StringUtil.IsEmpty(element.TodokedeJissekiModel.NendokeiYunyuSuryoIn.ToString()) || element.TodokedeJissekiModel.NendokeiYunyuSuryoIn == 0)
                    {
                        msgParams[0] = "W0200034";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }
                else
                {
                    // With no gaibu site, a positive import total raises W0200035.
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiModel.NendokeiYunyuSuryoIn.ToString()) && element.TodokedeJissekiModel.NendokeiYunyuSuryoIn > 0)
                    {
                        msgParams[0] = "W0200035";
                        isError = CheckErrAri(element, msgParams, msg);
                        resultBool = (resultBool && !isError);
                    }
                }

                // Per-row check that applies different completeness rules to naibu and gaibu rows.
                for (int i = 0; i < element.TodokedeJissekiJigyoshoModelList.Count; i++)
                {
                    // Defaults to naibu. Unlike the flag loop above, a row whose code is empty or
                    // non-numeric is checked here with the naibu rule.
                    bool blnNaibu = true;
                    int outint;
                    // Only a parsable code above 100 switches the row to the gaibu rule.
                    if (Int32.TryParse(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd, out outint))
                    {
                        if (outint > 100)
                        {
                            blnNaibu = false;
                        }
                    }

                    if (blnNaibu)
                    {
                        // Naibu rows use the same all-or-nothing rule as the class 2–4 check. A
                        // partly filled row raises E0200045.
                        if ((StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoName) ||
                            StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd) ||
                            StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoShozaichi)) &&
                            (!StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoName) ||
                            !StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd) ||
                            !StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoShozaichi)))
                        {
                            msgParams[0] = "E0200045";
                            isError = CheckErrAri(element, msgParams, msg);
                            resultBool = (resultBool && !isError);
                        }
                    }
                    else
                    {
                        // Gaibu rows may not carry a name or an address. Either one raises
                        // W0200031, whatever the row's code holds.
                        if (!StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoName) ||
                            !StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoShozaichi))
                        {
                            msgParams[0] = "W0200031";
                            isError = CheckErrAri(element, msgParams, msg);
                            resultBool = (resultBool && !isError);
                        }
                    }
                }
            }

            // True only if no CheckErrAri call in any branch returned true.
            return resultBool;
        }
    }
}
