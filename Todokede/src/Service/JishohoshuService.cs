/*
 * Reads and maintains the master and individual substance dictionaries over the OleDb connection
 * held by ServiceBase, and validates rows read from a Shift_JIS import file. Every method that
 * opens Conn also closes it in a finally block. The delete and insert paths run all their writes
 * in one transaction, which is passed to every data-access object they create. Registration first
 * runs CheckBussitsu on each selected row, then CheckcombinationOfBussitsuList, whose steps set
 * group flags and then mark failing rows through KobetsuShorikekka and KobetsuErr, each check
 * skipping rows already marked. It then inserts the unmarked rows, resets all group flags and sets
 * them again per code group. GetInput parses the file line by line and hands the rows to
 * CheckCombinationDataList, which adds duplicate and consistency messages to the rows themselves.
 */
using Common;
using Todokede.CsvFile;
using Todokede.DAL;
using Todokede.Models;
using Message;
using Todokede.Comparer;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using Todokede.ViewModels;
using System.IO;

namespace Todokede.Service
{
    /// <summary>
    /// JishohoshuService Service
    /// </summary>
    public class JishohoshuService : ServiceBase
    {
        /// <summary>コンストラクタ</summary>
        /// <param name="ConnectString">PG起動時引数</param>
        public JishohoshuService(string ConnectString)
            :base(ConnectString)
        {
        }

        #region マスタ辞書処理
        /// <summary>
        /// データ取得(マスタ辞書)
        /// </summary>
        /// <param name="SearchCond"></param>
        /// <returns></returns>
        public IList<QueMasterJishoModel> GetMasterJishoList(QueMasterJishoModel SearchCond)
        {
            try
            {
                // Conn is the base class connection, opened for this one query; the finally block
                // closes it, so it is left closed whether the select succeeds or throws.
                Conn.Open();
                // The data-access object is created without a transaction, so the select runs as a
                // plain read on the opened connection.
                QueMasterJishoDataAccess QueMasterJishoDA = new QueMasterJishoDataAccess(Conn);

                // The result comes straight from SelectMasterJishoList, and the call completes
                // before the finally block closes the connection.
                return QueMasterJishoDA.SelectMasterJishoList(SearchCond);

            }
            finally { Conn.Close(); }
        }
        #endregion

        #region 個別辞書処理
        /// <summary>物質コード最大値取得 </summary>
        public long GetBussitsuCdMax()
        {

            try
            {
                // Opened only for the single max query and closed again in finally.
                Conn.Open();
                QueKobetsuJishoDataAccess QueKobetsuJishoDA = new QueKobetsuJishoDataAccess(Conn);
                // Only element [0] of the returned ArrayList is used, read as a string holding the
                // highest code.
                ArrayList bussitsuCdMax = QueKobetsuJishoDA.GetKobetsuJishoMaxBussitsuCd();
                // An empty first element means the table has no codes yet, so the maximum is
                // reported as 0.
                if (StringUtil.IsEmpty((string)bussitsuCdMax[0]))
                {
                    return 0;
                }
                else
                {
                    // The code text is parsed as a 64-bit integer, e.g. "120" gives 120; text that
                    // is not a number makes Convert.ToInt64 throw, and the finally block still
                    // closes the connection.
                    return Convert.ToInt64(bussitsuCdMax[0]);
                }
            }
            finally { Conn.Close(); }
        }

        /// <summary>
        /// データ取得(個別辞書)
        /// </summary>
        /// <param name="SearchCond"></param>
        /// <returns></returns>
        public IList<QueKobetsuJishoModel> GetKobetsuJishoList(QueKobetsuJishoModel SearchCond)
        {
            try
            {
                // As with the master list, the connection is opened only for this select and
                // closed in finally.
                Conn.Open();
                QueKobetsuJishoDataAccess QueKobetsuJishoDA = new QueKobetsuJishoDataAccess(Conn);

                // The search condition is handed unchanged to SelectKobetsuJishoList, which builds
                // the result rows from it.
                return QueKobetsuJishoDA.SelectKobetsuJishoList(SearchCond);

            }
            finally { Conn.Close(); }
        }

        /// <summary>
        /// 個別辞書から取下データを物理削除
        /// </summary>
        /// <param name="delList"></param>
        /// <returns></returns>
        public int DeleteKobetsuJishoList( IList<QueKobetsuJishoModel> delList )
        {
            int total = 0;
            // The transaction variable is assigned by the using statement below, which disposes it
            // when the block ends, after Commit or Rollback has run.
            OleDbTransaction trans = null;
            try
            {
                // The connection must be open before BeginTransaction can be called on it.
                Conn.Open();
                // トランザクション開始
                using (trans = Conn.BeginTransaction())
                {
                    try
                    {
                        // Both data-access objects share the connection and the transaction, so
                        // the count query further down sees deletes done earlier in this loop even
                        // before Commit.
                        TblKobetsuJishoDataAccess TblKobetsuJishoDA = new TblKobetsuJishoDataAccess(Conn, trans);
                        QueKobetsuJishoDataAccess QueKobetsuJishoDA = new QueKobetsuJishoDataAccess(Conn, trans);

                        // 削除
                        for (int i = 0; i < delList.Count; i++)
                        {
                            QueKobetsuJishoModel deleteItem = delList[i];
                            // Each delete is only pending until Commit; an empty delList commits
                            // nothing and the method still returns.
                            TblKobetsuJishoDA.Delete(deleteItem);

                            // 届出実績テーブルも更新する
                            TblTodokedeJissekiDataAccess TblTodokedeJissekiDA = new TblTodokedeJissekiDataAccess(Conn, trans);
                            // A fresh data-access object is created for every item, and
                            // UpdateStatus receives the same model that was deleted, so the
                            // results table changes within the same transaction.
                            TblTodokedeJissekiDA.UpdateStatus(deleteItem);

                            // When a grouped entry is withdrawn and only one row with its code is
                            // left, that remaining row becomes stand-alone again, with GroupFlg
                            // "0" and KobetsuTodokede "1". The count is taken after the delete,
                            // inside the same transaction.
                            if ("1".Equals(delList[i].GroupFlg))
                            {
                                // Worked example: if three rows share code 50 and one grouped row
                                // is withdrawn, two remain and nothing changes; if two shared it,
                                // the one left is turned stand-alone; a count of 0 also leaves the
                                // flags alone.
                                if (QueKobetsuJishoDA.CheckKobetsuJishoBussitsuCd(delList[i].BussitsuCd).Count == 1)
                                {
                                    // 取下げたレコードのみの場合、グループフラグの更新
                                    QueKobetsuJishoModel UpdateSearchCond = new QueKobetsuJishoModel
                                    {
                                        GroupFlg = "0",
                                        KobetsuTodokede = "1",
                                        BussitsuCd = delList[i].BussitsuCd
                                    };
                                    // The parameter model carries only the code and the two flag
                                    // values that UpdateGroupFlg writes.
                                    TblKobetsuJishoDA.UpdateGroupFlg(UpdateSearchCond);
                                }
                            }
                        }
                        // Commit runs once, after every item in delList has been deleted and its
                        // status updated.
                        trans.Commit();
                    }
                    catch (Exception e)
                    {
                        // Any failure rolls back every delete and status update in the batch.
                        // Because of "throw e", the rethrown exception's stack trace starts here.
                        trans.Rollback();
                        throw e;
                    }
                }
            }
            finally { Conn.Close(); }

            // This always returns 0; total is never incremented.
            return total;
        }

