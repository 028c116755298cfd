using Common;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using Todokede.Commands;
using Todokede.Models;
using Todokede.Service;
using System.Windows.Input;
using Todokede.Const;
using System.Windows;
using System.Text;
using ToolTips;

namespace Todokede.ViewModels
{
    /// <summary>
    /// PropertyChanged is raised by hand with string property names, so renaming a property needs
    /// the matching string changed as well.
    /// </summary>
    public class TodokedeshoIkkatsuTorokuViewModel : IViewModel, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Set false in the constructor and set true only after an entry returns at least one
        /// result row; nothing here sets it back to false.
        /// </summary>
        public bool IsEntry { get; private set; }
        /// <summary>
        /// A pair of one-shot flags read by SetGroupItemChecked. selectedFirst starts true and
        /// unselectedFirst starts false, and each time one fires it hands over to the other, so
        /// each change of IsAllSelected is applied to every row once, at the next group-check call.
        /// </summary>
        public bool unselectedFirst;
        public bool selectedFirst = true;
        /// <summary>
        /// The year from the constructor. It is stamped onto the selected rows in EntryTodokede and
        /// passed to result building and to the report view.
        /// </summary>
        private string _nendo;
        private bool _isAllSelected;
        /// <summary>
        /// Read only by selectNewDataList, which matches screen rows against it by JishoKbn and
        /// BussitsuCd.
        /// </summary>
        private IList<QueTodokedeJissekiModel> _argTodokedeList;
        /// <summary>
        /// Holds "0" or "1", set in EntryTodokede by the branch that chose the entry rows, and read
        /// by SetViewTorokuEnd to decide which rows stay on screen; it stays null until an entry
        /// reaches that point.
        /// </summary>
        private string _torokuTaisho;

        public TodokedeshoIkkatsuTorokuViewModel(string nendo, IList<QueTodokedeJissekiModel> todokedeList)
        {
            //コマンド作成
            SetGroupItemCheckedCommand = new RelayCommand<TodokedeModel>(this.SetGroupItemChecked);
            ImportTodokedeCommand = new RelayCommand(this.ImportTodokede, Tooltips.ExecImport);
            ReImportTodokedeCommand = new RelayCommand(this.ReImportTodokede, this.IsReImportTodokede, Tooltips.ReImport);
            EntryTodokedeCommand = new RelayCommand(this.EntryTodokede, this.IsEntryTodokede, Tooltips.ImportEntry);
            ConfirmTodokedeCommand = new RelayCommand<TodokedeModel>(this.ConfirmTodokede);
            SpecifyBussitsuCommand = new RelayCommand<TodokedeModel>(this.SpecifyBussitsu);
            this.IsEntry = false;
            this._nendo = nendo;
            this._argTodokedeList = todokedeList;
        }


        //プロパティ
        public bool IsAllSelected
        {
            get
            {
                return _isAllSelected;
            }
            set
            {
                _isAllSelected = value;

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsAllSelected"));
                //ectedグループチェックボックス
                TodokedeList.ToList().ForEach(m => m.TodokedeJissekiModel.IsSelected = value);
            }
        }

        public int AllCount
        {
            get
            {
                return TodokedeList.Count();
            }
        }

        public int SelectedCount
        {
            get
            {
                return TodokedeList.Count(m => m.TodokedeJissekiModel.IsSelected);
            }
        }

