/*
 * Maps the old/new row code to the one-character labels 旧 and 新. "1" marks a row carrying the old
 * substance's attributes, and "2" marks a row carrying the new one's.
 */
using System.Collections.Generic;

namespace Todokede.Const
{
    /// <summary> 
    /// 新旧区分.
    /// １：旧物質の属性を持つデータ行
    /// ２：新物質の属性を持つデータ行
    /// </summary>
    public static class ShinKyuKbn
    {
        /// <summary>新旧区分・・・旧</summary>
        public const string KYU = "1";

        /// <summary>新旧区分・・・新</summary>
        public const string SHIN = "2";

        /// <summary>新旧区分を取得</summary>
        /// <param name="Cd">コード</param>
        /// <returns>新旧区分名</returns>
        public static string GetShinKyuKbn(string Cd)
        {
            // Only "1" and "2" are keys. An empty or other code throws KeyNotFoundException.
            return ShinKyuKbnDic[Cd];
        }

        /// <summary>新旧区分辞書</summary>
        public static readonly IDictionary<string, string> ShinKyuKbnDic = new Dictionary<string, string>()
        {
            { KYU            ,"旧" },
            { SHIN           ,"新" },
        };
    }
}