        /// <summary>
        /// 個別辞書に登録データを登録
        /// </summary>
        /// <param name="selectedList"></param>
        /// <returns>エラーとなったデータ</returns>
        public IList<QueKobetsuJishoModel> InsertKobetsuJishoList(IList<QueKobetsuJishoModel> selectedList)
        {
            // Rows that fail any check are collected here and returned to the caller; none of them
            // is inserted.
            IList<QueKobetsuJishoModel> errorList = new List<QueKobetsuJishoModel>();
            OleDbTransaction trans = null;
            try
            {
                // The connection stays open for the whole registration, from the first check to
                // Commit.
                Conn.Open();
                //トランザクション開始
                using (trans = Conn.BeginTransaction())
                {
                    try
                    {
                        // This read object shares the transaction, so the checks run in the same
                        // transaction as the inserts that follow.
                        QueKobetsuJishoDataAccess QueKobetsuJishoDA = new QueKobetsuJishoDataAccess(Conn, trans);

                        // マスタ辞書・個別辞書共通の入力チェック
                        foreach (QueKobetsuJishoModel SearchCond in selectedList)
                        {
                            // Every row is validated before any insert. A message stored in
                            // KobetsuShorikekka marks the row as an error, and the later
                            // combination checks and the insert loop skip such rows.
                            string ErrKbn = CheckBussitsu(SearchCond, Conn, trans);
                            // [4]追加するデータをチェックします
                            if (ErrKbn != null)
                            {
                                SearchCond.KobetsuShorikekka = "登録エラーあり";
                                // KobetsuErr holds the message text from CheckBussitsu, while
                                // KobetsuShorikekka holds the shared marker that the later steps
                                // test.
                                SearchCond.KobetsuErr = ErrKbn;
                            }
                        }

                        // マスタ辞書・個別辞書共通の入力チェック
                        // 個別化物質情報明細の物質コード単位での入力チェック
                        // チェック対象が選択データのみのため、マスタ辞書・個別辞書共に無いことを確認しています
                        CheckcombinationOfBussitsuList(selectedList, Conn, trans);

                        // bussitsu_cd(キー)/kobetsu_todokede(物質コード内の最後のデータの個別届出)の値を保持するディクショナリを作る
                        Dictionary<string, string> bussitsu_cd_kobetsu_todokede_part
                            = selectedList
                                .GroupBy(m => m.BussitsuCd)
                                .ToDictionary(g => g.Key, g => g.Last().KobetsuTodokede);

                        // The dictionary built just above is taken before codes are allocated and
                        // includes rows that failed; the last row of each code in list order
                        // supplies the value, e.g. rows of code 50 with KobetsuTodokede "1" then
                        // "0" map 50 to "0".
                        TblKobetsuJishoDataAccess TblKobetsuJishoDA = new TblKobetsuJishoDataAccess(Conn, trans);

                        // 新規登録データを以下の通り、チェックします
                        foreach (QueKobetsuJishoModel SearchCond in selectedList)
                        {
                            // チェックでエラーになった場合、エラーリストに追加してスキップ
                            if (!StringUtil.IsEmpty(SearchCond.KobetsuShorikekka))
                            {
                                errorList.Add(SearchCond);
                                continue;
                            }

                            
                            // Codes are given only to rows whose code is empty; a row that already
                            // has a code keeps it.
                            if (StringUtil.IsEmpty(SearchCond.BussitsuCd))
                            {
                                // 物質コードは存在しない場合
                                // maxコードを挿入する
                                ArrayList bussitsuCdMax = QueKobetsuJishoDA.GetKobetsuJishoMaxBussitsuCd();
                                // New substance codes are allocated as the current maximum plus
                                // one, read inside this transaction, so rows inserted earlier in
                                // this loop are counted. For example, with a maximum of 120, the
                                // next new row gets 121 and the one after gets 122. If the table
                                // is empty, Convert.ToInt64 on a null first element yields 0, so
                                // the first code becomes 1.
                                SearchCond.BussitsuCd = (Convert.ToInt64(bussitsuCdMax[0]) + 1).ToString();
                            }
                            
                            // A row that has a code but no sequence number also gets 1 here, so a
                            // row given a new code above is numbered 1 within it.
                            if (SearchCond.BussitsuRenban == null)
                            {
                                // 物質連番は存在しない場合
                                // 1を挿入する
                                SearchCond.BussitsuRenban = 1;
                            }
                           
                            // Each row is inserted as stand-alone, with KobetsuTodokede "1". The
                            // real GroupFlg and KobetsuTodokede of every code group are recomputed
                            // after the loop.
                            SearchCond.GroupFlg = "0";
                            SearchCond.KobetsuTodokede = "1";

                            // 個別化物質情報に新規登録
                            TblKobetsuJishoDA.Insert(SearchCond);

                            // 届出実績テーブルをUpdate
                            TblTodokedeJissekiDataAccess TblTodokedeJissekiDA = new TblTodokedeJissekiDataAccess(Conn, trans);
                            // UpdateStatus runs after the insert, when the model already holds the
                            // allocated code, the sequence number and the stand-alone flags.
                            TblTodokedeJissekiDA.UpdateStatus(SearchCond);

                        }

                        // GroupFlgの更新
                        TblKobetsuJishoDataAccess tkjda = new TblKobetsuJishoDataAccess(Conn, trans);
                        // 全てを同じ物質コードを持たない個別化物質情報単独として扱う
                        tkjda.UpdateGroupFlg();

                        // 物質コードグループを取得する
                        IList<string> bussitsuCdGroupList = QueKobetsuJishoDA.GetKobetsuJishoBussitsuCdGroup();
                        // The code groups are read after the reset and inside the transaction, so
                        // they include the rows inserted above; each code returned is marked
                        // grouped again.
                        foreach (string bussitsuCdGroup in bussitsuCdGroupList)
                        {
                            // Only the code and GroupFlg "1" are set; KobetsuTodokede stays unset
                            // unless the selection contained this code.
                            QueKobetsuJishoModel updateParameter = new QueKobetsuJishoModel { BussitsuCd = bussitsuCdGroup, GroupFlg = "1" };
                            // [個別]届出 - この値はKobetsuTodokedeにのみ使われており
                            // selectedListのキーに含まれないデータに関しては値をセットしないため
                            // 元のデータを利用します
                            if (bussitsu_cd_kobetsu_todokede_part.ContainsKey(bussitsuCdGroup))
                            {
                                updateParameter.KobetsuTodokede = bussitsu_cd_kobetsu_todokede_part[bussitsuCdGroup];
                            }
                            tkjda.UpdateGroupFlg(updateParameter);
                        }

                        // Commit makes the inserts, status updates and group flag changes visible
                        // together; the error rows are returned only after it succeeds.
                        trans.Commit();
                    }
                    catch (Exception)
                    {
                        trans.Rollback();
                        // The bare throw keeps the original stack trace; the finally block below
                        // still closes the connection.
                        throw;
                    }
                }
            }
            finally
            {
                Conn.Close();
            }

            // An empty list means every selected row was inserted, which is also the result for an
            // empty selection.
            return errorList;
        }

