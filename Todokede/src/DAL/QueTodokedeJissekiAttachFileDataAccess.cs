/*
 * Reads attachment data for notification records in two forms. The list methods select rows from
 * the QueTodokedeJissekiAttachFile query and map them to QueTodokedeJissekiAttachFileModel, either
 * all rows or only those for one TorokuSeq. SelectAttachFile instead reads the raw AttachFile
 * column straight from the TblTodokedeJissekiAttachFile table for one TorokuSeq and Uchiwake pair.
 * Every method builds its SQL text first and hands it to the inherited generic Select. Numeric
 * keys are written into the statement rather than bound as parameters.
 */
using System.Collections;
using System.Collections.Generic;
using Todokede.Models;
using Common;
using System.Data.OleDb;

namespace Todokede.DAL
{
    /// <summary>
    /// QueTodokedeJissekiAttachFileテーブルクエリデータアクセスクラス
    /// </summary>
    class QueTodokedeJissekiAttachFileDataAccess : DataAccessBase
    {
        /// <summary>
        /// テーブルデータアクセスのコンストラクタ
        /// </summary>
        /// <param name="conn">接続情報</param>
        public QueTodokedeJissekiAttachFileDataAccess(OleDbConnection conn) : base(conn)
        {
        }

        /// <summary>
        /// テーブルデータアクセスのコンストラクタ
        /// </summary>
        /// <param name="conn">接続情報</param>
        /// <param name="trans">トランザクション情報</param>
        public QueTodokedeJissekiAttachFileDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans)
        {
        }
        /// <summary>
        /// 「届出実績添付ファイルクエリ」の全件検索SQLを作成する
        /// </summary>
        /// <param name="torokuSeq">DBの[TorokuSeq]</param>
        /// <returns>「届出実績添付ファイルクエリ」モデルのリスト全件検索SQL</returns>
        public string MakeSelectAllByTorokuSeqSql(long? torokuSeq)
        {
            string strSql = "";
            strSql = strSql + "select * from QueTodokedeJissekiAttachFile";
            // A null torokuSeq drops the filter, so every row comes back, just as with SelectAll.
            if (torokuSeq != null)
            {
                // The long is appended as its decimal text, e.g. 42 gives where TorokuSeq = 42. No
                // quoting is needed because the value is numeric.
                strSql = strSql + " where TorokuSeq = " + torokuSeq;
            }
            return strSql;
        }

        /// <summary>
        /// 「届出実績添付ファイルクエリ」情報を検索してリストを作成する
        /// </summary>
        /// <param name="torokuSeq">DBの[TorokuSeq]</param>
        /// <returns>「届出実績添付ファイルクエリ」モデルのリスト</returns>
        public IList<QueTodokedeJissekiAttachFileModel> SelectAllByTorokuSeqList(long? torokuSeq)
        {
            return Select<QueTodokedeJissekiAttachFileModel>(MakeSelectAllByTorokuSeqSql(torokuSeq), null);
        }

        /// <summary>
        /// 「届出実績添付ファイルクエリ」の全件検索SQLを作成する
        /// </summary>
        /// <returns>「届出実績添付ファイルクエリ」モデルのリスト全件検索SQL</returns>
        public string MakeSelectAllSql()
        {
            string strSql = "";
            strSql = strSql + "select * from QueTodokedeJissekiAttachFile;";
            return strSql;
        }

        /// <summary>
        /// 「届出実績添付ファイルクエリ」情報を検索してリストを作成する
        /// </summary>
        /// <returns>「届出実績添付ファイルクエリ」モデルのリスト</returns>
        public IList<QueTodokedeJissekiAttachFileModel> SelectAll()
        {
            return Select<QueTodokedeJissekiAttachFileModel>(MakeSelectAllSql(), null);
        }

        /// <summary>
        /// 添付ファイルの検索SQLを作成する
        /// </summary>
        /// <returns>添付ファイルの検索SQL</returns>
        public string MakeSelectAttachFileSql(long? torokuSeq, long? uchiwake)
        {
            string strSql = "";
            // Unlike the other builders in this class, this statement reads the table rather than
            // the query, and only its AttachFile column.
            strSql = strSql + "select AttachFile from TblTodokedeJissekiAttachFile";

            // Both keys are needed to add the filter. If either one is null, no where clause is
            // added, and the AttachFile of every row in the table is returned.
            if (torokuSeq != null && uchiwake != null)
            {
                strSql = strSql + " where TorokuSeq = " + torokuSeq;
                strSql = strSql + " and Uchiwake = " + uchiwake;
            }
            

            return strSql;
        }

        /// <summary>
        /// 添付ファイルを検索する
        /// </summary>
        /// <returns>添付ファイルのリスト</returns>
        public IList<byte[]> SelectAttachFile(long? torokuSeq, long? uchiwake)
        {
            // Each result row's AttachFile maps to one byte array. An empty parameter array is
            // passed because the keys are already in the SQL text.
            return Select < byte[] >(MakeSelectAttachFileSql(torokuSeq, uchiwake), new OleDbParameter[0]);
        }
    }
}
