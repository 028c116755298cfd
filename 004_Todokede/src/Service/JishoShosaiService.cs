using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Common;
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
                        string kobetsuTodokede = kobetsuJisho.KobetsuTodokede;

                        // 更新の場合、元の明細を外してからチェック・登録する
                        if (checkKobetsuJisho != null)
                        {
                            tblKobetsuJishoDA.Delete(checkKobetsuJisho);
                        }

                        // マスタ辞書・個別辞書共通の入力チェック、物質コード単位での組合せチェック
                        kobetsuJisho.KobetsuShorikekka = null;
                        kobetsuJisho.KobetsuErr = CheckBussitsu(kobetsuJisho, Conn, trans);
                        if (kobetsuJisho.KobetsuErr == null)
                        {
                            CheckcombinationOfBussitsuList(new List<QueKobetsuJishoModel> { kobetsuJisho }, Conn, trans);
                        }
                        else
                        {
                            kobetsuJisho.KobetsuShorikekka = "登録エラーあり";
                        }
                        if (!StringUtil.IsEmpty(kobetsuJisho.KobetsuShorikekka))
                        {
                            trans.Rollback();
                            ViewModelManager.ShowMessage(vm, new MessageBoxViewModel("E0000000", kobetsuJisho.KobetsuErr));
                            return false;
                        }

                        // 物質コード、物質連番が未入力の場合は自動付番する
                        if (StringUtil.IsEmpty(kobetsuJisho.BussitsuCd))
                        {
                            kobetsuJisho.BussitsuCd = (Convert.ToInt64(queKobetsuJishoDA.GetKobetsuJishoMaxBussitsuCd()[0]) + 1).ToString();
                        }
                        if (kobetsuJisho.BussitsuRenban == null)
                        {
                            kobetsuJisho.BussitsuRenban = 1;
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
                            tblKobetsuJishoDA.UpdateGroupFlg(new QueKobetsuJishoModel
                            {
                                BussitsuCd = bussitsuCdGroup,
                                GroupFlg = "1",
                                KobetsuTodokede = bussitsuCdGroup == kobetsuJisho.BussitsuCd ? kobetsuTodokede : null
                            });
                        }

                        trans.Commit();
                        return true;
                    }
                    catch (Exception)
                    {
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
        /// 官報整理番号でマスタ辞書を検索する（届出書登録Serviceと共通）
        /// </summary>
        public IList<QueMasterJishoModel> GetMasterJisho(QueMasterJishoModel SearchCond)
        {
            using (TodokedeshoTorokuService service = new TodokedeshoTorokuService(ConnectStringHelp.GetConnectString()))
            {
                return service.GetMasterJisho(SearchCond);
            }
        }
    }
}