        /// <summary>
        /// マスタ辞書・個別辞書共通のバリデーションチェック
        /// </summary>
        /// <param name="queKobetsuJishoModel"></param>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <returns></returns>
        public string CheckBussitsu(QueKobetsuJishoModel queKobetsuJishoModel, OleDbConnection conn, OleDbTransaction trans)
        {
            // Both lookups run on the base class connection within the caller's transaction.
            QueKobetsuJishoDataAccess QueKobetsuJishoDA = new QueKobetsuJishoDataAccess(Conn, trans);
            QueMasterJishoDataAccess QueMasterJishoDA = new QueMasterJishoDataAccess(Conn, trans);

            // The row's identifying fields are copied into a master model because the master
            // lookup takes that type; GroupFlg is not copied.
            QueMasterJishoModel queMasterJishoModel = new QueMasterJishoModel();

            queMasterJishoModel.BussitsuCd= queKobetsuJishoModel.BussitsuCd;
            queMasterJishoModel.BussitsuRenban= queKobetsuJishoModel.BussitsuRenban;
            queMasterJishoModel.BussitsuKbn= queKobetsuJishoModel.BussitsuKbn;
            queMasterJishoModel.CasNo= queKobetsuJishoModel.CasNo;
            queMasterJishoModel.MitiNo= queKobetsuJishoModel.MitiNo;
            queMasterJishoModel.BussitsuKanriNo= queKobetsuJishoModel.BussitsuKanriNo;
            queMasterJishoModel.BussitsuName= queKobetsuJishoModel.BussitsuName;

            // A MITI No., when given, must match the master dictionary's category and name for
            // that number.
            if (!StringUtil.IsEmpty(queMasterJishoModel.MitiNo) 
                && !QueMasterJishoDA.CheckMasterJishoBussitsuKbnMitiName(queMasterJishoModel))
            {
                // Msg.Instance().GetMsg returns the message text for the id; the first failing
                // check ends the method, so a row gets at most one message from here.
                return Msg.Instance().GetMsg("E0400002");
            }

            // When the lookup returns no stored rows, the CAS comparison below is skipped.
            List<QueKobetsuJishoModel> kobetsuJishoBussitsuCdList
                = QueKobetsuJishoDA.GetKobetsuJishoBussitsuCd(queKobetsuJishoModel);
            if (kobetsuJishoBussitsuCdList.Count != 0)
            {
                ArrayList normalCasNo = new ArrayList();
                for (int i=0; i< kobetsuJishoBussitsuCdList.Count;i++)
                {
                    QueKobetsuJishoModel model = kobetsuJishoBussitsuCdList[i];
                    // Only the CAS No. of each stored row is kept, in the order the lookup
                    // returned them.
                    normalCasNo.Add(model.CasNo);
                }

                if (normalCasNo.Count != 0)
                {
                    // Every existing row with this substance code must have the same CAS No. as
                    // the new row. An empty input CAS is treated as null, so it matches a stored
                    // null. The comparison is only against the first stored row.
                    if ((string)normalCasNo[0] != (queKobetsuJishoModel.CasNo == "" ? null:queKobetsuJishoModel.CasNo))
                    {
                        // Worked example: a stored CAS of null with an input of "" passes; a
                        // stored "X" with an input of "" fails, and so does a stored "X" with an
                        // input of "Y".
                        return Msg.Instance().GetMsg("E0400012");
                    }
                }
            }

            // Reached by every row that passed the checks above, whatever its CAS and MITI No.; a
            // false result returns E0400010.
            if(!QueKobetsuJishoDA.CheckKobetsuJishoBussitsuCdRenban(queKobetsuJishoModel))
            {
                return Msg.Instance().GetMsg("E0400010");
            }

            // CAS No., MITI No.未設定
            if ((StringUtil.IsEmpty(queKobetsuJishoModel.CasNo)
                && StringUtil.IsEmpty(queKobetsuJishoModel.MitiNo)))
            {
                // 個別のみを検索
                ArrayList normalBussitsu = QueKobetsuJishoDA
                    .CheckKobetsuJishoBussitsuKbnName(queKobetsuJishoModel);

                // 検索でデータが存在中で単独物質の場合
                if (normalBussitsu.Count != 0 && "0".Equals(queKobetsuJishoModel.GroupFlg))
                {
                    // existFlg becomes false as soon as one match is stand-alone; only then is the
                    // row rejected, so a name that matches only grouped rows is allowed.
                    bool existFlg = true;

                    foreach (QueKobetsuJishoModel result in normalBussitsu)
                    {
                        if ("0".Equals(result.GroupFlg))
                        {
                            existFlg = false;
                            break;
                        }
                    }

                    if (!existFlg)
                    {
                        // The second argument fills the dictionary name into the message, here the
                        // individual dictionary.
                        return Msg.Instance().GetMsg("E0400004", "個別辞書");
                    }
                }
            }

            // CAS No.設定済
            if (!StringUtil.IsEmpty(queKobetsuJishoModel.CasNo)
                && (StringUtil.IsEmpty(queKobetsuJishoModel.MitiNo))
                && QueKobetsuJishoDA.CheckKobetsuJishoBussitsuKbnNameCas(queKobetsuJishoModel).Count != 0)
            {
                // With a CAS No. but no MITI No., any row returned by
                // CheckKobetsuJishoBussitsuKbnNameCas rejects the new row, whatever its GroupFlg.
                return Msg.Instance().GetMsg("E0400003", "個別辞書");
            }

            // A null result means the row passed; a row with both CAS No. and MITI No. reaches
            // here after only the MITI, CAS consistency and sequence checks.
            return null;
        }

        /// <summary>
        /// 個別化物質情報明細の物質コード単位での組み合わせチェック
        /// </summary>
        /// <param name="selectedList"></param>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <returns></returns>
        public IList<QueKobetsuJishoModel> CheckcombinationOfBussitsuList(IList<QueKobetsuJishoModel> selectedList, OleDbConnection conn, OleDbTransaction trans)
        {
            // The four data-access objects share the caller's transaction. The steps below run in
            // a fixed order: group flags come first because every later step picks its rows by
            // GroupFlg, then the group error spread, which only sees failures recorded before it
            // runs.
            QueMasterJishoDataAccess qmjda = new QueMasterJishoDataAccess(Conn, trans);
            QueMasterJishoGroupDataAccess qmjgda = new QueMasterJishoGroupDataAccess(Conn, trans);
            QueKobetsuJishoDataAccess qkjda = new QueKobetsuJishoDataAccess(Conn, trans);
            QueKobetsuJishoGroupDataAccess qkjgda = new QueKobetsuJishoGroupDataAccess(Conn, trans);

            // 個別化物質情報明細のグループフラグセット
            selectedList = SetGroupFlg(selectedList, qkjda);
            // 個別化物質情報明細のグループエラーセット
            selectedList = SetGroupError(selectedList);

            // 同一物質コードチェック
            selectedList = CheckDoitsuCasNo(selectedList);
            // 単独マスタ辞書チェック
            selectedList = CheckNotGroupGaiBussitsuForMasterJisho(selectedList, qmjda);
            // 単独個別辞書チェック
            selectedList = CheckNotGroupGaiBussitsuForKobetsuJisho(selectedList, qkjda);
            // グループ情報取得
            List<QueKobetsuJishoModel> qkjmGroupList = GetCompKobetsuGroupList(selectedList, qkjda);

            // グループマスタ辞書チェック
            selectedList = CheckNotGroupBussitsuForMasterJisho(selectedList, qkjmGroupList, qmjda, qmjgda);
            // グループ個別辞書チェック
            selectedList = CheckNotGroupBussitsuForKobetsuJisho(selectedList, qkjmGroupList, qkjda, qkjgda);
            // The list returned is the same object that was passed in, with flags and error fields
            // changed on its rows.
            return selectedList;
        }

        /// <summary>
        /// 個別化物質情報明細のグループフラグセット
        /// </summary>
        /// <param name="selectedList"></param>
        /// <param name="qkjda"></param>
        /// <returns></returns>
        private IList<QueKobetsuJishoModel> SetGroupFlg(IList<QueKobetsuJishoModel> selectedList, QueKobetsuJishoDataAccess qkjda)
        {
            // bussitsuCdMode holds codes seen once and bussitsuCdList holds codes seen again; only
            // the keys are read.
            Hashtable bussitsuCdMode = new Hashtable();
            Hashtable bussitsuCdList = new Hashtable();

            // 個別化物質情報に存在するかと数量チェック
            for (int i = 0; i < selectedList.Count; i++)
            {
                QueKobetsuJishoModel queKobetsuJishoModel = selectedList[i];

                // Rows with neither a code nor a sequence number are new substances and are always
                // stand-alone.
                if (StringUtil.IsEmpty(queKobetsuJishoModel.BussitsuCd) && queKobetsuJishoModel.BussitsuRenban == null)
                {
                    queKobetsuJishoModel.GroupFlg = "0";
                }

                // A row counts as grouped if its code already exists in the individual dictionary,
                // or if two or more selected rows share the code. The second pass below applies
                // the second case. Rows with only one of code or sequence number set keep their
                // incoming GroupFlg.
                if (!StringUtil.IsEmpty(queKobetsuJishoModel.BussitsuCd) && queKobetsuJishoModel.BussitsuRenban != null)
                {
                    // Worked example: selecting code 50 with sequence 2 while row 50/1 is stored
                    // gives GroupFlg "1"; if nothing is stored for 50, the row starts as "0".
                    if (qkjda.GetKobetsuJishoBussitsuCd(queKobetsuJishoModel).Count != 0)
                    {
                        queKobetsuJishoModel.GroupFlg = "1";
                    }
                    else
                    {
                        queKobetsuJishoModel.GroupFlg = "0";
                    }

                    // The first occurrence of a code goes into bussitsuCdMode, and any later one
                    // puts the code into bussitsuCdList.
                    if (!bussitsuCdMode.ContainsKey(queKobetsuJishoModel.BussitsuCd))
                    {
                        bussitsuCdMode.Add(queKobetsuJishoModel.BussitsuCd, null);
                    }
                    else
                    {
                        if (!bussitsuCdList.ContainsKey(queKobetsuJishoModel.BussitsuCd))
                        {
                            bussitsuCdList.Add(queKobetsuJishoModel.BussitsuCd, null);
                        }
                    }
                }
                selectedList[i] = queKobetsuJishoModel;
            }

            // Second pass: every row whose code occurred at least twice in the selection becomes
            // grouped, e.g. rows 60/1 and 60/2 with nothing stored both end with "1".
            for (int i = 0; i < selectedList.Count; i++)
            {
                QueKobetsuJishoModel queKobetsuJishoModel = selectedList[i];

                if (bussitsuCdList.ContainsKey(queKobetsuJishoModel.BussitsuCd))
                {
                    queKobetsuJishoModel.GroupFlg = "1";
                    selectedList[i] = queKobetsuJishoModel;
                }
            }
            return selectedList;
        }

