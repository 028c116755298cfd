/*
 * Carries one detail row of a report, keyed by TorokuSeq and Uchiwake like the other detail
 * models. It holds a prefecture code and two nullable manufacturing quantities, In and Out. Every
 * property is a plain store-and-return, so the code is not checked against the prefecture master.
 * The two quantities are also not summed or reconciled with the parent's yearly totals.
 */
using System;

namespace Todokede.Models
{
    /// <summary>
    /// PRG_CD：TblTodokedeJissekiTodofukenModel
    /// PRG_NM：届出_実績値届出（物質単位別都道府県情報）テーブル
    /// CREATE_DATE：2017/12/26
    /// </summary>
    public class TblTodokedeJissekiTodofukenModel
    {
        // 登録SEQ
        private long? _TorokuSeq;
        // 内訳
        private long? _Uchiwake;
        // 都道府県CD
        private string _TodofukenCd;
        // 都道府県製造数量（国内）
        private double? _TodofukenSeizoSuryoIn;
        // 都道府県製造数量（海外）
        private double? _TodofukenSeizoSuryoOut;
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
        /// 都道府県CD（プロパティ）
        /// </summary>
        public string TodofukenCd
        {
            // Same name and type as the key of TblTodofukenCdModel, but matched only by the
            // caller, not here.
            set { _TodofukenCd = value; }
            get { return _TodofukenCd; }
        }

        /// <summary>
        /// 都道府県製造数量（国内）（プロパティ）
        /// </summary>
        public double? TodofukenSeizoSuryoIn
        {
            // Nullable double: null marks a quantity that was never entered, distinct from 0.
            set { _TodofukenSeizoSuryoIn = value; }
            get { return _TodofukenSeizoSuryoIn; }
        }

        /// <summary>
        /// 都道府県製造数量（海外）（プロパティ）
        /// </summary>
        public double? TodofukenSeizoSuryoOut
        {
            set { _TodofukenSeizoSuryoOut = value; }
            get { return _TodofukenSeizoSuryoOut; }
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
