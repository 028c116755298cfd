/*
 * Numbers the processing-result errors "1" to "10" and maps each one to a full-sentence message.
 * Codes 1 to 7 cover the externally imported data: file, substance, one-to-many substance data,
 * manufacture/import, shipment, other, and substance category. Codes 8 to 10 cover the records to
 * be registered: substance, manufacture/import and shipment. GetShoriKekka returns the message for
 * a code, and each stored message is a complete sentence ending in 。.
 */
using System.Collections.Generic;

namespace Todokede.Const
{
    /// <summary>
    /// 処理結果
    /// </summary>
    public static class ShoriKekka
    {
        /// <summary>処理結果・・・外部取込ファイル情報が不正</summary>
        public const string FILE_JOHO_FUSEI = "1";

        /// <summary>処理結果・・・外部取込物質情報が不正</summary>
        public const string BUSSITSU_JOHO_FUSEI = "2";

        /// <summary>処理結果・・・外部取込１：ｎの物質情報が不正</summary>
        public const string ONE_N_JOHO_FUSEI = "3";

        /// <summary>処理結果・・・外部取込製造・輸入情報が不正</summary>
        public const string SEIZO_YUNYU_JOHO_FUSEI = "4";

        /// <summary>処理結果・・・外部取込出荷情報が不正</summary>
        public const string SHUKKA_JOHO_FUSEI = "5";

        /// <summary>処理結果・・・外部取込その他情報が不正</summary>
        public const string SONOTA_JOHO_FUSEI = "6";

        /// <summary>処理結果・・・外部取込物質区分情報が不正</summary>
        public const string BUSSITSU_KBN_JOHO_FUSEI = "7";

        /// <summary>処理結果・・・登録対象物質情報が不正</summary>
        public const string TOROKU_TAISHO_BUSSITSU_JOHO_FUSEI = "8";

        /// <summary>処理結果・・・登録対象製造・輸入情報が不正</summary>
        public const string TOROKU_TAISHO_SEIZO_YUNYU_JOHO_FUSEI = "9";

        /// <summary>処理結果・・・登録対象出荷情報が不正</summary>
        public const string TOROKU_TAISHO_SHUKKA_JOHO_FUSEI = "10";

        /// <summary>処理結果を取得</summary>
        /// <param name="Cd">コード</param>
        /// <returns>処理結果</returns>
        public static string GetShoriKekka(string Cd)
        {
            // Codes are compared as whole strings, so "10" is its own key and is not confused with
            // "1". A code outside "1" to "10", an empty code or a code with padding such as "01"
            // throws KeyNotFoundException, and null throws ArgumentNullException.
            return ShoriKekkaDic[Cd];
        }

        /// <summary>
        /// 処理結果
        /// </summary>
        public static readonly IDictionary<string, string> ShoriKekkaDic = new Dictionary<string, string>()
        {
            { FILE_JOHO_FUSEI                   ,"外部取込ファイル情報が不正です。"},
            { BUSSITSU_JOHO_FUSEI               ,"外部取込物質情報が不正です。"},
            { ONE_N_JOHO_FUSEI                  ,"外部取込１：ｎの物質情報が不正です。"},
            { SEIZO_YUNYU_JOHO_FUSEI            ,"外部取込製造・輸入情報が不正です。"},
            { SHUKKA_JOHO_FUSEI                 ,"外部取込出荷情報が不正です。"},
            { SONOTA_JOHO_FUSEI                 ,"外部取込その他情報が不正です。"},
            { BUSSITSU_KBN_JOHO_FUSEI           ,"外部取込物質区分情報が不正です。"},
            { TOROKU_TAISHO_BUSSITSU_JOHO_FUSEI ,"登録対象物質情報が不正です。"},
            { TOROKU_TAISHO_SEIZO_YUNYU_JOHO_FUSEI ,"登録対象製造・輸入情報が不正です。"},
            { TOROKU_TAISHO_SHUKKA_JOHO_FUSEI   ,"登録対象出荷情報が不正です。"},
        };
    }
}
