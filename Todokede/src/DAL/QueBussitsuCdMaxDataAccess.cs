/*
 * Reads the largest substance code from the QueBussitsuCdMax query. The SQL builder returns a
 * fixed select statement. The getter runs that statement through the inherited Select, maps the
 * rows to QueBussitsuCdMaxModel and reads only the first one. When the query returns no rows, the
 * result falls back to the string "0".
 */
using System.Collections;
using Todokede.Models;
using Common;
using System.Data.OleDb;

namespace Todokede.DAL
{
    /// <summary>
    /// QueBussitsuCdMaxクエリデータアクセスクラス
    /// </summary>
    public class QueBussitsuCdMaxDataAccess : DataAccessBase
    {
        /// <summary>
        /// クエリデータアクセスのコンストラクタ
        /// </summary>
        /// <param name="conn">接続情報</param>
        public QueBussitsuCdMaxDataAccess(OleDbConnection conn) : base(conn)
        {
        }
        /// <summary>
        /// クエリデータアクセスのコンストラクタ
        /// </summary>
        /// <param name="conn">接続情報</param>
        /// <param name="trans">トランザクション情報</param>
        public QueBussitsuCdMaxDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans)
        {
        }
        /// <summary>
        /// 「QueBussitsuCdMaxクエリ」のSQLを作成する
        /// </summary>
        /// <returns>「QueBussitsuCdMaxクエリ」の検索SQL</returns>
        public string MakeGetKobetsuJishoBussitsuCdMaxSql()
        {
            string strSql = "";
            strSql = strSql + "select * from QueBussitsuCdMax ;";
            return strSql;
        }
        /// <summary>
        /// 「QueBussitsuCdMax」情報を取得する
        /// </summary>
        /// <returns>物質コードの最大値</returns>
        public string GetKobetsuJishoBussitsuCdMax()
        {
            QueBussitsuCdMaxModel resultModel = null;
            // This default is returned when the query yields no rows. It is a string, so a caller
            // that needs a number must parse it.
            string strBussitsuCdMax = "0";
            ArrayList mdlList = Select(MakeGetKobetsuJishoBussitsuCdMaxSql(), null, typeof(QueBussitsuCdMaxModel));
            // Any rows after the first are ignored.
            if (mdlList.Count != 0)
            {
                resultModel = (QueBussitsuCdMaxModel)mdlList[0];
            }
            if(resultModel != null)
            {
                // The mapped field replaces the "0" default as it is, with no check on its
                // content.
                strBussitsuCdMax = resultModel.BussitsuCd_Max;
            }
            return strBussitsuCdMax;
        }
    }
}
