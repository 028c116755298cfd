/*
 * Reads business-operator rows from the QueJigyosha query through three entry points.
 * SelectCurrent returns the first row as a model. SelectCurrentCd returns only that row's
 * JigyoshaCd. SelectQueJigyoshaByJigyoshaCd filters the rows by a given code. Each entry point
 * builds its SQL text, passes it to the inherited Select with no parameters, maps the rows to
 * QueJigyoshaModel and keeps only the first row. Each returns null when nothing matches. The class
 * has no access modifier, so it is internal to its assembly.
 */
using System.Collections;
using Todokede.Models;
using Common;
using System.Data.OleDb;

namespace Todokede.DAL
{
    /// <summary>
    /// QueJigyoshaクエリデータアクセスクラス
    /// </summary>
    class QueJigyoshaMasterDataAccess : DataAccessBase
    {
        /// <summary>
        /// クエリデータアクセスのコンストラクタ
        /// </summary>
        /// <param name="conn">接続情報</param>
        public QueJigyoshaMasterDataAccess(OleDbConnection conn) : base(conn)
        {
        }

        /// <summary>
        /// クエリデータアクセスのコンストラクタ
        /// </summary>
        /// <param name="conn">接続情報</param>
        /// <param name="trans">トランザクション情報</param>
        public QueJigyoshaMasterDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans)
        {
        }

        /// <summary>
        /// 「事業者マスタクエリ」のSQLを作成する
        /// </summary>
        /// <returns>「事業者マスタクエリ」の検索SQL</returns>
        public string MakeSelectSql()
        {
            string strSql = "";
            // The statement has no where or order by clause, so the database decides which row
            // comes first, and SelectCurrent reads only that one.
            strSql = strSql + "select * from QueJigyosha;";
            return strSql;
        }

        /// <summary>
        /// 事業者情報を取得する
        /// </summary>
        /// <returns>事業者情報</returns>
        public QueJigyoshaModel SelectCurrent()
        {
            QueJigyoshaModel resultModel = null;
            ArrayList mdlList = Select(MakeSelectSql(), null, typeof(QueJigyoshaModel));

            // When the query returns no rows, resultModel stays null and null is returned, so
            // callers must check for it.
            if (mdlList.Count != 0)
            {
                resultModel = (QueJigyoshaModel)mdlList[0];
            }

            return resultModel;
        }

        /// <summary>
        /// 事業者情報を取得するクエリSQL
        /// </summary>
        /// <returns>QueJigyoshaの検索SQL</returns>
        public string MakeSelectSqlCd()
        {
            string strSql = "";
            // This is the same statement as MakeSelectSql, but the two builders are separate, so
            // editing one does not change the other.
            strSql = strSql + "select * from QueJigyosha;";
            return strSql;
        }

        /// <summary>
        /// 事業者コードを取得する
        /// </summary>
        /// <returns>事業者コード</returns>
        public string SelectCurrentCd()
        {
            string resultModel = null;
            ArrayList mdlList = Select(MakeSelectSqlCd(), null, typeof(QueJigyoshaModel));

            if (mdlList.Count != 0)
            {
                // Only the code of the first row is kept, and the rest of the mapped model is
                // discarded.
                resultModel = ((QueJigyoshaModel)mdlList[0]).JigyoshaCd;
            }

            return resultModel;
        }

        /// <summary>
        /// 事業者コードによって、事業者情報を取得するクエリSQL
        /// </summary>
        /// <returns>QueJigyoshaの検索SQL</returns>
        public string MakeSelectQueJigyoshaByJigyoshaCdSql(string jigyoshaCd)
        {
            // Single quotes are doubled so the value stays inside the quoted literal, e.g. O'K
            // becomes O''K. A null code leaves escapedCd null, and C# concatenation turns null
            // into an empty string, so the filter becomes JigyoshaCd = '' rather than a null test.
            string escapedCd = jigyoshaCd == null ? null : jigyoshaCd.Replace("'", "''");
            string strSql = "";
            // The code is written into the SQL text itself, not bound as an OleDbParameter, so the
            // escaping above is the only handling it receives.
            strSql = strSql + "select * from QueJigyosha where JigyoshaCd = '" + escapedCd + "'";
            return strSql;
        }

        /// <summary>
        /// 事業者コードによって、事業者情報を取得する
        /// </summary>
        /// <returns>事業者情報</returns>
        public QueJigyoshaModel SelectQueJigyoshaByJigyoshaCd(string jigyoshaCd)
        {
            QueJigyoshaModel resultModel = null;
            ArrayList mdlList = Select(MakeSelectQueJigyoshaByJigyoshaCdSql(jigyoshaCd), null, typeof(QueJigyoshaModel));

            if (mdlList.Count != 0)
            {
                // If several rows share the code, only the first is returned.
                resultModel = (QueJigyoshaModel)mdlList[0];
            }

            return resultModel;
        }
    }
}
