/*
 * Writes rows of the TblTodokedeJissekiAttachFile table. It can insert an attachment, rewrite a
 * row's key columns, delete by TorokuSeq (optionally narrowed by Uchiwake) or delete every row.
 * Each operation pairs a SQL builder that uses @-named placeholders with a parameter builder, then
 * passes both to the inherited Insert, Update or Delete, which return an affected count. OLE DB
 * binds parameters by position rather than by name. Because of this, each parameter array must
 * list its values in the same order as the placeholders appear in the matching SQL.
 */
using System;
using Common;
using System.Data.OleDb;
using Todokede.Models;

namespace Todokede.DAL
{
    /// <summary>
    /// TblTodokedeJissekiAttachFileテーブルデータアクセスクラス
    /// </summary>
    class TblTodokedeJissekiAttachFileDataAccess : DataAccessBase
    {
        /// <summary>
        /// 登録処理_テーブルデータアクセスのコンストラクタ
        /// </summary>
        /// <param name="conn">接続情報</param>
        public TblTodokedeJissekiAttachFileDataAccess(OleDbConnection conn) : base(conn)
        {
        }

        /// <summary>
        /// テーブルデータアクセスのコンストラクタ
        /// </summary>
        /// <param name="conn">接続情報</param>
        /// <param name="trans">トランザクション情報</param>
        public TblTodokedeJissekiAttachFileDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans)
        {
        }
        /// <summary>
        /// 「TblTodokedeJissekiAttachFile」テーブルの件数INSERT用SQLを作成する
        /// </summary>
        /// <returns>INSERT用SQL</returns>
        public string MakeInsertSql()
        {
            string strSql = "insert into TblTodokedeJissekiAttachFile";
            strSql = strSql + " (TorokuSeq, Uchiwake, AttachFileName, AttachFile, UpdDate)";
            // The placeholder order here matches the column list above and the order of the
            // entries in SetInsertParam.
            strSql = strSql + " Values(@TorokuSeq, @Uchiwake, @AttachFileName, @AttachFile, @UpdDate);";
            return strSql;
        }

