/*
 * Looks up the QueTodokedeJissekiTorokuNoMax rows of one report year through one fixed query with
 * a single VarChar year parameter. The base Select is given the model type, so each row arrives as
 * a QueTodokedeJissekiTorokuNoMaxModel inside an untyped ArrayList.
 */
using System.Collections;
using System.Data.OleDb;
using System.Text;
using Todokede.Models;

namespace Todokede.DAL
{
    /// <summary>
    /// QueTodokedeJissekiTorokuNoMaxのSQL文作成＆データアクセス
    /// </summary>
    public class QueTodokedeJissekiTorokuNoMaxDataAccess : Common.DataAccessBase
    {
        #region コンストラクタ
        /// <summary>
        /// DAを生成した時と同時に、DBへの接続を行います。
        /// </summary>
        /// <param name="conn"></param>
        public QueTodokedeJissekiTorokuNoMaxDataAccess(OleDbConnection conn) : base(conn)
        {

        }

        /// <summary>
        /// 検索条件にトランザクションを挿入するときに使用します。
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        public QueTodokedeJissekiTorokuNoMaxDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans)
        {

        }
        #endregion

        #region SELECT(届出年度で検索)
        /// <summary>
        /// 届出年度で検索するSQL
        /// </summary>
        /// <returns></returns>
        public string MakeSelectByTodokedeNendoSql()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("from QueTodokedeJissekiTorokuNoMax ");
            // The year is the sole filter, so all rows stored for that year come back.
            sb.Append("where TodokedeNendo = @TodokedeNendo;");

            return sb.ToString();
        }

        /// <summary>
        /// 届出年度の登録番号最大値を検索する（該当なしは空のリスト）
        /// </summary>
        /// <param name="todokedeNendo">届出年度</param>
        /// <returns>QueTodokedeJissekiTorokuNoMaxModelのリスト</returns>
        public ArrayList SelectByTodokedeNendo(string todokedeNendo)
        {
            OleDbParameter[] param = new OleDbParameter[] { CreateParam("@TodokedeNendo", todokedeNendo, OleDbType.VarChar) };
            // An unmatched year yields an empty ArrayList, never null here. Callers test Count and
            // cast each item to QueTodokedeJissekiTorokuNoMaxModel.
            return Select(MakeSelectByTodokedeNendoSql(), param, typeof(QueTodokedeJissekiTorokuNoMaxModel));
        }
        #endregion
    }
}
