/*
 * Fills a TblKuniChiikiCdModel with its code, name and ShuCd from one OleDb row through the
 * explicit IRowReadable.RowRead, casting each column to string.
 */
using Common;

namespace Todokede.Models
{
    /// <summary>
    /// 国・地域CDテーブルモデル
    /// </summary>
    public class QueKuniChiikiCdModel : TblKuniChiikiCdModel, IRowReadable
    {
        /// <summary>
        /// データリーダーから読取る
        /// </summary>
        /// <param name="reader">OleDbDataReaderオブジェクト</param>
        void IRowReadable.RowRead(System.Data.OleDb.OleDbDataReader reader)
        {
            this.KuniChiikiCd = (string)ReaderHelp.GetItem(reader, "KuniChiikiCd");
            this.Name = (string)ReaderHelp.GetItem(reader, "Name");
            this.ShuCd = (string)ReaderHelp.GetItem(reader, "ShuCd");
        }
    }
}
