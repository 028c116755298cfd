/*
 * Runs read-only queries on country and region codes. The first joins TblShuCd with
 * TblKuniChiikiCd into a typed list. The second counts QueTodokedeJissekiKuniChiiki rows for one
 * KuniChiikiCd. The third looks up a single row of QueShuKuniChiikiSelect by KuniChiikiCd. Each
 * query is a public SQL builder, paired with a public parameter builder where it has a
 * placeholder, and both are passed to one of the inherited Select overloads.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;
using Todokede.Models;

namespace Todokede.DAL
{
    /// <summary>
    /// 国と地域区分のSQL文作成＆データアクセス
    /// </summary>
    public class QueShuKuniChiikiSelectDataAccess : Common.DataAccessBase
    {
        /// <summary>
        /// DAを生成した時と同時に、DBへの接続を行います。
        /// </summary>
        /// <param name="conn"></param>
        public QueShuKuniChiikiSelectDataAccess(OleDbConnection conn) : base(conn)
        {

        }

        /// <summary>
        /// 検索条件にトランザクションを挿入するときに使用します。
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        public QueShuKuniChiikiSelectDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans) { }

        #region SELECT
        /// <summary>
        /// TblShuCdとTblKuniChiikiCdを結合して検索  
        /// </summary>        
        public string MakeSelectShuKuniChiikiListSql()
        {
            var sb = new StringBuilder();
            // Both tables have a Name column, so the aliases ShuName and KuniChiikiName give the
            // two values distinct names in the result.
            sb.Append("select TblShuCd.ShuCd,TblShuCd.Name as ShuName, TblKuniChiikiCd.KuniChiikiCd, TblKuniChiikiCd.Name as KuniChiikiName, TblKuniChiikiCd.UpdDate ");
            sb.Append("from TblShuCd, TblKuniChiikiCd ");       // テーブルの結合       
            // Because this is an inner join written in the where clause, a TblKuniChiikiCd row
            // whose ShuCd has no match in TblShuCd is left out of the list.
            sb.Append("where TblShuCd.ShuCd = TblKuniChiikiCd.ShuCd "); // 主キーに当たるカラムを指定して結合
            sb.Append(";");

            return sb.ToString();
        }

        /// <summary>
        /// 外部宛て用関数   
        /// TblShuCdとTblKuniChiikiCdの結合テーブル一覧を検索するメソッド
        /// </summary>                
        public IList<QueShuKuniChiikiSelectModel> SelectList()
        {
            // Uses the generic Select overload, which needs no row type argument; null is passed
            // because the join has no placeholders.
            return Select<QueShuKuniChiikiSelectModel>(MakeSelectShuKuniChiikiListSql(), null);
        }

        /// <summary>
        /// KuniChiikiCdを検索条件にTodokedeJissekiKuniChiikiの件数をカウントするsql
        /// </summary>        
        public string MakeSelectShuKuniChiikiListSqlCnt()
        {
            var sb = new StringBuilder();
            sb.Append("select count(*) ");
            sb.Append("from QueTodokedeJissekiKuniChiiki ");
            // The placeholder name matches the one given in SetSerchParam, but OleDb still binds
            // the value by position; that works here because there is only one placeholder.
            sb.Append("where KuniChiikiCd=@KuniChiikiCd");
            sb.Append("; ");

            return sb.ToString();
        }

        /// <summary>
        /// KuniChiikiCdを検索条件にTodokedeJissekiKuniChiikiの
        /// 件数をカウントする際のパラメータ設定メソッド   
        /// </summary>        
        /// <param name="tjm"></param>
        public OleDbParameter[] SetSerchParam(QueTodokedeJissekiKuniChiikiModel tjm)
        {
            // Only KuniChiikiCd is taken from the model; its other fields play no part in the
            // count.
            OleDbParameter[] oleParams = new OleDbParameter[] { new OleDbParameter("@KuniChiikiCd", OleDbType.VarChar) };
            oleParams[0].Value = tjm.KuniChiikiCd;

            return oleParams;
        }
        #endregion

        #region SELECT(検索オプション対応)
        /// <summary>
        /// 外部宛て用関数   
        /// QueTodokedeJissekiKuniChiikiの検索数メソッド
        /// </summary>
        /// <param name="tjm">届出実績地域モデル</param>    
        /// <returns>検索数</returns>
        public int SelectListCnt(QueTodokedeJissekiKuniChiikiModel tjm)
        {
            // The value is the count value returned by the query.
            var kuniChiikiTodokedeCnt = 0;

            // The count query returns one row, whose value is read as a long.
            ArrayList ret = Select(MakeSelectShuKuniChiikiListSqlCnt(), SetSerchParam(tjm), typeof(long));

            // An empty result keeps the initial 0. Otherwise the long from the count is narrowed,
            // so 42 becomes the int 42, and Convert.ToInt32 throws OverflowException for a count
            // above int.MaxValue.
            if (ret.Count != 0)
            {
                kuniChiikiTodokedeCnt = System.Convert.ToInt32(ret[0]);
            }

            return kuniChiikiTodokedeCnt;
        }

        #region QueShuKuniChiikiSelectByKuniChiikiCd
        /// <summary>
        /// QueShuKuniChiikiSelectを検索するSQL  
        /// </summary>        
        public string MakeSelectSqlByKuniChiikiCd()
        {
            var sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("from QueShuKuniChiikiSelect ");
            sb.Append("where KuniChiikiCd = @KuniChiikiCd");
            sb.Append("; ");

            return sb.ToString();
        }

        /// <summary>
        /// QueShuKuniChiikiSelectをチェック前検索するメソッド   
        /// </summary>         
        /// <param name="kuniChiikiCd"></param>
        public OleDbParameter[] SetSerchByKuniChiikiCdParam(string kuniChiikiCd)
        {
            // Same shape as SetSerchParam, but it takes the code string directly instead of
            // reading it from a model.
            OleDbParameter[] oleParams = new OleDbParameter[] { new OleDbParameter("@KuniChiikiCd", OleDbType.VarChar) };
            oleParams[0].Value = kuniChiikiCd;

            return oleParams;
        }

        /// <summary>
        /// QueShuKuniChiikiSelect指定の検索
        /// </summary>
        /// <param name="kuniChiikiCd"></param>
        /// <returns>QueShuKuniChiikiSelect</returns>
        public QueShuKuniChiikiSelectModel SelectQueTodofukenCdModelByKuniChiikiCd(string kuniChiikiCd)
        {
            QueShuKuniChiikiSelectModel queShuKuniChiikiSelectModel = null;
            // Only the first matching row is returned; if several rows share the code the rest are
            // ignored, and no match returns null.
            ArrayList ret = Select(MakeSelectSqlByKuniChiikiCd(), SetSerchByKuniChiikiCdParam(kuniChiikiCd), typeof(QueShuKuniChiikiSelectModel));
            if (ret.Count != 0)
            {
                queShuKuniChiikiSelectModel = (QueShuKuniChiikiSelectModel)ret[0];
            }

            return queShuKuniChiikiSelectModel;
        }

        #endregion
        #endregion
    }
}
