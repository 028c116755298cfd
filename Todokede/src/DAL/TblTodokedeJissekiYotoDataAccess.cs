//----------------------------------------------------------------------------
// ファイル名   ：TblTodokedeJissekiYotoDataAccess.cs
// 概要         ：TblTodokedeJissekiYotoテーブルのデータアクセスクラス
//----------------------------------------------------------------------------
using System;
using System.Data.OleDb;

using Todokede.Models;

namespace Todokede.DAL
{
    /// <summary>
    /// TblTodokedeJissekiYotoテーブルのデータアクセスクラス
    /// </summary>
    class TblTodokedeJissekiYotoDataAccess : Common.DataAccessBase
    {
        /// <summary>
        /// コンストラクタ（オーバーロード1）
        /// </summary>
        /// <param name="conn">OleDbConnection</param>
        public TblTodokedeJissekiYotoDataAccess(OleDbConnection conn)
            : base(conn)
        {

        }

        /// <summary>
        /// コンストラクタ（オーバーロード2）
        /// </summary>
        /// <param name="conn">OleDbConnection</param>  
        /// <param name="trans">OleDbTransaction</param>
        public TblTodokedeJissekiYotoDataAccess(OleDbConnection conn, OleDbTransaction trans)
            : base(conn, trans)
        {

        }

#region メソッド
        /// <summary>
        /// TblTodokedeJissekiYotoテーブルへのInsert文文字列生成
        /// </summary>
        /// <returns>insert文字列</returns>
        public string MakeInsertSql()
        {
            // The nine columns and nine placeholders follow the slot order of SetInsertParam.
            // OleDb binds by position, so the two lists and the array must change together. Insert
            // and InsertWithUpdDate both use this text and differ only in how UpdDate is chosen.
            return "insert into TblTodokedeJissekiYoto " +
                   "(TorokuSeq, " +
                   "Uchiwake, " +
                   "YotoCd, " +
                   "YotoShosaiCd, " +
                   "GutaitekiYoto, " +
                   "TodofukenKuniChiikiCd, " +
                   "YotoShukkaSuryoIn, " +
                   "YotoShukkaSuryoOut, " +
                   "UpdDate) " +
                   "Values(@TorokuSeq, " +
                   "@Uchiwake, " +
                   "@YotoCd, " +
                   "@YotoShosaiCd, " +
                   "@GutaitekiYoto, " +
                   "@TodofukenKuniChiikiCd, " +
                   "@YotoShukkaSuryoIn, " +
                   "@YotoShukkaSuryoOut, " +
                   "@UpdDate);";
        }

