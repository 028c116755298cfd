/*
 * Reads and saves the single business-operator record through data-access objects that share the
 * service's connection. GetCurrent opens the connection, asks the query-side access object for the
 * current record and closes the connection in finally. Entry opens the connection and starts a
 * transaction. It decides between insert and update by whether a current record already exists,
 * commits on success, and rolls back and rethrows on any exception. Each method opens and closes
 * Conn itself.
 */
using System;
using System.Data.OleDb;
using Common;
using Todokede.DAL;
using Todokede.Models;

namespace Todokede.Service
{
    /// <summary>
    /// 事業者情報Service
    /// </summary>
    public class JigyoshaService : ServiceBase
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="ConnectString">接続文字列</param>
        public JigyoshaService(string ConnectString)
            : base(ConnectString)
        {
        }

        /// <summary>
        /// 登録されている事業者情報を取得する（未登録はnull）
        /// </summary>
        /// <returns>事業者情報</returns>
        public QueJigyoshaModel GetCurrent()
        {
            try
            {
                // The connection is opened here and closed in finally, so it does not stay open
                // when SelectCurrent throws.
                this.Conn.Open();
                QueJigyoshaMasterDataAccess queJigyoshaMasterDataAccess = new QueJigyoshaMasterDataAccess(this.Conn);
                return queJigyoshaMasterDataAccess.SelectCurrent();
            }
            finally
            {
                this.Conn.Close();
            }
        }

        /// <summary>
        /// 事業者情報を登録する（未登録なら追加、登録済みなら更新）
        /// </summary>
        /// <param name="jigyosha">事業者情報</param>
        public void Entry(QueJigyoshaModel jigyosha)
        {
            OleDbTransaction trans = null;
            try
            {
                this.Conn.Open();
                using (trans = this.Conn.BeginTransaction())
                {
                    try
                    {
                        // Both access objects get the same transaction, so the existence check and
                        // the write below run as one unit.
                        QueJigyoshaMasterDataAccess queJigyoshaMasterDataAccess = new QueJigyoshaMasterDataAccess(this.Conn, trans);
                        TblJigyoshaMasterDataAccess tblJigyoshaMasterDataAccess = new TblJigyoshaMasterDataAccess(this.Conn, trans);

                        // 事業者情報は1件のみ保持する
                        if (queJigyoshaMasterDataAccess.SelectCurrent() == null)
                        {
                            // With no current record, the model is inserted as the first and only
                            // row.
                            tblJigyoshaMasterDataAccess.Insert(jigyosha);
                        }
                        else
                        {
                            // A current record exists, so the model overwrites it instead of
                            // adding a second row.
                            tblJigyoshaMasterDataAccess.Update(jigyosha);
                        }

                        //正常終了時はコミット
                        trans.Commit();
                    }
                    catch (Exception)
                    {
                        //異常終了時はロールバック
                        trans.Rollback();
                        // A bare throw keeps the original exception and stack trace, and the outer
                        // finally still closes the connection.
                        throw;
                    }
                }
            }
            finally
            {
                // This runs after the using block has disposed the transaction, whether it was
                // committed or rolled back.
                this.Conn.Close();
            }
        }
    }
}
