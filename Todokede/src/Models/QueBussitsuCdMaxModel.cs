/*
 * Holds one value, BussitsuCd_Max, read from a query row through the IRowReadable interface.
 */
using Common;

namespace Todokede.Models
{
    /// <summary>
    /// 物質CD最大モデル
    /// </summary>
    public class QueBussitsuCdMaxModel : IRowReadable
    {
        private string _BussitsuCd_Max;
        /// <summary>
        /// 物質CD最大
        /// </summary>
        public string BussitsuCd_Max
        {
            get
            {
                return this._BussitsuCd_Max;
            }
            set
            {
                this._BussitsuCd_Max = value;
            }
        }

        /// <summary>
        /// データリーダーから読取る
        /// </summary>
        /// <param name="reader">OleDbDataReaderオブジェクト</param>
        void IRowReadable.RowRead(System.Data.OleDb.OleDbDataReader reader)
        {
            // RowRead is an explicit interface member, so it can only be called through an
            // IRowReadable reference; the column must come back as a string or null for the cast
            // to succeed.
            this.BussitsuCd_Max = (string)ReaderHelp.GetItem(reader, "BussitsuCd_Max");
        }
    }
}
