/*
 * Holds one version-management row: a sequence number, a target category, a management id, a
 * target name, a target version string, an update time and an error flag. Each property only
 * stores and returns its field. The version is a string, so any ordering of versions depends on
 * how the caller compares them; nothing here parses it.
 */
using System;

namespace Todokede.Models
{
    /// <summary>
    /// PRG_CD：TblVerKanriModel
    /// PRG_NM：バージョン情報管理テーブル
    /// CREATE_DATE：2017/12/26
    /// </summary>
    public class TblVerKanriModel
    {
        // バージョンSEQ
        private long? _VerKanriSeq;
        // 更新対象区分
        private string _KoshinTaishoKbn;
        // 管理ID
        private long? _KanriId;
        // 更新対象
        private string _KoshinTaisho;
        // 更新対象バージョン
        private string _KoshinTaishoVer;
        // 更新日時
        private DateTime? _UpdDate;
        // ERRフラグ
        private string _ErrFlg;

        /// <summary>
        /// バージョンSEQ（プロパティ）
        /// </summary>
        public long? VerKanriSeq
        {
            // Nullable long: null until a sequence is assigned.
            set { _VerKanriSeq = value; }
            get { return _VerKanriSeq; }
        }

        /// <summary>
        /// 更新対象区分（プロパティ）
        /// </summary>
        public string KoshinTaishoKbn
        {
            set { _KoshinTaishoKbn = value; }
            get { return _KoshinTaishoKbn; }
        }

        /// <summary>
        /// 管理ID（プロパティ）
        /// </summary>
        public long? KanriId
        {
            set { _KanriId = value; }
            get { return _KanriId; }
        }

        /// <summary>
        /// 更新対象（プロパティ）
        /// </summary>
        public string KoshinTaisho
        {
            set { _KoshinTaisho = value; }
            get { return _KoshinTaisho; }
        }

        /// <summary>
        /// 更新対象バージョン（プロパティ）
        /// </summary>
        public string KoshinTaishoVer
        {
            // Stored as text. If compared as strings, ordinal order puts "10" before "9", so
            // numeric version ordering needs parsing by the caller.
            set { _KoshinTaishoVer = value; }
            get { return _KoshinTaishoVer; }
        }

        /// <summary>
        /// 更新日時（プロパティ）
        /// </summary>
        public DateTime? UpdDate
        {
            set { _UpdDate = value; }
            get { return _UpdDate; }
        }

        /// <summary>
        /// ERRフラグ（プロパティ）
        /// </summary>
        public string ErrFlg
        {
            // A plain string flag. Setting it changes nothing else in this class.
            set { _ErrFlg = value; }
            get { return _ErrFlg; }
        }
    }
}
