/*
 * Reads QueTodokedeJissekiKuniChiiki rows in two ways: the rows of one TorokuSeq, ordered by
 * KuniChiikiCd, as a typed list, or all rows as an ArrayList of QueTodokedeJissekiKuniChiikiModel.
 * Each public method builds its SQL string and passes it with no parameter array to an inherited
 * Select overload.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;
using Todokede.Models;

namespace Todokede.DAL
{
    /// <summary>
    /// QueTodokedeJissekiKuniChiikiのSQL文作成＆データアクセス
    /// </summary>
    public class QueTodokedeJissekiKuniChiikiDataAccess : Common.DataAccessBase
    {
        #region コンストラクタ
        /// <summary>
        /// DAを生成した時と同時に、DBへの接続を行います。
        /// </summary>
        /// <param name="conn"></param>
        public QueTodokedeJissekiKuniChiikiDataAccess(OleDbConnection conn) : base(conn)
        {

        }

        /// <summary>
        /// 検索条件にトランザクションを挿入するときに使用します。
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        public QueTodokedeJissekiKuniChiikiDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans)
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
            sb.Append("from QueTodokedeJissekiKuniChiiki ");
            // 登録Sequenceのチェック
            if (torokuSeq != null)
            {
                // For torokuSeq 7 this yields "select * from QueTodokedeJissekiKuniChiiki where
                // TorokuSeq = 7 order by KuniChiikiCd"; the number is part of the text, so no
                // parameters are needed.
                sb.Append("where TorokuSeq = " + torokuSeq);
                sb.Append(" order by KuniChiikiCd");
            }

            // A null torokuSeq adds neither the where nor the order by clause, so every row is
            // selected in database order.
            return sb.ToString();
        }

        /// <summary>
        /// 登録SEQから国・地域のリストを検索して返す
        /// </summary>
        /// <param name="torokuSeq"></param>
        /// <returns></returns>
        public IList<QueTodokedeJissekiKuniChiikiModel> SelectAllByTorokuSeqList(long? torokuSeq)
        {
            // A null argument returns the whole table through this same path, as a typed list.
            return Select<QueTodokedeJissekiKuniChiikiModel>(SelectAllByTorokuSeq(torokuSeq), null);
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
            sb.Append("from QueTodokedeJissekiKuniChiiki;");            

            return sb.ToString();
        }

        /// <summary>
        /// 全件検索        
        /// </summary>              
        public ArrayList SelectAll()
        {
            // Unlike SelectAllByTorokuSeqList, this returns an untyped ArrayList, so callers cast
            // each element to QueTodokedeJissekiKuniChiikiModel.
            return Select(MakeSelectAllSql(), null, typeof(QueTodokedeJissekiKuniChiikiModel));
        }
        #endregion

    }
}
