/*
 * Names the four update targets by code, from "1" for the executable through "4" for the config
 * file. GetKouSinKbn converts a code to its short label.
 */
using System.Collections.Generic;

namespace Todokede.Const
{
    /// <summary>
    /// 更新区分.
    /// EXE本体・辞書ファイル・ヘルプファイル・config
    /// </summary>
    public static class KouSinKbn
    {
        /// <summary>更新区分・・・EXE本体</summary>
        public const string EXE = "1";

        /// <summary>更新区分・・・辞書ファイル</summary>
        public const string JISYO = "2";

        /// <summary>更新区分・・・ヘルプファイル</summary>
        public const string HELP = "3";

        /// <summary>更新区分・・・config</summary>
        public const string CONFIG = "4";

        /// <summary>更新区分を取得</summary>
        /// <param name="Cd">コード</param>
        /// <returns>更新区分</returns>
        public static string GetKouSinKbn(string Cd)
        {
            // Returns the stored label exactly, so "1" gives lower-case "exe" and "4" gives
            // "config". An unknown or empty code throws KeyNotFoundException.
            return KouSinKbnDic[Cd];
        }

        /// <summary>更新区分辞書</summary>
        public static readonly IDictionary<string, string> KouSinKbnDic = new Dictionary<string, string>()
        {
            { EXE        , "exe" },
            { JISYO      , "辞書" },
            { HELP       , "ヘルプ" },
            { CONFIG     , "config" },
        };
    }
}