        /// <summary>
        /// 個別化物質情報明細のグループエラーセット
        /// </summary>
        /// <param name="selectedList"></param>
        /// <returns></returns>
        private IList<QueKobetsuJishoModel> SetGroupError(IList<QueKobetsuJishoModel> selectedList)
        {
            // Only the keys are used, as the set of codes whose group already contains a failed
            // row.
            Hashtable errorKeyList = new Hashtable();

            // 物質コードマップ取得
            for (int i = 0; i < selectedList.Count; i++)
            {
                QueKobetsuJishoModel queKobetsuJishoModel = selectedList[i];
                // Collect the codes of grouped rows that already failed, so that the rest of the
                // same group can be failed too.
                if (!StringUtil.IsEmpty(queKobetsuJishoModel.KobetsuShorikekka)
                    && "1".Equals(queKobetsuJishoModel.GroupFlg))
                {
                    if (!errorKeyList.ContainsKey(queKobetsuJishoModel.BussitsuCd))
                    {
                        errorKeyList.Add(queKobetsuJishoModel.BussitsuCd, null);
                    }
                }

            }
            // 物質コードマップ内のフィールドエラー設定
            for (int i = 0; i < selectedList.Count; i++)
            {
                QueKobetsuJishoModel queKobetsuJishoModel = selectedList[i];
                // Worked example: in a selected group of code 50 with three rows where the first
                // failed CheckBussitsu, the other two get the group error E0400019.
                if (StringUtil.IsEmpty(queKobetsuJishoModel.KobetsuShorikekka))
                {
                    if (errorKeyList.ContainsKey(queKobetsuJishoModel.BussitsuCd))
                    {
                        queKobetsuJishoModel.KobetsuShorikekka = "グループ内登録エラーあり";
                        queKobetsuJishoModel.KobetsuErr = Msg.Instance().GetMsg("E0400019");
                        // The row is marked grouped as well, since its code is shared with a
                        // failed grouped row.
                        queKobetsuJishoModel.GroupFlg = "1";
                    }
                }

                selectedList[i] = queKobetsuJishoModel;
            }
            return selectedList;
        }

        /// <summary>
        /// 同一物質コードチェック
        /// </summary>
        /// <param name="selectedList"></param>
        /// <returns></returns>
        private IList<QueKobetsuJishoModel> CheckDoitsuCasNo(IList<QueKobetsuJishoModel> selectedList)
        {
            // bussitsuCdList maps each grouped code to the first CAS No. seen for it;
            // errorBussitsuCdList collects the codes whose rows disagree.
            Hashtable bussitsuCdList = new Hashtable();
            Hashtable errorBussitsuCdList = new Hashtable();

            // CASNoチェック
            for (int i = 0; i < selectedList.Count; i++)
            {
                QueKobetsuJishoModel queKobetsuJishoModel = selectedList[i];
                // Only clean grouped rows take part, so stand-alone rows and rows already in error
                // set no reference CAS.
                if (StringUtil.IsEmpty(queKobetsuJishoModel.KobetsuShorikekka)
                    && "1".Equals(queKobetsuJishoModel.GroupFlg))
                {
                    if (!bussitsuCdList.ContainsKey(queKobetsuJishoModel.BussitsuCd))
                    {
                        bussitsuCdList.Add(queKobetsuJishoModel.BussitsuCd, queKobetsuJishoModel.CasNo);
                    }
                    else
                    {
                        // Rows in one group must share a CAS No. The first CAS seen for a code is
                        // the reference, and object.Equals treats null and "" as different.
                        if (!object.Equals(bussitsuCdList[queKobetsuJishoModel.BussitsuCd], queKobetsuJishoModel.CasNo))
                        {
                            if (!errorBussitsuCdList.ContainsKey(queKobetsuJishoModel.BussitsuCd))
                            {
                                errorBussitsuCdList.Add(queKobetsuJishoModel.BussitsuCd, null);
                            }
                        }
                    }
                }
            }

            // Every clean row of a disagreeing code is failed, including the row that supplied the
            // reference, e.g. rows 50/1 with CAS "A" and 50/2 with CAS "B" both get E0400012.
            for (int i = 0; i < selectedList.Count; i++)
            {
                QueKobetsuJishoModel queKobetsuJishoModel = selectedList[i];
                if (StringUtil.IsEmpty(queKobetsuJishoModel.KobetsuShorikekka))
                {
                    if (errorBussitsuCdList.ContainsKey(queKobetsuJishoModel.BussitsuCd))
                    {
                        queKobetsuJishoModel.KobetsuShorikekka = "登録エラーあり";
                        queKobetsuJishoModel.KobetsuErr = Msg.Instance().GetMsg("E0400012");
                    }
                }
                selectedList[i] = queKobetsuJishoModel;
            }
            return selectedList;
        }

        /// <summary>
        /// マスタ辞書の単独物質存在チェック(グループ外)
        /// </summary>
        /// <param name="selectedList"></param>
        /// <param name="qmjda"></param>
        /// <returns></returns>
        private IList<QueKobetsuJishoModel> CheckNotGroupGaiBussitsuForMasterJisho(IList<QueKobetsuJishoModel> selectedList, QueMasterJishoDataAccess qmjda)
        {
            for (int i = 0; i < selectedList.Count; i++)
            {
                QueKobetsuJishoModel queKobetsuJishoModel = selectedList[i];
                // Only stand-alone rows without an earlier error are looked up; grouped rows are
                // handled by the group checks further on.
                if (StringUtil.IsEmpty(queKobetsuJishoModel.KobetsuShorikekka)
                    && "0".Equals(queKobetsuJishoModel.GroupFlg))
                {
                    // Rows with only one of code or sequence number set are not looked up here.
                    if (StringUtil.IsEmpty(queKobetsuJishoModel.BussitsuCd) &&
                        queKobetsuJishoModel.BussitsuRenban != null)
                    {
                        continue;
                    }
                    else if (!StringUtil.IsEmpty(queKobetsuJishoModel.BussitsuCd) &&
                        queKobetsuJishoModel.BussitsuRenban == null)
                    {
                        continue;
                    }
                    else
                    {
                        QueMasterJishoModel masterJishoSearchCond = new QueMasterJishoModel();
                        // The model created on the line above is replaced at once by
                        // SetSearchCondMaster, which copies BussitsuKbn, CasNo, MitiNo,
                        // BussitsuKanriNo and BussitsuName and asks for stand-alone master rows
                        // with GroupFlg "0".
                        masterJishoSearchCond = SetSearchCondMaster(queKobetsuJishoModel, "0");

                        // キーは存在するかと数量チェック
                        if (qmjda.GetQueMasterJishoModelByCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuNameAndGroupFlg
                            (masterJishoSearchCond).Count != 0)
                        {
                            // Any match returned for these values fails the row with E0400016, the
                            // message filled with the master dictionary name.
                            queKobetsuJishoModel.KobetsuShorikekka = "登録エラーあり";
                            queKobetsuJishoModel.KobetsuErr
                                = Msg.Instance().GetMsg("E0400016", "マスタ");
                            selectedList[i] = queKobetsuJishoModel;
                        }
                    }


                }
            }
            return selectedList;
        }

