/*
 * Maps the registration result to labels: "0" not registered and "1" registered.
 */
using System.Collections.Generic;

namespace Todokede.Const
{
    /// <summary>
    /// 登録結果
    /// </summary>
    public static class TorokuKekka
    {
        /// <summary>登録結果・・・未登録</summary>
        public const string TOROKU_MI = "0";

        /// <summary>登録結果・・・登録済</summary>
        public const string TOROKU_ZUMI = "1";

        /// <summary>登録結果を取得</summary>
        /// <param name="Cd">コード</param>
        /// <returns>登録結果</returns>
        public static string GetTorokuKekka(string Cd)
        {
            // There is no empty-code entry, so a blank result code throws KeyNotFoundException, as
            // does any code other than "0" and "1".
            return TorokuKekkaDic[Cd];
        }

        /// <summary>登録結果辞書</summary>
        public static readonly IDictionary<string, string> TorokuKekkaDic = new Dictionary<string, string>()
        {
            { TOROKU_MI     ,"未登録" },
            { TOROKU_ZUMI   ,"登録済" },
        };
    }
}
