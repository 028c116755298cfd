/*
 * Reads a prefecture row's code, name and region code into the inherited TblTodofukenCdModel
 * properties through the interface-only RowRead. Each value is a direct string cast, so null
 * columns stay null.
 */
using Common;
using System.Data.OleDb;

namespace Todokede.Models
{
    /// <summary>
    /// データベース値を格納
    /// </summary>
    public class QueTodofukenCdModel : TblTodofukenCdModel, IRowReadable
    {
        /// <summary>
        /// intyをバインドした値を取得します。
        /// </summary>
        /// <param name="reader">OleDbDataReaderオブジェクト</param>
        void IRowReadable.RowRead(OleDbDataReader reader)
        {
            this.TodofukenCd = (string)ReaderHelp.GetItem(reader, "TodofukenCd");
            this.Name = (string)ReaderHelp.GetItem(reader, "Name");
            this.TodofukenChiikiCd = (string)ReaderHelp.GetItem(reader, "TodofukenChiikiCd");
        }
    }
}
