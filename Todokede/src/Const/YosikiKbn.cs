/*
 * Maps the format category codes to labels through GetYosikiKbn: "1" CSV and "2" XML.
 */
using System.Collections.Generic;

namespace Todokede.Const
{
    /// <summary>
    /// 様式区分
    /// </summary>
    public static class YosikiKbn
    {
        /// <summary>様式区分・・・CSV形式</summary>
        public const string CSV = "1";

        /// <summary>様式区分・・・XML形式</summary>
        public const string XML = "2";

        /// <summary>様式区分を取得</summary>
        /// <param name="Cd">コード</param>
        /// <returns>様式区分</returns>
        public static string GetYosikiKbn(string Cd)
        {
            // Only "1" and "2" resolve. An empty or other code throws KeyNotFoundException.
            return YosikiKbnDic[Cd];
        }

        /// <summary>様式区分辞書</summary>
        public static readonly IDictionary<string, string> YosikiKbnDic = new Dictionary<string, string>()
        {
            { CSV       ,"CSV形式" },
            { XML       ,"XML形式" },
        };
    }
}
