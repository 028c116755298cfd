/*
 * Maps the form IDs "11" to "13" to the short names 様式11 to 様式13, using the same ID values as
 * ShoruiName.
 */
using System.Collections.Generic;

namespace Todokede.Const
{
    /// <summary>
    /// 様式名
    /// </summary>
    public static class YoshikiName
    {
        /// <summary>様式11・・・一般化学物質製造数量等届出書</summary>
        public const string IP_YOSHIKI_ID = "11";

        /// <summary>様式12・・・優先評価化学物質製造数量等届出書</summary>
        public const string YUSENHYOKA_YOSHIKI_ID = "12";

        /// <summary>様式13・・・監視化学物質製造数量等届出書</summary>
        public const string KANSHI_YOSHIKI_ID = "13";

        /// <summary>様式名を取得</summary>
        /// <param name="Cd">コード</param>
        /// <returns>様式名</returns>
        public static string GetYoshikiName(string Cd)
        {
            // Returns the short form label, while ShoruiName.GetShoruiName gives the full title
            // for the same ID. IDs outside "11" to "13" throw KeyNotFoundException.
            return YoshikiNameDic[Cd];
        }

        /// <summary>様式名辞書</summary>
        public static readonly IDictionary<string, string> YoshikiNameDic = new Dictionary<string, string>()
        {
            { IP_YOSHIKI_ID             ,"様式11" },
            { YUSENHYOKA_YOSHIKI_ID     ,"様式12" },
            { KANSHI_YOSHIKI_ID         ,"様式13" },
        };
    }
}