        /// <summary>
        ///パラメータセット（引き数にstring（CSV）無し）
        /// </summary>
        /// <param name="queTodokedeJissekiYotoModel">TblTodokedeJissekiYotoモデル</param>
        /// <param name="reCreateUpdDate">true：更新日に現在日時を付与、false：モデルの更新日をそのまま付与</param>
        /// <returns>OleDbPerameterの配列</returns>
        public OleDbParameter[] SetInsertParam(QueTodokedeJissekiYotoModel queTodokedeJissekiYotoModel, bool reCreateUpdDate)
        {
            // There are nine unnamed slots, one per placeholder; only their index ties each value
            // to a column.
            OleDbParameter[] p = new OleDbParameter[9];
            // This is the running slot index, advanced after each block, so the blocks must keep
            // the column order of MakeInsertSql.
            int i = 0;

            // TorokuSeq
            p[i] = new OleDbParameter();
            // TorokuSeq and Uchiwake are both sent as BigInt, although MakeCreateTableSql declares
            // both columns as int.
            p[i].OleDbType = OleDbType.BigInt;
            p[i].Value = queTodokedeJissekiYotoModel.TorokuSeq;
            i++;

            // Uchiwake
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.BigInt;
            p[i].Value = queTodokedeJissekiYotoModel.Uchiwake;
            i++;

            // YotoCd
            p[i] = new OleDbParameter();
            // The four code and text columns go in as VarChar. The table made by
            // MakeCreateTableSql holds them as 2, 1, 15 and 3 characters.
            p[i].OleDbType = OleDbType.VarChar;
            p[i].Value = queTodokedeJissekiYotoModel.YotoCd;
            i++;

            // YotoShosaiCd
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.VarChar;
            p[i].Value = queTodokedeJissekiYotoModel.YotoShosaiCd;
            i++;

            // GutaitekiYoto
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.VarChar;
            p[i].Value = queTodokedeJissekiYotoModel.GutaitekiYoto;
            i++;

            // TodofukenKuniChiikiCd
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.VarChar;
            p[i].Value = queTodokedeJissekiYotoModel.TodofukenKuniChiikiCd;
            i++;

            // YotoShukkaSuryoIn
            p[i] = new OleDbParameter();
            // The two quantities go in as Double, matching the float columns in
            // MakeCreateTableSql.
            p[i].OleDbType = OleDbType.Double;
            p[i].Value = queTodokedeJissekiYotoModel.YotoShukkaSuryoIn;
            i++;

            // YotoShukkaSuryoOut
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.Double;
            p[i].Value = queTodokedeJissekiYotoModel.YotoShukkaSuryoOut;
            i++;

            // UpdDate
            p[i] = new OleDbParameter();
            // DBDate carries only the date part of the value.
            p[i].OleDbType = OleDbType.DBDate;
            // Insert passes true and stamps today's date; InsertWithUpdDate passes false and keeps
            // the model's UpdDate. Today's date comes from formatting Now as "yyyy/MM/dd" and
            // parsing it back under the current culture, so a call at 18:05 stores today at
            // 00:00:00.
            if (reCreateUpdDate)
            {
                // 現在日時
                p[i].Value = System.DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd"));
            }
            else
            {
                // モデルの日時
                p[i].Value = queTodokedeJissekiYotoModel.UpdDate;
            }

            // All nine slots are filled on either branch before the array is returned.
            return p;
        }

        /// <summary>
        /// TblTodokedeJissekiYotoテーブルへInsert
        /// 更新日時は現在日時を使用する。
        /// </summary>
        /// <param name="queTodokedeJissekiYotoModel">TblTodokedeJissekiYotoモデル</param>
        /// <returns>作用行数</returns>        
        public int Insert(QueTodokedeJissekiYotoModel queTodokedeJissekiYotoModel)
        {
            // Today's date replaces the model's UpdDate. Since (TorokuSeq, Uchiwake) is the
            // primary key in MakeCreateTableSql, the database rejects a pair that already exists.
            return base.Insert(MakeInsertSql(), SetInsertParam(queTodokedeJissekiYotoModel, true));
        }

        /// <summary>
        /// TblTodokedeJissekiYotoテーブルへInsert
        /// 更新日時はモデルに設定されているものを使用する。
        /// </summary>
        /// <param name="queTodokedeJissekiYotoModel">TblTodokedeJissekiYotoモデル</param>
        /// <returns>作用行数</returns>        
        public int InsertWithUpdDate(QueTodokedeJissekiYotoModel queTodokedeJissekiYotoModel)
        {
            // The model's UpdDate is written as it is. The UpdDate column is declared not null in
            // MakeCreateTableSql, so a model without a date cannot be stored.
            return base.Insert(MakeInsertSql(), SetInsertParam(queTodokedeJissekiYotoModel, false));
        }

        /// <summary>
        /// TblTodokedeJissekiYotoテーブルへのUpdate文文字列生成
        /// </summary>
        /// <returns>update文字列</returns>
        public string MakeUpdateSeqSql()
        {
            // Uchiwake is part of the primary key and is set here to its own value; the where
            // clause uses TorokuSeq and Uchiwake, so only the model's own usage row changes.
            return "update TblTodokedeJissekiYoto set " +
                   "Uchiwake = @Uchiwake," +
                   "YotoCd = @YotoCd," +
                   "YotoShosaiCd = @YotoShosaiCd," +
                   "GutaitekiYoto = @GutaitekiYoto," +
                   "TodofukenKuniChiikiCd = @TodofukenKuniChiikiCd," +
                   "YotoShukkaSuryoIn = @YotoShukkaSuryoIn," +
                   "YotoShukkaSuryoOut = @YotoShukkaSuryoOut," +
                   "UpdDate = @UpdDate " +
                   "where TorokuSeq = @TorokuSeq and Uchiwake = @Uchiwake;";
        }

