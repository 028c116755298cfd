/*
 * Builds and saves the notification records behind the maximum quantity summary screen, and reads
 * the lookup, product type and attachment data that screen needs. The reader methods open the
 * inherited connection, run one data-access query and close it in a finally block.
 * GetEditTodokedeModelByQueTodokedeJissekiMaxModelKobetsu opens its own connection and transaction
 * and matches each incoming model with its stored record. It picks registration and application
 * numbers, then lets EditTodokedeModelKobetsu fill the header and renumber the child rows. For
 * models whose application category is 1 or empty, it replaces the stored rows through
 * DeleteTodokedeJisseikiByTorokuSeq and TorokuOrUpdateTodokedeJisseikiByTodokedeModel, inside the
 * one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Todokede.DAL;
using Todokede.Models;
using Common;
using System.Data.OleDb;

namespace Todokede.Service
{
    /// <summary>
    /// 集計ビューサービス
    /// </summary>
    public class SuryoReportService : ServiceBase
    {
        /// <summary>
        /// Passes the connection string to ServiceBase, which supplies the Conn that the reader
        /// methods open and close on each call.
        /// </summary>
        public SuryoReportService(string ConnectString)
            : base(ConnectString)
        {
        }
        /// <summary>
        /// 要同マスタの取得。
        /// </summary>
        /// <param name="yotoCd">対象の種類が要綱なら要綱CD、都道府県なら都道府県CD、指定都市なら指定都市</param>
        /// <returns></returns>
        public QueYotoSelectModel GetYotoList(string yotoCd)
        {
            try
            {
                // The connection is opened for this call only and closed in finally, even when the
                // query throws; the return value is read before the close runs, and the other
                // reader methods follow the same pattern.
                Conn.Open();
                QueYotoSelectDataAccess access = new QueYotoSelectDataAccess(Conn);
                return access.SelectYoto(yotoCd);
            }
            finally
            {
                Conn.Close();
                
            }
        }
        /// <summary>
        /// 要綱詳細マスタの取得。
        /// </summary>
        /// <param name="yoto">対象の種類が要綱の場合の要綱。都道府県なら都道府県CD指定都市なら指定都市CD</param>
        /// <param name="yotoShosaiCd">対象の種類が要綱でない場合の要綱詳細CD。都道府県または指定都市未分類なら５桁「０」。</param>
        /// <returns></returns>
        public QueYotoShosaiModel GetYotoShosai(string yoto, string yotoShosaiCd)
        {
            try
            {
                Conn.Open();
                QueYotoShosaiDataAccess access = new QueYotoShosaiDataAccess(Conn);
                return access.SelectQueYotoShosaiModelByKuniChiikiCd(yoto, yotoShosaiCd);
            }
            finally
            {
                Conn.Close();
            }
        }
        /// <summary>
        /// 「最大数量集計」画面のSQL使用者データの作成
        /// </summary>
        /// <param name="todokedeshoTorokuService"></param>
        /// <param name="modelList">SQL使用者データ</param>
        /// <param name="nendo">年度</param>
        /// <returns>届出実績モデル</returns>
        public IList<TodokedeModel> GetEditTodokedeModelByQueTodokedeJissekiMaxModelKobetsu(TodokedeshoTorokuService todokedeshoTorokuService, IList<TodokedeModel> modelList, string nendo)
        {
            // Every input model ends up in this list, in input order, whether it was passed
            // through, only edited, or edited and saved; on an exception nothing is returned.
            IList<TodokedeModel> todokedeModelList = new List<TodokedeModel>();
            OleDbTransaction lclTrans = null;
            OleDbConnection con = null;
            try
            {
                // A separate connection from ConnectStringHelp is used rather than Conn, so this
                // transaction is independent of the connection the reader methods open and close.
                con = new OleDbConnection(ConnectStringHelp.GetConnectString());
                con.Open();
                // The using block disposes the transaction after commit or rollback; the inner
                // catch rolls back on any failure and rethrows, so an error on one model also
                // undoes the writes already made for the models before it.
                using (lclTrans = con.BeginTransaction())
                {
                    try
                    {
                    // These hold the numbers of one model; they are reset at the start of each pass.
                    long? torokuNo = 0;
                    long? torokuEdaNo = 0;
                    long? torokuNoVerNo = 0;
                    // shinseiKbn is never assigned, so EditTodokedeModelKobetsu always receives
                    // null for it; a model whose stored record has a status outside 1, 2, 4 and 8
                    // keeps the reset values 0 and null.
                    string shinseiKbn = null;
                    long? shinseiNo = null;
                    long? shinseiNoEdaNo = null;
                    long? shinseiNoVerNo = null;
                    // Both maxima are read once before the loop. torokuNoMax is never advanced, so
                    // every model without a stored record shares it, while torokuEdaNoMax grows by
                    // one per such model; with 12 and 5, the first two new models get branch
                    // numbers 5 and 6 under registration number 12.
                    long? torokuNoMax = todokedeshoTorokuService.GetTorokuNoMax(nendo);
                    long? torokuEdaNoMax = todokedeshoTorokuService.GetTorokuEdaNoMax(nendo);

                    foreach (TodokedeModel todokedeModel in modelList)
                    {
                        torokuNo = 0;
                        torokuEdaNo = 0;
                        torokuNoVerNo = 0;
                        shinseiNo = null;
                        shinseiNoEdaNo = null;
                        shinseiNoVerNo = null;

                        if ("3".Equals(todokedeModel.TodokedeJissekiModel.Status) || "6".Equals(todokedeModel.TodokedeJissekiModel.Status))
                        {
                            //削除予定、削除の場合何もしない
                            todokedeModelList.Add(todokedeModel);
                            continue;
                        }
                        // The data access is bound to the shared connection and transaction.
                        QueTodokedeJissekiMaxDataAccess queTodokedeJissekiMaxDataAccess = new QueTodokedeJissekiMaxDataAccess(con, lclTrans);
                        QueTodokedeJissekiModel queTodokedeJissekiModel;
                        // A model without TorokuSeq is matched to its stored record by its other
                        // fields; one with TorokuSeq is matched by that key. A null result means
                        // no stored record, and the else branch below allocates fresh numbers.
                        if (null == todokedeModel.TodokedeJissekiModel.TorokuSeq)
                        {

                            queTodokedeJissekiModel = queTodokedeJissekiMaxDataAccess.SelectByQueTodokedeJissekiModel(todokedeModel.TodokedeJissekiModel);
                        }
                        else
                        {
                            queTodokedeJissekiModel = queTodokedeJissekiMaxDataAccess.SelectByQueTodokedeJissekiModelTorokuSeq(todokedeModel.TodokedeJissekiModel);
                        }
                        if (null != queTodokedeJissekiModel)
                        {
                            // For stored statuses 1, 2, 4 and 8 the stored registration and
                            // application numbers are carried over and TorokuSeq is cleared, so if
                            // the model is saved later in this pass it is inserted as a new header
                            // row rather than updated.
                            if ("1".Equals(queTodokedeJissekiModel.Status) || "2".Equals(queTodokedeJissekiModel.Status) || "4".Equals(queTodokedeJissekiModel.Status) || "8".Equals(queTodokedeJissekiModel.Status))
                            {
                                todokedeModel.TodokedeJissekiModel.TorokuSeq = null;
                                torokuNo = queTodokedeJissekiModel.TorokuNo;
                                torokuEdaNo = queTodokedeJissekiModel.TorokuNoEdaNo;
                                torokuNoVerNo = queTodokedeJissekiModel.TorokuNoVerNo;
                                shinseiNo = queTodokedeJissekiModel.ShinseiNo;
                                shinseiNoEdaNo = queTodokedeJissekiModel.ShinseiNoEdaNo;
                                shinseiNoVerNo = queTodokedeJissekiModel.ShinseiNoVerNo;
                            }
                            // A stored status of 3 passes this model through unchanged, as above; the
                            // other models are still saved and returned.
                            if ("3".Equals(queTodokedeJissekiModel.Status))
                            {
                                //削除予定なら登録しない
                                todokedeModelList.Add(todokedeModel);
                                continue;
                            }
                        }
                        else
                        {
                            // With no stored record the model gets the shared maximum registration
                            // number, the next branch number and version 1. The application
                            // numbers come back through the ref arguments of the registration
                            // service, which is given the same connection and transaction.
                            todokedeModel.TodokedeJissekiModel.TorokuSeq = null;
                            torokuNo = torokuNoMax;
                            torokuEdaNo = torokuEdaNoMax;
                            torokuEdaNoMax = torokuEdaNoMax + 1;
                            torokuNoVerNo = 1;
                            todokedeshoTorokuService.EditshinseiNoAndshinseiNoEdaNoshinseiNoVerNo(con,lclTrans,todokedeModel,ref shinseiNo,ref shinseiNoEdaNo,ref shinseiNoVerNo);
                        }
                        // Runs for every model not passed through above, whether or not it is
                        // saved afterwards, so each returned model carries the new numbers and the
                        // filtered, renumbered child lists.
                        EditTodokedeModelKobetsu(todokedeshoTorokuService, nendo, todokedeModel, torokuNo, torokuEdaNo, torokuNoVerNo, shinseiKbn, shinseiNo, shinseiNoEdaNo, shinseiNoVerNo);

                        //申請区分が申請または未設定
                        if ("1".Equals(todokedeModel.TodokedeJissekiModel.ShinseiKbn) || StringUtil.IsEmpty(todokedeModel.TodokedeJissekiModel.ShinseiKbn))
                        {
                            // The old stored rows are removed before the save, and the matched
                            // record's key is cleared. Together with the cleared TorokuSeq on the
                            // model, models with stored statuses 1, 2, 4 or 8 and models with no
                            // stored record are then inserted under a new sequence.
                            if (null != queTodokedeJissekiModel)
                            {
                                DeleteTodokedeJisseikiByTorokuSeq(con, lclTrans, queTodokedeJissekiModel.TorokuSeq,queTodokedeJissekiModel.BussitsuKbn);
                                queTodokedeJissekiModel.TorokuSeq = null;
                            }
                            //登録、更新のデータを取得する
                            TorokuOrUpdateTodokedeJisseikiByTodokedeModel(con, lclTrans, todokedeModel);
                        }
                        // Reached by saved and unsaved models alike; a model whose application
                        // category is neither 1 nor empty is only edited in memory and never
                        // written.
                        todokedeModelList.Add(todokedeModel);
                    }
                    // Commit happens once, after every model has been processed.
                    lclTrans.Commit();
                    }
                    catch (Exception)
                    {
                        lclTrans.Rollback();
                        throw;
                    }
                }
            }
            finally
            {
                // con is null only if the connection constructor threw; otherwise it is closed and
                // disposed, even when an exception is being rethrown.
                if (null != con)
                {
                    con.Close();
                    con.Dispose();
                    con = null;
                }
            }
            // Reached only after the commit; on failure the exception propagates instead.
            return todokedeModelList;
        }
        /// <summary>
        /// 画面表示部分のデータ作成
        /// </summary>
        /// <param name="todokedeshoTorokuService">届出書登録サービス</param>
        /// <param name="nendo">年度</param>
        /// <param name="todokedeModel">対象の製品の届出モデル</param>
        /// <param name="torokuNo">登録番号</param>
        /// <param name="torokuEdaNo">登録番号枝番</param>
        /// <param name="torokuNoVerNo">登録番号バージョン番号</param>
        /// <param name="shinseiKbn">申請区分</param>
        /// <param name="shinseiNo">個別届出番号の申請番号</param>
        /// <param name="shinseiNoEdaNo">個別届出番号の申請番号枝番</param>
        /// <param name="shinseiNoVerNo">個別届出番号のバージョン番号</param>
        public void EditTodokedeModelKobetsu(TodokedeshoTorokuService todokedeshoTorokuService, String nendo, TodokedeModel todokedeModel, long? torokuNo, long? torokuEdaNo, long? torokuNoVerNo, string shinseiKbn, long? shinseiNo, long? shinseiNoEdaNo, long? shinseiNoVerNo)
        {
            // These lists collect only the child rows that pass the filter below. Each one
            // replaces the model's own list after its loop, so the kept rows are the same objects,
            // but the model's lists are new list instances.
            IList<QueTodokedeJissekiJigyoshoModel> todokedeJissekiJigyoshoModelList = new List<QueTodokedeJissekiJigyoshoModel>();
            IList<QueTodokedeJissekiTodofukenModel> todokedeJissekiTodofukenModelList = new List<QueTodokedeJissekiTodofukenModel>();
            IList<QueTodokedeJissekiKuniChiikiModel> todokedeJissekiKuniChiikiModelList = new List<QueTodokedeJissekiKuniChiikiModel>();
            IList<QueTodokedeJissekiYotoModel> todokedeJissekiYotoModelList = new List<QueTodokedeJissekiYotoModel>();

            // uchiwake is the running row number within one child list; it restarts at 1 before
            // each list.
            long? uchiwake = 1;

            // Overwrites the header's numbering fields and fiscal year, and sets fixed codes:
            // registration category 2, application method 4 and no submission date.
            todokedeModel.TodokedeJissekiModel.TorokuNo = torokuNo;
            todokedeModel.TodokedeJissekiModel.TorokuNoEdaNo = torokuEdaNo;
            todokedeModel.TodokedeJissekiModel.TorokuNoVerNo = torokuNoVerNo;
            todokedeModel.TodokedeJissekiModel.TorokuKbn = "2";
            todokedeModel.TodokedeJissekiModel.ShinseiNo = shinseiNo;
            todokedeModel.TodokedeJissekiModel.ShinseiNoEdaNo = shinseiNoEdaNo;
            todokedeModel.TodokedeJissekiModel.ShinseiNoVerNo = shinseiNoVerNo;
            todokedeModel.TodokedeJissekiModel.TodokedeNendo = nendo;
            todokedeModel.TodokedeJissekiModel.TeishutsuYmd = null;
            todokedeModel.TodokedeJissekiModel.ShinseiHoho = "4";
            //年度計生産量集計値
            if (null != todokedeModel.TodokedeJissekiModel.NendokeiSeizoSuryoIn)
            {
                // Each summed quantity is converted from its In value to its Out value by
                // GetEditSuryo, which also receives the substance category; a null In gives a null
                // Out without calling the conversion.
                todokedeModel.TodokedeJissekiModel.NendokeiSeizoSuryoOut = todokedeshoTorokuService.GetEditSuryo(todokedeModel.TodokedeJissekiModel.BussitsuKbn, todokedeModel.TodokedeJissekiModel.NendokeiSeizoSuryoIn);
            }
            else
            {
                todokedeModel.TodokedeJissekiModel.NendokeiSeizoSuryoOut = null;
            }
            //年度計輸入量集計値
            if (null != todokedeModel.TodokedeJissekiModel.NendokeiYunyuSuryoIn)
            {
                todokedeModel.TodokedeJissekiModel.NendokeiYunyuSuryoOut = todokedeshoTorokuService.GetEditSuryo(todokedeModel.TodokedeJissekiModel.BussitsuKbn, todokedeModel.TodokedeJissekiModel.NendokeiYunyuSuryoIn);
            }
            else
            {
                todokedeModel.TodokedeJissekiModel.NendokeiYunyuSuryoOut = null;
            }
            //年度計合計集計値
            if (null != todokedeModel.TodokedeJissekiModel.NendokeiGoukeiSuryoIn)
            {
                todokedeModel.TodokedeJissekiModel.NendokeiGoukeiSuryoOut = todokedeshoTorokuService.GetEditSuryo(todokedeModel.TodokedeJissekiModel.BussitsuKbn, todokedeModel.TodokedeJissekiModel.NendokeiGoukeiSuryoIn);
            }
            else
            {
                todokedeModel.TodokedeJissekiModel.NendokeiGoukeiSuryoOut = null;
            }
            //計国内出荷量集計値
            if (null != todokedeModel.TodokedeJissekiModel.KeiShukkaSuryoIn)
            {
                todokedeModel.TodokedeJissekiModel.KeiShukkaSuryoOut = todokedeshoTorokuService.GetEditSuryo(todokedeModel.TodokedeJissekiModel.BussitsuKbn, todokedeModel.TodokedeJissekiModel.KeiShukkaSuryoIn);
            }
            else
            {
                todokedeModel.TodokedeJissekiModel.KeiShukkaSuryoOut = null;
            }
            //帳票出力有りフラグ。
            todokedeModel.TodokedeJissekiModel.ChohyoZumiFlg = "0";
            // GetStatus runs after the numbers and converted totals are set but before the child
            // lists below are filtered, so it sees the child lists as they were passed in.
            todokedeModel.TodokedeJissekiModel.Status = todokedeshoTorokuService.GetStatus(todokedeModel);
            todokedeModel.TodokedeJissekiModel.TodokedeErrFlg = "0";
            // Only non-null rows flagged IsEntryData are kept, numbered 1, 2, 3 in list order;
            // rows [entry, non-entry, entry] become a two-row list numbered 1 and 2. Rows in this
            // first list have no quantity to convert.
            foreach (QueTodokedeJissekiJigyoshoModel queTodokedeJissekiJigyoshoModel in todokedeModel.TodokedeJissekiJigyoshoModelList)
            {
                if (null != queTodokedeJissekiJigyoshoModel && queTodokedeJissekiJigyoshoModel.IsEntryData)
                {
                    queTodokedeJissekiJigyoshoModel.Uchiwake = uchiwake;
                    uchiwake = uchiwake + 1;
                    todokedeJissekiJigyoshoModelList.Add(queTodokedeJissekiJigyoshoModel);
                }
            }
            todokedeModel.TodokedeJissekiJigyoshoModelList = todokedeJissekiJigyoshoModelList;
            uchiwake = 1;
            // Same filter and numbering as above, plus conversion of each kept row's production
            // quantity with the header's substance category.
            foreach (QueTodokedeJissekiTodofukenModel queTodokedeJissekiTodofukenModel in todokedeModel.TodokedeJissekiTodofukenModelList)
            {
                if (null != queTodokedeJissekiTodofukenModel && queTodokedeJissekiTodofukenModel.IsEntryData)
                {
                    queTodokedeJissekiTodofukenModel.Uchiwake = uchiwake;
                    uchiwake = uchiwake + 1;
                    //都道府県別生産量集計値
                    if (null !=queTodokedeJissekiTodofukenModel.TodofukenSeizoSuryoIn)
                    {
                        queTodokedeJissekiTodofukenModel.TodofukenSeizoSuryoOut = todokedeshoTorokuService.GetEditSuryo(todokedeModel.TodokedeJissekiModel.BussitsuKbn, queTodokedeJissekiTodofukenModel.TodofukenSeizoSuryoIn);
                    }
                    else {
                        queTodokedeJissekiTodofukenModel.TodofukenSeizoSuryoOut = null;
                    }
                    todokedeJissekiTodofukenModelList.Add(queTodokedeJissekiTodofukenModel);
                }
            }
            todokedeModel.TodokedeJissekiTodofukenModelList = todokedeJissekiTodofukenModelList;
            uchiwake = 1;

            // Same filter, numbering and In-to-Out conversion; a list with no entry rows leaves
            // the model with an empty list, not null.
            foreach (QueTodokedeJissekiKuniChiikiModel queTodokedeJissekiKuniChiikiModel in todokedeModel.TodokedeJissekiKuniChiikiModelList)
            {
                if (null != queTodokedeJissekiKuniChiikiModel && queTodokedeJissekiKuniChiikiModel.IsEntryData)
                {
                    queTodokedeJissekiKuniChiikiModel.Uchiwake = uchiwake;
                    uchiwake = uchiwake + 1;
                    //国内向け地域別輸入量集計値
                    if (null != queTodokedeJissekiKuniChiikiModel.KuniChiikiYunyuSuryoIn)
                    {
                        queTodokedeJissekiKuniChiikiModel.KuniChiikiYunyuSuryoOut = todokedeshoTorokuService.GetEditSuryo(todokedeModel.TodokedeJissekiModel.BussitsuKbn, queTodokedeJissekiKuniChiikiModel.KuniChiikiYunyuSuryoIn);
                    }
                    else
                    {
                        queTodokedeJissekiKuniChiikiModel.KuniChiikiYunyuSuryoOut = null;
                    }
                   
                    todokedeJissekiKuniChiikiModelList.Add(queTodokedeJissekiKuniChiikiModel);
                }
            }
            todokedeModel.TodokedeJissekiKuniChiikiModelList = todokedeJissekiKuniChiikiModelList;

            uchiwake = 1;
            // Same filter, numbering and conversion for the per-use shipment rows, which are kept
            // for every substance category.
            foreach (QueTodokedeJissekiYotoModel queTodokedeJissekiYotoModel in todokedeModel.TodokedeJissekiYotoModelList)
            {
                if (null != queTodokedeJissekiYotoModel && queTodokedeJissekiYotoModel.IsEntryData)
                {
                    queTodokedeJissekiYotoModel.Uchiwake = uchiwake;
                    uchiwake = uchiwake + 1;
                    //要綱別向け出荷量集計値
                    if (null != queTodokedeJissekiYotoModel.YotoShukkaSuryoIn)
                    {
                        queTodokedeJissekiYotoModel.YotoShukkaSuryoOut = todokedeshoTorokuService.GetEditSuryo(todokedeModel.TodokedeJissekiModel.BussitsuKbn, queTodokedeJissekiYotoModel.YotoShukkaSuryoIn);
                    }
                    else
                    {
                        queTodokedeJissekiYotoModel.YotoShukkaSuryoOut = null;
                    }
                   
                    todokedeJissekiYotoModelList.Add(queTodokedeJissekiYotoModel);
                }
            }
            todokedeModel.TodokedeJissekiYotoModelList = todokedeJissekiYotoModelList;
        }
        /// <summary>
        /// 届出実績モデルを元に更新、登録を行います。
        /// </summary>
        /// <param name="con"></param>
        /// <param name="lclTrans"></param>
        /// <param name="todokedeModel"></param>
        public void TorokuOrUpdateTodokedeJisseikiByTodokedeModel(OleDbConnection con, OleDbTransaction lclTrans, TodokedeModel todokedeModel)
        {
            // All six data-access objects use the caller's connection and transaction, so nothing
            // written here is permanent until the caller commits.
            TblTodokedeJissekiDataAccess todokedeJissekiDataAccess = new TblTodokedeJissekiDataAccess(con, lclTrans);
            TblTodokedeJissekiJigyoshoDataAccess todokedeJissekiJigyoshoDataAccess = new TblTodokedeJissekiJigyoshoDataAccess(con, lclTrans);
            TblTodokedeJissekiTodofukenDataAccess todokedeJissekiTodofukenDataAccess = new TblTodokedeJissekiTodofukenDataAccess(con, lclTrans);
            TblTodokedeJissekiKuniChiikiDataAccess todokedeJissekiKuniChiikiDataAccess = new TblTodokedeJissekiKuniChiikiDataAccess(con, lclTrans);
            TblTodokedeJissekiYotoDataAccess todokedeJissekiYotoDataAccess = new TblTodokedeJissekiYotoDataAccess(con, lclTrans);
            TblTodokedeJissekiAttachFileDataAccess todokedeJissekiAttachFileDataAccess = new TblTodokedeJissekiAttachFileDataAccess(con, lclTrans);

            // The key for a new header is one more than the value GetSequence returns for
            // TorokuSeq in TblTodokedeJisseki; a returned 41 makes the new row 42. It is computed
            // on both paths but only assigned as a key when inserting.
            int seq = todokedeJissekiDataAccess.GetSequence("TblTodokedeJisseki", "TorokuSeq");
            seq = seq + 1;
            bool newFlg = false;
            // torokuSeq is read only on the update path, where it holds the existing header key;
            // on the insert path it keeps 0 and is never read.
            long? torokuSeq = 0;
            // A model that already has a key updates its header row; one without gets seq and is
            // inserted, and newFlg then makes every child row below be inserted under seq as well.
            if (null != todokedeModel.TodokedeJissekiModel.TorokuSeq)
            {
                todokedeJissekiDataAccess.UpdateSeq(todokedeModel.TodokedeJissekiModel);
                torokuSeq = todokedeModel.TodokedeJissekiModel.TorokuSeq;
            }
            else
            {
                todokedeModel.TodokedeJissekiModel.TorokuSeq = seq;
                todokedeJissekiDataAccess.Insert(todokedeModel.TodokedeJissekiModel);
                newFlg = true;
            }
            //部室の場合は存在しない
            if (!"1".Equals(todokedeModel.TodokedeJissekiModel.BussitsuKbn))
            {
                // For substance category 1 the three lists in this block are skipped entirely;
                // DeleteTodokedeJisseikiByTorokuSeq skips the same three tables for that category.
                foreach (QueTodokedeJissekiJigyoshoModel queTodokedeJissekiJigyoshoModel in todokedeModel.TodokedeJissekiJigyoshoModelList)
                {
                    if (newFlg)
                    {
                        queTodokedeJissekiJigyoshoModel.TorokuSeq = seq;
                        todokedeJissekiJigyoshoDataAccess.Insert(queTodokedeJissekiJigyoshoModel);

                    }
                    else
                    {
                        // On the update path a child row that already has a key is updated in
                        // place, and one without a key is inserted under the header's existing
                        // key.
                        if (null != queTodokedeJissekiJigyoshoModel.TorokuSeq)
                        {
                            todokedeJissekiJigyoshoDataAccess.Update(queTodokedeJissekiJigyoshoModel);
                        }
                        else
                        {
                            queTodokedeJissekiJigyoshoModel.TorokuSeq = torokuSeq;
                            todokedeJissekiJigyoshoDataAccess.Insert(queTodokedeJissekiJigyoshoModel);
                        }
                    }
                }

                foreach (QueTodokedeJissekiTodofukenModel queTodokedeJissekiTodofukenModel in todokedeModel.TodokedeJissekiTodofukenModelList)
                {

                    if (newFlg)
                    {
                        queTodokedeJissekiTodofukenModel.TorokuSeq = seq;
                        todokedeJissekiTodofukenDataAccess.Insert(queTodokedeJissekiTodofukenModel);
                    }
                    else
                    {
                        if (null != queTodokedeJissekiTodofukenModel.TorokuSeq)
                        {
                            todokedeJissekiTodofukenDataAccess.Update(queTodokedeJissekiTodofukenModel);
                        }
                        else
                        {
                            queTodokedeJissekiTodofukenModel.TorokuSeq = torokuSeq;
                            todokedeJissekiTodofukenDataAccess.Insert(queTodokedeJissekiTodofukenModel);
                        }
                    }
                }
                foreach (QueTodokedeJissekiKuniChiikiModel queTodokedeJissekiKuniChiikiModel in todokedeModel.TodokedeJissekiKuniChiikiModelList)
                {

                    if (newFlg)
                    {
                        queTodokedeJissekiKuniChiikiModel.TorokuSeq = seq;
                        todokedeJissekiKuniChiikiDataAccess.Insert(queTodokedeJissekiKuniChiikiModel);
                    }
                    else
                    {
                        if (null != queTodokedeJissekiKuniChiikiModel.TorokuSeq)
                        {
                            todokedeJissekiKuniChiikiDataAccess.Update(queTodokedeJissekiKuniChiikiModel);
                        }
                        else
                        {
                            queTodokedeJissekiKuniChiikiModel.TorokuSeq = torokuSeq;
                            todokedeJissekiKuniChiikiDataAccess.Insert(queTodokedeJissekiKuniChiikiModel);
                        }
                    }
                }
            }
            // Per-use rows are written for every substance category, with the same
            // insert-or-update rule as the lists above.
            foreach (QueTodokedeJissekiYotoModel queTodokedeJissekiYotoModel in todokedeModel.TodokedeJissekiYotoModelList)
            {

                if (newFlg)
                {
                    queTodokedeJissekiYotoModel.TorokuSeq = seq;
                    todokedeJissekiYotoDataAccess.Insert(queTodokedeJissekiYotoModel);
                }
                else
                {
                    if (null != queTodokedeJissekiYotoModel.TorokuSeq)
                    {
                        todokedeJissekiYotoDataAccess.Update(queTodokedeJissekiYotoModel);
                    }
                    else
                    {
                        queTodokedeJissekiYotoModel.TorokuSeq = torokuSeq;
                        todokedeJissekiYotoDataAccess.Insert(queTodokedeJissekiYotoModel);
                    }
                }
            }
            //アタッチファイルの入力がある場合についてテーブルに保存
            long? attachUchiwake = 1;
            if (newFlg)
            {
                // New attachment numbers continue after the highest Uchiwake in the list. Max over
                // nullable values ignores nulls and gives null for an empty or all-null list, so
                // numbering then starts at 1; existing numbers 1 and 3 make the next two new files
                // 4 and 5.
                long? uchiwake = todokedeModel.AttachFileList.Max(m => m.Uchiwake);
                attachUchiwake = (null != uchiwake) ? uchiwake + 1 : attachUchiwake;
                foreach (QueTodokedeJissekiAttachFileModel queTodokedeJissekiAttachFileModel in todokedeModel.AttachFileList)
                {

                    // Deletion uses the attachment's own stored key pair, before any re-keying
                    // could change it.
                    if (queTodokedeJissekiAttachFileModel.IsDelete)
                    {
                        todokedeJissekiAttachFileDataAccess.Delete(queTodokedeJissekiAttachFileModel.TorokuSeq, queTodokedeJissekiAttachFileModel.Uchiwake);
                    }
                    else if (null != queTodokedeJissekiAttachFileModel.TorokuSeq)
                    {
                        // An attachment stored under another registration key is moved: its old
                        // key pair is kept as the update condition while it gets the new key and
                        // the next number, so the row is re-keyed in place rather than copied.
                        if (queTodokedeJissekiAttachFileModel.TorokuSeq != seq)
                        {
                            long? updateCondTorokuSeq = queTodokedeJissekiAttachFileModel.TorokuSeq;
                            long? updateCondUchiwake = queTodokedeJissekiAttachFileModel.Uchiwake;
                            queTodokedeJissekiAttachFileModel.TorokuSeq = seq;
                            // The postfix increment assigns the current number and then advances
                            // it, so each moved or new file gets a distinct number.
                            queTodokedeJissekiAttachFileModel.Uchiwake = attachUchiwake++;
                            todokedeJissekiAttachFileDataAccess.UpdatePk(queTodokedeJissekiAttachFileModel, updateCondTorokuSeq, updateCondUchiwake);
                        }
                    }
                    else
                    {
                        // An attachment with no key yet is inserted under seq with the next free
                        // number.
                        queTodokedeJissekiAttachFileModel.TorokuSeq = seq;
                        queTodokedeJissekiAttachFileModel.Uchiwake = attachUchiwake++;
                        todokedeJissekiAttachFileDataAccess.Insert(queTodokedeJissekiAttachFileModel);
                    }
                }
            }
            else
            {
                // Same steps as the insert path, but moved and newly inserted attachments take the
                // existing header key torokuSeq instead of seq.
                long? uchiwake = todokedeModel.AttachFileList.Max(m => m.Uchiwake);
                attachUchiwake = (null != uchiwake) ? uchiwake + 1 : attachUchiwake;
                foreach (QueTodokedeJissekiAttachFileModel queTodokedeJissekiAttachFileModel in todokedeModel.AttachFileList)
                {
                    if (queTodokedeJissekiAttachFileModel.IsDelete)
                    {
                        todokedeJissekiAttachFileDataAccess.Delete(queTodokedeJissekiAttachFileModel.TorokuSeq, queTodokedeJissekiAttachFileModel.Uchiwake);
                    }
                    else if (null != queTodokedeJissekiAttachFileModel.TorokuSeq)
                    {
                        if (queTodokedeJissekiAttachFileModel.TorokuSeq != seq)
                        {
                            long? updateCondTorokuSeq = queTodokedeJissekiAttachFileModel.TorokuSeq;
                            long? updateCondUchiwake = queTodokedeJissekiAttachFileModel.Uchiwake;
                            queTodokedeJissekiAttachFileModel.TorokuSeq = torokuSeq;
                            queTodokedeJissekiAttachFileModel.Uchiwake = attachUchiwake++;
                            todokedeJissekiAttachFileDataAccess.UpdatePk(queTodokedeJissekiAttachFileModel, updateCondTorokuSeq, updateCondUchiwake);
                        }
                    }
                    else
                    {
                        queTodokedeJissekiAttachFileModel.TorokuSeq = torokuSeq;
                        queTodokedeJissekiAttachFileModel.Uchiwake = attachUchiwake++;
                        todokedeJissekiAttachFileDataAccess.Insert(queTodokedeJissekiAttachFileModel);
                    }
                }
            }
        }
        /// <summary>
        /// 指定のトランザクションコネクションで実績の削除（多くは、登録がか更新時に届出書登録サービスで利用）
        /// </summary>
        /// <param name="con"></param>
        /// <param name="lclTrans"></param>
        /// <param name="torokuSeq">トランザクションシーケンス</param>
        /// <param name="bussituKbn">物質区分化学物質</param>
        public void DeleteTodokedeJisseikiByTorokuSeq(OleDbConnection con, OleDbTransaction lclTrans, long? torokuSeq, string bussituKbn)
        {
            // Uses the caller's transaction, so the deletion only becomes permanent when the
            // caller commits.
            TblTodokedeJissekiDataAccess todokedeJissekiDataAccess = new TblTodokedeJissekiDataAccess(con, lclTrans);
            TblTodokedeJissekiJigyoshoDataAccess todokedeJissekiJigyoshoDataAccess = new TblTodokedeJissekiJigyoshoDataAccess(con, lclTrans);
            TblTodokedeJissekiTodofukenDataAccess todokedeJissekiTodofukenDataAccess = new TblTodokedeJissekiTodofukenDataAccess(con, lclTrans);
            TblTodokedeJissekiKuniChiikiDataAccess todokedeJissekiKuniChiikiDataAccess = new TblTodokedeJissekiKuniChiikiDataAccess(con, lclTrans);
            TblTodokedeJissekiYotoDataAccess todokedeJissekiYotoDataAccess = new TblTodokedeJissekiYotoDataAccess(con, lclTrans);
            // Child rows are removed before the header row. For substance category 1 only the
            // per-use rows and the header are deleted, matching the tables
            // TorokuOrUpdateTodokedeJisseikiByTodokedeModel writes for that category.
            if (!"1".Equals(bussituKbn))
            {
                todokedeJissekiJigyoshoDataAccess.Delete(torokuSeq);
                todokedeJissekiTodofukenDataAccess.Delete(torokuSeq);
                todokedeJissekiKuniChiikiDataAccess.Delete(torokuSeq);
            }
            todokedeJissekiYotoDataAccess.Delete(torokuSeq);
            todokedeJissekiDataAccess.Delete(torokuSeq);
        }
        /// <summary>
        /// アタッチファイルを取得する
        /// </summary>
        /// <param name="torokuSeq">登録シーケンス</param>
        /// <param name="uchiwake">内訳番号</param>
        /// <returns></returns>
        public byte[] GetTodokedeAttachFile(long? torokuSeq, long? uchiwake)
        {
            try
            {
                Conn.Open();
                QueTodokedeJissekiAttachFileDataAccess todokedeJissekiAttachFileDataAccess = new QueTodokedeJissekiAttachFileDataAccess(Conn);
                IList<byte[]> todfukenSeizoList;
                todfukenSeizoList = todokedeJissekiAttachFileDataAccess.SelectAttachFile(torokuSeq, uchiwake);
                // Only the first returned file content is used; when nothing matches the method
                // returns null rather than throwing.
                if (todfukenSeizoList.Count > 0)
                {
                    return todfukenSeizoList[0];
                }
                return null;
            }
            finally
            {
                Conn.Close();
            }
        }
        /// <summary>
        /// 製品種類リストを取得する
        /// </summary>
        /// <param name="busshitsuKanriNo">物質管理番号</param>
        /// <returns></returns>
        public IList<QueSeihinShuruiModel> GetSeihinShuruiList(String busshitsuKanriNo)
        {

            try
            {
                Conn.Open();
                QueSeihinShuruiDataAccess access = new QueSeihinShuruiDataAccess(Conn);
                // busshitsuKanriNo is passed as the only filter of the product type query.
                return access.SelectQueSeihinShuruiByJigyoshaCd(busshitsuKanriNo);
            }
            finally
            {
                Conn.Close();
            }
        }
    }
}
