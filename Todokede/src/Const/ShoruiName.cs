/*
 * Maps the document IDs "11", "12" and "13" to the full titles of the general, priority-assessment
 * and monitoring substance notification forms.
 */
using System.Collections.Generic;

namespace Todokede.Const
{
    /// <summary>
    /// 書類名
    /// </summary>
    public static class ShoruiName
    {
        /// <summary>一般化学物質製造数量等届出書</summary>
        public const string IP_SHORUI_ID = "11";

        /// <summary>優先評価化学物質製造数量等届出書</summary>
        public const string YUSENHYOKA_SHORUI_ID = "12";

        /// <summary>監視化学物質製造数量等届出書</summary>
        public const string KANSHI_SHORUI_ID = "13";

        /// <summary>書類名を取得</summary>
        public static string GetShoruiName(string Cd)
        {
            // The same three ID values appear in YoshikiName, which returns the short names 様式11
            // to 様式13 instead. An ID outside them throws KeyNotFoundException.
            return ShoruiNameDic[Cd];
        }

        /// <summary>書類名辞書</summary>
        public static readonly IDictionary<string, string> ShoruiNameDic = new Dictionary<string, string>()
        {
            { IP_SHORUI_ID             ,"一般化学物質製造数量等届出書" },
            { YUSENHYOKA_SHORUI_ID     ,"優先評価化学物質製造数量等届出書" },
            { KANSHI_SHORUI_ID         ,"監視化学物質製造数量等届出書" },
        };
    }
}
