/*
 * Maps the five application-method codes to labels, from "1" optical disc through "5" test print.
 * GetSinseihoho returns the label for a code.
 */
using System.Collections.Generic;

namespace Todokede.Const
{
    /// <summary>
    /// 申請方法
    /// </summary>
    public static class Sinseihoho
    {
        /// <summary>申請方法・・・光ディスク</summary>
        public const string CD = "1";

        /// <summary>申請方法・・・電子</summary>
        public const string DENSHI = "2";

        /// <summary>申請方法・・・紙</summary>
        public const string KAMI = "3";

        /// <summary>申請方法・・・未申請</summary>
        public const string MI = "4";

        /// <summary>申請方法・・・テスト印刷</summary>
        public const string TEST_PRINT = "5";

        /// <summary>申請方法を取得</summary>
        /// <param name="Cd">コード</param>
        /// <returns>申請方法</returns>
        public static string GetSinseihoho(string Cd)
        {
            // Labels are returned as stored, so "3" yields 紙申請 with a trailing space while the
            // others have none. Unknown or empty codes throw KeyNotFoundException.
            return SinseihohoDic[Cd];
        }

        /// <summary>申請方法辞書</summary>
        public static readonly IDictionary<string, string> SinseihohoDic = new Dictionary<string, string>()
        {
            { CD        ,"光ディスク申請" },
            { DENSHI    ,"電子申請" },
            { KAMI      ,"紙申請 " },
            { MI        ,"未申請" },
            { TEST_PRINT,"テスト印刷" },
        };
    }
}
