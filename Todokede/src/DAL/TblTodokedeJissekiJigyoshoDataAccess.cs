//----------------------------------------------------------------------------
// ファイル名   ：TblTodokedeJissekiJigyoshoDataAccess.cs
// 概要         ：TblTodokedeJissekiJigyoshoテーブルのデータアクセスクラス
//----------------------------------------------------------------------------
using System;
using System.Data.OleDb;

using Todokede.Models;

namespace Todokede.DAL
{
    /// <summary>
    /// TblTodokedeJissekiJigyoshoテーブルのデータアクセスクラス
    /// </summary>
    class TblTodokedeJissekiJigyoshoDataAccess : Common.DataAccessBase
    {
        /// <summary>
        /// コンストラクタ（オーバーロード1）
        /// </summary>
        /// <param name="conn">OleDbConnection</param>
        public TblTodokedeJissekiJigyoshoDataAccess(OleDbConnection conn)
            : base(conn)
        {

        }

        /// <summary>
        /// コンストラクタ（オーバーロード2）
        /// </summary>
        /// <param name="conn">OleDbConnection</param>  
        /// <param name="trans">OleDbTransaction</param>
        public TblTodokedeJissekiJigyoshoDataAccess(OleDbConnection conn, OleDbTransaction trans)
            : base(conn, trans)
        {

        }

#region メソッド
        /// <summary>
        /// TblTodokedeJissekiJigyoshoテーブルへのInsert文文字列生成
        /// </summary>
        /// <returns>insert文字列</returns>
        public string MakeInsertSql()
        {
            // The six columns and six placeholders follow the same order as the array built by
            // SetInsertParam. OleDb binds command parameters by position, so reordering either
            // list without the other puts values into the wrong columns. Insert and
            // InsertWithUpdDate both use this string and differ only in how the UpdDate value is
            // chosen.
            return "insert into TblTodokedeJissekiJigyosho " +
                   "(TorokuSeq, " +
                   "Uchiwake, " +
                   "SeizojigyoshoName, " +
                   "TodofukenCd, " +
                   "SeizojigyoshoShozaichi, " +
                   "UpdDate)" +
                   "Values(@TorokuSeq, " +
                   "@Uchiwake, " +
                   "@SeizojigyoshoName, " +
                   "@TodofukenCd, " +
                   "@SeizojigyoshoShozaichi, " +
                   "@UpdDate);";
        }

        /// <summary>
        ///パラメータセット（引き数にstring（CSV）無し）
        /// </summary>
        /// <param name="queTodokedeJissekiJigyoshoModel">TblTodokedeJissekiJigyoshoモデル</param>
        /// <param name="reCreateUpdDate">true：更新日に現在日時を付与、false：モデルの更新日をそのまま付与</param>
        /// <returns>OleDbPerameterの配列</returns>
        public OleDbParameter[] SetInsertParam(QueTodokedeJissekiJigyoshoModel queTodokedeJissekiJigyoshoModel, bool reCreateUpdDate)
        {
            // There is one slot per placeholder in MakeInsertSql. The parameters get no names, so
            // only the index ties each value to its column.
            OleDbParameter[] p = new OleDbParameter[6];
            // This is the running slot index. Each block fills p[i] and then advances it, so the
            // six blocks must stay in the column order of the insert text.
            int i = 0;

            // TorokuSeq
            p[i] = new OleDbParameter();
            // TorokuSeq is sent as a 64-bit integer, the same type SetDeleteParam uses for it.
            p[i].OleDbType = OleDbType.BigInt;
            p[i].Value = queTodokedeJissekiJigyoshoModel.TorokuSeq;
            i++;

            // Uchiwake
            p[i] = new OleDbParameter();
            // Uchiwake is also typed BigInt in this table, like TorokuSeq.
            p[i].OleDbType = OleDbType.BigInt;
            p[i].Value = queTodokedeJissekiJigyoshoModel.Uchiwake;
            i++;

            // SeizojigyoshoName
            p[i] = new OleDbParameter();
            // The three text columns go in as VarChar, with the model's values passed as they are;
            // this method does no trimming or length check.
            p[i].OleDbType = OleDbType.VarChar;
            p[i].Value = queTodokedeJissekiJigyoshoModel.SeizojigyoshoName;
            i++;

            // TodofukenCd
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.VarChar;
            p[i].Value = queTodokedeJissekiJigyoshoModel.TodofukenCd;
            i++;

            // SeizojigyoshoShozaichi
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.VarChar;
            p[i].Value = queTodokedeJissekiJigyoshoModel.SeizojigyoshoShozaichi;
            i++;

            // UpdDate
            p[i] = new OleDbParameter();
            // DBDate carries only the date part of the value.
            p[i].OleDbType = OleDbType.DBDate;
            // Insert passes true and gets today's date; InsertWithUpdDate passes false and writes
            // the model's own UpdDate. Today's date is made by formatting Now as "yyyy/MM/dd" and
            // parsing it back under the current culture, which drops the time: a call at 15:42
            // stores today at 00:00:00.
            if (reCreateUpdDate)
            {
                // 現在日時
                p[i].Value = System.DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd"));
            }
            else
            {
                // モデルの日時
                p[i].Value = queTodokedeJissekiJigyoshoModel.UpdDate;
            }

            // All six slots are filled on either branch of the UpdDate choice before the array is
            // returned.
            return p;
        }

