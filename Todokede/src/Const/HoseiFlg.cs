/*
 * Maps the three correction flag codes "0", "1" and "2" to labels; "2" marks a correction that has
 * been confirmed. GetHoseiFlg returns the label for a code through HoseiFlgDic.
 */
using System.Collections.Generic;

namespace Todokede.Const
{
    /// <summary> 
    /// 補正フラグ
    /// </summary>
    public static class HoseiFlg
    {
        /// <summary>補正なし</summary>
        public const string HOSEI_NASHI = "0";

        /// <summary>補正あり</summary>
        public const string HOSEI_ARI = "1";

        /// <summary>補正あり確認済み</summary>
        public const string HOSEI_KAKUNIN_ZUMI = "2";

        /// <summary> 
        /// 補正フラグのコードから文字列を取得
        /// 例えば、「0」から「補正なし」となる
        /// </summary>
        /// <param name="Cd">コード</param>
        /// <returns>補正フラグ名</returns>
        public static string GetHoseiFlg(string Cd)
        {
            // Direct lookup with no fallback. "0" gives 補正なし as the summary says, while "3" or an
            // empty string throws KeyNotFoundException.
            return HoseiFlgDic[Cd];
        }

        /// <summary>コードを文字列へ変換した辞書</summary>
        public static readonly IDictionary<string, string> HoseiFlgDic = new Dictionary<string, string>()
        {
            { HOSEI_NASHI     ,"補正なし" },
            { HOSEI_ARI       ,"補正あり" },
            { HOSEI_KAKUNIN_ZUMI,"補正確認済み" },
        };
    }
}
