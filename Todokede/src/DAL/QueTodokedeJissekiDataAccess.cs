/*
 * Builds SQL text for the QueTodokedeJisseki query and runs it through the inherited Select, which
 * takes the SQL, an optional parameter array and the row type to produce. Each "Make…" or "Set…"
 * method only builds a string or a parameter array, and a paired "Select…" method passes it to
 * Select. Most filters are written into the SQL as literals, with string values passed through
 * EscapeSQL. Only the submission-date lookup uses OleDb parameters, so its SQL builder and its
 * parameter builder must choose the same shape from the same null tests.
 */
#region 使用するライブラリ
using System.Collections;
using System.Data.OleDb;
using System.Text;
using Todokede.Models;

#endregion 使用するライブラリ
namespace Todokede.DAL

{
    /// <summary>
    /// Builds and runs the queries on QueTodokedeJisseki: lists, searches by number ranges, lookups
    /// by submission date and status, and reads by TorokuSeq.
    /// </summary>
    class QueTodokedeJissekiDataAccess : Common.DataAccessBase
    {
        /// <summary>
        /// DAを生成した時と同時に、DBへの接続を行います。
        /// </summary>
        /// <param name="conn"></param>
        public QueTodokedeJissekiDataAccess(OleDbConnection conn) : base(conn)
        {

        }

        /// <summary>
        /// 検索条件にトランザクションを挿入するときに使用します。
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        public QueTodokedeJissekiDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans)
        {
          
        }

        #region SELECT
        /// <summary>
        /// TodokedeJissekiを検索するSQL
        /// </summary>        
        public string MakeSelectQueTodokedeJissekiListSql(QueTodokedeJissekiModel SearchCond)
        {
            //検索条件から、SQLの条件文を生成します。
            var sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("from QueTodokedeJisseki ");

            // 登録番号のチェック
            if (SearchCond.TorokuNo != null)
            {
                sb.Append("where ");
                // TorokuNo is written into the SQL as a number without quotes.
                sb.Append(" TorokuNo = " + SearchCond.TorokuNo + " AND");
                sb.Append(" TodokedeNendo='" + Common.DataAccessBase.EscapeSQL(SearchCond.TodokedeNendo) + "'");
            }
            else
            {
                sb.Append("where ");
                // Without a TorokuNo, every row of the year is listed.
                sb.Append(" TodokedeNendo='" + Common.DataAccessBase.EscapeSQL(SearchCond.TodokedeNendo) + "'");
            }
            
            // The sort keys put rows of the same substance together, then order them by site and
            // serial number.
            sb.Append(" order by BussitsuKbn, CasNo, MitiNo, BussitsuKanriNo, JishoKbn, BussitsuCd, BussitsuRenban;");            

            // The text ends with a semicolon, so nothing can be appended to it afterwards.
            return sb.ToString();
        }

        /// <summary>
        /// TodokedeJissekiの一覧を検索するメソッド
        /// </summary>        
        public ArrayList SelectQueTodokedeJissekiList(QueTodokedeJissekiModel SearchCond)
        {
            // The parameter array is null because every value is already written into the SQL
            // text.
            return Select(MakeSelectQueTodokedeJissekiListSql(SearchCond), null, typeof(QueTodokedeJissekiModel));
        }

