/*
 * Defines a single application category code, "1" for new, plus an empty-code entry, and converts
 * either one to its label.
 */
using System.Collections.Generic;

namespace Todokede.Const
{
    /// <summary>申請区分</summary>
    public static class ShinseiKbn
    {
        /// <summary>申請区分・・・新規</summary>
        public const string SHINKI = "1";

        /// <summary>申請区分を取得</summary>
        /// <param name="Cd">コード</param>
        /// <returns>申請区分</returns>
        public static string GetShinseiKbn(string Cd)
        {
            // A blank code returns "" and "1" returns 新規. Anything else throws
            // KeyNotFoundException.
            return ShinseiKbnDic[Cd];
        }

        /// <summary>申請区分辞書</summary>
        public static readonly IDictionary<string, string> ShinseiKbnDic = new Dictionary<string, string>()
        {
            { ""        ,"" },
            { SHINKI    ,"新規" },
        };
    }
}
