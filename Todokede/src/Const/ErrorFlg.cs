/*
 * Pairs the error flag codes "0" (no error) and "1" (error) with display labels. GetErrorFlg
 * converts a code to its label through ErrorFlgDic.
 */
using System.Collections.Generic;

namespace Todokede.Const
{
    /// <summary>
    /// エラーフラグ
    /// </summary>
    public static class ErrorFlg
    {
        /// <summary>エラーなし</summary>
        public const string ERROR_NASHI = "0";

        /// <summary>エラーあり</summary>
        public const string ERROR_ARI = "1";

        /// <summary> 
        /// エラーフラグのコードから文字列を取得
        /// </summary>
        /// <param name="Cd">コード</param>
        /// <returns>エラーフラグ名</returns>
        public static string GetErrorFlg(string Cd)
        {
            // Only "0" and "1" are keys. Any other code, including an empty one, throws
            // KeyNotFoundException, and null throws ArgumentNullException.
            return ErrorFlgDic[Cd];
        }

        /// <summary>コードの文字列から文字列を変換する辞書</summary>
        public static readonly IDictionary<string, string> ErrorFlgDic = new Dictionary<string, string>()
        {
            { ERROR_NASHI     ,"エラーなし" },
            { ERROR_ARI       ,"エラーあり" },
        };
    }
}
