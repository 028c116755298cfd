using System;
using System.Data.OleDb;
using Common;
using Todokede.Models;

namespace Todokede.DAL
{
    /// <summary>
    /// Data access for the TblMenuKanri table: it builds insert, update and delete SQL and hands
    /// it, with the parameter array, to the DataAccessBase helpers.
    /// </summary>
    internal class TblMenukanriDataAccess:DataAccessBase
    {
        public TblMenukanriDataAccess(OleDbConnection conn) : base(conn) {}

        /// <summary>
        /// Use this overload when the statements must run inside an existing transaction; the
        /// transaction is passed through to the base class.
        /// </summary>
        public TblMenukanriDataAccess(OleDbConnection conn, OleDbTransaction trans):base(conn, trans) { }

        /// <summary>
        /// 「Insert」用のSQLを作成する。
        /// </summary>
        /// <returns>「Insert」用のSQL</returns>
        public string MakeInsertSql()
        {
            // OleDb matches parameters by position, not by name, so the @names here are
            // placeholders filled in the order SetParam builds its array. UpdDate is not a
            // parameter: it is written into the text as a #…# date literal from
            // DateTime.Now.ToString(), which uses the current culture's format and the time the
            // SQL is built.
            return "insert into TblMenuKanri (ToolShiyoKahi,HelpShiyoKahi,IkkatsuShiyoKahi,MultiShiyoKahi,IpShiyoKahi,YusenShiyoKahi,KanshiShiyoKahi,DenshiShiyoKahi,TodokedeShiyoKahi,JigyoshaShiyoKahi,JishoShiyoKahi,UpdDate) "
                + " Values(@ToolShiyoKahi,@HelpShiyoKahi,@IkkatsuShiyoKahi,@MultiShiyoKahi,@IpShiyoKahi,@YusenShiyoKahi,@KanshiShiyoKahi,@DenshiShiyoKahi,@TodokedeShiyoKahi,@JigyoshaShiyoKahi,@JishoShiyoKahi,#" + DateTime.Now.ToString() + "#);";
        }

        /// <summary>
        ///SQLで使用するパラメータを設定する。
        /// </summary>
        /// <returns>パラメータが格納された配列</returns>
        public OleDbParameter[] SetParam(QueMenuKanriModel queMenuKanriModel)
        {
            // パラメータ配列を作成
            OleDbParameter[] ParamArray = new OleDbParameter[11];

            // ToolShiyoKahi
            var i = 0;
            // Index 0 fills the first placeholder, ToolShiyoKahi. Every later entry must keep the
            // column order used by both MakeInsertSql and MakeUpdateSql, or values land in the
            // wrong columns.
            ParamArray[i] = new OleDbParameter();
            // Each of the eleven flags is sent as VarChar with the model's value as is; UpdDate
            // needs no slot because it is embedded in the SQL.
            ParamArray[i].OleDbType = OleDbType.VarChar;
            ParamArray[i].Value = queMenuKanriModel.ToolShiyoKahi;
            i++;

            // HelpShiyoKahi
            ParamArray[i] = new OleDbParameter();
            ParamArray[i].OleDbType = OleDbType.VarChar;
            ParamArray[i].Value = queMenuKanriModel.HelpShiyoKahi;
            i++;

            // IkkatsuShiyoKahi
            ParamArray[i] = new OleDbParameter();
            ParamArray[i].OleDbType = OleDbType.VarChar;
            ParamArray[i].Value = queMenuKanriModel.IkkatsuShiyoKahi;
            i++;

            // MultiShiyoKahi
            ParamArray[i] = new OleDbParameter();
            ParamArray[i].OleDbType = OleDbType.VarChar;
            ParamArray[i].Value = queMenuKanriModel.MultiShiyoKahi;
            i++;

            // IpShiyoKahi
            ParamArray[i] = new OleDbParameter();
            ParamArray[i].OleDbType = OleDbType.VarChar;
            ParamArray[i].Value = queMenuKanriModel.IpShiyoKahi;
            i++;

            // YusenShiyoKahi
            ParamArray[i] = new OleDbParameter();
            ParamArray[i].OleDbType = OleDbType.VarChar;
            ParamArray[i].Value = queMenuKanriModel.YusenShiyoKahi;
            i++;

            // KanshiShiyoKahi
            ParamArray[i] = new OleDbParameter();
            ParamArray[i].OleDbType = OleDbType.VarChar;
            ParamArray[i].Value = queMenuKanriModel.KanshiShiyoKahi;
            i++;

            // DenshiShiyoKahi
            ParamArray[i] = new OleDbParameter();
            ParamArray[i].OleDbType = OleDbType.VarChar;
            ParamArray[i].Value = queMenuKanriModel.DenshiShiyoKahi;
            i++;

            // TodokedeShiyoKahi
            ParamArray[i] = new OleDbParameter();
            ParamArray[i].OleDbType = OleDbType.VarChar;
            ParamArray[i].Value = queMenuKanriModel.TodokedeShiyoKahi;
            i++;

            // JigyoshaShiyoKahi
            ParamArray[i] = new OleDbParameter();
            ParamArray[i].OleDbType = OleDbType.VarChar;
            ParamArray[i].Value = queMenuKanriModel.JigyoshaShiyoKahi;
            i++;

            // JishoShiyoKahi
            ParamArray[i] = new OleDbParameter();
            ParamArray[i].OleDbType = OleDbType.VarChar;
            // Index 10 is the last slot of the 11-element array, so i is not incremented here.
            ParamArray[i].Value = queMenuKanriModel.JishoShiyoKahi;

            return ParamArray;
        }

