/*
 * Reads rows of the QueMasterJisho table for listing, lookup and duplicate checks, and returns
 * them as QueMasterJishoModel objects, plain ArrayLists or a yes/no answer. Most public methods
 * pair with a private builder that returns the SQL text, and sometimes with a second helper that
 * fills an OleDbParameter array; the result goes to one of the Select overloads inherited from
 * DataAccessBase. Some queries bind values through parameter markers, while others splice values
 * into the text through EscapeSQL. Many builders append "column='value' AND" pieces and then trim
 * the trailing keyword off. The class keeps no state of its own beyond what the base constructor
 * receives, so the public methods can be called in any order.
 */
using Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using Todokede.Models;

namespace Todokede.DAL
{
    /// <summary>
    /// Each instance works on the connection, and optionally the transaction, handed to its
    /// constructor; all queries here are plain selects against one table.
    /// </summary>
    class QueMasterJishoDataAccess:DataAccessBase
    {
        public QueMasterJishoDataAccess(OleDbConnection conn) : base(conn) { }
        /// <summary>
        /// Use this overload when the reads must run inside an open OleDbTransaction on the same
        /// connection.
        /// </summary>
        public QueMasterJishoDataAccess(OleDbConnection conn, OleDbTransaction trans) : base(conn, trans) { }

        /// <summary>
        /// 物質管理台帳一覧抽出SQL作成
        /// 詳細は３章 ７－４
        /// </summary>
        public string MakeSelectMasterJishoListSql(QueMasterJishoModel SearchCond)
        {
            // Without a where clause this lists the whole table.
            string sql = "select * from QueMasterJisho ";
            // A null search model and a model whose CasNo is null behave the same way: no filter
            // is applied.
            if (SearchCond != null)
            {
                // The test is for null only, so an empty CasNo still adds a where clause that
                // compares CasNo with the escaped empty text.
                if (SearchCond.CasNo != null)
                {
                    sql += " where CasNo = '" + EscapeSQL(SearchCond.CasNo) + "'";
                }                
            }
            // The order is by code and then serial, so rows that share a BussitsuCd come out
            // together with their serials ascending.
            sql += " order by BussitsuCd, BussitsuRenban ;";

            return sql;
        }

        /// <summary>
        /// 物質管理台帳一覧抽出
        /// </summary>
        public IList<QueMasterJishoModel> SelectMasterJishoList(QueMasterJishoModel SearchCond)
        {
            // The SQL is built from the search model, and the query runs with no parameters
            // because any value is already in the text.
            return Select<QueMasterJishoModel>(MakeSelectMasterJishoListSql(SearchCond));
        }

        #region 台帳マスタデータ取得

        /// <summary>
        /// 台帳マスタ取得SQL作成
        /// 詳細は３章 ７－４
        /// </summary>
        private string MakeMasterJishoMitiNoSql()
        {
            // The two markers are bound by position, so their order here must match the array
            // built by SetMasterJishoMitiNoParam.
            string sql = "select * from QueMasterJisho where MitiNo = @MitiNo and BussitsuKbn = @BussitsuKbn;";
            return sql;
        }

        /// <summary>
        /// 台帳マスタ取得SQLパラメータ設定
        /// </summary>
        private OleDbParameter[] SetMasterJishoMitiNoParam(QueMasterJishoModel model)
        {
            // The entries follow the order of the markers in MakeMasterJishoMitiNoSql: MitiNo
            // first, then BussitsuKbn, both as VarChar.
            return new OleDbParameter[] 
            { 
                CreateParam("@MitiNo", model.MitiNo, System.Data.OleDb.OleDbType.VarChar), 
                CreateParam("@BussitsuKbn",model.BussitsuKbn, System.Data.OleDb.OleDbType.VarChar)              
            };
        }

        /// <summary>
        /// 台帳マスタ取得
        /// </summary>
        public IList<QueMasterJishoModel> GetMasterJishoMitiNo(QueMasterJishoModel model)
        {
            // Both MitiNo and BussitsuKbn must match for a row to return; a null value in either
            // one binds as a null parameter, and "=" does not match a null column.
            return base.Select<QueMasterJishoModel>(MakeMasterJishoMitiNoSql(), SetMasterJishoMitiNoParam(model));
        }

        #endregion


        #region 登録

        /// <summary>
        /// CAS番号を基に該当される台帳情報取得SQL作成
        /// </summary>
        private string MakeMasterJishoBussitsuKbnMitiNameSql()
        {
            // Only rows with no CasNo are checked, so a row that has a CAS number never counts as
            // a match here even if the other three fields agree.
            string sql = "select * from QueMasterJisho where CasNo is null and BussitsuKbn = @BussitsuKbn and MitiNo = @MitiNo and BussitsuName = @BussitsuName ;";
            return sql;
        }

        /// <summary>
        /// CAS番号を基に該当される台帳情報取得SQLパラメータ設定
        /// </summary>
        private OleDbParameter[] SetMasterJishoBussitsuKbnMitiNameParam(QueMasterJishoModel queMasterJishoModel)
        {
            // OLE DB binds these unnamed parameters by position, so the array order must follow
            // the markers in the SQL: BussitsuKbn, MitiNo, then BussitsuName.
            OleDbParameter[] parameterList = {
                new OleDbParameter(),
                new OleDbParameter(),
                new OleDbParameter()
            };

            // Element 0 keeps the object made in the initializer, while elements 1 and 2 are
            // replaced by new parameters before their type and value are set; the result is the
            // same three VarChar values.
            parameterList[0].OleDbType = OleDbType.VarChar;
            parameterList[0].Value = queMasterJishoModel.BussitsuKbn;
            parameterList[1] = new OleDbParameter();
            parameterList[1].OleDbType = OleDbType.VarChar;
            parameterList[1].Value = queMasterJishoModel.MitiNo;
            parameterList[2] = new OleDbParameter();
            parameterList[2].OleDbType = OleDbType.VarChar;
            parameterList[2].Value = queMasterJishoModel.BussitsuName;

            return parameterList;
        }

