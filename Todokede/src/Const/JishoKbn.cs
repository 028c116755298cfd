/*
 * Maps the dictionary-category codes "1" (master) and "2" (individual) to labels. An extra entry
 * maps the empty code to an empty label.
 */
using System.Collections.Generic;

namespace Todokede.Const
{
    /// <summary>
    /// 辞書区分
    /// </summary>
    public static class JishoKbn
    {
        /// <summary>辞書区分・・・マスタ</summary>
        public const string MASTER = "1";

        /// <summary>辞書区分・・・個別</summary>
        public const string KOBETSU = "2";

        /// <summary>辞書区分を取得</summary>
        /// <param name="Cd">コード</param>
        /// <returns>辞書区分</returns>
        public static string GetJishoKbn(string Cd)
        {
            // The empty-code entry lets a blank field return "" instead of throwing. Any other
            // unknown code throws KeyNotFoundException.
            return JishoKbnDic[Cd];
        }

        /// <summary>辞書区分辞書</summary>
        public static readonly IDictionary<string, string> JishoKbnDic = new Dictionary<string, string>()
        {
            { ""       ,""   },
            { MASTER    ,"マスタ" },
            { KOBETSU  ,"個別" },
        };
    }
}
