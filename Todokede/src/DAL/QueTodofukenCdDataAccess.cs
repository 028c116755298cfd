#region 使用するライブラリ
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using Common;
using System.Text;
using Todokede.Models;

#endregion 使用するライブラリ

namespace Todokede.DAL
{
    /// <summary>
    /// 県判定区分のsql文作成＆データアクセスクラス
    /// </summary>
    class QueTodofukenCdDataAccess : DataAccessBase
    {
        #region コンストラクタ
        /// <summary>
        /// DAを生成した時と同時に、DBへの接続を行います。
        /// 通常のSELECT文、ビューSELECT文の検索条件を入力しない時に使用します。
        /// </summary>
        /// <param name="conn"></param>
        public QueTodofukenCdDataAccess(OleDbConnection conn) : base(conn)
        {

        }

        /// <summary>
        /// DAを生成した時と同時に、DBへの接続を行います。
        /// 検索条件にトランザクションを挿入するときに使用します。
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        public QueTodofukenCdDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans)
        {

        }

        #endregion
        #region SELECT
        /// <summary>
        /// QueTodofukenCdを検索するSQL  
        /// </summary>        
        public string MakeSelectSql()
        {
            // There is no where or order by clause, so every row is read in whatever order the
            // database returns.
            var sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("from QueTodofukenCd");
            sb.Append(";");            

            return sb.ToString();
        }

        /// <summary>
        /// QueTodofukenCd一覧を検索するメソッド
        /// </summary>                
        public List<QueTodofukenCdModel> Select()
        {
            // Select yields an ArrayList of models, which DataGridParts.ConvertToList turns into
            // the typed list; null is passed as the parameter array because the SQL has no
            // placeholder.
            return DataGridParts.ConvertToList<QueTodofukenCdModel>(Select(MakeSelectSql(), null, typeof(QueTodofukenCdModel)));
        }
        #endregion

        #region SELECT(TodofukenCdで検索)
        /// <summary>
        /// QueTodofukenCdをTodofukenCdで検索するsql    
        /// </summary>        
        public string MakeSelectSqlByTodofukenCd()
        {
            var sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("from QueTodofukenCd ");
            sb.Append("where TodofukenCd = @TodofukenCd");
            sb.Append("; ");

            return sb.ToString();
        }

        /// <summary>
        /// QueTodofukenCdをチェック前検索するメソッド   
        /// </summary>         
        /// <param name="todofukenCd"></param>
        public OleDbParameter[] SetSerchByTodofukenCdParam(string todofukenCd)
        {
            // The name mirrors the SQL placeholder, though OleDb binds by position; one parameter
            // for one placeholder keeps the two in line.
            OleDbParameter[] oleParams = new OleDbParameter[] { new OleDbParameter("@TodofukenCd", OleDbType.VarChar) }; 
            oleParams[0].Value = todofukenCd;

            return oleParams;
        }

        /// <summary>
        /// QueTodofukenCd指定の検索
        /// </summary>
        /// <param name="todofukenCd"></param>
        /// <returns>QueTodofukenCd</returns>
        public QueTodofukenCdModel SelectQueTodofukenCdModelByTodofukenCd(string todofukenCd)
        {
            QueTodofukenCdModel queTodofukenCdModel = null;
            ArrayList ret = Select(MakeSelectSqlByTodofukenCd(), SetSerchByTodofukenCdParam(todofukenCd), typeof(QueTodofukenCdModel));
            // Checking Count before indexing avoids reading index 0 of an empty list; when several
            // rows match, only the first is returned.
            if (ret.Count != 0)
            {
                queTodofukenCdModel = (QueTodofukenCdModel)ret[0];
            }

            return queTodofukenCdModel;
        }

        #endregion
    }
}
