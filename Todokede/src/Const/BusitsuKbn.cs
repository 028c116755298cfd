/*
 * Holds the substance-category codes "1" to "5", their short display labels, and two dictionaries
 * that convert between those string codes and BusitsuKbnEnum in each direction. GetBusitsuKbn
 * reads the label dictionary, which also maps the empty code to an empty label. Any other unknown
 * code falls back to an empty string instead of throwing. BusitsuKbnS2E has no empty-code entry,
 * so a blank code can be labelled but not converted to the enum.
 */
using System.Collections.Generic;
using static Todokede.Const.BusitsuKbn;

namespace Todokede.Const
{
    /// <summary>
    /// 物質の区分
    /// </summary>
    public static class BusitsuKbn
    {
        /// <summary>
        /// 物質区分・・・一般化学物質
        /// </summary>
        public const string IP = "1";

        /// <summary>
        /// 物質区分・・・優先評価化学物質
        /// </summary>
        public const string YUSENHYOKA = "2";

        /// <summary>
        /// 物質区分・・・監視化学物質
        /// </summary>
        public const string KANSHI = "3";

        /// <summary>
        /// 物質区分・・・第二種特定化学物質
        /// </summary>
        public const string NITOKU = "4";

        /// <summary>
        /// 物質区分・・・第二種特定化学物質（届出予定）
        /// </summary>
        public const string NITOKU_YOTEI = "5";

        /// <summary>物質区分Enum</summary>
        public enum BusitsuKbnEnum
        {
            /// <summary>
            /// Starting at 1 gives each member the number of its string code, so IP is 1 for "1"
            /// and NITOKU_YOTEI is 5 for "5". Inserting or reordering members shifts those numbers,
            /// while BusitsuKbnE2S and BusitsuKbnS2E keep their explicit pairs.
            /// </summary>
            IP = 1,
            YUSENHYOKA,
            KANSHI,
            NITOKU,
            NITOKU_YOTEI,
        }

        /// <summary>物質区分を取得</summary>
        /// <param name="cd">コード</param>
        /// <returns>物質区分</returns>
        public static string GetBusitsuKbn(string cd)
        {
            // ContainsKey guards the indexer, so an unknown code such as "9" returns string.Empty
            // rather than throwing. A null cd still throws ArgumentNullException from ContainsKey.
            if (BusitsuKbnDic.ContainsKey(cd))
                return BusitsuKbnDic[cd];
            else
                return string.Empty;
        }

        /// <summary>物質区分を設定</summary>
        public static readonly IDictionary<string, string> BusitsuKbnDic = new Dictionary<string, string>()
        {
            { ""                   ,"" },
            { IP                   ,"一般" },
            { YUSENHYOKA           ,"優先評価" },
            { KANSHI               ,"監視" },
            { NITOKU               ,"第二種特定" },
            { NITOKU_YOTEI         ,"二特(予定)" },
        };

        /// <summary>物質区分Enum→コードの文字列対応辞書</summary>
        public static readonly IDictionary<BusitsuKbnEnum, string> BusitsuKbnE2S = new Dictionary<BusitsuKbnEnum, string>()
        {
            { BusitsuKbnEnum.IP                 , BusitsuKbn.IP},
            { BusitsuKbnEnum.YUSENHYOKA          , BusitsuKbn.YUSENHYOKA},
            { BusitsuKbnEnum.KANSHI             , BusitsuKbn.KANSHI},
            { BusitsuKbnEnum.NITOKU             , BusitsuKbn.NITOKU},
            { BusitsuKbnEnum.NITOKU_YOTEI           , BusitsuKbn.NITOKU_YOTEI},
        };

        /// <summary>コードの文字列→物質区分Enum対応辞書</summary>
        public static readonly IDictionary<string, BusitsuKbnEnum> BusitsuKbnS2E = new Dictionary<string, BusitsuKbnEnum>()
        {
            { BusitsuKbn.IP, BusitsuKbnEnum.IP },
            { BusitsuKbn.YUSENHYOKA, BusitsuKbnEnum.YUSENHYOKA },
            { BusitsuKbn.KANSHI, BusitsuKbnEnum.KANSHI },
            { BusitsuKbn.NITOKU, BusitsuKbnEnum.NITOKU },
            { BusitsuKbn.NITOKU_YOTEI, BusitsuKbnEnum.NITOKU_YOTEI }
        };
    }
}
