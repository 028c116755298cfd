using System;
using System.Data.OleDb;
using Todokede.Models;
using Common;

namespace Todokede.DAL
{
    /// <summary>
    /// Reads and writes TblVerKanri rows through DataAccessBase over an OleDb connection, with an
    /// optional transaction. Each operation pairs a Make…Sql method that builds the statement text
    /// with a Set…Param method that builds the matching parameter array. The public Insert, Delete,
    /// DeleteJishoErrFlgOn and UpdateJishoErrFlgOff methods pass both to a base execute method and
    /// return its int result. OleDb binds parameters by position rather than by name, so each array
    /// must list its values in the order the placeholders appear.
    /// </summary>
    class TblVerKanriDataAccess : DataAccessBase
    {
        public TblVerKanriDataAccess(OleDbConnection conn) : base(conn)
        {
        }

        public TblVerKanriDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans)
        {
        }

        /// <summary>
        /// The statement names seven columns but has only six placeholders. UpdDate is written as
        /// the text of DateTime.Now in the current culture's format, wrapped in # delimiters, so
        /// the parameter array holds six entries.
        /// </summary>
        public string MakeInsertSql()
        {
            // SQL文
            return "insert into TblVerKanri (VerKanriSeq, KoshintaishoKbn, KanriId, KoshinTaisho,KoshinTaishoVer, UpdDate, ErrFlg) "
                    + " Values(@VerKanriSeq, @KoshintaishoKbn, @KanriId, @KoshinTaisho, @KoshinTaishoVer,#" + DateTime.Now.ToString() + "#, @ErrFlg);";
        }

        public OleDbParameter[] SetInsertParam(TblVerKanriModel tblVerKanriModel)
        {
            // The order must stay VerKanriSeq, KoshinTaishoKbn, KanriId, KoshinTaisho,
            // KoshinTaishoVer, ErrFlg to match the placeholders, because OleDb binds by position.
            var parms = new[] {
                new OleDbParameter { OleDbType = OleDbType.BigInt, Value = tblVerKanriModel.VerKanriSeq},
                new OleDbParameter { OleDbType = OleDbType.VarChar, Value = tblVerKanriModel.KoshinTaishoKbn },
                new OleDbParameter { OleDbType = OleDbType.BigInt, Value = tblVerKanriModel.KanriId},
                new OleDbParameter { OleDbType = OleDbType.VarChar, Value = tblVerKanriModel.KoshinTaisho },
                new OleDbParameter { OleDbType = OleDbType.VarChar, Value = tblVerKanriModel.KoshinTaishoVer },
                new OleDbParameter { OleDbType = OleDbType.VarChar, Value = tblVerKanriModel.ErrFlg }
            };
            return parms;
        }

        public int Insert(TblVerKanriModel tblVerKanriModel)
        {
            return Insert(this.MakeInsertSql(), this.SetInsertParam(tblVerKanriModel));
        }


        public string MakeDeleteSql()
        {
            return "delete from TblVerKanri where VerKanriSeq = @VerKanriSeq ; ";
        }

        public OleDbParameter[] SetParam(long verKanriSeq)
        {
            var parms = new[]
            {
            new OleDbParameter{OleDbType = OleDbType.BigInt, Value = verKanriSeq },
        };

            return parms;
        }

        public int Delete(long verKanriSeq)
        {
            return Delete(this.MakeDeleteSql(), this.SetParam(verKanriSeq));
        }

        public string MakeDeleteJishoErrFlgOnSql()
        {
            return "delete * from TblVerKanri where KoshinTaishoKbn = @KoshinTaishoKbn and ErrFlg = '1';";
        }

        /// <summary>
        /// KoshinTaishoKbn is fixed at "2", so only rows of that update-target kind with ErrFlg '1'
        /// are removed.
        /// </summary>
        public OleDbParameter[] SetDeleteJishoErrFlgOnParam()
        {
            var parms = new[]
            {
            new OleDbParameter{OleDbType = OleDbType.VarChar, Value = "2"},
        };
            return parms;
        }

        public int DeleteJishoErrFlgOn()
        {
            return Update(this.MakeDeleteJishoErrFlgOnSql(), this.SetDeleteJishoErrFlgOnParam());
        }



        public string MakeUpdateJishoErrFlgOffSql()
        {
            // This works on the same rows as the error-flag delete. Instead of removing them, it
            // sets ErrFlg to '0' and stamps UpdDate with the current time. After either call, no
            // row of kind "2" keeps ErrFlg '1'.
            return "update TblVerKanri set ErrFlg = '0',UpdDate = #" + DateTime.Now.ToString() + "# where KoshinTaishoKbn = @KoshinTaishoKbn and ErrFlg = '1';";
        }

        public OleDbParameter[] SetUpdateJishoErrFlgOffParam()
        {
            var parms = new[]
            {
            new OleDbParameter{OleDbType = OleDbType.VarChar, Value = "2"},
        };
            return parms;
        }

        public int UpdateJishoErrFlgOff()
        {
            return Update(this.MakeUpdateJishoErrFlgOffSql(), this.SetUpdateJishoErrFlgOffParam());
        }

    }
}