        /// <summary>
        /// CAS番号を基に該当される台帳情報取得
        /// </summary>
        public bool CheckMasterJishoBussitsuKbnMitiName(QueMasterJishoModel queMasterJishoModel)
        {
            bool rtnFlg = false;
            // The ArrayList overload of Select is given the row type, so each element of the
            // result is mapped to a QueMasterJishoModel.
            ArrayList queMasterJishoModelList = base.Select(MakeMasterJishoBussitsuKbnMitiNameSql(), SetMasterJishoBussitsuKbnMitiNameParam(queMasterJishoModel), typeof(QueMasterJishoModel));

            // Any number of matches, one or more, gives true; only an empty result gives false.
            if (queMasterJishoModelList.Count != 0)
            {
                rtnFlg = true;
            }
            return rtnFlg;
        }

        /// <summary>
        /// 物質台帳ＣＡＳ番号、ＭＩＴＩ－Ｎｏ、物質名称SQL作成
        /// パラメータに合致する物質台帳情報抽出
        /// </summary>
        private string MakeMasterJishoCasMitiBussitsuNameByJishoSearchSql(QueMasterJishoModel SearchCond)
        {
            // Every filled field adds an equality or prefix test, and the tests are joined by AND.
            String sql = "select * from QueMasterJisho";

            // "where" is added only if at least one field adds a condition below, so an empty search returns
            // the whole table in the order at 190.
            if (!StringUtil.IsEmpty(SearchCond.CasNo) || !StringUtil.IsEmpty(SearchCond.MitiNo) || !StringUtil.IsEmpty(SearchCond.BussitsuKanriNo)
                || !StringUtil.IsEmpty(SearchCond.BussitsuName) || SearchCond.BussitsuKbnIpFlg == "1"
                || SearchCond.BussitsuKbnYusenFlg == "1" || SearchCond.BussitsuKbnKanshiFlg == "1" || SearchCond.BussitsuKbnNitokuFlg == "1")

            {
                sql += " where";
            }

            // For CasNo, MitiNo and BussitsuKanriNo an exact match is required; an empty value
            // adds no condition for that field rather than an IS NULL test.
            if (!StringUtil.IsEmpty(SearchCond.CasNo))
            {
                sql += " CasNo='" + EscapeSQL(SearchCond.CasNo) + "' AND";
            }

            if (!StringUtil.IsEmpty(SearchCond.MitiNo))
            {
                sql += " MitiNo='" + EscapeSQL(SearchCond.MitiNo) + "' AND";
            }

            if (!StringUtil.IsEmpty(SearchCond.BussitsuKanriNo))
            {
                sql += " BussitsuKanriNo='" + EscapeSQL(SearchCond.BussitsuKanriNo) + "' AND";
            }

            // BussitsuName is matched as a prefix: the escaped text is followed by %, so "abc"
            // also finds "abcde".
            if (!StringUtil.IsEmpty(SearchCond.BussitsuName))
            {
                sql += " BussitsuName like '" + EscapeSQL(SearchCond.BussitsuName) + "%' AND";
            }
            // Each flag set to "1" adds one BussitsuKbn value to an IN list: Ip gives '1', Yusen
            // '2', Kanshi '3' and Nitoku '4'. With Ip and Kanshi set, the text gains " BussitsuKbn
            // IN('1','3') AND". Any other flag value, null included, leaves that code out.
            if (SearchCond.BussitsuKbnIpFlg == "1" || SearchCond.BussitsuKbnYusenFlg == "1" || SearchCond.BussitsuKbnKanshiFlg == "1" || SearchCond.BussitsuKbnNitokuFlg == "1")
            {
                sql += " BussitsuKbn IN(";
                if (SearchCond.BussitsuKbnIpFlg != null && SearchCond.BussitsuKbnIpFlg == "1")
                {
                    sql += "'" + EscapeSQL("1") + "'" + ",";
                }
                if (SearchCond.BussitsuKbnYusenFlg != null && SearchCond.BussitsuKbnYusenFlg == "1")
                {
                    sql += "'" + EscapeSQL("2") + "'" + ",";
                }
                if (SearchCond.BussitsuKbnKanshiFlg != null && SearchCond.BussitsuKbnKanshiFlg == "1")
                {
                    sql += "'" + EscapeSQL("3") + "'" + ",";
                }
                if (SearchCond.BussitsuKbnNitokuFlg != null && SearchCond.BussitsuKbnNitokuFlg == "1")
                {
                    sql += "'" + EscapeSQL("4") + "'" + ",";
                }
                // Each code is added with a trailing comma, so the last one is removed before the
                // list is closed.
                sql = sql.TrimEnd(',');
                sql += ") AND";
            }
            // TrimEnd removes the trailing AND but keeps the space before it. With only CasNo = X
            // filled, the text ends in "where CasNo='X' AND" and becomes "where CasNo='X' " before
            // the ORDER BY is added. With no filter, the text ends in "QueMasterJisho", so nothing
            // is trimmed.
            sql = sql.TrimEnd('A', 'N', 'D');
            sql += " ORDER BY JishoKbn,BussitsuCd,BussitsuRenban";
            return sql;
        }

