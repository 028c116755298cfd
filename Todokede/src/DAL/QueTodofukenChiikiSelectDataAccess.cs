/*
 * Reads every row of QueTodofukenChiikiSelect as a list of QueTodofukenChiikiSelectModel through
 * the generic Select of DataAccessBase, with no filter and no parameters. The constructors forward
 * the connection, and an optional transaction, to the base class.
 */
#region 使用するライブラリ
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

#endregion 使用するライブラリ

namespace Todokede.DAL
{
    /// <summary>
    /// 都道府県と地域区分のsql文作成＆データアクセスクラス
    /// </summary>
    class QueTodofukenChiikiSelectDataAccess : Common.DataAccessBase
    {
        #region コンストラクタ
        /// <summary>
        /// DAを生成した時と同時に、DBへの接続を行います。
        /// 通常のSELECT文、ビューSELECT文の検索条件を入力しない時に使用します。
        /// </summary>
        /// <param name="conn"></param>
        public QueTodofukenChiikiSelectDataAccess(OleDbConnection conn) : base(conn)
        {

        }

        /// <summary>
        /// DAを生成した時と同時に、DBへの接続を行います。
        /// 検索条件にトランザクションを挿入するときに使用します。
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        public QueTodofukenChiikiSelectDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans)
        {

        }

        #endregion

        #region SELECT
        /// <summary>
        /// QueTodofukenChiikiSelect結合クラス検索  
        /// </summary>        
        public string MakeSelectTodofukenChiikiListSql()
        {
            var sb = new StringBuilder();
            sb.Append("select * ");
            // There is no where or order by clause, so all rows come back in whatever order the
            // database gives.
            sb.Append("from QueTodofukenChiikiSelect; ");                   

            return sb.ToString();
        }

        /// <summary>
        /// 他からの呼び出し用関数
        /// QueTodofukenChiikiSelectを検索するメソッド
        /// </summary>
        public IList<Models.QueTodofukenChiikiSelectModel> SelectList()
        {
            // Null is passed for the parameter array because the SQL has no placeholders. The
            // model type is qualified with Models because this file has no using directive for
            // that namespace.
            return Select<Models.QueTodofukenChiikiSelectModel>(MakeSelectTodofukenChiikiListSql(), null);
        }
        #endregion
    }
}
