/*
 * Maps the deletion flag codes "0" and "1" to the labels 未削除 and 削除済.
 */
using System.Collections.Generic;

namespace Todokede.Const
{
    /// <summary>削除フラグ クラス定数</summary>
    public static class DeleteFlg
    {
        /// <summary>削除フラグ・・・未削除</summary>
        public const string DELETE_NASHI = "0";

        /// <summary>削除フラグ・・・削除済</summary>
        public const string DELETE_ZUMI = "1";

        /// <summary>削除フラグを取得</summary>
        /// <param name="Cd">コード</param>
        /// <returns>削除フラグ</returns>
        public static string GetDeleteFlg(string Cd)
        {
            // Direct indexer with no fallback. A code other than "0" or "1", including an empty
            // string, throws KeyNotFoundException, and null throws ArgumentNullException.
            return DeleteFlgDic[Cd];
        }

        /// <summary>削除フラグ辞書</summary>
        public static readonly IDictionary<string, string> DeleteFlgDic = new Dictionary<string, string>()
        {
            { DELETE_NASHI  ,"未削除" },
            { DELETE_ZUMI   ,"削除済" },
        };
    }
}
