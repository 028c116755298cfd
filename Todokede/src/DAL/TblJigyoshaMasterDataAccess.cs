/*
 * Writes the company record held in a QueJigyoshaModel into TblJigyosha, by insert or by update.
 * Insert and Update each pair a SQL builder with a parameter builder and pass both to the base
 * method of the same name, returning its int result. The two parameter builders fill the same
 * nineteen values in the same order, ending with UpdDate set to today's date. The column lists of
 * both statements and both parameter arrays must therefore be kept in step.
 */
using System;
using Common;
using Todokede.Models;
using System.Data.OleDb;

namespace Todokede.DAL
{
    /// <summary>
    /// Each instance works on the connection handed to DataAccessBase, and with the second
    /// constructor also on the transaction; the methods here neither open nor close the connection.
    /// </summary>
    class TblJigyoshaMasterDataAccess : DataAccessBase
    {
        public TblJigyoshaMasterDataAccess(OleDbConnection conn) : base(conn)
        {
        }

        public TblJigyoshaMasterDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans)
        {
        }

        /// <summary>
        /// Builds only the statement text. Its nineteen @ placeholders are filled by
        /// SetInsertParam.
        /// </summary>
        public string MakeInsertTblJigyoshaSql()
        {
            string sql = "";
            // Columns are listed in the same order as the value placeholders. OleDb binds the
            // placeholders by position, so moving a column here means moving its entry in the
            // parameter array too.
            sql = "Insert into TblJigyosha(JigyoshaCd, KaishaNameKanji, KaishaNameKana, TodokedeshaYakushoku, DaihyoNameKanji, DaihyoNameKana, YubinNo, Jusho, TelNo, RenrakutantoBusho, RenrakutantoYakushoku, RenrakutantoNameKanji, RenrakutantoNameKana,  RenrakutantoYubinNo, RenrakutantoJusho,RenrakutantoTelNo, RenrakutantoFaxNo, RenrakutantoMailAddress, UpdDate) Values(@JigyoshaCd, @KaishaNameKanji, @KaishaNameKana, @TodokedeshaYakushoku, @DaihyoNameKanji, @DaihyoNameKana, @YubinNo, @Jusho, @TelNo, @RenrakutantoBusho, @RenrakutantoYakushoku, @RenrakutantoNameKanji, @RenrakutantoNameKana, @RenrakutantoYubinNo, @RenrakutantoJusho, @RenrakutantoTelNo, @RenrakutantoFaxNo, @RenrakutantoMailAddress, @UpdDate); ";
            return sql;
        }
        public OleDbParameter[] SetInsertParam(QueJigyoshaModel qjm)
        {
            OleDbParameter[] param ={     new OleDbParameter("@JigyoshaCd", OleDbType.VarChar),
                                          new OleDbParameter("@KaishaNameKanji", OleDbType.VarChar),
                                          new OleDbParameter("@KaishaNameKana", OleDbType.VarChar),
                                          new OleDbParameter("@TodokedeshaYakushoku", OleDbType.VarChar),
                                          new OleDbParameter("@DaihyoNameKanji", OleDbType.VarChar),
                                          new OleDbParameter("@DaihyoNameKana", OleDbType.VarChar),
                                          new OleDbParameter("@YubinNo", OleDbType.VarChar),
                                          new OleDbParameter("@Jusho", OleDbType.VarChar),
                                          new OleDbParameter("@TelNo", OleDbType.VarChar),
                                          new OleDbParameter("@RenrakutantoBusho", OleDbType.VarChar),
                                          new OleDbParameter("@RenrakutantoYakushoku", OleDbType.VarChar),
                                          new OleDbParameter("@RenrakutantoNameKanji", OleDbType.VarChar),
                                          new OleDbParameter("@RenrakutantoNameKana", OleDbType.VarChar),
                                          new OleDbParameter("@RenrakutantoYubinNo", OleDbType.VarChar),
                                          new OleDbParameter("@RenrakutantoJusho", OleDbType.VarChar),
                                          new OleDbParameter("@RenrakutantoTelNo", OleDbType.VarChar),
                                          new OleDbParameter("@RenrakutantoFaxNo", OleDbType.VarChar),
                                          new OleDbParameter("@RenrakutantoMailAddress", OleDbType.VarChar),
                                          new OleDbParameter("@UpdDate", OleDbType.Date) };
            // Each index below must match the parameter declared at the same position above.
            // Because all but the last are VarChar, a shifted index could put a value into the
            // wrong column rather than fail.
            param[0].Value = qjm.JigyoshaCd;
            param[1].Value = qjm.KaishaNameKanji;
            param[2].Value = qjm.KaishaNameKana;
            param[3].Value = qjm.TodokedeshaYakushoku;
            param[4].Value = qjm.DaihyoNameKanji;
            param[5].Value = qjm.DaihyoNameKana;
            param[6].Value = qjm.YubinNo;
            param[7].Value = qjm.Jusho;
            param[8].Value = qjm.TelNo;
            param[9].Value = qjm.RenrakutantoBusho;
            param[10].Value = qjm.RenrakutantoYakushoku;
            param[11].Value = qjm.RenrakutantoNameKanji;
            param[12].Value = qjm.RenrakutantoNameKana;
            param[13].Value = qjm.RenrakutantoYubinNo;
            param[14].Value = qjm.RenrakutantoJusho;
            param[15].Value = qjm.RenrakutantoTelNo;
            param[16].Value = qjm.RenrakutantoFaxNo;
            param[17].Value = qjm.RenrakutantoMailAddress;
            // Formatting now as yyyy/MM/dd and parsing it back drops the time of day. A call at
            // 14:35:20 stores today's date at 00:00:00, which suits the Date type declared for
            // this parameter.
            param[18].Value = DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd"));

            return param;
        }
        /// <summary>
        /// Returns whatever the base Insert returns for this statement; this method adds no checks
        /// of its own.
        /// </summary>
        public int Insert(QueJigyoshaModel qjm)
        {
            return Insert(MakeInsertTblJigyoshaSql(), SetInsertParam(qjm));
        }
        /// <summary>
        /// Builds the update statement text, whose Set list follows the same column order as the
        /// insert.
        /// </summary>
        public string MakeUpdateTblJigyoshaSql()
        {
            string sql = "";
            // There is no where clause, so every row in TblJigyosha, including its JigyoshaCd, is
            // set to the model's values. The statement is not limited to one company code.
            sql = "Update TblJigyosha Set JigyoshaCd=@JigyoshaCd, KaishaNameKanji=@KaishaNameKanji, KaishaNameKana=@KaishaNameKana,TodokedeshaYakushoku=@TodokedeshaYakushoku, DaihyoNameKanji=@DaihyoNameKanji, DaihyoNameKana=@DaihyoNameKana, YubinNo=@YubinNo, Jusho=@Jusho, TelNo=@TelNo, RenrakutantoBusho=@RenrakutantoBusho, RenrakutantoYakushoku=@RenrakutantoYakushoku, RenrakutantoNameKanji=@RenrakutantoNameKanji, RenrakutantoNameKana=@RenrakutantoNameKana, RenrakutantoYubinNo=@RenrakutantoYubinNo, RenrakutantoJusho=@RenrakutantoJusho,RenrakutantoTelNo=@RenrakutantoTelNo, RenrakutantoFaxNo=@RenrakutantoFaxNo, RenrakutantoMailAddress=@RenrakutantoMailAddress, UpdDate=@UpdDate";
            return sql;
        }
        /// <summary>
        /// Builds the same nineteen parameters in the same order as SetInsertParam, matching the
        /// order of the Set list in MakeUpdateTblJigyoshaSql. A column added to one statement needs
        /// an entry in both builders.
        /// </summary>
        public OleDbParameter[] SetUpdateParam(QueJigyoshaModel qjm)
        {
            OleDbParameter[] param ={     new OleDbParameter("@JigyoshaCd", OleDbType.VarChar),
                                          new OleDbParameter("@KaishaNameKanji", OleDbType.VarChar),
                                          new OleDbParameter("@KaishaNameKana", OleDbType.VarChar),
                                          new OleDbParameter("@TodokedeshaYakushoku", OleDbType.VarChar),
                                          new OleDbParameter("@DaihyoNameKanji", OleDbType.VarChar),
                                          new OleDbParameter("@DaihyoNameKana", OleDbType.VarChar),
                                          new OleDbParameter("@YubinNo", OleDbType.VarChar),
                                          new OleDbParameter("@Jusho", OleDbType.VarChar),
                                          new OleDbParameter("@TelNo", OleDbType.VarChar),
                                          new OleDbParameter("@RenrakutantoBusho", OleDbType.VarChar),
                                          new OleDbParameter("@RenrakutantoYakushoku", OleDbType.VarChar),
                                          new OleDbParameter("@RenrakutantoNameKanji", OleDbType.VarChar),
                                          new OleDbParameter("@RenrakutantoNameKana", OleDbType.VarChar),
                                          new OleDbParameter("@RenrakutantoYubinNo", OleDbType.VarChar),
                                          new OleDbParameter("@RenrakutantoJusho", OleDbType.VarChar),
                                          new OleDbParameter("@RenrakutantoTelNo", OleDbType.VarChar),
                                          new OleDbParameter("@RenrakutantoFaxNo", OleDbType.VarChar),
                                          new OleDbParameter("@RenrakutantoMailAddress", OleDbType.VarChar),
                                          new OleDbParameter("@UpdDate", OleDbType.Date) };
            // Values are copied from the model without conversion or checks.
            param[0].Value = qjm.JigyoshaCd;
            param[1].Value = qjm.KaishaNameKanji;
            param[2].Value = qjm.KaishaNameKana;
            param[3].Value = qjm.TodokedeshaYakushoku;
            param[4].Value = qjm.DaihyoNameKanji;
            param[5].Value = qjm.DaihyoNameKana;
            param[6].Value = qjm.YubinNo;
            param[7].Value = qjm.Jusho;
            param[8].Value = qjm.TelNo;
            param[9].Value = qjm.RenrakutantoBusho;
            param[10].Value = qjm.RenrakutantoYakushoku;
            param[11].Value = qjm.RenrakutantoNameKanji;
            param[12].Value = qjm.RenrakutantoNameKana;
            param[13].Value = qjm.RenrakutantoYubinNo;
            param[14].Value = qjm.RenrakutantoJusho;
            param[15].Value = qjm.RenrakutantoTelNo;
            param[16].Value = qjm.RenrakutantoFaxNo;
            param[17].Value = qjm.RenrakutantoMailAddress;
            // Uses the same date truncation as the insert, so UpdDate records only the day of the
            // last update.
            param[18].Value = DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd"));

            return param;
        }
        /// <summary>
        /// Returns the base Update result for the unfiltered statement built above.
        /// </summary>
        public int Update(QueJigyoshaModel qjm)
        {
            return Update(MakeUpdateTblJigyoshaSql(), SetUpdateParam(qjm));
        }
    }
}
