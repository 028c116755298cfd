/*
 * Reads one usage-detail query row into the inherited TblYotoShosaiModel. It sets the usage code,
 * detail code and name, and overwrites only these three properties.
 */
using System;
using Common;
using System.Data.OleDb;

namespace Todokede.Models
{
    /// <summary>
    /// [T37K]用途詳細取得クエリのレコードを格納するModelです。
    /// </summary>
    public class QueYotoShosaiModel : TblYotoShosaiModel, IRowReadable
    {
        void IRowReadable.RowRead(OleDbDataReader reader)
        {
            this.YotoCd = (String)ReaderHelp.GetItem(reader, "YotoCd");
            this.YotoShosaiCd = (String)ReaderHelp.GetItem(reader, "YotoShosaiCd");
            this.Name = (String)ReaderHelp.GetItem(reader, "Name");
        }

    }
}
