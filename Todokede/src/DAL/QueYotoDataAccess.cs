/*
 * Looks up QueYoto rows by YotoCd through the inherited Select, which is given the SQL, its OleDb
 * parameters and the model type to fill. The by-code SQL and SetSerchByYotoCdParam are shared by
 * two methods: SelectListCnt only counts the matches, and SelectQueYotoCdModelByYotoCd keeps the
 * first one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using Todokede.Models;
using Common;

namespace Todokede.DAL
{
    class QueYotoDataAccess : DataAccessBase
    {
        public QueYotoDataAccess(OleDbConnection conn) : base(conn)
        {
        }

        public QueYotoDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans)
        {
        }

        public string MakeSelectSql()
        {
            string sql = "";
            sql = "select * from QueYoto;";
            return sql;
        }

        public List<QueYotoModel> Select()
        {
            return DataGridParts.ConvertToList<QueYotoModel>(Select(MakeSelectSql(), null, typeof(QueYotoModel)));
        }
        public string MakeSelectYotoListSqlCnt()
        {
            string sql = "";
            sql = "select count(*) from QueYoto where YotoCd = @YotoCd; ";
            return sql;
        }
        public OleDbParameter[] SetSerchParam(QueTodokedeJissekiYotoModel tjm)
        {
            OleDbParameter[] param = { new OleDbParameter("@YotoCd", OleDbType.VarChar)};
            param[0].Value = tjm.YotoCd;
            return param;
        }
        public int SelectListCnt(QueTodokedeJissekiYotoModel tjm)
        {
            int cnt = 0;
            // The count comes from fetching the matching rows as models and taking the list size,
            // so zero means no row has this YotoCd.
            ArrayList ret = Select(MakeSelectSqlByYotoCd(), SetSerchByYotoCdParam(tjm.YotoCd), typeof(QueYotoModel));
            cnt = ret.Count;
            return cnt;
        }
        public string MakeSelectSqlByYotoCd()
        {
            string sql = "";
            sql = "select * from QueYoto where YotoCd = @YotoCd; ";
            return sql;
        }
        public OleDbParameter[] SetSerchByYotoCdParam(string yotoCd)
        {
            OleDbParameter[] param = { new OleDbParameter("@YotoCd",OleDbType.VarChar) };
            param[0].Value = yotoCd;
            return param;
        }
        public QueYotoModel SelectQueYotoCdModelByYotoCd(string yotoCd)
        {
            QueYotoModel queModel = null;
            ArrayList ret = Select(MakeSelectSqlByYotoCd(), SetSerchByYotoCdParam(yotoCd), typeof(QueYotoModel));
            // Returns null when nothing matches. When several rows match, the first row the query
            // yields is kept, because the SQL has no order by.
            if (ret.Count != 0)
            {
                queModel = (QueYotoModel)ret[0];
            }
            return queModel;
        }
    }
}
