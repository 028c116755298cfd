/*
 * Maps the report-output flag codes "0" and "1" to the labels 未出力 and 出力済. GetReportOutputZumiFlg
 * performs the lookup.
 */
using System.Collections.Generic;

namespace Todokede.Const
{
    /// <summary>
    /// 帳票出力済みフラグ
    /// 未出力 or 出力済み
    /// </summary>
    public static class ReportOutputZumiFlg
    {
        /// <summary>帳票出力済みフラグ（未出力）</summary>
        public const string MI_OUTPUT = "0";

        /// <summary>帳票出力済みフラグ（出力済み）</summary>
        public const string OUTPUT_ZUMI = "1";

        /// <summary>
        /// コードから文字列を取得
        /// 例えば1→出力済み
        /// </summary>
        /// <param name="Cd">コード</param>
        /// <returns>帳票出力済みフラグ</returns>
        public static string GetReportOutputZumiFlg(string Cd)
        {
            // Code "1" returns 出力済 exactly as stored in the dictionary. Codes other than "0" and
            // "1" throw KeyNotFoundException.
            return ReportOutputZumiFlgDic[Cd];
        }

        /// <summary>コードから文字列に変換する辞書</summary>
        public static readonly IDictionary<string, string> ReportOutputZumiFlgDic = new Dictionary<string, string>()
        {
            { MI_OUTPUT     ,"未出力" },
            { OUTPUT_ZUMI   ,"出力済" },
        };
    }
}
