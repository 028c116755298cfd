/*
 * Holds one row of a version-link query. RowRead puts ShinKyuKbn into this class's own field and
 * fills the inherited keys and substance columns from the same reader row. Inherited members that
 * RowRead doesn't assign keep their existing values.
 */
using System;
using Common;
using System.Data.OleDb;

namespace Todokede.Models
{
    /// <summary>
    /// [T53A]版管理紐付き取得クエリのレコードを格納するModelです。
    /// </summary>
    public class QueTodokedeUpdResultModel : TblTodokedeJissekiModel, IRowReadable
    {
        private string _ShinKyuKbn;
        public string ShinKyuKbn
        {
            get { return this._ShinKyuKbn; }
            set { this._ShinKyuKbn = value; }
        }

        #region IRowReadable メンバ

        void IRowReadable.RowRead(System.Data.OleDb.OleDbDataReader reader)
        {
            this.ShinKyuKbn = (String)Common.ReaderHelp.GetItem(reader, "ShinKyuKbn");
            // Unboxed as Int32? first because the boxed value has to match exactly, then widened
            // to Int64?.
            this.TorokuSeq = (Int64?)(Int32?)ReaderHelp.GetItem(reader, "TorokuSeq");

            this.TorokuNo = (Int64?)(Int32?)ReaderHelp.GetItem(reader, "TorokuNo");
            this.TorokuNoEdaNo = (Int64?)(Int32?)ReaderHelp.GetItem(reader, "TorokuNoEdaNo");
            this.TorokuNoVerNo = (Int64?)(Int32?)ReaderHelp.GetItem(reader, "TorokuNoVerNo");
            this.BussitsuCd = (String)ReaderHelp.GetItem(reader, "BussitsuCd");
            // Must come after the BussitsuCd read. Int64.Parse turns the code into its number, so
            // "00120" gives 120. It throws on a null, non-numeric or out-of-range code, which ends
            // the row read at this point.
            this.BussitsuCdSort = Int64.Parse(this.BussitsuCd);
            this.BussitsuRenban = (Int64?)(Int32?)ReaderHelp.GetItem(reader, "BussitsuRenban");
            this.BussitsuKbn = (String)ReaderHelp.GetItem(reader, "BussitsuKbn");
            this.CasNo = (String)ReaderHelp.GetItem(reader, "CasNo");
            this.MitiNo = (String)ReaderHelp.GetItem(reader, "MitiNo");
            this.BussitsuKanriNo = (String)ReaderHelp.GetItem(reader, "BussitsuKanriNo");
            this.BussitsuName = (String)ReaderHelp.GetItem(reader, "BussitsuName");
        }

        #endregion
    }

}
