/*
 * Reads one usage-category query row into the inherited TblYotoModel properties. The explicitly
 * implemented RowRead takes the category code, usage code and name by column name.
 */
using System;
using Common;
using System.Data.OleDb;

namespace Todokede.Models
{
    /// <summary>
    /// [T36K]用途大分類取得クエリのレコードを格納するModelです。
    /// </summary>
    public class QueYotoModel : TblYotoModel, IRowReadable
    {

        #region IRowReadable メンバ

        void IRowReadable.RowRead(System.Data.OleDb.OleDbDataReader reader)
        {
            this.YotoBunruiCd = (String)ReaderHelp.GetItem(reader, "YotoBunruiCd");
            this.YotoCd = (String)ReaderHelp.GetItem(reader, "YotoCd");
            this.Name = (String)ReaderHelp.GetItem(reader, "Name");
        }

        #endregion
    }
}