        /// <summary>
        /// TodokedeJissekiを、事業者ID一覧から、複数画面の検索条件を使用して検索するSql文を生成する
        /// </summary>        
        public string MakeSelectQueTodokedeJissekiListSqlForMultiYoshiki(QueTodokedeJissekiModel SearchCond)
        {
            //検索条件から、SQLの条件文を生成します。
            var sb = new StringBuilder();
            // CasNo and MitiNo are skipped when empty; TorokuNo and ShinseiNo are skipped when
            // null.
            sb.Append("select * ");
            sb.Append("from QueTodokedeJisseki ");

            sb.Append("where ");
            // StringUtil.IsEmpty decides here, so an empty CasNo adds no filter rather than
            // CasNo=''.
            if (!Common.StringUtil.IsEmpty(SearchCond.CasNo))
            {
                sb.Append(" CasNo='" + EscapeSQL(SearchCond.CasNo) + "' AND");
            }

            if (!Common.StringUtil.IsEmpty(SearchCond.MitiNo))
            {
                sb.Append(" MitiNo='" + EscapeSQL(SearchCond.MitiNo) + "' AND");
            }

            if (SearchCond.TorokuNo != null)
            {
                // TorokuNo and ShinseiNo are tested only for null and are written as bare numbers.
                sb.Append(" TorokuNo = " + SearchCond.TorokuNo + " AND");
            }

            if (SearchCond.ShinseiNo != null)
            {
                sb.Append(" ShinseiNo = " + SearchCond.ShinseiNo + " AND");
            }

            sb.Append(" TodokedeNendo='" + Common.DataAccessBase.EscapeSQL(SearchCond.TodokedeNendo) + "'");
            // This ordering differs from the other list: site first, then serial number.
            sb.Append(" order by JishoKbn, BussitsuCd, BussitsuRenban;");            

            return sb.ToString();
        }

        /// <summary>
        /// TodokedeJissekiを、物質、事業者の基本情報情報から検索するSql文を生成する
        /// </summary>        
        public string MakeSelectQueTodokedeJissekiBussitsuCdListSqlForMultiYoshiki(QueTodokedeJissekiModel SearchCond)
        {
            // Matches the rows of one site (JishoKbn and BussitsuCd) in every filing year.
            var sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("from QueTodokedeJisseki ");
            sb.Append("where JishoKbn = " + "'" + EscapeSQL(SearchCond.JishoKbn) + "'" + " and ");
            sb.Append("BussitsuCd = " + "'" + EscapeSQL(SearchCond.BussitsuCd) + "'");
            // The sort order is the same as in MakeSelectQueTodokedeJissekiListSql, so rows of one
            // substance stay together.
            sb.Append(" order by BussitsuKbn, CasNo, MitiNo, BussitsuKanriNo, JishoKbn, BussitsuCd, BussitsuRenban;");            

            return sb.ToString();
        }

        /// <summary>
        /// TodokedeJisseki一覧を検索するメソッド   
        /// </summary>        
        public ArrayList SelectQueTodokedeJissekiListForMultiYoshiki(QueTodokedeJissekiModel SearchCond)
        {
            // Returns the rows that MakeSelectQueTodokedeJissekiListSqlForMultiYoshiki selects,
            // with no parameters.
            return Select(MakeSelectQueTodokedeJissekiListSqlForMultiYoshiki(SearchCond), null, typeof(QueTodokedeJissekiModel));
        }

        /// <summary>
        /// TodokedeJisseki一覧を検索するメソッド       
        /// </summary>        
        public ArrayList SelectQueTodokedeJissekiBussitsuCdListForMultiYoshiki(QueTodokedeJissekiModel SearchCond)
        {
            // Runs the site-and-substance query, which filters only on JishoKbn and BussitsuCd.
            return Select(MakeSelectQueTodokedeJissekiBussitsuCdListSqlForMultiYoshiki(SearchCond), null, typeof(QueTodokedeJissekiModel));
        }

