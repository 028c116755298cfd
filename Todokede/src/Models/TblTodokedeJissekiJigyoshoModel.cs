/*
 * Carries one detail row that hangs off a report. TorokuSeq matches the parent
 * TblTodokedeJissekiModel property by name and type, and Uchiwake numbers the rows beneath it. The
 * other fields are a facility name, a prefecture code and a location, plus an update time. The
 * properties only store and return values, so tying rows to a parent and keeping Uchiwake unique
 * are up to the caller.
 */
using System;

namespace Todokede.Models
{
    /// <summary>
    /// PRG_CD：TblTodokedeJissekiJigyoshoModel
    /// PRG_NM：届出_実績値届出（物質単位別事業所情報）テーブル
    /// CREATE_DATE：2017/12/26
    /// </summary>
    public class TblTodokedeJissekiJigyoshoModel
    {
        // 登録SEQ
        private long? _TorokuSeq;
        // 内訳
        private long? _Uchiwake;
        // 製造事業所名称
        private string _SeizojigyoshoName;
        // 都道府県CD
        private string _TodofukenCd;
        // 製造事業所所在地
        private string _SeizojigyoshoShozaichi;
        // 更新日時
        private DateTime? _UpdDate;

        /// <summary>
        /// 登録SEQ（プロパティ）
        /// </summary>
        public long? TorokuSeq
        {
            // Nullable long: null means the row has not been attached to a parent yet, which is a
            // different state from a sequence value of 0.
            set { _TorokuSeq = value; }
            get { return _TorokuSeq; }
        }

        /// <summary>
        /// 内訳（プロパティ）
        /// </summary>
        public long? Uchiwake
        {
            // Nothing here assigns or checks this number. Two rows with the same TorokuSeq and
            // Uchiwake can coexist in memory.
            set { _Uchiwake = value; }
            get { return _Uchiwake; }
        }

        /// <summary>
        /// 製造事業所名称（プロパティ）
        /// </summary>
        public string SeizojigyoshoName
        {
            set { _SeizojigyoshoName = value; }
            get { return _SeizojigyoshoName; }
        }

        /// <summary>
        /// 都道府県CD（プロパティ）
        /// </summary>
        public string TodofukenCd
        {
            // A string code with the same name as the key of TblTodofukenCdModel. It is not
            // validated against that master here.
            set { _TodofukenCd = value; }
            get { return _TodofukenCd; }
        }

        /// <summary>
        /// 製造事業所所在地（プロパティ）
        /// </summary>
        public string SeizojigyoshoShozaichi
        {
            set { _SeizojigyoshoShozaichi = value; }
            get { return _SeizojigyoshoShozaichi; }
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
