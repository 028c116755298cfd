using System;
using System.Collections.Generic;
using System.Text;
using Common;
using Todokede.Models;
using System.Collections;

namespace Todokede.Service
{
    public partial class TodokedeshoTorokuService : ServiceBase
    {
        #region Public

        #region 出荷情報の登録ボタン押下時のチエック

        /// <summary>
        /// Runs every check for the record's BussitsuKbn and keeps going after a failure, so all
        /// messages collect in msg in check order. The result is the AND of "not errorShidou" over
        /// every reported check, except that a failed stacking check at the very end returns false
        /// at once. A BussitsuKbn outside "1" to "5" runs no branch and returns true.
        /// </summary>
        public bool CheckShukkaJoho(TodokedeModel element, StringBuilder msg)
        {
            // Holds only the latest CheckErrAri result; its effect lasts only through the allOk
            // update that follows each call.
            bool errorShidou = false;
            // Starts true and can only be turned false, so one failure that CheckErrAri flags as
            // an error is enough to fail the whole call.
            bool allOk = true;
            // Parameters for CheckErrAri: slot 0 is the message id and slots 1 and 2 are insertion
            // values. The same array is reused by every check, and each check sets only the slots
            // it uses, so slots it leaves alone keep the values an earlier check wrote.
            String[] msgArray = new string[3];
            // Collects keys of rows already seen so that repeated rows can be detected; only the
            // keys are ever read. Only one branch runs per call, so it holds either bare use codes
            // or composite keys, never both.
            Hashtable hash = new Hashtable();
            //用途チエック
            if ("1".Equals(element.TodokedeJissekiModel.BussitsuKbn) || "5".Equals(element.TodokedeJissekiModel.BussitsuKbn))
            {
                // First pass checks length limits per row. Empty fields are skipped here because
                // absence is handled by the completeness checks further down.
                for (int i = 0; i < element.TodokedeJissekiYotoModelList.Count; i++)
                {
                    // A given use code must be exactly 3 characters, so "12" or "1234" fails while
                    // an empty code passes this check.
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoCd)
                        && element.TodokedeJissekiYotoModelList[i].YotoCd.Length != 3)
                    {
                        msgArray[0] = "E0000002";
                        msgArray[1] = "用途番号";
                        msgArray[2] = "3";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }
                    // The free-text use is limited to 15 characters, and the limit is passed as
                    // the message parameter.
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].GutaitekiYoto)
                        && element.TodokedeJissekiYotoModelList[i].GutaitekiYoto.Length > 15)
                    {
                        msgArray[0] = "E0000011";
                        msgArray[1] = "15";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }
                    // The integer part, as measured by GetSeisuubu, may have at most 9 characters,
                    // and the part measured by GetShosubu may have at most 6. The values put in
                    // slot 1 match these limits.
                    if (element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn != null)
                    {
                        if (StringUtil.GetSeisuubu(element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn).Length > 9)
                        {
                            msgArray[0] = "E0000018";
                            msgArray[1] = "9";
                            errorShidou = CheckErrAri(element, msgArray, msg);
                            allOk = allOk && !errorShidou;
                        }
                        if (StringUtil.GetShosubu(element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn).Length > 6)
                        {
                            msgArray[0] = "E0000019";
                            msgArray[1] = "6";
                            errorShidou = CheckErrAri(element, msgArray, msg);
                            allOk = allOk && !errorShidou;
                        }
                    }
                }
                // The record-level total shipment quantity is held to the same 9 and 6 character
                // limits as each row quantity.
                if (element.TodokedeJissekiModel.KeiShukkaSuryoIn != null)
                {
                    if (StringUtil.GetSeisuubu(element.TodokedeJissekiModel.KeiShukkaSuryoIn).Length > 9)
                    {
                        msgArray[0] = "E0000018";
                        msgArray[1] = "9";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }
                    if (StringUtil.GetShosubu(element.TodokedeJissekiModel.KeiShukkaSuryoIn).Length > 6)
                    {
                        msgArray[0] = "E0000019";
                        msgArray[1] = "6";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }
                }

                // Second pass checks character classes per row: the use code must pass CheckAscii
                // and the free text must pass CheckWideString.
                for (int i = 0; i < element.TodokedeJissekiYotoModelList.Count; i++)
                {
                    if (!StringUtil.CheckAscii(element.TodokedeJissekiYotoModelList[i].YotoCd))
                    {
                        msgArray[0] = "E0000006";
                        msgArray[1] = "用途番号";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }

                    if (!StringUtil.CheckWideString(element.TodokedeJissekiYotoModelList[i].GutaitekiYoto))
                    {
                        msgArray[0] = "E0000005";
                        msgArray[1] = "具体的用途";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }

                    if (element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn != null)
                    {
                        // ToString("R") produces round-trip text, so a value such as 1E-07 reaches
                        // IsNumAndDecimalPoint in exponent form, with the letter E and the sign.
                        if (!StringUtil.IsNumAndDecimalPoint(element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn.Value.ToString("R")))
                        {
                            msgArray[0] = "E0000003";
                            msgArray[1] = "用途別出荷数量";
                            errorShidou = CheckErrAri(element, msgArray, msg);
                            allOk = allOk && !errorShidou;
                        }
                        else if (element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn < 1)
                        {
                            // This is reached only for a quantity that passed the numeric text
                            // check and is below 1, for example 0.5. The message id depends on
                            // BussitsuKbn: "5" gives E0200073 and "1" gives E0200067, with no
                            // parameter slots set.
                            if (element.TodokedeJissekiModel.BussitsuKbn == "5")
                            {
                                msgArray[0] = "E0200073";
                            }
                            else
                            {
                                msgArray[0] = "E0200067";
                            }
                            errorShidou = CheckErrAri(element, msgArray, msg);
                            allOk = allOk && !errorShidou;
                        }
                    }
                }
                //APP_7010
                if (element.TodokedeJissekiModel.KeiShukkaSuryoIn != null)
                {
                    // The total shipment quantity gets the same numeric text check as each row
                    // quantity, with its own field label.
                    if (!StringUtil.IsNumAndDecimalPoint(element.TodokedeJissekiModel.KeiShukkaSuryoIn.Value.ToString("R")))
                    {
                        msgArray[0] = "E0000003";
                        msgArray[1] = "出荷合計数量";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }
                }

                // A null total counts as 0, so a missing total and an explicit 0 both raise
                // W0200024. The same value is reused later by the W0200025 check, which fires when
                // no rows are present.
                double yotoAllSumForJissekiIn = element.TodokedeJissekiModel.KeiShukkaSuryoIn ?? 0;
                if (yotoAllSumForJissekiIn == 0)
                {
                    // For kbn "5" only the label in slot 1 changes; the message id W0200024 is the
                    // same for both kinds.
                    if ("5".Equals(element.TodokedeJissekiModel.BussitsuKbn))
                    {
                        msgArray[1] = "出荷予定合計数量";
                    }
                    else
                    {
                        msgArray[1] = "出荷合計数量";
                    }
                    msgArray[0] = "W0200024";
                    errorShidou = CheckErrAri(element, msgArray, msg);
                    allOk = allOk && !errorShidou;
                }
                
                for (int i = 0; i < element.TodokedeJissekiYotoModelList.Count; i++)
                {
                    // Every row's free text must pass CheckKinsimoji; E0000010 is sent with no
                    // parameter slots set for this check.
                    if (!(StringUtil.CheckKinsimoji(element.TodokedeJissekiYotoModelList[i].GutaitekiYoto)))
                    {
                        msgArray[0] = "E0000010";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }
                }

                for (int i = 0; i < element.TodokedeJissekiYotoModelList.Count; i++)
                {
                    // Use codes 198 and 109 require free text, and each has its own message id.
                    // Slot 1 names the code, for example "用途番号198".
                    if ("198".Equals(element.TodokedeJissekiYotoModelList[i].YotoCd))
                    {
                        if (StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].GutaitekiYoto))
                        {
                            msgArray[0] = "E0300029";
                            msgArray[1] = "用途番号" + "198";
                            errorShidou = CheckErrAri(element, msgArray, msg);
                            allOk = allOk && !errorShidou;
                        }
                    }
                    else if ("109".Equals(element.TodokedeJissekiYotoModelList[i].YotoCd))
                    {
                        if (StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].GutaitekiYoto))
                        {
                            msgArray[0] = "E0300030";
                            msgArray[1] = "用途番号" + "109";
                            errorShidou = CheckErrAri(element, msgArray, msg);
                            allOk = allOk && !errorShidou;
                        }
                    }
                }

                for (int i = 0; i < element.TodokedeJissekiYotoModelList.Count; i++)
                {
                    // This completeness rule applies to kbn "5" only. E0200069 is raised when the
                    // use code is blank while a detail code or a quantity is present, or when the
                    // detail code is blank while a use code or a quantity is present. Example:
                    // code "101", blank detail and quantity 3 fails; all three blank passes. A row
                    // with code and detail filled but no quantity passes here and is caught by
                    // E0200066 below.
                    if ("5".Equals(element.TodokedeJissekiModel.BussitsuKbn))
                    {
                        if (((StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoCd))
                                && !StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoShosaiCd)) || (StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoCd)
                                && element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn != null)
                            || (StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoShosaiCd)
                                && (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoCd) || element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn != null)))
                        {
                            msgArray[0] = "E0200069";
                            errorShidou = CheckErrAri(element, msgArray, msg);
                            allOk = allOk && !errorShidou;
                        }
                    }
                    
                    // 入力していないが用途別出荷数量存在する場合チエック
                    if (element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn != null
                        && StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoCd))
                    {
                        // A quantity without a use code is reported with both field labels in
                        // slots 1 and 2.
                        msgArray[0] = "E0200049";
                        msgArray[1] = "用途別出荷数量";
                        msgArray[2] = "用途番号";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }

                    if (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoCd)
                      && element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn == null)
                    {
                        // This is the reverse case of the check above: a use code that has no
                        // quantity is reported.
                        msgArray[0] = "E0200066";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }

                    // 入力している用途番号は198,109以外場合、具体的用途の入力チエック
                    if (!"198".Equals(element.TodokedeJissekiYotoModelList[i].YotoCd)
                        && !"109".Equals(element.TodokedeJissekiYotoModelList[i].YotoCd)
                        && !StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].GutaitekiYoto))
                    {
                        // E0200034
                        msgArray[0] = "E0200034";
                        // Taken together with the 198/109 check above, free text is required on
                        // 198 and 109 rows and rejected on every other row, including a row whose
                        // use code is blank.
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }
                }

                //APP_7013
                if (null != element.TodokedeJissekiYotoModelList)
                {
                    // A record with no rows but a positive total, for example total 5 and zero
                    // rows, gets warning W0200025.
                    if (element.TodokedeJissekiYotoModelList.Count <= 0)
                    {
                        if (yotoAllSumForJissekiIn > 0)
                        {
                            msgArray[0] = "W0200025";
                            errorShidou = CheckErrAri(element, msgArray, msg);
                            allOk = allOk && !errorShidou;
                        }
                    }
                    for (int i = 0; i < element.TodokedeJissekiYotoModelList.Count; i++)
                    {
                        // Null codes are skipped outright, and empty codes are never added, so
                        // blank rows never count as duplicates. The first repeat raises E0200046,
                        // and break ends the scan, so at most one duplicate message is sent.
                        // Example: codes "101", "102", "101" report at the third row.
                        if (null != element.TodokedeJissekiYotoModelList[i].YotoCd)
                        {
                            if (hash.ContainsKey(element.TodokedeJissekiYotoModelList[i].YotoCd))
                            {
                                //E0200046 用途別出荷数量の用途が重複しています.
                                msgArray[0] = "E0200046";
                                msgArray[1] = "用途別出荷数量";
                                msgArray[2] = "用途番号";
                                errorShidou = CheckErrAri(element, msgArray, msg);
                                allOk = allOk && !errorShidou;
                                break;
                            }
                            else if (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoCd))
                            {
                                hash.Add(element.TodokedeJissekiYotoModelList[i].YotoCd,
                                element);
                            }
                        }
                    }
                    // 用途CD1
                    for (int i = 0; i < element.TodokedeJissekiYotoModelList.Count; i++)
                    {
                        if (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoCd))
                        {
                            // Each non-empty use code must be found by IsQueYotoModelAri; E0000008
                            // is raised when that lookup returns false.
                            if (!IsQueYotoModelAri(element.TodokedeJissekiYotoModelList[i].YotoCd))
                            {
                                msgArray[0] = "E0000008";
                                msgArray[1] = "用途番号";
                                errorShidou = CheckErrAri(element, msgArray, msg);
                                allOk = allOk && !errorShidou;
                            }
                        }
                    }
                    if (element.TodokedeJissekiYotoModelList.Count > 0)
                    {
                        // IsValidateNendokeiShukkaSuryoCheck runs only when rows exist, and any
                        // result other than "0" counts as a failure. The message id then depends
                        // on BussitsuKbn: "1" gives E0200058 and "5" gives E0200070.
                        string validateResult = IsValidateNendokeiShukkaSuryoCheck(element);
                        if (!"0".Equals(validateResult))
                        {
                            //E0200058
                            if ("1".Equals(element.TodokedeJissekiModel.BussitsuKbn))
                            {
                                msgArray[0] = "E0200058";
                                errorShidou = CheckErrAri(element, msgArray, msg);
                                allOk = allOk && !errorShidou;
                            }
                            if ("5".Equals(element.TodokedeJissekiModel.BussitsuKbn))
                            {
                                msgArray[0] = "E0200070";
                                errorShidou = CheckErrAri(element, msgArray, msg);
                                allOk = allOk && !errorShidou;
                            }
                        }
                    }
                }

                // 入力の積上げチエック 
                double teiyuSeizoSuryoSum = element.TodokedeJissekiModel.NendokeiSeizoSuryoIn ?? 0;
                double teiyuYunyuSuryoSum = element.TodokedeJissekiModel.NendokeiYunyuSuryoIn ?? 0;
                double teiyuGoukeiSuryoSum = element.TodokedeJissekiModel.NendokeiGoukeiSuryoIn ?? 0;
                // Stacking check: yearly production plus yearly import must match the yearly
                // total, with nulls counted as 0. When either part is 0, the sum may be up to 1
                // below the total but not above it. Otherwise it may differ by up to 1 either way.
                // Examples: 10+0 against 10.5 passes, 11+0 against 10 fails, and 5+6 against 10
                // passes through the second rule.
                if (teiyuSeizoSuryoSum == 0 || teiyuYunyuSuryoSum == 0)
                {
                    if (((teiyuSeizoSuryoSum + teiyuYunyuSuryoSum) < (teiyuGoukeiSuryoSum - 1)) || ((teiyuSeizoSuryoSum + teiyuYunyuSuryoSum) > teiyuGoukeiSuryoSum))
                    {
                        if ("5".Equals(element.TodokedeJissekiModel.BussitsuKbn))
                        {
                            msgArray[0] = "W0200037";
                        }
                        else
                        {
                            msgArray[0] = "W0200028";
                        }
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        // This returns false whatever CheckErrAri returned, so a stacking mismatch
                        // always fails the call. It is the last check in the branch, so no later
                        // messages are lost.
                        return false;
                    }
                }
                else
                {
                    // Both parts are non-zero here, so the tolerance is widened to 1 above the
                    // total as well as 1 below it.
                    if ((teiyuSeizoSuryoSum + teiyuYunyuSuryoSum) < (teiyuGoukeiSuryoSum - 1)
                    || (teiyuSeizoSuryoSum + teiyuYunyuSuryoSum) > (teiyuGoukeiSuryoSum + 1))
                    {
                        if ("5".Equals(element.TodokedeJissekiModel.BussitsuKbn))
                        {
                            msgArray[0] = "W0200037";
                        }
                        else
                        {
                            msgArray[0] = "W0200028";
                        }
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        return false;
                    }
                }
            }
            else if ("2".Equals(element.TodokedeJissekiModel.BussitsuKbn) || "3".Equals(element.TodokedeJissekiModel.BussitsuKbn) || "4".Equals(element.TodokedeJissekiModel.BussitsuKbn))
            {
                //都道府県・国・地域番号チエック
                for (int i = 0; i < element.TodokedeJissekiYotoModelList.Count; i++)
                {
                    // In this branch the row also carries a region code. When given, the region
                    // code and the use code must each be exactly 3 characters, with the field
                    // label in slot 1.
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd)
                        && element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd.Length != 3)
                    {
                        msgArray[0] = "E0000002";
                        msgArray[1] = "都道府県・国・地域番号";
                        msgArray[2] = "3";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }

                    if (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoCd)
                        && element.TodokedeJissekiYotoModelList[i].YotoCd.Length != 3)
                    {
                        msgArray[0] = "E0000002";
                        msgArray[1] = "用途番号";
                        msgArray[2] = "3";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }

                    // A given detail code must be exactly one character; slot 1 carries "1" for
                    // this check.
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoShosaiCd)
                        && element.TodokedeJissekiYotoModelList[i].YotoShosaiCd.Length != 1)
                    {
                        msgArray[0] = "E0000002";
                        msgArray[1] = "1";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }

                    // The free-text and quantity limits are the same as in the "1"/"5" branch: 15
                    // characters, and 9 and 6 characters for the two quantity parts.
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].GutaitekiYoto)
                        && element.TodokedeJissekiYotoModelList[i].GutaitekiYoto.Length > 15)
                    {
                        msgArray[0] = "E0000011";
                        msgArray[1] = "15";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }

                    if (element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn != null)
                    {
                        if (StringUtil.GetSeisuubu(element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn).Length > 9)
                        {
                            msgArray[0] = "E0000018";
                            msgArray[1] = "9";
                            errorShidou = CheckErrAri(element, msgArray, msg);
                            allOk = allOk && !errorShidou;
                        }

                        if (StringUtil.GetShosubu(element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn).Length > 6)
                        {
                            msgArray[0] = "E0000019";
                            msgArray[1] = "6";
                            errorShidou = CheckErrAri(element, msgArray, msg);
                            allOk = allOk && !errorShidou;
                        }
                    }
                }

                // The total shipment quantity gets the same 9 and 6 character limits as the row
                // quantities.
                if (element.TodokedeJissekiModel.KeiShukkaSuryoIn != null)
                {
                    if (StringUtil.GetSeisuubu(element.TodokedeJissekiModel.KeiShukkaSuryoIn).Length > 9)
                    {
                        msgArray[0] = "E0000018";
                        msgArray[1] = "9";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }
                    if (StringUtil.GetShosubu(element.TodokedeJissekiModel.KeiShukkaSuryoIn).Length > 6)
                    {
                        msgArray[0] = "E0000019";
                        msgArray[1] = "6";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }
                }

                // All three codes must pass CheckAscii, each with its own label, and the free text
                // must pass CheckWideString.
                for (int i = 0; i < element.TodokedeJissekiYotoModelList.Count; i++)
                {
                    if (!StringUtil.CheckAscii(element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd))
                    {
                        msgArray[0] = "E0000006";
                        msgArray[1] = "都道府県・国・地域番号";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }

                    if (!StringUtil.CheckAscii(element.TodokedeJissekiYotoModelList[i].YotoCd))
                    {
                        msgArray[0] = "E0000006";
                        msgArray[1] = "用途番号";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }

                    if (!StringUtil.CheckAscii(element.TodokedeJissekiYotoModelList[i].YotoShosaiCd))
                    {
                        msgArray[0] = "E0000006";
                        msgArray[1] = "用途詳細番号";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }

                    if (!StringUtil.CheckWideString(element.TodokedeJissekiYotoModelList[i].GutaitekiYoto))
                    {
                        msgArray[0] = "E0000005";
                        msgArray[1] = "具体的用途";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }

                    // Unlike the "1"/"5" branch, this branch has no lower bound of 1 on a row
                    // quantity; only the numeric text form is checked.
                    if (element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn != null)
                    {
                        if (!StringUtil.IsNumAndDecimalPoint(element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn.Value.ToString("R")))
                        {
                            msgArray[0] = "E0000003";
                            msgArray[1] = "用途別出荷数量";
                            errorShidou = CheckErrAri(element, msgArray, msg);
                            allOk = allOk && !errorShidou;
                        }
                    }
                }

                if (element.TodokedeJissekiModel.KeiShukkaSuryoIn != null)
                {
                    // The total goes through the same round-trip text check as the rows, labelled
                    // as the total shipment quantity.
                    if (!StringUtil.IsNumAndDecimalPoint(element.TodokedeJissekiModel.KeiShukkaSuryoIn.Value.ToString("R")))
                    {
                        msgArray[0] = "E0000003";
                        msgArray[1] = "出荷合計数量";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }
                }

                // A null total counts as 0 here too, and the same label is used for every kind in
                // this branch.
                double yotoAllSumForJissekiIn = element.TodokedeJissekiModel.KeiShukkaSuryoIn ?? 0;
                if (yotoAllSumForJissekiIn == 0)
                {
                    msgArray[0] = "W0200024";
                    msgArray[1] = "出荷合計数量";
                    errorShidou = CheckErrAri(element, msgArray, msg);
                    allOk = allOk && !errorShidou;
                }
                
                for (int i = 0; i < element.TodokedeJissekiYotoModelList.Count; i++)
                {
                    // The free text must pass CheckKinsimoji, using the same E0000010 rule as the
                    // other branch.
                    if (!(StringUtil.CheckKinsimoji(element.TodokedeJissekiYotoModelList[i].GutaitekiYoto)))
                    {
                        msgArray[0] = "E0000010";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }
                }

                for (int i = 0; i < element.TodokedeJissekiYotoModelList.Count; i++)
                {
                    // Free text is required for use code 198, for use code 109, and for detail
                    // codes y and z. Because of else-if, a 198 row gets only the first message
                    // even when its detail code is y or z.
                    if ("198".Equals(element.TodokedeJissekiYotoModelList[i].YotoCd))
                    {
                        if (StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].GutaitekiYoto))
                        {
                            msgArray[0] = "E0300029";
                            msgArray[1] = "用途番号" + "198";
                            errorShidou = CheckErrAri(element, msgArray, msg);
                            allOk = allOk && !errorShidou;
                        }
                    }
                    else if ("109".Equals(element.TodokedeJissekiYotoModelList[i].YotoCd)
                        || "y".Equals(element.TodokedeJissekiYotoModelList[i].YotoShosaiCd)
                          || "z".Equals(element.TodokedeJissekiYotoModelList[i].YotoShosaiCd))
                    {
                        if (StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].GutaitekiYoto))
                        {
                            msgArray[0] = "E0300030";
                            msgArray[1] = "用途番号" + "109" + "、または詳細用途番号y、z";
                            errorShidou = CheckErrAri(element, msgArray, msg);
                            allOk = allOk && !errorShidou;
                        }
                    }
                }

                // If any of the region code, use code, detail code or quantity is present, all
                // three codes are required. The else-if chain sends at most one E0200053 per row.
                // Example: region "013", use "101", blank detail and quantity 2 reaches the third
                // branch.
                for (int i = 0; i < element.TodokedeJissekiYotoModelList.Count; i++)
                {
                    // 入力していないが用途別出荷数量存在する場合
                    if ((StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd))
                                && ((!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoCd) || (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoShosaiCd)
                                || element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn != null))))
                    {
                        msgArray[0] = "E0200053";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }
                    else if ((StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoCd))
                               && ((!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoShosaiCd) || (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd))
                               || element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn != null)))
                    {
                        msgArray[0] = "E0200053";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }
                    else if ((StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoShosaiCd))
                                && ((!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoCd) || (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd)
                                || element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn != null))))
                    {
                        msgArray[0] = "E0200053";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }

                    // A row with any code but no quantity is reported. Kbn "2" gives E0200066,
                    // while kbn "3" and "4" give E0200072.
                    if (element.TodokedeJissekiYotoModelList[i].YotoShukkaSuryoIn == null)
                    {
                        if ((!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoCd) || (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd)
                            || (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoShosaiCd)))))
                        {
                            if (element.TodokedeJissekiModel.BussitsuKbn == "2")
                            {
                                msgArray[0] = "E0200066";
                            }
                            else
                            {
                                msgArray[0] = "E0200072";
                            }
                            errorShidou = CheckErrAri(element, msgArray, msg);
                            allOk = allOk && !errorShidou;
                        }
                    }

                    // 都道府県・国・地域番号と用途番号199の組合せチエック
                    int chiikiNo;
                    if (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd)
                        && int.TryParse(element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd, out chiikiNo))
                    {
                        // The combination is checked only for a code that is a valid integer;
                        // any other code skips this check.
                        if ((chiikiNo <= 99) && element.TodokedeJissekiYotoModelList[i].YotoCd == "199")
                        {
                            // Region codes that parse to 99 or less must not use use code 199.
                            // Example: "013" parses to 13, so with use code "199" it raises
                            // E0300031.
                            msgArray[0] = "E0300031";
                            errorShidou = CheckErrAri(element, msgArray, msg);
                            allOk = allOk && !errorShidou;
                        }
                        if ((chiikiNo > 99) && element.TodokedeJissekiYotoModelList[i].YotoCd != "199")
                        {
                            // Region codes above 99 must use 199. Example: "105" parses to 105, so
                            // with use code "101" it raises E0300032.
                            msgArray[0] = "E0300032";
                            errorShidou = CheckErrAri(element, msgArray, msg);
                            allOk = allOk && !errorShidou;
                        }
                    }

                    // 入力している用途番号は198,109以外場合、具体的用途の入力チエック
                    if (!"198".Equals(element.TodokedeJissekiYotoModelList[i].YotoCd)
                        && !"109".Equals(element.TodokedeJissekiYotoModelList[i].YotoCd)
                        && !"z".Equals(element.TodokedeJissekiYotoModelList[i].YotoShosaiCd)
                        && !"y".Equals(element.TodokedeJissekiYotoModelList[i].YotoShosaiCd)
                        && !StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].GutaitekiYoto))
                    {
                        // E0200034
                        msgArray[0] = "E0200034";
                        // Free text is allowed only on rows with use code 198 or 109, or detail
                        // code y or z. Any other row that has free text raises E0200034.
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        allOk = allOk && !errorShidou;
                    }
                }

                if (null != element.TodokedeJissekiYotoModelList)
                {
                    if (element.TodokedeJissekiYotoModelList.Count > 0)
                    {
                        // In this branch a non-"0" result always raises E0200058, whichever of
                        // "2", "3" or "4" the kind is.
                        string validateResult = IsValidateNendokeiShukkaSuryoCheck(element);
                        if (!"0".Equals(validateResult))
                        {
                            //APP_7013
                            //E0200058
                            msgArray[0] = "E0200058";
                            errorShidou = CheckErrAri(element, msgArray, msg);
                            allOk = allOk && !errorShidou;
                        }
                    }
                    else
                    {
                        // Like the other branch, a record with no rows but a positive total gets
                        // W0200025.
                        if (yotoAllSumForJissekiIn > 0)
                        {
                            msgArray[0] = "W0200025";
                            errorShidou = CheckErrAri(element, msgArray, msg);
                            allOk = allOk && !errorShidou;
                        }
                    }
                    for (int i = 0; i < element.TodokedeJissekiYotoModelList.Count; i++)
                    {
                        // The key joins region, use and detail codes with "-". For example, "013",
                        // "101" and "a" give "013-101-a". Rows with all three codes blank are
                        // never added, and the first repeat raises E0200046 and stops the scan.
                        if (hash.ContainsKey((element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd + "-" + element.TodokedeJissekiYotoModelList[i].YotoCd
                                             + "-" + element.TodokedeJissekiYotoModelList[i].YotoShosaiCd)))
                        {
                            //E0200046　用途別出荷数量の都道府県・国・地域番号と用途番号と用途詳細番号の組合せが重複しています.
                            msgArray[0] = "E0200046";
                            msgArray[1] = "用途別出荷数量";
                            msgArray[2] = "都道府県・国・地域番号と用途番号と用途詳細番号の組合せ";
                            errorShidou = CheckErrAri(element, msgArray, msg);
                            allOk = allOk && !errorShidou;
                            break;
                        }
                        else if (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd)
                             || (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoCd)
                                || !StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoShosaiCd)))
                        {
                            hash.Add((element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd + "-" + element.TodokedeJissekiYotoModelList[i].YotoCd
                                     + "-" + element.TodokedeJissekiYotoModelList[i].YotoShosaiCd), element);
                        }

                    }
                    // 用途CD1
                    for (int i = 0; i < element.TodokedeJissekiYotoModelList.Count; i++)
                    {
                        if (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd))
                        {
                            // Region code "777" skips both master lookups and is accepted as it
                            // stands.
                            if (element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd.Equals("777"))
                            {
                                continue;
                            }
                            // A region code is valid when either IsQueTodofukenCdModelAri or
                            // IsQueKuniChiikiCdModelAri finds it; E0000008 is raised only when
                            // both return false.
                            if (!IsQueTodofukenCdModelAri(element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd)
                            && !(IsQueKuniChiikiCdModelAri(element.TodokedeJissekiYotoModelList[i].TodofukenKuniChiikiCd)))
                            {
                                msgArray[0] = "E0000008";
                                msgArray[1] = "都道府県・国・地域番号";
                                errorShidou = CheckErrAri(element, msgArray, msg);
                                allOk = allOk && !errorShidou;
                            }
                        }

                        if (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoCd))
                        {
                            // The use code is looked up with IsQueYotoModelAri exactly as in the
                            // "1"/"5" branch.
                            if (!IsQueYotoModelAri(element.TodokedeJissekiYotoModelList[i].YotoCd))
                            {
                                msgArray[0] = "E0000008";
                                msgArray[1] = "用途番号";
                                errorShidou = CheckErrAri(element, msgArray, msg);
                                allOk = allOk && !errorShidou;
                            }
                        }
                        if (!StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoCd)
                            && !StringUtil.IsEmpty(element.TodokedeJissekiYotoModelList[i].YotoShosaiCd))
                        {
                            // The detail code is looked up together with its use code, and only
                            // when both are present.
                            if (!IsQueYotoShosaiModelAri(element.TodokedeJissekiYotoModelList[i].YotoCd, element.TodokedeJissekiYotoModelList[i].YotoShosaiCd))
                            {
                                msgArray[0] = "E0000008";
                                msgArray[1] = "用途詳細番号";
                                errorShidou = CheckErrAri(element, msgArray, msg);
                                allOk = allOk && !errorShidou;
                            }
                        }
                    }
                }

                // 入力の積上げチエック 
                double teiyuSeizoSuryoSum = element.TodokedeJissekiModel.NendokeiSeizoSuryoIn ?? 0;
                double teiyuYunyuSuryoSum = element.TodokedeJissekiModel.NendokeiYunyuSuryoIn ?? 0;
                double teiyuGoukeiSuryoSum = element.TodokedeJissekiModel.NendokeiGoukeiSuryoIn ?? 0;
                // This is the same stacking rule and tolerances as the "1"/"5" branch, but it
                // always uses W0200028.
                if (teiyuSeizoSuryoSum == 0 || teiyuYunyuSuryoSum == 0)
                {
                    if (((teiyuSeizoSuryoSum + teiyuYunyuSuryoSum) < (teiyuGoukeiSuryoSum - 1)) || ((teiyuSeizoSuryoSum + teiyuYunyuSuryoSum) > teiyuGoukeiSuryoSum))
                    {
                        msgArray[0] = "W0200028";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        // As in the other branch, a mismatch returns false regardless of what
                        // CheckErrAri returns.
                        return false;
                    }
                }
                else
                {
                    if ((teiyuSeizoSuryoSum + teiyuYunyuSuryoSum) < (teiyuGoukeiSuryoSum - 1)
                        || (teiyuSeizoSuryoSum + teiyuYunyuSuryoSum) > (teiyuGoukeiSuryoSum + 1))
                    {
                        msgArray[0] = "W0200028";
                        errorShidou = CheckErrAri(element, msgArray, msg);
                        return false;
                    }
                }
            }
            // This is reached when the stacking check passed or no branch ran; it reflects every
            // error CheckErrAri flagged along the way.
            return allOk;
        }

        #endregion

        #region その他情報の登録・変更ボタン押下時のチエック

        /// <summary>
        /// The result comes only from CheckInputSuryoPattern. When CheckShosuten returns "1",
        /// warning W0200006 is added to msg, but the return value does not change.
        /// </summary>
        public bool CheckSonotaJoho(TodokedeModel element, StringBuilder msg)
        {
            // エラーチエック
            bool allOk = CheckInputSuryoPattern(element, msg);

            //届出書の省略
            if ("1".Equals(this.CheckShosuten(element)))
            {
                //警告メッセージをセット
                SetMessageItemById(msg, "W0200006");
            }

            return allOk;
        }

        #endregion

        /// <summary>
        /// 大掃除機能：届出書外部取込、
        /// 物質情報にチェックする
        /// </summary>
        /// <param name="todokedeList"></param>
        /// <returns></returns>
        public IList<TodokedeModel> CheckGaibuTorikomiBussitsuJoho(IList<TodokedeModel> todokedeList)
        {
            // Records are updated in place, and only those with JishoKbn "1" or "2" are touched;
            // others pass through to the final check unchanged.
            foreach (TodokedeModel element in todokedeList)
            {
                if ("1".Equals(element.TodokedeJissekiModel.JishoKbn))
                {
                    string bussitsuName = element.TodokedeJissekiModel.BussitsuName;
                    // The lookup name is taken from after the four-character marker up to, but not
                    // including, the last character. Example: "物質名【ABC】" gives an index of 0+4=4
                    // and a length of 8-4-1=3, which yields "ABC". The name must have at least one
                    // character after the marker, or Substring gets a negative length and throws.
                    if (bussitsuName.Contains("物質名【"))
                    {
                        int tktIndex = bussitsuName.IndexOf("物質名【") + 4;
                        int tktLength = bussitsuName.Length - tktIndex - 1;
                        element.TodokedeJissekiModel.BussitsuName = bussitsuName.Substring(tktIndex, tktLength);
                    }
                    // GetMasterJishoKakoData receives the element while its BussitsuName holds the
                    // stripped form.
                    IList<QueMasterJishoModel> masterJishoList = GetMasterJishoKakoData(element);
                    // Exactly one match copies that entry's GroupFlg. Zero matches or several
                    // matches set Status to "7".
                    if (1 == masterJishoList.Count)
                    {
                        QueMasterJishoModel queMasterJishoElement = masterJishoList[0];
                        //引当ての物質グループフラグをグループフラグ項目に格納する。
                        element.TodokedeJissekiModel.GroupFlg = queMasterJishoElement.GroupFlg;
                    }
                    else
                    {
                        // 外部取込（警告）
                        element.TodokedeJissekiModel.Status = "7";
                    }
                    // This restores the text as imported, so the stripped name is used only during
                    // the lookup.
                    element.TodokedeJissekiModel.BussitsuName = bussitsuName;
                }
                else if ("2".Equals(element.TodokedeJissekiModel.JishoKbn))
                {
                    // Individual-dictionary records are looked up without any name stripping, and
                    // follow the same one-match rule for GroupFlg or Status "7".
                    IList<QueKobetsuJishoModel> queKobetsuJishoList = GetKobetsuJishoKakoData(element);
                    if (1 == queKobetsuJishoList.Count)
                    {
                        QueKobetsuJishoModel queKobetsuJishoModel = queKobetsuJishoList[0];
                        //引当ての物質グループフラグをグループフラグ項目に格納する。
                        element.TodokedeJissekiModel.GroupFlg = queKobetsuJishoModel.GroupFlg;
                    }
                    else
                    {
                        // 外部取込（警告）
                        element.TodokedeJissekiModel.Status = "7";
                    }
                }
            }
            // The result is whatever CheckGaibuTorikomiBussitsuJoho2 returns for the same list
            // after the in-place updates above.
            return CheckGaibuTorikomiBussitsuJoho2(todokedeList);
        }
        #endregion
    }
}
