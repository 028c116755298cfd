/*
 * Maps the registration method codes to labels: "1" bulk and "2" individual.
 */
using System.Collections.Generic;

namespace Todokede.Const
{
    /// <summary>登録区分</summary>
    public static class TorokuKbn
    {
        /// <summary>登録区分・・・一括登録</summary>
        public const string IKKATSU = "1";

        /// <summary>登録区分・・・個別登録</summary>
        public const string KOBETSU = "2";

        /// <summary>登録区分を取得</summary>
        /// <param name="Cd">コード</param>
        /// <returns>登録区分</returns>
        public static string GetTorokuKbn(string Cd)
        {
            // Codes other than "1" and "2", including an empty one, throw KeyNotFoundException
            // rather than returning a default.
            return TorokuKbnDic[Cd];
        }

        /// <summary>登録区分辞書</summary>
        public static readonly IDictionary<string, string> TorokuKbnDic = new Dictionary<string, string>()
        {
            { IKKATSU   ,"一括登録" },
            { KOBETSU   ,"個別登録" },
        };
    }
}