        /// <summary>
        /// 物質台帳番号SQL作成
        /// パラメータに合致する物質台帳情報抽出
        /// </summary>
        private string MakeMasterJishoBussitsuCdByJishoSearchSql(QueMasterJishoModel SearchCond)
        {
            // Both JishoKbn and BussitsuCd always take part in the test, filled or not, and there
            // is no IS NULL branch, so the escaped value is compared as given.
            String sql = "SELECT * FROM QueMasterJisho WHERE JishoKbn = " 
                        + "'" + EscapeSQL(SearchCond.JishoKbn) + "' AND "
                        + "BussitsuCd = '" + EscapeSQL(SearchCond.BussitsuCd) + "'"
                        + " ORDER BY BussitsuCd,BussitsuRenban";
            return sql;
        }

        /// <summary>
        /// SQLパラメータに合致する物質台帳情報取得
        /// </summary>
        public IList<QueMasterJishoModel> CheckMasterJishoCasMitiBussitsuNameByJishoSearch(QueMasterJishoModel queMasterJishoModel)
        {
            // The result keeps the order JishoKbn, BussitsuCd, BussitsuRenban set by the builder.
            IList<QueMasterJishoModel> queMasterJishoModelList = base.Select<QueMasterJishoModel>(MakeMasterJishoCasMitiBussitsuNameByJishoSearchSql(queMasterJishoModel));

            return queMasterJishoModelList;
        }
        /// <summary>
        /// 物質台帳検索番号テーブルをSQLパラメータに合致する物質台帳情報取得
        /// </summary>
        public IList<QueMasterJishoModel> SelectMasterJishoBussitsuCd(QueMasterJishoModel queMasterJishoModel)
        {
            // This returns every serial stored under one JishoKbn and BussitsuCd pair, in
            // ascending serial order.
            IList<QueMasterJishoModel> queMasterJishoModelList = base.Select<QueMasterJishoModel>(MakeMasterJishoBussitsuCdByJishoSearchSql(queMasterJishoModel));

            return queMasterJishoModelList;
        }

        /// <summary>
        /// 物質番号を最大数の検索SQL作成
        /// </summary>
        private string MakeMasterJishoBussitsuCdSql()
        {
            // All rows for the code come back in ascending BussitsuRenban order, so the last
            // element holds the highest serial stored for that code; an empty list means the code
            // is not used yet.
            string sql = "select * from QueMasterJisho where BussitsuCd=@BussitsuCd order by BussitsuCd, BussitsuRenban;";
            return sql;
        }

        /// <summary>
        /// 物質番号を最大数の検索SQLパラメータ設定
        /// </summary>
        private OleDbParameter[] SetMasterJishoBussitsuCdParam(string bussitsuCd)
        {
            // A single VarChar parameter fills the one @BussitsuCd marker.
            OleDbParameter[] parameterList = {
                new OleDbParameter("@BussitsuCd" , OleDbType.VarChar)
            };

            parameterList[0].Value = bussitsuCd;

            return parameterList;
        }

        /// <summary>
        /// 物質番号を最大数の検索
        /// </summary>
        public ArrayList CheckMasterJishoBussitsuCd(string bussitsuCd)
        {
            // The caller gets the untyped ArrayList, and each element is mapped as a
            // QueMasterJishoModel.
            ArrayList queMasterJishoModelList = base.Select(MakeMasterJishoBussitsuCdSql(), SetMasterJishoBussitsuCdParam(bussitsuCd), typeof(QueMasterJishoModel));

            return queMasterJishoModelList;
        }

        /// <summary>
        /// 届出書登録時エラー対象事項チェックSQLの作成。
        /// </summary>
        /// <param name="SearchCond">届出書抽出条件クラス</param>
        /// <returns>届出書登録時エラー対象事項チェックSQL</returns>
        private string MakeMasterJishoTodokedeshoTorokuErrTaishoCheckSql(QueTodokedeJissekiModel SearchCond)
        {
            // Every field always adds either an equality or an IS NULL test, so the where clause
            // is never empty. A row matches only if all seven fields agree exactly, and a field
            // that StringUtil.IsEmpty reports as empty must be null in the row.
            string sql = "select * from QueMasterJisho where";
            if (!StringUtil.IsEmpty(SearchCond.JishoKbn))
            {
                sql += " JishoKbn='" + EscapeSQL(SearchCond.JishoKbn) + "' AND";
            }
            else
            {
                sql += " JishoKbn IS NULL AND";
            }
            if (!StringUtil.IsEmpty(SearchCond.BussitsuCd))
            {
                sql += " BussitsuCd='" + EscapeSQL(SearchCond.BussitsuCd) + "' AND";
            }
            else
            {
                sql += " BussitsuCd IS NULL AND";
            }
            // BussitsuRenban is compared through a parameter marker rather than spliced text. The
            // marker appears only when StrBussitsuRenban is non-empty, and this is the same test
            // the caller uses to decide whether to pass the parameter array.
            if (!StringUtil.IsEmpty(SearchCond.StrBussitsuRenban))
            {
                sql += " BussitsuRenban=@BussitsuRenban AND";
            }
            else
            {
                sql += " BussitsuRenban IS NULL AND";
            }
            if (!StringUtil.IsEmpty(SearchCond.CasNo))
            {
                sql += " CasNo='" + EscapeSQL(SearchCond.CasNo) + "' AND";
            }
            else
            {
                sql += " CasNo IS NULL AND";
            }
            if (!StringUtil.IsEmpty(SearchCond.MitiNo))
            {
                sql += " MitiNo='" + EscapeSQL(SearchCond.MitiNo) + "' AND";
            }
            else
            {
                sql += " MitiNo IS NULL AND";
            }
            if (!StringUtil.IsEmpty(SearchCond.BussitsuKbn))
            {
                sql += " BussitsuKbn='" + EscapeSQL(SearchCond.BussitsuKbn) + "' AND";
            }
            else
            {
                sql += " BussitsuKbn IS NULL AND";
            }
            // Unlike the list search, BussitsuName here needs a full match, not a prefix match.
            if (!StringUtil.IsEmpty(SearchCond.BussitsuName))
            {
                sql += " BussitsuName='" + EscapeSQL(SearchCond.BussitsuName) + "' AND";
            }
            else
            {
                sql += " BussitsuName IS NULL AND";
            }

            // The last piece always ends in " AND", so trimming A, N and D removes exactly that
            // keyword and leaves the space.
            sql = sql.TrimEnd('A', 'N', 'D');
            sql += ";";

            return sql;
        }

