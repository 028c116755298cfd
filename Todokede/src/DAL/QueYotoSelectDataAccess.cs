/*
 * Reads the QueYotoSelect query in two ways: every row through the generic base Select, or one row
 * for a given YotoCd through the typed, parameterized Select.
 */
using System.Collections.Generic;
using System.Linq;
using Common;
using Todokede.Models;
using System.Data.OleDb;

namespace Todokede.DAL
{
    class QueYotoSelectDataAccess : DataAccessBase
    {
        public QueYotoSelectDataAccess(OleDbConnection conn) : base(conn)
        {
        }

        public QueYotoSelectDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans)
        {
        }

        public string MakeSelectYotoListSql()
        {
            string sql = "";
            sql = "select * from QueYotoSelect; ";
            return sql;
        }
        public IList<QueYotoSelectModel> SelectList()
        {
            return Select<QueYotoSelectModel>(MakeSelectYotoListSql(), null);
        }
        public string MakeSelectYotoSql()
        {
            string sql = "";
            sql = "select * from QueYotoSelect where YotoCd = @yotoCd; ";
            return sql;
        }
        private OleDbParameter[] SetYotoParam(string YotoCd)
        {
            // The parameter is unnamed. OleDb binds parameters by position, so this single entry
            // fills the one @yotoCd placeholder.
            OleDbParameter[] param = { new OleDbParameter(), };
            param[0].OleDbType = OleDbType.VarChar;
            param[0].Value = YotoCd;
            return param;
        }
        public QueYotoSelectModel SelectYoto(string yotoCd)
        {
            var selectYotoList = Select(MakeSelectYotoSql(), SetYotoParam(yotoCd), typeof(Models.QueYotoSelectModel));
            // Starts from an empty model rather than null. A YotoCd with no match therefore yields
            // a model with default values and callers need no null check; otherwise the first
            // matching row is returned.
            QueYotoSelectModel qysm = new QueYotoSelectModel();
            if (selectYotoList.Count != 0)
            {
                qysm = (QueYotoSelectModel)selectYotoList[0];
            }
            return qysm;
        }
    }
}
