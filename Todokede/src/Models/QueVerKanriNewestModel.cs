/*
 * Carries one row of a newest-version query: the update-target kind, the target and its version
 * text. RowRead fills all three string properties from the reader, and each cast requires the
 * column to come back as a string or null.
 */
using System;
using Common;
using System.Data.OleDb;

namespace Todokede.Models
{
    /// <summary>
    /// 版管理の最新バージョン取得クエリのレコードを格納するModelです。
    /// </summary>
    public class QueVerKanriNewestModel : IRowReadable
    {
        private String _KoshinTaishoKbn;
        private String _KoshinTaisho;
        private String _KoshinTaishoVerMax;

        public String KoshinTaishoKbn
        {
            get { return this._KoshinTaishoKbn; }
            set { this._KoshinTaishoKbn = value; }
        }
        public String KoshinTaisho
        {
            get { return this._KoshinTaisho; }
            set { this._KoshinTaisho = value; }
        }
        public String KoshinTaishoVerMax
        {
            get { return this._KoshinTaishoVerMax; }
            set { this._KoshinTaishoVerMax = value; }
        }


        #region IRowReadable メンバ

        /// <summary>
        /// Implemented explicitly, so it can be called only through an IRowReadable reference.
        /// </summary>
        void IRowReadable.RowRead(System.Data.OleDb.OleDbDataReader reader)
        {
            KoshinTaishoKbn = (string)Common.ReaderHelp.GetItem(reader, "KoshinTaishoKbn");
            this.KoshinTaisho = (string)Common.ReaderHelp.GetItem(reader, "KoshinTaisho");
            this.KoshinTaishoVerMax = (string)Common.ReaderHelp.GetItem(reader, "KoshinTaishoVerMax");
        }

        #endregion
    }

}