        /// <summary>
        ///パラメータセット（引き数にstring（CSV）無し）
        /// </summary>
        /// <param name="queTodokedeJissekiYotoModel">TblTodokedeJissekiYotoモデル</param>
        /// <returns>OleDbPerameterの配列</returns>
        public OleDbParameter[] SetUpdateSeqParam(QueTodokedeJissekiYotoModel queTodokedeJissekiYotoModel)
        {
            // Ten slots: eight set values in SQL order, then TorokuSeq and Uchiwake for the where clause.
            OleDbParameter[] p = new OleDbParameter[10];
            // Slots 0 to 7 hold the set values and slots 8 and 9 hold the where keys, in the order
            // of MakeUpdateSeqSql.
            int i = 0;

            // Uchiwake
            p[i] = new OleDbParameter();
            // The first set value is Uchiwake, written back with the model's own value. The same
            // value is bound again in slot 9 for the where clause.
            p[i].OleDbType = OleDbType.BigInt;
            p[i].Value = queTodokedeJissekiYotoModel.Uchiwake;
            i++;

            // YotoCd
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.VarChar;
            p[i].Value = queTodokedeJissekiYotoModel.YotoCd;
            i++;

            // YotoShosaiCd
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.VarChar;
            p[i].Value = queTodokedeJissekiYotoModel.YotoShosaiCd;
            i++;

            // GutaitekiYoto
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.VarChar;
            p[i].Value = queTodokedeJissekiYotoModel.GutaitekiYoto;
            i++;

            // TodofukenKuniChiikiCd
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.VarChar;
            p[i].Value = queTodokedeJissekiYotoModel.TodofukenKuniChiikiCd;
            i++;

            // YotoShukkaSuryoIn
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.Double;
            p[i].Value = queTodokedeJissekiYotoModel.YotoShukkaSuryoIn;
            i++;

            // YotoShukkaSuryoOut
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.Double;
            p[i].Value = queTodokedeJissekiYotoModel.YotoShukkaSuryoOut;
            i++;

            // UpdDate
            p[i] = new OleDbParameter();
            // The update always stamps today's date. Unlike the insert, nothing here keeps the
            // model's date.
            p[i].OleDbType = OleDbType.DBDate;
            // 現在日時を付与
            p[i].Value = System.DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd"));
            i++;

            // TorokuSeq
            p[i] = new OleDbParameter();
            // The where keys have to come last to match the placeholders after the set list.
            p[i].OleDbType = OleDbType.BigInt;
            // TorokuSeq appears only in the where clause, so this statement never changes it.
            p[i].Value = queTodokedeJissekiYotoModel.TorokuSeq;
            i++;

            // Uchiwake
            p[i] = new OleDbParameter();
            p[i].OleDbType = OleDbType.BigInt;
            p[i].Value = queTodokedeJissekiYotoModel.Uchiwake;

            // The ten parameters cover the ten placeholders: eight set values, then the two keys.
            return p;

        }

        /// <summary>
        /// Updateの実行
        /// </summary>
        /// <param name="queTodokedeJissekiYotoModel">TblTodokedeJissekiYotoモデル</param>
        /// <returns>作用行数</returns>    
        public new int Update( QueTodokedeJissekiYotoModel queTodokedeJissekiYotoModel)
        {
            // The number of rows affected counts the row with this registration number and Uchiwake.
            return base.Update(MakeUpdateSeqSql(), SetUpdateSeqParam(queTodokedeJissekiYotoModel));
        }

        /// <summary>
        /// TblTodokedeJissekiYotoテーブルへのDelete文文字列生成
        /// </summary>
        /// <returns>delete文文字列</returns>
        public string MakeDeleteSql()
        {
            // The filter is on TorokuSeq only, so every usage row under that number is removed
            // whatever its Uchiwake. For example, rows with Uchiwake 1, 2 and 3 under one number
            // all go in one call.
            return "Delete from TblTodokedeJissekiYoto where TorokuSeq=@TorokuSeq;";
        }

