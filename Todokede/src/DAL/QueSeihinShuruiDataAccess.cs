/*
 * Reads product-type rows from the QueSeihinShurui query. SelectCurrent runs an unfiltered select
 * and returns the first mapped row, or null when there is none. SelectQueSeihinShuruiByJigyoshaCd
 * filters by BussitsuKanriNo, not by a business-operator code. It returns every matching row
 * ordered by SeihinShuruiID as a typed list through the inherited generic Select. Both paths build
 * the SQL text first and pass no parameters.
 */
using System.Collections;
using System.Collections.Generic;
using Todokede.Models;
using Common;
using System.Data.OleDb;

namespace Todokede.DAL
{
    /// <summary>
    /// QueSeihinShuruiテーブルクエリデータアクセスクラス
    /// </summary>
    class QueSeihinShuruiDataAccess : DataAccessBase
    {
        /// <summary>
        /// テーブルデータアクセスのコンストラクタ
        /// </summary>
        /// <param name="conn">接続情報</param>
        public QueSeihinShuruiDataAccess(OleDbConnection conn) : base(conn)
        {
        }

        /// <summary>
        /// テーブルデータアクセスのコンストラクタ
        /// </summary>
        /// <param name="conn">接続情報</param>
        /// <param name="trans">トランザクション情報</param>
        public QueSeihinShuruiDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans)
        {
        }

        /// <summary>
        /// 「製品種類クエリ」のSQLを作成する
        /// </summary>
        /// <returns>「製品種類クエリ」の検索SQL</returns>
        public string MakeSelectSql()
        {
            string strSql = "";
            strSql = strSql + "select * from QueSeihinShurui;";
            return strSql;
        }

        /// <summary>
        /// 「製品種類クエリ」情報を取得する
        /// </summary>
        /// <returns>「製品種類クエリ」モデル</returns>
        public QueSeihinShuruiModel SelectCurrent()
        {
            QueSeihinShuruiModel resultModel = null;
            // The non-generic Select returns an ArrayList, so the first element is cast to the
            // model below.
            ArrayList mdlList = Select(MakeSelectSql(), null, typeof(QueSeihinShuruiModel));

            if (mdlList.Count != 0)
            {
                resultModel = (QueSeihinShuruiModel)mdlList[0];
            }

            return resultModel;
        }
        /// <summary>
        /// 物質管理Noによって、製品種類を選択するSQL
        /// </summary>
        /// <returns>取得SQL</returns>
        public string MakeSelectQueSeihinShuruiByBussitsuKanriNoSql(string bussitsuKanriNo)
        {
            // Single quotes are doubled so the value stays inside the literal, e.g. A'1 becomes
            // A''1. A null number concatenates as an empty string, so the filter becomes
            // BussitsuKanriNo = ''.
            string escapedNo = bussitsuKanriNo == null ? null : bussitsuKanriNo.Replace("'", "''");
            string strSql = "";
            // The trailing space after the closing quote keeps the order by clause on the next
            // line separated from the literal.
            strSql = strSql + "select * from QueSeihinShurui where BussitsuKanriNo = '" + escapedNo + "' ";
            // The ordering makes the list order stable by SeihinShuruiID, where SelectCurrent's
            // unordered query does not.
            strSql = strSql + "order by SeihinShuruiID";
            return strSql;
        }

        /// <summary>
        /// 物質管理Noによって、製品種類情報を取得
        /// </summary>
        /// <returns>製品種類クエリEntityのリスト</returns>
        public IList<QueSeihinShuruiModel> SelectQueSeihinShuruiByJigyoshaCd(string bussitsuKanriNo)
        {
            // Every matching row is returned, not just the first. Null is passed for the
            // parameters because the value is already in the SQL text.
            return Select<QueSeihinShuruiModel>(MakeSelectQueSeihinShuruiByBussitsuKanriNoSql(bussitsuKanriNo), null);
        }
    }
}