        /// <summary>
        /// TodokedeJissekiを検索するSQL  
        /// </summary>        
        public string MakeSelectQueTodokedeJissekiSearchListSql(EF02SearchCondModel SearchCond)
        {
            //検索条件から、SQLの条件文を生成します。
            var sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("from QueTodokedeJisseki ");

            // Every optional condition below is appended with a trailing " AND", which is trimmed
            // afterwards.
            sb.Append("where 1=1 AND");
            // These three filters are tested only for null, so an empty string still adds a filter
            // such as CasNo=''.
            if (SearchCond.TodokedeNendo != null)
            {
                sb.Append(" TodokedeNendo='" + EscapeSQL(SearchCond.TodokedeNendo) + "' AND");
            }

            if (SearchCond.CasNo != null)
            {
                sb.Append(" CasNo='" + EscapeSQL(SearchCond.CasNo) + "' AND");
            }

            if (SearchCond.MitiNo != null)
            {
                sb.Append(" MitiNo='" + EscapeSQL(SearchCond.MitiNo) + "' AND");
            }

            // AND除去
            string sqlJoken = sb.ToString().TrimEnd('A', 'N', 'D');
            // TrimEnd removes every trailing 'A', 'N' or 'D' and stops at the space before them.
            // For example, "where 1=1 AND CasNo='A-1' AND" becomes "where 1=1 AND CasNo='A-1' ".
            // With no filters, the text becomes "where 1=1 ".
            sb = new StringBuilder(sqlJoken);

            // 条件判定
            sb.Append(" AND");

            // 登録番号
            if (SearchCond.TorokuNoStart != null && SearchCond.TorokuNoEnd != null)
            {
                // int.Parse throws a FormatException if the text is not an integer.
                sb.Append(" (TorokuNo BETWEEN " + int.Parse(EscapeSQL(SearchCond.TorokuNoStart)) + " AND " + int.Parse(EscapeSQL(SearchCond.TorokuNoEnd)) + ") AND");
            }
            else if (SearchCond.TorokuNoStart != null && SearchCond.TorokuNoEnd == null)
            {
                // With only a start value the search is an exact match on that number, not an
                // open-ended range.
                sb.Append(" TorokuNo=" + int.Parse(EscapeSQL(SearchCond.TorokuNoStart)) + " AND");
            }
            else if (SearchCond.TorokuNoStart == null && SearchCond.TorokuNoEnd != null)
            {
                // With only an end value, that end value is matched exactly.
                sb.Append(" TorokuNo=" + int.Parse(EscapeSQL(SearchCond.TorokuNoEnd)) + " AND");
            }

            // 申請番号
            if (SearchCond.ShinseiNoStart != null && SearchCond.ShinseiNoEnd != null)
            {
                // BETWEEN includes both ends. Example: ShinseiNoStart "3" and ShinseiNoEnd "5"
                // give "(ShinseiNo BETWEEN 3 AND 5)". In SQL, a start greater than the end matches
                // no rows.
                sb.Append(" (ShinseiNo BETWEEN " + int.Parse(EscapeSQL(SearchCond.ShinseiNoStart)) + " AND " + int.Parse(EscapeSQL(SearchCond.ShinseiNoEnd)) + ") AND");
            }
            else if (SearchCond.ShinseiNoStart != null && SearchCond.ShinseiNoEnd == null)
            {
                // Each number passes through int.Parse, so only integer text reaches the SQL; any
                // other text throws before a query runs.
                sb.Append(" ShinseiNo=" + int.Parse(EscapeSQL(SearchCond.ShinseiNoStart)) + " AND");
            }
            else if (SearchCond.ShinseiNoStart == null && SearchCond.ShinseiNoEnd != null)
            {
                sb.Append(" ShinseiNo=" + int.Parse(EscapeSQL(SearchCond.ShinseiNoEnd)) + " AND");
            }

            // 最後のAND除去
            sqlJoken = sb.ToString().TrimEnd('A', 'N', 'D');
            // The second trim removes the last " AND". If no number range was given, it removes
            // the " AND" added after the first trim, leaving "where 1=1 " alone or the earlier
            // filters.
            sb = new StringBuilder(sqlJoken);

            // The string is appended directly to the trimmed text, with no leading space.
            sb.Append("order by JishoKbn, BussitsuCd, BussitsuRenban;");            

            return sb.ToString();
        }

