/*
 * Maps the notification-need flag to 届出要 and 届出不要. "0" means notification is required and "1"
 * means it is not, so the flag value is 1 in the not-required case.
 */
using System.Collections.Generic;

namespace Todokede.Const
{
    /// <summary>
    /// 届出要否フラグ
    /// </summary>
    public static class TodokedeFuyoFlg
    {
        /// <summary> 
        /// 「届出要」
        /// </summary>
        public const string TODOKEDE_YO = "0";

        /// <summary>
        /// 「届出不要」
        /// </summary>
        public const string TODOKEDE_FUYO = "1";



        /// <summary>
        /// コードから「届出要」「届出不要」への変換辞書
        /// </summary>
        public static readonly IDictionary<string, string> TodokedeFuyoFlgDic = new Dictionary<string, string>()
        {
            { TODOKEDE_YO      ,"届出要" },
            { TODOKEDE_FUYO    ,"届出不要" },
        };

        /// <summary>届出要否フラグを取得</summary>
        /// <param name="Cd">コード</param>
        /// <returns>届出要否</returns>
        public static string GetTodokedeFuyoFlg(string Cd)
        {
            // There is no empty-code entry, so a blank code, or any code other than "0" and "1",
            // throws KeyNotFoundException.
            return TodokedeFuyoFlgDic[Cd];
        }
    }
}