        /// <summary>
        /// TblTodokedeJissekiJigyoshoテーブルへInsert
        /// 更新日時は現在日時を使用する。
        /// </summary>
        /// <param name="queTodokedeJissekiJigyoshoModel">TblTodokedeJissekiJigyoshoモデル</param>
        /// <returns>作用行数</returns>        
        public int Insert(QueTodokedeJissekiJigyoshoModel queTodokedeJissekiJigyoshoModel)
        {
            // This passes reCreateUpdDate as true, so the stored UpdDate is today's date whatever
            // the model holds. The result is the affected row count reported by base.Insert.
            return base.Insert(MakeInsertSql(), SetInsertParam(queTodokedeJissekiJigyoshoModel, true));
        }

        /// <summary>
        /// TblTodokedeJissekiJigyoshoテーブルへInsert
        /// 更新日時はモデルに設定されているものを使用する。
        /// </summary>
        /// <param name="queTodokedeJissekiJigyoshoModel">TblTodokedeJissekiJigyoshoモデル</param>
        /// <returns>作用行数</returns>        
        public int InsertWithUpdDate(QueTodokedeJissekiJigyoshoModel queTodokedeJissekiJigyoshoModel)
        {
            // This is the same statement as Insert, but with false, so the model's UpdDate is
            // written unchanged.
            return base.Insert(MakeInsertSql(), SetInsertParam(queTodokedeJissekiJigyoshoModel, false));
        }

        /// <summary>
        /// TblTodokedeJissekiJigyoshoテーブルへのUpdate文文字列生成
        /// </summary>
        /// <returns>update文字列</returns>
        public string MakeUpdateSeqSql()
        {
            // TorokuSeq and Uchiwake appear twice, once in the set list and once in the where
            // clause, so the parameter array ends with the two where values.
            return "update TblTodokedeJissekiJigyosho set " +
                   "TorokuSeq = @TorokuSeq," +
                   "Uchiwake = @Uchiwake," +
                   "SeizojigyoshoName = @SeizojigyoshoName," +
                   "TodofukenCd = @TodofukenCd," +
                   "SeizojigyoshoShozaichi = @SeizojigyoshoShozaichi," +
                   "UpdDate = @UpdDate " +
                   "where TorokuSeq = @TorokuSeq and Uchiwake = @Uchiwake;";
        }