        /// <summary>
        /// 「TblTodokedeJissekiAttachFile」テーブルの件数INSERT用パラメータを作成する
        /// </summary>
        /// <param name="model">入力情報の届出券モデル</param>
        /// <returns>INSERT用パラメータ</returns>
        public OleDbParameter[] SetInsertParam(QueTodokedeJissekiAttachFileModel model)
        {
            // There are five slots, one per placeholder in MakeInsertSql, filled in the same
            // order. Adding a column means changing both methods and keeping them aligned.
            OleDbParameter[] parameters = new OleDbParameter[5];
            int i = 0;
            parameters[i++] = CreateParam("@TorokuSeq", model.TorokuSeq, OleDbType.BigInt);
            parameters[i++] = CreateParam("@Uchiwake", model.Uchiwake, OleDbType.BigInt);
            parameters[i++] = CreateParam("@AttachFileName", model.AttachFileName, OleDbType.VarChar);
            // The whole file content goes in as a binary value, next to its name in
            // AttachFileName.
            parameters[i++] = CreateParam("@AttachFile", model.AttachFile, OleDbType.Binary);
            // Formatting today's date as yyyy/MM/dd and parsing it back removes the time part, so
            // UpdDate stores midnight of the current day. The parse relies on DateTime.Parse
            // reading that format under the current culture.
            parameters[i++] = CreateParam("@UpdDate", DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd")), OleDbType.DBDate);
            return parameters;
        }

        /// <summary>
        /// 「TblTodokedeJissekiAttachFile」テーブルの件数INSERT
        /// </summary>
        /// <param name="model">Insert条件のモデルクラス</param>
        /// <returns>成功した件数</returns>
        public int Insert(QueTodokedeJissekiAttachFileModel model)
        {
            // The SQL and its parameters are built fresh on every call, and the count reported by
            // the base Insert is returned.
            return Insert(MakeInsertSql(), SetInsertParam(model));
        }

        /// <summary>
        /// 「TblTodokedeJissekiAttachFile」テーブルの件数UPDATE用SQLを作成する
        /// </summary>
        /// <returns>UPDATE用SQL</returns>
        public string MakeUpdatePkSql()
        {
            // Only the two key columns and UpdDate are rewritten, so AttachFileName and AttachFile
            // keep their stored values.
            string strSql = "update TblTodokedeJissekiAttachFile";
            strSql = strSql + " set ";
            strSql = strSql + " TorokuSeq = @TorokuSeq,";
            strSql = strSql + " Uchiwake = @Uchiwake,";
            strSql = strSql + " UpdDate = @UpdDate";
            // The Org placeholders come after the set clause, so their values must come last in
            // SetUpdatePkParam.
            strSql = strSql + " where TorokuSeq = @OrgTorokuSeq and Uchiwake = @OrgUchiwake;";
            return strSql;
        }

        /// <summary>
        /// 「TblTodokedeJissekiAttachFile」テーブルの件数UPDATE用パラメータを作成する
        /// </summary>
        /// <param name="model">入力情報の届出券モデル</param>
        /// <param name="orgTorokuSeq">DBの[TorokuSeq]</param>
        /// <param name="orgUchiwake">DBの[Uchiwake]</param>
        /// <returns>UPDATE用パラメータ</returns>
        public OleDbParameter[] SetUpdatePkParam(QueTodokedeJissekiAttachFileModel model, long? orgTorokuSeq, long? orgUchiwake)
        {
            // Values go in placeholder order: the two new keys and UpdDate for the set clause,
            // then the two original keys for the where clause.
            OleDbParameter[] parameters = new OleDbParameter[5];
            int i = 0;
            parameters[i++] = CreateParam("@TorokuSeq", model.TorokuSeq, OleDbType.BigInt);
            parameters[i++] = CreateParam("@Uchiwake", model.Uchiwake, OleDbType.BigInt);
            // The date is truncated to midnight the same way as in SetInsertParam.
            parameters[i++] = CreateParam("@UpdDate", DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd")), OleDbType.DBDate);
            parameters[i++] = CreateParam("@OrgTorokuSeq", orgTorokuSeq, OleDbType.BigInt);
            parameters[i++] = CreateParam("@OrgUchiwake", orgUchiwake, OleDbType.BigInt);
            return parameters;
        }

        /// <summary>
        /// 「TblTodokedeJissekiAttachFile」テーブルの件数PK更新
        /// </summary>
        /// <param name="model">TorokuSeq条件のモデルクラス</param>
        /// <param name="orgTorokuSeq">DBの[TorokuSeq]</param>
        /// <param name="orgUchiwake">DBの[Uchiwake]</param>
        /// <returns>UPDATE件数</returns>
        public int UpdatePk(QueTodokedeJissekiAttachFileModel model, long? orgTorokuSeq, long? orgUchiwake)
        {
            // The model supplies the new key values, and orgTorokuSeq and orgUchiwake pick the row
            // to change. The count comes from the base Update.
            return Update(MakeUpdatePkSql(), SetUpdatePkParam(model, orgTorokuSeq, orgUchiwake));
        }

        /// <summary>
        /// 「TblTodokedeJissekiAttachFile」テーブルを削除するSQLを作成する
        /// </summary>
        /// <param name="uchiwake">削除条件情報の内訳区分</param>
        /// <returns>削除SQL</returns>
        public string MakeDeleteSql(long? uchiwake = null)
        {
            string strSql = "Delete from TblTodokedeJissekiAttachFile";
            strSql = strSql + " where TorokuSeq = @TorokuSeq";
            // Without uchiwake, every attachment under the TorokuSeq is deleted. With it, only the
            // one matching row is deleted.
            if(uchiwake != null)
            {
                strSql = strSql + " and Uchiwake = @Uchiwake";
            }            
            strSql = strSql + ";";
            return strSql;
        }

        /// <summary>
        /// 「TblTodokedeJissekiAttachFile」テーブルを削除するパラメータを作成する
        /// </summary>
        /// <param name="torokuSeq">届出実績登録連番</param>
        /// <returns>削除 パラメータ</returns>
        public OleDbParameter[] SetDeleteParam(long? torokuSeq, long? uchiwake = null)
        {
            // The array is sized to the placeholders that MakeDeleteSql emits for the same
            // uchiwake value: one without it, two with it. For example, Delete(7) binds only
            // @TorokuSeq = 7, while Delete(7, 2) also binds @Uchiwake = 2.
            OleDbParameter[] columns = new OleDbParameter[(uchiwake != null ? 2 : 1)];
            int i = 0;
            // @TorokuSeq is always first because it is the first placeholder in the where clause.
            columns[i++] = CreateParam("@TorokuSeq", torokuSeq, OleDbType.BigInt);
            if (uchiwake != null)
            {
                columns[i++] = CreateParam("@Uchiwake", uchiwake, OleDbType.BigInt);
            }
            return columns;
        }

        /// <summary>
        /// 「TblTodokedeJissekiAttachFile」テーブルを削除する
        /// </summary>
        /// <param name="torokuSeq">Delete条件の届出実績登録連番</param>
        /// <returns>成功した件数</returns>
        public int Delete(long? torokuSeq, long? uchiwake = null)
        {
            // The same uchiwake value drives both builders so the placeholder count and the array
            // length match. The statement runs through the base Update, and its affected count is
            // returned.
            return Update(MakeDeleteSql(uchiwake), SetDeleteParam(torokuSeq, uchiwake));
        }

        /// <summary>
        /// 「TblTodokedeJissekiAttachFile」テーブルを全件削除するSQLを作成する
        /// </summary>
        /// <returns>削除SQL</returns>
        public string MakeDeleteAllSql()
        {
            // Delete * from is Access SQL syntax. There is no where clause, so every row in the
            // table is removed.
            string strSql = "Delete * from TblTodokedeJissekiAttachFile";
            return strSql;
        }

        /// <summary>
        /// 「TblTodokedeJissekiAttachFile」テーブルを全件削除する
        /// </summary>
        /// <returns>成功した件数</returns>
        public int DeleteAll()
        {
            // Null is passed for the parameters because the statement has no placeholders, and the
            // base Delete's count is returned.
            return Delete(MakeDeleteAllSql(), null);
        }        
    }
}
