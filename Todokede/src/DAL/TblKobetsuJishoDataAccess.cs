/*
 * Builds and runs the insert, update and delete statements for TblKobetsuJisho rows, which are
 * keyed by BussitsuCd and BussitsuRenban, and sets their GroupFlg. Each operation pairs two
 * methods: a Make...Sql method returns the SQL text, and a Set...Param method fills an
 * OleDbParameter array from a QueKobetsuJishoModel. A short wrapper then hands both to the
 * matching Delete, Insert or Update of DataAccessBase. The OLE DB provider binds parameters by
 * position, not by the @names in the text, so each array must list its values in the same order as
 * the placeholders appear. UpdDate never takes a parameter here; it is written into the SQL as a
 * #...# date literal.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using Todokede.Models;
using Common;

/// 個別事業所情報テーブルからの追加削除更新select処理
namespace Todokede.DAL
{
    /// <summary>
    /// Holds no state of its own; the constructors pass the connection, and the transaction if one
    /// is given, to DataAccessBase, which the wrappers below call.
    /// </summary>
    internal class TblKobetsuJishoDataAccess : DataAccessBase 
    {
        public TblKobetsuJishoDataAccess(OleDbConnection conn)
        : base(conn)
        {
        }

        /// <summary>
        /// Use this overload when the statements must run under a transaction on conn; the pair is
        /// handed unchanged to the base constructor.
        /// </summary>
        public TblKobetsuJishoDataAccess(OleDbConnection conn, OleDbTransaction trans)
            : base(conn, trans)
        {
        }

        public string MakeDeleteSql()
        {
            // Both key columns are matched, so only rows with that exact code and serial number
            // are removed.
            string strSql = "delete from TblKobetsuJisho where BussitsuCd = @BussitsuCd and BussitsuRenban= @BussitsuRenban ; ";
            return strSql;
        }

        /// <summary>
        /// Builds the two key values in WHERE order, BussitsuCd as VarChar and then BussitsuRenban
        /// as BigInt. The parameters are left unnamed because binding is by position.
        /// </summary>
        public OleDbParameter[] SetParam(QueKobetsuJishoModel queKobetsyJishoModel)
        {
            OleDbParameter[] queryParam = new OleDbParameter[] {
                new OleDbParameter(),
                new OleDbParameter()
            };
            int index = 0;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKobetsyJishoModel.BussitsuCd;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.BigInt;
            queryParam[index].Value = queKobetsyJishoModel.BussitsuRenban;
            return queryParam;
        }

        /// <summary>
        /// Pairs MakeDeleteSql with SetParam from the same model and returns the result of the base
        /// Delete.
        /// </summary>
        public int Delete(QueKobetsuJishoModel queKobetsyJishoModel)
        {
            return Delete(MakeDeleteSql(), SetParam(queKobetsyJishoModel));
        }



        /// <summary>
        /// The timestamp goes into the text through updDate.ToString() between # signs. That leaves
        /// thirteen columns but only twelve placeholders, and SetInsertParam supplies exactly
        /// twelve values. The literal takes whatever date format ToString produces under the
        /// current culture.
        /// </summary>
        public string MakeInsertSql(DateTime updDate)
        {
            string strSql = "insert into TblKobetsuJisho (BussitsuCd, BussitsuRenban, BussitsuKbn, CasNo, MitiNo, BussitsuKanriNo, BussitsuName, " +
            "GroupFlg, KokaiFlg, KobetsuJishoErrFlg, KobetsuTodokede, Biko, UpdDate) " +
            " Values(@BussitsuCd, @BussitsuRenban, @BussitsuKbn, @CasNo, @MitiNo, @BussitsuKanriNo, @BussitsuName, @GroupFlg, " +
            "@KokaiFlg, @KobetsuJishoErrFlg, @KobetsuTodokede, @Biko, #" + updDate.ToString() + "#);";
            return strSql;
        }

        /// <summary>
        /// Fills twelve unnamed parameters in the column order of MakeInsertSql. BussitsuRenban is
        /// the only BigInt; every other value is VarChar.
        /// </summary>
        public OleDbParameter[] SetInsertParam(QueKobetsuJishoModel queKobetsyJishoModel)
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
            queryParam[index].Value = queKobetsyJishoModel.BussitsuCd;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.BigInt;
            queryParam[index].Value = queKobetsyJishoModel.BussitsuRenban;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKobetsyJishoModel.BussitsuKbn;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKobetsyJishoModel.CasNo;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKobetsyJishoModel.MitiNo;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKobetsyJishoModel.BussitsuKanriNo;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKobetsyJishoModel.BussitsuName;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKobetsyJishoModel.GroupFlg;
            index = index + 1;
            // A null KokaiFlg is stored as "1". Any other value, blank text included, is passed on
            // as it is.
            queryParam[index].OleDbType = OleDbType.VarChar;
            if(queKobetsyJishoModel.KokaiFlg == null)
            {
                queryParam[index].Value = "1";
            }else
            {
                queryParam[index].Value = queKobetsyJishoModel.KokaiFlg;
            }
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            // A null KobetsuJishoErrFlg is stored as "0"; this default applies on insert and on
            // update alike.
            if(queKobetsyJishoModel.KobetsuJishoErrFlg == null)
            {
                queryParam[index].Value = "0";
            }else
            {
                queryParam[index].Value = queKobetsyJishoModel.KobetsuJishoErrFlg;
            }
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKobetsyJishoModel.KobetsuTodokede;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKobetsyJishoModel.Biko;
            return queryParam;
        }

        /// <summary>
        /// Stamps the new row with the current time.
        /// </summary>
        public int Insert(QueKobetsuJishoModel queKobetsuJishoModel)
        {
            return Insert(MakeInsertSql(DateTime.Now), SetInsertParam(queKobetsuJishoModel));
        }

        /// <summary>
        /// Keeps the model's own UpdDate instead of the current time. Reading .Value means UpdDate
        /// must hold a value before this is called.
        /// </summary>
        public int InsertWithUpdDate(QueKobetsuJishoModel queKobetsuJishoModel)
        {
            return Insert(MakeInsertSql(queKobetsuJishoModel.UpdDate.Value), SetInsertParam(queKobetsuJishoModel));
        }


        /// <summary>
        /// The time is always DateTime.Now, taken when the text is built. The key columns appear
        /// only in the WHERE clause, so an update never changes BussitsuCd or BussitsuRenban, and
        /// their placeholders come last.
        /// </summary>
        public string MakeUpdateSql()
        {
            string strSql = "update TblKobetsuJisho set " +
               "BussitsuKbn=@BussitsuKbn " +
               ",CasNo=@CasNo" +
               ",MitiNo=@MitiNo" +
               ",BussitsuKanriNo=@BussitsuKanriNo" +
               ",BussitsuName=@BussitsuName" +
               ",GroupFlg=@GroupFlg" +
               ",KokaiFlg=@KokaiFlg" +
               ",KobetsuJishoErrFlg=@KobetsuJishoErrFlg" +
               ",KobetsuTodokede=@KobetsuTodokede" +
               ",Biko=@Biko" +
               ",UpdDate=#" + System.DateTime.Now.ToString() + "#" +
               "  where BussitsuCd = @BussitsuCd and BussitsuRenban = @BussitsuRenban ;";
            return strSql;
        }

        /// <summary>
        /// Twelve values: the ten SET columns in SET order, then BussitsuCd and BussitsuRenban for
        /// the WHERE clause. If the key entries were moved to the front, they would bind to the
        /// first SET columns.
        /// </summary>
        public OleDbParameter[] SetUpdateParam(QueKobetsuJishoModel queKobetsyJishoModel)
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
            queryParam[index].Value = queKobetsyJishoModel.BussitsuKbn;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKobetsyJishoModel.CasNo;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKobetsyJishoModel.MitiNo;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKobetsyJishoModel.BussitsuKanriNo;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKobetsyJishoModel.BussitsuName;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKobetsyJishoModel.GroupFlg;
            index = index + 1;
            // KokaiFlg gets no default here, unlike in SetInsertParam, so a null model value is
            // handed over unchanged.
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKobetsyJishoModel.KokaiFlg;
            index = index + 1;
            // A null KobetsuJishoErrFlg becomes "0", the same default as on insert.
            queryParam[index].OleDbType = OleDbType.VarChar;
            if(queKobetsyJishoModel.KobetsuJishoErrFlg == null)
            {
                queryParam[index].Value = "0";
            }else
            {
                queryParam[index].Value = queKobetsyJishoModel.KobetsuJishoErrFlg;
            }
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKobetsyJishoModel.KobetsuTodokede;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKobetsyJishoModel.Biko;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKobetsyJishoModel.BussitsuCd;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.BigInt;
            queryParam[index].Value = queKobetsyJishoModel.BussitsuRenban;
            
            return queryParam;
        }

        public int Update(QueKobetsuJishoModel queKobetsuJishoModel)
        {
            return Update(MakeUpdateSql(), SetUpdateParam(queKobetsuJishoModel));
        }


        public string MakeUpdateGroupFlgSql(QueKobetsuJishoModel model)
        {
            string strSql = "update TblKobetsuJisho set";

            strSql += " GroupFlg = @GroupFlg";

            if(!string.IsNullOrWhiteSpace(model.KobetsuTodokede))
            {
                strSql += ", KobetsuTodokede = @KobetsuTodokede";
            }


            strSql += " where BussitsuCd = @BussitsuCd;";

            return strSql;
        }

        /// <summary>
        /// There is no WHERE clause, so GroupFlg is set to '0' on every row of the table.
        /// </summary>
        public string MakeUpdateGroupFlgZeroSql()
        {
            string strSql = "Update TblKobetsuJisho set GroupFlg = '0' ;";
            return strSql;
        }

        /// <summary>
        /// Uses the same IsNullOrWhiteSpace test as MakeUpdateGroupFlgSql, so the array has two
        /// entries when that SQL has two placeholders and three when it has three. The two methods
        /// must be changed together, keeping GroupFlg first and BussitsuCd last.
        /// </summary>
        public OleDbParameter[] SetUpdateGroupFlgParam(QueKobetsuJishoModel model)
        {
            OleDbParameter[] target;

            if(string.IsNullOrWhiteSpace(model.KobetsuTodokede))
            {
                target = new OleDbParameter[]
                {
                CreateParam("@GroupFlg", model.GroupFlg , OleDbType.VarChar),
                CreateParam("@BussitsuCd", model.BussitsuCd, OleDbType.VarChar)
                };
            }else
            {
                target = new OleDbParameter[]
                {
                CreateParam("@GroupFlg", model.GroupFlg , OleDbType.VarChar),
                CreateParam("@KobetsuTodokede", model.KobetsuTodokede, OleDbType.VarChar),
                CreateParam("@BussitsuCd", model.BussitsuCd, OleDbType.VarChar)
                };
            }

            return target;
        }

        /// <summary>
        /// Builds the SQL and the parameters from the same model, so both apply the KobetsuTodokede
        /// test to the same value.
        /// </summary>
        public int UpdateGroupFlg(QueKobetsuJishoModel model)
        {
            return Update(this.MakeUpdateGroupFlgSql(model), this.SetUpdateGroupFlgParam(model));
        }

        /// <summary>
        /// Resets the flag on all rows; the statement has no placeholders, so null is passed in
        /// place of a parameter array.
        /// </summary>
        public int UpdateGroupFlg()
        {
            return Update(this.MakeUpdateGroupFlgZeroSql(), null);
        }


        public string MakeDeleteAllSql()
        {
            // There is no WHERE clause, so every row of TblKobetsuJisho is removed.
            string strSql = "Delete * from TblKobetsuJisho";
            return strSql;
        }

        public int DeleteAll()
        {
            return Delete(MakeDeleteAllSql(), null);
        }

    }
}