        /// <summary>
        /// Starts as an empty list, so the counts and the CanExecute checks work before any import.
        /// </summary>
        private IList<TodokedeModel> _todokedeList = new List<TodokedeModel>();
        public IList<TodokedeModel> TodokedeList
        {
            get { return _todokedeList; }
            set
            {
                _todokedeList = value;

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("TodokedeList"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AllCount"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SelectedCount"));
                this.ReImportTodokedeCommand.RaiseCanExecuteChanged();
                this.EntryTodokedeCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// These four properties expose lookup dictionaries from Const for binding; each read
        /// returns whatever Const currently holds.
        /// </summary>
        public IDictionary<string, string> StatusDic
        {
            get
            {
                return Const.Status.StatusDic;
            }
        }

        public IDictionary<string, string> BussitsuKbnDic
        {
            get
            {
                return Const.BusitsuKbn.BusitsuKbnDic;
            }
        }

        public IDictionary<string, string> JishoKbnDic
        {
            get
            {
                return Const.JishoKbn.JishoKbnDic;
            }
        }

        public IDictionary<string, string> ShoriKekkaDic
        {
            get
            {
                return Const.ShoriKekka.ShoriKekkaDic;
            }
        }

        /// <summary>
        ///  グループチェックボックスの背景色を変更
        /// </summary>
        public ICommand SetGroupItemCheckedCommand { get; private set; }

        /// <summary>
        /// 届出ファイル取込コマンド
        /// </summary>
        public ICommand ImportTodokedeCommand { get; private set; }

        /// <summary>
        /// 再取込コマンド
        /// </summary>
        public RelayCommand ReImportTodokedeCommand { get; private set; }

        /// <summary>
        /// 取込コマンド
        /// </summary>
        public RelayCommand EntryTodokedeCommand { get; private set; }

        /// <summary>
        /// 確認\修正コマンド
        /// </summary>
        public ICommand ConfirmTodokedeCommand { get; private set; }

        /// <summary>
        /// 物質の指定コマンド
        /// </summary>
        public ICommand SpecifyBussitsuCommand { get; private set; }

        /// <summary>
        /// グループ品目のチェック状態を連動させる
        /// </summary>
        /// <param name="model"></param>
        private void SetGroupItemChecked(TodokedeModel model)
        {
            // This is the first call after IsAllSelected turned on. It marks every row and passes
            // the one-shot to unselectedFirst, so later clicks while the header stays on keep each
            // row's own state.
            if (selectedFirst && IsAllSelected)
            {
                foreach (var item in TodokedeList)
                {
                    item.TodokedeJissekiModel.IsSelected = true;
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SelectedCount"));
                selectedFirst = false;
                unselectedFirst = true;
            }
            // This is the mirror case: the first call after IsAllSelected turned off clears every
            // row once. The first block runs only while IsAllSelected is true, so at most one of
            // the two blocks fires in a call.
            if (unselectedFirst && !IsAllSelected)
            {
                foreach (var item in TodokedeList)
                {
                    item.TodokedeJissekiModel.IsSelected = false;
                }
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SelectedCount"));
                unselectedFirst = false;
                selectedFirst = true;
            }
            // Group syncing applies only when the clicked row has a BussitsuCd and itself passes
            // IsAutoSelect. For example, the clicked row has code "100" and a null
            // BussitsuNameNew. Another eligible row with the same code, JishoKbn,
            // KobunshiKagobutsuFlg and a null or empty BussitsuNameNew takes the clicked row's
            // IsSelected value, while a row that differs in any of these keeps its own.
            if (model.TodokedeJissekiModel.BussitsuCd != null && IsAutoSelect(model))
            {
                //同じ物質の品目を同じチェック状態にする
                string modelNameNew = model.TodokedeJissekiModel.BussitsuNameNew ?? "";
                string modelKagobutsuFlg = model.TodokedeJissekiModel.KobunshiKagobutsuFlg ?? "";
                foreach (var item in TodokedeList)
                {
                    string itemNameNew = item.TodokedeJissekiModel.BussitsuNameNew ?? "";
                    string itemKagobutsuFlg = item.TodokedeJissekiModel.KobunshiKagobutsuFlg ?? "";
                    // All key comparisons must hold and the other row must pass IsAutoSelect too;
                    // the clicked row matches itself and is simply assigned its own value.
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuCd)
                            && model.TodokedeJissekiModel.BussitsuCd.Equals(item.TodokedeJissekiModel.BussitsuCd)
                            && model.TodokedeJissekiModel.JishoKbn.Equals(item.TodokedeJissekiModel.JishoKbn)
                            && modelNameNew.Equals(itemNameNew)
                            && modelKagobutsuFlg.Equals(itemKagobutsuFlg)
                            && IsAutoSelect(item))
                    {
                        item.TodokedeJissekiModel.IsSelected = model.TodokedeJissekiModel.IsSelected;
                    }
                }
            }
            // SelectedCount is raised on every call, covering changes made by any of the branches
            // above.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SelectedCount"));
        }

