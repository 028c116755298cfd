/*
 * Maps the polymer/compound flag to display marks: × for "0", 〇 for "1", and an empty string for
 * an empty code. GetKobunshiKagobutsuFlg performs the lookup.
 */
using System.Collections.Generic;
using static Todokede.Const.Kubun;

namespace Todokede.Const
{
    /// <summary> 
    /// 高分子化合物・化合物フラグ
    /// 「0」...無し
    /// 「1」...有り
    /// </summary>
    public static class KobunshiKagobutsuFlg
    {
        /// <summary>高分子化合物・化合物フラグ・・・無し</summary>
        public const string NASHI = "0";

        /// <summary>高分子化合物・化合物フラグ・・・有り</summary>
        public const string ARI = "1";

        /// <summary>高分子化合物・化合物フラグを取得</summary>
        /// <param name="Cd">コード</param>
        /// <returns>高分子化合物・化合物フラグ</returns>
        public static string GetKobunshiKagobutsuFlg(string Cd)
        {
            // A blank code yields "" rather than an exception because of the empty-key entry.
            // Codes other than "", "0" and "1" throw KeyNotFoundException.
            return KobunshiKagobutsuFlgDic[Cd];
        }

        /// <summary>高分子化合物・化合物フラグ辞書</summary>
        public static readonly IDictionary<string, string> KobunshiKagobutsuFlgDic = new Dictionary<string, string>()
        {
            { ""      ,"" },
            { NASHI ,"×" },
            { ARI  ,"〇" },
        };
    }
}
