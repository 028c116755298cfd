/*
 * Reads the QueKuniChiikiCd table through DataAccessBase, either in full or by a single
 * KuniChiikiCd value. The SQL-building and parameter-building methods are public, and the select
 * methods combine them. Each passes the SQL, the parameters or null, and QueKuniChiikiCdModel as
 * the row type to base.Select. The full read turns the result into a typed list, while the lookup
 * by code keeps only the first row found.
 */
using Todokede.Models;
using Common;

using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Todokede.DAL
{
    class QueKuniChiikiCdDataAccess : DataAccessBase
    {
        #region コンストラクタ
        public QueKuniChiikiCdDataAccess(OleDbConnection conn)
            : base(conn)
        {
        }

        public QueKuniChiikiCdDataAccess(OleDbConnection conn, OleDbTransaction trans)
            : base(conn, trans)
        { 
        }

        #endregion

        #region 全件選択　MakeSql
        /// <summary>
        /// 全件取得を行うSQLを作成する
        /// </summary>
        public string MakeSelectSql()
        {
            return "select * from QueKuniChiikiCd;";
        }
        #endregion

        #region 全件選択
        /// <summary>
        /// QueKuniChiikiCdModelを全件取得します。
        /// </summary>
        public List<QueKuniChiikiCdModel> Select()
        { 
            // base.Select returns an untyped ArrayList, so DataGridParts.ConvertToList is used to
            // give callers the List<QueKuniChiikiCdModel> this method declares.
            return DataGridParts.ConvertToList<QueKuniChiikiCdModel>(base.Select(MakeSelectSql(), null, typeof(QueKuniChiikiCdModel)));
        }

        #endregion

        #region 国地域コード指定の選択　MakeSql
        /// <summary>
        /// QueKuniChiikiCdModelを国地域コード指定で取得するSQLを生成します。
        /// </summary>
        public string MakeSelectSqlByKuniChiikiCd()
        { 
            return "select * from QueKuniChiikiCd where KuniChiikiCd = @KuniChiikiCd; ";
        }
        #endregion

        #region 国地域コード指定の選択　Param
        /// <summary>
        /// QueKuniChiikiCdModelを国地域コード指定で取得するパラメタを設定する。
        /// </summary>
        public OleDbParameter[] SetSerchByKuniChiikiCdParam(string kuniChiikiCd)
        {
            // The name is only for readability; OleDb matches parameters to placeholders by
            // position, so this array must follow the placeholder order in
            // MakeSelectSqlByKuniChiikiCd.
            OleDbParameter[] objParams = new OleDbParameter[] 
            { 
                new OleDbParameter("@KuniChiikiCd", OleDbType.VarChar)
            };
            objParams[0].Value = kuniChiikiCd;

            return objParams;
        }
        #endregion

        #region 国地域コード指定の選択
        /// <summary>
        /// 国地域コード指定でQueKuniChiikiCdModelを取得する。
        /// </summary>
        public QueKuniChiikiCdModel SelectQueKuniChiikiCdModelByKuniChiikiCd(string kuniChiikiCd)
        {
            // Stays null when no row has the given code, so callers must check for null; when
            // several rows match, only the first one returned is used.
            QueKuniChiikiCdModel model = null;
            ArrayList arrayList = base.Select(MakeSelectSqlByKuniChiikiCd(), SetSerchByKuniChiikiCdParam(kuniChiikiCd), typeof(QueKuniChiikiCdModel));
            if (arrayList.Count != 0)
            {
                model = (QueKuniChiikiCdModel)arrayList[0];
            }
            return model;
        }
        #endregion
    }
}
