/*
 * Inserts, updates and deletes TblKuniChiikiCd rows, each identified by the single key
 * KuniChiikiCd. For each operation, a Make...Sql method supplies the text and a Set...Param method
 * supplies unnamed OleDbParameter values in placeholder order, because binding is by position. A
 * wrapper then passes both to the Delete, Insert or Update of DataAccessBase.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using Common;
using Todokede.Models;

/// 国内地域CD新規追加削除更新select処理
namespace Todokede.DAL
{
    internal class TblKuniChiikiCdDataAccess : DataAccessBase
    {
        public TblKuniChiikiCdDataAccess(OleDbConnection conn)
        : base(conn)
        {
        }

        /// <summary>
        /// Use this overload to run the statements under a transaction on conn; both objects are
        /// handed to the base constructor.
        /// </summary>
        public TblKuniChiikiCdDataAccess(OleDbConnection conn, OleDbTransaction trans)
            : base(conn, trans)
        {
        }

        public string MakeDeleteSql()
        {
            // Removes the rows whose KuniChiikiCd equals the one parameter that SetParam supplies.
            string strSql = "delete from TblKuniChiikiCd where KuniChiikiCd = @KuniChiikiCd  ; ";
            return strSql;
        }

        public OleDbParameter[] SetParam(QueKuniChiikiCdModel queKuniChiikiCdModel)
        {
            OleDbParameter[] queryParam = new OleDbParameter[] {
                new OleDbParameter()
            };
            int index = 0;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKuniChiikiCdModel.KuniChiikiCd;
            return queryParam;
        }

        public int Delete(QueKuniChiikiCdModel queKuniChiikiCdModel)
        {
            return Delete(MakeDeleteSql(), SetParam(queKuniChiikiCdModel));
        }



        /// <summary>
        /// UpdDate is written into the text as a #...# literal of the current time, so the
        /// statement has three placeholders and SetInsertParam fills exactly three.
        /// </summary>
        public string MakeInsertSql()
        {
            string strSql = "insert into TblKuniChiikiCd (KuniChiikiCd,Name, ShuCd,  UpdDate) " +
            " Values( @KuniChiikiCd, @Name, @ShuCd, #" + System.DateTime.Now.ToString() + "#);";
            return strSql;
        }

        /// <summary>
        /// The order is KuniChiikiCd, Name, ShuCd, matching the VALUES list; all three are VarChar.
        /// </summary>
        public OleDbParameter[] SetInsertParam(QueKuniChiikiCdModel queKuniChiikiCdModel)
        {
            OleDbParameter[] queryParam = new OleDbParameter[] { 
                new OleDbParameter(),
                new OleDbParameter(),
                new OleDbParameter()
            };
            int index = 0;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKuniChiikiCdModel.KuniChiikiCd;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKuniChiikiCdModel.Name;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKuniChiikiCdModel.ShuCd;
            return queryParam;
        }

        public int Insert(QueKuniChiikiCdModel queKuniChiikiCdModel)
        {
            return Insert(MakeInsertSql(), SetInsertParam(queKuniChiikiCdModel));
        }


        public string MakeUpdateSql()
        {
            // Name and ShuCd are replaced and UpdDate is reset to the current time. The key is
            // only matched, never changed.
            string strSql = "update TblKuniChiikiCd set " +
               "Name=@Name" +
               ", ShuCd=@ShuCd" +
               ", UpdDate=#" + System.DateTime.Now.ToString() + "#" +
               "  where KuniChiikiCd = @KuniChiikiCd ;";
            return strSql;
        }

        /// <summary>
        /// The key comes last because its placeholder sits in the WHERE clause, after the two SET
        /// placeholders.
        /// </summary>
        public OleDbParameter[] SetUpdateParam(QueKuniChiikiCdModel queKuniChiikiCdModel)
        {
            OleDbParameter[] queryParam = new OleDbParameter[] {
                new OleDbParameter(),
                new OleDbParameter(),
                new OleDbParameter()
            };
            int index = 0;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKuniChiikiCdModel.Name;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKuniChiikiCdModel.ShuCd;
            index = index + 1;
            queryParam[index].OleDbType = OleDbType.VarChar;
            queryParam[index].Value = queKuniChiikiCdModel.KuniChiikiCd;
            return queryParam;
        }

        public int Update(QueKuniChiikiCdModel queKuniChiikiCdModel)
        {
            return Update(MakeUpdateSql(), SetUpdateParam(queKuniChiikiCdModel));
        }

    }
}
