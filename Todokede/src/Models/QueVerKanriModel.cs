/*
 * Maps one version-management query row onto the inherited TblVerKanriModel properties. RowRead is
 * the only member and reads seven columns by name.
 */
using System;
using Common;
using System.Data.OleDb;
using Todokede.Models;
namespace Todokede.Models
{
    public class QueVerKanriModel : TblVerKanriModel, IRowReadable
    {
        #region IRowReadable メンバ

        void IRowReadable.RowRead(System.Data.OleDb.OleDbDataReader reader)
        {
            this.VerKanriSeq = (Int64?)(Int32?)ReaderHelp.GetItem(reader, "VerKanriSeq");
            this.KoshinTaishoKbn = (String)ReaderHelp.GetItem(reader, "KoshinTaishoKbn");
            this.KanriId = (Int64?)(Int32?)ReaderHelp.GetItem(reader, "KanriId");
            this.KoshinTaisho = (String)ReaderHelp.GetItem(reader, "KoshinTaisho");
            this.KoshinTaishoVer = (String)ReaderHelp.GetItem(reader, "KoshinTaishoVer");
            // A non-nullable cast, so the UpdDate column must yield a DateTime here, because
            // unboxing null to DateTime throws.
            this.UpdDate = (DateTime)ReaderHelp.GetItem(reader, "UpdDate");
            this.ErrFlg = (String)ReaderHelp.GetItem(reader, "ErrFlg");
        }

        #endregion
    }
}
