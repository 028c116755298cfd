//----------------------------------------------------------------------------
// ファイル名   ：TblTodokedeJissekiTodofukenDataAccess.cs
// 概要         ：TblTodokedeJissekiTodofukenテーブルのデータアクセスクラス
//----------------------------------------------------------------------------
using System;
using System.Data.OleDb;

using Todokede.Models;

namespace Todokede.DAL
{
    /// <summary>
    /// TblTodokedeJissekiTodofukenテーブルのデータアクセスクラス
    /// </summary>
    class TblTodokedeJissekiTodofukenDataAccess : Common.DataAccessBase
    {
        /// <summary>
        /// コンストラクタ（オーバーロード1）
        /// </summary>
        /// <param name="conn">OleDbConnection</param>
        public TblTodokedeJissekiTodofukenDataAccess(OleDbConnection conn)
            : base(conn)
        {

        }

        /// <summary>
        /// コンストラクタ（オーバーロード2）
        /// </summary>
        /// <param name="conn">OleDbConnection</param>  
        /// <param name="trans">OleDbTransaction</param>
        public TblTodokedeJissekiTodofukenDataAccess(OleDbConnection conn, OleDbTransaction trans)
            : base(conn, trans)
        {

        }

#region メソッド
        /// <summary>
        /// TblTodokedeJissekiTodofukenテーブルへのInsert文文字列生成
        /// </summary>
        /// <returns>insert文字列</returns>
        public string MakeInsertSql()
        {
            // The column list and placeholders follow the slot order in SetInsertParam. Because
            // OleDb matches parameters by position, both must change together. Insert and
            // InsertWithUpdDate reuse this text and differ only in the UpdDate value.
            return "insert into TblTodokedeJissekiTodofuken " +
                   "(TorokuSeq, " +
                   "Uchiwake, " +
                   "TodofukenCd, " +
                   "TodofukenSeizoSuryoIn, " +
                   "TodofukenSeizoSuryoOut, " +
                   "UpdDate)" +
                   "Values(@TorokuSeq, " +
                   "@Uchiwake, " +
                   "@TodofukenCd, " +
                   "@TodofukenSeizoSuryoIn, " +
                   "@TodofukenSeizoSuryoOut, " +
                   "@UpdDate);";
        }

        /// <summary>
        ///パラメータセット（引き数にstring（CSV）無し）
        /// </summary>
        /// <param name="queTodokedeJissekiTodofukenModel">TblTodokedeJissekiTodofukenモデル</param>
        /// <param name="reCreateUpdDate">true：更新日に現在日時を付与、false：モデルの更新日をそのまま付与</param>
        /// <returns>OleDbPerameterの配列</returns>
        public OleDbParameter[] SetInsertParam(QueTodokedeJissekiTodofukenModel queTodokedeJissekiTodofukenModel, bool reCreateUpdDate)
        {
            // There are six unnamed slots, one per placeholder; only their order ties each value
            // to its column.
            OleDbParameter[] p = new OleDbParameter[6];
            // This is the running slot index. Each block fills p[i] and then advances it, so the
            // blocks must keep the column order of MakeInsertSql.
            int i = 0;

            // TorokuSeq
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.BigInt;
            p[i].Value = queTodokedeJissekiTodofukenModel.TorokuSeq;
            i++;

            // Uchiwake
            p[i] = new OleDbParameter();
            // In this table Uchiwake is sent as VarChar, while TorokuSeq stays BigInt. The update
            // builder uses the same types for both.
            p[i].OleDbType = OleDbType.VarChar;
            p[i].Value = queTodokedeJissekiTodofukenModel.Uchiwake;
            i++;

            // TodofukenCd
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.VarChar;
            p[i].Value = queTodokedeJissekiTodofukenModel.TodofukenCd;
            i++;

            // TodofukenSeizoSuryoIn
            p[i] = new OleDbParameter();
            // Both quantities go in as Double, in the In-then-Out order of the column list.
            p[i].OleDbType = OleDbType.Double;
            p[i].Value = queTodokedeJissekiTodofukenModel.TodofukenSeizoSuryoIn;
            i++;

            // TodofukenSeizoSuryoOut
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.Double;
            p[i].Value = queTodokedeJissekiTodofukenModel.TodofukenSeizoSuryoOut;
            i++;

            // UpdDate
            p[i] = new OleDbParameter();
            // DBDate carries only the date part of the value.
            p[i].OleDbType = OleDbType.DBDate;
            // Insert passes true and gets today's date; InsertWithUpdDate passes false and keeps
            // the model's UpdDate. Today's date comes from formatting Now as "yyyy/MM/dd" and
            // parsing it back under the current culture, which drops the time: a call at 09:30
            // stores today at 00:00:00.
            if (reCreateUpdDate)
            {
                // 現在日時
                p[i].Value = System.DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd"));
            }
            else
            {
                // モデルの日時
                p[i].Value = queTodokedeJissekiTodofukenModel.UpdDate;
            }

            // All six slots are filled on either branch before the array is returned.
            return p;
        }

