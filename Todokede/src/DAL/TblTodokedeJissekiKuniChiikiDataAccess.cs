//----------------------------------------------------------------------------
// ファイル名   ：TblTodokedeJissekiKuniChiikiDataAccess.cs
// 概要         ：TblTodokedeJissekiKuniChiikiテーブルのデータアクセスクラス
//----------------------------------------------------------------------------
using System;
using System.Data.OleDb;

using Todokede.Models;

namespace Todokede.DAL
{
    /// <summary>
    /// TblTodokedeJissekiKuniChiikiテーブルのデータアクセスクラス
    /// </summary>
    class TblTodokedeJissekiKuniChiikiDataAccess : Common.DataAccessBase
    {
        /// <summary>
        /// コンストラクタ（オーバーロード1）
        /// </summary>
        /// <param name="conn">OleDbConnection</param>
        public TblTodokedeJissekiKuniChiikiDataAccess(OleDbConnection conn)
            : base(conn)
        {

        }

        /// <summary>
        /// コンストラクタ（オーバーロード2）
        /// </summary>
        /// <param name="conn">OleDbConnection</param>  
        /// <param name="trans">OleDbTransaction</param>
        public TblTodokedeJissekiKuniChiikiDataAccess(OleDbConnection conn, OleDbTransaction trans)
            : base(conn, trans)
        {

        }

#region メソッド
        /// <summary>
        /// TblTodokedeJissekiKuniChiikiテーブルへのInsert文文字列生成
        /// </summary>
        /// <returns>insert文字列</returns>
        public string MakeInsertSql()
        {
            // Parameters are positional, so this column order must stay in step with
            // SetInsertParam.
            return "insert into TblTodokedeJissekiKuniChiiki " +
                   "(TorokuSeq, " +
                   "Uchiwake, " +
                   "KuniChiikiCd, " +
                   "KuniChiikiYunyuSuryoIn, " +
                   "KuniChiikiYunyuSuryoOut, " +
                   "UpdDate)" +
                   "Values(@TorokuSeq, " +
                   "@Uchiwake, " +
                   "@KuniChiikiCd, " +
                   "@KuniChiikiYunyuSuryoIn, " +
                   "@KuniChiikiYunyuSuryoOut, " +
                   "@UpdDate);";
        }

        /// <summary>
        ///パラメータセット（引き数にstring（CSV）無し）
        /// </summary>
        /// <param name="queTodokedeJissekiKuniChiikiModel">TblTodokedeJissekiKuniChiikiモデル</param>
        /// <param name="reCreateUpdDate">true：更新日に現在日時を付与、false：モデルの更新日をそのまま付与</param>
        /// <returns>OleDbPerameterの配列</returns>
        public OleDbParameter[] SetInsertParam(QueTodokedeJissekiKuniChiikiModel queTodokedeJissekiKuniChiikiModel, bool reCreateUpdDate)
        {
            // One slot per placeholder in MakeInsertSql, in the same order.
            OleDbParameter[] p = new OleDbParameter[6];
            int i = 0;

            // TorokuSeq
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.BigInt;
            p[i].Value = queTodokedeJissekiKuniChiikiModel.TorokuSeq;
            i++;

            // Uchiwake
            p[i] = new OleDbParameter();
            // In this table Uchiwake is sent as VarChar, unlike the site and usage tables, which
            // send it as BigInt.
            p[i].OleDbType = OleDbType.VarChar;
            p[i].Value = queTodokedeJissekiKuniChiikiModel.Uchiwake;
            i++;

            // KuniChiikiCd
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.VarChar;
            p[i].Value = queTodokedeJissekiKuniChiikiModel.KuniChiikiCd;
            i++;

            // KuniChiikiYunyuSuryoIn
            p[i] = new OleDbParameter();
            // Both quantities go as Double, and the same type is used again in SetUpdateSeqParam.
            p[i].OleDbType = OleDbType.Double;
            p[i].Value = queTodokedeJissekiKuniChiikiModel.KuniChiikiYunyuSuryoIn;
            i++;

            // KuniChiikiYunyuSuryoOut
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.Double;
            p[i].Value = queTodokedeJissekiKuniChiikiModel.KuniChiikiYunyuSuryoOut;
            i++;

            // UpdDate
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.DBDate;
            // True stamps today's date at midnight, since the formatted string has no time part;
            // false keeps the model's date.
            if (reCreateUpdDate)
            {
                // 現在日時
                p[i].Value = System.DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd"));
            }
            else
            {
                // モデルの日時
                p[i].Value = queTodokedeJissekiKuniChiikiModel.UpdDate;
            }

            // UpdDate is the last of the six values, matching the end of the values list.
            return p;
        }

        /// <summary>
        /// TblTodokedeJissekiKuniChiikiテーブルへInsert
        /// 更新日時は現在日時を使用する。
        /// </summary>
        /// <param name="queTodokedeJissekiKuniChiikiModel">TblTodokedeJissekiKuniChiikiモデル</param>
        /// <returns>作用行数</returns>        
        public int Insert(QueTodokedeJissekiKuniChiikiModel queTodokedeJissekiKuniChiikiModel)
        {
            // This insert always stamps today's date.
            return base.Insert(MakeInsertSql(), SetInsertParam(queTodokedeJissekiKuniChiikiModel, true));
        }

        /// <summary>
        /// TblTodokedeJissekiKuniChiikiテーブルへInsert
        /// 更新日時はモデルに設定されているものを使用する。
        /// </summary>
        /// <param name="queTodokedeJissekiKuniChiikiModel">TblTodokedeJissekiKuniChiikiモデル</param>
        /// <returns>作用行数</returns>        
        public int InsertWithUpdDate(QueTodokedeJissekiKuniChiikiModel queTodokedeJissekiKuniChiikiModel)
        {
            // This insert keeps the model's UpdDate, so a row can be copied with its original
            // date.
            return base.Insert(MakeInsertSql(), SetInsertParam(queTodokedeJissekiKuniChiikiModel, false));
        }

