/*
 * Builds and runs the queries on QueTodokedeJissekiMax that fetch report records as
 * QueTodokedeJissekiModel. Each public query method has a MakeXxxSql partner that returns the SQL
 * text. Where conditions depend on the search model, that partner also adds the matching
 * OleDbParameter values to the caller's list, in the same order as their placeholders, because
 * OleDb binds parameters by position rather than by name. Lookups that want one record pass the
 * rows through First, which yields the top row or null. List lookups hand back every row. The two
 * constructors only pass the connection, and optionally a transaction, on to DataAccessBase.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;
using Todokede.Models;

namespace Todokede.DAL
{
    /// <summary>
    /// QueTodokedeJissekiMax（届出実績の最新版）のSQL文作成＆データアクセス
    /// </summary>
    public class QueTodokedeJissekiMaxDataAccess : Common.DataAccessBase
    {
        #region コンストラクタ
        /// <summary>
        /// DAを生成した時と同時に、DBへの接続を行います。
        /// </summary>
        /// <param name="conn"></param>
        public QueTodokedeJissekiMaxDataAccess(OleDbConnection conn) : base(conn)
        {

        }

        /// <summary>
        /// 検索条件にトランザクションを挿入するときに使用します。
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        public QueTodokedeJissekiMaxDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans)
        {

        }
        #endregion

        #region SELECT(届出の物質で検索)
        /// <summary>
        /// 同じ年度・物質区分・物質（自社辞書区分、物質コード、物質連番）の届出を検索するSQL
        /// 空の項目はIS NULLで比較します。
        /// </summary>
        public string MakeSelectByQueTodokedeJissekiModelSql(QueTodokedeJissekiModel SearchCond, IList<OleDbParameter> param)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("from QueTodokedeJissekiMax ");
            sb.Append("where");
            AppendEqualOrIsNull(sb, param, "TodokedeNendo", SearchCond.TodokedeNendo);
            AppendEqualOrIsNull(sb, param, "BussitsuKbn", SearchCond.BussitsuKbn);
            AppendEqualOrIsNull(sb, param, "JishoKbn", SearchCond.JishoKbn);
            AppendEqualOrIsNull(sb, param, "BussitsuCd", SearchCond.BussitsuCd);
            // BussitsuRenban is tested against null only, so zero is still compared with =. It is
            // bound as BigInt, while the other keys are VarChar.
            if (SearchCond.BussitsuRenban != null)
            {
                sb.Append(" BussitsuRenban = @BussitsuRenban");
                param.Add(CreateParam("@BussitsuRenban", SearchCond.BussitsuRenban, OleDbType.BigInt));
            }
            else
            {
                sb.Append(" BussitsuRenban IS NULL");
            }
            // Descending TorokuNoVerNo puts the highest version number first, and that is the row
            // First returns in SelectByQueTodokedeJissekiModel.
            sb.Append(" order by TorokuNoVerNo desc;");

            return sb.ToString();
        }

        /// <summary>
        /// 届出の物質から最新の届出実績を検索する（該当なしはnull）
        /// </summary>
        public QueTodokedeJissekiModel SelectByQueTodokedeJissekiModel(QueTodokedeJissekiModel SearchCond)
        {
            // The list starts empty and is filled by the SQL builder, so the array passed to
            // Select matches the placeholders actually present in the text.
            List<OleDbParameter> param = new List<OleDbParameter>();
            string sql = MakeSelectByQueTodokedeJissekiModelSql(SearchCond, param);
            // Returns null when no row matches, so callers must check for null before use.
            return First(Select<QueTodokedeJissekiModel>(sql, param.ToArray()));
        }
        #endregion

        #region SELECT(登録SEQで検索)
        /// <summary>
        /// 登録SEQで検索するSQL
        /// </summary>
        public string MakeSelectByTorokuSeqSql()
        {
            return "select * from QueTodokedeJissekiMax where TorokuSeq = @TorokuSeq;";
        }

        /// <summary>
        /// 登録SEQから最新の届出実績を検索する（該当なしはnull）
        /// </summary>
        public QueTodokedeJissekiModel SelectByQueTodokedeJissekiModelTorokuSeq(QueTodokedeJissekiModel SearchCond)
        {
            OleDbParameter[] param = { CreateParam("@TorokuSeq", SearchCond.TorokuSeq, OleDbType.BigInt) };
            return First(Select<QueTodokedeJissekiModel>(MakeSelectByTorokuSeqSql(), param));
        }

        /// <summary>
        /// 変更前の登録SEQから届出実績を検索する（該当なしはnull）
        /// </summary>
        public ArrayList SelectQueTodokedeJissekiMaxListByHenkomaeSeq(QueTodokedeJissekiModel SearchCond)
        {
            // Reuses the TorokuSeq query but binds HenkomaeTorokuSeq, so it finds the record whose
            // own TorokuSeq equals this record's pre-change sequence.
            OleDbParameter[] param = { CreateParam("@TorokuSeq", SearchCond.HenkomaeTorokuSeq, OleDbType.BigInt) };
            ArrayList list = Select(MakeSelectByTorokuSeqSql(), param, typeof(QueTodokedeJissekiModel));
            // An empty result becomes null rather than an empty ArrayList.
            return list.Count == 0 ? null : list;
        }
        #endregion

        #region SELECT(届出DT一括出力用)
        /// <summary>
        /// 年度・CAS番号・MITI番号・物質管理番号で検索するSQL（物質ごとに並べる）
        /// </summary>
        public string MakeSelectQueTodokedeJissekiMaxSearchListSql(EF02SearchCondModel SearchCond, IList<OleDbParameter> param)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select * ");
            sb.Append("from QueTodokedeJissekiMax ");
            sb.Append("where TodokedeNendo = @TodokedeNendo");
            // The year condition is always present and is always the first parameter. The optional
            // conditions follow in CasNo, MitiNo, BussitsuKanriNo order, each appended together
            // with its parameter in the same step. Only null skips a condition: an empty string
            // still adds, for example, "AND CasNo = @CasNo" with an empty value.
            param.Add(CreateParam("@TodokedeNendo", SearchCond.TodokedeNendo, OleDbType.VarChar));
            if (SearchCond.CasNo != null)
            {
                sb.Append(" AND CasNo = @CasNo");
                param.Add(CreateParam("@CasNo", SearchCond.CasNo, OleDbType.VarChar));
            }
            if (SearchCond.MitiNo != null)
            {
                sb.Append(" AND MitiNo = @MitiNo");
                param.Add(CreateParam("@MitiNo", SearchCond.MitiNo, OleDbType.VarChar));
            }
            if (SearchCond.BussitsuKanriNo != null)
            {
                sb.Append(" AND BussitsuKanriNo = @BussitsuKanriNo");
                param.Add(CreateParam("@BussitsuKanriNo", SearchCond.BussitsuKanriNo, OleDbType.VarChar));
            }
            // Sorting by JishoKbn, BussitsuCd and BussitsuRenban keeps the rows of one substance
            // together in the output.
            sb.Append(" order by JishoKbn, BussitsuCd, BussitsuRenban;");

            return sb.ToString();
        }

        /// <summary>
        /// 届出DT作成データの最新届出実績一覧
        /// </summary>
        public IList<QueTodokedeJissekiModel> SelectQueTodokedeJissekiMaxSearchList(EF02SearchCondModel SearchCond)
        {
            List<OleDbParameter> param = new List<OleDbParameter>();
            string sql = MakeSelectQueTodokedeJissekiMaxSearchListSql(SearchCond, param);
            return Select<QueTodokedeJissekiModel>(sql, param.ToArray());
        }

        /// <summary>
        /// 同じ年度の、同じ物質コード（グループ）の最新届出実績を検索するSQL
        /// </summary>
        public string MakeSelectQueTodokedeJissekiMaxBussitsuCdSearchListSql()
        {
            // Three placeholders, always bound, so the caller's array must list year, JishoKbn and
            // BussitsuCd in this order.
            return "select * from QueTodokedeJissekiMax"
                + " where TodokedeNendo = @TodokedeNendo and JishoKbn = @JishoKbn and BussitsuCd = @BussitsuCd"
                + " order by JishoKbn, BussitsuCd, BussitsuRenban;";
        }

        /// <summary>
        /// グループの物質コード毎の最新届出実績一覧
        /// </summary>
        public IList<QueTodokedeJissekiModel> SelectQueTodokedeJissekiMaxBussitsuCdSearchList(QueTodokedeJissekiModel SearchCond)
        {
            OleDbParameter[] param = {
                CreateParam("@TodokedeNendo", SearchCond.TodokedeNendo, OleDbType.VarChar),
                CreateParam("@JishoKbn", SearchCond.JishoKbn, OleDbType.VarChar),
                CreateParam("@BussitsuCd", SearchCond.BussitsuCd, OleDbType.VarChar)
            };
            return Select<QueTodokedeJissekiModel>(MakeSelectQueTodokedeJissekiMaxBussitsuCdSearchListSql(), param);
        }
        #endregion

        /// <summary>
        /// 項目 = 値、値が空ならIS NULL の条件を AND 付きで追加する
        /// </summary>
        private void AppendEqualOrIsNull(StringBuilder sb, IList<OleDbParameter> param, string column, string value)
        {
            // The parameter name mirrors the column name. Values that StringUtil.IsEmpty reports
            // as empty add an IS NULL test and no parameter, which keeps the parameter list
            // aligned with the placeholders.
            if (!Common.StringUtil.IsEmpty(value))
            {
                sb.Append(" " + column + " = @" + column + " AND");
                param.Add(CreateParam("@" + column, value, OleDbType.VarChar));
            }
            else
            {
                sb.Append(" " + column + " IS NULL AND");
            }
        }

        /// <summary>
        /// 先頭の行（なければnull）
        /// </summary>
        private static QueTodokedeJissekiModel First(IList<QueTodokedeJissekiModel> list)
        {
            // Index 0 is the first row in query order, so the SQL's order by decides which record
            // is returned.
            return list.Count == 0 ? null : list[0];
        }
    }
}
