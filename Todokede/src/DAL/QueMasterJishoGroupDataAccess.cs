/*
 * Reads rows of QueMasterJishoGroup through the inherited Select. Rows are filtered either by CNT
 * alone or by BussitsuCd together with CNT. Each public method pairs a private SQL builder with a
 * private parameter builder and passes both to Select, with QueMasterJishoGroupModel as the row
 * type. It returns Select's ArrayList unchanged. The constructors only forward the connection, and
 * optionally a transaction, to the base class, so queries run inside that transaction when one is
 * given.
 */
#region 使用するライブラリ
using System.Collections;
using System.Data.OleDb;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Todokede.Models;

#endregion 使用するライブラリ

namespace Todokede.DAL
{
    /// <summary>
    /// QueMasterJishoGroupのSQL文作成＆データアクセス
    /// </summary>
    class QueMasterJishoGroupDataAccess : Common.DataAccessBase
    {
        #region コンストラクタ
        /// <summary>
        /// DAを生成した時と同時に、DBへの接続を行います。
        /// CNT検索でこちらを使用しています。
        /// </summary>
        /// <param name="conn"></param>
        public QueMasterJishoGroupDataAccess(OleDbConnection conn) : base(conn)
        {

        }

        /// <summary>
        /// DAを生成した時と同時に、DBへの接続を行います。
        /// 検索条件にトランザクションを挿入するときに使用します。
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        public QueMasterJishoGroupDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans)
        {

        }

        #endregion
        #region SELECT(CNTで検索)
        /// <summary>
        /// QueMasterJishoGroupをCNTで検索するsql    
        /// </summary>        
        private string MakeSelectByCNTSql()
        {
            // The SQL text is constant; the CNT value only reaches the database through the
            // parameter built by SetSelectByCNTParam.
            var sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("from QueMasterJishoGroup ");
            sb.Append("where CNT = @CNT ");
            sb.Append(";"); 
            return sb.ToString();            
        }

        /// <summary>
        /// QueMasterJishoGroupをCNT検索で使用するパラメータ設定メソッド 
        /// </summary>        
        private OleDbParameter[] SetSelectByCNTParam(long cnt)
        {
            // The parameter has no name, so it is matched to @CNT by position; that works here
            // because the query has exactly one placeholder.
            OleDbParameter[] oleParams = new OleDbParameter[] { new OleDbParameter() };
            oleParams[0].OleDbType = OleDbType.BigInt;
            oleParams[0].Value = cnt;                        

            return oleParams;
        }

        /// <summary>
        /// QueMasterJishoGroupをCNTで検索するメソッド
        /// </summary>                
        public ArrayList SelectByCNT(long cnt)
        {
            // The SQL and the parameter array are built fresh on each call, and the result list is
            // passed on without checking how many rows it holds.
            ArrayList resultModelList = Select(MakeSelectByCNTSql(), SetSelectByCNTParam(cnt), typeof(QueMasterJishoGroupModel));
            return resultModelList;
        }
        #endregion
        #region SELECT(事業者ID/CNTで検索)
        /// <summary>
        /// QueMasterJishoGroupを事業者ID/CNTで検索するsql    
        /// </summary>        
        private string MakeSelectByBussitsuCdAndCNTSql()
        {
            var sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("from QueMasterJishoGroup ");
            sb.Append("where BussitsuCd = @BussitsuCd ");
            sb.Append("and CNT = @CNT ");
            sb.Append(";"); 
            return sb.ToString();            
        }

        /// <summary>
        /// QueMasterJishoGroupを事業者ID/CNT検索で使用するパラメータ設定メソッド 
        /// </summary>        
        private OleDbParameter[] SetSelectByBussitsuCdAndCNTParam(string bussitsuCd, long cnt)
        {
            // OleDb binds parameters by position, so index 0 must stay BussitsuCd and index 1 CNT,
            // matching the order of @BussitsuCd and @CNT in MakeSelectByBussitsuCdAndCNTSql;
            // reordering one side without the other binds each value to the wrong column.
            OleDbParameter[] oleParams = new OleDbParameter[] { new OleDbParameter(), new OleDbParameter() };
            oleParams[0].OleDbType = OleDbType.VarChar;
            oleParams[0].Value = bussitsuCd;            
            oleParams[1].OleDbType = OleDbType.BigInt;
            oleParams[1].Value = cnt;                        

            return oleParams;
        }

        /// <summary>
        /// QueMasterJishoGroupを事業者ID/CNTで検索するメソッド
        /// </summary>                
        public ArrayList SelectByBussitsuCdAndCNT(string bussitsuCd, long cnt)
        {
            // Every matching row comes back as a model in the ArrayList, so callers must handle
            // zero or several rows themselves.
            ArrayList resultModelList = Select(MakeSelectByBussitsuCdAndCNTSql(), SetSelectByBussitsuCdAndCNTParam(bussitsuCd, cnt), typeof(QueMasterJishoGroupModel));
            return resultModelList;
        }
        #endregion
    }

}
