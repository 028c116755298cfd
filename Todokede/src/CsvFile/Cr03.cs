/*
 * Converts between QueKobetsuJishoModel lists and pipe-separated text, with a header line starting
 * "H" and data lines starting "D", each having the ten fields named in Header. DoOutPut writes the
 * file in Shift_JIS through GetHeader and DoCr03Output. CheckHead matches a line against Header.
 * CheckDataList splits one data line and runs required, length, format, forbidden-character,
 * code-pair, unpublished-name and registration-pattern checks in that order. Failing field names
 * gather in ErrorList and messages in ErrorStr1, and the last two stages run only while ErrorStr1
 * is empty. Header is shared by output and checking, so a change to it affects both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Common;

using Todokede.Const;
using Todokede.Models;
using Todokede.Service;

namespace Todokede.CsvFile
{
    /// <summary>
    /// Only static members are used; the private constructor prevents instances.
    /// </summary>
    public class Cr03
    {
        private Cr03() { }

        /// <summary>
        /// セパレーター
        /// </summary>
        public static readonly Char SEPARATOR = '|';


        #region　出力

        /// <summary>
        /// ヘッダーを取得
        /// </summary>
        /// <returns></returns>
        private static String GetHeader()
        {
            // Joins the Header entries with SEPARATOR; the ten names give "H|物質コード|…|個別届出", which
            // has nine separators.
            String paramStr = Header[0];

            for (Int32 i = 1; i < Header.Length; i++)
            {
                paramStr += SEPARATOR + Header[i];
            }
            return paramStr;
        }


        /// <summary>
        /// ヘッダー定義
        /// </summary>
        private static readonly String[] Header = new String[]
                                        { @"H" ,
                                          @"物質コード" , 
                                          @"物質連番" , 
                                          @"物質区分" ,
                                          @"CAS番号" ,
                                          @"官報整理番号" ,
                                          @"物質管理番号" ,
                                          @"官報公示名称" ,
                                          @"公開" ,
                                          @"個別届出" 
                                        };

        
        /// <summary>
        /// CSVのデータ行を出力
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private static String DoCr03Output(QueKobetsuJishoModel model)
        {
            //先頭にデータ区分を出力
            String line = @"D";

            //物質コード
            line += SEPARATOR + model.BussitsuCd;

            //物質連番
            line += SEPARATOR + model.BussitsuRenban.ToString();

            //物質区分
            line += SEPARATOR + model.BussitsuKbn;

            //CAS番号
            line += SEPARATOR + model.CasNo;

            //官報整理番号
            line += SEPARATOR + model.MitiNo;

            //物質管理番号
            line += SEPARATOR + model.BussitsuKanriNo;

            //官報公示名
            line += SEPARATOR + model.BussitsuName;

            //公開
            if (model.KokaiFlg.Equals("1"))
            {
                // A KokaiFlg of exactly "1" is written as "○", which CheckDataList maps back to
                // "1" on import.
                line += SEPARATOR + "○";
            }
            else
            {
                // Any other value writes an empty field but still adds the separator, which keeps
                // ten fields; on import an empty field maps to "0".
                line += SEPARATOR;
            }

            //個別届出
            line += SEPARATOR + model.KobetsuTodokede;

            // Values are written verbatim with no quoting, so a value must not contain '|' if the
            // line is to split back into ten fields.
            return line;
        }

        #endregion

        /// <summary>
        /// DoOutPut
        /// </summary>
        public static void DoOutPut(String fileName, IList<QueKobetsuJishoModel> selectedList)
        {
            // append is false, so an existing file is overwritten. The using block closes the
            // writer even if building a line throws.
            using (System.IO.StreamWriter writer = new System.IO.StreamWriter(fileName, false, Encoding.GetEncoding("shift_jis")))
            {
                // The header is written first, so an empty selectedList still yields a one-line
                // file.
                writer.WriteLine(GetHeader());

                foreach (QueKobetsuJishoModel model in selectedList)
                {
                    // Data lines follow the order of selectedList.
                    writer.WriteLine(DoCr03Output(model));
                }

            }
        }

        /// <summary>
        /// Returns true only when the line splits into exactly Header.Length fields and each field
        /// equals its Header entry. The comparison is ordinal, so a trailing space in any field
        /// fails it, and so does a line with eleven fields.
        /// </summary>
        public static Boolean CheckHead(string line)
        {
            Boolean headFlg = true;

            String[] lineArray = line.Split(SEPARATOR);

            if (lineArray.Length == Header.Length)
            {
                for (Int32 i = 0; i < lineArray.Length; i++)
                {
                    // The loop does not stop at the first mismatch; the result is the same either
                    // way.
                    if (lineArray[i] != Header[i])
                    {
                        headFlg = false;
                    }
                }
            }
            else
            {
                headFlg = false;
            }

            return headFlg;
        }

        public static ErrorQueKobetsuJishoModel CheckDataList(string line)
        {
            ErrorQueKobetsuJishoModel errorModel = new ErrorQueKobetsuJishoModel();

            // Every later step reads indexes 0 to 9, so a line with fewer than ten fields throws
            // IndexOutOfRangeException. Extra fields are kept in InputData but otherwise ignored.
            String[] recordArray = line.Split(SEPARATOR);

            errorModel.InputData = recordArray;

            #region 必須入力

            // Only the first field and BussitsuKbn are required; a single message is added even
            // when both are empty.
            if (StringUtil.IsEmpty(recordArray[0]) || StringUtil.IsEmpty(recordArray[3]))
            {
                errorModel.ErrorStr1 += " 必須エラーです";

                if (StringUtil.IsEmpty(recordArray[0]))
                {
                    errorModel.ErrorList.Add("D");
                }

                if (StringUtil.IsEmpty(recordArray[3]))
                {
                    errorModel.ErrorList.Add("BussitsuKbn");
                }
            }

            #endregion

            #region 桁数チェック

            // keta stays true unless some length check fails, so at most one length message is
            // added per line.
            bool keta = true;

            // Each check skips a field that is already flagged, so an empty first field is flagged
            // once and not again for having length 0.
            if (!errorModel.ErrorList.Contains("D") && recordArray[0].Length != 1)
            {
                errorModel.ErrorList.Add("D");
                keta = false;
            }

            if (!errorModel.ErrorList.Contains("BussitsuCd") && recordArray[1].Length > 8)
            {
                errorModel.ErrorList.Add("BussitsuCd");
                keta = false;
            }

            if (!errorModel.ErrorList.Contains("BussitsuRenban") && recordArray[2].Length > 4)
            {
                errorModel.ErrorList.Add("BussitsuRenban");
                keta = false;
            }

            if (!errorModel.ErrorList.Contains("BussitsuKbn") && recordArray[3].Length > 1)
            {
                errorModel.ErrorList.Add("BussitsuKbn");
                keta = false;
            }

            // Limits differ per field: for example 13 characters for CAS, 6 for MITI and 2000 for
            // the name.
            if (!errorModel.ErrorList.Contains("CAS") && recordArray[4].Length > 13)
            {
                errorModel.ErrorList.Add("CAS");
                keta = false;
            }

            if (!errorModel.ErrorList.Contains("MITI") && recordArray[5].Length > 6)
            {
                errorModel.ErrorList.Add("MITI");
                keta = false;
            }

            if (!errorModel.ErrorList.Contains("BussitsuKanriNo") && !StringUtil.IsEmpty(recordArray[6]) && recordArray[6].Length > 5)
            {
                errorModel.ErrorList.Add("BussitsuKanriNo");
                keta = false;
            }

            if (!errorModel.ErrorList.Contains("BussitsuName") && recordArray[7].Length > 2000)
            {
                errorModel.ErrorList.Add("BussitsuName");
                keta = false;
            }

            if (!errorModel.ErrorList.Contains("KokaiFlg") && recordArray[8].Length > 1)
            {
                errorModel.ErrorList.Add("KokaiFlg");
                keta = false;
            }

            if (!errorModel.ErrorList.Contains("KobetsuTodokede") && recordArray[9].Length > 1)
            {
                errorModel.ErrorList.Add("KobetsuTodokede");
                keta = false;
            }

            if(!keta)
            {
                errorModel.ErrorStr1 += " 桁数エラーです";
            }

            #endregion

            #region 形式エラーチェック

            // Like keta, true means no format error has been found yet.
            bool formatErr = true ;

            // Flags a one-character first field other than "D", for example "H"; the header line
            // would therefore fail here.
            if (!errorModel.ErrorList.Contains("D") && recordArray[0] != "D")
            {
                errorModel.ErrorList.Add("D");
                formatErr = false;
            }

            if (!errorModel.ErrorList.Contains("BussitsuCd") && 
                !StringUtil.IsEmpty(recordArray[1]) && 
                    !StringUtil.IsNum(recordArray[1]))
            {
                errorModel.ErrorList.Add("BussitsuCd");
                formatErr = false;
            }

            if (!errorModel.ErrorList.Contains("BussitsuRenban") && 
                !StringUtil.IsEmpty(recordArray[2]) && 
                    !StringUtil.IsNum(recordArray[2]))
            {
                errorModel.ErrorList.Add("BussitsuRenban");
                formatErr = false;
            }

            // Only "1" to "5" are accepted; for example "6" is flagged.
            if (!errorModel.ErrorList.Contains("BussitsuKbn") && 
                !StringUtil.IsEmpty(recordArray[3]) &&
                    recordArray[3] != "1" &&
                    recordArray[3] != "3" &&
                    recordArray[3] != "4" &&
                    recordArray[3] != "5" &&
                    recordArray[3] != "2")
            {
                errorModel.ErrorList.Add("BussitsuKbn");
                formatErr = false;
            }

            if (!errorModel.ErrorList.Contains("CAS") &&
                !StringUtil.IsEmpty(recordArray[4]) &&
                    !StringUtil.CheckCAS(recordArray[4]))
            {
                errorModel.ErrorList.Add("CAS");
                formatErr = false;
            }

            if (!errorModel.ErrorList.Contains("MITI") &&
                !StringUtil.IsEmpty(recordArray[5]) &&
                    !StringUtil.CheckMITI(recordArray[5]))
            {
                errorModel.ErrorList.Add("MITI");
                formatErr = false;
            }

            if (!errorModel.ErrorList.Contains("BussitsuKanriNo") &&
                !StringUtil.IsEmpty(recordArray[6]) &&
                    !StringUtil.CheckBussitsuKanriNo(recordArray[6]))
            {
                errorModel.ErrorList.Add("BussitsuKanriNo");
                formatErr = false;
            }

            if (!errorModel.ErrorList.Contains("BussitsuName") &&
                !StringUtil.IsEmpty(recordArray[7]) &&
                    !StringUtil.CheckWideString(recordArray[7]))
            {
                errorModel.ErrorList.Add("BussitsuName");
                formatErr = false;
            }

            // Only "○" or an empty field is accepted; "1" is rejected even though that is the
            // value the model holds after import.
            if (!errorModel.ErrorList.Contains("KokaiFlg") &&
                recordArray[8] != "○"  && recordArray[8] != "")
            {
                errorModel.ErrorList.Add("KokaiFlg");
                formatErr = false;
            }

            // An empty field, "0" or "1" passes.
            if (!errorModel.ErrorList.Contains("KobetsuTodokede") &&
                !StringUtil.IsEmpty(recordArray[9]) &&
                    recordArray[9] != "0" &&
                    recordArray[9] != "1")
            {
                errorModel.ErrorList.Add("KobetsuTodokede");
                formatErr = false;
            }

            if (!formatErr)
            {
                errorModel.ErrorStr1 += " 形式エラーです";
            }

            // Runs whatever earlier flags exist on the name field, so BussitsuName can appear
            // twice in ErrorList.
            if (!StringUtil.CheckKinsimoji(recordArray[7]))
            {
                errorModel.ErrorList.Add("BussitsuName");
                errorModel.ErrorStr1 += " システム使用不可文字エラーです";
            }

            #endregion

            // Values are copied even when errors were found, so the returned model carries the
            // input alongside its errors.
            errorModel.BussitsuCd = recordArray[1];

            // Parsed only when the field is non-empty and not flagged; otherwise BussitsuRenban
            // keeps its default value.
            if (!errorModel.ErrorList.Contains("BussitsuRenban") && !StringUtil.IsEmpty(recordArray[2]))
            {
                errorModel.BussitsuRenban = Int64.Parse(recordArray[2]);
            }

            errorModel.BussitsuKbn = recordArray[3];

            errorModel.BussitsuKbnName = BusitsuKbn.GetBusitsuKbn(recordArray[3]);

            errorModel.CasNo = recordArray[4];

            errorModel.MitiNo = recordArray[5];

            errorModel.BussitsuKanriNo = recordArray[6];

            errorModel.BussitsuName = recordArray[7];

            // A value other than "○" or empty leaves KokaiFlg unassigned; that case was already
            // flagged by the format check.
            if (recordArray[8] != null && recordArray[8] == "○")
            {
                errorModel.KokaiFlg = "1";
            }
            else if (recordArray[8] != null && recordArray[8] == "")
            {
                errorModel.KokaiFlg = "0";
            }

            // Defaults to "1", so an empty field is stored as "1"; only "0" gives "0".
            errorModel.KobetsuTodokede = "1";

            if (recordArray[9] == "0")
            {
                errorModel.KobetsuTodokede = "0";
            }

            #region 物質コード不正

            // Code and serial must be either both filled or both empty. For example, code "123"
            // with an empty serial flags both fields.
            if (!StringUtil.IsEmpty(recordArray[1]) || !StringUtil.IsEmpty(recordArray[2]))
            {
                if (StringUtil.IsEmpty(recordArray[1]) || StringUtil.IsEmpty(recordArray[2]))
                {
                    errorModel.ErrorList.Add("BussitsuCd");
                    errorModel.ErrorList.Add("BussitsuRenban");
                    errorModel.ErrorStr1 += "物質コード、物質連番がエラーです";
                }
            }
            #endregion

            #region 未公示新規処理番号エラー
            // Runs only if no earlier message was set. For a name that IsNotPublished accepts, the
            // full-width "）" must sit at index 18, and NpMitiNo, which this method never assigns,
            // must be non-empty.
            if (StringUtil.IsEmpty(errorModel.ErrorStr1) && StringUtil.IsNotPublished(errorModel.BussitsuName))
            {
                if (errorModel.BussitsuName.IndexOf("）") != 18 || StringUtil.IsEmpty(errorModel.NpMitiNo))
                {
                    errorModel.ErrorList.Add("BussitsuName");
                    errorModel.ErrorStr1 += "未公示新規の処理番号がエラーです";
                }
            }
            #endregion

            #region 登録パターンエラー
            // Skipped once any message exists, so a failure of the unpublished-name check keeps
            // this stage from running.
            if (StringUtil.IsEmpty(errorModel.ErrorStr1))
            {
                Boolean regFlg = true;
                // For kind "1", three CheckInput argument sets are tried in turn and the first
                // success ends the search; regFlg becomes false only if all three fail.
                if(errorModel.BussitsuKbn == "1" )
                {
                    if (!JishohoshuService.CheckInput(errorModel, null, true, null, true))
                    {
                        if (!JishohoshuService.CheckInput(errorModel, true, false, null, true))
                        {
                            if (!JishohoshuService.CheckInput(errorModel, false, false, null, true))
                            {
                                regFlg = false;
                            }
                        }
                    }
                }
                else if (errorModel.BussitsuKbn == "2" || errorModel.BussitsuKbn == "3" ||
                        errorModel.BussitsuKbn == "5" || errorModel.BussitsuKbn == "4")
                {
                    // Kinds "2" to "5" get a single attempt with one argument set.
                    if (!JishohoshuService.CheckInput(errorModel, null, true, true, true))
                    {
                        regFlg = false;
                    }

                }
                else
                {
                    regFlg = false;
                }

                if (!regFlg)
                {
                    // All four fields are flagged together, because CheckInput returns only a
                    // Boolean and does not say which field failed.
                    errorModel.ErrorList.Add("CAS");
                    errorModel.ErrorList.Add("MITI");
                    errorModel.ErrorList.Add("BussitsuKanriNo");
                    errorModel.ErrorList.Add("BussitsuName");
                    errorModel.ErrorStr1 += " 登録パターンエラーです";
                }
            }
            #endregion

            // An empty ErrorStr1 means every stage passed; ErrorList names the failing fields for
            // each message.
            return errorModel;
        }

    }
}
