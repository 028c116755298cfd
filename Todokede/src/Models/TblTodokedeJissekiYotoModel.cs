/*
 * Carries one usage detail row of a report, keyed by TorokuSeq and Uchiwake like the other detail
 * models. It holds a usage code, a usage-detail code, free-text usage, a prefecture/region usage
 * code and two nullable shipment quantities. The code pair YotoCd and YotoShosaiCd has the same
 * names as the key fields of TblYotoShosaiModel, but every property here only stores and returns
 * values. Whether the codes exist, or whether the detail code belongs to the usage code, is for
 * the caller to check.
 */
using System;

namespace Todokede.Models
{
    /// <summary>
    /// PRG_CD：TblTodokedeJissekiYotoModel
    /// PRG_NM：届出_実績値届出（物質単位別用途情報）テーブル
    /// CREATE_DATE：2017/12/26
    /// </summary>
    public class TblTodokedeJissekiYotoModel
    {
        // 登録SEQ
        private long? _TorokuSeq;
        // 内訳
        private long? _Uchiwake;
        // 用途CD
        private string _YotoCd;
        // 用途詳細CD
        private string _YotoShosaiCd;
        // 具体的な用途
        private string _GutaitekiYoto;
        // 都道府県_国内外地域別用途CD
        private string _TodofukenKuniChiikiCd;
        // 用途別出荷数量（国内）
        private double? _YotoShukkaSuryoIn;
        // 用途別出荷数量（海外）
        private double? _YotoShukkaSuryoOut;
        // 更新日時
        private DateTime? _UpdDate;

        /// <summary>
        /// 登録SEQ（プロパティ）
        /// </summary>
        public long? TorokuSeq
        {
            set { _TorokuSeq = value; }
            get { return _TorokuSeq; }
        }

        /// <summary>
        /// 内訳（プロパティ）
        /// </summary>
        public long? Uchiwake
        {
            set { _Uchiwake = value; }
            get { return _Uchiwake; }
        }

        /// <summary>
        /// 用途CD（プロパティ）
        /// </summary>
        public string YotoCd
        {
            // Nothing ties this value to YotoShosaiCd. Changing one leaves the other as it was.
            set { _YotoCd = value; }
            get { return _YotoCd; }
        }

        /// <summary>
        /// 用途詳細CD（プロパティ）
        /// </summary>
        public string YotoShosaiCd
        {
            set { _YotoShosaiCd = value; }
            get { return _YotoShosaiCd; }
        }

        /// <summary>
        /// 具体的な用途（プロパティ）
        /// </summary>
        public string GutaitekiYoto
        {
            // Free text with no length or content check. It is held alongside the codes rather
            // than derived from them.
            set { _GutaitekiYoto = value; }
            get { return _GutaitekiYoto; }
        }

        /// <summary>
        /// 都道府県_国内外地域別用途CD（プロパティ）
        /// </summary>
        public string TodofukenKuniChiikiCd
        {
            // A single string field. Nothing here constrains which code list its value comes from.
            set { _TodofukenKuniChiikiCd = value; }
            get { return _TodofukenKuniChiikiCd; }
        }

        /// <summary>
        /// 用途別出荷数量（国内）（プロパティ）
        /// </summary>
        public double? YotoShukkaSuryoIn
        {
            // Nullable double quantities: null is distinct from 0, and the In and Out values are
            // stored separately, never summed here.
            set { _YotoShukkaSuryoIn = value; }
            get { return _YotoShukkaSuryoIn; }
        }

        /// <summary>
        /// 用途別出荷数量（海外）（プロパティ）
        /// </summary>
        public double? YotoShukkaSuryoOut
        {
            set { _YotoShukkaSuryoOut = value; }
            get { return _YotoShukkaSuryoOut; }
        }

        /// <summary>
        /// 更新日時（プロパティ）
        /// </summary>
        public DateTime? UpdDate
        {
            set { _UpdDate = value; }
            get { return _UpdDate; }
        }
    }
}
