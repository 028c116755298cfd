using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using Todokede.Models;
using Common;

namespace Todokede.DAL
{
    class QueVerKanriNewestDataAccess : DataAccessBase
    {
        public QueVerKanriNewestDataAccess(OleDbConnection conn) : base(conn)
        {
        }

        public QueVerKanriNewestDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans)
        {
        }

        public string MakeSelectSql()
        {
            string sql = "";
            sql = "select * from QueVerKanriNewest;";
            return sql;
        }

        public List<QueVerKanriNewestModel> Select()
        {
            return DataGridParts.ConvertToList<QueVerKanriNewestModel>(Select(MakeSelectSql(), null, typeof(QueVerKanriNewestModel)));
        }


        public string MakeSelectTodokedeExeSql()
        {
            string sql = "";
            // Both filters are literals in the SQL text, so this query has no placeholders, and
            // the null parameter array passed by SelectTodokedeExe matches it.
            sql = "select * from QueVerKanriNewest where KoshinTaishoKbn ='1' and KoshinTaisho ='TODOKEDE.EXE' ;";
            return sql;
        }

        public List<QueVerKanriNewestModel> SelectTodokedeExe()
        {
            return DataGridParts.ConvertToList<QueVerKanriNewestModel>(Select(MakeSelectTodokedeExeSql(), null, typeof(QueVerKanriNewestModel)));
        }
    }
}