        /// <summary>
        /// 物質管理台帳情報取得
        /// </summary>
        public QueMasterJishoModel CheckMasterJishoTodokedeshoTorokuErrTaishoCheckName(QueTodokedeJissekiModel queTodokedeJissekiModel)
        {
            QueMasterJishoModel queMasterJishoModel = new QueMasterJishoModel();
            // With an empty serial, no parameters are passed, which fits the SQL, because the
            // builder then writes "BussitsuRenban IS NULL" and no marker.
            OleDbParameter[] parameterList = StringUtil.IsEmpty(queTodokedeJissekiModel.StrBussitsuRenban) ? null : SetBussitsuRenbanParam(queTodokedeJissekiModel.StrBussitsuRenban);
            ArrayList queMasterJishoModelList = base.Select(MakeMasterJishoTodokedeshoTorokuErrTaishoCheckSql(queTodokedeJissekiModel), parameterList, typeof(QueMasterJishoModel));

            // If several rows match, only the first one the database returns is used; the query
            // has no ORDER BY, so which row comes first is not fixed.
            if (queMasterJishoModelList.Count != 0)
            {
                queMasterJishoModel = (QueMasterJishoModel)queMasterJishoModelList[0];
            }
            else
            {
                // With no match, the caller gets null and not an empty model.
                queMasterJishoModel = null;
            }
            return queMasterJishoModel;
        }

        /// <summary>
        /// 物質管理台帳重複物質番号グループ化SQL作成
        /// </summary>
        private string MakeMasterJishoBussitsuCdGroupSql()
        {
            // The inner query counts the rows per BussitsuCd, and the outer one keeps the codes
            // that appear more than once. For example, two rows with code A and one row with code
            // B return only A.
            string sql = "select BussitsuCd from (select BussitsuCd, Count(*) as BussitsuCdCount from QueMasterJisho Group by BussitsuCd ) as TA where TA.BussitsuCdCount > 1 ;  ";
            return sql;
        }
        /// <summary>
        /// 物質管理台帳重複物質番号グループ化
        /// </summary>
        public ArrayList GetMasterJishoBussitsuCdGroup()
        {
            // The row type passed is string, so each element stands for one repeated BussitsuCd
            // value and not for a full model.
            ArrayList queMasterJishoModelList = base.Select(MakeMasterJishoBussitsuCdGroupSql(), null, typeof(string));
            return queMasterJishoModelList;
        }

        /// <summary>
        /// 物質取込対象拡張データ取得SQL作成
        /// </summary>
        public string MakeSelectMasterJishoList4NameSql(QueMasterJishoModel SearchCond)
        {
            // The query needs MitiNo and BussitsuKbn to match and CasNo to be null; the values
            // come only through the two markers, and none is spliced into the text.
            string sql = "select * from QueMasterJisho where MitiNo = @MitiNo and BussitsuKbn=@BussitsuKbn and CasNo is null;";
            return sql;
        }

        /// <summary>
        /// 物質取込対象拡張データ取得SQLパラメータ設定
        /// </summary>
        private OleDbParameter[] SetMasterJishoList4NameParam(QueMasterJishoModel queMasterJishoModel)
        {
            // The entries follow the marker order in the SQL: MitiNo first, then BussitsuKbn.
            OleDbParameter[] parameterList = {
                new OleDbParameter(),
                new OleDbParameter()
            };

            parameterList[0].OleDbType = OleDbType.VarChar;
            parameterList[0].Value = queMasterJishoModel.MitiNo;
            parameterList[1] = new OleDbParameter();
            parameterList[1].OleDbType = OleDbType.VarChar;
            parameterList[1].Value = queMasterJishoModel.BussitsuKbn;

            return parameterList;
        }

        /// <summary>
        /// 物質取込対象拡張データ取得SQL作成
        /// </summary>
        public IList<QueMasterJishoModel> SelectMasterJisho4Name(QueMasterJishoModel SearchCond)
        {
            // The same search model supplies the values for both markers.
            return base.Select<QueMasterJishoModel>(MakeSelectMasterJishoList4NameSql(SearchCond), SetMasterJishoList4NameParam(SearchCond));
        }
        /// <summary>
        /// 物質取込対象拡張データ取得SQL作成
        /// </summary>
        private string MakeSqlByBussitsuCdAndBussitsuRenban()
        {
            string sql = "select * from QueMasterJisho where JishoKbn = '1' and BussitsuCd = @BussitsuCd and BussitsuRenban = @BussitsuRenban and (TodokedeFuyoFlg = '1' or ErrFlg = '1') ;";
            return sql;

        }

