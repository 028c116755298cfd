/*
 * Carries one detail row of a report, keyed by TorokuSeq and Uchiwake like the other detail
 * models. It holds a country/region code and two separate nullable import quantities, marked In
 * and Out. Neither quantity is derived from the other, and no total is computed here. A caller
 * that sets only one leaves the other null.
 */
using System;

namespace Todokede.Models
{
    /// <summary>
    /// PRG_CD：TblTodokedeJissekiKuniChiikiModel
    /// PRG_NM：届出_実績値届出（物質単位別国内外地域情報）テーブル
    /// CREATE_DATE：2017/12/26
    /// </summary>
    public class TblTodokedeJissekiKuniChiikiModel
    {
        // 登録SEQ
        private long? _TorokuSeq;
        // 内訳
        private long? _Uchiwake;
        // 国内外地域CD
        private string _KuniChiikiCd;
        // 国内外地域輸入量（略式入力）
        private double? _KuniChiikiYunyuSuryoIn;
        // 国内外地域輸入量
        private double? _KuniChiikiYunyuSuryoOut;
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
        /// 国内外地域CD（プロパティ）
        /// </summary>
        public string KuniChiikiCd
        {
            set { _KuniChiikiCd = value; }
            get { return _KuniChiikiCd; }
        }

        /// <summary>
        /// 国内外地域輸入量（略式入力）（プロパティ）
        /// </summary>
        public double? KuniChiikiYunyuSuryoIn
        {
            // Nullable double, so an unentered quantity (null) stays distinct from an entered 0.
            // No rounding is applied when the value is stored.
            set { _KuniChiikiYunyuSuryoIn = value; }
            get { return _KuniChiikiYunyuSuryoIn; }
        }

        /// <summary>
        /// 国内外地域輸入量（プロパティ）
        /// </summary>
        public double? KuniChiikiYunyuSuryoOut
        {
            // Held independently of KuniChiikiYunyuSuryoIn. For example, setting the In value to
            // 12.5 leaves this one null until it is assigned separately.
            set { _KuniChiikiYunyuSuryoOut = value; }
            get { return _KuniChiikiYunyuSuryoOut; }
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
