/*
 * Maps the master-dictionary match flag to a label. "0" means the substance name and code
 * combination is allowed, and "1" means it is not.
 */
using System.Collections.Generic;

namespace Todokede.Const
{
    /// <summary> 
    /// マスタ辞書照合エラーフラグ.
    /// マスタ辞書照合チェックで物質名称と物質名称コードの不一致が確認された時の判定値
    /// 基本0
    /// </summary>
    public static class MasterJishoErrorFlg
    {
        /// <summary>マスタ辞書照合エラーフラグ・・・組み合わせ可</summary>
        public const string KUMIAWASE_KA = "0";

        /// <summary>マスタ辞書照合エラーフラグ・・・組み合わせ不可</summary>
        public const string KUMIAWASE_FUKA = "1";

        /// <summary>マスタ辞書照合エラーフラグを取得</summary>
        /// <param name="Cd">コード</param>
        /// <returns>マスタ辞書照合エラーフラグ</returns>
        public static string GetMasterJishoErrorFlg(string Cd)
        {
            // Direct indexer with no default. "0" gives 組合せ可 and "1" gives 組合せ不可; any other code,
            // including an empty one, throws KeyNotFoundException.
            return MasterJishoErrorFlgDic[Cd];
        }

        /// <summary>マスタ辞書照合エラーフラグ辞書</summary>
        public static readonly IDictionary<string, string> MasterJishoErrorFlgDic = new Dictionary<string, string>()
        {
            { KUMIAWASE_KA    , "組合せ可" },
            { KUMIAWASE_FUKA  , "組合せ不可" },
        };
    }
}
