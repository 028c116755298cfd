/*
 * Maps the presence flag to the single characters 無 for "0" (absent) and 有 for "1" (present).
 */
using System.Collections.Generic;

namespace Todokede.Const
{
    /// <summary> 
    /// 有無フラグ
    /// </summary>
    public static class UmuFlg
    {
        /// <summary>無</summary>
        public const string NASHI = "0";

        /// <summary>有</summary>
        public const string ARI = "1";

        /// <summary>有無フラグを取得</summary>
        /// <param name="Cd">コード</param>
        /// <returns>有無フラグ</returns>
        public static string GetUmuFlg(string Cd)
        {
            // Codes other than "0" and "1" throw KeyNotFoundException, and null throws
            // ArgumentNullException.
            return UmuFlgDic[Cd];
        }

        /// <summary>有無フラグ辞書</summary>
        public static readonly IDictionary<string, string> UmuFlgDic = new Dictionary<string, string>()
        {
            { NASHI     ,"無" },
            { ARI       ,"有" },
        };
    }
}