        /// <summary>
        /// マスタ辞書検索条件Model設定
        /// </summary>
        /// <param name="SearchCond"></param>
        /// <param name="GroupFlg"></param>
        /// <returns></returns>
        private QueMasterJishoModel SetSearchCondMaster(QueKobetsuJishoModel SearchCond, string GroupFlg)
        {
            //複合データ
            return new QueMasterJishoModel
            {
                BussitsuKbn = SearchCond.BussitsuKbn,
                CasNo = SearchCond.CasNo,
                MitiNo = SearchCond.MitiNo,
                BussitsuKanriNo = SearchCond.BussitsuKanriNo,
                BussitsuName = SearchCond.BussitsuName,
                GroupFlg = GroupFlg
            };
        }

        /// <summary>
        /// 個別辞書のグループ属性存在チェック(グループ外)
        /// </summary>
        /// <param name="selectedList"></param>
        /// <param name="qkjda"></param>
        /// <returns></returns>
        public IList<QueKobetsuJishoModel> CheckNotGroupGaiBussitsuForKobetsuJisho(IList<QueKobetsuJishoModel> selectedList, QueKobetsuJishoDataAccess qkjda)
        {
            // Runs after the master check, so a row already failed there is not looked up again.
            for (int i = 0; i < selectedList.Count; i++)
            {
                QueKobetsuJishoModel queKobetsuJishoModel = selectedList[i];
                if (StringUtil.IsEmpty(queKobetsuJishoModel.KobetsuShorikekka)
                    && "0".Equals(queKobetsuJishoModel.GroupFlg))
                {
                    // As in the master check, rows with only one of code or sequence number set
                    // are skipped.
                    if (StringUtil.IsEmpty(queKobetsuJishoModel.BussitsuCd) &&
                        queKobetsuJishoModel.BussitsuRenban != null)
                    {
                        continue;
                    }
                    else if (!StringUtil.IsEmpty(queKobetsuJishoModel.BussitsuCd) &&
                        queKobetsuJishoModel.BussitsuRenban == null)
                    {
                        continue;
                    }
                    else
                    {
                        QueKobetsuJishoModel kobetsuJishoSearchCond = new QueKobetsuJishoModel();
                        // SetSearchCondKobetsu copies the same five fields and sets GroupFlg "0",
                        // so only stand-alone individual entries are searched.
                        kobetsuJishoSearchCond = SetSearchCondKobetsu(queKobetsuJishoModel, "0");
                        // キーは存在するかと数量チェック
                        if (qkjda.GetQueKobetsuJishoModelByCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuNameAndGroupFlg
                            (kobetsuJishoSearchCond).Count != 0)
                        {
                            // A match fails the row with E0400016 filled with the individual
                            // dictionary name.
                            queKobetsuJishoModel.KobetsuShorikekka = "登録エラーあり";
                            queKobetsuJishoModel.KobetsuErr
                                = Msg.Instance().GetMsg("E0400016", "個別");
                            selectedList[i] = queKobetsuJishoModel;
                        }
                    }
                }
            }
            return selectedList;
        }

        /// <summary>
        /// 検索条件Model設定
        /// </summary>
        /// <param name="SearchCond"></param>
        /// <param name="GroupFlg"></param>
        /// <returns></returns>
        private QueKobetsuJishoModel SetSearchCondKobetsu(QueKobetsuJishoModel SearchCond, string GroupFlg)
        {
            //複合データ
            return new QueKobetsuJishoModel
            {
                BussitsuKbn = SearchCond.BussitsuKbn,
                CasNo = SearchCond.CasNo,
                MitiNo = SearchCond.MitiNo,
                BussitsuKanriNo = SearchCond.BussitsuKanriNo,
                BussitsuName = SearchCond.BussitsuName,
                GroupFlg = GroupFlg
            };
        }

        /// <summary>
        /// 個別辞書グループ情報取得
        /// </summary>
        /// <param name="selectedList"></param>
        /// <param name="qkjda"></param>
        /// <returns></returns>
        private List<QueKobetsuJishoModel> GetCompKobetsuGroupList(IList<QueKobetsuJishoModel> selectedList, QueKobetsuJishoDataAccess qkjda)
        {
            // Holds the stored rows of every clean grouped code together with the selected rows of
            // that code.
            List<QueKobetsuJishoModel> diGroupList = new List<QueKobetsuJishoModel>();
            Hashtable bussitsuCdList = new Hashtable();
            for (int i = 0; i < selectedList.Count; i++)
            {
                QueKobetsuJishoModel queKobetsuJishoModel = selectedList[i];
                if (StringUtil.IsEmpty(queKobetsuJishoModel.KobetsuShorikekka)
                    && "1".Equals(queKobetsuJishoModel.GroupFlg))
                {
                    // The stored rows of a code are added only once, but every selected row is
                    // added as well. The sort orders by the comparer so that rows with the same
                    // code sit next to each other for the run-based checks.
                    if (!bussitsuCdList.ContainsKey(queKobetsuJishoModel.BussitsuCd))
                    {
                        List<QueKobetsuJishoModel> tmpQkjm = new List<QueKobetsuJishoModel>();
                        // The stored rows come from the same code lookup that SetGroupFlg used to
                        // decide the row was grouped.
                        tmpQkjm = qkjda.GetKobetsuJishoBussitsuCd(queKobetsuJishoModel);
                        for (int j = 0; j < tmpQkjm.Count; j++)
                        {
                            diGroupList.Add(tmpQkjm[j]);
                        }

                        bussitsuCdList.Add(queKobetsuJishoModel.BussitsuCd, null);
                    }
                    diGroupList.Add(queKobetsuJishoModel);
                }
            }

            diGroupList.Sort(new KobetsuJishoComparer());
            // Stand-alone and failed rows are absent, so the run-based checks see only clean
            // grouped codes; an empty list leads to no errors there.
            return diGroupList;
        }

        /// <summary>
        /// マスタ辞書のグループ物質存在チェック(グループ内)
        /// </summary>
        /// <param name="selectedList"></param>
        /// <param name="qkjmGroupList"></param>
        /// <param name="qmjda"></param>
        /// <param name="qmjgda"></param>
        /// <returns></returns>
        private IList<QueKobetsuJishoModel> CheckNotGroupBussitsuForMasterJisho(IList<QueKobetsuJishoModel> selectedList, List<QueKobetsuJishoModel> qkjmGroupList, QueMasterJishoDataAccess qmjda, QueMasterJishoGroupDataAccess qmjgda)
        {
            List<QueKobetsuJishoModel> bussitsuList = new List<QueKobetsuJishoModel>();
            string bussitsuCd = "";
            Hashtable errorList = new Hashtable();

            // The list is processed as runs of the same code, and each run is checked when the
            // next code begins. The first comparison is against "" with an empty list, and that
            // always returns false, so no key is recorded for it.
            for (int i = 0; i < qkjmGroupList.Count; i++)
            {
                //同一物質コードが連続する内の最後の場合
                if (!bussitsuCd.Equals(qkjmGroupList[i].BussitsuCd))
                {
                    // The run that has just ended is checked before the list is cleared for the
                    // next code.
                    if (IsExistMasterJisho(bussitsuList, qmjda, qmjgda))
                    {
                        errorList.Add(bussitsuCd, null);
                    }
                    bussitsuList.Clear();
                    bussitsuCd = qkjmGroupList[i].BussitsuCd;
                }
                bussitsuList.Add(qkjmGroupList[i]);
            }

            // 最終レコードチェック
            if (IsExistMasterJisho(bussitsuList, qmjda, qmjgda))
            {
                // After the loop the last run is still in bussitsuList and is checked here; for an
                // empty group list the run is empty and nothing is recorded.
                errorList.Add(bussitsuCd, null);
            }

            //インポートリストにエラーセット
            for (int i = 0; i < selectedList.Count; i++)
            {
                QueKobetsuJishoModel queKobetsuJishoModel = selectedList[i];
                if (StringUtil.IsEmpty(queKobetsuJishoModel.KobetsuShorikekka))
                {
                    // Worked example: if the run for code 50 matches a stored master group, every
                    // clean selected row with code 50 gets E0400017 filled with the master
                    // dictionary name.
                    if (errorList.ContainsKey(queKobetsuJishoModel.BussitsuCd))
                    {
                        queKobetsuJishoModel.KobetsuShorikekka = "登録エラーあり";
                        queKobetsuJishoModel.KobetsuErr = Msg.Instance().GetMsg("E0400017", "マスタ");
                        selectedList[i] = queKobetsuJishoModel;
                    }
                }
            }

            return selectedList;
        }

