/*
 * Self-contained row for a usage-detail selection query that holds three code and name pairs:
 * category, usage and detail. Its first four members match QueYotoSelectModel, but neither class
 * derives from the other, so the two are kept separately. RowRead fills all six from one reader
 * row.
 */
using System;
using Common;
using System.Data.OleDb;

namespace Todokede.Models
{
    /// <summary>
    /// [T26A]用途詳細選択クエリのレコードを格納するModelです。
    /// </summary>
    public class QueYotoShosaiSelectModel : IRowReadable
    {
        private String _YotoBunruiCd;
        private String _YotoBunruiName;
        private String _YotoCd;
        private String _YotoName;
        private String _YotoShosaiCd;
        private String _YotoShosaiName;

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
        public String YotoShosaiCd
        {
            get { return this._YotoShosaiCd; }
            set { this._YotoShosaiCd = value; }
        }
        public String YotoShosaiName
        {
            get { return this._YotoShosaiName; }
            set { this._YotoShosaiName = value; }
        }
        #endregion

        #region IRowReadable メンバ

        /// <summary>
        /// Public like QueYotoSelectModel.RowRead, so it can be called on the concrete type. Each
        /// cast requires the named column to return a string or null, and every property is
        /// overwritten on each call.
        /// </summary>
        public void RowRead(System.Data.OleDb.OleDbDataReader reader)
        {
            YotoBunruiCd = (String)ReaderHelp.GetItem(reader, "YotoBunruiCd");
            YotoBunruiName = (String)ReaderHelp.GetItem(reader, "YotoBunruiName");
            YotoCd = (String)ReaderHelp.GetItem(reader, "YotoCd");
            YotoName = (String)ReaderHelp.GetItem(reader, "YotoName");
            YotoShosaiCd = (String)ReaderHelp.GetItem(reader, "YotoShosaiCd");
            YotoShosaiName = (String)ReaderHelp.GetItem(reader, "YotoShosaiName");
        }

        #endregion
    }

}
