/*
 * Adds a delete flag to an attachment row and fills it from an OleDb row through IRowReadable;
 * Clone returns a shallow copy.
 */
using System;
using Common;

namespace Todokede.Models
{
    /// <summary>
    /// 届出届出実績出力可能ファイル
    /// </summary>
    public class QueTodokedeJissekiAttachFileModel : TblTodokedeJissekiAttachFileModel, IRowReadable, ICloneable
    {
        /// <summary>
        /// true:削除 false:未削除
        /// </summary>
        public bool IsDelete { get; set; }
 
        /// <summary>
        /// Only TorokuSeq, Uchiwake, AttachFileName and UpdDate are read; AttachFile is not
        /// touched, and a clone shares the same byte array.
        /// </summary>
        void IRowReadable.RowRead(System.Data.OleDb.OleDbDataReader reader)
        {
            this.TorokuSeq = (long?)(int?)ReaderHelp.GetItem(reader, "TorokuSeq");
            this.Uchiwake = (long?)(int?)ReaderHelp.GetItem(reader, "Uchiwake");            
            this.AttachFileName = (string)ReaderHelp.GetItem(reader, "AttachFileName"); 
            this.UpdDate = (DateTime?)ReaderHelp.GetItem(reader, "UpdDate");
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