        /// <summary>
        /// Deleteのパラメータセット
        /// </summary>
        /// <param name="torokuSeq">登録連番</param>
        /// <returns>OleDbPerameterの配列</returns>
        public OleDbParameter[] SetDeleteParam(long? torokuSeq)
        {
            // One BigInt parameter is built for the single placeholder.
            OleDbParameter[] p = { new OleDbParameter("@TorokuSeq", OleDbType.BigInt) };

            // A null torokuSeq boxes to a null reference rather than DBNull.Value.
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
            // The delete runs through base.Update rather than base.Delete. The result is the row
            // count that base.Update returns.
            return base.Update(MakeDeleteSql(), SetDeleteParam(torokuSeq));
        }

        /// <summary>
        /// TblTodokedeJissekiYotoテーブルへのDeleteAll文文字列生成
        /// </summary>
        /// <returns>deleteAll文文字列</returns>
        public string MakeDeleteAllSql()
        {
            // With no where clause, every row in the table goes. "Delete *" is Access SQL syntax.
            return "Delete * from TblTodokedeJissekiYoto";
        }

        /// <summary>
        /// DeleteAllの実行
        /// ※通常運用では使用しないこと
        /// </summary>
        /// <returns>作用行数</returns>    
        public new int DeleteAll()
        {
            // Null stands for no parameters. Because of new, this hides the base DeleteAll rather
            // than overriding it, so which method runs depends on the static type of the
            // reference.
            return base.Delete(MakeDeleteAllSql(), null);
        }

        /// <summary>
        /// DropTableの実行
        /// ※通常運用では使用しないこと
        /// </summary>
        /// <returns>作用行数</returns>    
        public int DropTable()
        {
            // This removes the table together with its rows and index, passing no parameters. When
            // rebuilding, it has to run before CreateTable, because creating a table that already
            // exists fails.
            return base.Update(MakeDropTableSql(), null);
        }

        /// <summary>
        /// TblTodokedeJissekiYotoテーブルへのDropTable文文字列生成
        /// </summary>
        /// <returns>dropTable文文字列</returns>
        public string MakeDropTableSql()
        {
            // This is a DDL statement. After it runs, every other statement in this class fails
            // until CreateTable makes the table again.
            return "drop table TblTodokedeJissekiYoto";
        }

        /// <summary>
        /// CreateTableの実行
        /// ※通常運用では使用しないこと
        /// </summary>
        /// <returns>作用行数</returns>    
        public int CreateTable()
        {
            // The rebuild order is DropTable, CreateTable, then CreateIndex, since the index needs
            // the table to exist.
            return base.Update(MakeCreateTableSql(), null);
        }

        /// <summary>
        /// TblTodokedeJissekiYotoテーブルへのCreateTable文文字列生成
        /// </summary>
        /// <returns>CreateTable文文字列</returns>
        public string MakeCreateTableSql()
        {
            // TorokuSeq and Uchiwake are int and not null, and together they form the primary key,
            // so each pair can occur once. UpdDate is also not null. "with compression" is the
            // Access DDL option for Unicode compression on the text columns.
            return "create table TblTodokedeJissekiYoto (TorokuSeq int not null,Uchiwake int not null,YotoCd nvarchar(2) with compression,YotoShosaiCd nvarchar(1) with compression,GutaitekiYoto nvarchar(15) with compression,TodofukenKuniChiikiCd nvarchar(3) with compression,YotoShukkaSuryoIn float,YotoShukkaSuryoOut float,UpdDate datetime not null,primary key(TorokuSeq, Uchiwake));";
        }

        /// <summary>
        /// CreateIndex実行
        /// ※通常運用では使用しないこと
        /// </summary>
        /// <returns>作用行数</returns>    
        public int CreateIndex()
        {
            // This needs the table from CreateTable and passes no parameters. Running it a second
            // time tries to create an index name that already exists.
            return base.Update(MakeCreateIndexSql(), null);
        }

        /// <summary>
        /// TblTodokedeJissekiYotoテーブルへのCreateIndex文文字列生成
        /// </summary>
        /// <returns>CreateIndex文文字列</returns>
        public string MakeCreateIndexSql()
        {
            // The index covers TorokuSeq alone, which every update and delete here filters on.
            return "create index sampleidx on TblTodokedeJissekiYoto (TorokuSeq);";
        }

#endregion
    }
}
