/*
 * Inserts, updates and deletes TblMasterJisho rows keyed by BussitsuCd and BussitsuRenban, and
 * sets or clears their GroupFlg. Each operation pairs a Make...Sql text builder with a Set...Param
 * array builder, and a wrapper passes both to DataAccessBase. The array values must follow
 * placeholder order, because the OLE DB provider binds by position. There are two insert paths:
 * one writes UpdDate into the text as a #...# literal and uses twelve parameters, while the other
 * binds UpdDate as a thirteenth Date parameter made with CreateParam. The GroupFlg updates either
 * set '0' on every row or set '1' on all rows of one code.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using Common;
using Todokede.Models;

/// マスタ事業所情報テーブルからの追加削除更新select処理
namespace Todokede.DAL
{
    internal class TblMasterJishoDataAccess : DataAccessBase
    {
        public TblMasterJishoDataAccess(OleDbConnection conn)
        : base(conn)
        {
        }

        /// <summary>
        /// Use this overload to run the statements under a transaction on conn; both objects go to
        /// the base constructor.
        /// </summary>
        public TblMasterJishoDataAccess(OleDbConnection conn, OleDbTransaction trans)
            : base(conn, trans)
        {
        }

        public string MakeDeleteSql()
        {
            // Both key columns are matched, so only rows with that exact code and serial number
            // are removed.
            string strSql = "delete from TblMasterJisho where BussitsuCd = @BussitsuCd and BussitsuRenban = @BussitsuRenban ; ";
            return strSql;
        }

        /// <summary>
        /// Key values in WHERE order: BussitsuCd as VarChar, then BussitsuRenban as BigInt.
        /// </summary>
        public OleDbParameter[] SetParam(QueMasterJishoModel queMasterJishoModel)
        {
            OleDbParameter[] queryParam = new OleDbParameter[] {
                new OleDbParameter(),
                new OleDbParameter()
            };
            int index = 0;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queMasterJishoModel.BussitsuCd;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.BigInt;
            queryParam[index].Value = queMasterJishoModel.BussitsuRenban;
            return queryParam;
        }

        public int Delete(QueMasterJishoModel queMasterJishoModel)
        {
            return Delete(MakeDeleteSql(), SetParam(queMasterJishoModel));
        }



        /// <summary>
        /// Every column is a placeholder here, UpdDate included, so this text needs the thirteen
        /// values from SetInsertParam2. Paired with the twelve from SetInsertParam, the counts
        /// would not match.
        /// </summary>
        public string MakeInsertSql()
        {
            string strSql = "insert into TblMasterJisho (BussitsuCd, BussitsuRenban,BussitsuKbn,CasNo, MitiNo," +
            "BussitsuKanriNo,BussitsuName,GroupFlg,TodokedeFuyoFlg ,ErrFlg, KobetsuTodokede, Biko, UpdDate) " +
            " Values(@BussitsuCd, @BussitsuRenban,@BussitsuKbn,@CasNo, @MitiNo,@BussitsuKanriNo," +
            "@BussitsuName,@GroupFlg,@TodokedeFuyoFlg ,@ErrFlg, @KobetsuTodokede, @Biko, @UpdDate);";
            return strSql;
        }

        /// <summary>
        /// The given updDate is embedded through ToString() as a #...# literal, which leaves the
        /// twelve placeholders that SetInsertParam fills.
        /// </summary>
        public string MakeInsertSql(DateTime updDate)
        {
            string strSql = "insert into TblMasterJisho (BussitsuCd, BussitsuRenban,BussitsuKbn,CasNo, MitiNo," +
            "BussitsuKanriNo,BussitsuName,GroupFlg,TodokedeFuyoFlg ,ErrFlg, KobetsuTodokede, Biko, UpdDate) " +
            " Values(@BussitsuCd, @BussitsuRenban,@BussitsuKbn,@CasNo, @MitiNo," +
            "@BussitsuKanriNo,@BussitsuName,@GroupFlg,@TodokedeFuyoFlg ,@ErrFlg, @KobetsuTodokede, @Biko, #" + updDate.ToString() + "#);";
            return strSql;
        }


        /// <summary>
        /// Twelve unnamed parameters in VALUES order, with BussitsuRenban as BigInt and the rest as
        /// VarChar. Unlike the TblKobetsuJisho version, no flag gets a default here, so null model
        /// values are passed through unchanged.
        /// </summary>
        public OleDbParameter[] SetInsertParam(QueMasterJishoModel queMasterJishoModel)
        {
            OleDbParameter[] queryParam = new OleDbParameter[] { 
                new OleDbParameter(),
                new OleDbParameter(),
                new OleDbParameter(),
                new OleDbParameter(),
                new OleDbParameter(),
                new OleDbParameter(),
                new OleDbParameter(),
                new OleDbParameter(),
                new OleDbParameter(),
                new OleDbParameter(),
                new OleDbParameter(),
                new OleDbParameter()
            };
            int index = 0;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queMasterJishoModel.BussitsuCd;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.BigInt;
            queryParam[index].Value = queMasterJishoModel.BussitsuRenban;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queMasterJishoModel.BussitsuKbn;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queMasterJishoModel.CasNo;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queMasterJishoModel.MitiNo;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queMasterJishoModel.BussitsuKanriNo;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queMasterJishoModel.BussitsuName;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queMasterJishoModel.GroupFlg;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queMasterJishoModel.TodokedeFuyoFlg;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queMasterJishoModel.ErrFlg;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queMasterJishoModel.KobetsuTodokede;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queMasterJishoModel.Biko;
            return queryParam;
        }

        /// <summary>
        /// Stamps the row with the time taken when the SQL text is built.
        /// </summary>
        public int Insert(QueMasterJishoModel queMasterJishoModel)
        {
            return Insert(MakeInsertSql(DateTime.Now), SetInsertParam(queMasterJishoModel));
        }

        /// <summary>
        /// Keeps the model's UpdDate instead of the current time. Reading .Value means UpdDate must
        /// hold a value.
        /// </summary>
        public int InsertWithUpdDate(QueMasterJishoModel queMasterJishoModel)
        {
            return Insert(MakeInsertSql(queMasterJishoModel.UpdDate.Value), SetInsertParam(queMasterJishoModel));
        }

        public OleDbParameter[] SetInsertParam2(QueMasterJishoModel model)
        {
            return new OleDbParameter[] {
                base.CreateParam("@BussitsuCd", model.BussitsuCd, System.Data.OleDb.OleDbType.VarChar),
                base.CreateParam("@BussitsuRenban", model.BussitsuRenban, System.Data.OleDb.OleDbType.BigInt),
                base.CreateParam("@BussitsuKbn", model.BussitsuKbn, System.Data.OleDb.OleDbType.VarChar),
                base.CreateParam("@CasNo", model.CasNo, System.Data.OleDb.OleDbType.VarChar),
                base.CreateParam("@MitiNo", model.MitiNo, System.Data.OleDb.OleDbType.VarChar),
                base.CreateParam("@BussitsuKanriNo", model.BussitsuKanriNo, System.Data.OleDb.OleDbType.VarChar),
                base.CreateParam("@BussitsuName", model.BussitsuName, System.Data.OleDb.OleDbType.VarChar),
                base.CreateParam("@GroupFlg", model.GroupFlg, System.Data.OleDb.OleDbType.VarChar),
                base.CreateParam("@TodokedeFuyoFlg", model.TodokedeFuyoFlg, System.Data.OleDb.OleDbType.VarChar),
                base.CreateParam("@ErrFlg", model.ErrFlg, System.Data.OleDb.OleDbType.VarChar),
                base.CreateParam("@KobetsuTodokede", model.KobetsuTodokede, System.Data.OleDb.OleDbType.VarChar),
                base.CreateParam("@Biko", model.Biko, System.Data.OleDb.OleDbType.VarChar),
                base.CreateParam("@UpdDate", model.UpdDate, System.Data.OleDb.OleDbType.Date)
            };
        }

        public int InsertWithUpdDate2(QueMasterJishoModel queMasterJishoModel)
        {
            // Binds the model's UpdDate as a parameter instead of formatting it into the text,
            // using the thirteen-placeholder SQL.
            return Insert(MakeInsertSql(), SetInsertParam2(queMasterJishoModel));
        }


        /// <summary>
        /// GroupFlg is not in the SET list, so this update leaves it unchanged; only the
        /// UpdateGroupFlg methods change it here. UpdDate becomes the current time, and the key
        /// columns are only matched, never changed.
        /// </summary>
        public string MakeUpdateSql()
        {
            string strSql = "Update TblMasterJisho set" +
               " BussitsuKbn = @BussitsuKbn" +
               ",CasNo=@CasNo" +
               ", MitiNo=@MitiNo" +
               ",BussitsuKanriNo=@BussitsuKanriNo" +
               ",BussitsuName=@BussitsuName" +
               ",TodokedeFuyoFlg=@TodokedeFuyoFlg" +
               " ,ErrFlg=@ErrFlg" +
               ", KobetsuTodokede=@KobetsuTodokede" +
               ", Biko=@Biko" +
               ", UpdDate=#" + System.DateTime.Now.ToString() + "#" +
               "  where BussitsuCd = @BussitsuCd and BussitsuRenban =@BussitsuRenban ;";
            return strSql;
        }

        /// <summary>
        /// Eleven values: the nine SET columns in SET order, then BussitsuCd and BussitsuRenban for
        /// the WHERE clause. There is no GroupFlg entry, which matches the SQL.
        /// </summary>
        public OleDbParameter[] SetUpdateParam(QueMasterJishoModel queMasterJishoModel)
        {
            OleDbParameter[] queryParam = new OleDbParameter[] {
                 new OleDbParameter(),
                new OleDbParameter(),
                new OleDbParameter(),
                new OleDbParameter(),
                new OleDbParameter(),
                new OleDbParameter(),
                new OleDbParameter(),
                new OleDbParameter(),
                new OleDbParameter(),
                new OleDbParameter(),
                new OleDbParameter()
            };
            int index = 0;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queMasterJishoModel.BussitsuKbn;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queMasterJishoModel.CasNo;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queMasterJishoModel.MitiNo;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queMasterJishoModel.BussitsuKanriNo;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queMasterJishoModel.BussitsuName;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queMasterJishoModel.TodokedeFuyoFlg;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queMasterJishoModel.ErrFlg;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queMasterJishoModel.KobetsuTodokede;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queMasterJishoModel.Biko;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queMasterJishoModel.BussitsuCd;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.BigInt;
            queryParam[index].Value = queMasterJishoModel.BussitsuRenban;
            return queryParam;
        }

        public int Update(QueMasterJishoModel queMasterJishoModel)
        {
            return Update(MakeUpdateSql(), SetUpdateParam(queMasterJishoModel));
        }

        public string MakeUpdateGroupFlgSql()
        {
            // There is no WHERE clause, so GroupFlg is set to '0' on every row of TblMasterJisho.
            string strSql = "Update TblMasterJisho set GroupFlg = '0' ;";
            return strSql;
        }

        public int UpdateGroupFlg()
        {
            // The statement has no placeholders, so null is passed in place of a parameter array.
            return Update(this.MakeUpdateGroupFlgSql(), null);
        }

          public string MakeUpdateGroupFlgByBussitsuCdSql()
        {
            // The '1' is fixed in the text and only BussitsuCd is matched, so every serial number
            // under that code is flagged.
            string strSql = "Update TblMasterJisho set GroupFlg = '1' where BussitsuCd = @BussitsuCd ;";
            return strSql;
        }

        /// <summary>
        /// Supplies the single VarChar value for the WHERE clause of
        /// MakeUpdateGroupFlgByBussitsuCdSql.
        /// </summary>
        public OleDbParameter[] SetUpdateGroupFlg(string BussitsuCd)
        {
            OleDbParameter[] queryParam = new OleDbParameter[] {
                    new OleDbParameter()
                };
            int index = 0;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = BussitsuCd;
            return queryParam;
        }


        public int UpdateGroupFlg(string BussitsuCd)
        {
            // Sets GroupFlg to '1' on all rows of the given code; nothing else in the row is
            // touched, UpdDate included.
            return Update(this.MakeUpdateGroupFlgByBussitsuCdSql(), this.SetUpdateGroupFlg(BussitsuCd));
        }


        public string MakeDeleteAllSql()
        {
            // There is no WHERE clause, so every row of TblMasterJisho is removed.
            string strSql = "Delete * from TblMasterJisho";
            return strSql;
        }

        public int DeleteAll()
        {
            // The statement has no placeholders, so null is passed in place of a parameter array.
            return Delete(MakeDeleteAllSql(), null);
        }
    }
}
