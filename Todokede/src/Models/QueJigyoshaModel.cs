/*
 * Fills a TblJigyoshaModel from one OleDb query row and can copy itself. RowRead, callable only
 * through IRowReadable, copies each named column into the inherited property of the same name;
 * Clone returns a shallow copy of the whole object.
 */
using System;
using Common;

namespace Todokede.Models
{
    /// <summary>
    /// 事業者テーブルモデル
    /// </summary>
    public class QueJigyoshaModel : TblJigyoshaModel, IRowReadable ,ICloneable
    {
        /// <summary>
        /// データリーダーから読取る
        /// </summary>
        /// <param name="reader">OleDbDataReaderオブジェクト</param>
        void IRowReadable.RowRead(System.Data.OleDb.OleDbDataReader reader)
        {
            // Each column is cast straight to string, so a column that comes back with any other
            // non-null type throws InvalidCastException.
            this.JigyoshaCd = (string)ReaderHelp.GetItem(reader, "JigyoshaCd");
            this.KaishaNameKanji = (string)ReaderHelp.GetItem(reader, "KaishaNameKanji");
            this.KaishaNameKana = (string)ReaderHelp.GetItem(reader, "KaishaNameKana");
            this.TodokedeshaYakushoku = (string)ReaderHelp.GetItem(reader, "TodokedeshaYakushoku");
            this.DaihyoNameKanji = (string)ReaderHelp.GetItem(reader, "DaihyoNameKanji");
            this.DaihyoNameKana = (string)ReaderHelp.GetItem(reader, "DaihyoNameKana");
            this.YubinNo = (string)ReaderHelp.GetItem(reader, "YubinNo");
            this.Jusho = (string)ReaderHelp.GetItem(reader, "Jusho");
            this.TelNo = (string)ReaderHelp.GetItem(reader, "TelNo");
            this.RenrakutantoBusho = (string)ReaderHelp.GetItem(reader, "RenrakutantoBusho");
            this.RenrakutantoYakushoku = (string)ReaderHelp.GetItem(reader, "RenrakutantoYakushoku");
            this.RenrakutantoNameKanji = (string)ReaderHelp.GetItem(reader, "RenrakutantoNameKanji");
            this.RenrakutantoNameKana = (string)ReaderHelp.GetItem(reader, "RenrakutantoNameKana");
            this.RenrakutantoYubinNo = (string)ReaderHelp.GetItem(reader, "RenrakutantoYubinNo");
            this.RenrakutantoJusho = (string)ReaderHelp.GetItem(reader, "RenrakutantoJusho");
            this.RenrakutantoTelNo = (string)ReaderHelp.GetItem(reader, "RenrakutantoTelNo");
            this.RenrakutantoFaxNo = (string)ReaderHelp.GetItem(reader, "RenrakutantoFaxNo");
            this.RenrakutantoMailAddress = (string)ReaderHelp.GetItem(reader, "RenrakutantoMailAddress");
            // UpdDate uses a nullable cast, so a null from GetItem leaves the date null instead of
            // throwing.
            this.UpdDate = (DateTime?)ReaderHelp.GetItem(reader, "UpdDate");
        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>オブジェクト</returns>
        public object Clone()
        {
            // MemberwiseClone copies the fields one by one; sharing the strings has no effect on
            // the copy because strings are immutable, and the nullable date is copied by value.
            return this.MemberwiseClone();
        }
    }
}
