/*
 * Builds and saves a batch of filings, and reads filings and lookup data for that work. The
 * lookups and number counters open the shared Conn for one data access call and close it in
 * finally. GetEditTodokedeModelByQueTodokedeJissekiMaxModel uses its own connection and
 * transaction instead. It inserts the individual site rows and reads the registration and branch
 * counters once. Then, for each filing, it finds the latest stored row, picks registration,
 * version and application numbers, rewrites the model through EditTodokedeModel and, when the type
 * is "1" or empty, replaces the stored row. CreateTodokedeModelByTorokuSeq reads one filing and
 * its detail lists back inside one transaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using Common;

using Todokede.DAL;
using Todokede.Models;

namespace Todokede.Service
{
    /// <summary>
    /// 計画届トリガー起動サービスクラスです。
    /// </summary>
    public partial class TodokedeshoTorokuService : ServiceBase
    {

        /// <summary>
        /// 個別事業所届出検索MAX件数
        /// </summary>
        public string GetKobetsuJishoBussitsuCdMax()
        {
            try
            {
                // The shared connection is opened for a single query and closed in finally, even
                // if the query throws.
                Conn.Open();

                // 個別事業所届出検索MAX件数取得
                QueBussitsuCdMaxDataAccess queBussitsuCdMaxDataAccess =
                        new QueBussitsuCdMaxDataAccess(Conn);
                // The value is returned as the data access layer gives it, with no parsing or
                // default here, so what an empty table yields is decided by that layer.
                string queBussitsuCdMax = queBussitsuCdMaxDataAccess.GetKobetsuJishoBussitsuCdMax();

                return queBussitsuCdMax;
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// 連番取得
        /// </summary>
        public string GetKonkaiBussitsuCd(string KonkaiBusshitsuCd)
        {
            string tmpConkaiBussitsuCd = null;

            // 初回は1
            if (StringUtil.IsEmpty(KonkaiBusshitsuCd))
            {
                tmpConkaiBussitsuCd = "1";
            }
            else
            {
                // An empty code starts the sequence at "1". Otherwise the code must parse as
                // Int64, so "41" gives "42", and non-numeric text throws a FormatException.
                tmpConkaiBussitsuCd = (Convert.ToInt64(KonkaiBusshitsuCd) + 1).ToString();
            }

            return tmpConkaiBussitsuCd;
        }

        /// <summary>
        /// 届出データ実績MAX検索
        /// </summary>
        public QueTodokedeJissekiModel GetQueTodokedeJissekiModelByQueTodokedeJissekiModel(QueTodokedeJissekiModel SearchCond)
        {
            // Conn is opened only for this single select and closed in finally, so callers never
            // get the connection back open.
            try
            {
                Conn.Open();
                QueTodokedeJissekiMaxDataAccess queTodokedeJissekiMaxDataAccess =
                        new QueTodokedeJissekiMaxDataAccess(Conn);
                return queTodokedeJissekiMaxDataAccess.SelectByQueTodokedeJissekiModel(SearchCond);
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// 届出データ実績MAX検索
        /// </summary>
        public QueTodokedeJissekiModel GetQueTodokedeJissekiModelByQueTodokedeJissekiModelTorokuNo(QueTodokedeJissekiModel SearchCond)
        {
            try
            {
                Conn.Open();
                QueTodokedeJissekiMaxDataAccess queTodokedeJissekiMaxDataAccess =
                        new QueTodokedeJissekiMaxDataAccess(Conn);
                // This runs the same query with the same kind of search model as the method above,
                // so any difference in the result comes only from which fields the caller fills in
                // SearchCond.
                return queTodokedeJissekiMaxDataAccess.SelectByQueTodokedeJissekiModel(SearchCond);
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// 対象年度に申請データまたは取消データがあるかチェック(あり：true なし：false)
        /// 
        /// </summary>
        public bool IsShinseizumiOrTorisageKaTaishoAri(QueTodokedeJissekiModel SearchCond)
        {
            try
            {
                // The rows matching the status are read into a list only to test its size, and the
                // rows themselves are discarded.
                Conn.Open();
                QueTodokedeJissekiDataAccess queTodokedeJissekiDataAccess =
                        new QueTodokedeJissekiDataAccess(Conn);

                // 存在チェック
                if (queTodokedeJissekiDataAccess.SelectTodokedeJissekiByStatus(SearchCond).Count > 0)
                {
                    // Returning from inside try still runs finally, so Conn is closed on both the
                    // true and the false path.
                    return true;
                }

                return false;
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// 都道府県事業書データ検索
        /// </summary>
        public QueMasterJishoModel GetQueMasterJishoModelByBussitsuCdAndBussitsuRenban(QueMasterJishoModel qmjm)
        {
            try
            {
                Conn.Open();

                // 個別事業所届出データ取得
                QueMasterJishoDataAccess queMasterJishoDataAccess = new QueMasterJishoDataAccess(Conn);
                // The master model is passed through unchanged, and this layer adds no filtering
                // or default.
                return queMasterJishoDataAccess.GetQueMasterJishoModelByBussitsuCdAndBussitsuRenban(qmjm);

            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// 届出明細検索
        /// </summary>
        public TodokedeModel CreateTodokedeModelByTorokuSeq(long? torokuSeq)
        {
            // This opens a dedicated connection and transaction so that all six detail reads run
            // against one consistent state. The transaction is committed even though it only
            // reads.
            TodokedeModel tModel = null;

            // These are declared outside the try so that finally can reach the connection. The
            // transaction itself lives only inside the using block.
            OleDbTransaction tran = null;
            OleDbConnection con = null;
            try
            {
                // A new connection is built from the connect string, separate from the shared
                // Conn, so this read does not depend on Conn being open or closed.
                con = new OleDbConnection(ConnectStringHelp.GetConnectString());
                con.Open();
                // The using block disposes the transaction whether it was committed or rolled
                // back.
                using (tran = con.BeginTransaction())
                {
                    try
                    {
                        // The overload below does the reads. Passing con and tran keeps all six of
                        // them inside this transaction.
                        tModel = CreateTodokedeModelByTorokuSeq(con, tran, torokuSeq);
                        tran.Commit();
                    }
                    catch (Exception e)
                    {
                        // The transaction is rolled back and the exception is rethrown. The
                        // connection is then always closed and disposed by the finally block.
                        tran.Rollback();
                        throw e;
                    }
                }
            }
            finally
            {
                // con is still null here only when building or opening the connection threw before
                // it was assigned, and then there is nothing to close.
                if (con != null)
                {
                    con.Close();
                    con.Dispose();
                    con = null;
                }
            }
            //DB接続中に他のメソッドを呼出ししない
            return tModel;
        }

        /// <summary>
        /// 届出明細検索
        /// </summary>
        public TodokedeModel CreateTodokedeModelByTorokuSeq(OleDbConnection con, OleDbTransaction lclTrans, long? torokuSeq)
        {
            // The caller owns the connection and transaction. This method only reads through them
            // and neither commits nor closes them.
            TodokedeModel tModel = new TodokedeModel();

            // 入力した内容を取得する(届出実績) 
            QueTodokedeJissekiDataAccess queTodokedeJissekiDataAccess = new QueTodokedeJissekiDataAccess(con, lclTrans);
            // Only the first row of the result is used. torokuSeq must match at least one row,
            // because indexing an empty ArrayList throws ArgumentOutOfRangeException.
            ArrayList TodokedeJissekiList = queTodokedeJissekiDataAccess.SelectQueTodokedeJissekiByTorokuSeq(torokuSeq);

            // 入力した内容を取得する(事業所)
            tModel.TodokedeJissekiModel = (QueTodokedeJissekiModel)TodokedeJissekiList[0];
            QueTodokedeJissekiJigyoshoDataAccess todokedeJissekiJigyoshoDataAccess = new QueTodokedeJissekiJigyoshoDataAccess(con, lclTrans);
            // Each detail list is read by the same torokuSeq and stored as returned. Rows are not
            // filtered or renumbered here, unlike in EditTodokedeModel.
            tModel.TodokedeJissekiJigyoshoModelList = todokedeJissekiJigyoshoDataAccess.SelectAllByTorokuSeqList(torokuSeq);

            // 入力した内容を取得する(都道府県)
            QueTodokedeJissekiTodofukenDataAccess queTodokedeJissekiTodofukenDataAccess = new QueTodokedeJissekiTodofukenDataAccess(con, lclTrans);
            tModel.TodokedeJissekiTodofukenModelList = queTodokedeJissekiTodofukenDataAccess.SelectAllByTorokuSeqList(torokuSeq);

            // 入力した内容を取得する(国_地域)
            QueTodokedeJissekiKuniChiikiDataAccess queTodokedeJissekiKuniChiikiDataAccess = new QueTodokedeJissekiKuniChiikiDataAccess(con, lclTrans);
            tModel.TodokedeJissekiKuniChiikiModelList = queTodokedeJissekiKuniChiikiDataAccess.SelectAllByTorokuSeqList(torokuSeq);

            // 入力した内容を取得する(用途) 
            QueTodokedeJissekiYotoDataAccess queTodokedeJissekiYotoDataAccess = new QueTodokedeJissekiYotoDataAccess(con, lclTrans);
            tModel.TodokedeJissekiYotoModelList = queTodokedeJissekiYotoDataAccess.SelectAllByTorokuSeqList(torokuSeq);

            // 入力した内容を取得する(添付ファイル) 
            QueTodokedeJissekiAttachFileDataAccess QueTodokedeJissekiAttachFileDataAccess = new QueTodokedeJissekiAttachFileDataAccess(con, lclTrans);
            // The attachment list is loaded with the others, but EditTodokedeModel leaves it
            // untouched.
            tModel.AttachFileList = QueTodokedeJissekiAttachFileDataAccess.SelectAllByTorokuSeqList(torokuSeq);

            return tModel;
        }

        /// <summary>
        /// 各々の情報を編集する(全体）
        /// </summary>
        public IList<TodokedeModel> GetEditTodokedeModelByQueTodokedeJissekiMaxModel(
                                            IList<TodokedeModel> modelList, string nendo, IList<QueKobetsuJishoModel> kobetsuJishoList)
        {
            // This collects every model in input order, whether or not its row was saved, and is
            // returned only after the commit.
            IList<TodokedeModel> resultList = new List<TodokedeModel>();

            // This method opens its own connection rather than the shared one, so that a single
            // transaction spans every step of the batch.
            OleDbTransaction tran = null;
            OleDbConnection con = null;
            try
            {
                con = new OleDbConnection(ConnectStringHelp.GetConnectString());
                con.Open();


                using (tran = con.BeginTransaction())
                {
                    // Each filing is edited and saved within one transaction. Any exception rolls
                    // back every insert and delete made so far, including the individual site
                    // rows.
                    try
                    {
                        //個別事業所
                        foreach (QueKobetsuJishoModel KobetsuJishoModel in kobetsuJishoList)
                        {
                            // 入力した内容を取得する(個別事業所) 
                            TblKobetsuJishoDataAccess tblKobetsuJishoDataAccessList = new TblKobetsuJishoDataAccess(con, tran);
                            // Every individual site row is inserted before any filing is
                            // processed, with a new data access object per row. An empty list
                            // inserts nothing and the filings still run.
                            tblKobetsuJishoDataAccessList.Insert(KobetsuJishoModel);
                        }

                        // These are declared once for the whole batch and reset at the top of each
                        // pass.
                        long? torokuNo = 0L;
                        long? torokuEdaNo = 0L;
                        long? torokuNoVerNo = 0L;
                        string shinseiKbn = null;
                        long? shinseiNo = null;
                        long? shinseiNoEdaNo = null;
                        long? shinseiNoVerNo = null;

                        // 登録番号 MAX + 1
                        long? torokuNoMax = GetTorokuNoMax(nendo);

                        // 登録番号_枝番 MAX + 1
                        long? torokuEdaNoMax = GetTorokuEdaNoMax(nendo);

                        // 事業者情報の取得
                        QueJigyoshaModel queJigyoshaModel = GetQueJigyosha();

                        // The two counters above are read once through the shared Conn, not
                        // through tran, and then advanced in memory. With a stored max of 41,
                        // GetTorokuNoMax gives 42, so the first new filing gets 42 and the second
                        // gets 43.
                        foreach (TodokedeModel model in modelList)
                        {
                            // Clearing all seven values keeps one filing's numbers from carrying
                            // into the next one.
                            torokuNo = 0L;
                            torokuEdaNo = 0L;
                            torokuNoVerNo = 0L;
                            shinseiKbn = null;
                            shinseiNo = null;
                            shinseiNoEdaNo = null;
                            shinseiNoVerNo = null;

                            // 届出実績MAXデータを取得する
                            QueTodokedeJissekiMaxDataAccess queTodokedeJissekiMaxDataAccess = new QueTodokedeJissekiMaxDataAccess(con, tran);
                            // The filing's own model serves as the search condition. A null result
                            // means no stored row, which sends the filing down the new-filing
                            // branch.
                            QueTodokedeJissekiModel queTodokedeJissekiModel = queTodokedeJissekiMaxDataAccess.SelectByQueTodokedeJissekiModel(model.TodokedeJissekiModel);

                            // A filing that already has a row keeps its stored registration and
                            // application numbers. Status values not handled below (not 1, 2, 3, 4
                            // or 8) leave the locals at the values reset at the start of each pass.
                            if (queTodokedeJissekiModel != null)
                            {
                                //既存申請データ申請中  
                                //                                             or 取下げ 
                                //                                             or 差戻し
                                if ("1".Equals(queTodokedeJissekiModel.Status)
                                        || "2".Equals(queTodokedeJissekiModel.Status)
                                        || "4".Equals(queTodokedeJissekiModel.Status)
                                        || "8".Equals(queTodokedeJissekiModel.Status))
                                {
                                    // The sequence key is cleared so that the save further down
                                    // writes a new row instead of overwriting the row found here.
                                    model.TodokedeJissekiModel.TorokuSeq = null;
                                    // 最大_登録番号を取得登録番号_枝番 登録番号_枝番_Ver番号 届出区分 申請番号 申請番号_枝番 申請番号_Ver番号
                                    torokuNo = queTodokedeJissekiModel.TorokuNo;
                                    torokuEdaNo = queTodokedeJissekiModel.TorokuNoEdaNo;
                                    torokuNoVerNo = queTodokedeJissekiModel.TorokuNoVerNo;
                                    // Only this branch carries the stored filing type over. The
                                    // status "3" branch leaves shinseiKbn null, so
                                    // EditTodokedeModel keeps whatever type the model already had.
                                    shinseiKbn = queTodokedeJissekiModel.ShinseiKbn;
                                    shinseiNo = queTodokedeJissekiModel.ShinseiNo;
                                    shinseiNoEdaNo = queTodokedeJissekiModel.ShinseiNoEdaNo;
                                    shinseiNoVerNo = queTodokedeJissekiModel.ShinseiNoVerNo;
                                }

                                //既存申請データ処理済(申請データ)
                                if ("3".Equals(queTodokedeJissekiModel.Status))
                                {
                                    model.TodokedeJissekiModel.TorokuSeq = null;
                                    // 最大_登録番号を取得登録番号_枝番 登録番号_枝番_Ver番号 届出区分 の設定
                                    torokuNo = queTodokedeJissekiModel.TorokuNo;
                                    torokuEdaNo = queTodokedeJissekiModel.TorokuNoEdaNo;
                                    torokuNoVerNo = queTodokedeJissekiModel.TorokuNoVerNo;
                                    // Only status "3" bumps the version, so a re-filing keeps its
                                    // registration and branch numbers and gets the next version,
                                    // for example 2 to 3. A null version stays null after the
                                    // addition.
                                    torokuNoVerNo = torokuNoVerNo + 1;

                                    // 申請番号 申請番号_枝番 申請番号_Ver番号 を取得
                                    shinseiNo = queTodokedeJissekiModel.ShinseiNo;
                                    // The application numbers are copied unchanged, so only the
                                    // registration version moves for a re-filing.
                                    shinseiNoEdaNo = queTodokedeJissekiModel.ShinseiNoEdaNo;
                                    shinseiNoVerNo = queTodokedeJissekiModel.ShinseiNoVerNo;
                                }
                            }
                            //登録データ存在しない
                            else
                            {
                                model.TodokedeJissekiModel.TorokuSeq = null;
                                // The current counter value is used first and advanced only
                                // afterwards, so the next new filing in the same call cannot reuse
                                // it.
                                torokuNo = torokuNoMax;
                                // The registration and branch numbers advance together, one step
                                // per new filing, however many existing filings come between them
                                // in the list.
                                torokuEdaNo = torokuEdaNoMax;
                                torokuNoMax = torokuNoMax + 1;
                                torokuEdaNoMax = torokuEdaNoMax + 1;
                                // Every new filing starts at version 1.
                                torokuNoVerNo = 1L;

                                //新規申請の場合
                                shinseiKbn = "1";
                                // A new filing takes the application numbers from the master
                                // lookup: all 8s for an error entry, all 9s for an entry needing
                                // no filing, otherwise null.
                                EditshinseiNoAndshinseiNoEdaNoshinseiNoVerNo(con, tran, model, ref shinseiNo, ref shinseiNoEdaNo, ref shinseiNoVerNo);
                            }
                            // 各々の情報を編集する(入力)
                            EditTodokedeModel(nendo, model,
                                              torokuNo, torokuEdaNo, torokuNoVerNo, shinseiKbn,
                                              shinseiNo, shinseiNoEdaNo, shinseiNoVerNo,
                                              queJigyoshaModel);

                            //申請データが更新する場合
                            if ("1".Equals(model.TodokedeJissekiModel.ShinseiKbn) || StringUtil.IsEmpty(model.TodokedeJissekiModel.ShinseiKbn))
                            {

                                // This runs only when the edited model's type is "1" or empty.
                                // Filings of other types are edited and returned but are neither
                                // deleted nor saved here.
                                if (queTodokedeJissekiModel != null)
                                {
                                    // 届出実績データの削除(届出実績_登録番号_SEQ)
                                    DeleteTodokedeJisseikiByTorokuSeq(con, tran, queTodokedeJissekiModel.TorokuSeq);
                                    queTodokedeJissekiModel.TorokuSeq = null;
                                }

                                //申請データ登録
                                TorokuOrUpdateTodokedeJisseikiByTodokedeModel(con, tran, model);
                            }
                            resultList.Add(model);
                        }
                        // One commit covers the site rows and every filing together, so nothing is
                        // stored until the whole list has been processed.
                        tran.Commit();
                    }
                    catch (Exception e)
                    {
                        tran.Rollback();

                        throw e;
                    }
                }
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                    con.Dispose();
                    con = null;
                }
            }
            return resultList;
            //DB接続中に他のメソッドを呼出ししない
        }

        /// <summary>
        /// 申請番号、申請番号_枝番、申請番号_Ver番号の取得
        /// </summary>
        public void EditshinseiNoAndshinseiNoEdaNoshinseiNoVerNo(
                                        OleDbConnection con, OleDbTransaction lclTrans,
                                        TodokedeModel element, ref long? shinseiNo, ref long? shinseiNoEdaNo, ref long? shinseiNoVerNo)
        {
            //自場
            if ("1".Equals(element.TodokedeJissekiModel.JishoKbn))
            {

                //物質コード、物質連番が一致するものがない場合はエラー対象
                string masterJishoTodokedeshoTorokuErrTaishoCheckResult = masterJishoTodokedeshoTorokuErrTaishoCheck(element);

                //エラー対象の場合    
                if ("1".Equals(masterJishoTodokedeshoTorokuErrTaishoCheckResult))
                {
                    //桁をすべて8に設定する
                    shinseiNo = 8888888;
                    // The error check comes first, so an entry that is both an error and needs no
                    // filing gets the 8s.
                    shinseiNoEdaNo = 88888888;
                    shinseiNoVerNo = 88;
                }
                else 
                {
                    //届出不要対象データかの判定処理
                    string masterJishoTodokedeshoTorokuTodokedeFuyoTaishoCheckResult = masterJishoTodokedeshoTorokuTodokedeFuyoTaishoCheck(con, lclTrans, element);

                    //届出不要対象の場合
                    if ("1".Equals(masterJishoTodokedeshoTorokuTodokedeFuyoTaishoCheckResult))
                    {
                        // Here the needs-no-filing check is given the batch connection and
                        // transaction, while CheckTorokuBussitsuJoho calls it with null for both.
                        shinseiNo = 9999999;
                        shinseiNoEdaNo = 99999999;
                        shinseiNoVerNo = 99;
                    }
                    else
                    {
                        // Neither check matched, so all three values are cleared even if the
                        // caller passed non-null values in.
                        shinseiNo = null;
                        shinseiNoEdaNo = null;
                        shinseiNoVerNo = null;
                    }
                }

            }
            else
            {
                // When JishoKbn is not "1", neither check runs and the three values are always set
                // to null.
                shinseiNo = null;
                shinseiNoEdaNo = null;
                shinseiNoVerNo = null;
            }                

        }

        /// <summary>
        /// 届出情報を編集する
        /// </summary>
        public void EditTodokedeModel(string nendo, TodokedeModel todokedeModel,
                                      long? torokuNo, long? torokuEdaNo, long? torokuNoVerNo, string shinseiKbn,
                                      long? shinseiNo, long? shinseiNoEdaNo, long? shinseiNoVerNo,
                                      QueJigyoshaModel queJigyoshaModel)
        {

            // These fresh lists collect only the kept detail rows, and each one replaces the
            // model's list at the end of its loop.
            List<QueTodokedeJissekiJigyoshoModel> JigyoshoModelList = new List<QueTodokedeJissekiJigyoshoModel>();
            List<QueTodokedeJissekiTodofukenModel> TodofukenModelList = new List<QueTodokedeJissekiTodofukenModel>();
            List<QueTodokedeJissekiKuniChiikiModel> KuniChiikiModelList = new List<QueTodokedeJissekiKuniChiikiModel>();
            List<QueTodokedeJissekiYotoModel> YotoModelList = new List<QueTodokedeJissekiYotoModel>();
            // Breakdown numbers start at 1 and restart at 1 for each of the four detail lists.
            long? uchiwakeNo = 1L;
            todokedeModel.TodokedeJissekiModel.TorokuNo = torokuNo;
            todokedeModel.TodokedeJissekiModel.TorokuNoEdaNo = torokuEdaNo;
            todokedeModel.TodokedeJissekiModel.TorokuNoVerNo = torokuNoVerNo;
            // The registration and application numbers passed in always overwrite the values on
            // the model, even when they are null.
            todokedeModel.TodokedeJissekiModel.TorokuKbn = "1";
            todokedeModel.TodokedeJissekiModel.ShinseiNo = shinseiNo;
            todokedeModel.TodokedeJissekiModel.ShinseiNoEdaNo = shinseiNoEdaNo;
            todokedeModel.TodokedeJissekiModel.ShinseiNoVerNo = shinseiNoVerNo;
            // queJigyoshaModel must not be null, because its code is read here for every filing.
            todokedeModel.TodokedeJissekiModel.JigyoshaCd = queJigyoshaModel.JigyoshaCd;
            todokedeModel.TodokedeJissekiModel.TodokedeNendo = nendo;
            // The submission date is cleared and the report-printed flag is reset, so every edited
            // filing counts as not yet submitted or printed.
            todokedeModel.TodokedeJissekiModel.TeishutsuYmd = null;

            //90-物質種類コード=物質コードの１桁目を参照し、設定
            if ("3".Equals(todokedeModel.TodokedeJissekiModel.BussitsuKbn)
                || "5".Equals(todokedeModel.TodokedeJissekiModel.BussitsuKbn)
                || "4".Equals(todokedeModel.TodokedeJissekiModel.BussitsuKbn))
            {
                //混合物又は一般化学物質又は自由選択の場合は、92-高分子化合物フラグ=NULLとする
                todokedeModel.TodokedeJissekiModel.KobunshiKagobutsuFlg = null;
            }
            else
            {
                //物質種類コードが1（高分子化合物）ならば92-高分子化合物フラグ=1
                if ("1".Equals(todokedeModel.TodokedeJissekiModel.KobunshiKagobutsuFlg))
                {
                    // For any kubun other than 3, 4 and 5, a flag of "1" is kept, and any other
                    // value, including null or "2", becomes "0".
                    todokedeModel.TodokedeJissekiModel.KobunshiKagobutsuFlg = "1";
                }
                //それ以外ならば92-高分子化合物フラグ=0
                else
                {
                    todokedeModel.TodokedeJissekiModel.KobunshiKagobutsuFlg = "0";
                }
            }

            //「19-【年度計】製造量」「20-【年度計】取込量」「21-【年度計】総合計量」「22-【計】出荷担体に含有する量」｜

            // 単位換算
            if (todokedeModel.TodokedeJissekiModel.NendokeiSeizoSuryoIn != null)
            {
                // Each Out amount is recomputed from its In amount using the substance kubun. When
                // the In amount is null, the Out amount keeps its previous value.
                todokedeModel.TodokedeJissekiModel.NendokeiSeizoSuryoOut =
                GetEditSuryo(todokedeModel.TodokedeJissekiModel.BussitsuKbn, todokedeModel.TodokedeJissekiModel.NendokeiSeizoSuryoIn);
            }
            // The import amount follows the same rule.
            if (todokedeModel.TodokedeJissekiModel.NendokeiYunyuSuryoIn != null)
            {
                todokedeModel.TodokedeJissekiModel.NendokeiYunyuSuryoOut =
                    GetEditSuryo(todokedeModel.TodokedeJissekiModel.BussitsuKbn, todokedeModel.TodokedeJissekiModel.NendokeiYunyuSuryoIn);
            }
            // The total amount follows the same rule.
            if (todokedeModel.TodokedeJissekiModel.NendokeiGoukeiSuryoIn != null)
            {
                todokedeModel.TodokedeJissekiModel.NendokeiGoukeiSuryoOut =
                    GetEditSuryo(todokedeModel.TodokedeJissekiModel.BussitsuKbn, todokedeModel.TodokedeJissekiModel.NendokeiGoukeiSuryoIn);
            }
            // The shipped amount follows the same rule.
            if (todokedeModel.TodokedeJissekiModel.KeiShukkaSuryoIn != null)
            {
                todokedeModel.TodokedeJissekiModel.KeiShukkaSuryoOut =
                    GetEditSuryo(todokedeModel.TodokedeJissekiModel.BussitsuKbn, todokedeModel.TodokedeJissekiModel.KeiShukkaSuryoIn);
            }


            todokedeModel.TodokedeJissekiModel.ChohyoZumiFlg = "0";

            // A type that was already set is kept. The argument only fills an empty type, which is
            // why the caller's check after editing reads the model and not the local.
            if (StringUtil.IsEmpty(todokedeModel.TodokedeJissekiModel.ShinseiKbn))
            {
                todokedeModel.TodokedeJissekiModel.ShinseiKbn = shinseiKbn;
            }

            // 新規届出と更新届出の編集
            if (StringUtil.IsEmpty(todokedeModel.TodokedeJissekiModel.BussitsuCd))
            {
                // An entry with no substance code is marked as an error with status "4", and
                // GetStatus is not called for it.
                todokedeModel.TodokedeJissekiModel.Status = "4";
                todokedeModel.TodokedeJissekiModel.TodokedeErrFlg = "1";
            }
            else
            {
                // Only entries that have a code get their status from GetStatus and have the error
                // flag cleared.
                todokedeModel.TodokedeJissekiModel.Status = GetStatus(todokedeModel);
                todokedeModel.TodokedeJissekiModel.TodokedeErrFlg = "0";
            }

            // The method value is set to "4" for every edited filing, whatever it held before.
            todokedeModel.TodokedeJissekiModel.ShinseiHoho = "4";

            // 事業所情報の取得
            foreach (QueTodokedeJissekiJigyoshoModel model in todokedeModel.TodokedeJissekiJigyoshoModelList)
            {
                // Null rows and rows flagged as not entered are dropped, and the list is replaced
                // by the kept rows. Breakdown numbers therefore have no gaps: keeping rows 1 and 3
                // of three numbers them 1 and 2.
                if (model == null || !model.IsEntryData)
                {
                    continue;
                }

                // 内訳の連番
                model.Uchiwake = uchiwakeNo;
                uchiwakeNo = uchiwakeNo + 1;

                JigyoshoModelList.Add(model);
            }
            // Rows skipped above drop out of the model here. Each detail list must be non-null,
            // because a foreach over null throws NullReferenceException.
            todokedeModel.TodokedeJissekiJigyoshoModelList = JigyoshoModelList;

            // 都道府県情報の取得
            uchiwakeNo = 1L;
            // Prefecture rows get the same filtering and numbering, plus conversion of their
            // production amount.
            foreach (QueTodokedeJissekiTodofukenModel model in todokedeModel.TodokedeJissekiTodofukenModelList)
            {
                if (model == null || !model.IsEntryData)
                {
                    continue;
                }

                // 内訳の連番
                model.Uchiwake = uchiwakeNo;
                uchiwakeNo = uchiwakeNo + 1;

                // 単位換算
                if (model.TodofukenSeizoSuryoIn != null)
                {
                    // This is converted with the parent filing's kubun, as the totals are. A null
                    // In amount leaves Out unchanged.
                    model.TodofukenSeizoSuryoOut =
                    GetEditSuryo(todokedeModel.TodokedeJissekiModel.BussitsuKbn, model.TodofukenSeizoSuryoIn);
                }
                TodofukenModelList.Add(model);
            }
            todokedeModel.TodokedeJissekiTodofukenModelList = TodofukenModelList;

            // 国・地域情報の取得
            uchiwakeNo = 1L;
            // Country rows follow the same pattern and convert their import amount.
            foreach (QueTodokedeJissekiKuniChiikiModel model in todokedeModel.TodokedeJissekiKuniChiikiModelList)
            {
                if (model == null || !model.IsEntryData)
                {
                    continue;
                }

                // 内訳の連番
                model.Uchiwake = uchiwakeNo;
                uchiwakeNo = uchiwakeNo + 1;

                // 単位換算
                if (model.KuniChiikiYunyuSuryoIn != null)
                {
                    model.KuniChiikiYunyuSuryoOut =
                        GetEditSuryo(todokedeModel.TodokedeJissekiModel.BussitsuKbn, model.KuniChiikiYunyuSuryoIn);
                }
                KuniChiikiModelList.Add(model);
            }
            todokedeModel.TodokedeJissekiKuniChiikiModelList = KuniChiikiModelList;

            // 用途情報の取得
            uchiwakeNo = 1L;
            // Use rows follow the same pattern and convert their shipping amount.
            foreach (QueTodokedeJissekiYotoModel model in todokedeModel.TodokedeJissekiYotoModelList)
            {
                if (model == null || !model.IsEntryData)
                {
                    continue;
                }

                // 内訳の連番
                model.Uchiwake = uchiwakeNo;
                uchiwakeNo = uchiwakeNo + 1;

                // 単位換算
                if (model.YotoShukkaSuryoIn != null)
                {
                    model.YotoShukkaSuryoOut =
                        GetEditSuryo(todokedeModel.TodokedeJissekiModel.BussitsuKbn, model.YotoShukkaSuryoIn);
                }
                YotoModelList.Add(model);
            }
            // After this last replacement, all four detail lists hold only entered rows, each
            // numbered from 1 with no gaps.
            todokedeModel.TodokedeJissekiYotoModelList =YotoModelList;
        }

        /// <summary>
        /// 届出実績MAXの取得処理
        /// </summary>
        public long? GetTorokuNoMax(string todokedNendo)
        {
            // If no filing exists for the year, the count starts at 1. Otherwise it is the stored
            // max plus 1, for example 41 gives 42.
            long? torokuNoMax = 1L;

            // 結果 
            ArrayList list = new ArrayList();
            QueTodokedeJissekiTorokuNoMaxModel queTodokedeJissekiTorokuNoMaxModel = null;


            try
            {
                // The shared Conn is opened and closed here, so when the batch method calls this,
                // the read runs outside that method's transaction.
                Conn.Open();
                QueTodokedeJissekiTorokuNoMaxDataAccess queTodokedeJissekiTorokuNoMaxDataAccess =
                        new QueTodokedeJissekiTorokuNoMaxDataAccess(Conn);
                // Only the first returned row is read. An empty list leaves the default of 1.
                list = queTodokedeJissekiTorokuNoMaxDataAccess.SelectByTodokedeNendo(todokedNendo);

                if (list.Count != 0)
                {
                // The cast expects the first element to be this max model type. Any other type
                // throws InvalidCastException.
                queTodokedeJissekiTorokuNoMaxModel = (QueTodokedeJissekiTorokuNoMaxModel)list[0];
                // Convert.ToInt64 throws if the stored max is not numeric text. A null or DBNull
                // max converts to 0, which gives 1.
                torokuNoMax = Convert.ToInt64(queTodokedeJissekiTorokuNoMaxModel.TorokuNo_Max) + 1;
                }

                return torokuNoMax;
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// 届出実績MAXの取得処理
        /// </summary>
        public long? GetTorokuEdaNoMax(string todokedNendo)
        {
            // This follows the same rule for the branch number: it starts at 1 when the year has
            // no rows, or is the max plus 1.
            long? torokuEdaNoMax = 1L;


            // 結果
            ArrayList list = new ArrayList();
            QueTodokedeJissekiTorokuEdaNoMaxModel queTodokedeJissekiTorokuEdaNoMaxModel = null;

            try
            {
                // This follows the same pattern as GetTorokuNoMax, on the branch number field
                // instead.
                Conn.Open();
                QueTodokedeJissekiTorokuEdaNoMaxDataAccess queTodokedeJissekiTorokuEdaNoMaxDataAccess =
                        new QueTodokedeJissekiTorokuEdaNoMaxDataAccess(Conn);
                list = queTodokedeJissekiTorokuEdaNoMaxDataAccess.SelectByTodokedeNendo(todokedNendo);
                //検索結果が存在しない場合は1を返す
                if (list.Count != 0)
                {
                    queTodokedeJissekiTorokuEdaNoMaxModel = (QueTodokedeJissekiTorokuEdaNoMaxModel)list[0];
                    // A stored branch max of 7 gives 8. Non-numeric text makes Convert.ToInt64
                    // throw a FormatException.
                    torokuEdaNoMax = Convert.ToInt64(queTodokedeJissekiTorokuEdaNoMaxModel.TorokuEdaNo_Max) + 1;
                }

                return torokuEdaNoMax;
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// 都道府県事業書データ検索_自場
        /// </summary>
        public IList<QueMasterJishoModel> GetMasterJishoListByJishoKbnAndBussitsuCdAndBussitsuRenban(QueTodokedeJissekiModel SearchCond)
        {
            try
            {
                // Conn is opened just for this query. Returning from inside try still closes it in
                // finally.
                Conn.Open();
                QueMasterJishoDataAccess queMasterJishoDataAccess = new QueMasterJishoDataAccess(Conn);
                // SearchCond is passed straight through, and this layer adds no filtering or
                // defaults.
                return queMasterJishoDataAccess.GetQueMasterJishoModelByJishoKbnAndBussitsuCdAndBussitsuRenban(SearchCond);
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// 個別事業所届出検索_自場
        /// </summary>
        public IList<QueKobetsuJishoModel> GetKobetsuJishoListByJishoKbnAndBussitsuCdAndBussitsuRenban(QueTodokedeJissekiModel SearchCond)
        {

            try
            {
                Conn.Open();
                QueKobetsuJishoDataAccess queKobetsuJishoDataAccess = new QueKobetsuJishoDataAccess(Conn);
                // This has the same wrapper shape as the master lookup above, but reads the
                // individual site data instead.
                return queKobetsuJishoDataAccess.GetQueKobetsuJishoModelByJishoKbnAndBussitsuCdAndBussitsuRenban(SearchCond);
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// 都道府県事業書データ検索_自場以外
        /// </summary>
        public IList<QueMasterJishoModel> GetMasterJishoListByCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName(QueTodokedeJissekiModel SearchCond)
        {
            try
            {
                Conn.Open();
                QueMasterJishoDataAccess queMasterJishoDataAccess = new QueMasterJishoDataAccess(Conn);
                // This takes the same filing model as the lookups just above. Only the data access
                // query it calls differs.
                return queMasterJishoDataAccess.GetQueMasterJishoModelByCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName(SearchCond);
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// 個別事業所届出検索_自場以外
        /// </summary>
        public IList<QueKobetsuJishoModel> GetKobetsuJishoListByCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName(QueTodokedeJissekiModel SearchCond)
        {

            try
            {
                Conn.Open();
                QueKobetsuJishoDataAccess queKobetsuJishoDataAccess = new QueKobetsuJishoDataAccess(Conn);
                return queKobetsuJishoDataAccess.GetQueKobetsuJishoModelByCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName(SearchCond);
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// 都道府県事業書データ検索
        /// </summary>
        public IList<QueMasterJishoModel> GetMasterJishoListByNotBussitsuKbnAndCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName(QueTodokedeJissekiModel SearchCond)
        {
            try
            {
                Conn.Open();
                QueMasterJishoDataAccess queMasterJishoDataAccess = new QueMasterJishoDataAccess(Conn);
                // This is another pass-through, and Conn's open and close bracket only this one
                // query.
                return queMasterJishoDataAccess.GetQueMasterJishoModelByNotBussitsuKbnAndCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName(SearchCond);
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// 個別事業所届出検索_自場以外
        /// </summary>
        public IList<QueKobetsuJishoModel> GetKobetsuJishoListByNotBussitsuKbnAndCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName(QueTodokedeJissekiModel SearchCond)
        {
            try
            {
                Conn.Open();
                QueKobetsuJishoDataAccess queKobetsuJishoDataAccess = new QueKobetsuJishoDataAccess(Conn);
                // Like the other lookups, this leaves Conn closed whether it returns or throws.
                return queKobetsuJishoDataAccess.GetQueKobetsuJishoModelByNotBussitsuKbnAndCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName(SearchCond);
            }
            finally
            {
                Conn.Close();
            }
        }
    }
}
