/*
 * Maps the publication flag codes to labels. Here "1" means public and "0" means not public.
 */
using System.Collections.Generic;

namespace Todokede.Const
{
    /// <summary>公開フラグ</summary>
    public static class KokaiFlg
    {
        /// <summary>公開フラグ・・・公開</summary>
        public const string KOKAI = "1";

        /// <summary>公開フラグ・・・非公開</summary>
        public const string HI_KOKAI = "0";

        /// <summary>公開フラグを取得</summary>
        /// <param name="Cd">コード</param>
        /// <returns>公開フラグ</returns>
        public static string GetKokaiFlg(string Cd)
        {
            // Codes other than "0" and "1", including an empty string, throw KeyNotFoundException.
            return KokaiFlgDic[Cd];
        }

        /// <summary>公開フラグ辞書</summary>
        public static readonly IDictionary<string, string> KokaiFlgDic = new Dictionary<string, string>()
        {
            { HI_KOKAI    ,"非公開" },
            { KOKAI       ,"公開" },
        };
    }
}
