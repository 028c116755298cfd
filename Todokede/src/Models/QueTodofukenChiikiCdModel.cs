/*
 * Reads a prefecture-region row's code and name into the inherited TblTodofukenChiikiCdModel
 * properties through the interface-only RowRead. Each value is cast straight to string.
 */
using Common;
using System.Data.OleDb;

namespace Todokede.Models
{
    /// <summary>
    /// データベース値を格納するクラスです
    /// </summary>
    public class QueTodofukenChiikiCdModel : TblTodofukenChiikiCdModel, IRowReadable
    {
        /// <summary>
        /// intyをバインドした値を取得します。
        /// </summary>
        /// <param name="reader">OleDbDataReaderオブジェクト</param>
        void IRowReadable.RowRead(OleDbDataReader reader)
        {
            this.TodofukenChiikiCd = (string)ReaderHelp.GetItem(reader, "TodofukenChiikiCd");
            this.Name = (string)ReaderHelp.GetItem(reader, "Name");
        }
    }
}