        /// <summary>
        /// TodokedeJissekiを検索するSQL  
        /// </summary>        
        public string MakeSelectQueTodokedeJissekiBussitsuCdSearchListSql(QueTodokedeJissekiModel SearchCond)
        {

            var sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("from QueTodokedeJisseki ");
            // The same query as the one for several forms above, kept as a separate method.
            sb.Append("where JishoKbn = " + "'" + EscapeSQL(SearchCond.JishoKbn) + "'" + " and ");
            sb.Append("BussitsuCd = " + "'" + EscapeSQL(SearchCond.BussitsuCd) + "'");
            // Sorted by substance first, like the general list, not by site as in
            // MakeSelectQueTodokedeJissekiSearchListSql.
            sb.Append(" order by BussitsuKbn, CasNo, MitiNo, BussitsuKanriNo, JishoKbn, BussitsuCd, BussitsuRenban;");

            return sb.ToString();            
        }

        /// <summary>
        /// TodokedeJissekiの検索        
        /// </summary>       
        public ArrayList SelectQueTodokedeJissekiSearchList(EF02SearchCondModel SearchCond)
        {
            // Takes the search-screen model EF02SearchCondModel, not a QueTodokedeJissekiModel. It
            // returns QueTodokedeJissekiModel rows.
            return Select(MakeSelectQueTodokedeJissekiSearchListSql(SearchCond), null, typeof(QueTodokedeJissekiModel));
        }

        /// <summary>
        /// TodokedeJiisekiの検索(物質コード、事業者コードで)
        /// </summary>       
        public ArrayList SelectQueTodokedeJissekiBussitsuCdSearchList(QueTodokedeJissekiModel SearchCond)
        {
            // Same result as SelectQueTodokedeJissekiBussitsuCdListForMultiYoshiki, because both
            // builders produce the same SQL.
            return Select(MakeSelectQueTodokedeJissekiBussitsuCdSearchListSql(SearchCond), null, typeof(QueTodokedeJissekiModel));
        }

        /// <summary>
        /// 条件に合うデータを提出年月日順に検索するSQL
        /// </summary>
        /// <param name="queTodokedeJissekiModel"></param>
        /// <returns></returns>
        public string MakeSelectQueTodokedeJissekiTeishutsuYmdSql(QueTodokedeJissekiModel queTodokedeJissekiModel)
        {
            var sb = new StringBuilder();
            sb.Append("select *  ");
            sb.Append("from QueTodokedeJisseki ");
            // Four shapes depending on which of BussitsuKanriNo and BussitsuKbn are null; the
            // placeholder order in each must match the array built by
            // SetTodokedeJissekiTeishutsuYmdParam.
            sb.Append("where TodokedeNendo = @TodokedeNendo and ");
            // A null BussitsuKanriNo or BussitsuKbn drops that column from the filter completely,
            // rather than matching NULL.
            if (queTodokedeJissekiModel.BussitsuKanriNo == null && queTodokedeJissekiModel.BussitsuKbn == null)
            {
                sb.Append("CasNo = @CasNo AND MitiNo = @MitiNo order by TeishutsuYmd;");
            }
            else if (queTodokedeJissekiModel.BussitsuKanriNo == null)
            {
                sb.Append("BussitsuKbn = @BussitsuKbn AND CasNo = @CasNo AND MitiNo = @MitiNo order by TeishutsuYmd;");
            }
            else if (queTodokedeJissekiModel.BussitsuKbn == null)
            {
                // Four placeholders: BussitsuKanriNo is added last, after MitiNo.
                sb.Append("CasNo = @CasNo AND MitiNo = @MitiNo AND BussitsuKanriNo = @BussitsuKanriNo order by TeishutsuYmd;");
            }
            else
            {
                // All five placeholders, with BussitsuKbn second and BussitsuKanriNo last. The
                // leading space only adds whitespace.
                sb.Append(" BussitsuKbn = @BussitsuKbn AND CasNo = @CasNo AND MitiNo = @MitiNo AND BussitsuKanriNo = @BussitsuKanriNo order by TeishutsuYmd;");
            }

            // CasNo and MitiNo are always compared with '='. In SQL a null value never equals
            // anything, so a null there matches no rows.
            return sb.ToString();
        }

