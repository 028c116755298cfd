/*
 * Reads rows of the QueKobetsuJishoGroup table through the shared DataAccessBase, either all rows
 * or only those whose CNT equals a given value. Each query has a private method that builds the
 * SQL text and, where needed, one that builds the parameter array. A public method then hands both
 * to base.Select with QueKobetsuJishoGroupModel as the row type and returns the resulting
 * ArrayList.
 */
using Todokede.Models;

using System;
using System.Collections;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Todokede.DAL
{
    class QueKobetsuJishoGroupDataAccess : Common.DataAccessBase
    {
        public QueKobetsuJishoGroupDataAccess(OleDbConnection conn) : base(conn)
        {
        }

        public QueKobetsuJishoGroupDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans)
        {
        }


        #region カウント指定のSELECT MakeSql

        /// <summary>
        /// カウント指定のSELECTのSQLを作る
        /// </summary>
        /// <returns>string</returns>
        private string MakeSelectByCNT()
        { 
            return "select * from QueKobetsuJishoGroup where CNT = @CNT ;";            
        }

        #endregion カウント指定のSELECT

        #region カウント指定のSELECT Param
        /// <summary>
        /// カウント指定のSELECTのパラメタを設定する
        /// </summary>
        /// <param name="cnt">CNT</param>
        /// <returns>OleDbParameter[]</returns>
        private OleDbParameter[] SetSelectByCNTParam(Int64 cnt)
        {
            // One slot, for the single @CNT placeholder; OleDb binds parameters by position, so
            // this unnamed parameter fills it.
            OleDbParameter[] objParams = new OleDbParameter[1];

            objParams[0] = new OleDbParameter();
            // BigInt matches the Int64 argument, so a CNT such as 5000000000 is sent without
            // narrowing.
            objParams[0].OleDbType = System.Data.OleDb.OleDbType.BigInt;
            objParams[0].Value = cnt;

            return objParams;
        }

        #endregion

        #region カウント指定のSELECT var param And Select
        /// <summary>
        /// カウント指定のSELECTを実行する
        /// </summary>
        /// <param name="cnt">CNT</param>
        /// <returns>ArrayList</returns>
        public ArrayList SelectByCNT(Int64 cnt)
        { 
            return base.Select(MakeSelectByCNT(), SetSelectByCNTParam(cnt), typeof(QueKobetsuJishoGroupModel));
        }
        #endregion

        #region 全件指定のSELECT MakeSql
        /// <summary>
        /// 全件指定のSELECTのSQLを作る
        /// </summary>
        /// <returns>string</returns>
        private string MakeSelectAll()
        { 
            return "select * from QueKobetsuJishoGroup;";            
        }

        #endregion 全件指定のSELECT

        #region 全件指定のSELECT var And Select
        /// <summary>
        /// 全件指定のSELECTを実行する
        /// </summary>
        /// <returns>ArrayList</returns>
        public ArrayList SelectAll()
        { 
            // Null is passed because this query has no placeholders to fill.
            return base.Select(MakeSelectAll(), null, typeof(QueKobetsuJishoGroupModel));
        }
        #endregion        
    }
}