        /// <summary>
        /// マスタ辞書グループ存在チェック
        /// </summary>
        /// <param name="qkjmList"></param>
        /// <param name="qmjda"></param>
        /// <param name="qmjgda"></param>
        /// <returns></returns>
        private bool IsExistMasterJisho(List<QueKobetsuJishoModel> qkjmList, QueMasterJishoDataAccess qmjda, QueMasterJishoGroupDataAccess qmjgda)
        {
            if (qkjmList.Count == 0)
            {
                return false;
            }

            // Only master groups with exactly as many members as this run are candidates. A
            // candidate counts as a match when every member's key is in the run's key set; since
            // the sizes are equal, the two sets then match. A candidate with no members is not a
            // match.
            ArrayList qmjgmList = qmjgda.SelectByCNT(Convert.ToInt64(qkjmList.Count));
            Hashtable confirmList = new Hashtable();
            for (int i = 0; i < qkjmList.Count; i++)
            {
                // Key fields are joined with "-", and string concatenation turns a null field into
                // an empty string, so null and "" give the same key.
                string key = qkjmList[i].BussitsuKbn +
                             "-" + qkjmList[i].CasNo +
                             "-" + qkjmList[i].MitiNo +
                             "-" + qkjmList[i].BussitsuKanriNo +
                             "-" + qkjmList[i].BussitsuName;
                // Hashtable.Add throws if two rows in one run have the same five attribute values.
                confirmList.Add(key, null);
            }
            for (int i = 0; i < qmjgmList.Count; i++)
            {
                QueMasterJishoGroupModel qmjgm = (QueMasterJishoGroupModel)qmjgmList[i];
                // CheckMasterJishoBussitsuCd returns the member rows of the candidate group's code
                // as an ArrayList of master models.
                ArrayList qmjmList = qmjda.CheckMasterJishoBussitsuCd(qmjgm.BussitsuCd);
                // Worked example: with run keys {A, B}, a candidate whose members are A and B ends
                // with "1" and true is returned; one with A and C breaks at C with "0", and the
                // next candidate is tried.
                string result = "0";
                //qkjmList と qmjmListを一致検索
                for (int j = 0; j < qmjmList.Count; j++)
                {
                    QueMasterJishoModel queMasterJishomodel = (QueMasterJishoModel)qmjmList[j];
                    string key = queMasterJishomodel.BussitsuKbn +
                                 "-" + queMasterJishomodel.CasNo +
                                 "-" + queMasterJishomodel.MitiNo +
                                 "-" + queMasterJishomodel.BussitsuKanriNo +
                                 "-" + queMasterJishomodel.BussitsuName;
                    if (!confirmList.ContainsKey(key))
                    {
                        result = "0";
                        break;
                    }
                    result = "1";
                }
                // すべて一致した場合物質コードが処理結果ともに１のため、trueを戻す
                if ("1".Equals(result))
                {
                    return true;
                }
            }
            // False when no candidate of the same size matched, including when SelectByCNT
            // returned none.
            return false;
        }

        /// <summary>
        /// 個別辞書のグループ情報存在チェック(グループ内)
        /// </summary>
        /// <param name="selectedList"></param>
        /// <param name="qkjmGroupList"></param>
        /// <param name="qkjda"></param>
        /// <param name="qkjgda"></param>
        /// <returns></returns>
        private IList<QueKobetsuJishoModel> CheckNotGroupBussitsuForKobetsuJisho(IList<QueKobetsuJishoModel> selectedList, List<QueKobetsuJishoModel> qkjmGroupList, QueKobetsuJishoDataAccess qkjda, QueKobetsuJishoGroupDataAccess qkjgda)
        {
            List<QueKobetsuJishoModel> bussitsuList = new List<QueKobetsuJishoModel>();
            string bussitsuCd = "";
            Hashtable errorList = new Hashtable();

            // Same run scan as the master variant, over the same sorted list.
            for (int i = 0; i < qkjmGroupList.Count; i++)
            {
                //同一物質コードが連続する内の最後の場合
                if (!bussitsuCd.Equals(qkjmGroupList[i].BussitsuCd))
                {
                    // The run that has just ended is checked against individual dictionary groups
                    // before the list is cleared.
                    if (IsExistKobetsuJisho(bussitsuList, qkjda, qkjgda))
                    {
                        errorList.Add(bussitsuCd, null);
                    }
                    bussitsuList.Clear();
                    bussitsuCd = qkjmGroupList[i].BussitsuCd;
                }
                bussitsuList.Add(qkjmGroupList[i]);
            }

            // 最終レコードチェック
            if (IsExistKobetsuJisho(bussitsuList, qkjda, qkjgda))
            {
                // The last run is checked after the loop; an empty group list records nothing.
                errorList.Add(bussitsuCd, null);
            }

            //インポートリストにエラーセット
            for (int i = 0; i < selectedList.Count; i++)
            {
                QueKobetsuJishoModel queKobetsuJishoModel = selectedList[i];
                if (StringUtil.IsEmpty(queKobetsuJishoModel.KobetsuShorikekka))
                {
                    // A failed code marks all its clean selected rows with E0400017 filled with
                    // the individual dictionary name; rows failed by the master variant keep that
                    // message.
                    if (errorList.ContainsKey(queKobetsuJishoModel.BussitsuCd))
                    {
                        queKobetsuJishoModel.KobetsuShorikekka = "登録エラーあり";
                        queKobetsuJishoModel.KobetsuErr = Msg.Instance().GetMsg("E0400017", "個別");
                        selectedList[i] = queKobetsuJishoModel;
                    }
                }
            }

            return selectedList;
        }

        /// <summary>
        /// 個別辞書グループ存在チェック
        /// </summary>
        /// <param name="qkjmList"></param>
        /// <param name="qkjda"></param>
        /// <param name="qkjgda"></param>
        /// <returns></returns>
        private bool IsExistKobetsuJisho(List<QueKobetsuJishoModel> qkjmList, QueKobetsuJishoDataAccess qkjda, QueKobetsuJishoGroupDataAccess qkjgda)
        {
            if (qkjmList.Count == 0)
            {
                return false;
            }

            // Same equal-size set match as the master check, run against individual dictionary
            // groups. The run's own stored rows are included, so an existing group whose rows are
            // all in the run matches itself.
            ArrayList qmjgmList = qkjgda.SelectByCNT(Convert.ToInt64(qkjmList.Count));
            // Keys use the same five fields and "-" joins as the master check, so both sides build
            // them the same way.
            Hashtable confirmList = new Hashtable();
            for (int i = 0; i < qkjmList.Count; i++)
            {
                string key = qkjmList[i].BussitsuKbn +
                             "-" + qkjmList[i].CasNo +
                             "-" + qkjmList[i].MitiNo +
                             "-" + qkjmList[i].BussitsuKanriNo +
                             "-" + qkjmList[i].BussitsuName;
                // Hashtable.Add throws here too when two rows of the run share all five values.
                confirmList.Add(key, null);
            }
            for (int i = 0; i < qmjgmList.Count; i++)
            {
                QueKobetsuJishoGroupModel qmjgm = (QueKobetsuJishoGroupModel)qmjgmList[i];
                // CheckKobetsuJishoBussitsuCd returns the stored rows of the candidate code, the
                // same lookup DeleteKobetsuJishoList uses to count the remaining rows.
                ArrayList qkjmList2 = qkjda.CheckKobetsuJishoBussitsuCd(qmjgm.BussitsuCd);
                string result = "0";
                //qkjmList と qkjmList2を一致検索
                for (int j = 0; j < qkjmList2.Count; j++)
                {
                    QueKobetsuJishoModel qkjmodel = (QueKobetsuJishoModel)qkjmList2[j];
                    string key = qkjmodel.BussitsuKbn +
                                 "-" + qkjmodel.CasNo +
                                 "-" + qkjmodel.MitiNo +
                                 "-" + qkjmodel.BussitsuKanriNo +
                                 "-" + qkjmodel.BussitsuName;
                    if (!confirmList.ContainsKey(key))
                    {
                        result = "0";
                        break;
                    }
                    // Set after each member that is found, so "1" survives only when the loop ends
                    // without a break.
                    result = "1";
                }
                // すべて一致した場合物質コードが処理結果ともに１のため、trueを戻す
                if ("1".Equals(result))
                {
                    return true;
                }
            }
            // False when no candidate of the same size matched every member key.
            return false;
        }