        /// <summary>
        /// 提出年月日順の検索で使用するパラメータ設定メソッド
        /// </summary>
        /// <param name="queTodokedeJissekiModel"></param>
        /// <returns></returns>
        public OleDbParameter[] SetTodokedeJissekiTeishutsuYmdParam(QueTodokedeJissekiModel queTodokedeJissekiModel)
        {
            // The same two null tests as in MakeSelectQueTodokedeJissekiTeishutsuYmdSql pick the
            // same shape. The parameters are unnamed and OleDb binds them by position, so the
            // array order alone links each value to its placeholder.
            if (queTodokedeJissekiModel.BussitsuKanriNo == null && queTodokedeJissekiModel.BussitsuKbn == null)
            {
                // Three VarChar values for the year, CasNo and MitiNo placeholders.
                OleDbParameter[] oleParams = new OleDbParameter[] { new OleDbParameter(), new OleDbParameter(), new OleDbParameter() };
                oleParams[0].OleDbType = System.Data.OleDb.OleDbType.VarChar;
                oleParams[0].Value = queTodokedeJissekiModel.TodokedeNendo;                

                oleParams[1].OleDbType = System.Data.OleDb.OleDbType.VarChar;
                oleParams[1].Value = queTodokedeJissekiModel.CasNo;

                oleParams[2].OleDbType = System.Data.OleDb.OleDbType.VarChar;
                oleParams[2].Value = queTodokedeJissekiModel.MitiNo;

                return oleParams;
            }
            else if (queTodokedeJissekiModel.BussitsuKanriNo == null)
            {
                OleDbParameter[] oleParams = new OleDbParameter[] { new OleDbParameter(), new OleDbParameter(), new OleDbParameter(), new OleDbParameter() };
                oleParams[0].OleDbType = System.Data.OleDb.OleDbType.VarChar;
                oleParams[0].Value = queTodokedeJissekiModel.TodokedeNendo;

                oleParams[1].OleDbType = System.Data.OleDb.OleDbType.VarChar;
                oleParams[1].Value = queTodokedeJissekiModel.BussitsuKbn;

                oleParams[2].OleDbType = System.Data.OleDb.OleDbType.VarChar;
                oleParams[2].Value = queTodokedeJissekiModel.CasNo;

                oleParams[3].OleDbType = System.Data.OleDb.OleDbType.VarChar;
                oleParams[3].Value = queTodokedeJissekiModel.MitiNo;

                return oleParams;
            }
            else if (queTodokedeJissekiModel.BussitsuKbn == null)
            {
                // BussitsuKanriNo goes last, in position 3, after MitiNo, matching the SQL.
                OleDbParameter[] oleParams = new OleDbParameter[] { new OleDbParameter(), new OleDbParameter(), new OleDbParameter(), new OleDbParameter() };
                oleParams[0].OleDbType = System.Data.OleDb.OleDbType.VarChar;
                oleParams[0].Value = queTodokedeJissekiModel.TodokedeNendo;

                oleParams[1].OleDbType = System.Data.OleDb.OleDbType.VarChar;
                oleParams[1].Value = queTodokedeJissekiModel.CasNo;

                oleParams[2].OleDbType = System.Data.OleDb.OleDbType.VarChar;
                oleParams[2].Value = queTodokedeJissekiModel.MitiNo;

                oleParams[3].OleDbType = System.Data.OleDb.OleDbType.VarChar;
                oleParams[3].Value = queTodokedeJissekiModel.BussitsuKanriNo;

                return oleParams;
            }
            else
            {
                OleDbParameter[] oleParams = new OleDbParameter[] { new OleDbParameter(), new OleDbParameter(), new OleDbParameter(), new OleDbParameter(), new OleDbParameter() };
                oleParams[0].OleDbType = System.Data.OleDb.OleDbType.VarChar;
                oleParams[0].Value = queTodokedeJissekiModel.TodokedeNendo;

                oleParams[1].OleDbType = System.Data.OleDb.OleDbType.VarChar;
                oleParams[1].Value = queTodokedeJissekiModel.BussitsuKbn;

                oleParams[2].OleDbType = System.Data.OleDb.OleDbType.VarChar;
                oleParams[2].Value = queTodokedeJissekiModel.CasNo;

                oleParams[3].OleDbType = System.Data.OleDb.OleDbType.VarChar;
                oleParams[3].Value = queTodokedeJissekiModel.MitiNo;

                oleParams[4].OleDbType = System.Data.OleDb.OleDbType.VarChar;
                oleParams[4].Value = queTodokedeJissekiModel.BussitsuKanriNo;

                return oleParams;
            }
        }

