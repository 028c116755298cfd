/*
 * Self-contained row for a usage selection query that pairs a category code and name with a usage
 * code and name. It inherits no table model, so it keeps its own four backing fields, which change
 * only through RowRead or the property setters.
 */
using System;
using Common;
using System.Data.OleDb;

namespace Todokede.Models
{
    /// <summary>
    /// [T25A]用途選択クエリのレコードを格納するModelです。
    /// </summary>
    public class QueYotoSelectModel : IRowReadable
    {
        private String _YotoBunruiCd;
        private String _YotoBunruiName;
        private String _YotoCd;
        private String _YotoName;

        #region プロパティ
        public String YotoBunruiCd
        {
            get { return this._YotoBunruiCd; }
            set { this._YotoBunruiCd = value; }
        }
        public String YotoBunruiName
        {
            get { return this._YotoBunruiName; }
            set { this._YotoBunruiName = value; }
        }
        public String YotoCd
        {
            get { return this._YotoCd; }
            set { this._YotoCd = value; }
        }
        public String YotoName
        {
            get { return this._YotoName; }
            set { this._YotoName = value; }
        }
        #endregion

        #region IRowReadable メンバ

        /// <summary>
        /// Public rather than explicit, so callers can call RowRead on the concrete type as well as
        /// through IRowReadable. It overwrites all four properties from the current row.
        /// </summary>
        public void RowRead(OleDbDataReader reader)
        {
            this.YotoBunruiCd = (String)ReaderHelp.GetItem(reader, "YotoBunruiCd");
            this.YotoBunruiName = (String)ReaderHelp.GetItem(reader, "YotoBunruiName"); 
            this.YotoCd = (String)ReaderHelp.GetItem(reader, "YotoCd");
            this.YotoName = (String)ReaderHelp.GetItem(reader, "YotoName"); 
        }

        #endregion
    }
}