        /// <summary>
        /// TblTodokedeJissekiTodofukenテーブルへInsert
        /// 更新日時は現在日時を使用する。
        /// </summary>
        /// <param name="queTodokedeJissekiTodofukenModel">TblTodokedeJissekiTodofukenモデル</param>
        /// <returns>作用行数</returns>        
        public int Insert(QueTodokedeJissekiTodofukenModel queTodokedeJissekiTodofukenModel)
        {
            // Today's date overrides whatever UpdDate the model carries. The result is the row
            // count reported by base.Insert.
            return base.Insert(MakeInsertSql(), SetInsertParam(queTodokedeJissekiTodofukenModel, true));
        }

        /// <summary>
        /// TblTodokedeJissekiTodofukenテーブルへInsert
        /// 更新日時はモデルに設定されているものを使用する。
        /// </summary>
        /// <param name="queTodokedeJissekiTodofukenModel">TblTodokedeJissekiTodofukenモデル</param>
        /// <returns>作用行数</returns>        
        public int InsertWithUpdDate(QueTodokedeJissekiTodofukenModel queTodokedeJissekiTodofukenModel)
        {
            // The model's UpdDate is written unchanged, so the caller decides the stored date.
            return base.Insert(MakeInsertSql(), SetInsertParam(queTodokedeJissekiTodofukenModel, false));
        }

        /// <summary>
        /// TblTodokedeJissekiTodofukenテーブルへのUpdate文文字列生成
        /// </summary>
        /// <returns>update文字列</returns>
        public string MakeUpdateSeqSql()
        {
            // Uchiwake is not updated; the where clause picks the row by TorokuSeq and Uchiwake.
            return "update TblTodokedeJissekiTodofuken set " +
                   "TodofukenCd = @TodofukenCd," +
                   "TodofukenSeizoSuryoIn = @TodofukenSeizoSuryoIn," +
                   "TodofukenSeizoSuryoOut = @TodofukenSeizoSuryoOut," +
                   "UpdDate = @UpdDate " +
                   "where TorokuSeq = @TorokuSeq and Uchiwake = @Uchiwake;";
        }

