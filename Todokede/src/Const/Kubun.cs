/*
 * Defines four category codes, from "1" new through "4" inquiry, with labels in KubunDic. The enum
 * and its two conversion dictionaries cover only the new code.
 */
using System.Collections.Generic;
using static Todokede.Const.Kubun;

namespace Todokede.Const
{
    /// <summary>区分</summary>
    public static class Kubun
    {
        /// <summary>区分・・・新規</summary>
        public const string SHINKI = "1";

        /// <summary>区分・・・変更</summary>
        public const string HENKOU = "2";

        /// <summary>区分・・・取下げ</summary>
        public const string TORISAGE = "3";

        /// <summary>区分・・・照会</summary>
        public const string SHOKAI = "4";

        /// <summary>区分Enum</summary>
        public enum KubunEnum
        {
            /// <summary>
            /// The value 1 matches the string code SHINKI. KubunE2S and KubunS2E hold only this
            /// pair, so converting "2", "3" or "4" through KubunS2E throws KeyNotFoundException
            /// even though KubunDic has labels for them.
            /// </summary>
            SHINKI = 1,
        }

        /// <summary>区分を取得</summary>
        /// <param name="Cd">コード</param>
        /// <returns>区分</returns>
        public static string GetKubun(string Cd)
        {
            // KubunDic has no empty-code entry. A blank code throws KeyNotFoundException, unlike
            // the lookups that include one.
            return KubunDic[Cd];
        }

        /// <summary>区分を設定</summary>
        public static readonly IDictionary<string, string> KubunDic = new Dictionary<string, string>()
        {
            { SHINKI      ,"新規" },
            { HENKOU     ,"変更" },
            { TORISAGE   ,"取下げ" },
            { SHOKAI     ,"照会" },
        };

        /// <summary>区分Enum→コードの文字列対応辞書</summary>
        public static readonly IDictionary<KubunEnum, string> KubunE2S = new Dictionary<KubunEnum, string>()
        {
            { KubunEnum.SHINKI          , Kubun.SHINKI},
        };

        /// <summary>コードの文字列→区分Enum対応辞書</summary>
        public static readonly IDictionary<string, KubunEnum> KubunS2E = new Dictionary<string, KubunEnum>()
        {
            { SHINKI    , KubunEnum.SHINKI},
        };
    }
}
