/*
 * Maps the usability flag to labels: "0" usable and "1" not usable. The lookup method is named
 * ShiyoKahiFlg, without the Get prefix the other lookups use.
 */
using System.Collections.Generic;

namespace Todokede.Const
{
    /// <summary> 
    /// 使用可否フラグ
    /// 0.使用可能
    /// 1.使用不可
    /// </summary>
    public static class ShiyoKahi
    {
        /// <summary>使用可否フラグ・・・使用可能</summary>
        public const string SHIYO_KANO = "0";

        /// <summary>使用可否フラグ・・・使用不可</summary>
        public const string SHIYO_FUKA = "1";

        /// <summary>使用可否フラグを取得</summary>
        /// <param name="Cd">コード</param>
        /// <returns>使用可否フラグ</returns>
        public static string ShiyoKahiFlg(string Cd)
        {
            // Codes other than "0" and "1", including an empty one, throw KeyNotFoundException.
            return ShiyoKahiDic[Cd];
        }

        /// <summary>使用可否フラグ辞書</summary>
        public static readonly IDictionary<string, string> ShiyoKahiDic = new Dictionary<string, string>()
        {
            { SHIYO_KANO    ,"使用可能" },
            { SHIYO_FUKA    ,"使用不可" },
        };
    }
}
