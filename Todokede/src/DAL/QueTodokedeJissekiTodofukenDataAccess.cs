/*
 * Reads the prefecture breakdown rows of a report record from QueTodokedeJissekiTodofuken.
 * SelectAllByTorokuSeqList builds the parameter array and takes the SQL text from
 * SelectAllByTorokuSeq. Both branch on the same null test, so a placeholder exists exactly when a
 * parameter is bound.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;
using Todokede.Models;

namespace Todokede.DAL
{
    /// <summary>
    /// QueTodokedeJissekiTodofukenのSQL文作成＆データアクセス
    /// </summary>
    public class QueTodokedeJissekiTodofukenDataAccess : Common.DataAccessBase
    {
        #region コンストラクタ
        /// <summary>
        /// DAを生成した時と同時に、DBへの接続を行います。
        /// </summary>
        /// <param name="conn"></param>
        public QueTodokedeJissekiTodofukenDataAccess(OleDbConnection conn) : base(conn)
        {

        }

        /// <summary>
        /// 検索条件にトランザクションを挿入するときに使用します。
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        public QueTodokedeJissekiTodofukenDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans)
        {

        }
        #endregion

        #region SELECT(登録SEQで検索)
        /// <summary>
        /// 登録Seqで検索するSQL
        /// </summary>
        /// <param name="torokuSeq"></param>
        /// <returns></returns>
        public string SelectAllByTorokuSeq(long? torokuSeq)
        {
            //検索条件から、SQLの条件文を生成します。
            StringBuilder sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("from QueTodokedeJissekiTodofuken ");
            // 登録Sequenceのチェック
            if (torokuSeq != null)
            {
                // The filter and the ordering are added together, so with a sequence the rows come
                // back sorted by Uchiwake.
                sb.Append("where TorokuSeq = @TorokuSeq");
                sb.Append(" order by Uchiwake");
            }

            // With a null torokuSeq the text stops after the table name, so the query has no
            // filter and no ordering and reads every row of the table.
            return sb.ToString();
        }

        /// <summary>
        /// 登録SEQから都道府県のリストを検索して返す
        /// </summary>
        /// <param name="torokuSeq"></param>
        /// <returns></returns>
        public IList<QueTodokedeJissekiTodofukenModel> SelectAllByTorokuSeqList(long? torokuSeq)
        {
            // Stays null for a null torokuSeq, matching the SQL without a placeholder; otherwise
            // the value is bound as BigInt.
            OleDbParameter[] param = null;
            if (torokuSeq != null)
            {
                param = new OleDbParameter[] { CreateParam("@TorokuSeq", torokuSeq, OleDbType.BigInt) };
            }
            return Select<QueTodokedeJissekiTodofukenModel>(SelectAllByTorokuSeq(torokuSeq), param);
        }
        #endregion
    }
}