        /// <summary>
        /// TblTodokedeJissekiKuniChiikiテーブルへのUpdate文文字列生成
        /// </summary>
        /// <returns>update文字列</returns>
        public string MakeUpdateSeqSql()
        {
            // Uchiwake is not in the set list. It is left unchanged, and the where clause uses
            // TorokuSeq and Uchiwake, so only the row for that number and breakdown gets the new
            // code, quantities and date.
            return "update TblTodokedeJissekiKuniChiiki set " +
                   "KuniChiikiCd = @KuniChiikiCd," +
                   "KuniChiikiYunyuSuryoIn = @KuniChiikiYunyuSuryoIn," +
                   "KuniChiikiYunyuSuryoOut = @KuniChiikiYunyuSuryoOut," +
                   "UpdDate = @UpdDate " +
                   "where TorokuSeq = @TorokuSeq and Uchiwake = @Uchiwake;";
        }

        /// <summary>
        ///パラメータセット（引き数にstring（CSV）無し）
        /// </summary>
        /// <param name="queTodokedeJissekiKuniChiikiModel">TblTodokedeJissekiKuniChiikiモデル</param>
        /// <returns>OleDbPerameterの配列</returns>
        public OleDbParameter[] SetUpdateSeqParam(QueTodokedeJissekiKuniChiikiModel queTodokedeJissekiKuniChiikiModel)
        {
            // Six slots: the four set values in SQL order, then TorokuSeq and Uchiwake for the where clause.
            OleDbParameter[] p = new OleDbParameter[6];
            int i = 0;

            // KuniChiikiCd
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.VarChar;
            p[i].Value = queTodokedeJissekiKuniChiikiModel.KuniChiikiCd;
            i++;

            // KuniChiikiYunyuSuryoIn
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.Double;
            p[i].Value = queTodokedeJissekiKuniChiikiModel.KuniChiikiYunyuSuryoIn;
            i++;

            // KuniChiikiYunyuSuryoOut
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.Double;
            p[i].Value = queTodokedeJissekiKuniChiikiModel.KuniChiikiYunyuSuryoOut;
            i++;

            // UpdDate
            p[i] = new OleDbParameter();
            // Update always stamps today's date with the time dropped, for example 09:10 becomes
            // 00:00 of the same day.
            p[i].OleDbType = OleDbType.DBDate;
            // 現在日時を付与
            p[i].Value = System.DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd"));
            i++;

            // TorokuSeq
            p[i] = new OleDbParameter();
            // TorokuSeq and then Uchiwake come last because the where placeholders come after
            // everything in the set list.
            p[i].OleDbType = OleDbType.BigInt;
            p[i].Value = queTodokedeJissekiKuniChiikiModel.TorokuSeq;
            i++;

            // Uchiwake
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.VarChar;
            p[i].Value = queTodokedeJissekiKuniChiikiModel.Uchiwake;

            return p;

        }

        /// <summary>
        /// Updateの実行
        /// </summary>
        /// <param name="queTodokedeJissekiKuniChiikiModel">TblTodokedeJissekiKuniChiikiモデル</param>
        /// <returns>作用行数</returns>    
        public new int Update( QueTodokedeJissekiKuniChiikiModel queTodokedeJissekiKuniChiikiModel)
        {
            // The return value counts the rows that share the registration number and breakdown.
            return base.Update(MakeUpdateSeqSql(), SetUpdateSeqParam(queTodokedeJissekiKuniChiikiModel));
        }

        /// <summary>
        /// TblTodokedeJissekiKuniChiikiテーブルへのDelete文文字列生成
        /// </summary>
        /// <returns>delete文文字列</returns>
        public string MakeDeleteSql()
        {
            // This removes every row with the registration number, across all Uchiwake values.
            return "Delete from TblTodokedeJissekiKuniChiiki where TorokuSeq=@TorokuSeq;";
        }

        /// <summary>
        /// Deleteのパラメータセット
        /// </summary>
        /// <param name="torokuSeq">登録連番</param>
        /// <returns>OleDbPerameterの配列</returns>
        public OleDbParameter[] SetDeleteParam(long? torokuSeq)
        {
            // The name does not control binding under OLE DB; the single position does.
            OleDbParameter[] p = { new OleDbParameter("@TorokuSeq", OleDbType.BigInt) };

            p[0].Value = torokuSeq;

            return p;
        }

        /// <summary>
        /// Deleteの実行
        /// </summary>
        /// <param name="torokuSeq">登録連番</param>
        /// <returns>作用行数</returns>    
        public int Delete(long? torokuSeq)
        {
            // The delete runs through base.Update as a plain non-query call that returns the
            // number of rows affected.
            return base.Update(MakeDeleteSql(), SetDeleteParam(torokuSeq));
        }

        /// <summary>
        /// TblTodokedeJissekiKuniChiikiテーブルへのDeleteAll文文字列生成
        /// </summary>
        /// <returns>deleteAll文文字列</returns>
        public string MakeDeleteAllSql()
        {
            // The Access-style "Delete *" with no where clause empties the table.
            return "Delete * from TblTodokedeJissekiKuniChiiki";
        }

        /// <summary>
        /// DeleteAllの実行
        /// ※通常運用では使用しないこと
        /// </summary>
        /// <returns>作用行数</returns>    
        public new int DeleteAll()
        {
            // There are no parameters, so null is passed.
            return base.Delete(MakeDeleteAllSql(), null);
        }
#endregion
    }
}
