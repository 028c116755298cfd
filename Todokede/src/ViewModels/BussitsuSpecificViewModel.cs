using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Common;
using Todokede.Commands;
using Todokede.Const;
using Todokede.Models;
using Todokede.Service;
using Todokede.ViewModels;

namespace Todokede.ViewModels
{
    public class BussitsuSpecificViewModel
    {
        public bool IsSelected
        {
            get;
            private set;
        }
        public TodokedeModel TodokedeModel
        {
            get;
            private set;

        }

        /// <summary>
        /// Master rows first, then per-case rows converted to the master type, so one list holds
        /// both kinds and SelectJisho can filter it on IsSelected.
        /// </summary>
        public IList<QueMasterJishoModel> JishoList
        {
            get;
            private set;
        }

        /// <summary>
        /// 地方公共団体届区分用ディクショナリ
        /// </summary>
        public IDictionary<string, string> JishoKbnDic
        {
            get
            {
                return JishoKbn.JishoKbnDic;
            }
        }

        public ICommand SelectJishoCommand
        {
            get;
            private set;
        }

        public BussitsuSpecificViewModel(TodokedeModel model)
        {
            // The command is created before Init so it exists even when loading fails and Init
            // only reports the error.
            SelectJishoCommand = new RelayCommand(SelectJisho, ToolTips.Tooltips.SelectJisho);
            Init(model);
        }


        private void Init(TodokedeModel model)
        {
            IsSelected = false;
            TodokedeModel = model;
            try
            {
                IList<QueMasterJishoModel> list = new List<QueMasterJishoModel>();
                IList<QueKobetsuJishoModel> koList = new List<QueKobetsuJishoModel>();

                // One service instance serves both queries and is disposed when the block ends.
                using (TodokedeshoTorokuService service = new TodokedeshoTorokuService(ConnectStringHelp.GetConnectString()))
                {
                    // 物質区分,CasNo,一般名、CAS名で自治体情報を参照して、リストを取得
                    list = service.GetMasterJishoListByBussitsuTokutei(model.TodokedeJissekiModel);
                    // 個別事情報リスト取得
                    koList = service.GetKobetsuJishoListByBussitsuTokutei(model.TodokedeJissekiModel);
                }

                // 個別事情報リストをマージ
                foreach (var koka in koList)
                {
                    // Only the properties listed here are carried over from the per-case row into
                    // the master-type row.
                    list.Add(new QueMasterJishoModel
                    {
                        BussitsuCd = koka.BussitsuCd,
                        BussitsuKanriNo = koka.BussitsuKanriNo,
                        BussitsuKbn = koka.BussitsuKbn,
                        BussitsuKbnIpFlg = koka.BussitsuKbnIpFlg,
                        BussitsuKbnKanshiFlg = koka.BussitsuKbnKanshiFlg,
                        BussitsuKbnName = koka.BussitsuKbnName,
                        BussitsuKbnYusenFlg = koka.BussitsuKbnYusenFlg,
                        BussitsuName = koka.BussitsuName,
                        BussitsuRenban = koka.BussitsuRenban,
                        CasNo = koka.CasNo,
                        ErrNaiyo = koka.ErrNaiyo,
                        GroupFlg = koka.GroupFlg,
                        JishoKbn = koka.JishoKbn,
                        KobetsuJishoErrFlg = koka.KobetsuJishoErrFlg,
                        KokaiFlg = koka.KokaiFlg,
                        MitiNo = koka.MitiNo,
                        ShoriKekka = koka.ShoriKekka,
                        TodokedeFuyoFlg = koka.TodokedeFuyoFlg,
                        KobetsuTodokede = koka.KobetsuTodokede
                    });
                }

                JishoList = list;
            }
            catch (Exception ex)
            {
                // On failure JishoList is left empty, so SelectJisho finds no selected row.
                JishoList = new List<QueMasterJishoModel>();
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageProperties.MessageId.E0000000, ex));
            }
        }

        /// <summary>
        /// 自治体情報選択処理
        /// </summary>
        private void SelectJisho()
        {
            // Counts selected rows so that zero and more than one can be rejected separately; each
            // rejection returns before CloseView, leaving the view open.
            IList<QueMasterJishoModel> selectedList = JishoList.Where(m => m.IsSelected).ToList();

            if (selectedList.Count <= 0)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageProperties.MessageId.W0000002, "物質特定"));
                return;
            }
            else if (selectedList.Count > 1)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageProperties.MessageId.W0000002, "１件のみ特定"));
                return;
            }
            else
            {
                // 選択可能条件は、エラーなし、届出不要でない、同じ物質区分
                string kunitodokedeKbn = TodokedeModel.TodokedeJissekiModel.BussitsuKbn;
                var model = selectedList[0];

                if (!"1".Equals(model.ErrFlg) && !"1".Equals(model.TodokedeFuyoFlg) && kunitodokedeKbn.Equals(model.BussitsuKbn))
                {
                    EditTodokedeModel(TodokedeModel, model);
                    IsSelected = true;
                }
                else
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageProperties.MessageId.W0000002, "届出可能で同じ物質区分の特定"));
                    return;
                }
            }
            // Reached only after a successful copy, since every rejecting branch returns first.
            ViewModelManager.CloseView(this);
        }

        /// <summary>
        /// 特定した自治体情報から届出実績画面のレコードを更新する
        /// </summary>
        /// <param name="todokedeModel">編集したい届出モデル</param>
        /// <param name="queMasterJishoModel">特定した自治体情報</param>
        private void EditTodokedeModel(TodokedeModel todokedeModel, QueMasterJishoModel queMasterJishoModel)
        {
            // 特定した自治体情報を届出に反映する
            todokedeModel.TodokedeJissekiModel.JishoKbn = queMasterJishoModel.JishoKbn ?? "";
            // Null strings from the chosen row become empty strings, so the notification does not
            // receive null in these string fields.
            todokedeModel.TodokedeJissekiModel.BussitsuCd = queMasterJishoModel.BussitsuCd ?? "";
            todokedeModel.TodokedeJissekiModel.BussitsuRenban = queMasterJishoModel.BussitsuRenban;
            // BussitsuRenban is stored both as a number and as its string form, so the two
            // properties stay in step.
            todokedeModel.TodokedeJissekiModel.StrBussitsuRenban = queMasterJishoModel.BussitsuRenban.ToString();
            todokedeModel.TodokedeJissekiModel.BussitsuKanriNo = queMasterJishoModel.BussitsuKanriNo ?? "";
            todokedeModel.TodokedeJissekiModel.BussitsuKbn = queMasterJishoModel.BussitsuKbn ?? "";
            todokedeModel.TodokedeJissekiModel.BussitsuName = queMasterJishoModel.BussitsuName ?? "";
            todokedeModel.TodokedeJissekiModel.CasNo = queMasterJishoModel.CasNo ?? "";
            todokedeModel.TodokedeJissekiModel.MitiNo = queMasterJishoModel.MitiNo ?? "";
            todokedeModel.TodokedeJissekiModel.KobetsuTodokede = queMasterJishoModel.KobetsuTodokede ?? "";
        }

    }
}
