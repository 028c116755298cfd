using System;
using System.Collections.Generic;
using Todokede.Models;
using Todokede.DAL;
using Common;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.FileIO;
using System.Collections;

using System.Data.SqlClient;

namespace Todokede.Service
{
    public partial class TodokedeshoTorokuService : Common.ServiceBase
    {

        /***生産量と輸入量または出荷量と用途の出荷量の整合***/
        public string GetSeizoAndYunyuInfo(TodokedeModel element)
        {

            // Result flag: it stays "0" only if every check passes. The first failing check sets
            // "1" and returns at once, so no later check runs and the caller learns only that
            // something failed, not which check.
            string strVal = "0";
            /***年度内生産量が存在する場合***/
            if (element.TodokedeJissekiModel.NendokeiSeizoSuryoIn != null)
            {
                // Each header total is held to the same pair of limits used throughout this file:
                // the text from GetSeisuubu may not be longer than 9 characters, and the text from
                // GetShosubu may not be longer than 6. A null total is skipped, so an absent value
                // passes here.
                if (StringUtil.GetSeisuubu(element.TodokedeJissekiModel.NendokeiSeizoSuryoIn).Length > 9)
                {
                    strVal = "1";
                    return strVal;
                }
                if (StringUtil.GetShosubu(element.TodokedeJissekiModel.NendokeiSeizoSuryoIn).Length > 6)
                {
                    strVal = "1";
                    return strVal;
                }
            }
            // Same length limits as above, applied to the import total.
            if (element.TodokedeJissekiModel.NendokeiYunyuSuryoIn != null)
            {
                if (StringUtil.GetSeisuubu(element.TodokedeJissekiModel.NendokeiYunyuSuryoIn).Length > 9)
                {
                    strVal = "1";
                    return strVal;
                }
                if (StringUtil.GetShosubu(element.TodokedeJissekiModel.NendokeiYunyuSuryoIn).Length > 6)
                {
                    strVal = "1";
                    return strVal;
                }
            }

            // Same length limits as above, applied to the combined total.
            if (element.TodokedeJissekiModel.NendokeiGoukeiSuryoIn != null)
            {
                if (StringUtil.GetSeisuubu(element.TodokedeJissekiModel.NendokeiGoukeiSuryoIn).Length > 9)
                {
                    strVal = "1";
                    return strVal;
                }
                if (StringUtil.GetShosubu(element.TodokedeJissekiModel.NendokeiGoukeiSuryoIn).Length > 6)
                {
                    strVal = "1";
                    return strVal;
                }
            }
            if (element.TodokedeJissekiModel.NendokeiSeizoSuryoIn != null)
            {
                // The enclosing test already excludes null, so the conditional always formats the
                // value with "R" (round-trip). IsNumAndDecimalPoint then judges that text. For
                // very large or very small doubles, "R" gives exponent notation such as 1E+20, so
                // the text can hold characters other than digits and a point.
                if (!StringUtil.IsNumAndDecimalPoint(element.TodokedeJissekiModel.NendokeiSeizoSuryoIn.HasValue ? element.TodokedeJissekiModel.NendokeiSeizoSuryoIn.GetValueOrDefault().ToString("R") : null))
                {
                    strVal = "1";
                    return strVal;
                }
            }

            if (element.TodokedeJissekiModel.NendokeiYunyuSuryoIn != null)
            {
                if (!StringUtil.IsNumAndDecimalPoint(element.TodokedeJissekiModel.NendokeiYunyuSuryoIn.HasValue ? element.TodokedeJissekiModel.NendokeiYunyuSuryoIn.GetValueOrDefault().ToString("R") : null))
                {
                    strVal = "1";
                    return strVal;
                }
            }

            if (element.TodokedeJissekiModel.NendokeiGoukeiSuryoIn != null)
            {
                if (!StringUtil.IsNumAndDecimalPoint(element.TodokedeJissekiModel.NendokeiGoukeiSuryoIn.HasValue ? element.TodokedeJissekiModel.NendokeiGoukeiSuryoIn.GetValueOrDefault().ToString("R") : null))
                {
                    strVal = "1";
                    return strVal;
                }
            }

            // The detail-list checks run only when BussitsuKbn is "2", "3" or "4". For any other
            // value, including null (because "2".Equals(null) is false), the method returns "0"
            // once the header checks above have passed.
            if ("2".Equals(element.TodokedeJissekiModel.BussitsuKbn)
                || "3".Equals(element.TodokedeJissekiModel.BussitsuKbn)
                || "4".Equals(element.TodokedeJissekiModel.BussitsuKbn)
                )
            {

                // The detail checks run as a series of passes over the lists, in this order:
                // lengths, character classes, numeric form and lower bound, CheckKinsimoji, row
                // completeness, totals against rows, duplicates, cross-list matching, and finally
                // lookups. Empty fields skip the format passes and are dealt with by the
                // completeness passes.
                for (var i = 0; i < element.TodokedeJissekiJigyoshoModelList.Count; i++)
                {
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoName))
                    {
                        // The Jigyosho name is limited to 20 characters, counted as UTF-16 code
                        // units by string.Length.
                        if (element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoName.Length > 20)
                        {
                            strVal = "1";
                            return strVal;
                        }
                    }

                    if (!StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd))
                    {

                         // A code that is present must be exactly 3 characters, so "12" and "1234"
                         // both fail. An empty code is not rejected here; the pairing checks
                         // further down decide whether it is allowed.
                         if (element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd.Length != 3) {
                             strVal = "1";
                             return strVal;
                         }

                    }