        /// <summary>
        /// チェック状態を連動させる対象であるか
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        private bool IsAutoSelect(TodokedeModel element)
        {
            // A row takes part in group syncing only when ShinseiKbn is "1", Status is not "3",
            // "5" or "6", and ShinseiNo is neither 8888888 nor 9999999. Any other row is left
            // alone when its group mates are clicked.
            if ("1".Equals(element.TodokedeJissekiModel.ShinseiKbn)
                    && !"3".Equals(element.TodokedeJissekiModel.Status)
                    && !"5".Equals(element.TodokedeJissekiModel.Status)
                    && !"6".Equals(element.TodokedeJissekiModel.Status)
                    && !8888888L.Equals(element.TodokedeJissekiModel.ShinseiNo)
                    && !9999999L.Equals(element.TodokedeJissekiModel.ShinseiNo))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 届出ファイル取込
        /// </summary>
        private void ImportTodokede()
        {
            try
            {
                // A null path ends the import with no message and no change to the list.
                string xmlDirPath = Common.FileDownLoad.DownLoadFilePath();

                if (xmlDirPath == null)
                {
                    return;
                }

                IList<TodokedeModel> jissekiList;
                // The service is given this view model and is disposed right after reading; the
                // rows it returns replace the whole list.
                using (FileImportService fi = new FileImportService(this))
                {
                    jissekiList = fi.FileDownLoad(xmlDirPath);
                }
                // A null result leaves the current rows untouched and shows no success message.
                if (jissekiList != null)
                {
                    // Assigning through the setter refreshes the counts and enables re-import, and
                    // enables entry if any row has Status "0".
                    TodokedeList = jissekiList;
                    this.ShowMessage(new MessageBoxViewModel("I0000005"));
                }
            }
            catch (XmlInputException e)
            {
                // The exception carries its own message id and, optionally, one parameter for that
                // message.
                if (e.Param == null)
                {
                    this.ShowMessage(new MessageBoxViewModel(e.MsgId));
                }
                else
                {
                    this.ShowMessage(new MessageBoxViewModel((e.MsgId), new string[] { e.Param }));
                }
            }
            catch (OutOfMemoryException)
            {
                // Running out of memory gets its own message instead of the general error message.
                this.ShowMessage(new MessageBoxViewModel("E0200052"));
            }
            catch (Exception e)
            {
                this.ShowMessage(new MessageBoxViewModel("E0000000", e));
            }
        }

        /// <summary>
        /// 再取込コマンドが可能であるか
        /// </summary>
        /// <returns></returns>
        private bool IsReImportTodokede()
        {
            // Re-import is allowed whenever at least one row is loaded, selected or not.
            if (TodokedeList.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 再取込
        /// </summary>
        private void ReImportTodokede()
        {
            try
            {
                // Every row has its previous result cleared and its Status reset to "0" before the
                // checks run again. This is done in place, so if the check throws, the rows keep
                // the cleared state.
                foreach (var item in TodokedeList)
                {
                    item.ShoriKekka = "";
                    item.TodokedeJissekiModel.Status = "0";
                }
                using (FileImportService fi = new FileImportService(this))
                {
                    TodokedeList = fi.CheckCsvAndXml(TodokedeList);
                }
                //正常終了
                this.ShowMessage(new MessageBoxViewModel("I0000017"));
            }
            catch (OutOfMemoryException)
            {
                this.ShowMessage(new MessageBoxViewModel("E0200052"));
            }
            catch (Exception e)
            {
                this.ShowMessage(new MessageBoxViewModel("E0000000", e));
            }
        }

        /// <summary>
        /// Entryコマンドが可能であるか
        /// </summary>
        /// <returns></returns>
        private bool IsEntryTodokede()
        {
            // Entry needs at least one row whose Status is exactly "0". Ticked rows are not
            // considered here, so an enabled command can still end in the no-selection warning.
            if (TodokedeList.Count > 0)
            {
                if (TodokedeList.Any(m => m.TodokedeJissekiModel.Status == "0"))
                {
                    return true;
                }
            }
            return false;

        }

        /// <summary>
        /// 届出書情報取込
        /// </summary>
        private void EntryTodokede()
        {
            try
            {
                //チェックonデータを絞り込み
                IList<TodokedeModel> chkedList = TodokedeList.Where(m => m.TodokedeJissekiModel.IsSelected).ToList();
                // With nothing ticked, the method warns and stops before the service or the
                // database is touched.
                if (chkedList.Count <= 0)
                {
                    this.ShowMessage(new MessageBoxViewModel("W0000002", "登録"));
                    return;
                }
                // チェックされた中に、修正中データがある場合
                if (chkedList.Any(m => m.TodokedeJissekiModel.Status == "7"))
                {
                    // A single ticked row with Status "7" blocks the whole entry, not just that
                    // row.
                    this.ShowMessage(new MessageBoxViewModel("E0200035"));
                    return;
                }
                //当年度をモデルに渡す
                foreach (var item in chkedList)
                {
                    // The year is written onto the ticked rows before any later prompt can cancel,
                    // so a cancelled entry still leaves it set on them.
                    item.TodokedeJissekiModel.TodokedeNendo = _nendo;
                }

                bool result = true;
                StringBuilder errMsg = new StringBuilder();
                IList<TodokedeModel> resultList = new List<TodokedeModel>();
                // One service instance serves numbering, validation and result building. The
                // progress action below captures ttService, and ShowModalView is called inside
                // this using block.
                using (TodokedeshoTorokuService ttService = new TodokedeshoTorokuService(ConnectStringHelp.GetConnectString()))
                {

                    //物質コード採番
                    IList<QueKobetsuJishoModel> jishoList = new List<QueKobetsuJishoModel>();
                    // Numbering starts from the current maximum code. Each row that
                    // IsCheckKobetsuJishoAdd accepts advances it through GetKonkaiBussitsuCd, and
                    // a code rejected by CheckBussitsuCdMax stops the whole entry.
                    string konkaiBussitsuCd = ttService.GetKobetsuJishoBussitsuCdMax();
                    foreach (var item in chkedList)
                    {
                        if (ttService.IsCheckKobetsuJishoAdd(item))
                        {
                            konkaiBussitsuCd = ttService.GetKonkaiBussitsuCd(konkaiBussitsuCd);
                            if (!ttService.CheckBussitsuCdMax(konkaiBussitsuCd))
                            {
                                this.ShowMessage(new MessageBoxViewModel("E0300008"));
                                return;
                            }
                            // The candidate code is set on a clone of the row, and the entry model
                            // is built from that clone.
                            TodokedeModel cloneItem = (TodokedeModel)item.Clone();
                            cloneItem.TodokedeJissekiModel.BussitsuCd = konkaiBussitsuCd;
                            QueKobetsuJishoModel jisho = ttService.CreateTorokuQueKobetsuJishoModelByIkkatsuToroku(cloneItem);
                            if (jisho != null)
                            {
                                // A model equal to one already collected is not added again. The
                                // running code is parsed as a long and taken back by one, so if it
                                // holds "502" for a duplicate, it returns to "501" before the next
                                // row is processed.
                                if (ttService.IsSameQueKobetsuJishoModel(jishoList, jisho))
                                {
                                    konkaiBussitsuCd = (Convert.ToInt64(konkaiBussitsuCd) - 1).ToString();
                                    continue;
                                }
                                else
                                {
                                    jishoList.Add(jisho);
                                }
                            }
                        }
                    }
                    // When new entries were built, the user confirms their count. Declining
                    // returns before validation. Accepting writes codes and serial numbers from
                    // jishoList onto each row that IsCheckKobetsuJishoAdd accepts.
                    if (jishoList.Count != 0)
                    {
                        string jishoCount = jishoList.Count.ToString();
                        if (this.ShowMessage(new MessageBoxViewModel("W0310004", jishoCount)) == MessageBoxResult.Yes)
                        {
                            foreach (var item in chkedList)
                            {
                                if (ttService.IsCheckKobetsuJishoAdd(item))
                                {
                                    ttService.SetBussitsuCdAndBussitsuRenban(jishoList, item);
                                }
                            }
                        }
                        else
                        {
                            return;
                        }
                    }

                    IList<TodokedeModel> selectedList = new List<TodokedeModel>();

                    IList<TodokedeModel> allList = chkedList;
                    // noReleaseList keeps the ticked rows whose Status is not "4".
                    IList<TodokedeModel> noReleaseList = chkedList.Where(m => m.TodokedeJissekiModel.Status != "4").ToList();

                    //チェックされたグループ品目に、取込済の品目と同じ物質でそれ以外のステータスの品目がある場合は、メッセージを表示する
                    //  「取込済以外のなかに修正済でないデータがあります。修正済のみ取り込むか  「はい」  「いいえ」
                    Dictionary<string, string> noReleaseBussitsuCdList = new Dictionary<string, string>();

                    // Collects each distinct BussitsuCd of a ticked group row (GroupFlg "1") with
                    // Status "4"; the dictionary serves as a set, and its values stay null.
                    foreach (var item in allList)
                    {
                        if ("4".Equals(item.TodokedeJissekiModel.Status) && "1".Equals(item.TodokedeJissekiModel.GroupFlg) &&
                                !StringUtil.IsEmpty(item.TodokedeJissekiModel.BussitsuCd) && !noReleaseBussitsuCdList.ContainsKey(item.TodokedeJissekiModel.BussitsuCd))
                        {
                            noReleaseBussitsuCdList.Add(item.TodokedeJissekiModel.BussitsuCd, null);
                        }
                    }

                    string keyFlag = "0";
                    // keyFlag becomes "1" as soon as one ticked non-"4" group row shares a code
                    // with that set. For example, ticked rows X (Status "4", group, code 10) and Y
                    // (Status "0", group, code 10) set it to "1"; if Y had code 11, it would stay
                    // "0".
                    foreach (var item in noReleaseList)
                    {
                        if ("1".Equals(item.TodokedeJissekiModel.GroupFlg) && !StringUtil.IsEmpty(item.TodokedeJissekiModel.BussitsuCd)
                                && noReleaseBussitsuCdList.ContainsKey(item.TodokedeJissekiModel.BussitsuCd))
                        {
                            keyFlag = "1";
                            break;
                        }
                    }

                    IList<TodokedeModel> entryList = new List<TodokedeModel>();

                    // When codes are shared, the user is asked. No cancels the entry; Yes narrows
                    // all ticked rows, including Status "4" ones, and sets _torokuTaisho to "0".
                    // Otherwise only the non-"4" rows are narrowed, and _torokuTaisho becomes "1".
                    if ("1".Equals(keyFlag))
                    {

                        if (this.ShowMessage(new MessageBoxViewModel("W0310005")) == MessageBoxResult.No)
                        {
                            return;
                        }
                        else
                        {
                            entryList = selectNewDataList(allList);
                            _torokuTaisho = "0";
                        }
                    }
                    else
                    {
                        entryList = selectNewDataList(noReleaseList);
                        _torokuTaisho = "1";
                    }

                    ProgressViewModel progressVm = new ProgressViewModel
                    {
                        Message = "エラーチェック中です",
                        Visibility = Visibility.Visible
                    };
                    progressVm.Action = () =>
                    {
                        // Validation moves the bar by up to 95 in integer steps from its starting
                        // value. With four rows starting at 0, the bar reads 23, 47, 71 and 95,
                        // then 100 once the results are built.
                        int progressRate = 95;
                        int progressValue = progressVm.Value;

                        int cnt = 1;
                        //エラーチェック　＆返却結果
                        foreach (var item in entryList)
                        {
                            // Each row gets a header such as "【2/4】" in errMsg whether or not it
                            // fails, so the text covers every row in order.
                            errMsg.Append("\n").Append("【").Append(cnt).Append("/").Append(entryList.Count).Append("】\n");

                            // The identifying numbers and the name are written only when
                            // BussitsuName2 and BussitsuName3 are both blank. The same builder is
                            // then passed to the validator.
                            if (string.IsNullOrWhiteSpace(item.TodokedeJissekiModel.BussitsuName2) && string.IsNullOrWhiteSpace(item.TodokedeJissekiModel.BussitsuName3))
                            {
                                //官報整理番号がある場合、表示
                                if (!StringUtil.IsEmpty(item.TodokedeJissekiModel.MitiNo))
                                {
                                    errMsg.Append("【官報整理番号：").Append(item.TodokedeJissekiModel.MitiNo).Append("】 ");
                                }

                                //CAS番号がある場合、表示
                                if (!StringUtil.IsEmpty(item.TodokedeJissekiModel.CasNo))
                                {
                                    errMsg.Append("【CAS番号：").Append(item.TodokedeJissekiModel.CasNo).Append("】 ");
                                }

                                errMsg.Append("【").Append(item.TodokedeJissekiModel.BussitsuName).Append("】");

                                errMsg.Append("\n");
                            }

                            bool checkResult = ttService.ValidateTodokedeshoKobetsuToroku(item, errMsg);
                            // Results are combined with &=, so one failure makes result false, but
                            // every row is still validated.
                            result &= checkResult;
                            progressVm.UpdateValue(progressValue + progressRate * cnt / entryList.Count);
                            cnt++;
                        }

                        //届出番号実績と最大の届出書情報を作成する
                        resultList = ttService.GetEditTodokedeModelByQueTodokedeJissekiMaxModel(entryList, _nendo, jishoList);
                        progressVm.UpdateValue(100);
                    };

                    this.ShowModalView(progressVm);
                }

                // Validation errors open a separate text view, but this does not stop the success
                // path below when resultList has rows.
                if (!result)
                {
                    TextMessageBoxViewModel vm = new TextMessageBoxViewModel(errMsg.ToString()); 
                    this.ShowView(vm);
                }

                // An empty resultList, including when narrowing returned no rows, gets the no-data
                // message instead.
                if (resultList.Count > 0)
                {
                    this.IsEntry = true;
                    //正常終了
                    this.ShowMessage(new MessageBoxViewModel("I0000001"));
                    //画面表示のデータを更新する

                    SetViewTorokuEnd(resultList);
                }
                else
                {
                    //登録データがないメッセージを表示
                    this.ShowMessage(new MessageBoxViewModel("I0000015"));
                }
            }
            catch (Exception e)
            {
                this.ShowMessage(new MessageBoxViewModel("E0000000", e));
            }
        }

        // データリストの絞込
        private IList<TodokedeModel> selectNewDataList(IList<TodokedeModel> list)
        {
            IList<TodokedeModel> resultList = new List<TodokedeModel>();

            IList<TodokedeModel> newDataList = new List<TodokedeModel>();
            IList<TodokedeModel> addDataList = new List<TodokedeModel>();
            IList<TodokedeModel> updDataList = new List<TodokedeModel>();
            try
            {
                // Each candidate row is compared with the constructor's list to sort it into the
                // two lists below.
                for (int i = 0; i < list.Count; i++)
                {
                    TodokedeModel chkTodokede = list[i];
                    bool addFlag = false;
                    bool updFlag = false;
                    for (int j = 0; j < _argTodokedeList.Count; j++)
                    {
                        // Only the first constructor entry with the same JishoKbn and BussitsuCd
                        // counts. addFlag records that a match was found, and updFlag that the
                        // match has Status "6" or "3".
                        if (_argTodokedeList[j].JishoKbn.Equals(chkTodokede.TodokedeJissekiModel.JishoKbn) &&
                                        _argTodokedeList[j].BussitsuCd.Equals(chkTodokede.TodokedeJissekiModel.BussitsuCd))
                        {
                            addFlag = true;
                            if ("6".Equals(_argTodokedeList[j].Status) || "3".Equals(_argTodokedeList[j].Status))
                            {
                                updFlag = true;
                                break;
                            }
                            //他の状態（届出、受領、届出レベルで登録済み）
                            else
                            {
                                break;
                            }
                        }
                    }
                    // A row with no match goes into updDataList, and a row without a "3"/"6" match
                    // goes into addDataList, so an unmatched row lands in both. For example, with
                    // A unmatched, B matched at Status "3" and C matched at Status "1",
                    // updDataList holds A and addDataList holds A and C.
                    if (!addFlag)
                    {
                        updDataList.Add(chkTodokede);
                    }
                    if (!updFlag)
                    {
                        addDataList.Add(chkTodokede);
                    }
                }
                // When no row matched at all, the input list itself is returned without asking.
                if (updDataList.Count == list.Count)
                {
                    resultList = list;
                }
                else
                {
                    // If every row matched a "3" or "6" entry, addDataList is empty. The error
                    // message is shown and an empty list is returned, which EntryTodokede reports
                    // as no data.
                    if (addDataList.Count == 0)
                    {
                        //新規で登録する内容がないので取込終了
                        this.ShowMessage(new MessageBoxViewModel("E0500010"));
                    }
                    else
                    {
                        // In the mixed case, Yes takes addDataList and No takes updDataList; in
                        // the example above, Yes yields A and C and No yields A.
                        if (this.ShowMessage(new MessageBoxViewModel("W0510003")) == MessageBoxResult.Yes)
                        {
                            resultList = addDataList;
                        }
                        else
                        {
                            resultList = updDataList;
                        }
                    }

                }
            }
            catch (Exception e)
            {
                // On an exception, whatever resultList held is returned, which is the empty list
                // unless it was already assigned.
                this.ShowMessage(new MessageBoxViewModel("E0000000", e));
            }
            return resultList;
        }


        /// <summary>
        /// 登録後、画面表示のデータを更新する
        /// </summary>
        /// <param name="list"></param>
        private void SetViewTorokuEnd(IList<TodokedeModel> list)
        {
            IList<TodokedeModel> resultList = TodokedeList;
            // When _torokuTaisho is "0", the codes of returned group rows with Status "4" are
            // gathered. A returned row then leaves the screen if its Status is neither "4" nor
            // "0", or if its code is not among those gathered.
            if ("0".Equals(_torokuTaisho))
            {
                IDictionary<string, string> updBussitsuDic = new Dictionary<string, string>();
                foreach (var item in list)
                {
                    if ("4".Equals(item.TodokedeJissekiModel.Status) && "1".Equals(item.TodokedeJissekiModel.GroupFlg) &&
                            !StringUtil.IsEmpty(item.TodokedeJissekiModel.BussitsuCd) && !updBussitsuDic.ContainsKey(item.TodokedeJissekiModel.BussitsuCd))
                    {
                        updBussitsuDic.Add(item.TodokedeJissekiModel.BussitsuCd, null);
                    }
                }
                foreach (var item in list)
                {
                    if(!"4".Equals(item.TodokedeJissekiModel.Status) && !"0".Equals(item.TodokedeJissekiModel.Status))
                    {
                        resultList.Remove(item);
                    }else if (!updBussitsuDic.ContainsKey(item.TodokedeJissekiModel.BussitsuCd))
                    {
                        resultList.Remove(item);
                    }
                }
            }
            else if ("1".Equals(_torokuTaisho))
            {
                // When _torokuTaisho is "1", only the status rule applies. Remove takes out an
                // equal row if present; a returned row that is not on screen changes nothing.
                foreach (var item in list)
                {
                    if (!"4".Equals(item.TodokedeJissekiModel.Status) && !"0".Equals(item.TodokedeJissekiModel.Status))
                    {
                        resultList.Remove(item);
                    }
                }
            }
            // The list is wrapped in a new List and assigned, firing the setter's notifications
            // and command checks.
            TodokedeList = new List<TodokedeModel>(resultList);

        }

        /// <summary>
        /// 確認\修正コマンド
        /// </summary>
        private void ConfirmTodokede(TodokedeModel model)
        {
            try
            {
                // A Status "7" row cannot be opened; any other row goes alone in a one-item list
                // to SuryoReportViewModel, together with the year and a true flag.
                if ("7".Equals(model.TodokedeJissekiModel.Status))
                {
                    this.ShowMessage(new MessageBoxViewModel("E0200033"));
                    return;
                }

                List<TodokedeModel> eventTargetList = new List<TodokedeModel>();
                eventTargetList.Add(model);

                SuryoReportViewModel vm = new SuryoReportViewModel(_nendo, eventTargetList, true);
                this.ShowModalView(vm);
            }
            catch (Exception e)
            {
                this.ShowMessage(new MessageBoxViewModel("E0000000", e));
            }
        }

        /// <summary>
        /// 物質の指定をするコマンド
        /// </summary>
        /// <param name="model"></param>
        private void SpecifyBussitsu(TodokedeModel model)
        {
            try
            {
                BussitsuSpecificViewModel bussitsuSpecificVM = new BussitsuSpecificViewModel(model);
                this.ShowModalView(bussitsuSpecificVM);
                // The list is reassigned only when the dialog reports IsSelected; the reassignment
                // also re-raises both counts and re-evaluates the re-import and entry commands.
                if (bussitsuSpecificVM.IsSelected)
                {

                    // [DataGridの該当行が選択状態になってしまう件対応]
                    // グループから指定した場合にもDataGridの該当行が選択状態になるため、リストを再設定する
                    TodokedeList = new List<TodokedeModel>(TodokedeList);
                }
            }
            catch (Exception e)
            {
                this.ShowMessage(new MessageBoxViewModel("E0000000", e));
            }
        }
    }
}
