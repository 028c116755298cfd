/*
 * Holds a substance code with its count from a grouped master query, filled through IRowReadable.
 */
using Common;

namespace Todokede.Models
{
	/// <summary>
	/// マスタ実証データグループ化モデル
	/// </summary>
	public class QueMasterJishoGroupModel : IRowReadable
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
			// Unboxed as int? and then widened to long?, so the column must be a 32-bit integer or
			// null.
			this.CNT = (long?)(int?)ReaderHelp.GetItem(reader, "CNT");
		}
	}
}
