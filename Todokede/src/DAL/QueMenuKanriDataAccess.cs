/*
 * Reads the QueMenuKanri table and returns its first row as a QueMenuKanriModel, or null when the
 * table is empty; the query has no filter or parameters, so any rows after the first are dropped.
 */
using System.Collections;
using System.Data.OleDb;
using System.Text;
using Todokede.Models;

namespace Todokede.DAL
{
    /// <summary>
    /// QueMenuKanriのSQL文作成＆データアクセス
    /// </summary>
    public class QueMenuKanriDataAccess : Common.DataAccessBase
    {
        /// <summary>
        /// DAを生成した時と同時に、DBへの接続を行います。
        /// </summary>
        /// <param name="conn"></param>
        public QueMenuKanriDataAccess(OleDbConnection conn) : base(conn)
        {

        }

        /// <summary>
        /// 検索条件にトランザクションを挿入するときに使用します。
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        public QueMenuKanriDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans) { }

        #region SELECT
        /// <summary>
        /// QueMenuKanriを検索するSQL  
        /// </summary>        
        public string MakeSelectSql()
        {
            var sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("from QueMenuKanri");
            sb.Append(";");            

            return sb.ToString();
        }

        /// <summary>
        /// QueMenuKanriを検索するメソッド
        /// </summary>                
        public QueMenuKanriModel Select()
        {
            // Stays null unless Select returns at least one row, so callers must expect a null
            // result.
            QueMenuKanriModel menuKanriController = null;
            ArrayList ret = Select(MakeSelectSql(), null, typeof(QueMenuKanriModel));
            if (ret.Count != 0)
            {
                // Only index 0 is used; the cast relies on Select having built each element as the
                // requested QueMenuKanriModel type.
                menuKanriController = (QueMenuKanriModel)ret[0];
            }
            return menuKanriController;
        }
        #endregion
    }
}