                    if (!StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoShozaichi))
                    {
                        // The address field is limited to 60 characters.
                        if (element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoShozaichi.Length > 60)
                        {
                            strVal = "1";
                            return strVal;
                        }
                    }
                }

                for (var i = 0; i < element.TodokedeJissekiTodofukenModelList.Count; i++)
                {
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiTodofukenModelList[i].TodofukenCd))
                    {
                        if (element.TodokedeJissekiTodofukenModelList[i].TodofukenCd.Length != 3)
                        {
                            strVal = "1";
                            return strVal;
                        }
                    }

                    if (element.TodokedeJissekiTodofukenModelList[i].TodofukenSeizoSuryoIn != null)
                    {
                        if (StringUtil.GetSeisuubu(element.TodokedeJissekiTodofukenModelList[i].TodofukenSeizoSuryoIn).Length > 9)
                        {
                            strVal = "1";
                            return strVal;
                        }
                        if (StringUtil.GetShosubu(element.TodokedeJissekiTodofukenModelList[i].TodofukenSeizoSuryoIn).Length > 6)
                        {
                            strVal = "1";
                            return strVal;
                        }
                    }
                }

                // KuniChiiki rows get the same 3-character code rule and the same quantity length
                // limits.
                for (var i = 0; i < element.TodokedeJissekiKuniChiikiModelList.Count; i++)
                {
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiCd))
                    {
                        if (element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiCd.Length != 3)
                        {
                            strVal = "1";
                            return strVal;
                        }
                    }

                    if (element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiYunyuSuryoIn != null)
                    {
                        if (StringUtil.GetSeisuubu(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiYunyuSuryoIn).Length > 9)
                        {
                            strVal = "1";
                            return strVal;
                        }
                        if (StringUtil.GetShosubu(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiYunyuSuryoIn).Length > 6)
                        {
                            strVal = "1";
                            return strVal;
                        }
                    }
                }

                for (var i = 0; i < element.TodokedeJissekiJigyoshoModelList.Count; i++)
                {
                    // Unlike the length checks, these character-class checks run on every row
                    // without an emptiness test. Whether blank fields pass therefore depends on
                    // how CheckWideString and CheckAscii treat null and empty strings.
                    if (!StringUtil.CheckWideString(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoName))
                    {
                        strVal = "1";
                        return strVal;
                    }
                    if (!StringUtil.CheckAscii(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd))
                    {
                        strVal = "1";
                        return strVal;
                    }
                    if (!StringUtil.CheckWideString(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoShozaichi))
                    {
                        strVal = "1";
                        return strVal;
                    }
                }

                for (var i = 0; i < element.TodokedeJissekiTodofukenModelList.Count; i++)
                {
                    if (!StringUtil.CheckAscii(element.TodokedeJissekiTodofukenModelList[i].TodofukenCd))
                    {
                        strVal = "1";
                        return strVal;
                    }
                    if (element.TodokedeJissekiTodofukenModelList[i].TodofukenSeizoSuryoIn != null)
                    {

                        // The quantity is also checked in its "R" text form, as the header totals
                        // were.
                        if (!StringUtil.IsNumAndDecimalPoint(element.TodokedeJissekiTodofukenModelList[i].TodofukenSeizoSuryoIn.HasValue ? element.TodokedeJissekiTodofukenModelList[i].TodofukenSeizoSuryoIn.GetValueOrDefault().ToString("R") : null))
                        {
                            strVal = "1";
                            return strVal;
                        }

                        // Entered quantities below 1 are rejected, so 0 and 0.5 fail and 1 passes.
                        // Null has already been excluded, so the lifted comparison is not relied
                        // on here.
                        if (element.TodokedeJissekiTodofukenModelList[i].TodofukenSeizoSuryoIn < 1) {
                             strVal = "1";
                            return strVal;
                        }
                    }
                }

                for (var i = 0; i < element.TodokedeJissekiKuniChiikiModelList.Count; i++)
                {
                    if (!StringUtil.CheckAscii(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiCd))
                    {
                        strVal = "1";
                        return strVal;
                    }

                    if (element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiYunyuSuryoIn != null)
                    {

                        // The same numeric-text check and the same lower bound of 1 apply to
                        // KuniChiiki import quantities.
                        if (!StringUtil.IsNumAndDecimalPoint(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiYunyuSuryoIn.HasValue ? element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiYunyuSuryoIn.GetValueOrDefault().ToString("R") : null))
                        {
                            strVal = "1";
                            return strVal;
                        }

                         if (element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiYunyuSuryoIn < 1) {
                             strVal = "1";
                             return strVal;
                        }
                    }
                }

                for (var i = 0; i < element.TodokedeJissekiJigyoshoModelList.Count; i++)
                {
                    // CheckKinsimoji is applied to the free-text name and address only; codes are
                    // not passed to it.
                    if (!StringUtil.CheckKinsimoji(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoName))
                    {
                        strVal = "1";
                        return strVal;
                    }
                    if (!StringUtil.CheckKinsimoji(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoShozaichi))
                    {
                        strVal = "1";
                        return strVal;
                    }
                }

                /***製造事業所***/
                for (var i = 0; i < element.TodokedeJissekiJigyoshoModelList.Count; i++)
                {
                    // The outer test is true when at least one of the three fields is empty, and
                    // the inner test is true when at least one is filled. A row therefore fails
                    // only when it is partly filled, for example a name and address with no code.
                    // A fully blank row passes.
                    if (StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoName)
                        || StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd)
                        || StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoShozaichi))
                    {
                        if (!StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoName)
                                || !StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd)
                                || !StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].SeizojigyoshoShozaichi))
                        {
                            strVal = "1";
                            return strVal;
                        }
                    }
                }

                /***都道府県***/
                for (var i = 0; i < element.TodokedeJissekiTodofukenModelList.Count; i++)
                {
                    if (element.TodokedeJissekiTodofukenModelList[i].TodofukenSeizoSuryoIn != null && StringUtil.IsEmpty(element.TodokedeJissekiTodofukenModelList[i].TodofukenCd))
                    {
                        strVal = "1";
                        return strVal;
                    }
                    if (element.TodokedeJissekiTodofukenModelList[i].TodofukenSeizoSuryoIn == null && !StringUtil.IsEmpty(element.TodokedeJissekiTodofukenModelList[i].TodofukenCd))
                    {
                        strVal = "1";
                        return strVal;
                    }
                }

                /***国・地域***/
                for (var i = 0; i < element.TodokedeJissekiKuniChiikiModelList.Count; i++)
                {
                    // The same all-or-nothing pairing applies to KuniChiiki quantity and code.
                    if (element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiYunyuSuryoIn != null && StringUtil.IsEmpty(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiCd))
                    {
                        strVal = "1";
                        return strVal;
                    }
                    if (element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiYunyuSuryoIn == null && !StringUtil.IsEmpty(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiCd))
                    {
                        strVal = "1";
                        return strVal;
                    }
                }

                // 対象年度内生産量
                if (element.TodokedeJissekiJigyoshoModelList != null && element.TodokedeJissekiJigyoshoModelList.Count > 0)
                {
                    if (!"0".Equals(IsValidateNendokeiSeizoSuryoCheck(element)))
                    {
                        strVal = "1";
                        return strVal;
                    }
                }

                // 対象年度内輸入量
                if (element.TodokedeJissekiKuniChiikiModelList != null && element.TodokedeJissekiKuniChiikiModelList.Count > 0)
                {
                    // The import total is checked whenever the KuniChiiki list has at least one
                    // row.
                    if (!"0".Equals(IsValidateNendokeiYunyuSuryoCheck(element)))
                    {
                        strVal = "1";
                        return strVal;
                    }
                }

                /* 重複チェック */
                Hashtable todofukenCd01 = new Hashtable();
                Hashtable kuniChiikiCd01 = new Hashtable();

                /////////////////// 重複チェック
                /// 都道府県別生産量
                for (var i = 0; i < element.TodokedeJissekiTodofukenModelList.Count; i++)
                {
                     if (!StringUtil.IsEmpty(element.TodokedeJissekiTodofukenModelList[i].TodofukenCd))
                     {
                          if (todofukenCd01.ContainsKey(element.TodokedeJissekiTodofukenModelList[i].TodofukenCd))
                          {
                             strVal = "1";
                             return strVal;
                          }
                          todofukenCd01.Add(element.TodokedeJissekiTodofukenModelList[i].TodofukenCd, element);
                       }
                }
                /// 国・地域別輸入量
                for (var i = 0; i < element.TodokedeJissekiKuniChiikiModelList.Count; i++)
                {
                     if (!StringUtil.IsEmpty(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiCd))
                     {
                          if (kuniChiikiCd01.ContainsKey(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiCd))
                          {
                             strVal = "1";
                             return strVal;
                          }
                          // A KuniChiiki code that repeats is rejected in the same way; empty
                          // codes are never added.
                          kuniChiikiCd01.Add(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiCd, element);
                    }
                }

                /// 都道府県
                /// 代表工場情報リストに都道府県が有って都道府県別年度生産量に都道府県が無い
                for (var i = 0; i < element.TodokedeJissekiJigyoshoModelList.Count; i++)
                {
                     if (!StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd)
                        && !todofukenCd01.ContainsKey(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd))
                     {
                          strVal = "1";
                          return strVal;
                     }
                }

                // 都道府県(先に代表工場情報リストにて比較)
                Hashtable shosaiTodofukenCd01 = new Hashtable();
                // Several Jigyosho rows may share a code, so repeats are skipped rather than
                // rejected. The ContainsKey test also keeps Add from throwing on a repeated key.
                for (var i = 0; i < element.TodokedeJissekiJigyoshoModelList.Count; i++)
                {
                     if (!StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd)
                     && !shosaiTodofukenCd01.ContainsKey(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd)) {

                           shosaiTodofukenCd01.Add(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd, element);
                     }
                }

                // 都道府県別生産量リストに都道府県が有って代表工場情報リストに都道府県が無い
                for (var i = 0; i < element.TodokedeJissekiTodofukenModelList.Count; i++)
                {
                     if (!StringUtil.IsEmpty(element.TodokedeJissekiTodofukenModelList[i].TodofukenCd)
                        && !shosaiTodofukenCd01.ContainsKey(element.TodokedeJissekiTodofukenModelList[i].TodofukenCd))
                      {
                          strVal = "1";
                          return strVal;
                       }
                }

                // 存在チェック
                for (var i = 0; i < element.TodokedeJissekiJigyoshoModelList.Count; i++)
                {
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd))
                    {
                        // Each non-empty Jigyosho code is looked up through
                        // IsQueTodofukenCdModelAri, and a false result fails the check. A code
                        // shared by several rows is looked up once per row.
                        if (!IsQueTodofukenCdModelAri(element.TodokedeJissekiJigyoshoModelList[i].TodofukenCd))
                        {
                            strVal = "1";
                            return strVal;
                        }
                    }
                }
                for (var i = 0; i < element.TodokedeJissekiTodofukenModelList.Count; i++)
                {
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiTodofukenModelList[i].TodofukenCd))
                    {
                        if (!IsQueTodofukenCdModelAri(element.TodokedeJissekiTodofukenModelList[i].TodofukenCd))
                        {
                            strVal = "1";
                            return strVal;
                        }
                    }
                }

                // 国・地域
                // 存在チェック
                for (var i = 0; i < element.TodokedeJissekiKuniChiikiModelList.Count; i++)
                {
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiCd))
                    {
                        // KuniChiiki codes are looked up through IsQueKuniChiikiCdModelAri.
                        if (!IsQueKuniChiikiCdModelAri(element.TodokedeJissekiKuniChiikiModelList[i].KuniChiikiCd))
                        {
                            strVal = "1";
                            return strVal;
                        }
                    }
                }

            }
            // Reached with "0" when all applicable checks have passed.
            return strVal;
        }

        /***年度内生産量(都道府県別生産量・代表工場情報)の必須チェック***/
        public string IsValidateNendokeiSeizoSuryoCheck(TodokedeModel todokedeModel)
        {
            String strVal = "0";

            if (todokedeModel.TodokedeJissekiModel.NendokeiSeizoSuryoIn == null && todokedeModel.TodokedeJissekiTodofukenModelList != null && todokedeModel.TodokedeJissekiTodofukenModelList.Count != 0)
            {
                return "1";
            }
            /* 都道府県別生産量最大値保存 */
            double? maxTodofukenSeizoSuryoIn = 0;
            // Only non-null rows with IsEntryData set take part in the checks; all other rows are
            // ignored.
            foreach (QueTodokedeJissekiTodofukenModel queTodokedeJissekiTodofukenModel in todokedeModel.TodokedeJissekiTodofukenModelList)
            {
                if (queTodokedeJissekiTodofukenModel != null && queTodokedeJissekiTodofukenModel.IsEntryData)
                {
                    /* 都道府県別生産量が入力されている場合 */
                    if (queTodokedeJissekiTodofukenModel.TodofukenSeizoSuryoIn != null)
                    {
                        /* 最大値判定用に最大値を保存します */
                        if (maxTodofukenSeizoSuryoIn < queTodokedeJissekiTodofukenModel.TodofukenSeizoSuryoIn)
                        {
                            // The maximum starts at 0 and is raised by each larger entered
                            // quantity. With no entered quantities it stays 0, so any non-negative
                            // total passes the final comparison.
                            maxTodofukenSeizoSuryoIn = queTodokedeJissekiTodofukenModel.TodofukenSeizoSuryoIn;
                        }
                        /* 年度内生産量が入力されていない場合 */
                        if (todokedeModel.TodokedeJissekiModel.NendokeiSeizoSuryoIn == null)
                        {
                            strVal = "1";
                        }
                    }
                    /* 都道府県別生産量が入力されていない場合 */
                    if (queTodokedeJissekiTodofukenModel.TodofukenSeizoSuryoIn == null)
                    {
                        // An entered row with no quantity fails this check; the import check below
                        // has no such rule.
                        strVal = "1";
                    }
                }
            }
            if ("1".Equals(strVal))
            {
                return strVal;
            }
            // Only the largest single row is compared, not the sum: a total of 100 fails against
            // rows of 40 and 120 (100 < 120), yet passes against rows of 60 and 70. If the total
            // were null, the lifted comparison would be false and the result would stay "0".
            if (todokedeModel.TodokedeJissekiModel.NendokeiSeizoSuryoIn < maxTodofukenSeizoSuryoIn)
            {
                strVal = "1";
            }
            return strVal;
        }

        /***年度内輸入量(国・地域別輸入量)の必須チェック***/
        public String IsValidateNendokeiYunyuSuryoCheck(TodokedeModel todokedeModel)
        {
            String strVal = "0";

            /* 国地域別輸入量最大値保存 */
            double? maxKuniChiikiYunyuSuryoIn = 0;
            // As in the production check, a null import total fails as soon as the KuniChiiki list
            // has rows.
            if (todokedeModel.TodokedeJissekiModel.NendokeiYunyuSuryoIn == null && todokedeModel.TodokedeJissekiKuniChiikiModelList != null && todokedeModel.TodokedeJissekiKuniChiikiModelList.Count != 0)
            {
                return "1";
            }
            // Entered rows with a null quantity are skipped here rather than rejected.
            foreach (QueTodokedeJissekiKuniChiikiModel queTodokedeJissekiKuniChiikiModel in todokedeModel.TodokedeJissekiKuniChiikiModelList)
            {
                if (queTodokedeJissekiKuniChiikiModel != null && queTodokedeJissekiKuniChiikiModel.IsEntryData)
                {
                    /* 国地域別輸入量が入力されている場合 */
                    if (queTodokedeJissekiKuniChiikiModel.KuniChiikiYunyuSuryoIn != null)
                    {
                        /* 最大値判定用に最大値を保存します */
                        if (maxKuniChiikiYunyuSuryoIn < queTodokedeJissekiKuniChiikiModel.KuniChiikiYunyuSuryoIn)
                        {
                            maxKuniChiikiYunyuSuryoIn = queTodokedeJissekiKuniChiikiModel.KuniChiikiYunyuSuryoIn;
                        }
                        /* 年度内輸入量が入力されていない場合 */
                        if (todokedeModel.TodokedeJissekiModel.NendokeiYunyuSuryoIn == null)
                        {
                            strVal = "1";
                        }
                    }
                }
            }
            if ("1".Equals(strVal))
            {
                return strVal;
            }
            // Same largest-row comparison: a total of 50 with row quantities of 10 and 80 gives 50
            // < 80 and returns "1".
            if (todokedeModel.TodokedeJissekiModel.NendokeiYunyuSuryoIn < maxKuniChiikiYunyuSuryoIn)
            {
                return "1";
            }
            return strVal;
        }

        /***年度内出荷量(代表工場情報・用途別出荷量)の必須チェック***/
        public String IsValidateNendokeiShukkaSuryoCheck(TodokedeModel todokedeModel)
        {
            String strVal = "0";
            /* 用途別出荷量最大値保存 */
            double? maxYotoShukkaSuryoIn = 0;
            // A null shipment total is allowed only when the Yoto list is null or empty. If the
            // total is present, it gets the same length limits and "R" text check as the other
            // totals before any rows are examined.
            if (todokedeModel.TodokedeJissekiModel.KeiShukkaSuryoIn == null)
            {
                if (todokedeModel.TodokedeJissekiYotoModelList != null && todokedeModel.TodokedeJissekiYotoModelList.Count != 0)
                {
                    return "1";
                }
            }
            else
            {

                if (StringUtil.GetSeisuubu(todokedeModel.TodokedeJissekiModel.KeiShukkaSuryoIn).Length > 9)
                {
                    strVal = "1";
                    return strVal;
                }
                if (StringUtil.GetShosubu(todokedeModel.TodokedeJissekiModel.KeiShukkaSuryoIn).Length > 6)
                {
                    strVal = "1";
                    return strVal;
                }

                if (!StringUtil.IsNumAndDecimalPoint(todokedeModel.TodokedeJissekiModel.KeiShukkaSuryoIn.HasValue ? todokedeModel.TodokedeJissekiModel.KeiShukkaSuryoIn.GetValueOrDefault().ToString("R") : null))
                {
                    strVal = "1";
                    return strVal;
                }
            }
            // Only non-null Yoto rows with IsEntryData set are examined. A null entered quantity
            // is skipped.
            foreach (QueTodokedeJissekiYotoModel queTodokedeJissekiYotoModel in todokedeModel.TodokedeJissekiYotoModelList)
            {
                if (queTodokedeJissekiYotoModel != null && queTodokedeJissekiYotoModel.IsEntryData)
                {
                    /* 用途別出荷量が入力されている場合 */
                    if (queTodokedeJissekiYotoModel.YotoShukkaSuryoIn != null)
                    {
                        if (!StringUtil.IsNumAndDecimalPoint(queTodokedeJissekiYotoModel.YotoShukkaSuryoIn.HasValue ? queTodokedeJissekiYotoModel.YotoShukkaSuryoIn.GetValueOrDefault().ToString("R") : null))
                        {
                            strVal = "1";
                            // break ends the scan at the first malformed row. The flag test after
                            // the loop then returns "1".
                            break;
                        }
                        if (queTodokedeJissekiYotoModel.YotoShukkaSuryoIn < 1)
                        {
                            strVal = "1";
                            break;
                        }
                        /* 最大値判定用に最大値を保存します*/
                        if (maxYotoShukkaSuryoIn < queTodokedeJissekiYotoModel.YotoShukkaSuryoIn)
                        {
                            maxYotoShukkaSuryoIn = queTodokedeJissekiYotoModel.YotoShukkaSuryoIn;
                        }
                        /* 年度内出荷量が入力されていない場合 */
                        if (todokedeModel.TodokedeJissekiModel.KeiShukkaSuryoIn == null)
                        {
                            strVal = "1";
                        }
                    }
                }
            }
            if ("1".Equals(strVal))
            {
                return strVal;
            }
            // A total smaller than the largest Yoto quantity fails; for example, a total of 30
            // against a row of 45 returns "1".
            if (todokedeModel.TodokedeJissekiModel.KeiShukkaSuryoIn < maxYotoShukkaSuryoIn)
            {
                strVal = "1";
            }
            return strVal;
        }


        /***出荷量と用途の出荷量の整合***/
        public String IsKeiKanrenCheck(TodokedeModel todokedeModel)
        {
            // For every input, this method runs the same checks in the same order as
            // IsValidateNendokeiShukkaSuryoCheck and returns the same result. The only difference
            // is that the loop below also stops at the null-total case.
            String strVal = "0";
            /* 用途別出荷量最大値保存 */
            double? maxYotoShukkaSuryoIn = 0;
            // A null shipment total with Yoto rows fails immediately. A present total must pass
            // the length limits and the "R" text check.
            if (todokedeModel.TodokedeJissekiModel.KeiShukkaSuryoIn == null)
            {
                if (todokedeModel.TodokedeJissekiYotoModelList != null && todokedeModel.TodokedeJissekiYotoModelList.Count != 0)
                {
                    return "1";
                }
            }
            else
            {

                if (StringUtil.GetSeisuubu(todokedeModel.TodokedeJissekiModel.KeiShukkaSuryoIn).Length > 9)
                {
                    strVal = "1";
                    return strVal;
                }
                if (StringUtil.GetShosubu(todokedeModel.TodokedeJissekiModel.KeiShukkaSuryoIn).Length > 6)
                {
                    strVal = "1";
                    return strVal;
                }
                if (!StringUtil.IsNumAndDecimalPoint(todokedeModel.TodokedeJissekiModel.KeiShukkaSuryoIn.HasValue ? todokedeModel.TodokedeJissekiModel.KeiShukkaSuryoIn.GetValueOrDefault().ToString("R") : null))
                {
                    strVal = "1";
                    return strVal;
                }
            }
            // Rows are filtered on IsEntryData as in the other checks. A malformed or below-1
            // quantity stops the loop with "1".
            foreach (QueTodokedeJissekiYotoModel queTodokedeJissekiYotoModel in todokedeModel.TodokedeJissekiYotoModelList)
            {
                if (queTodokedeJissekiYotoModel != null && queTodokedeJissekiYotoModel.IsEntryData)
                {
                    /* 用途別出荷量が入力されている場合 */
                    if (queTodokedeJissekiYotoModel.YotoShukkaSuryoIn != null)
                    {

                        if (!StringUtil.IsNumAndDecimalPoint(queTodokedeJissekiYotoModel.YotoShukkaSuryoIn.HasValue ? queTodokedeJissekiYotoModel.YotoShukkaSuryoIn.GetValueOrDefault().ToString("R") : null))
                        {
                            strVal = "1";
                            break;
                        }
                        if (queTodokedeJissekiYotoModel.YotoShukkaSuryoIn < 1)
                        {
                            strVal = "1";
                            break;
                        }

                        /* 最大値判定用に最大値を保存します*/
                        if (maxYotoShukkaSuryoIn < queTodokedeJissekiYotoModel.YotoShukkaSuryoIn)
                        {
                            maxYotoShukkaSuryoIn = queTodokedeJissekiYotoModel.YotoShukkaSuryoIn;
                        }
                        /* 年度内出荷量が入力されていない場合 */
                        if (todokedeModel.TodokedeJissekiModel.KeiShukkaSuryoIn == null)
                        {
                            strVal = "1";
                            break;
                        }
                    }
                }
            }
            if ("1".Equals(strVal))
            {
                return strVal;
            }
            // The final comparison uses the largest entered Yoto quantity. A total equal to that
            // maximum passes, because the test is strictly less than.
            if (todokedeModel.TodokedeJissekiModel.KeiShukkaSuryoIn < maxYotoShukkaSuryoIn)
            {
                strVal = "1";
            }
            return strVal;
        }

        /***ファイルから読み込んだ数量をDouble型に変換します。***/
        public double? GetSuryoFileTorikomiResult(string stValue)
        {
            // Null is the result for a missing field, which keeps a blank value distinct from
            // zero.
            double? regVal;
            regVal = null;

            // Only null and "" are treated as missing. A whitespace-only string goes on to the
            // conversion.
            if (!string.IsNullOrEmpty(stValue))
            {
                regVal = Convert.ToDouble(StringUtil.GetKirisuteNumForString(stValue, 6));
            }
            return regVal;
        }

        /// <summary>
        /// Returns "1" if any header total or row quantity has a fractional part, and "0"
        /// otherwise. Null quantities are skipped.
        /// </summary>
        public string CheckShosuten(TodokedeModel todokedeModel)
        {
            string regVal = "0";
            if (todokedeModel.TodokedeJissekiModel.NendokeiSeizoSuryoIn != null)
            {
                // For a double?, % 1 gives the fractional part: 12.5 % 1 is 0.5, so it fails; 12.0
                // % 1 is 0, so it passes. A negative value such as -2.5 gives -0.5 and fails as
                // well.
                if ((todokedeModel.TodokedeJissekiModel.NendokeiSeizoSuryoIn % 1) != 0)
                {
                    regVal = "1";
                    return regVal;
                }
            }

            if (todokedeModel.TodokedeJissekiModel.NendokeiYunyuSuryoIn != null)
            {
                if ((todokedeModel.TodokedeJissekiModel.NendokeiYunyuSuryoIn % 1) != 0)
                {
                    regVal = "1";
                    return regVal;
                }
            }

            if (todokedeModel.TodokedeJissekiModel.NendokeiGoukeiSuryoIn != null)
            {
                if ((todokedeModel.TodokedeJissekiModel.NendokeiGoukeiSuryoIn % 1) != 0)
                {
                    regVal = "1";
                    return regVal;
                }
            }

            if (todokedeModel.TodokedeJissekiModel.KeiShukkaSuryoIn != null)
            {
                if ((todokedeModel.TodokedeJissekiModel.KeiShukkaSuryoIn % 1) != 0)
                {
                    regVal = "1";
                    return regVal;
                }
            }

            // Unlike the other checks, rows here are not filtered on IsEntryData, and each row is
            // dereferenced without a null test. The lists must therefore be non-null and must not
            // contain null entries.
            foreach (QueTodokedeJissekiTodofukenModel queTodokedeJissekiTodofukenModel in todokedeModel.TodokedeJissekiTodofukenModelList)
            {
                if (queTodokedeJissekiTodofukenModel.TodofukenSeizoSuryoIn != null)
                {
                    if ((queTodokedeJissekiTodofukenModel.TodofukenSeizoSuryoIn % 1) != 0)
                    {
                        regVal = "1";
                        return regVal;
                    }
                }
            }

            foreach (QueTodokedeJissekiKuniChiikiModel queTodokedeJissekiKuniChiikiModel in todokedeModel.TodokedeJissekiKuniChiikiModelList)
            {
                if (queTodokedeJissekiKuniChiikiModel.KuniChiikiYunyuSuryoIn != null)
                {
                    if ((queTodokedeJissekiKuniChiikiModel.KuniChiikiYunyuSuryoIn % 1) != 0)
                    {
                        regVal = "1";
                        return regVal;
                    }
                }
            }

            foreach (QueTodokedeJissekiYotoModel queTodokedeJissekiYotoModel in todokedeModel.TodokedeJissekiYotoModelList)
            {
                if (queTodokedeJissekiYotoModel.YotoShukkaSuryoIn != null)
                {
                    if ((queTodokedeJissekiYotoModel.YotoShukkaSuryoIn % 1) != 0)
                    {
                        regVal = "1";
                        return regVal;
                    }
                }
            }


            return regVal;
        }
        /// <summary>
        /// Looks up the header record in the master through QueMasterJishoDataAccess and returns
        /// "1" when the record found has an ErrFlg other than "0".
        /// </summary>
        public string masterJishoTodokedeshoTorokuErrTaishoCheck(TodokedeModel todokedeModel)
        {
            string regVal = "";
            try
            {
                // The connection is opened here, passed to the data-access object, and closed in
                // the finally block. It is therefore closed on return and when the lookup throws.
                this.Conn.Open();
                QueMasterJishoDataAccess queMasterJishoDataAccess = new QueMasterJishoDataAccess(this.Conn);

                // If only the numeric BussitsuRenban is set, its string form is written into
                // StrBussitsuRenban before the lookup. This changes the caller's model as well.
                if (StringUtil.IsEmpty(todokedeModel.TodokedeJissekiModel.StrBussitsuRenban))
                {
                    if (todokedeModel.TodokedeJissekiModel.BussitsuRenban != null)
                    {
                        todokedeModel.TodokedeJissekiModel.StrBussitsuRenban = Convert.ToString(todokedeModel.TodokedeJissekiModel.BussitsuRenban);
                    }
                }

                QueMasterJishoModel queMasterJishoModel = queMasterJishoDataAccess.CheckMasterJishoTodokedeshoTorokuErrTaishoCheckName(todokedeModel.TodokedeJissekiModel);
                // No matching master record is treated as a pass and gives "0". ErrFlg "0" gives
                // "0", and any other value, including null, gives "1".
                if (queMasterJishoModel != null)
                {
                    if ("0".Equals(queMasterJishoModel.ErrFlg))
                    {
                        regVal = "0";
                    }
                    else
                    {
                        regVal = "1";
                    }
                }
                else
                {
                    regVal = "0";
                }
                return regVal;
            }
            finally
            {
                this.Conn.Close();
            }
        }
    }
}