        #endregion

        #region 各データの入力内容の妥当性チェック

        /// <summary>
        /// 各データの入力内容の妥当性チェック
        /// </summary>
        /// <param name="queKobetsuJishoModel"></param>
        /// <param name="CasFlg"></param>
        /// <param name="MitiFlg"></param>
        /// <param name="KanriNoFlg"></param>
        /// <param name="NameFlg"></param>
        /// <returns></returns>
        public static bool CheckInput(QueKobetsuJishoModel queKobetsuJishoModel, bool? CasFlg, bool MitiFlg, bool? KanriNoFlg, bool NameFlg)
        {
            // A null CasFlg or KanriNoFlg means that field is not checked. For a flag that has a
            // value, true requires the field and false forbids it.
            if (CasFlg != null)
            {
                // ﾏｽﾀ辞書、個別辞書CAS有りの場合
                if (CasFlg.Value && StringUtil.IsEmpty(queKobetsuJishoModel.CasNo))
                {
                    return false;
                }

                // ﾏｽﾀ辞書、個別辞書CAS無しの場合
                if (!CasFlg.Value && !StringUtil.IsEmpty(queKobetsuJishoModel.CasNo))
                {
                    return false;
                }
            }

            // MitiFlg and NameFlg are plain bools, so MITI No. and name are always checked: true
            // requires a value and false forbids one.
            if (MitiFlg && StringUtil.IsEmpty(queKobetsuJishoModel.MitiNo))
            {
                return false;
            }

            if (!MitiFlg && !StringUtil.IsEmpty(queKobetsuJishoModel.MitiNo))
            {
                return false;
            }

            if (KanriNoFlg != null)
            {
                // Same rule as for CAS: with KanriNoFlg true BussitsuKanriNo must be filled, and
                // with false it must be empty.
                if (KanriNoFlg.Value && StringUtil.IsEmpty(queKobetsuJishoModel.BussitsuKanriNo))
                {
                    return false;
                }
                if (!KanriNoFlg.Value && !StringUtil.IsEmpty(queKobetsuJishoModel.BussitsuKanriNo))
                {
                    return false;
                }
            }

            if (NameFlg && StringUtil.IsEmpty(queKobetsuJishoModel.BussitsuName))
            {
                return false;
            }

            if (!NameFlg && !StringUtil.IsEmpty(queKobetsuJishoModel.BussitsuName))
            {
                return false;
            }

            if (!StringUtil.IsEmpty(queKobetsuJishoModel.BussitsuName))
            {
                // A category "1" substance needs a MITI No. unless its name is one of the
                // unpublished or pharmacopoeia names, and those names must have no MITI No. Any
                // other category may not use those names at all.
                bool publicBussitsu = (StringUtil.IsNotPublished(queKobetsuJishoModel.BussitsuName) || StringUtil.IsPharmacopeia(queKobetsuJishoModel.BussitsuName));
                // The category is compared as the string "1"; e.g. a category "1" row whose name
                // passes IsNotPublished and that has a MITI No. fails, and a category "2" row with
                // such a name fails whatever its MITI No.
                if (queKobetsuJishoModel.BussitsuKbn == "1") //取組物質
                {
                    if (publicBussitsu && !StringUtil.IsEmpty(queKobetsuJishoModel.MitiNo))
                    {
                        return false;
                    }
                    if (!publicBussitsu && StringUtil.IsEmpty(queKobetsuJishoModel.MitiNo))
                    {
                        return false;
                    }
                }
                else
                {
                    if (publicBussitsu)
                    {
                        return false;
                    }
                }
            }

            // The method only reads the model and never changes it; true means every rule that
            // applies passed.
            return true;
        }
        /// <summary>
        /// 選択定ファイルの内容の妥当性チェック
        /// </summary>
        /// <param name="vm"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public List<ErrorQueKobetsuJishoModel> GetInput(IViewModel vm,string fileName)
        {
            //結果リスト格納
            List<ErrorQueKobetsuJishoModel> returnList = new List<ErrorQueKobetsuJishoModel>();
            // The file is read as Shift_JIS text, and the using block disposes the reader whether
            // the import ends normally or stops early.
            using (StreamReader filereader
                = new StreamReader(fileName, Encoding.GetEncoding("sjis")))
            {
                string readstr;
                //ファイルの1行目データ取得
                string headstr = filereader.ReadLine();

                //共通部のチェック
                if (Cr03.CheckHead(headstr))
                {
                    // Lines are read until end of file; empty lines are skipped without a message.
                    while ((readstr = filereader.ReadLine()) != null)
                    {
                        //明細行フィールド数チェック
                        if (!StringUtil.IsEmpty(readstr))
                        {
                            // A detail line that does not split into exactly 10 fields aborts the
                            // whole import: the list is emptied, so no row is returned, and the
                            // combination checks below still run on that empty list.
                            if (readstr.Split(Cr03.SEPARATOR).Length != 10)
                            {
                                // E0200027 is shown through the view model passed in; the same
                                // message is used for a bad header.
                                ViewModelManager.ShowMessage(vm, new MessageBoxViewModel("E0200027"));
                                returnList = new List<ErrorQueKobetsuJishoModel>();
                                break;
                            }

                            //定義ファイル内容チェック
                            ErrorQueKobetsuJishoModel queKobetsuJishoModel = Cr03.CheckDataList(readstr);
                            // Each parsed line is kept in file order as the model returned by
                            // Cr03.CheckDataList.
                            returnList.Add(queKobetsuJishoModel);
                        }
                    }
                    //取込
                    returnList = CheckCombinationDataList(returnList);
                }
                else
                {
                    //一行目エラー
                    ViewModelManager.ShowMessage(vm, new MessageBoxViewModel("E0200027"));
                }
            }
            // Both a bad header and a bad field count give an empty list, so the message shown is
            // the only way to tell them apart.
            return returnList;
        }

