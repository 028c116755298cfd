/*
 * Builds and runs queries against QueKobetsuJisho for listing, duplicate checks, numbering of new
 * codes and matching QueTodokedeJisseki records. Most query methods pair a SQL builder with, where
 * needed, a parameter builder and pass both to the inherited Select. Some fixed-shape lookups bind
 * model values through OleDb parameter arrays. Searches with optional conditions are assembled as
 * strings, with each value passed through EscapeSQL. Those string builders end every condition
 * with AND (or and) and strip the last one at the end, so a new condition must end the same way as
 * its neighbours. The class adds no fields of its own; the connection and optional transaction go
 * to the base class at construction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Model = Todokede.Models;
using System.Data.OleDb;
using Todokede.Models;
using System.Windows.Forms;

namespace Todokede.DAL
{
    /// <summary>
    /// All SQL here reads QueKobetsuJisho or QueBussitsuCdMax; nothing in this class writes rows.
    /// </summary>
    public class QueKobetsuJishoDataAccess : Common.DataAccessBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public QueKobetsuJishoDataAccess(OleDbConnection conn)
            : base(conn)
        {
        }

        /// <summary>
        /// Use this overload when the caller already holds a transaction. Both the connection and
        /// the transaction are handed to the base class, and every Select call below goes through
        /// it.
        /// </summary>
        public QueKobetsuJishoDataAccess(OleDbConnection conn, OleDbTransaction trans)
            : base(conn, trans)
        {
        }

        #region 別事業所データ取得
        /// <summary>
        /// 別事業所データ取得SQLを作成する
        /// </summary>
        /// <returns></returns>
        public string MakeSelectKobetsuJishoListSql(Model.QueKobetsuJishoModel SearchCond)
        {
            // The trailing space lets a where clause or the order by be appended directly.
            string sbSql = "select * from QueKobetsuJisho ";

            // A null condition object lists every row, still ordered by code and sequence number.
            if (SearchCond != null)
            {
                // CasNo takes precedence, so BussitsuName is ignored whenever CasNo is non-null,
                // even if BussitsuName is also set. An empty, non-null CasNo still takes this
                // branch. It produces LIKE '%', which matches every row whose CasNo is not NULL.
                if (SearchCond.CasNo != null)
                {
                    // Prefix match: CasNo "7440" yields LIKE '7440%' and finds 7440-02-0 and
                    // 7440-47-3.
                    sbSql += " where CasNo LIKE '" + EscapeSQL(SearchCond.CasNo) + "%'";
                }
                else if (SearchCond.BussitsuName != null)
                {
                    // Substring match: the name is wrapped in % on both sides, so it can match
                    // anywhere in BussitsuName.
                    sbSql += " where BussitsuName like '%" + EscapeSQL(SearchCond.BussitsuName) + "%'";
                }
            }
            // The ordering is applied in every case, so rows with the same BussitsuCd appear
            // together in BussitsuRenban order.
            sbSql = sbSql + " order by BussitsuCd, BussitsuRenban ;";
            return sbSql;
        }

        /// <summary>
        /// 別事業所データ取得SQLを実行する
        /// </summary>
        /// <returns></returns>
        public IList<Model.QueKobetsuJishoModel> SelectKobetsuJishoList(Model.QueKobetsuJishoModel SearchCond)
        {
            // The conditions are inlined into the SQL text, so no parameter array is passed.
            return Select<Model.QueKobetsuJishoModel>(MakeSelectKobetsuJishoListSql(SearchCond));
        }

        #endregion

        #region 別事業所チェック

        /// <summary>
        /// 別事業所物質CD＋物質連番データチェックSQLを作成する
        /// </summary>
        /// <returns></returns>
        public string MakeKobetsuJishoBussitsuCdRenbanSql()
        {
            // This SQL and its parameter array are shared by the existence check and the row fetch
            // below. It matches at most the rows with this exact code and sequence pair.
            string sql = "select * from QueKobetsuJisho where BussitsuCd = @BussitsuCd and BussitsuRenban = @BussitsuRenban ;";
            return sql;
        }

        /// <summary>
        /// 別事業所物質CD＋物質連番データチェックSQLを作成のパラメーターに設定する
        /// </summary>
        public OleDbParameter[] SetKobetsuJishoBussitsuCdRenbanParam(Model.QueKobetsuJishoModel queKobetsyJishoModel)
        {
            // The parameters are unnamed, so OleDb binds them by position. Index 0 must stay
            // BussitsuCd and index 1 BussitsuRenban, in the order of the placeholders in the SQL.
            OleDbParameter[] sqlParam =
            {
                new OleDbParameter(),
                new OleDbParameter()
            };
            //物質CD 
            sqlParam[0].OleDbType = OleDbType.VarChar;
            // BussitsuCd is sent as VarChar, so the code is compared as text.
            sqlParam[0].Value = queKobetsyJishoModel.BussitsuCd;
            //物質連番
            sqlParam[1].OleDbType = OleDbType.BigInt;
            // BussitsuRenban is bound as BigInt, which matches the long used for the maximum
            // sequence number further down.
            sqlParam[1].Value = queKobetsyJishoModel.BussitsuRenban;
            return sqlParam;
        }

        /// <summary>
        /// 別事業所物質CD＋物質連番データチェックSQLを実行する
        /// </summary>
        public bool CheckKobetsuJishoBussitsuCdRenban(Model.QueKobetsuJishoModel queKobetsuJishoModel)
        {
            // Returns true when the code and sequence pair is not yet used. Any existing row,
            // whatever its other columns, makes it false.
            bool Check = true;
            // Only the row count of the untyped result is inspected; the mapped models are
            // discarded.
            if (Select(MakeKobetsuJishoBussitsuCdRenbanSql(), SetKobetsuJishoBussitsuCdRenbanParam(queKobetsuJishoModel), typeof(Model.QueKobetsuJishoModel)).Count != 0)
            {
                Check = false;
            }
            return Check;
        }

        /// <summary>
        /// 選択行の別事業所物質CD＋物質連番データチェックSQLを実行する
        /// </summary>
        public IList<Model.QueKobetsuJishoModel> SelectKobetsuJishoBussitsuCdRenban(Model.QueKobetsuJishoModel queKobetsuJishoModel)
        {
            // Uses the same SQL and parameters as CheckKobetsuJishoBussitsuCdRenban but returns
            // the matching rows themselves, for the selected line.
            return Select<Model.QueKobetsuJishoModel>(MakeKobetsuJishoBussitsuCdRenbanSql(), SetKobetsuJishoBussitsuCdRenbanParam(queKobetsuJishoModel));
        }

        /// <summary>
        /// 別事業所物質区分＋物質名データチェックSQLを作成する
        /// </summary>
        /// <returns></returns>
        private string MakeKobetsuJishoBussitsuKbnNameSql()
        {
            // Both comparisons are exact equality. A row whose BussitsuKbn or BussitsuName is NULL
            // never matches, because SQL equality with NULL is not true.
            string sql = "select * from QueKobetsuJisho where BussitsuKbn = @BussitsuKbn and BussitsuName=@BussitsuName ;";
            return sql;
        }

        /// <summary>
        /// 別事業所物質区分＋物質名データチェックSQLをパラメーターに設定する
        /// </summary>
        private OleDbParameter[] SetKobetsuJishoBussitsuKbnNameParam(Model.QueKobetsuJishoModel queKobetsuJishoModel)
        {
            // Positional binding again: BussitsuKbn first, BussitsuName second, matching the
            // placeholder order.
            OleDbParameter[] sqlParam =
            {
                new OleDbParameter(),
                new OleDbParameter()
            };
            //物質区分 
            sqlParam[0].OleDbType = OleDbType.VarChar;
            sqlParam[0].Value = queKobetsuJishoModel.BussitsuKbn;
            //物質名
            sqlParam[1].OleDbType = OleDbType.VarChar;
            sqlParam[1].Value = queKobetsuJishoModel.BussitsuName;
            return sqlParam;
        }

        /// <summary>
        /// 別事業所物質区分＋物質名データチェックSQLを実行する
        /// </summary>

        public ArrayList CheckKobetsuJishoBussitsuKbnName(Model.QueKobetsuJishoModel queKobetsuJishoModel)
        {
            // The caller receives the raw ArrayList. An empty list means no row has this category
            // and name combination.
            return Select(MakeKobetsuJishoBussitsuKbnNameSql(), SetKobetsuJishoBussitsuKbnNameParam(queKobetsuJishoModel), typeof(Model.QueKobetsuJishoModel));
        }

        /// <summary>
        /// 別事業所物質区分＋物質名＋CASナンバーデータチェックSQLを作成する
        /// </summary>
        /// <returns></returns>
        private string MakeKobetsuJishoBussitsuKbnNameCasSql()
        {
            // Extends the category and name check with CasNo. All three values must be equal, so a
            // NULL in any of them excludes the row.
            string sql = "select * from QueKobetsuJisho where BussitsuKbn = @BussitsuKbn and BussitsuName = @BussitsuName and CasNo = @CasNo;";
            return sql;
        }

        /// <summary>
        /// 別事業所物質区分＋物質名＋CASナンバーデータチェックSQLをパラメーターに設定する
        /// </summary>
        private OleDbParameter[] SetKobetsuJishoBussitsuKbnNameCasParam(Model.QueKobetsuJishoModel queKobetsuJishoModel)
        {
            // Three positional parameters in placeholder order: BussitsuKbn, BussitsuName, CasNo.
            OleDbParameter[] sqlParam =
            {
                new OleDbParameter(),
                new OleDbParameter(),
                new OleDbParameter()
            };
            //物質区分 
            sqlParam[0].OleDbType = OleDbType.VarChar;
            sqlParam[0].Value = queKobetsuJishoModel.BussitsuKbn;
            //物質名
            sqlParam[1].OleDbType = OleDbType.VarChar;
            sqlParam[1].Value = queKobetsuJishoModel.BussitsuName;
            //CASナンバー
            sqlParam[2].OleDbType = OleDbType.VarChar;
            sqlParam[2].Value = queKobetsuJishoModel.CasNo;
            return sqlParam;
        }

        /// <summary>
        /// 別事業所物質区分＋物質名＋CASナンバーデータチェックSQLを実行する
        /// </summary>
        public ArrayList CheckKobetsuJishoBussitsuKbnNameCas(Model.QueKobetsuJishoModel queKobetsuJishoModel)
        {
            // An empty result means the category, name and CAS triple is free.
            return Select(MakeKobetsuJishoBussitsuKbnNameCasSql(), SetKobetsuJishoBussitsuKbnNameCasParam(queKobetsuJishoModel), typeof(Model.QueKobetsuJishoModel));
        }

        /// <summary>
        /// 別事業所複数取得SQLを作成する
        /// </summary>
        /// <returns></returns>
        private string MakeKobetsuJishoCasMitiBussitsuNameByJishoSearchSql(Model.QueKobetsuJishoModel SearchCond)
        {
            // Each condition added below ends with AND. The where keyword is written only if at
            // least one search field is non-empty, but some of those fields may still add no
            // condition. The cleanup after the conditions handles both cases.
            string sbSql = "select * from QueKobetsuJisho";
            //検索条件
            if (!Common.StringUtil.IsEmpty(SearchCond.CasNo) || !Common.StringUtil.IsEmpty(SearchCond.MitiNo)
                || !Common.StringUtil.IsEmpty(SearchCond.BussitsuKanriNo) || !Common.StringUtil.IsEmpty(SearchCond.BussitsuName)
                || !Common.StringUtil.IsEmpty(SearchCond.GroupFlg)
                || !Common.StringUtil.IsEmpty(SearchCond.BussitsuKbnIpFlg) || !Common.StringUtil.IsEmpty(SearchCond.BussitsuKbnYusenFlg) || !Common.StringUtil.IsEmpty(SearchCond.BussitsuKbnKanshiFlg) || !Common.StringUtil.IsEmpty(SearchCond.BussitsuKbnNitokuFlg))
            {
                sbSql += " where";
            }

            //CASNo（前方一致）
            if (!Common.StringUtil.IsEmpty(SearchCond.CasNo))
            {
                // CasNo, MitiNo and BussitsuKanriNo use prefix matching. BussitsuName further down
                // uses substring matching.
                sbSql += " CasNo LIKE '" + EscapeSQL(SearchCond.CasNo) + "%' AND";
            }
            //MITINo(前方一致)
            if (!Common.StringUtil.IsEmpty(SearchCond.MitiNo))
            {
                sbSql += " MitiNo LIKE'" + EscapeSQL(SearchCond.MitiNo) + "%' AND";
            }
            //物質管理NO（前方一致）
            if (!Common.StringUtil.IsEmpty(SearchCond.BussitsuKanriNo))
            {
                sbSql += " BussitsuKanriNo LIKE'" + EscapeSQL(SearchCond.BussitsuKanriNo) + "%' AND";
            }
            //物質名称（部分一致）
            if (!Common.StringUtil.IsEmpty(SearchCond.BussitsuName))
            {
                // Substring match on the name; combined with AND, every filled field has to match.
                sbSql += " BussitsuName like '%" + EscapeSQL(SearchCond.BussitsuName) + "%' AND";
            }
            //障害物質区分(IP,優先、監視、特)
            if (SearchCond.BussitsuKbnIpFlg == "1" || SearchCond.BussitsuKbnYusenFlg == "1" || SearchCond.BussitsuKbnKanshiFlg == "1" || SearchCond.BussitsuKbnNitokuFlg == "1")
            {
                // Each flag equal to "1" adds one literal to a single IN list. For example, Ip and
                // Kanshi set to "1" produce BussitsuKbn IN('1','3'). Flags with any other value,
                // such as "0", add nothing.
                sbSql += " BussitsuKbn IN(";

                if (SearchCond.BussitsuKbnIpFlg != null && SearchCond.BussitsuKbnIpFlg == "1")
                {
                    sbSql += "'" + EscapeSQL("1") + "',";
                }

                if (SearchCond.BussitsuKbnYusenFlg != null && SearchCond.BussitsuKbnYusenFlg == "1")
                {
                    sbSql += "'" + EscapeSQL("2") + "',";
                }

                if (SearchCond.BussitsuKbnKanshiFlg != null && SearchCond.BussitsuKbnKanshiFlg == "1")
                {
                    sbSql += "'" + EscapeSQL("3") + "',";
                }

                if (SearchCond.BussitsuKbnNitokuFlg != null && SearchCond.BussitsuKbnNitokuFlg == "1")
                {
                    sbSql += "'" + EscapeSQL("4") + "',";
                }

                // Every literal is written with a trailing comma, so the last comma is removed
                // before the list is closed.
                sbSql = sbSql.TrimEnd(',');

                sbSql += ") AND";
            }

            // Strips the trailing AND and the space before it. For example, "... CasNo LIKE
            // '7440%' AND" becomes "... CasNo LIKE '7440%'". Lowercase where is not affected
            // because only uppercase A, N and D are trimmed.
            sbSql = sbSql.TrimEnd('A', 'N', 'D').TrimEnd();
            // Removes a where that has no condition after it. This happens when only GroupFlg was
            // filled, or when category flags were set to something other than "1". Those fields
            // open the clause but add nothing here.
            if (sbSql.EndsWith(" where"))
            {
                sbSql = sbSql.Substring(0, sbSql.Length - " where".Length);
            }

            //並び替え順
            sbSql += " ORDER BY JishoKbn,BussitsuCd,BussitsuRenban";
            // Results are ordered by JishoKbn first, so rows from the same JishoKbn stay together.
            return sbSql;
        }

        /// <summary>
        /// 別事業所物質特定SQLを作成する
        /// 
        /// </summary>
        /// <returns></returns>
        private string MakeKobetsuJishoBussitsuCdByJishoSearchSql(Model.QueKobetsuJishoModel SearchCond)
        {
            // Both values are always quoted and compared with equality, so a JishoKbn or
            // BussitsuCd must be supplied for any row to match.
            string str = "SELECT * FROM QueKobetsuJisho WHERE JishoKbn = " + "'" + EscapeSQL(SearchCond.JishoKbn) + "' AND " +
                         "BussitsuCd = '" + EscapeSQL(SearchCond.BussitsuCd) + "'" +
                         " ORDER BY BussitsuCd,BussitsuRenban";
            return str;
        }

        /// <summary>
        /// CAS,MITI,物質名称に基づいた別事業所の全項目データ取得
        /// </summary>
        public IList<Model.QueKobetsuJishoModel> CheckKobetsuJishoCasMitiBussitsuByJishoSearchName(Model.QueKobetsuJishoModel queKobetsuJishoModel)
        {
            // All filtering is inside the SQL text, so Select is called without parameters.
            return Select<Model.QueKobetsuJishoModel>(MakeKobetsuJishoCasMitiBussitsuNameByJishoSearchSql(queKobetsuJishoModel));
        }

        /// <summary>
        /// 物質CDに基づいた別事業所の全項目データ取得
        /// </summary>
        public IList<Model.QueKobetsuJishoModel> SelectKobetsuJishoBussitsuCd(Model.QueKobetsuJishoModel queKobetsuJishoModel)
        {
            // Returns every sequence number under one BussitsuCd within one JishoKbn, in sequence
            // order.
            return Select<Model.QueKobetsuJishoModel>(MakeKobetsuJishoBussitsuCdByJishoSearchSql(queKobetsuJishoModel));
        }
        #endregion

        #region 別事業所登録

        /// <summary>
        /// 物質CDの物質CD存在チェックを行うためのSQLを文字列で返す
        /// </summary>
        /// <returns></returns>
        private string MakeKobetsuJishoBussitsuCd2Sql()
        {
            // Matches on the code alone, so one row comes back for each sequence number under that
            // code.
            string sql = "select * from QueKobetsuJisho where BussitsuCd = @BussitsuCd ;";
            return sql;
        }

        /// <summary>
        /// SetBussitsuCd2Paramパラメーターにセットする
        /// </summary>
        private OleDbParameter[] SetKobetsuJishoBussitsuCd2Param(Model.QueKobetsuJishoModel queKobetsuJishoModel)
        {
            // A single unnamed parameter, bound to the only placeholder.
            OleDbParameter[] sqlParam =
            {
                new OleDbParameter()
            };
            //テーブル別事業所の物質CD（パラメーター） 
            sqlParam[0].OleDbType = OleDbType.VarChar;
            sqlParam[0].Value = queKobetsuJishoModel.BussitsuCd;
            return sqlParam;
        }

        /// <summary>
        /// テーブル別事業所の物質CD存在チェックを行うためのSQLを実行する
        /// </summary>
        /// <returns></returns>
        public List<Model.QueKobetsuJishoModel> GetKobetsuJishoBussitsuCd(Model.QueKobetsuJishoModel queKobetsuJishoModel)
        {
            // The untyped Select result is passed to Common.DataGridParts.ConvertToList to produce
            // the typed list that is returned. An empty list means the code is not present.
            return Common.DataGridParts.ConvertToList<Model.QueKobetsuJishoModel>(Select(MakeKobetsuJishoBussitsuCd2Sql(), SetKobetsuJishoBussitsuCd2Param(queKobetsuJishoModel), typeof(Model.QueKobetsuJishoModel)));
        }

        /// <summary>
        /// 別事業所連番取得用SQLを作成する
        /// </summary>
        /// <returns></returns>
        private string MakeKobetsuJishoBussitsuCdSql()
        {
            // Same filter as the existence query above, with ordering added. The rows come back in
            // BussitsuRenban order, so sequences 1, 2 and 5 appear as 1, 2, 5.
            string sbSql = "select * from QueKobetsuJisho where BussitsuCd=@BussitsuCd order by BussitsuCd, BussitsuRenban;";             
            return sbSql;
        }

        /// <summary>
        /// パラメーターにセットする
        /// </summary>
        /// <returns></returns>
        private OleDbParameter[] SetKobetsuJishoBussitsuCdParam(string bussitsuCd)
        {
            // This parameter is created with a name and type. The name does not affect binding,
            // because OleDb matches parameters by position.
            OleDbParameter[] sqlParam =
            {
                new OleDbParameter("@BussitsuCd", OleDbType.VarChar)
            };
            //物質CD
            sqlParam[0].Value = bussitsuCd;
            return sqlParam;
        }

        /// <summary>
        /// 別事業所連番取得用SQLを実行する
        /// </summary>
        /// <returns></returns>
        public ArrayList CheckKobetsuJishoBussitsuCd(string bussitsuCd)
        {
            // Despite its name, this method returns the ordered rows for the code rather than a
            // yes/no result.
            return Select(MakeKobetsuJishoBussitsuCdSql(), SetKobetsuJishoBussitsuCdParam(bussitsuCd), typeof(Model.QueKobetsuJishoModel));
        }




        /// <summary>
        /// 別事業所物質CDMax取得用SQLを作成する
        /// </summary>
        /// <returns></returns>
        private string MakeKobetsuJishoMaxBussitsuCdSql()
        {
            // The whole query reads QueBussitsuCdMax; how its column is shaped is not defined in
            // this class.
            string sbSql = "select * from QueBussitsuCdMax ;";
            return sbSql;
        }

        /// <summary>
        /// 別事業所最大物質CDを取得する
        /// </summary>
        /// <returns></returns>
        public ArrayList GetKobetsuJishoMaxBussitsuCd()
        {
            // The query has no placeholders, so null is passed for the parameters. Results are
            // requested as string.
            return Select(MakeKobetsuJishoMaxBussitsuCdSql(), null, typeof(string));
        }

        /// <summary>
        /// 別事業所最大物質連番取得用SQLを作成する
        /// </summary>
        /// <returns></returns>
        private string MakeKobetsuJishoMaxBussitsuRenbanSql()
        {
            // MAX over the sequence numbers of one code returns a single row. The value is NULL
            // when no row has that code.
            string sql = "Select max(BussitsuRenban) from QueKobetsuJisho where BussitsuCd=@BussitsuCd ;";
            return sql;
        }

        /// <summary>
        /// パラメーターにセットする
        /// </summary>
        /// <returns></returns>
        private OleDbParameter[] SetKobetsuJishoMaxBussitsuRenbanParam(string bussitsuCd)
        {
            // Same single-parameter setup as SetKobetsuJishoBussitsuCdParam, kept separate for the
            // MAX query.
            OleDbParameter[] sqlParam =
            {
                new OleDbParameter("@BussitsuCd", OleDbType.VarChar)
            };
            //物質CD
            sqlParam[0].Value = bussitsuCd;
            return sqlParam;
        }

        /// <summary>
        /// 別事業所最大物質連番を取得する
        /// </summary>
        /// <returns></returns>
        public ArrayList GetKobetsuJishoMaxBussitsuRenban(string BussitsuCd)
        {
            // Results are requested as long, matching the BigInt type used for BussitsuRenban
            // elsewhere.
            return base.Select(MakeKobetsuJishoMaxBussitsuRenbanSql(), SetKobetsuJishoMaxBussitsuRenbanParam(BussitsuCd), typeof(long));
        }
        #endregion

        #region(QueTodokedeJisseki)に基づいた別事業所のデータ取得
        /// <summary>
        /// (QueTodokedeJisseki)に基づいた別事業所のデータを取得A
        /// </summary>
        /// <returns></returns>
        private string MakeSqlByJishoKbnAndBussitsuCdAndBussitsuRenban(Model.QueTodokedeJissekiModel SearchCond)
        {
            // Starts with where already in place. Each non-null field adds an equality followed by
            // AND, and null fields add nothing.
            string sbSql = "select * from QueKobetsuJisho where";
            if (SearchCond.JishoKbn != null)
            {
                sbSql += " JishoKbn='" + EscapeSQL(SearchCond.JishoKbn) + "' AND";
            }
            if (SearchCond.BussitsuCd != null)
            {
                sbSql += " BussitsuCd='" + EscapeSQL(SearchCond.BussitsuCd) + "' AND";
            }
            // StrBussitsuRenban is parsed before use, so only integer digits reach the SQL. For
            // example, "12" gives BussitsuRenban=12 with no quotes. Non-numeric text throws
            // FormatException, and values beyond the long range throw OverflowException.
            if (SearchCond.StrBussitsuRenban != null)
            {
                //NULLの場合は’’で括らない
                long bussitsuRenban = long.Parse(SearchCond.StrBussitsuRenban, NumberStyles.Integer, CultureInfo.InvariantCulture);
                sbSql += " BussitsuRenban=" + bussitsuRenban.ToString(CultureInfo.InvariantCulture) + " AND";
            }
            if (SearchCond.KobetsuTodokede != null)
            {
                sbSql += " KobetsuTodokede='" + EscapeSQL(SearchCond.KobetsuTodokede) + "' AND";
            }
            // Removes the final AND left by the last condition. For example, "...
            // BussitsuRenban=12 AND" becomes "... BussitsuRenban=12 ;".
            sbSql = sbSql.TrimEnd('A', 'N', 'D') + ";";
            return sbSql;
        }
        /// <summary>
        /// 事業所区分と、物質CDと、物質連番に一致する別事業所を検索する
        /// </summary>
        /// <returns></returns>
        public IList<Model.QueKobetsuJishoModel> GetQueKobetsuJishoModelByJishoKbnAndBussitsuCdAndBussitsuRenban(Model.QueTodokedeJissekiModel SearchCond)
        {
            // The conditions come from a QueTodokedeJissekiModel, but the rows returned are
            // QueKobetsuJisho models.
            return Select<Model.QueKobetsuJishoModel>(MakeSqlByJishoKbnAndBussitsuCdAndBussitsuRenban(SearchCond));
        }

        /// <summary>
        /// (QueTodokedeJisseki)をもとに別事業所取得SQLを作成するFのうちD
        /// </summary>
        /// <returns></returns>
        private string MakeSqlByCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName(Model.QueTodokedeJissekiModel SearchCond)
        {
            // Every field is either compared for equality or required to be NULL. An empty value,
            // as judged by StringUtil.IsEmpty, is searched as NULL rather than ignored.
            string sbSql = "select * from QueKobetsuJisho where";
            if (!Common.StringUtil.IsEmpty(SearchCond.BussitsuKbn))
            {
                sbSql += " BussitsuKbn = '" + EscapeSQL(SearchCond.BussitsuKbn) + "' AND";
            }
            else
            {
                sbSql += " BussitsuKbn IS NULL AND";
            }

            if (!Common.StringUtil.IsEmpty(SearchCond.CasNo))
            {
                sbSql += " CasNo='" + EscapeSQL(SearchCond.CasNo) + "' AND";
            }
            else
            {
                sbSql += " CasNo IS NULL AND";
            }
            if (!Common.StringUtil.IsEmpty(SearchCond.MitiNo))
            {
                sbSql += " MitiNo='" + EscapeSQL(SearchCond.MitiNo) + "' AND";
            }
            else
            {
                sbSql += " MitiNo IS NULL AND";
            }
            // BussitsuKanriNo is the exception to the rule above. If it is empty but
            // MotoBussitsuKanriNo is filled, no BussitsuKanriNo condition is added, so any value
            // in that column matches. Only when both are empty is IS NULL required.
            if (!Common.StringUtil.IsEmpty(SearchCond.BussitsuKanriNo))
            {
                sbSql += " BussitsuKanriNo='" + EscapeSQL(SearchCond.BussitsuKanriNo) + "' AND";
            }
            else if (Common.StringUtil.IsEmpty(SearchCond.MotoBussitsuKanriNo))
            {
                sbSql += " BussitsuKanriNo IS NULL AND";
            }
            if (!Common.StringUtil.IsEmpty(SearchCond.BussitsuName))
            {
                sbSql += " BussitsuName='" + EscapeSQL(SearchCond.BussitsuName) + "' AND";
            }
            else
            {
                sbSql += " BussitsuName IS NULL AND";
            }
            if (!Common.StringUtil.IsEmpty(SearchCond.KobetsuTodokede))
            {
                sbSql += " KobetsuTodokede='" + EscapeSQL(SearchCond.KobetsuTodokede) + "' AND";
            }
            else
            {
                sbSql += " KobetsuTodokede IS NULL AND";
            }
            // The last condition always ends with AND, because the KobetsuTodokede branch adds one
            // either way.
            sbSql = sbSql.TrimEnd('A', 'N', 'D') + ";";
            return sbSql;
        }
        /// <summary>
        /// (QueTodokedeJisseki)をもとに別事業所を取得するFのうちD
        /// </summary>
        /// <returns></returns>
        public IList<Model.QueKobetsuJishoModel> GetQueKobetsuJishoModelByCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName(Model.QueTodokedeJissekiModel SearchCond)
        {
            // Exact-match lookup that includes BussitsuKbn; the next pair of methods performs the
            // same lookup without it.
            return Select<Model.QueKobetsuJishoModel>(MakeSqlByCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName(SearchCond));
        }

        /// <summary>
        /// (QueTodokedeJisseki)をもとに別事業所取得SQLを作成するFのFX
        /// </summary>
        /// <returns></returns>
        private string MakeSqlByNotBussitsuKbnAndCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName(Model.QueTodokedeJissekiModel SearchCond)
        {
            // Same matching rules as MakeSqlByCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName, but
            // BussitsuKbn is left out. Rows can therefore match whatever their category.
            string sbSql = "select * from QueKobetsuJisho where";
            if (!Common.StringUtil.IsEmpty(SearchCond.CasNo))
            {
                sbSql += " CasNo='" + EscapeSQL(SearchCond.CasNo) + "' AND";
            }
            else
            {
                sbSql += " CasNo IS NULL AND";
            }
            if (!Common.StringUtil.IsEmpty(SearchCond.MitiNo))
            {
                sbSql += " MitiNo='" + EscapeSQL(SearchCond.MitiNo) + "' AND";
            }
            else
            {
                sbSql += " MitiNo IS NULL AND";
            }
            // As in the other builder, a filled MotoBussitsuKanriNo with an empty BussitsuKanriNo
            // leaves this column unconstrained.
            if (!Common.StringUtil.IsEmpty(SearchCond.BussitsuKanriNo))
            {
                sbSql += " BussitsuKanriNo='" + EscapeSQL(SearchCond.BussitsuKanriNo) + "' AND";
            }
            else if (Common.StringUtil.IsEmpty(SearchCond.MotoBussitsuKanriNo))
            {
                sbSql += " BussitsuKanriNo IS NULL AND";
            }
            if (!Common.StringUtil.IsEmpty(SearchCond.BussitsuName))
            {
                sbSql += " BussitsuName='" + EscapeSQL(SearchCond.BussitsuName) + "' AND";
            }
            else
            {
                sbSql += " BussitsuName IS NULL AND";
            }
            if (!Common.StringUtil.IsEmpty(SearchCond.KobetsuTodokede))
            {
                sbSql += " KobetsuTodokede='" + EscapeSQL(SearchCond.KobetsuTodokede) + "' AND";
            }
            else
            {
                sbSql += " KobetsuTodokede IS NULL AND";
            }
            // The KobetsuTodokede branch always runs last, so there is always a final AND to strip
            // here.
            sbSql = sbSql.TrimEnd('A', 'N', 'D') + ";";
            return sbSql;
        }
        /// <summary>
        /// (QueTodokedeJisseki)をもとに別事業所を取得するFのFX
        /// </summary>
        /// <returns></returns>
        public IList<Model.QueKobetsuJishoModel> GetQueKobetsuJishoModelByNotBussitsuKbnAndCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName(Model.QueTodokedeJissekiModel SearchCond)
        {
            // Used when the category should not narrow the match; otherwise it behaves like the
            // previous lookup.
            return Select<Model.QueKobetsuJishoModel>(MakeSqlByNotBussitsuKbnAndCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName(SearchCond));
        }

        /// <summary>
        /// 別事業所取得SQLを作成する条件がかけ合わせになる
        /// </summary>
        /// <returns></returns>
        private string MakeKobetsuJishoKumiawaseSql(Model.QueTodokedeJissekiModel qtjm)
        {
            // Combines every key column. Each filled value becomes an equality, and each empty one
            // becomes IS NULL. The where keyword comes from the JishoKbn branch, which always
            // runs.
            string str = "select * from QueKobetsuJisho ";
            if (!Common.StringUtil.IsEmpty(qtjm.JishoKbn))
            {
                str = str + " where JishoKbn = '" + EscapeSQL(qtjm.JishoKbn) + "' and";
            }
            else { str = str + " where JishoKbn is null and"; }
            if (!Common.StringUtil.IsEmpty(qtjm.BussitsuCd))
            {
                str = str + "  BussitsuCd = '" + EscapeSQL(qtjm.BussitsuCd) + "' and";
            }
            else { str = str + " BussitsuCd is null and"; }
            // BussitsuRenban is numeric, so it is tested with HasValue instead of IsEmpty and
            // written without quotes.
            if (qtjm.BussitsuRenban.HasValue)
            {
                str = str + "  BussitsuRenban = " + EscapeSQL(qtjm.BussitsuRenban.ToString()) + " and";
            }
            else { str = str + " BussitsuRenban is null and"; }
            // The category value "5" is searched as "4", so records carrying 5 match rows stored
            // with 4. Every other value is used as given.
            if (!Common.StringUtil.IsEmpty(qtjm.BussitsuKbn))
            {
                string BussitsuKbn = qtjm.BussitsuKbn;
                if (BussitsuKbn == "5") { BussitsuKbn = "4"; }
                str = str + " BussitsuKbn = '" + EscapeSQL(BussitsuKbn) + "' and";
            }
            else { str = str + " BussitsuKbn is null and"; }
            if (!Common.StringUtil.IsEmpty(qtjm.CasNo))
            {
                str = str + " CasNo = '" + EscapeSQL(qtjm.CasNo) + "' and";
            }
            else { str = str + " CasNo is null and"; }
            if (!Common.StringUtil.IsEmpty(qtjm.MitiNo))
            {
                str = str + " MitiNo = '" + EscapeSQL(qtjm.MitiNo) + "' and";
            }
            else { str = str + " MitiNo is null and"; }

            // When KobetsuTodokede is "0", BussitsuKanriNo is not constrained at all. A null
            // KobetsuTodokede is not "0", so the check still applies. Inside it, a filled
            // MotoBussitsuKanriNo with an empty BussitsuKanriNo also leaves the column open.
            if (qtjm.KobetsuTodokede != "0")
            {
                if (!Common.StringUtil.IsEmpty(qtjm.BussitsuKanriNo))
                {
                    str = str + " BussitsuKanriNo = '" + EscapeSQL(qtjm.BussitsuKanriNo) + "' and";
                }
                else if (Common.StringUtil.IsEmpty(qtjm.MotoBussitsuKanriNo))
                {
                    str = str + " BussitsuKanriNo is null and";
                }
            }
            // An empty BussitsuName requires BussitsuName to be NULL.
            if (!Common.StringUtil.IsEmpty(qtjm.BussitsuName))
            {
                str = str + " BussitsuName = '" + EscapeSQL(qtjm.BussitsuName) + "' and";
            }
            else { str = str + " BussitsuName is null and"; }
            if (!Common.StringUtil.IsEmpty(qtjm.KobetsuTodokede))
            {
                str = str + " KobetsuTodokede = '" + EscapeSQL(qtjm.KobetsuTodokede) + "' and";
            }
            else { str = str + " KobetsuTodokede is null and"; }
            // This builder uses lowercase and, so lowercase letters are trimmed. The final
            // KobetsuTodokede branch always leaves " and" to remove.
            str = str.TrimEnd('a', 'n', 'd') + ";";
            return str;
        }

        /// <summary>
        /// 別事業所を取得する条件がかけ合わせになる
        /// </summary>
        /// <returns></returns>
        public IList<Model.QueKobetsuJishoModel> GetQueKobetsuJishoKumiawase(Model.QueTodokedeJissekiModel qtjm)
        {
            // The rows returned must match the whole combination of keys built above.
            return Select<Model.QueKobetsuJishoModel>(MakeKobetsuJishoKumiawaseSql(qtjm));
        }
        #endregion
        /// <summary>
        /// 別事業所物質CDチェックSQLを作成する
        /// </summary>
        /// <returns></returns>
        private string MakeKobetsuJishoBussitsuCdGroupSql()
        {
            // Counts rows per BussitsuCd and keeps only codes that occur more than once. For
            // example, rows with codes A, A and B return only A.
            string sql = "select BussitsuCd from (select BussitsuCd, Count(*) as BussitsuCdCount from QueKobetsuJisho Group by BussitsuCd ) as TA where TA.BussitsuCdCount > 1 ;  ";
            return sql;
        }
        /// <summary>
        /// 別事業所に重複した物質CDを取得する
        /// </summary>
        /// <returns></returns>
        public IList<string> GetKobetsuJishoBussitsuCdGroup()
        {
            // Returns the code strings only; an empty list means every BussitsuCd is used exactly
            // once.
            return Select<string>(MakeKobetsuJishoBussitsuCdGroupSql());
        }


        /// <summary>
        /// (QueKobetsuJishoModel)をもとに別事業所を取得する
        /// </summary>
        /// <returns></returns>
        private string MakeSqlByCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuNameAndGroupFlg(Model.QueKobetsuJishoModel SearchCond)
        {
            // Strict exact match: unlike the QueTodokedeJisseki builders, BussitsuKanriNo is
            // always either compared or required to be NULL, with no MotoBussitsuKanriNo
            // exception.
            string sbSql = "select * from QueKobetsuJisho where";
            if (!Common.StringUtil.IsEmpty(SearchCond.BussitsuKbn))
            {
                sbSql += " BussitsuKbn = '" + EscapeSQL(SearchCond.BussitsuKbn) + "' AND";
            }
            else
            {
                sbSql += " BussitsuKbn IS NULL AND";
            }

            if (!Common.StringUtil.IsEmpty(SearchCond.CasNo))
            {
                sbSql += " CasNo='" + EscapeSQL(SearchCond.CasNo) + "' AND";
            }
            else
            {
                sbSql += " CasNo IS NULL AND";
            }
            if (!Common.StringUtil.IsEmpty(SearchCond.MitiNo))
            {
                sbSql += " MitiNo='" + EscapeSQL(SearchCond.MitiNo) + "' AND";
            }
            else
            {
                sbSql += " MitiNo IS NULL AND";
            }
            // An empty BussitsuKanriNo here always adds IS NULL, so rows with any management
            // number are excluded.
            if (!Common.StringUtil.IsEmpty(SearchCond.BussitsuKanriNo))
            {
                sbSql += " BussitsuKanriNo='" + EscapeSQL(SearchCond.BussitsuKanriNo) + "' AND";
            }
            else
            {
                sbSql += " BussitsuKanriNo IS NULL AND";
            }
            if (!Common.StringUtil.IsEmpty(SearchCond.BussitsuName))
            {
                sbSql += " BussitsuName='" + EscapeSQL(SearchCond.BussitsuName) + "' AND";
            }
            else
            {
                sbSql += " BussitsuName IS NULL AND";
            }

            // The group flag must match as well (the callers pass "0": entries standing alone).
            if (!Common.StringUtil.IsEmpty(SearchCond.GroupFlg))
            {
                sbSql += " GroupFlg='" + EscapeSQL(SearchCond.GroupFlg) + "' AND";
            }
            else
            {
                sbSql += " GroupFlg IS NULL AND";
            }

            // The GroupFlg branch always runs last, so a trailing AND is always present to strip.
            sbSql = sbSql.TrimEnd('A', 'N', 'D') + ";";
            return sbSql;
        }
        /// <summary>
        /// (QueKobetsuJishoModel)をもとに別事業所を取得する全項目
        /// </summary>
        /// <returns></returns>
        public List<Model.QueKobetsuJishoModel> GetQueKobetsuJishoModelByCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuNameAndGroupFlg(Model.QueKobetsuJishoModel SearchCond)
        {
            // The untyped Select result is copied into a typed list. There is no order by, so the
            // order is whatever the query returns.
            List<Model.QueKobetsuJishoModel> jishoList = new List<Model.QueKobetsuJishoModel>();
            // The foreach casts each element to QueKobetsuJishoModel. Any other element type would
            // throw InvalidCastException.
            foreach (Model.QueKobetsuJishoModel jishoModel in Select(MakeSqlByCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuNameAndGroupFlg(SearchCond), null, typeof(Model.QueKobetsuJishoModel)))
            {
                jishoList.Add(jishoModel);
            }
            return jishoList;
        }

        #region 別事業所 物質特定

        /// <summary>
        /// 別事業所物質特定用SQLを作成する。
        /// </summary>
        /// <returns></returns>
        private string MakeSqlByBussitsuTokutei(Model.QueTodokedeJissekiModel SearchCond)
        {
            // The conditions depend on which of CasNo and MitiNo are filled. With both filled, the
            // match is exact on category, CAS, MITI, management number and name. With only one
            // filled, that value alone decides. With neither, both must be NULL and the name must
            // match.
            string sbSql = "select * from QueKobetsuJisho where";

            // CASNo & MITINo ができている場合
            if (!Common.StringUtil.IsEmpty(SearchCond.CasNo) && !Common.StringUtil.IsEmpty(SearchCond.MitiNo))
            {

                // BussitsuKbn is only compared in the branch where both numbers are present; the
                // other three branches ignore it.
                if (!Common.StringUtil.IsEmpty(SearchCond.BussitsuKbn))
                {
                    sbSql += " BussitsuKbn='" + EscapeSQL(SearchCond.BussitsuKbn) + "' AND";
                }
                else
                {
                    sbSql += " BussitsuKbn IS NULL AND";
                }

                // CasNo and MitiNo are known to be non-empty in this branch, so they are compared
                // directly without a NULL alternative.
                sbSql += " CasNo='" + EscapeSQL(SearchCond.CasNo) + "' AND";

                sbSql += " MitiNo='" + EscapeSQL(SearchCond.MitiNo) + "' AND";

                // The same rule as in the combined lookup: KobetsuTodokede "0" skips the
                // management number. A filled MotoBussitsuKanriNo with an empty BussitsuKanriNo
                // also skips it.
                if (SearchCond.KobetsuTodokede != "0")
                {
                    if (!Common.StringUtil.IsEmpty(SearchCond.BussitsuKanriNo))
                    {
                        sbSql += " BussitsuKanriNo='" + EscapeSQL(SearchCond.BussitsuKanriNo) + "' AND";
                    }
                    else if (Common.StringUtil.IsEmpty(SearchCond.MotoBussitsuKanriNo))
                    {
                        sbSql += " BussitsuKanriNo IS NULL AND";
                    }
                }

                if (!Common.StringUtil.IsEmpty(SearchCond.BussitsuName))
                {
                    sbSql += " BussitsuName='" + EscapeSQL(SearchCond.BussitsuName) + "' AND";
                }
                else
                {
                    sbSql += " BussitsuName IS NULL AND";
                }

            }
            //CAS か　ＭＩＴＩ のどちらか一つしか ない場合
            else if (!Common.StringUtil.IsEmpty(SearchCond.CasNo) && Common.StringUtil.IsEmpty(SearchCond.MitiNo))
            {
                // Only CasNo is given. For example, CasNo "50-00-0" with an empty MitiNo finds
                // every row with that CAS, whatever its MITI number, name or category.
                sbSql += " CasNo='" + EscapeSQL(SearchCond.CasNo) + "' AND";
            }
            else if (Common.StringUtil.IsEmpty(SearchCond.CasNo) && !Common.StringUtil.IsEmpty(SearchCond.MitiNo))
            {
                // Only MitiNo is given, so it alone decides the match.
                sbSql += " MitiNo='" + EscapeSQL(SearchCond.MitiNo) + "' AND";
            }
            else// CASNo & MITINo ができていない場合はnullで検索する
            {
                // With neither number, the match falls back to rows where both numbers are NULL,
                // narrowed by BussitsuName or by a NULL name.
                sbSql += " CasNo IS NULL AND";
                sbSql += " MitiNo IS NULL AND";


                if (!Common.StringUtil.IsEmpty(SearchCond.BussitsuName))
                {
                    sbSql += " BussitsuName='" + EscapeSQL(SearchCond.BussitsuName) + "' AND";
                }
                else
                {
                    sbSql += " BussitsuName IS NULL AND";
                }

            }

            // Every branch leaves a trailing AND, which is stripped before the ordering is
            // appended. Rows come back grouped by category, then by code and sequence number.
            sbSql = sbSql.TrimEnd('A', 'N', 'D') + " order by BussitsuKbn, BussitsuCd, BussitsuRenban ;";
            return sbSql;
        }

        /// <summary>
        /// 該当した別事業所（物質特定）データの配列を返す。
        /// </summary>
        /// <returns></returns>
        public List<Model.QueKobetsuJishoModel> GetQueKobetsuJishoModelByBussitsuTokutei(Model.QueTodokedeJissekiModel SearchCond)
        {
            // An empty list means no row fits the conditions chosen above.
            List<Model.QueKobetsuJishoModel> jishoList = new List<Model.QueKobetsuJishoModel>();
            // Each result element is cast to QueKobetsuJishoModel as it is copied, keeping the
            // order set by the SQL.
            foreach (Model.QueKobetsuJishoModel jishoModel in Select(MakeSqlByBussitsuTokutei(SearchCond), null, typeof(Model.QueKobetsuJishoModel)))
            {
                jishoList.Add(jishoModel);
            }
            return jishoList;
        }

        #endregion




    }
}
