/*
 * Holds one grouped row, a substance code and its count, read from a query through IRowReadable.
 */
using Common;

namespace Todokede.Models
{
    /// <summary>
    /// 個別実証データグループ化モデル
    /// </summary>
    public class QueKobetsuJishoGroupModel : IRowReadable
    {
        private string _BussitsuCd;
        /// <summary>
        /// 物質CD
        /// </summary>
        public string BussitsuCd
        {
            get { return this._BussitsuCd; }
            set { this._BussitsuCd = value; }
        }

        private long? _CNT;
        /// <summary>
        /// 件数
        /// </summary>
        public long? CNT
        {
            get { return this._CNT; }
            set { this._CNT = value; }
        }

        /// <summary>
        /// データリーダーから読取る
        /// </summary>
        /// <param name="reader">OleDbDataReaderオブジェクト</param>
        void IRowReadable.RowRead(System.Data.OleDb.OleDbDataReader reader)
        {
            this.BussitsuCd = (string)ReaderHelp.GetItem(reader, "BussitsuCd");
            // The value is unboxed as int? first and then widened, so the column must be a 32-bit
            // integer or null: a boxed 12 becomes 12L, a null stays null, and a boxed long throws
            // InvalidCastException.
            this.CNT = (long?)(int?)ReaderHelp.GetItem(reader, "CNT");
        }
    }
}