        /// <summary>
        /// 物質取込対象拡張データ取得パラメータ設定
        /// </summary>
        private OleDbParameter[] SetParamByBussitsuCdAndBussitsuRenban(QueMasterJishoModel queMasterJishoModel)
        {
            // The second entry is typed BigInt to match the numeric BussitsuRenban column, while
            // the code stays VarChar.
            OleDbParameter[] parameterList = { 
                new OleDbParameter(),
                new OleDbParameter()
            };

            parameterList[0].OleDbType = OleDbType.VarChar;
            parameterList[0].Value = queMasterJishoModel.BussitsuCd;
            parameterList[1] = new OleDbParameter();
            parameterList[1].OleDbType = OleDbType.BigInt;
            parameterList[1].Value = queMasterJishoModel.BussitsuRenban;

            return parameterList;
        }
        /// <summary>
        /// 物質取込対象拡張データ取得
        /// </summary>
        public QueMasterJishoModel GetQueMasterJishoModelByBussitsuCdAndBussitsuRenban(QueMasterJishoModel queMasterJishoModel)
        {
            QueMasterJishoModel queMasterJishoModelInfo = null;
            ArrayList queMasterJishoModelList = base.Select(MakeSqlByBussitsuCdAndBussitsuRenban(), SetParamByBussitsuCdAndBussitsuRenban(queMasterJishoModel), typeof(QueMasterJishoModel));

            // Only the first matching row is returned, and with no match the result stays null.
            if (queMasterJishoModelList.Count != 0)
            {
                queMasterJishoModelInfo = (QueMasterJishoModel)queMasterJishoModelList[0];
            }
            return queMasterJishoModelInfo;
        }

        /// <summary>
        /// Each of the four fields is tested only when it is not null, so an empty string still
        /// produces a comparison with ''. Filled fields are joined by AND, the trailing keyword is
        /// trimmed, and a semicolon ends the text.
        /// </summary>
        private string MakeSqlByJishoKbnAndBussitsuCdAndBussitsuRenban(QueTodokedeJissekiModel SearchCond)
        {
            string sql = "select * from QueMasterJisho where";
            if (SearchCond.JishoKbn != null)
            {
                sql += " JishoKbn='" + EscapeSQL(SearchCond.JishoKbn) + "' AND";
            }
            if (SearchCond.BussitsuCd != null)
            {
                sql += " BussitsuCd='" + EscapeSQL(SearchCond.BussitsuCd) + "' AND";
            }
            if (SearchCond.StrBussitsuRenban != null)
            {
                // The serial is bound through @BussitsuRenban, and the caller passes that
                // parameter under the same not-null test.
                sql += " BussitsuRenban=@BussitsuRenban AND";
            }
            if (SearchCond.KobetsuTodokede != null)
            {
                sql += " KobetsuTodokede='" + EscapeSQL(SearchCond.KobetsuTodokede) + "' AND";
            }
            sql = sql.TrimEnd('A', 'N', 'D');
            sql += ";";

            return sql;
        }

        /// <summary>
        /// This returns all rows that match the filled fields, in no fixed order.
        /// </summary>
        public IList<QueMasterJishoModel> GetQueMasterJishoModelByJishoKbnAndBussitsuCdAndBussitsuRenban(QueTodokedeJissekiModel SearchCond)
        {
            IList<QueMasterJishoModel> queMasterJishoModelList;
            // The parameter is built whenever the serial string is non-null, matching the null
            // test in the SQL builder. A string that is not an Int64 matches no row.
            if (SearchCond.StrBussitsuRenban != null)
            {
                queMasterJishoModelList = base.Select<QueMasterJishoModel>(MakeSqlByJishoKbnAndBussitsuCdAndBussitsuRenban(SearchCond), SetBussitsuRenbanParam(SearchCond.StrBussitsuRenban));
            }
            else
            {
                queMasterJishoModelList = base.Select<QueMasterJishoModel>(MakeSqlByJishoKbnAndBussitsuCdAndBussitsuRenban(SearchCond));
            }
            return queMasterJishoModelList;
        }

        /// <summary>
        /// 物質連番SQLパラメータ設定
        /// </summary>
        private OleDbParameter[] SetBussitsuRenbanParam(string strBussitsuRenban)
        {
            // The parameter is typed BigInt so that the numeric serial column is compared with a
            // number and not with text.
            OleDbParameter[] parameterList = {
                new OleDbParameter("@BussitsuRenban", OleDbType.BigInt)
            };

            // Text that is not a number, the empty string included, is bound as NULL and matches no row.
            long bussitsuRenban;
            parameterList[0].Value = long.TryParse(strBussitsuRenban, out bussitsuRenban) ? (object)bussitsuRenban : DBNull.Value;

            return parameterList;
        }

