/*
 * Maps the four notification category codes to labels: "1" start, "2" change, "3" discontinuation
 * and "4" ID registration.
 */
using System.Collections.Generic;
using Todokede.Const;

namespace Todokede.Const
{
    /// <summary>
    /// 届出区分
    /// </summary>
    public static class TodokedeKbn
    {
        /// <summary>届出区分・・・開始</summary>
        public const string START = "1";

        /// <summary>届出区分・・・変更</summary>
        public const string HENKO = "2";

        /// <summary>届出区分・・・廃止</summary> 
        public const string HAISHI = "3";

        /// <summary>届出区分・・・ID登録</summary> 
        public const string ID_TOROKU = "4";

        /// <summary>コードから文字列を取得</summary>
        /// <param name="Cd">コード</param>
        /// <returns>届出区分名</returns>
        public static string GetTodokedeKbn(string Cd)
        {
            // The label for "4" uses full-width ＩＤ, so comparing it with a half-width "ID" string
            // will not match. Codes outside "1" to "4" throw KeyNotFoundException.
            return TodokedeKbnDic[Cd];
        }

        /// <summary>届出区分辞書</summary>
        public static readonly IDictionary<string, string> TodokedeKbnDic = new Dictionary<string, string>()
        {
            { START         ,"開始" },
            { HENKO         ,"変更" },
            { HAISHI        ,"廃止" },
            { ID_TOROKU     ,"ＩＤ登録" },
        };
    }
}