        /// <summary>
        /// TodokedeJissekiを条件に従って提出年月日順に検索し、先頭のレコードを返す
        /// </summary>
        /// <param name="queTodokedeJissekiModel"></param>
        /// <returns></returns>
        public QueTodokedeJissekiModel CheckTodokedeJissekiTeishutsuYmd(QueTodokedeJissekiModel queTodokedeJissekiModel)
        {
            // Because of the order by TeishutsuYmd, the first row is the earliest submission; the
            // result is null when nothing matches.
            QueTodokedeJissekiModel checkQueTodokedeJissekiModel = null;
            // クエリを投げて、結果をArrayListに受け取る
            ArrayList ret = Select(MakeSelectQueTodokedeJissekiTeishutsuYmdSql(queTodokedeJissekiModel), SetTodokedeJissekiTeishutsuYmdParam(queTodokedeJissekiModel), typeof(QueTodokedeJissekiModel));
            // 結果が空でなければ
            if (ret.Count != 0)
            {
                // 結果の１個目を返す
                checkQueTodokedeJissekiModel = (QueTodokedeJissekiModel)ret[0];
            }

            // Callers can test for null to see whether any submission record exists for these
            // keys.
            return checkQueTodokedeJissekiModel;
        }

        /// <summary>
        /// ステータス変更対象となるTodokedeJissekiを取得する
        /// </summary>
        /// <param name="SearchCond"></param>
        /// <returns></returns>
        public string MakeQueTodokedeJissekiByStatus(QueTodokedeJissekiModel SearchCond)
        {
            //検索条件から、SQLの条件文を生成します。
            StringBuilder sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("from QueTodokedeJisseki ");

            // Only rows where ShinseiKbn is '1' and Status is '3' or '5' are returned.
            sb.Append("where ShinseiKbn = '1' And Status IN ('3', '5') AND ");

            sb.Append(" TodokedeNendo='" + Common.DataAccessBase.EscapeSQL(SearchCond.TodokedeNendo) + "' AND");
            sb.Append(" BussitsuKbn='" + Common.DataAccessBase.EscapeSQL(SearchCond.BussitsuKbn) + "' AND");
            // An empty value matches IS NULL rather than being skipped, so every key column is
            // always part of the filter.
            if (!Common.StringUtil.IsEmpty(SearchCond.CasNo))
            {
                // For these five text keys, StringUtil.IsEmpty picks between an equality filter
                // and an IS NULL filter. An empty value therefore matches only rows where that
                // column is NULL.
                sb.Append(" CasNo='" + EscapeSQL(SearchCond.CasNo) + "' AND");
            }
            else
            {
                sb.Append(" CasNo IS NULL AND");
            }
            if (!Common.StringUtil.IsEmpty(SearchCond.MitiNo))
            {
                sb.Append(" MitiNo='" + EscapeSQL(SearchCond.MitiNo) + "' AND");
            }
            else
            {
                sb.Append(" MitiNo IS NULL AND");
            }
            if (!Common.StringUtil.IsEmpty(SearchCond.BussitsuKanriNo))
            {
                sb.Append(" BussitsuKanriNo='" + EscapeSQL(SearchCond.BussitsuKanriNo) + "' AND");
            }
            else
            {
                sb.Append(" BussitsuKanriNo IS NULL AND");
            }
            if (!Common.StringUtil.IsEmpty(SearchCond.JishoKbn))
            {
                sb.Append(" JishoKbn='" + EscapeSQL(SearchCond.JishoKbn) + "' AND");
            }
            else
            {
                sb.Append(" JishoKbn IS NULL AND");
            }
            if (!Common.StringUtil.IsEmpty(SearchCond.BussitsuCd))
            {
                sb.Append(" BussitsuCd='" + EscapeSQL(SearchCond.BussitsuCd) + "' AND");
            }
            else
            {
                sb.Append(" BussitsuCd IS NULL AND");
            }
            // BussitsuRenban is compared with a null check instead of an empty-string check, and
            // is written without quotes.
            if (SearchCond.BussitsuRenban != null)
            {
                // BussitsuRenban is numeric, so its text goes in without quotes. Example: 2 gives
                // " BussitsuRenban=2 AND".
                sb.Append(" BussitsuRenban=" + EscapeSQL(SearchCond.BussitsuRenban.ToString()) + " AND");                
            }
            else
            {
                sb.Append(" BussitsuRenban IS NULL AND");
            }

            // AND除去
            string sqlJoken = sb.ToString().TrimEnd('A', 'N', 'D');
            sb = new StringBuilder(sqlJoken);

            // This query has no order by and no semicolon, so the order of the rows is not set.
            return sb.ToString();
        }

