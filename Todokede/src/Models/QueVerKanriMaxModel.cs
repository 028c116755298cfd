/*
 * Holds one row of a version numbering query: an update-target kind, a version text column and a
 * management ID column, the last two named with a Max suffix. RowRead copies the three columns
 * into plain properties and does nothing beyond casting them.
 */
using System;
using Common;
using System.Data.OleDb;

namespace Todokede.Models
{
    /// <summary>
    /// [T52A]版管理ロット番号採番クエリのレコードを格納するModelです。
    /// </summary>
    public class QueVerKanriMaxModel : IRowReadable
    {
        #region フィールド
        private String _KoshinTaishoVerMax;
        private String _KoshinTaishoKbn;
        private Int32? _KanriIDMax;
        #endregion

        #region プロパティ
        /// <summary>
        /// 更新対象バージョン
        /// </summary>
        public String KoshinTaishoVerMax
        {
            get { return this._KoshinTaishoVerMax; }
            set { this._KoshinTaishoVerMax = value; }
        }
        /// <summary>
        /// 更新対象区分
        /// </summary>
        public String KoshinTaishoKbn
        {
            get { return this._KoshinTaishoKbn; }
            set { this._KoshinTaishoKbn = value; }

        }

        public Int32? KanriIDMax
        {
            get { return this._KanriIDMax; }
            set { this._KanriIDMax = value; }
        }

        #endregion

        #region IRowReadable メンバ

        void IRowReadable.RowRead(System.Data.OleDb.OleDbDataReader reader)
        {
            this.KoshinTaishoKbn = (String)ReaderHelp.GetItem(reader, "KoshinTaishoKbn");
            this.KoshinTaishoVerMax = (String)ReaderHelp.GetItem(reader, "KoshinTaishoVerMax");
            // Unlike the Int64? keys in the other models, this is unboxed straight to Int32?. The
            // column must arrive as a boxed Int32 or null, and any other numeric type throws
            // InvalidCastException.
            this.KanriIDMax = (Int32?)ReaderHelp.GetItem(reader, "KanriIDMax");
        }

        #endregion
    }
}
