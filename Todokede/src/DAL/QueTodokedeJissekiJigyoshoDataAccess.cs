/*
 * Reads QueTodokedeJissekiJigyosho rows as lists of QueTodokedeJissekiJigyoshoModel: either all
 * rows, or those of one TorokuSeq ordered by Uchiwake. The SQL builders return plain strings, and
 * the list methods pass them with no parameter array to the generic Select of DataAccessBase.
 */
#region 使用するライブラリ
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Todokede.Models;

#endregion 使用するライブラリ


namespace Todokede.DAL
{
    /// <summary>
    /// QueTodokedeJissekiJigyoshoのSQL文作成＆データアクセス
    /// </summary>
    public class QueTodokedeJissekiJigyoshoDataAccess : Common.DataAccessBase
    {
        #region コンストラクタ
        /// <summary>
        /// DAを生成した時と同時に、DBへの接続を行います。
        /// </summary>
        /// <param name="conn"></param>
        public QueTodokedeJissekiJigyoshoDataAccess(OleDbConnection conn) : base(conn)
        {

        }

        /// <summary>
        /// 検索条件にトランザクションを挿入するときに使用します。
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        public QueTodokedeJissekiJigyoshoDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans)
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
            sb.Append("from QueTodokedeJissekiJigyosho ");
            // 登録Sequenceのチェック
            if (torokuSeq != null)
            {
                // The value is written into the SQL text itself. For torokuSeq 12 the result is
                // "select * from QueTodokedeJissekiJigyosho where TorokuSeq = 12 order by
                // Uchiwake".
                sb.Append("where TorokuSeq = " + torokuSeq);
                sb.Append(" order by Uchiwake");
            }

            // With a null torokuSeq neither clause is added, so the string selects every row
            // unordered and, unlike MakeSelectAllSql, has no trailing semicolon.
            return sb.ToString();
        }

        /// <summary>
        /// 登録SEQから事業所のリストを検索して返す
        /// </summary>
        /// <param name="torokuSeq"></param>
        /// <returns></returns>
        public IList<QueTodokedeJissekiJigyoshoModel> SelectAllByTorokuSeqList(long? torokuSeq)
        {
            // A null torokuSeq therefore returns the whole table, the same rows as SelectAll; null
            // is passed for parameters because the value is already in the SQL text.
            return Select<QueTodokedeJissekiJigyoshoModel>(SelectAllByTorokuSeq(torokuSeq), null);

        }
        #endregion
        #region SELECT(全件検索)
        /// <summary>
        /// 全件検索するSQL
        /// </summary>       
        public string MakeSelectAllSql()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select * ");            
            sb.Append("from QueTodokedeJissekiJigyosho;");

            return sb.ToString();
        }

        /// <summary>
        /// 全件検索        
        /// </summary>              
        public IList<QueTodokedeJissekiJigyoshoModel> SelectAll()
        {
            return Select<QueTodokedeJissekiJigyoshoModel>(MakeSelectAllSql(), null);
        }
        #endregion
    }
}