        /// <summary>
        /// ステータス変更対象となるTodokedeJissekiを取得する
        /// </summary>
        /// <param name="queTodokedeJissekiModel"></param>
        /// <returns></returns>
        public ArrayList SelectTodokedeJissekiByStatus(QueTodokedeJissekiModel queTodokedeJissekiModel)
        {
            // Runs the status query with no parameters, since every value is already in the text.
            return Select(MakeQueTodokedeJissekiByStatus(queTodokedeJissekiModel), null, typeof(QueTodokedeJissekiModel));
        }

        /// <summary>
        /// QueTodokedeJissekiを登録SEQで検索するSQL
        /// </summary>
        /// <param name="torokuSeq"></param>
        /// <returns></returns>
        public string SelectByTorokuSeq(long? torokuSeq)
        {

            // Despite the name, this method only builds SQL; SelectQueTodokedeJissekiByTorokuSeq
            // runs it.
            StringBuilder sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("from QueTodokedeJisseki ");
            // With a null torokuSeq there is no where clause, and every row is returned.
            if (torokuSeq != null)
            {
                // The long is written as a bare number. Example: torokuSeq 42 gives "select * from
                // QueTodokedeJisseki where TorokuSeq = 42", with no semicolon.
                sb.Append("where TorokuSeq = " + torokuSeq);
            }

            return sb.ToString();
        }

        /// <summary>
        /// QueTodokedeJissekiを登録SEQで検索してQueTodokedeJissekiモデルに格納するメソッド         
        /// </summary>
        /// <param name="torokuSeq"></param>
        /// <returns></returns>
        public ArrayList SelectQueTodokedeJissekiByTorokuSeq(long? torokuSeq)
        {
            // The string passed here is the SQL itself, built by SelectByTorokuSeq.
            return Select(SelectByTorokuSeq(torokuSeq), null, typeof(QueTodokedeJissekiModel));
        }

        /// <summary>
        /// 全件検索
        /// QueTodokedeJissekiを検索する  
        /// </summary>       
        public string MakeSelectAllSql()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select * ");
            // There is no where clause and no order by, so the whole table comes back in the order
            // the database returns it.
            sb.Append("from QueTodokedeJisseki;");            

            return sb.ToString();
        }

        /// <summary>
        ///QueTodokedeJissekiを全件検索するメソッド          
        /// </summary>        
        public ArrayList SelectAll()
        {
            // Reads every row in no particular order.
            return Select(MakeSelectAllSql(), null, typeof(QueTodokedeJissekiModel));
        }

        #endregion
    }
}