        /// <summary>
        /// 物質管理台帳存在チェックSQL作成
        /// </summary>
        private string MakeSqlByCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName(QueTodokedeJissekiModel SearchCond)
        {
            // This is the same pattern as the builder for the registration check, but keyed on
            // BussitsuKbn, CasNo, MitiNo, BussitsuKanriNo, BussitsuName and KobetsuTodokede,
            // without the code or the serial.
            string sql = "select * from QueMasterJisho where";
            if (!StringUtil.IsEmpty(SearchCond.BussitsuKbn))
            {
                sql += " BussitsuKbn='" + EscapeSQL(SearchCond.BussitsuKbn) + "' AND";
            }
            else
            {
                sql += " BussitsuKbn IS NULL AND";
            }
            if (!StringUtil.IsEmpty(SearchCond.CasNo))
            {
                sql += " CasNo='" + EscapeSQL(SearchCond.CasNo) + "' AND";
            }
            else
            {
                sql += " CasNo IS NULL AND";
            }
            if (!StringUtil.IsEmpty(SearchCond.MitiNo))
            {
                sql += " MitiNo='" + EscapeSQL(SearchCond.MitiNo) + "' AND";
            }
            else
            {
                sql += " MitiNo IS NULL AND";
            }
            // BussitsuKanriNo has three outcomes. A filled value must match exactly. If it is
            // empty and MotoBussitsuKanriNo is also empty, the column must be null. If it is empty
            // but MotoBussitsuKanriNo is filled, no condition is added, so any BussitsuKanriNo
            // matches.
            if (!StringUtil.IsEmpty(SearchCond.BussitsuKanriNo))
            {
                sql += " BussitsuKanriNo='" + EscapeSQL(SearchCond.BussitsuKanriNo) + "' AND";
            }
            else if (StringUtil.IsEmpty(SearchCond.MotoBussitsuKanriNo))
            {
                sql += " BussitsuKanriNo IS NULL AND";
            }

            if (!StringUtil.IsEmpty(SearchCond.BussitsuName))
            {
                sql += " BussitsuName='" + EscapeSQL(SearchCond.BussitsuName) + "' AND";
            }
            else
            {
                sql += " BussitsuName IS NULL AND";
            }
            if (!StringUtil.IsEmpty(SearchCond.KobetsuTodokede))
            {
                sql += " KobetsuTodokede='" + EscapeSQL(SearchCond.KobetsuTodokede) + "' AND";
            }
            else
            {
                sql += " KobetsuTodokede IS NULL AND";
            }
            // At least five pieces are always added, so the where clause is never left empty
            // before the trim.
            sql = sql.TrimEnd('A', 'N', 'D');
            sql += ";";

            return sql;
        }

        public IList<QueMasterJishoModel> GetQueMasterJishoModelByCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName(QueTodokedeJissekiModel SearchCond)
        {
            // The whole query text is built here, and no parameters are passed.
            IList<QueMasterJishoModel> queMasterJishoModelList = base.Select<QueMasterJishoModel>(MakeSqlByCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName(SearchCond));
            return queMasterJishoModelList;
        }

        /// <summary>
        /// 物質管理台帳存在チェックSQL作成
        /// </summary>
        private string MakeSqlByNotBussitsuKbnAndCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName(QueTodokedeJissekiModel SearchCond)
        {
            // This builder matches the one before it except that BussitsuKbn is left out, so rows
            // of every BussitsuKbn can match.
            string sql = "select * from QueMasterJisho where";
            if (!StringUtil.IsEmpty(SearchCond.CasNo))
            {
                sql += " CasNo='" + EscapeSQL(SearchCond.CasNo) + "' AND";
            }
            else
            {
                sql += " CasNo IS NULL AND";
            }
            if (!StringUtil.IsEmpty(SearchCond.MitiNo))
            {
                sql += " MitiNo='" + EscapeSQL(SearchCond.MitiNo) + "' AND";
            }
            else
            {
                sql += " MitiNo IS NULL AND";
            }
            // This uses the same three-way rule for BussitsuKanriNo as the previous builder: an
            // exact match, a required null, or no test when only MotoBussitsuKanriNo is filled.
            if (!StringUtil.IsEmpty(SearchCond.BussitsuKanriNo))
            {
                sql += " BussitsuKanriNo='" + EscapeSQL(SearchCond.BussitsuKanriNo) + "' AND";
            }
            else if (StringUtil.IsEmpty(SearchCond.MotoBussitsuKanriNo))
            {
                sql += " BussitsuKanriNo IS NULL AND";
            }

            if (!StringUtil.IsEmpty(SearchCond.BussitsuName))
            {
                sql += " BussitsuName='" + EscapeSQL(SearchCond.BussitsuName) + "' AND";
            }
            else
            {
                sql += " BussitsuName IS NULL AND";
            }
            if (!StringUtil.IsEmpty(SearchCond.KobetsuTodokede))
            {
                sql += " KobetsuTodokede='" + EscapeSQL(SearchCond.KobetsuTodokede) + "' AND";
            }
            else
            {
                sql += " KobetsuTodokede IS NULL AND";
            }
            sql = sql.TrimEnd('A', 'N', 'D');
            sql += ";";

            return sql;
        }

        public IList<QueMasterJishoModel> GetQueMasterJishoModelByNotBussitsuKbnAndCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName(QueTodokedeJissekiModel SearchCond)
        {
            // This returns every row whose other identifying fields agree, whatever its
            // BussitsuKbn.
            IList<QueMasterJishoModel> queMasterJishoModelList = base.Select<QueMasterJishoModel>(MakeSqlByNotBussitsuKbnAndCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName(SearchCond));
            return queMasterJishoModelList;
        }      

