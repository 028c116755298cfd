/*
 * Writes a pipe-separated error report in Shift_JIS: one header row, then one data row per
 * ErrorQueKobetsuJishoModel in list order. Each data row copies nine input columns and puts a "*"
 * in the flag field before any column whose key appears in the model's ErrorList. All members are
 * static and the constructor is private, so the class is used only through DoOutPutError.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

using Todokede.Models;

namespace Todokede.CSVXML
{
    public class CR19
    {
        private CR19()
        {

        }

        /// <summary>
        /// The same separator joins header and data rows, so both come out with 19 fields.
        /// </summary>
        private static readonly char SEPARATOR = '|';

        /// <summary>
        /// Entry 0 is the row-type marker, followed by pairs of an error-flag column and a value
        /// column. The order must match the concatenation in DoCr03OutputError, or labels and data
        /// will shift.
        /// </summary>
        private static readonly string[] ErrorHeader = new string[]{
            "H",                     //ヘッダー
            "エラー物質コード",　    // Err物質コード
            "物質コード",　          //物質コード
            "エラー物質連番",　      // Err物質連番
            "物質連番",　            //物質連番
            "エラー物質区分",　      // Err物質区分
            "物質区分",　            //物質区分
            "エラーCAS番号",         // ErrCAS番号
            "CAS番号",               // CAS番号
            "エラー官報整理番号",    // Err官報整理番号
            "官報整理番号",          // 官報整理番号
            "エラー物質管理番号",    // Err物質管理番号
            "物質管理番号",          // 物質管理番号
            "エラー官報公示名称",    // Err官報公示名称
            "官報公示名称",          // 官報公示名称
            "エラー公開",            // Err公開情報登録日時
            "公開",                  // 公開情報登録日時
            "エラー個別届出",        // Err個別届出情報登録日時
            "個別届出",              // 個別届出情報登録日時
        };

        /// <summary>
        /// CSVヘッダー出力
        /// </summary>
        private static string GetErrorHeader()
        {
            // Seeding with entry 0 and putting the separator before each later entry avoids a
            // leading or trailing '|', giving "H|エラー物質コード|物質コード|…".
            string printStr = ErrorHeader[0];
            for (int i = 1; i < ErrorHeader.Length; i++)
            {
                printStr = printStr + SEPARATOR + ErrorHeader[i];
            }

            return printStr;
        }

        /// <summary>
        /// データ行出力
        /// </summary>
        private static string DoCr03OutputError(ErrorQueKobetsuJishoModel queKobetsuJishoModel)
        {
            // ErrorList must not be null, since Contains is called on it. Matching is exact and
            // case-sensitive: "CAS" flags the CAS column, but "cas" does not.
            List<string> errorColumnList = queKobetsuJishoModel.ErrorList;
            // InputData needs at least ten elements, because indices 1 to 9 are read; index 0 is
            // never written. A null element is concatenated as an empty field.
            string[] queKobetsuJishoRow = queKobetsuJishoModel.InputData;

            // Example: an ErrorList of ["MITI"] puts "*" only in the tenth field, and every other
            // flag field stays empty.
            string printStr =
                /*H*/"D" + SEPARATOR +
                /*エラー物質コード*/ (errorColumnList.Contains("BussitsuCd") ? "*" : "") + SEPARATOR +
                /*物質コード*/queKobetsuJishoRow[1] + SEPARATOR +
                /*エラー物質連番*/(errorColumnList.Contains("BussitsuRenban") ? "*" : "") + SEPARATOR +
                /*物質連番*/queKobetsuJishoRow[2] + SEPARATOR +
                /*エラー物質区分*/(errorColumnList.Contains("BussitsuKbn") ? "*" : "") + SEPARATOR +
                /*物質区分*/queKobetsuJishoRow[3] + SEPARATOR +
                /*エラーCAS番号*/(errorColumnList.Contains("CAS") ? "*" : "") + SEPARATOR +
                /*CAS番号*/queKobetsuJishoRow[4] + SEPARATOR +
                /*エラー官報整理番号*/(errorColumnList.Contains("MITI") ? "*" : "") + SEPARATOR +
                /*官報整理番号*/queKobetsuJishoRow[5] + SEPARATOR +
                /*エラー物質管理番号*/(errorColumnList.Contains("BussitsuKanriNo") ? "*" : "") + SEPARATOR +
                /*物質管理番号*/queKobetsuJishoRow[6] + SEPARATOR +
                /*エラー官報公示名称*/(errorColumnList.Contains("BussitsuName") ? "*" : "") + SEPARATOR +
                /*官報公示名称*/queKobetsuJishoRow[7] + SEPARATOR +
                /*エラー公開情報登録日時*/(errorColumnList.Contains("KokaiFlg") ? "*" : "") + SEPARATOR +
                /*公開情報登録日時*/queKobetsuJishoRow[8] + SEPARATOR +
                /*エラー個別届出情報登録日時*/(errorColumnList.Contains("KobetsuTodokede") ? "*" : "") + SEPARATOR +
                /*個別届出情報登録日時*/queKobetsuJishoRow[9]
            ;

            return printStr;
        }

        /// <summary>
        /// CSV出力
        /// </summary>
        public static void DoOutPutError(string fileName, IList<ErrorQueKobetsuJishoModel> selectList)
        {
            // Passing false for append overwrites any existing file. Leaving the using block
            // disposes the writer, which flushes and closes it even if a row throws.
            using (StreamWriter sw = new StreamWriter(fileName, false, Encoding.GetEncoding("shift_jis")))
            {
                sw.WriteLine(GetErrorHeader());
                // An empty list still produces a file containing only the header row.
                for (int i = 0; i < selectList.Count; i++)
                {
                    ErrorQueKobetsuJishoModel queKobetsuJishoModel = selectList[i];
                    sw.WriteLine(DoCr03OutputError(queKobetsuJishoModel));
                }
            }
        }
    }
}
