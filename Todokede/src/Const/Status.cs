/*
 * Defines the status codes "0" to "9" and two label dictionaries. StatusDic covers every code plus
 * the empty one, while MenuStatusDic covers only the empty code and "1", "2", "3" and "8". Several
 * codes share a label: "2" and "5" are both 不備無し, "3" and "6" are both 届出済, and "8" and "9" are
 * both 届出不要, so a label cannot be turned back into a single code. Constant names do not always
 * match the displayed text; for example "1" is TOROKU_CHU but is labelled 不備有り, so rely on the
 * dictionaries.
 */
using Todokede.Const;
using System.Collections.Generic;

namespace Todokede.Const

{
    /// <summary> 
    /// ステータス
    /// </summary>
    public static class Status
    {
        /// <summary>ステータス・・・未登録</summary> 
        public const string MI_TOROKU = "0";

        /// <summary>ステータス・・・不備有り</summary> 
        public const string TOROKU_CHU = "1";

        /// <summary>ステータス・・・不備無し</summary>
        public const string SHINSEI_KA = "2";

        /// <summary>ステータス・・・届出済</summary>
        public const string SHINSEI_ZUMI = "3";

        /// <summary>ステータス・・・エラー</summary>
        public const string ERR = "4";

        /// <summary>ステータス・・・不備無し</summary>
        public const string TORISAGE_KA = "5";

        /// <summary>ステータス・・・届出済</summary>
        public const string TORISAGE_SUMI = "6";

        /// <summary>ステータス・・・取込エラー</summary>
        public const string TORIKOMI_ERR = "7";

        /// <summary>ステータス・・・届出不要</summary>
        public const string TOROKU_ZUMI = "8";

        /// <summary>ステータス・・・届出不要</summary>
        public const string TODOKEDE_NONEED = "9";

        /// <summary>
        /// Menu上ステータス
        /// </summary>
        public static readonly IDictionary<string, string> MenuStatusDic = new Dictionary<string, string>()
        {
            { ""                    ,"" },
            { TOROKU_CHU            ,"不備有り" },
            { SHINSEI_KA            ,"不備無し" },
            { SHINSEI_ZUMI          ,"届出済" },
            { TOROKU_ZUMI           ,"届出不要" },
        };

        /// <summary>
        /// ステータス
        /// </summary>
        public static readonly IDictionary<string, string> StatusDic = new Dictionary<string, string>()
        {
            { ""                         ,"" },
            { MI_TOROKU                  ,"未登録" },
            { TOROKU_CHU                 ,"不備有り" },
            { SHINSEI_KA                 ,"不備無し" },
            { SHINSEI_ZUMI               ,"届出済" },            
            { ERR                        ,"エラー" },
            { TORISAGE_KA                ,"不備無し" },
            { TORISAGE_SUMI              ,"届出済" },
            { TORIKOMI_ERR               ,"取込エラー" },
            { TOROKU_ZUMI                ,"届出不要" },
            { TODOKEDE_NONEED            ,"届出不要" },
        };

        /// <summary>ステータスを取得</summary>
        public static string GetStatus(string Cd)
        {
            // Uses StatusDic, not MenuStatusDic, so "0", "4" and "7" also resolve. A blank code
            // returns "", and any code outside "" and "0" to "9" throws KeyNotFoundException.
            return StatusDic[Cd];
        }
    }
}