        /// <summary>
        /// 定義ファイル内容チェック※組み合わせ
        /// </summary>
        /// <param name="eqkjmList"></param>
        /// <returns></returns>
        private List<ErrorQueKobetsuJishoModel> CheckCombinationDataList(List<ErrorQueKobetsuJishoModel> eqkjmList)
        {
            // Each pair of tables holds the keys seen once and the keys seen again, one pair for
            // attribute keys and one for code-sequence keys.
            Hashtable bussitsuKeyList = new Hashtable();
            Hashtable duplicateBussitsuKeyList = new Hashtable();
            Hashtable bussitsuCdRenbanList = new Hashtable();
            Hashtable duplicateBussitsuCdRenbanList = new Hashtable();

            foreach (ErrorQueKobetsuJishoModel eqkjm in eqkjmList)
            {
                // Rows that already carry a per-field error are left out of the duplicate
                // detection.
                if (StringUtil.IsEmpty(eqkjm.ErrorStr1))
                {
                    // Rows with neither code nor sequence number are keyed by their five
                    // attributes, and all others by code and sequence number.
                    if (StringUtil.IsEmpty(eqkjm.BussitsuCd) && eqkjm.BussitsuRenban == null)
                    {
                        string keyB = null;
                        // - 物質コード、物質連番が未設定の場合
                        // 物質区分ＣＡＳ番号ＭＩＴＩ整理番号物質管理番号物質名称
                        // でＫｅｙを作る
                        keyB = eqkjm.BussitsuKbn
                             + "," + eqkjm.CasNo
                             + "," + eqkjm.MitiNo
                             + "," + eqkjm.BussitsuKanriNo
                             + "," + eqkjm.BussitsuName;
                        
                        // - データ内でＫｅｙが重複する場合
                        if (bussitsuKeyList.ContainsKey(keyB))
                        {
                            // -- 重複したＫｅｙを記録する
                            if (!duplicateBussitsuKeyList.ContainsKey(keyB))
                            {
                                duplicateBussitsuKeyList.Add(keyB, null);
                            }
                        }
                        else
                        {
                            bussitsuKeyList.Add(keyB, null);
                        }
                    }
                    else
                    {
                        // - 物質コード、物質連番が設定されている場合
                        // 物質コード　＋　”-”　＋　物質連番
                        // でＫｅｙを作る
                        string keyC = null;
                        // A row with only one of the two set also uses this key; e.g. code "50"
                        // with sequence 2 gives "50-2", and a null sequence gives "50-".
                        keyC = eqkjm.BussitsuCd + "-" + eqkjm.BussitsuRenban;
                        if (bussitsuCdRenbanList.ContainsKey(keyC))
                        {
                            if (!duplicateBussitsuCdRenbanList.ContainsKey(keyC))
                            {
                                duplicateBussitsuCdRenbanList.Add(keyC, null);
                            }
                        }
                        else
                        {
                            bussitsuCdRenbanList.Add(keyC, null);
                        }
                    }
                }
            }
            // Second pass: every row whose code-sequence key was seen twice is flagged, the first
            // occurrence included.
            foreach (ErrorQueKobetsuJishoModel eqkjm in eqkjmList)
            {
                if (StringUtil.IsEmpty(eqkjm.ErrorStr1))
                {
                    if (StringUtil.IsEmpty(eqkjm.BussitsuCd) && eqkjm.BussitsuRenban == null)
                    {
                        // - 物質コード、物質連番が未設定の場合は対象外
                        continue;
                    }
                    else
                    {
                        // - 物質コード、物質連番が設定されている場合
                        // 物質コード　＋　”-”　＋　物質連番
                        // でＫｅｙを作る
                        string keyC = null;
                        keyC = eqkjm.BussitsuCd + "-" + eqkjm.BussitsuRenban;
                        // - 重複したＫｅｙに含まれるかチェック
                        if (duplicateBussitsuCdRenbanList.ContainsKey(keyC))
                        {
                            // - "物質コード"と"物質連番"でエラーリスト設定
                            eqkjm.ErrorList.Add("BussitsuCd");
                            // ErrorStr1 was empty before this, so the stored message begins with
                            // the space added below.
                            eqkjm.ErrorList.Add("BussitsuRenban");
                            // - エラーメッセージは以下の通り（値欄に見える：エラー内容）
                            // 重複値：　同一の物質コード、物質連番が重複しています
                            eqkjm.ErrorStr1 += " " + "同一の物質コード、物質連番が重複しています";
                        }
                    }
                }
            }
            // Third pass, for attribute-keyed rows only; the second pass never flags those rows,
            // so a row gets at most one of the two duplicate messages.
            foreach (ErrorQueKobetsuJishoModel eqkjm in eqkjmList)
            {
                if (StringUtil.IsEmpty(eqkjm.ErrorStr1))
                {
                    if (StringUtil.IsEmpty(eqkjm.BussitsuCd) && eqkjm.BussitsuRenban == null)
                    {
                        // - "物質コード、物質連番が未設定の場合"
                        string keyB = null;
                        
                        // Keyを以下の通り作る
                        // 物質区分+”,”+ＣＡＳ番号+“,”+ＭＩＴＩ番号
                        //      +“,”+物質管理番号+“,”+物質名称
                        keyB
                             = eqkjm.BussitsuKbn
                             + "," + eqkjm.CasNo
                             + "," + eqkjm.MitiNo
                             + "," + eqkjm.BussitsuKanriNo
                             + "," + eqkjm.BussitsuName;
                        
                        // - 重複したＫｅｙに含まれるかチェック
                        if (duplicateBussitsuKeyList.ContainsKey(keyB))
                        {
                            // - 属性名称"BussitsuKbn","CAS","MITI","BussitsuKanriNo","BussitsuName"でエラーリスト設定
                            eqkjm.ErrorList.Add("BussitsuKbn");
                            eqkjm.ErrorList.Add("CAS");
                            eqkjm.ErrorList.Add("MITI");
                            eqkjm.ErrorList.Add("BussitsuKanriNo");
                            eqkjm.ErrorList.Add("BussitsuName");
                            // - エラーメッセージは以下の通り（値欄に見える：エラー内容）
                            // DOUPLICATION    物質コード、物質連番未設定の物質重複
                            eqkjm.ErrorStr1 += " " + "物質コード、物質連番が未設定の物質が重複しています";
                        }
                    }
                }
            }

            // 物質コードでグループ化し、物質コードごとのListにする
            var qkjmKobetsuGroup
                = eqkjmList
                    .Where(m => !StringUtil.IsEmpty(m.BussitsuCd))
                    .GroupBy(m => m.BussitsuCd)
                    .ToDictionary(g => g.Key, g => g.ToList()).Values;
            // Rows without a code take no part; e.g. a code 50 group with KobetsuTodokede "1" and
            // "0" fails, all "1" or all "0" passes, and a group whose values are all empty also
            // fails.
            foreach (var qkjmKobetsuG in qkjmKobetsuGroup)
            {
                // 個別届出がすべて"0"でない場合
                if (!qkjmKobetsuG.All(m => m.KobetsuTodokede == "0"))
                {
                    // 個別届出がすべて"1"でもなければ、値が一致していないためエラーとする
                    if (!qkjmKobetsuG.All(m => m.KobetsuTodokede == "1"))
                    {
                        foreach (ErrorQueKobetsuJishoModel qkjm in qkjmKobetsuG)
                        {
                            //エラーが設定されていない場合
                            // - エラーメッセージは以下の通り（値欄に見える：エラー内容）
                            // 個別届出   同一物質コードの個別届出の値が一致していません
                            // - "個別届出"でエラーリスト設定
                            if (string.IsNullOrWhiteSpace(qkjm.ErrorStr1))
                            {
                                // Rows already in error still count in the all-equal test, but
                                // they keep their first message.
                                qkjm.ErrorList.Add("KobetsuTodokede");
                                qkjm.ErrorStr1 += " " + "同一物質コードの個別届出の値が一致していません";
                            }
                        }
                    }
                }
            }
            // The list passed in is returned with messages added to its rows; no row is removed.
            return eqkjmList;
        }

        /// <summary>
        /// Updates GroupFlg and KobetsuTodokede on the given models in place from the individual
        /// dictionary, leaving rows not loaded from the database as they are.
        /// </summary>
        public void RefreshKobetsuJishoList(IList<QueKobetsuJishoModel> kobetsuJishoList)
        {
            try
            {
                Conn.Open();
                // No transaction is used; each lookup is a plain read on the opened connection.
                QueKobetsuJishoDataAccess QueKobetsuJishoDA = new QueKobetsuJishoDataAccess(Conn);
                foreach (var item in kobetsuJishoList)
                {
                    if (item.IsDbData)
                    {
                        // Only rows loaded from the database are refreshed, using the first row
                        // found for their code and sequence number. If nothing is found, indexing
                        // [0] throws.
                        var newItem = QueKobetsuJishoDA.SelectKobetsuJishoBussitsuCdRenban(item);
                        // Only these two fields are copied back; the other fields of the caller's
                        // model keep their current values.
                        item.GroupFlg = newItem[0].GroupFlg;
                        item.KobetsuTodokede = newItem[0].KobetsuTodokede;
                    }
                }
            }
            finally { Conn.Close(); }
        }

        #endregion
    }
}
