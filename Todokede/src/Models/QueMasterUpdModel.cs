/*
 * Loads one row of the substance master change result into the inherited old and new column pairs.
 * RowRead is an explicit interface implementation, so callers must reach it through IRowReadable.
 */
using Common;
using System.Data.OleDb;

namespace Todokede.Models
{
    /// <summary>
    /// 物質マスタ異動結果表より取得する異動結果分の加工モデルクラス
    /// </summary>
    public class QueMasterUpdModel : TblMasterUpdModel, IRowReadable
    {
        /// <summary>
        /// intyをバインドした値を取得します。
        /// </summary>
        /// <param name="reader">OleDbDataReaderオブジェクト</param>
        void IRowReadable.RowRead(OleDbDataReader reader)
        {
            // ID and the two BussitsuRenban values are unboxed as int? and then widened to long?.
            // A null reference stays null, but a column returned as any other boxed type, such as
            // long, throws InvalidCastException.
            this.ID = (long?)(int?)ReaderHelp.GetItem(reader, "ID");
            this.ShoriKbn = (string)ReaderHelp.GetItem(reader, "ShoriKbn");
            this.BussitsuCdOld = (string)ReaderHelp.GetItem(reader, "BussitsuCdOld");
            this.BussitsuRenbanOld = (long?)(int?)ReaderHelp.GetItem(reader, "BussitsuRenbanOld");
            this.BussitsuKbnOld = (string)ReaderHelp.GetItem(reader, "BussitsuKbnOld");
            this.CasNoOld = (string)ReaderHelp.GetItem(reader, "CasNoOld");
            this.MitiNoOld = (string)ReaderHelp.GetItem(reader, "MitiNoOld");
            this.BussitsuKanriNoOld = (string)ReaderHelp.GetItem(reader, "BussitsuKanriNoOld");
            this.BussitsuNameOld = (string)ReaderHelp.GetItem(reader, "BussitsuNameOld");
            this.TodokedeFuyoFlgOld = (string)ReaderHelp.GetItem(reader, "TodokedeFuyoFlgOld");
            this.ErrFlgOld = (string)ReaderHelp.GetItem(reader, "ErrFlgOld");
            this.BussitsuCdNew = (string)ReaderHelp.GetItem(reader, "BussitsuCdNew");
            this.BussitsuRenbanNew = (long?)(int?)ReaderHelp.GetItem(reader, "BussitsuRenbanNew");
            this.BussitsuKbnNew = (string)ReaderHelp.GetItem(reader, "BussitsuKbnNew");
            this.CasNoNew = (string)ReaderHelp.GetItem(reader, "CasNoNew");
            this.MitiNoNew = (string)ReaderHelp.GetItem(reader, "MitiNoNew");
            this.BussitsuKanriNoNew = (string)ReaderHelp.GetItem(reader, "BussitsuKanriNoNew");
            this.BussitsuNameNew = (string)ReaderHelp.GetItem(reader, "BussitsuNameNew");
            this.TodokedeFuyoFlgNew = (string)ReaderHelp.GetItem(reader, "TodokedeFuyoFlgNew");
            this.ErrFlgNew = (string)ReaderHelp.GetItem(reader, "ErrFlgNew");
            // UpdDate is read as DateTime?, so a null value is kept rather than throwing.
            this.UpdDate = (System.DateTime?)ReaderHelp.GetItem(reader, "UpdDate");
        }

    }
}
