/*
 * Reads QueYotoShosai rows, either all of them or by YotoCd with an optional YotoShosaiCd. The SQL
 * builder and the parameter builder make the same StringUtil.IsEmpty test on yotoShosaiCd, so the
 * number and order of placeholders always match the parameters. A change to one branch must be
 * mirrored in the other.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using Todokede.Models;
using Common;

namespace Todokede.DAL
{
    public class QueYotoShosaiDataAccess : DataAccessBase
    {
        public QueYotoShosaiDataAccess(OleDbConnection conn) : base(conn)
        {
        }

        public QueYotoShosaiDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans)
        {
        }

        public string MakeSelectSql()
        {
            string sql = "";
            sql = "select * from QueYotoShosai;";
            return sql;
        }

        public List<QueYotoShosaiModel> Select()
        {
            return DataGridParts.ConvertToList<QueYotoShosaiModel>(Select(MakeSelectSql(), null, typeof(QueYotoShosaiModel)));
        }
        
        public string MakeSelectSqlByYotoCdAndYotoShosaiCd(string yotoCd,string yotoShosaiCd)
        {
            string sql = null;
            // With a detail code, both columns must match. With an empty one, only YotoCd is
            // matched, so the query may return several detail rows.
            if (!StringUtil.IsEmpty(yotoShosaiCd))
            {
                sql = "select * from QueYotoShosai where YotoCd = @YotoCd and YotoShosaiCd = @YotoShosaiCd; ";
            }
            else
            {
                sql = "select * from QueYotoShosai where YotoCd = @YotoCd; ";
            }
               
            return sql;
        }
        public OleDbParameter[] SetSerchByYotoShosaiParam(string yotoCd, string yotoShosaiCd)
        {
            OleDbParameter[] param = null;
            if (!StringUtil.IsEmpty(yotoShosaiCd))
            {
                // The order follows the placeholders in the first SQL branch, since OleDb binds
                // parameters by position rather than by name.
                param = new OleDbParameter[]{
                            new OleDbParameter("@YotoCd",OleDbType.VarChar),
                            new OleDbParameter("@YotoShosaiCd",OleDbType.VarChar)};
                param[0].Value = yotoCd;
                param[1].Value = yotoShosaiCd; 
            }
            else
            {
                param = new OleDbParameter[] {
                            new OleDbParameter("@YotoCd",OleDbType.VarChar) };
                param[0].Value = yotoCd; 
            }
            
            return param;
        }
        public QueYotoShosaiModel SelectQueYotoShosaiModelByKuniChiikiCd(string yotoCd, string yotoShosaiCd)
        {
            QueYotoShosaiModel queModel = null;
            ArrayList ret = Select(MakeSelectSqlByYotoCdAndYotoShosaiCd(yotoCd, yotoShosaiCd), SetSerchByYotoShosaiParam(yotoCd, yotoShosaiCd), typeof(QueYotoShosaiModel));
            // Yields null when nothing matches. When yotoShosaiCd is empty, the first of that
            // YotoCd's detail rows is returned; with no order by, which row that is rests with the
            // database.
            if (ret.Count != 0)
            {
                queModel = (QueYotoShosaiModel)ret[0];
            }
            return queModel;
        }
       
    }
}
