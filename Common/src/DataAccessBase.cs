/*
 * Wraps an OleDb connection and optional transaction to run parameterized queries and writes.
 * Result rows are mapped to strings, numbers or objects that implement IRowReadable. Two
 * process-wide caches keep the results of Select calls made without parameters, keyed by the SQL
 * text plus the target type's GUID. Update, and Insert and Delete through it, clear both caches.
 * CreateCommand lets a caller reuse one command, with its parameters cleared on each call, until
 * DisposeCommand; otherwise each call builds and disposes its own command.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;

namespace Common
{
    public class DataAccessBase
    {
        private System.Data.OleDb.OleDbConnection conn;
        private System.Data.OleDb.OleDbTransaction trans;
        private OleDbCommand cmd;
        /// <summary>
        /// True between CreateCommand and DisposeCommand; while it is set, GetCommand hands out the
        /// shared cmd and Select and Update leave it undisposed.
        /// </summary>
        private bool IsCreateOleDbCommand;

        /// <summary>
        /// Static, so cached lists are shared by every instance in the process; this cache serves
        /// the ArrayList Select.
        /// </summary>
        private static Dictionary<string, ArrayList> selectCache = new Dictionary<string, ArrayList>();
        /// <summary>
        /// Holds lists from the generic Select&lt;T&gt;, stored as object and cast back to
        /// IList&lt;T&gt; on a hit.
        /// </summary>
        private static Dictionary<string, object> selectCache2 = new Dictionary<string, object>();

        public System.Data.OleDb.OleDbConnection Conn
        {
            get { return conn; }
            set { conn = value; }
        }

        public System.Data.OleDb.OleDbTransaction Trans
        {
            get { return trans; }
            set { trans = value; }
        }

        /// <summary>
        /// 構造体
        /// </summary>
        public DataAccessBase()
        {

        }

        /// <summary>
        /// 構造体
        /// </summary>
        public DataAccessBase(System.Data.OleDb.OleDbConnection conn)
        {
            this.conn = conn;
            this.IsCreateOleDbCommand = false;    
        }

        /// <summary>
        /// 構造体
        /// </summary>
        public DataAccessBase(System.Data.OleDb.OleDbConnection conn, System.Data.OleDb.OleDbTransaction trans)
        {
            this.conn = conn;
            // Commands built later are attached to this transaction, so their work commits or
            // rolls back with it.
            this.trans = trans;
            this.IsCreateOleDbCommand = false;

        }

        /// <summary>
        /// OleDbCommandを作成する メソッド
        /// </summary>
        /// <param name="sql"></param>
        public void CreateCommand(string sql)
        {
            // Until DisposeCommand, GetCommand ignores its sql argument and reuses this command,
            // so every call in between runs this SQL text.
            this.IsCreateOleDbCommand = true;
            cmd = new OleDbCommand();
            cmd.Connection = conn;

            // The transaction is read now; changing Trans afterwards does not reach this command.
            if (trans != null)
                cmd.Transaction = trans;

            cmd.CommandText = sql;
        }

        /// <summary>
        /// OleDbCommandを破棄する メソッド
        /// </summary>
        public void DisposeCommand()
        {
            /*** OleDbCommandを破棄 ***/
            this.IsCreateOleDbCommand = false;            
            // The flag is already cleared, so later calls go back to building their own commands.
            cmd.Dispose();

        }
        
        /// <summary>
        /// OleDbCommandを返却する メソッド
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="paramArray"></param>
        /// <returns></returns>
        public System.Data.OleDb.OleDbCommand GetCommand(string sql, System.Data.OleDb.OleDbParameter[] paramArray)
        {
            OleDbCommand command = null;

            // The shared command keeps its SQL text; only the previous call's parameters are
            // removed so they don't pile up.
            if (IsCreateOleDbCommand == true)
            {
                command = cmd;
                command.Parameters.Clear();
            }
            else
            {
                if (trans != null)
                    command = new OleDbCommand(sql, conn, trans);
                else
                    command = new OleDbCommand(sql, conn);
            }

            // Parameters are added in array order, and OleDb binds them by position, so the order
            // must match the ? placeholders.
            if (paramArray != null)
            {
                for (int i = 0; i < paramArray.Length; i++)
                {
                    // 空文字列とnullをDBNullに変換する
                    if (paramArray[i].Value is string)
                    {
                        string value = (string)paramArray[i].Value;
                        // An empty string becomes DBNull, so "" and null both reach the database
                        // as NULL; the caller's parameter objects are changed in place.
                        if (value != null && value.Equals(""))
                        {
                            paramArray[i].Value = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        // A null value of any other type is converted to DBNull as well.
                        if (paramArray[i].Value == null)
                            paramArray[i].Value = System.DBNull.Value;
                    }

                    command.Parameters.Add(paramArray[i]);
                }
            }

            return command;
        }

        /// <summary>
        /// [OLEDB Database]検索する メソッド
        /// 返却型はArrayListです
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="paramArray"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public System.Collections.ArrayList Select(string sql, System.Data.OleDb.OleDbParameter[] paramArray, Type model)
        {
            // Example key: "select NAME from T" read as string becomes that text followed by the
            // GUID of System.String.
            string sqlKey = SqlAndModel(sql, model);
            bool hasCache = false;
            // Only queries without parameters are cached, because with parameters the same SQL can
            // return different rows.
            if (paramArray == null && selectCache.ContainsKey(sqlKey))
            {
                hasCache = true;
            }
            if (hasCache)
            {
                // The cached list object itself is returned, so any change a caller makes to it is
                // seen by later callers.
                return (ArrayList)selectCache[sqlKey];

            }
            else
            {
                ArrayList list = new ArrayList();

                OleDbCommand command = GetCommand(sql, paramArray);

                OleDbDataReader reader = command.ExecuteReader();

                while (reader.Read())
                {
                    // A string model reads only the first column of each row.
                    if (model == typeof(string))
                    {


                        string modelObj = (string)ReaderHelp.GetItem(reader, 0);

                        list.Add(modelObj);
                    }
                    else if (model == typeof(long))
                    {
                        // The first column must hold an int, which is widened to long, e.g. 42
                        // becomes 42L; a null item is added as null.
                        var val = ReaderHelp.GetItem(reader, 0);
                        if (val == null) 
                            list.Add(val);
                        else{
                            list.Add((long)(int)val);
                        }
                        

                    }
                    else
                    {
                        // Any other model needs a parameterless constructor and must implement
                        // IRowReadable, whose RowRead fills the object from the current row.
                        object modelObj = System.Activator.CreateInstance(model);
                        
                        ((Common.IRowReadable)modelObj).RowRead(reader);

                        list.Add(modelObj);
                    }
                }
                reader.Close();
                // A shared command stays alive for reuse; only a command built for this call is
                // disposed.
                if (this.IsCreateOleDbCommand == false)
                    command.Dispose();
                if (paramArray == null)
                {
                    // The list is cached only after every row has been read.
                    selectCache.Add(sqlKey, list);
                }
                return list;
            }
        }

        /// <summary>
        /// [OLEDB Database]検索する メソッド（パラメータなし）
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public IList<T> Select<T>(string sql)
        {
            return this.Select<T>(sql, null);
        }

        /// <summary>
        /// [OLEDB Database]検索する メソッド
        /// ジェネリック対応
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="paramArray"></param>
        /// <returns></returns>
        public IList<T> Select<T>(string sql, System.Data.OleDb.OleDbParameter[] paramArray)
        {
            Type model = typeof(T);
            string sqlKey = SqlAndModel(sql, model);

            if (paramArray == null && selectCache2.ContainsKey(sqlKey))
            {
                return (IList<T>)selectCache2[sqlKey];
            }
            else
            {
                IList<T> list = new List<T>();

                OleDbCommand command = GetCommand(sql, paramArray);
                // A using block over null is allowed, so the shared command survives the block
                // while a per-call command is disposed at its end.
                using (this.IsCreateOleDbCommand ? null : command)
                {
                    using (OleDbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // プリミティブ型場合
                            if (model == typeof(string) || model == typeof(byte[]) || model == typeof(Int64))
                            {
                                // For string, byte[] and Int64, the first column's item is cast
                                // straight to T.
                                T modelObj = (T)ReaderHelp.GetItem(reader, 0);
                                list.Add(modelObj);
                            }
                            else
                            {
                                T modelObj = (T)System.Activator.CreateInstance(model);
                                ((Common.IRowReadable)modelObj).RowRead(reader);

                                list.Add(modelObj);
                            }
                        }
                    }
                }

                // The list is cached after the reader and any per-call command are closed.
                if (paramArray == null)
                {
                    selectCache2.Add(sqlKey, list);
                }

                return list;
            }
        }

        /// <summary>
        /// [OLEDB Database]新規する メソッド
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="paramArray"></param>
        /// <returns></returns>
        public int Insert(string sql, System.Data.OleDb.OleDbParameter[] paramArray)
        {
            return this.Update(sql, paramArray);
        }

        /// <summary>
        /// [OLEDB Database]削除する メソッド（パラメータなし）
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public int Delete(string sql)
        {
            return this.Delete(sql, null);
        }

        /// <summary>
        /// [OLEDB Database]削除する メソッド
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="paramArray"></param>
        /// <returns></returns>
        public int Delete(string sql, System.Data.OleDb.OleDbParameter[] paramArray)
        {
            return this.Update(sql, paramArray);
        }

        /// <summary>
        /// [OLEDB Database]更新する メソッド
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="paramArray"></param>
        /// <returns></returns>
        public int Update(string sql, System.Data.OleDb.OleDbParameter[] paramArray)
        {
            // Any write clears both caches for every query, since their rows may now be out of
            // date.
            selectCache.Clear();
            selectCache2.Clear();

            OleDbCommand command = GetCommand(sql, paramArray);

            // Returns the number of affected rows as reported by the provider.
            int count = command.ExecuteNonQuery();

            if (this.IsCreateOleDbCommand == false)
                command.Dispose();

            return count;
        }

        public int Scalar(string sql, System.Data.OleDb.OleDbParameter[] paramArray)
        {
            OleDbCommand command = GetCommand(sql, paramArray);

            // The first column of the first row is cast to int, so the query must yield an integer
            // value.
            int count = (int)command.ExecuteScalar();

            command.Dispose();

            return count;
        }

        /// <summary>
        /// [OLEDB Database]採番する メソッド
        /// </summary>
        /// <param name="TblName"></param>
        /// <param name="ColumnName"></param>
        /// <returns></returns>
        public int GetSequence(string TblName, string ColumnName)
        {
            // For an empty table max is NULL and IIF turns it into 0, so ids 1, 2 and 5 give 5 and
            // no rows give 0; the table and column names are inserted as plain text.
            string sql = "select IIF(IsNULL(max("
                + ColumnName + ")), 0,max("
                + ColumnName + ")) from "
                + TblName + " ;";

            return Scalar(sql, null);
        }

        public int GetSequence()
        {
            return 0;
        }

        /// <summary>
        /// SQLの文字列をエスケーブする メソッド
        /// </summary>
        /// <param name="sqlItem">エスケーブする文字列</param>
        /// <returns>文字列をエスケーブ完了</returns>
        public static string EscapeSQL(string sqlItem)
        {
            // Backslashes are handled first so the ones added below for % and _ are not doubled
            // again; each backslash becomes four, so a\b becomes a\\\\b.
            sqlItem = sqlItem.Replace("\\", "\\\\\\\\");    // バックスラッシュを変換
            // O'Neil becomes O''Neil.
            sqlItem = sqlItem.Replace("'", "''");      // シングルクォーテーションを''に変換
            // 50% becomes 50\\% (two backslashes before the percent sign); the underscore below is
            // treated the same way.
            sqlItem = sqlItem.Replace("%", "\\\\%");    // パーセントを\\%に変換
            sqlItem = sqlItem.Replace("_", "\\\\_");    // アンダーバーを\\_に変換

            return sqlItem;
        }

        private string SqlAndModel(string sql, Type model)
        {
            // Appending the type's GUID keeps the same SQL read into different types in separate
            // cache entries.
            return sql + model.GUID.ToString();
        }

        protected OleDbParameter CreateParam(string name, object value, OleDbType dbType)
        {
            // Sets OleDbType explicitly, so the parameter's type is fixed whatever the value is,
            // even when it is null.
            return new OleDbParameter()
            {
                ParameterName = name,
                Value = value,
                OleDbType = dbType
            };
        }
    }
}
