/*
 * Reads the QueYotoShosaiSelect query in two ways: as a full list with the detail code and name
 * narrowed in SQL, or as one row fetched by YotoCd and YotoShosaiCd.
 */
using System.Collections.Generic;
using System.Linq;
using Common;
using Todokede.Models;
using System.Data.OleDb;

namespace Todokede.DAL
{
    class QueYotoShosaiSelectDataAccess : DataAccessBase
    {
        public QueYotoShosaiSelectDataAccess(OleDbConnection conn) : base(conn)
        {
        }

        public QueYotoShosaiSelectDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans)
        {
        }


        public string MakeSelectYotoShosaiListSql()
        {
            string sql = "";
             // StrConv with 8 narrows full-width characters. The detail code is narrowed whole,
             // but for the name only the first character is narrowed (Left 1); it is joined with
             // the rest from position 2 (Mid), which stays as stored. The aliases keep the
             // original column names.
             sql = "select YotoBunruiCd, YotoBunruiName, YotoCd, YotoName, StrConv([QueYotoShosaiSelect]![YotoShosaiCd], 8) as YotoShosaiCd, StrConv(Left([QueYotoShosaiSelect]![YotoShosaiName], 1), 8) +Mid([QueYotoShosaiSelect]![YotoShosaiName], 2) as YotoShosaiName, UpdDate from QueYotoShosaiSelect; ";
            return sql;
        }
        public IList<QueYotoShosaiSelectModel> SelectList()
        {
            return Select<QueYotoShosaiSelectModel>(MakeSelectYotoShosaiListSql(), null);
        }

        public string MakeSelectByYotoCdSql()
        {
            string sql = "";
            sql = "select * from QueYotoShosaiSelect where YotoCd = @YotoCd and YotoShosaiCd = @YotoShosaiCd; ";
            return sql;
        }
        private OleDbParameter[] SetYotoCdParam(string yotoCd, string yotoShosaiCd)
        {
            // Both parameters are unnamed and bound by position: the first fills @YotoCd and the
            // second fills @YotoShosaiCd.
            OleDbParameter[] param = { new OleDbParameter(), new OleDbParameter(), };
            param[0].OleDbType = OleDbType.VarChar;
            param[0].Value = yotoCd;
            param[1].OleDbType = OleDbType.VarChar;
            param[1].Value = yotoShosaiCd;
            return param;
        }
        public QueYotoShosaiSelectModel SelectYotoShosaiByYotoCd(string yotoCd, string yotoShosaiCd)
        {
            QueYotoShosaiSelectModel queModel = null;
            var ret = Select(MakeSelectByYotoCdSql(), SetYotoCdParam(yotoCd, yotoShosaiCd), typeof(QueYotoShosaiSelectModel));
            // Null means no row had both codes. This differs from SelectYoto of
            // QueYotoSelectDataAccess, which returns an empty model instead.
            if (ret.Count != 0)
            {
                queModel = (QueYotoShosaiSelectModel)ret[0];
            }
            return queModel;
        }
    }
}
