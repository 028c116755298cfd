/*
 * Fills a TblSeihinShuruiModel from one OleDb row through IRowReadable and can return a shallow
 * copy of itself through Clone.
 */
using System;
using Common;

namespace Todokede.Models
{
    /// <summary>
    /// 製品種類モデル
    /// </summary>
    public class QueSeihinShuruiModel : TblSeihinShuruiModel, IRowReadable ,ICloneable
    {
        /// <summary>
        /// データリーダーから読取る
        /// </summary>
        /// <param name="reader">OleDbDataReaderオブジェクト</param>
        void IRowReadable.RowRead(System.Data.OleDb.OleDbDataReader reader)
        {
            this.BussitsuKanriNo = (string)ReaderHelp.GetItem(reader, "BussitsuKanriNo");
            // SeihinShuruiID is read as int?, so a null column leaves it null while any non-int
            // value throws on the cast.
            this.SeihinShuruiID = (int?)ReaderHelp.GetItem(reader, "SeihinShuruiID");
            this.SeihinShurui = (string)ReaderHelp.GetItem(reader, "SeihinShurui");
            this.SeihinName = (string)ReaderHelp.GetItem(reader, "SeihinName");

        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>オブジェクト</returns>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