        /// <summary>
        ///パラメータセット（引き数にstring（CSV）無し）
        /// </summary>
        /// <param name="queTodokedeJissekiJigyoshoModel">TblTodokedeJissekiJigyoshoモデル</param>
        /// <returns>OleDbPerameterの配列</returns>
        public OleDbParameter[] SetUpdateSeqParam(QueTodokedeJissekiJigyoshoModel queTodokedeJissekiJigyoshoModel)
        {
            // Eight slots: six for the set list in its order, then two more for the where clause,
            // because positional binding cannot reuse one parameter for two placeholders.
            OleDbParameter[] p = new OleDbParameter[8];
            // The six set values take slots 0 to 5, and the two where keys take slots 6 and 7.
            int i = 0;

            // TorokuSeq
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.BigInt;
            p[i].Value = queTodokedeJissekiJigyoshoModel.TorokuSeq;
            i++;

            // Uchiwake
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.BigInt;
            p[i].Value = queTodokedeJissekiJigyoshoModel.Uchiwake;
            i++;

            // SeizojigyoshoName
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.VarChar;
            p[i].Value = queTodokedeJissekiJigyoshoModel.SeizojigyoshoName;
            i++;

            // TodofukenCd
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.VarChar;
            p[i].Value = queTodokedeJissekiJigyoshoModel.TodofukenCd;
            i++;

            // SeizojigyoshoShozaichi
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.VarChar;
            p[i].Value = queTodokedeJissekiJigyoshoModel.SeizojigyoshoShozaichi;
            i++;

            // UpdDate
            p[i] = new OleDbParameter();
            // Unlike the insert, the update always stamps today's date; there is no flag to keep
            // the model's UpdDate.
            p[i].OleDbType = OleDbType.DBDate;
            // 現在日時を付与
            p[i].Value = System.DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd"));
            i++;

            // TorokuSeq（where句）
            p[i] = new OleDbParameter();
            // Slots 6 and 7 repeat the model's TorokuSeq and Uchiwake. The where clause therefore
            // looks the row up by the same key values that the set list writes back, so both key
            // columns keep their stored values.
            p[i].OleDbType = OleDbType.BigInt;
            p[i].Value = queTodokedeJissekiJigyoshoModel.TorokuSeq;
            i++;

            // Uchiwake
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.BigInt;
            p[i].Value = queTodokedeJissekiJigyoshoModel.Uchiwake;

            // The array holds eight parameters, matching the eight placeholders in
            // MakeUpdateSeqSql in order.
            return p;

        }

        /// <summary>
        /// Updateの実行
        /// </summary>
        /// <param name="queTodokedeJissekiJigyoshoModel">TblTodokedeJissekiJigyoshoモデル</param>
        /// <returns>作用行数</returns>    
        public new int Update( QueTodokedeJissekiJigyoshoModel queTodokedeJissekiJigyoshoModel)
        {
            // The where clause matches on TorokuSeq and Uchiwake, so only this row receives these
            // values.
            return base.Update(MakeUpdateSeqSql(), SetUpdateSeqParam(queTodokedeJissekiJigyoshoModel));
        }

        /// <summary>
        /// TblTodokedeJissekiJigyoshoテーブルへのDelete文文字列生成
        /// </summary>
        /// <returns>delete文文字列</returns>
        public string MakeDeleteSql()
        {
            // Only TorokuSeq is filtered on, so every row with that number is removed whatever its
            // Uchiwake. For example, three rows with Uchiwake 1, 2 and 3 under one TorokuSeq all
            // go in a single call.
            return "Delete from TblTodokedeJissekiJigyosho where TorokuSeq=@TorokuSeq;";
        }

        /// <summary>
        /// Deleteのパラメータセット
        /// </summary>
        /// <param name="torokuSeq">登録連番</param>
        /// <returns>OleDbPerameterの配列</returns>
        public OleDbParameter[] SetDeleteParam(long? torokuSeq)
        {
            // Unlike the other builders, this parameter is named. With a single placeholder,
            // though, its position alone decides the binding.
            OleDbParameter[] p = { new OleDbParameter("@TorokuSeq", OleDbType.BigInt) };

            // Assigning a long? boxes it: a value stores the number, while null stores a null
            // reference rather than DBNull.Value.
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
            // The delete statement runs through base.Update, not base.Delete. The result is the
            // affected row count that base.Update returns.
            return base.Update(MakeDeleteSql(), SetDeleteParam(torokuSeq));
        }

        /// <summary>
        /// TblTodokedeJissekiJigyoshoテーブルへのDeleteAll文文字列生成
        /// </summary>
        /// <returns>deleteAll文文字列</returns>
        public string MakeDeleteAllSql()
        {
            // "Delete *" with no where clause empties the whole table. The asterisk form is Access
            // SQL syntax.
            return "Delete * from TblTodokedeJissekiJigyosho";
        }

        /// <summary>
        /// DeleteAllの実行
        /// ※通常運用では使用しないこと
        /// </summary>
        /// <returns>作用行数</returns>    
        public new int DeleteAll()
        {
            // Null is passed because the statement has no parameters. The new modifier hides the
            // base DeleteAll rather than overriding it, so a call through a DataAccessBase
            // reference reaches the base version instead.
            return base.Delete(MakeDeleteAllSql(), null);
        }
#endregion
    }
}