        /// <summary>
        /// データを挿入する。
        /// </summary>
        /// <param name="queMenuKanriModel">メニュー管理のモデルクラス</param>
        /// <returns>実行件数</returns>
        public int Insert(QueMenuKanriModel queMenuKanriModel)
        {
            // The SQL and parameters are built fresh on each call, so the embedded UpdDate is the
            // time of this call. The row count comes from base.Insert.
            return base.Insert(MakeInsertSql(), SetParam(queMenuKanriModel));
        }

        /// <summary>
        /// 「Update」用のSQLを作成する。
        /// </summary>
        /// <returns>「Update」用のSQL</returns>
        public string MakeUpdateSql()
        {
            // There is no WHERE clause, so every row in TblMenuKanri receives the same values. The
            // placeholders are in the same order as in the insert, which lets SetParam serve both
            // statements.
            return @" update TblMenuKanri set 
                ToolShiyoKahi=@ToolShiyoKahi,
                HelpShiyoKahi=@HelpShiyoKahi,
                IkkatsuShiyoKahi=@IkkatsuShiyoKahi,
                MultiShiyoKahi=@MultiShiyoKahi,
                IpShiyoKahi=@IpShiyoKahi,
                YusenShiyoKahi=@YusenShiyoKahi,
                KanshiShiyoKahi=@KanshiShiyoKahi,
                DenshiShiyoKahi=@DenshiShiyoKahi,
                TodokedeShiyoKahi=@TodokedeShiyoKahi,
                JigyoshaShiyoKahi=@JigyoshaShiyoKahi,
                JishoShiyoKahi=@JishoShiyoKahi,
                UpdDate =#" + DateTime.Now.ToString() + "# ;";
        }

        /// <summary>
        /// データを更新する。
        /// </summary>
        /// <param name="queMenuKanriModel">メニュー管理のモデルクラス</param>
        /// <returns>実行件数</returns>
        public int Update(QueMenuKanriModel queMenuKanriModel)
        {
            // The same SetParam array used for Insert is reused here, since the update
            // placeholders follow the same order.
            return base.Update(MakeUpdateSql(), SetParam(queMenuKanriModel));
        }

        /// <summary>
        /// 「Delete」用のSQLを作成する。
        /// </summary>
        /// <returns>「Delete」用のSQL</returns>
        public string MakeDeleteSql()
        {
            // With no WHERE clause, this removes every row in the table.
            return "delete from TblMenuKanri ; ";
        }

        /// <summary>
        /// データを削除する。
        /// </summary>
        /// <returns>実行件数</returns>
        public int Delete()
        {
            // This takes no parameters; the count returned is whatever base.Delete reports for
            // clearing the whole table.
            return base.Delete(MakeDeleteSql());
        }

    }
}