        /// <summary>
        ///パラメータセット（引き数にstring（CSV）無し）
        /// </summary>
        /// <param name="queTodokedeJissekiTodofukenModel">TblTodokedeJissekiTodofukenモデル</param>
        /// <returns>OleDbPerameterの配列</returns>
        public OleDbParameter[] SetUpdateSeqParam(QueTodokedeJissekiTodofukenModel queTodokedeJissekiTodofukenModel)
        {
            // Six slots: the four set values in order, then the where keys.
            OleDbParameter[] p = new OleDbParameter[6];
            // Slots 0 to 3 hold the four set values and slots 4 and 5 hold the where keys, in the
            // order of MakeUpdateSeqSql.
            int i = 0;

            // TodofukenCd
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.VarChar;
            p[i].Value = queTodokedeJissekiTodofukenModel.TodofukenCd;
            i++;

            // TodofukenSeizoSuryoIn
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.Double;
            p[i].Value = queTodokedeJissekiTodofukenModel.TodofukenSeizoSuryoIn;
            i++;

            // TodofukenSeizoSuryoOut
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.Double;
            p[i].Value = queTodokedeJissekiTodofukenModel.TodofukenSeizoSuryoOut;
            i++;

            // UpdDate
            p[i] = new OleDbParameter();
            // The update always stamps today's date. Unlike the insert, there is no option to keep
            // the model's UpdDate.
            p[i].OleDbType = OleDbType.DBDate;
            // 現在日時を付与
            p[i].Value = System.DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd"));
            i++;

            // TorokuSeq
            p[i] = new OleDbParameter();
            // TorokuSeq and Uchiwake are used only to find the row. They are not in the set list,
            // so their stored values stay the same.
            p[i].OleDbType = OleDbType.BigInt;
            p[i].Value = queTodokedeJissekiTodofukenModel.TorokuSeq;
            i++;

            // Uchiwake
            p[i] = new OleDbParameter();
            // Uchiwake keeps the VarChar type it has in the insert, so the where comparison gets
            // the same kind of value.
            p[i].OleDbType = OleDbType.VarChar;
            p[i].Value = queTodokedeJissekiTodofukenModel.Uchiwake;

            // The six parameters cover the six placeholders: four set values, then TorokuSeq and
            // Uchiwake.
            return p;

        }

        /// <summary>
        /// Updateの実行
        /// </summary>
        /// <param name="queTodokedeJissekiTodofukenModel">TblTodokedeJissekiTodofukenモデル</param>
        /// <returns>作用行数</returns>    
        public new int Update( QueTodokedeJissekiTodofukenModel queTodokedeJissekiTodofukenModel)
        {
            // The number returned is the one row with this registration number and Uchiwake.
            return base.Update(MakeUpdateSeqSql(), SetUpdateSeqParam(queTodokedeJissekiTodofukenModel));
        }

        /// <summary>
        /// TblTodokedeJissekiTodofukenテーブルへのDelete文文字列生成
        /// </summary>
        /// <returns>delete文文字列</returns>
        public string MakeDeleteSql()
        {
            return "Delete from TblTodokedeJissekiTodofuken where TorokuSeq=@TorokuSeq;";
        }

        /// <summary>
        /// Deleteのパラメータセット
        /// </summary>
        /// <param name="torokuSeq">登録連番</param>
        /// <returns>OleDbPerameterの配列</returns>
        public OleDbParameter[] SetDeleteParam(long? torokuSeq)
        {
            // A single BigInt parameter is built for the one placeholder, using the same type as
            // the insert.
            OleDbParameter[] p = { new OleDbParameter("@TorokuSeq", OleDbType.BigInt) };

            // A null torokuSeq boxes to a null reference, not to DBNull.Value.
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
            // The delete runs through base.Update rather than base.Delete. The result is the count
            // that base.Update reports.
            return base.Update(MakeDeleteSql(), SetDeleteParam(torokuSeq));
        }

        /// <summary>
        /// TblTodokedeJissekiTodofukenテーブルへのDeleteAll文文字列生成
        /// </summary>
        /// <returns>deleteAll文文字列</returns>
        public string MakeDeleteAllSql()
        {
            // With no where clause, every row in the table is deleted. "Delete *" is Access SQL
            // syntax.
            return "Delete * from TblTodokedeJissekiTodofuken";
        }

        /// <summary>
        /// DeleteAllの実行
        /// ※通常運用では使用しないこと
        /// </summary>
        /// <returns>作用行数</returns>    
        public new int DeleteAll()
        {
            // Null stands for no parameters. Because of new, this hides the base DeleteAll rather
            // than overriding it, so a call through a DataAccessBase reference reaches the base
            // version.
            return base.Delete(MakeDeleteAllSql(), null);
        }
#endregion
    }
}
