/*
 * Validates and saves one individual-dictionary entry. The view-model overload calls the string
 * overload and shows any returned message. The core method first checks the allowed field pattern
 * with the inherited CheckInput. Then, in one transaction, it removes the old row when updating,
 * fills a blank code or serial number, and runs the inherited checks. If they pass, it inserts the
 * entry, updates report-record status and resets group flags. Any check failure or exception rolls
 * everything back. GetMasterJisho hands its search to a separate registration service.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Common;
using Todokede.Const;
using Todokede.DAL;
using Todokede.Models;
using Todokede.ViewModels;

namespace Todokede.Service
{
    /// <summary>
    /// 物質詳細（個別辞書）Service。入力チェックは辞書保守（JishohoshuService）と共通。
    /// </summary>
    public class JishoShosaiService : JishohoshuService
    {
        /// <summary>コンストラクタ</summary>
        /// <param name="ConnectString">接続文字列</param>
        public JishoShosaiService(string ConnectString)
            : base(ConnectString)
        {
        }

        /// <summary>
        /// 個別辞書に1件登録する。更新（checkKobetsuJishoあり）の場合は元の明細と置き換える。
        /// チェックエラーはメッセージを表示し、登録しない。
        /// </summary>
        /// <param name="vm">メッセージの表示元</param>
        /// <param name="kobetsuJisho">登録する個別辞書</param>
        /// <param name="checkKobetsuJisho">更新前の個別辞書（新規はnull）</param>
        /// <returns>登録した場合true</returns>
        public bool InsertKobetsuJisho(IViewModel vm, QueKobetsuJishoModel kobetsuJisho, QueKobetsuJishoModel checkKobetsuJisho)
        {
            // A null result means the entry was saved. Any other value is the error text from the
            // pattern check or the inherited checks.
            string errMsg = InsertKobetsuJisho(kobetsuJisho, checkKobetsuJisho);
            if (errMsg != null)
            {
                ShowError(vm, errMsg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 個別辞書に1件登録する（チェック・登録の本体）。
        /// </summary>
        /// <returns>登録した場合null、チェックエラーの場合そのメッセージ</returns>
        public string InsertKobetsuJisho(QueKobetsuJishoModel kobetsuJisho, QueKobetsuJishoModel checkKobetsuJisho)
        {
            // 登録パターンチェック（定型ファイル取込 Cr03 と同じ組合せ）
            bool pattern = BusitsuKbn.IP.Equals(kobetsuJisho.BussitsuKbn)
                ? CheckInput(kobetsuJisho, null, true, null, true) || CheckInput(kobetsuJisho, true, false, null, true) || CheckInput(kobetsuJisho, false, false, null, true)
                : CheckInput(kobetsuJisho, null, true, true, true);
            // For the BusitsuKbn.IP category, three CheckInput argument sets are tried in order
            // and the first true one short-circuits. Other categories allow a single set. A failed
            // pattern returns before the connection opens, so nothing is touched.
            if (!pattern)
            {
                return Message.Msg.Instance().GetMsg("E0400011");
            }

            OleDbTransaction trans = null;
            try
            {
                Conn.Open();
                using (trans = Conn.BeginTransaction())
                {
                    try
                    {
                        TblKobetsuJishoDataAccess tblKobetsuJishoDA = new TblKobetsuJishoDataAccess(Conn, trans);
                        QueKobetsuJishoDataAccess queKobetsuJishoDA = new QueKobetsuJishoDataAccess(Conn, trans);
                        // The caller's value is saved here because KobetsuTodokede is overwritten
                        // with "1" before the insert. The group-flag loop passes this saved value
                        // for the entry's own code.
                        string kobetsuTodokede = kobetsuJisho.KobetsuTodokede;

                        // 更新の場合、元の明細を外してからチェック・登録する（届出実績は削除と同じく更新）
                        if (checkKobetsuJisho != null)
                        {
                            // The old row is deleted and its report status updated before the
                            // checks, inside the transaction. A later failure therefore brings the
                            // old row back.
                            tblKobetsuJishoDA.Delete(checkKobetsuJisho);
                            new TblTodokedeJissekiDataAccess(Conn, trans).UpdateStatus(checkKobetsuJisho);
                        }

                        // 物質コード、物質連番が未入力の場合は自動付番する（組合せチェックは物質コードを持つ明細で行う）
                        if (StringUtil.IsEmpty(kobetsuJisho.BussitsuCd))
                        {
                            // A blank code becomes the current maximum plus one, as a 64-bit
                            // number. For example, a maximum of 120 gives "121". A value Convert
                            // cannot read throws, which reaches the rollback in the catch.
                            kobetsuJisho.BussitsuCd = (Convert.ToInt64(queKobetsuJishoDA.GetKobetsuJishoMaxBussitsuCd()[0]) + 1).ToString();
                        }
                        if (kobetsuJisho.BussitsuRenban == null)
                        {
                            // A missing serial number defaults to 1.
                            kobetsuJisho.BussitsuRenban = 1;
                        }

                        // マスタ辞書・個別辞書共通の入力チェック、物質コード単位での組合せチェック
                        kobetsuJisho.KobetsuShorikekka = null;
                        // CheckBussitsu returns null when the entry passes. Its message is kept on
                        // the entry so it can be returned below.
                        kobetsuJisho.KobetsuErr = CheckBussitsu(kobetsuJisho, Conn, trans);
                        if (kobetsuJisho.KobetsuErr == null)
                        {
                            // The combination check is given a one-item list and reports through
                            // KobetsuShorikekka, which was cleared above so only this run counts.
                            CheckcombinationOfBussitsuList(new List<QueKobetsuJishoModel> { kobetsuJisho }, Conn, trans);
                        }
                        else
                        {
                            // Any non-empty result marks failure for the rollback branch that
                            // follows.
                            kobetsuJisho.KobetsuShorikekka = "登録エラーあり";
                        }
                        if (!StringUtil.IsEmpty(kobetsuJisho.KobetsuShorikekka))
                        {
                            // The rollback also undoes the delete of the old row, so a failed
                            // update leaves the original entry in place.
                            trans.Rollback();
                            return kobetsuJisho.KobetsuErr;
                        }

                        // 個別化物質情報に登録し、届出実績テーブルを更新
                        kobetsuJisho.GroupFlg = "0";
                        kobetsuJisho.KobetsuTodokede = "1";
                        tblKobetsuJishoDA.Insert(kobetsuJisho);
                        new TblTodokedeJissekiDataAccess(Conn, trans).UpdateStatus(kobetsuJisho);

                        // GroupFlgの更新（同じ物質コードが複数あればグループ）
                        tblKobetsuJishoDA.UpdateGroupFlg();
                        foreach (string bussitsuCdGroup in queKobetsuJishoDA.GetKobetsuJishoBussitsuCdGroup())
                        {
                            // Every code returned by the group query gets GroupFlg "1". Only the
                            // saved entry's own code receives the caller's original
                            // KobetsuTodokede; every other code receives null.
                            tblKobetsuJishoDA.UpdateGroupFlg(new QueKobetsuJishoModel
                            {
                                BussitsuCd = bussitsuCdGroup,
                                GroupFlg = "1",
                                KobetsuTodokede = bussitsuCdGroup == kobetsuJisho.BussitsuCd ? kobetsuTodokede : null
                            });
                        }

                        trans.Commit();
                        return null;
                    }
                    catch (Exception)
                    {
                        // Exceptions from numbering, checks or data access all roll back the
                        // delete and insert before being rethrown.
                        trans.Rollback();
                        throw;
                    }
                }
            }
            finally
            {
                Conn.Close();
            }
        }

        /// <summary>
        /// チェックエラーのメッセージを表示する
        /// </summary>
        private static void ShowError(IViewModel vm, string message)
        {
            // The message box uses the fixed ID "E0000000" with the text passed in.
            ViewModelManager.ShowMessage(vm, new MessageBoxViewModel("E0000000", message));
        }

        /// <summary>
        /// 官報整理番号でマスタ辞書を検索する（届出書登録Serviceと共通）
        /// </summary>
        public IList<QueMasterJishoModel> GetMasterJisho(QueMasterJishoModel SearchCond)
        {
            // The nested service is built from ConnectStringHelp, not from this service's
            // connection string, and is disposed once the search returns.
            using (TodokedeshoTorokuService service = new TodokedeshoTorokuService(ConnectStringHelp.GetConnectString()))
            {
                return service.GetMasterJisho(SearchCond);
            }
        }
    }
}