        //========================================
        //物質管理台帳検索
        //　届出物質情報が「個別」であるデータ
        //　
        //　指定の「区分、cas、Miti、物質名称」がnull
        //上記がTureの場合以下のSQLデータをもらって、同画面で顕示
        //========================================
        private String MakeMasterJishoKumiawaseSql(QueTodokedeJissekiModel qtjm)
        {
            // Both branches of the first test add " where", so the clause is always opened exactly
            // once.
            String sql = "select * from QueMasterJisho ";

            //#4683　同じ番号台帳に、重複る項目を取得することがないように修正
            #region sql条件

                if (!StringUtil.IsEmpty(qtjm.JishoKbn))
                {
                    sql += " where JishoKbn = '" + EscapeSQL(qtjm.JishoKbn) + "' and";
                }
                else
                {
                    sql += " where JishoKbn is null and";
                }

                if (!StringUtil.IsEmpty(qtjm.BussitsuCd))
                {
                    sql += "  BussitsuCd = '" + EscapeSQL(qtjm.BussitsuCd) + "' and";
                }
                else
                {
                    sql += " BussitsuCd is null and";
                }

                // The serial is written as a bare number, not in quotes, because the column is
                // numeric.
                if (qtjm.BussitsuRenban != null)
                {
                    sql += "  BussitsuRenban = " + EscapeSQL(qtjm.BussitsuRenban.ToString()) + " and";
                }
                else
                {
                    sql += " BussitsuRenban is null and";
                }

                // A BussitsuKbn of "5" is searched as "4", so requests with either value find the
                // same master rows.
                if (!StringUtil.IsEmpty(qtjm.BussitsuKbn))
                {
                    string bussitsuKbn = qtjm.BussitsuKbn;
                    if (bussitsuKbn == "5")
                    {
                        bussitsuKbn = "4";
                    }
                    sql += " BussitsuKbn = '" + EscapeSQL(bussitsuKbn) + "' and";
                }
                else
                {
                    sql += " BussitsuKbn is null and";
                }

                // For BussitsuKbn "3", "4" or "5", CasNo and MitiNo are not tested at all; for any
                // other value, including an empty one, both must match or both must be null. This
                // check reads the original BussitsuKbn, so "5" still counts here even though it
                // was searched as "4".
                if (!"3".Equals(qtjm.BussitsuKbn) && !"4".Equals(qtjm.BussitsuKbn) && !"5".Equals(qtjm.BussitsuKbn))
                {
                    if (!StringUtil.IsEmpty(qtjm.CasNo))
                    {
                        sql += " CasNo = '" + EscapeSQL(qtjm.CasNo) + "' and";
                    }
                    else
                    {
                        sql += " CasNo is null and";
                    }
                    if (!StringUtil.IsEmpty(qtjm.MitiNo))
                    {
                        sql += " MitiNo = '" + EscapeSQL(qtjm.MitiNo) + "' and";
                    }
                    else
                    {
                        sql += " MitiNo is null and";
                    }
                }
                // BussitsuKanriNo is skipped only when KobetsuTodokede is exactly "0"; a null or
                // any other value applies the same three-way rule as the other builders.
                if (qtjm.KobetsuTodokede != "0")
                { 
                    if (!StringUtil.IsEmpty(qtjm.BussitsuKanriNo))
                    {
                        sql += " BussitsuKanriNo = '" + EscapeSQL(qtjm.BussitsuKanriNo) + "' and";
                    }
                    else if (StringUtil.IsEmpty(qtjm.MotoBussitsuKanriNo))
                    {
                        sql += " BussitsuKanriNo is null and";
                    }
                }
            
            // BussitsuName and KobetsuTodokede are always tested, either by equality or by IS
            // NULL.
            if (!StringUtil.IsEmpty(qtjm.BussitsuName))
            {
                sql += " BussitsuName = '" + EscapeSQL(qtjm.BussitsuName) + "' and";
            }
            else
            {
                sql += " BussitsuName is null and";
            }
            if (!StringUtil.IsEmpty(qtjm.KobetsuTodokede))
            {
                sql += " KobetsuTodokede = '" + EscapeSQL(qtjm.KobetsuTodokede) + "' and";
            }
            else
            {
                sql += " KobetsuTodokede is null and";
            }

            // The pieces in this builder end with a lowercase " and", so the lowercase letters are
            // trimmed. With KobetsuTodokede "1", the text ends in "KobetsuTodokede = '1' and" and
            // becomes "KobetsuTodokede = '1' ;".
            sql = sql.TrimEnd('a', 'n', 'd');
            sql += ";";

            #endregion

            return sql;
        }

        //========================================
        //物質管理台帳検索条件を戻ってくる
        //========================================
        public IList<QueMasterJishoModel> GetQueMasterJishoKumiawase(QueTodokedeJissekiModel qtjm)
        {
            // The result lists every master row that fits the combination, in no fixed order.
            IList<QueMasterJishoModel> queMasterJishoModelInfo = base.Select<QueMasterJishoModel>(MakeMasterJishoKumiawaseSql(qtjm));
            return queMasterJishoModelInfo;
        }

        /// <summary>
        /// 物質管理台帳存在チェックSQL作成
        /// </summary>
        private string MakeSqlByCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuNameAndGroupFlg(QueMasterJishoModel SearchCond)
        {
            // All five identifying fields are matched strictly: an empty input requires a null
            // column, and BussitsuKanriNo has no MotoBussitsuKanriNo exception here.
            string sql = "select * from QueMasterJisho where";
            if (!StringUtil.IsEmpty(SearchCond.BussitsuKbn))
            {
                sql += " BussitsuKbn='" + EscapeSQL(SearchCond.BussitsuKbn) + "' AND";
            }
            else
            {
                sql += " BussitsuKbn IS NULL AND";
            }
            if (!StringUtil.IsEmpty(SearchCond.CasNo))
            {
                sql += " CasNo='" + EscapeSQL(SearchCond.CasNo) + "' AND";
            }
            else
            {
                sql += " CasNo IS NULL AND";
            }
            if (!StringUtil.IsEmpty(SearchCond.MitiNo))
            {
                sql += " MitiNo='" + EscapeSQL(SearchCond.MitiNo) + "' AND";
            }
            else
            {
                sql += " MitiNo IS NULL AND";
            }
            if (!StringUtil.IsEmpty(SearchCond.BussitsuKanriNo))
            {
                sql += " BussitsuKanriNo='" + EscapeSQL(SearchCond.BussitsuKanriNo) + "' AND";
            }
            else
            {
                sql += " BussitsuKanriNo IS NULL AND";
            }
            if (!StringUtil.IsEmpty(SearchCond.BussitsuName))
            {
                sql += " BussitsuName='" + EscapeSQL(SearchCond.BussitsuName) + "' AND";
            }
            else
            {
                sql += " BussitsuName IS NULL AND";
            }
            // GroupFlg is always compared by equality, with no IS NULL branch, and it is the last
            // piece, so the trim that follows removes its AND.
            sql += " GroupFlg ='" + EscapeSQL(SearchCond.GroupFlg) + "' AND";
            sql = sql.TrimEnd('A', 'N', 'D');
            sql += ";";

            return sql;
        }

