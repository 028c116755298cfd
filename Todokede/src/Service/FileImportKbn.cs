/*
 * Two static holders give other names to existing code values. BussitsuKbn wraps each BusitsuKbn
 * code in a Kbn object that only carries the string. YoshikiKbn re-exposes the LocalConst CSV
 * format codes as compile-time constants.
 */
using Todokede.Const;

namespace Todokede.Service
{
    /// <summary>
    /// 物質区分(FileImportServiceでの呼び名。値はBusitsuKbnの定数)
    /// </summary>
    public static class BussitsuKbn
    {
        /// <summary>一般化学物質</summary>
        public static readonly Kbn IPPAN = new Kbn(BusitsuKbn.IP);

        /// <summary>優先評価化学物質</summary>
        public static readonly Kbn YUSEN = new Kbn(BusitsuKbn.YUSENHYOKA);

        /// <summary>監視化学物質</summary>
        public static readonly Kbn KANSHI = new Kbn(BusitsuKbn.KANSHI);

        /// <summary>第二種特定化学物質</summary>
        public static readonly Kbn NITOKU = new Kbn(BusitsuKbn.NITOKU);

        /// <summary>第二種特定化学物質(届出予定)。準優先とも呼ぶ</summary>
        public static readonly Kbn JUNYUSEN = new Kbn(BusitsuKbn.NITOKU_YOTEI);

        /// <summary>区分のコード値</summary>
        public class Kbn
        {
            /// <summary>
            /// Kbn does not override Equals, so two instances built from the same code are
            /// different objects. Compare their Value strings instead. There is no null check, so a
            /// null code is stored as is.
            /// </summary>
            public Kbn(string value)
            {
                // Value has only a getter, so each shared static instance keeps its code for the
                // life of the process.
                this.Value = value;
            }

            /// <summary>コード値</summary>
            public string Value { get; }
        }
    }

    /// <summary>
    /// CSV様式区分(FileImportServiceでの呼び名。値はLocalConstの定数)
    /// </summary>
    public static class YoshikiKbn
    {
        /// <summary>一般様式</summary>
        public const string K11 = LocalConst.CSV_IPN_YOSHIKI_KBN;

        /// <summary>優先評価様式</summary>
        public const string K12 = LocalConst.CSV_YUSEN_YOSHIKI_KBN;

        /// <summary>監視様式</summary>
        public const string K13 = LocalConst.CSV_KANSHI_YOSHIKI_KBN;

        /// <summary>第二種特定様式</summary>
        public const string K14 = LocalConst.CSV_NITOKU_YOSHIKI_KBN;
    }
}