        public List<QueMasterJishoModel> GetQueMasterJishoModelByCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuNameAndGroupFlg(QueMasterJishoModel SearchCond)
        {
            List<QueMasterJishoModel> queMasterJishoModelList = new List<QueMasterJishoModel>();
            // The untyped ArrayList is copied into a List, and each element is cast to
            // QueMasterJishoModel by the foreach.
            foreach (QueMasterJishoModel model in base.Select(MakeSqlByCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuNameAndGroupFlg(SearchCond), null, typeof(QueMasterJishoModel)))
            {
                queMasterJishoModelList.Add(model);
            }
            return queMasterJishoModelList;
        }

        /// <summary>
        /// 物質管理台帳存在チェックSQL作成
        /// </summary>
        private string MakeSqlByBussitsuTokutei(QueTodokedeJissekiModel SearchCond)
        {
            // The number of filters depends on which of CasNo and MitiNo are filled, as the
            // branches below show.
            string sql = "select * from QueMasterJisho where";


            // When both numbers are filled, the search is narrowest: BussitsuKbn, both numbers,
            // BussitsuName and, depending on KobetsuTodokede, BussitsuKanriNo must all match.
            if (!StringUtil.IsEmpty(SearchCond.CasNo) && !StringUtil.IsEmpty(SearchCond.MitiNo))
            {// CAS番号、MITI旧法番号が届出データに入力している場合
                if (!StringUtil.IsEmpty(SearchCond.BussitsuKbn))
                {// 物質区分が入力されてる
                    string bussitsuKbn = SearchCond.BussitsuKbn;
                    // As in the combination search, "5" is looked up as "4".
                    if ("5".Equals(bussitsuKbn))
                    {
                        bussitsuKbn = "4";
                    }
                    sql += " BussitsuKbn='" + EscapeSQL(bussitsuKbn) + "' AND";
                }
                else
                {
                    sql += " BussitsuKbn IS NULL AND";
                }
                sql += " CasNo='" + EscapeSQL(SearchCond.CasNo) + "' AND";
                sql += " MitiNo='" + EscapeSQL(SearchCond.MitiNo) + "' AND";
                // As in the combination search, BussitsuKanriNo is left out only when
                // KobetsuTodokede is "0", and it is also left out when only MotoBussitsuKanriNo is
                // filled.
                if (SearchCond.KobetsuTodokede != "0")
                {
                    if (!StringUtil.IsEmpty(SearchCond.BussitsuKanriNo))
                    {
                        sql += " BussitsuKanriNo='" + EscapeSQL(SearchCond.BussitsuKanriNo) + "' AND";
                    }
                    else if (StringUtil.IsEmpty(SearchCond.MotoBussitsuKanriNo))
                    {
                        sql += " BussitsuKanriNo IS NULL AND";
                    }
                }

                if (!StringUtil.IsEmpty(SearchCond.BussitsuName))
                {
                    sql += " BussitsuName='" + EscapeSQL(SearchCond.BussitsuName) + "' AND";
                }
                else
                {
                    sql += " BussitsuName IS NULL AND";
                }
            }
            else if (!StringUtil.IsEmpty(SearchCond.CasNo) && StringUtil.IsEmpty(SearchCond.MitiNo))
            {// CAS番号のみが届出データに入力している場合
                sql += " CasNo='" + EscapeSQL(SearchCond.CasNo) + "' AND";

            }
            else if (StringUtil.IsEmpty(SearchCond.CasNo) && !StringUtil.IsEmpty(SearchCond.MitiNo))
            {// MITI旧法番号のみが届出データに入力している場合
                sql += " MitiNo='" + EscapeSQL(SearchCond.MitiNo) + "' AND";

            }
            else
            { // 特定できない場合
                // With neither number filled, the rows that have neither number are returned.
                // Their order by BussitsuKbn, code and serial lets the caller pick from a stable
                // list.
                sql += " CasNo IS NULL AND";
                sql += " MitiNo IS NULL AND";
            }

            // Each branch adds at least one piece ending in " AND", so the trim always removes a
            // keyword before the ORDER BY is added.
            sql = sql.TrimEnd('A', 'N', 'D');

            sql += " order by BussitsuKbn, BussitsuCd, BussitsuRenban ;";
            return sql;
        }

        public List<QueMasterJishoModel> GetQueMasterJishoModelByBussitsuTokutei(QueTodokedeJissekiModel SearchCond)
        {
            List<QueMasterJishoModel> queMasterJishoModelInfo = new List<QueMasterJishoModel>();
            // This copies the untyped result into a typed list and keeps the ORDER BY sequence
            // from the builder.
            foreach (QueMasterJishoModel model in base.Select(MakeSqlByBussitsuTokutei(SearchCond), null, typeof(QueMasterJishoModel)))
            {
                queMasterJishoModelInfo.Add(model);
            }
            return queMasterJishoModelInfo;
        }
        #endregion

    }
}
