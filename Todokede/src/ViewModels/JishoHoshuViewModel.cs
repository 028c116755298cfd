/*
 * Backs a maintenance screen with two row lists: master dictionary rows, searched by CAS number,
 * and individual dictionary rows. The individual rows can be searched, copied from selected master
 * rows, imported from a CSV file, edited in a modal detail view, registered, deleted or exported.
 * Each list setter raises PropertyChanged and resets its select-all flag, and that flag's setter
 * writes IsSelected on every row. Each database step opens its own JishohoshuService with the
 * configured connection string, and outcomes are reported through ViewModelManager message boxes
 * chosen by message code. Because the can-execute predicates read the lists and the per-row flags
 * IsImportData and IsDbData, RaiseCanExecuteChanged is called after the lists change.
 */
namespace Todokede.ViewModels
{

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;

    using Common;
    using Models;
    using Todokede.Commands;
    using Todokede.Service;
    using ToolTips;

    /// <summary>
    /// 辞書情報データ保守画面ビューモデル
    /// </summary>
    public class JishoHoshuViewModel : IViewModel, INotifyPropertyChanged
    {
        #region --- IViewModel メンバ ---

        /// <summary>
        /// 入力・更新が行われたかどうかを設定値を取得する
        /// </summary>
        public bool IsEntry
        {
            get;
            // Only this class sets it. The constructor sets it to false, and creating, editing in
            // the detail view, registering and deleting set it to true. Nothing here sets it back
            // to false.
            private set;
        }

        #endregion

        /// <summary>
        /// Search condition for the master list. SearchMasterJisho rejects a null, empty or
        /// whitespace-only value with a warning before it queries anything.
        /// </summary>
        public string MasterCasNo { get; set; }

        /// <summary>
        /// 物質マスタ辞書の一覧の全選択チェックの判定標識
        /// </summary>
        private bool _isMasterAllSelected;

        /// <summary>
        /// 個別辞書の一覧の全選択チェックの判定標識
        /// </summary>
        private bool _isKobetsuAllSelected;

        /// <summary>
        /// 物質マスタ辞書一覧情報一覧
        /// </summary>
        private IList<QueMasterJishoModel> _masterJishoList;

        /// <summary>
        /// 個別辞書一覧情報一覧
        /// </summary>
        private IList<QueKobetsuJishoModel> _kobetsuJishoList;

        /// <summary>
        /// CAS番号
        /// </summary>
        public string KobetsuCasNo { get; set; }

        /// <summary>
        /// 物質名
        /// </summary>
        public string KobetsuBussitsuName { get; set; }

        /// <summary>
        /// 物質マスタ辞書一覧情報の全選択チェックの判定標識
        /// </summary>
        public bool IsMasterAllSelected
        {
            get { return this._isMasterAllSelected; }
            // Stores the flag, notifies, and then pushes the same value into IsSelected of every
            // master row. Unchecking select-all therefore also clears any rows that were checked
            // one by one.
            set
            {
                this._isMasterAllSelected = value;
                this.PropertyChanged?.Invoke(
                    this,
                    new PropertyChangedEventArgs(nameof(this.IsMasterAllSelected)));

                // ToList is used only so ForEach is available. This needs MasterJishoList to be
                // non-null, which holds because the constructor assigns an empty list before any
                // other use.
                this.MasterJishoList.ToList().ForEach(m => m.IsSelected = value);
            }
        }

        /// <summary>
        /// 物質マスタ辞書一覧情報一覧情報
        /// </summary>
        public IList<QueMasterJishoModel> MasterJishoList
        {
            get
            {
                return this._masterJishoList;
            }

            set
            {
                // The field is assigned before the select-all reset below, so the reset clears
                // IsSelected on the new rows rather than the old ones.
                this._masterJishoList = value;
                this.PropertyChanged?.Invoke(
                    this,
                    new PropertyChangedEventArgs(nameof(this.MasterJishoList)));
                // Every list replacement unchecks select-all, and the flag's setter then clears
                // IsSelected on every row of the new list. For example, three rows returned by a
                // search all show as unselected.
                this.IsMasterAllSelected = false;
            }
        }

        /// <summary>
        /// 個別辞書一覧情報の全選択チェックの判定標識
        /// </summary>
        public bool IsKobetsuAllSelected
        {
            get
            {
                return this._isKobetsuAllSelected;
            }

            set
            {
                // Same pattern as the master flag: it stores, notifies, then copies the value into
                // IsSelected of each individual row.
                this._isKobetsuAllSelected = value;
                this.PropertyChanged?.Invoke(
                    this,
                    new PropertyChangedEventArgs(nameof(this.IsKobetsuAllSelected)));

                this.KobetsuJishoList.ToList().ForEach(m => m.IsSelected = value);
            }
        }

        /// <summary>
        /// 個別辞書一覧情報一覧
        /// </summary>
        public IList<QueKobetsuJishoModel> KobetsuJishoList
        {
            get
            {
                return this._kobetsuJishoList;
            }

            set
            {
                // Assigned before the reset so the reset applies to the new rows. Every method
                // here that replaces the individual list therefore also clears its selection.
                this._kobetsuJishoList = value;
                this.PropertyChanged?.Invoke(
                    this,
                    new PropertyChangedEventArgs(nameof(this.KobetsuJishoList)));
                // Resets select-all, which unchecks every row of the newly assigned list.
                this.IsKobetsuAllSelected = false;
            }
        }

        /// <summary>
        /// Raised only by the two list setters and the two select-all setters. MasterCasNo,
        /// KobetsuCasNo, KobetsuBussitsuName and IsEntry change without notification.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region コマンドプロパティ
        /// <summary>
        /// コマンドプロパティ（物質マスタ辞書の条件で検索処理）
        /// </summary>
        public ICommand SearchMasterJishoCommand { get; private set; }

        /// <summary>
        /// コマンドプロパティ（複写先へ複写処理）
        /// </summary>
        public RelayCommand CopyJishoCommand { get; private set; }

        /// <summary>
        /// コマンドプロパティ（個別辞書の条件で検索処理）
        /// </summary>
        public ICommand SearchKobetsuJishoCommand { get; private set; }

        /// <summary>
        /// コマンドプロパティ（新規登録ボタン押下処理）
        /// </summary>
        public ICommand CreateKobetsuJishoCommand { get; private set; }

        /// <summary>
        /// コマンドプロパティ（個別辞書の明細情報画面表示処理）
        /// </summary>
        public ICommand ShowKobetsuJishoShosaiCommand { get; private set; }

        /// <summary>
        /// コマンドプロパティ（個別辞書の登録ボタン押下処理）
        /// </summary>
        public RelayCommand EntryKobetsuJishoCommand { get; private set; }

        /// <summary>
        /// コマンドプロパティ（削除ボタン押下処理）
        /// </summary>
        public RelayCommand DeleteKobetsuJishoCommand { get; private set; }

        /// <summary>
        /// コマンドプロパティ（個別辞書定型ファイル取込ボタン押下処理）
        /// </summary>
        public ICommand ImportKobetsuJishoCommand { get; private set; }

        /// <summary>
        /// コマンドプロパティ（データ出力ボタン押下処理）
        /// </summary>
        public RelayCommand ExportKobetsuJishoCommand { get; private set; }

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public JishoHoshuViewModel()
        {
            // Commands built with a predicate get their enabled state from IsCopyJisho,
            // IsEntryKobetsuJisho, IsDeleteKobetsuJisho or IsExportKobetsuJisho. The others are
            // built without one.
            this.SearchMasterJishoCommand = new RelayCommand(
                this.SearchMasterJisho,
                Tooltips.SearchMasterJisho);

            this.CopyJishoCommand = new RelayCommand(
                this.CopyJisho,
                this.IsCopyJisho,
                Tooltips.CopyJisho);

            this.SearchKobetsuJishoCommand = new RelayCommand(
                this.SearchKobetsuJisho,
                Tooltips.SearchKobetsuJisho);

            this.CreateKobetsuJishoCommand = new RelayCommand(
                this.CreateKobetsuJisho,
                Tooltips.CreateKobetsuJisho);

            // Takes the clicked individual row as its command parameter and has no predicate or
            // tooltip.
            this.ShowKobetsuJishoShosaiCommand =
                new RelayCommand<QueKobetsuJishoModel>(this.ShowKobetsuJishoShosai);

            this.EntryKobetsuJishoCommand = new RelayCommand(
                this.EntryKobetsuJisho,
                this.IsEntryKobetsuJisho,
                Tooltips.EntryKobetsuJisho);

            this.DeleteKobetsuJishoCommand = new RelayCommand(
                this.DeleteKobetsuJisho,
                this.IsDeleteKobetsuJisho,
                Tooltips.DeleteKobetsuJisho);

            this.ImportKobetsuJishoCommand = new RelayCommand(
                this.ImportKobetsuJisho,
                Tooltips.ImportKobetsuJisho);

            this.ExportKobetsuJishoCommand = new RelayCommand(
                this.ExportKobetsuJisho,
                this.IsExportKobetsuJisho,
                Tooltips.ExportKobetsuJisho);

            // Both lists start empty rather than null, so the Count checks in the predicates and
            // the ForEach in the select-all setters work from the start.
            this.MasterJishoList = new List<QueMasterJishoModel>();
            this.KobetsuJishoList = new List<QueKobetsuJishoModel>();
            this.IsEntry = false;
        }

        /// <summary>
        /// コマンドのCanExecuteChangedイベント（CanExecuteメソッドの戻り値が変わったイベント）を発生
        /// </summary>
        private void RaiseCanExecuteChanged()
        {
            // Only these four commands have predicates, and those predicates read list contents.
            // This must run after a list is replaced so the buttons re-evaluate.
            CopyJishoCommand.RaiseCanExecuteChanged();
            EntryKobetsuJishoCommand.RaiseCanExecuteChanged();
            DeleteKobetsuJishoCommand.RaiseCanExecuteChanged();
            ExportKobetsuJishoCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// 物質マスタ辞書の条件で検索処理
        /// </summary>
        private void SearchMasterJisho()
        {
            try
            {
                // The list is cleared first, so a rejected or failed search leaves an empty list
                // instead of stale rows.
                this.MasterJishoList = new List<QueMasterJishoModel>();

                // A blank CAS number shows warning W0000011 naming the field and stops before the
                // service is created.
                if (string.IsNullOrWhiteSpace(this.MasterCasNo))
                {
                    ViewModelManager.ShowMessage(
                        this,
                        new MessageBoxViewModel("W0000011", "CAS番号"));
                    return;
                }

                QueMasterJishoModel model = new QueMasterJishoModel();
                if (!string.IsNullOrWhiteSpace(this.MasterCasNo))
                {
                    model.CasNo = this.MasterCasNo;
                }

                using (JishohoshuService service =
                    new JishohoshuService(ConnectStringHelp.GetConnectString()))
                {
                    // The service result replaces the list, which notifies the view and clears all
                    // selections.
                    this.MasterJishoList = service.GetMasterJishoList(model);
                }

                // An empty result is not an error; it only shows the information message I0000002.
                if (this.MasterJishoList.Count == 0)
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel("I0000002"));
                }

            }
            catch (Exception e)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000000", e));
            }
            finally
            {
                // Runs on every exit, including the early return and the exception path, because
                // the list was replaced at the top.
                this.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// 複写先へ複写が押下可能かどうか
        /// </summary>
        private bool IsCopyJisho()
        {
            // Copying is enabled as soon as the master list has at least one row, whether or not
            // any row is selected.
            if (this.MasterJishoList.Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 複写先へ複写押下処理
        /// </summary>
        private void CopyJisho()
        {
            // Set only on the flagged-row rejection, and in that case the finally block skips
            // RaiseCanExecuteChanged.
            bool isInsufficient = false;

            try
            {
                // The individual list is emptied before any check, so even a copy rejected for
                // missing selection leaves it empty.
                this.KobetsuJishoList = new List<QueKobetsuJishoModel>();

                IList<QueMasterJishoModel> lstModels = this.MasterJishoList.Where(
                    model => model.IsSelected).ToList();

                if (lstModels.Count == 0)
                {
                    ViewModelManager.ShowMessage(
                        this,
                        new MessageBoxViewModel("W0000002", "複写"));
                    return;
                }

                if (lstModels.Any(model => "1".Equals(model.TodokedeFuyoFlg)
                                           || "1".Equals(model.ErrFlg)))
                {
                    isInsufficient = true;
                    ViewModelManager.ShowMessage(
                        this,
                        new MessageBoxViewModel("W0400004"));
                    return;
                }

                long maxBussitsuCd = 0;
                using (JishohoshuService service =
                    new JishohoshuService(ConnectStringHelp.GetConnectString()))
                {
                    // The highest existing BussitsuCd from the database is the base for the new
                    // codes.
                    maxBussitsuCd = service.GetBussitsuCdMax();
                }

                // New codes start one above the maximum. For example, with a maximum of 105 and
                // three selected rows, the codes become "106", "107" and "108" in master-list
                // order.
                maxBussitsuCd = maxBussitsuCd + 1;

                List<QueKobetsuJishoModel> lstKobetsuModels = new List<QueKobetsuJishoModel>();
                foreach (QueMasterJishoModel model in lstModels)
                {
                    // Each copied row gets the next code as a string, BussitsuRenban 1 and
                    // KokaiFlg "1". The descriptive fields are taken from the master row.
                    QueKobetsuJishoModel kobetsuModel = new QueKobetsuJishoModel
                    {
                        BussitsuCd = Convert.ToString(maxBussitsuCd),
                        BussitsuRenban = 1,
                        BussitsuKbn = model.BussitsuKbn,
                        BussitsuKbnName = model.BussitsuKbnName,
                        CasNo = model.CasNo,
                        MitiNo = model.MitiNo,
                        BussitsuKanriNo = model.BussitsuKanriNo,
                        BussitsuName = model.BussitsuName,
                        KokaiFlg = "1",
                    };
                    lstKobetsuModels.Add(kobetsuModel);
                    // Advances the code so that no two copied rows share a BussitsuCd.
                    maxBussitsuCd++;
                }

                // The copies exist only in memory here, and assigning them through the setter
                // clears their selection.
                this.KobetsuJishoList = lstKobetsuModels;

            }
            catch (Exception e)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000000", e));
            }
            finally
            {
                if (!isInsufficient)
                {
                    this.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// 個別辞書の条件で検索処理
        /// </summary>
        private void SearchKobetsuJisho()
        {
            try
            {
                // Cleared first, so an invalid name or a failed query leaves the list empty.
                this.KobetsuJishoList = new List<QueKobetsuJishoModel>();

                // When StringUtil.CheckKinsimoji returns false for the name, error E0000010 is
                // shown and nothing is queried.
                if (!StringUtil.CheckKinsimoji(this.KobetsuBussitsuName))
                {
                    ViewModelManager.ShowMessage(
                        this,
                        new MessageBoxViewModel("E0000010"));
                    return;
                }

                QueKobetsuJishoModel model = new QueKobetsuJishoModel();
                // Only non-blank conditions are copied into the query model. Blank ones keep the
                // model's defaults.
                if (!string.IsNullOrWhiteSpace(this.KobetsuCasNo))
                {
                    model.CasNo = this.KobetsuCasNo;
                }

                // A name made only of spaces is skipped. Otherwise it is trimmed and passed
                // through StringUtil.TrimCRLF before it becomes a condition.
                if ((this.KobetsuBussitsuName != null) && ("".Equals(this.KobetsuBussitsuName.Trim()) == false))
                {
                    model.BussitsuName = StringUtil.TrimCRLF(this.KobetsuBussitsuName.Trim());
                }


                IList<QueKobetsuJishoModel> lstModels = null;
                using (JishohoshuService service =
                    new JishohoshuService(ConnectStringHelp.GetConnectString()))
                {
                    lstModels = service.GetKobetsuJishoList(model);

                    // Marks every returned row as IsDbData. The export predicate requires this of
                    // all rows, and DeleteKobetsuJisho uses it to decide which rows to delete in
                    // the database.
                    lstModels.ToList().ForEach(m => m.IsDbData = true);
                    // The assignment happens inside the using block, but the list keeps no link to
                    // the service once it is assigned.
                    this.KobetsuJishoList = lstModels;
                }

                if (this.KobetsuJishoList.Count == 0)
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel("I0000002"));
                }

            }
            catch (Exception e)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000000", e));
            }
            finally
            {
                this.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// 新規登録処理
        /// </summary>
        private void CreateKobetsuJisho()
        {
            try
            {
                // Uses the parameterless constructor, so the detail view opens with no existing
                // row for a new entry.
                JishoShosaiViewModel kobetsuJisho = new JishoShosaiViewModel();
                ViewModelManager.ShowModalView(this, kobetsuJisho);

                // After the modal view returns, its IsEntry tells whether anything was saved. If
                // nothing was saved, the list and this IsEntry stay as they were.
                if (kobetsuJisho.IsEntry)
                {
                    using (JishohoshuService service =
                        new JishohoshuService(ConnectStringHelp.GetConnectString()))
                    {
                        // The current list object is passed as is and never reassigned. No
                        // PropertyChanged is raised and selections are kept.
                        service.RefreshKobetsuJishoList(this.KobetsuJishoList);
                    }

                    this.IsEntry = true;
                }
            }
            catch (Exception e)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000000", e));
            }
        }

        /// <summary>
        /// 個別辞書の明細情報画面表示処理
        /// </summary>
        private void ShowKobetsuJishoShosai(QueKobetsuJishoModel model)
        {
            try
            {
                // The detail view gets a clone, so edits made there do not reach the displayed row
                // unless they are saved and copied back below.
                JishoShosaiViewModel kobetsuJishoShosai = new JishoShosaiViewModel((QueKobetsuJishoModel)model.Clone());
                ViewModelManager.ShowModalView(this, kobetsuJishoShosai);

                // The index is taken from the original list before cloning. The clone list keeps
                // the same order, so nIndex points to the same row in lstModels.
                int nIndex = this.KobetsuJishoList.IndexOf(model);
                // The whole list is cloned so the refresh works on a new list, which then replaces
                // the old one through the setter.
                IList<QueKobetsuJishoModel> lstModels = this.KobetsuJishoList.Select(m => (QueKobetsuJishoModel)m.Clone()).ToList();

                if (kobetsuJishoShosai.IsEntry)
                {
                    // Only the saved key and descriptive fields are copied back. Other fields of
                    // the row, such as BussitsuKbnName, keep their cloned values.
                    lstModels[nIndex].BussitsuCd = kobetsuJishoShosai.KobetsuJisho.BussitsuCd;
                    lstModels[nIndex].BussitsuRenban = kobetsuJishoShosai.KobetsuJisho.BussitsuRenban;
                    lstModels[nIndex].BussitsuKbn = kobetsuJishoShosai.KobetsuJisho.BussitsuKbn;
                    lstModels[nIndex].MitiNo = kobetsuJishoShosai.KobetsuJisho.MitiNo;
                    lstModels[nIndex].CasNo = kobetsuJishoShosai.KobetsuJisho.CasNo;
                    lstModels[nIndex].BussitsuKanriNo = kobetsuJishoShosai.KobetsuJisho.BussitsuKanriNo;
                    lstModels[nIndex].BussitsuName = kobetsuJishoShosai.KobetsuJisho.BussitsuName;
                    // The result and error texts are cleared and IsDbData is set, because the row
                    // now matches saved data. This also makes it a candidate for database deletion
                    // and export.
                    lstModels[nIndex].KobetsuShorikekka = "";
                    lstModels[nIndex].KobetsuErr = "";
                    lstModels[nIndex].IsDbData = true;

                    using (JishohoshuService service =
                        new JishohoshuService(ConnectStringHelp.GetConnectString()))
                    {
                        service.RefreshKobetsuJishoList(lstModels);
                    }

                    // Assigned after the refresh so the view receives the refreshed rows, and the
                    // setter clears all selections.
                    this.KobetsuJishoList = lstModels;

                    this.IsEntry = true;
                }
            }
            catch (Exception e)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000000", e));
            }
        }

        /// <summary>
        /// 個別辞書情報のの明細登録ボタンが押下可能かどうか
        /// </summary>
        private bool IsEntryKobetsuJisho()
        {
            // Registration is enabled only when the list is non-empty and every row came from an
            // import. One row without IsImportData disables it.
            if (this.KobetsuJishoList.Count > 0)
            {
                return this.KobetsuJishoList.All(model => model.IsImportData);
            }

            return false;
        }

        /// <summary>
        /// 個別辞書情報の明細登録処理
        /// </summary>
        private void EntryKobetsuJisho()
        {
            try
            {
                // Selected rows are cloned, so the service works on copies and the displayed rows
                // stay untouched until the merge below.
                IList<QueKobetsuJishoModel> selectedList =
                    this.KobetsuJishoList.Where(
                        model => model.IsSelected).Select(
                        model => (QueKobetsuJishoModel)model.Clone()).ToList();

                if (selectedList.Count == 0)
                {
                    ViewModelManager.ShowMessage(
                        this,
                        new MessageBoxViewModel("W0000002", "エラーがない登録"));
                    return;
                }

                // If any selected row has a non-empty KobetsuShorikekka, such as an import error
                // marker, the whole registration is refused with the same warning as an empty
                // selection.
                foreach (QueKobetsuJishoModel model in selectedList)
                {
                    if (!StringUtil.IsEmpty(model.KobetsuShorikekka))
                    {
                        ViewModelManager.ShowMessage(
                            this,
                            new MessageBoxViewModel("W0000002", "エラーがない登録"));
                        return;
                    }
                }

                // The progress view starts hidden, and its Action holds the work. That work runs
                // only through the ShowModalView call after it.
                ProgressViewModel progressVm = new ProgressViewModel
                {
                    Message = "個別辞書登録処理中です。",
                    Visibility = Visibility.Hidden
                };
                progressVm.Action = () =>
                {
                    IList<QueKobetsuJishoModel> lstModels;
                    using (JishohoshuService service =
                        new JishohoshuService(ConnectStringHelp.GetConnectString()))
                    {
                        // The service returns the rows it inserted. Their count can be smaller
                        // than the selection, which is checked below.
                        lstModels = service.InsertKobetsuJishoList(selectedList);
                    }

                    // Merges by position: each selected row is replaced by the next returned row
                    // and unselected rows are kept. For example, with rows A (selected), B, C
                    // (selected) and D (selected) and two returned rows r1 and r2, the result is
                    // r1, B, r2, and D is left out.
                    int nCount = 0;
                    List<QueKobetsuJishoModel> lstNewKobetsuJisho = new List<QueKobetsuJishoModel>();
                    foreach (QueKobetsuJishoModel model in this.KobetsuJishoList)
                    {
                        if (model.IsSelected)
                        {
                            if (nCount <= lstModels.Count - 1)
                            {
                                lstNewKobetsuJisho.Add(lstModels[nCount]);
                            }
                            nCount++;
                        }
                        else
                        {
                            lstNewKobetsuJisho.Add(model);
                        }
                    }

                    // Replacing the list clears selection. This method does not call
                    // RaiseCanExecuteChanged afterwards.
                    this.KobetsuJishoList = lstNewKobetsuJisho;
                    this.IsEntry = true;
                    // When fewer rows come back than were selected, information message I0000001
                    // is shown over the progress view.
                    if (selectedList.Count != lstModels.Count)
                    {
                        ViewModelManager.ShowMessage(
                            progressVm,
                            new MessageBoxViewModel("I0000001"));
                    }
                };

                ViewModelManager.ShowModalView(this, progressVm);

            }
            catch (Exception e)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000000", e));
            }
        }

        /// <summary>
        /// 個別辞書情報の明細削除が押下可能かどうか
        /// </summary>
        private bool IsDeleteKobetsuJisho()
        {
            // Deletion is enabled only when the list is non-empty and no row came from an import,
            // so imported rows must be registered or cleared first.
            if (this.KobetsuJishoList.Count > 0)
            {
                return this.KobetsuJishoList.All(model => !model.IsImportData);
            }

            return false;
        }

        /// <summary>
        /// 明細削除押下処理
        /// </summary>
        private void DeleteKobetsuJisho()
        {
            try
            {
                IList<QueKobetsuJishoModel> selectedList =
                    this.KobetsuJishoList.Where(
                        model => model.IsSelected).ToList();

                if (selectedList.Count == 0)
                {
                    ViewModelManager.ShowMessage(
                        this,
                        new MessageBoxViewModel("W0000002", "削除"));
                    return;
                }

                // Only rows loaded from the database are deleted there. Selected rows without
                // IsDbData, such as copied ones, are just dropped from the list.
                IList<QueKobetsuJishoModel> lstDbModels = selectedList.Where(
                    model => model.IsDbData).ToList();

                IList<QueKobetsuJishoModel> lstRefreshModels;
                if (lstDbModels.Count > 0)
                {
                    using (JishohoshuService service =
                        new JishohoshuService(ConnectStringHelp.GetConnectString()))
                    {
                        service.DeleteKobetsuJishoList(lstDbModels);
                    }
                }

                // The unselected rows are what remain. They are refreshed through a second,
                // separate service instance and then become the list.
                lstRefreshModels = this.KobetsuJishoList.Where(
                    model => !model.IsSelected).ToList();
                using (JishohoshuService service =
                    new JishohoshuService(ConnectStringHelp.GetConnectString()))
                {
                    service.RefreshKobetsuJishoList(lstRefreshModels);
                }

                this.KobetsuJishoList = lstRefreshModels;
                // Set even when no database row was deleted, because the remaining rows were
                // refreshed through the service.
                this.IsEntry = true;
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("I0000004"));

            }
            catch (Exception e)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000000", e));
            }
            finally
            {
                // Runs on every exit, so the buttons match the shortened list.
                this.RaiseCanExecuteChanged();
            }

        }

        /// <summary>
        /// 定型ファイル取込押下処理
        /// </summary>
        private void ImportKobetsuJisho()
        {
            try
            {
                // Cleared before the file dialog, so stopping at the dialog still leaves the list
                // empty.
                this.KobetsuJishoList = new List<QueKobetsuJishoModel>();

                // Config item "14" supplies the starting folder for the open dialog, filtered to
                // CSV.
                string path = ConfigUtil.GetConfigItem("14");
                string defaultName = "*.csv";

                string fileName = FileUtil.SelectOpenFileName(
                    path,
                    defaultName,
                    FileUtil.FileType.Csv);
                // When no file name comes back, the method returns. The finally block still
                // re-evaluates the commands.
                if (fileName == null)
                {
                    return;
                }

                ProgressViewModel progressVm = new ProgressViewModel
                {
                    Message = "個別辞書定型ファイル読込処理中です。",
                    Visibility = Visibility.Hidden
                };
                progressVm.Action = () =>
                {
                    IList<ErrorQueKobetsuJishoModel> lstErrorModels;
                    using (JishohoshuService service =
                        new JishohoshuService(ConnectStringHelp.GetConnectString()))
                    {
                        // The service reads the file and returns one entry per row, each with its
                        // own error text in ErrorStr1.
                        lstErrorModels = service.GetInput(this, fileName);
                    }

                    // When no rows come back, nothing is assigned and no message is shown, so the
                    // list stays empty.
                    if (lstErrorModels.Count != 0)
                    {
                        bool isError = false;
                        IList<QueKobetsuJishoModel> lstKobetsuJishoModels = new List<QueKobetsuJishoModel>();
                        foreach (ErrorQueKobetsuJishoModel model in lstErrorModels)
                        {
                            // Every imported row is marked IsImportData, which enables
                            // registration and disables deletion for the whole list.
                            QueKobetsuJishoModel kobetsuJisho = new QueKobetsuJishoModel
                            {
                                BussitsuCd = model.BussitsuCd,
                                BussitsuRenban = model.BussitsuRenban,
                                BussitsuKbn = model.BussitsuKbn,
                                BussitsuKbnName = model.BussitsuKbnName,
                                MitiNo = model.MitiNo,
                                CasNo = model.CasNo,
                                BussitsuKanriNo = model.BussitsuKanriNo,
                                BussitsuName = model.BussitsuName,
                                KobetsuShorikekka = "",
                                KobetsuErr = "",
                                KobetsuTodokede = model.KobetsuTodokede,
                                IsImportData = true,
                            };

                            // A row with non-empty ErrorStr1 gets the marker "エラーあり" and the error
                            // text. Registration later refuses such rows.
                            if (!StringUtil.IsEmpty(model.ErrorStr1))
                            {
                                isError = true;
                                kobetsuJisho.KobetsuShorikekka = "エラーあり";
                                kobetsuJisho.KobetsuErr = model.ErrorStr1;
                            }

                            lstKobetsuJishoModels.Add(kobetsuJisho);
                        }

                        // If at least one row has an error, a save dialog opens in the config item
                        // "16" folder with a default name built from a yyyyMMddHHmmss timestamp.
                        if (isError)
                        {
                            path = ConfigUtil.GetConfigItem("16");
                            defaultName =
                                "エラー個別辞書_"
                                + DateTime.Now.ToString("yyyyMMddHHmmss")
                                + ".csv";

                            fileName = FileUtil.SelectSaveFileName(
                                path,
                                defaultName,
                                FileUtil.FileType.Csv);
                            if (fileName != null)
                            {
                                // The full returned list is passed to the error output, not only
                                // the rows that failed.
                                Todokede.CSVXML.CR19.DoOutPutError(fileName, lstErrorModels);
                            }
                        }

                        // The list is assigned inside the Action, and the completion message
                        // I0000003 appears over the progress view even when errors were found.
                        this.KobetsuJishoList = lstKobetsuJishoModels;
                        ViewModelManager.ShowMessage(progressVm, new MessageBoxViewModel("I0000003"));

                    }
                };
                ViewModelManager.ShowModalView(this, progressVm);

            }
            catch (Exception e)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000000", e));
            }
            finally
            {
                // Runs after the modal progress view returns, so the predicates see the imported
                // rows.
                this.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        ///  データ出力が押下可能かどうか
        /// </summary>
        private bool IsExportKobetsuJisho()
        {
            if (this.KobetsuJishoList.Count > 0)
            {
                // Export is enabled only when every row has IsDbData, as after a search or a
                // detail save. One copied or imported row without it disables the button.
                return this.KobetsuJishoList.All(model => model.IsDbData);
            }

            return false;
        }

        /// <summary>
        /// データ出力押下処理
        /// </summary>
        private void ExportKobetsuJisho()
        {
            try
            {
                // Only selected rows are written. Unselected rows are ignored.
                IList<QueKobetsuJishoModel> lstModels =
                    this.KobetsuJishoList.Where(model => model.IsSelected).ToList();

                if (lstModels.Count == 0)
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel("W0000002", "データ出力"));
                    return;
                }

                // The same config item "16" folder is used for the error file written during
                // import.
                string path = ConfigUtil.GetConfigItem("16");

                string defaultName =
                    "個別辞書_"
                    + DateTime.Now.ToString("yyyyMMddHHmmss")
                    + ".csv";

                string fileName = FileUtil.SelectSaveFileName(
                    path,
                    defaultName,
                    FileUtil.FileType.Csv);

                if (fileName == null)
                {
                    return;
                }

                // The list is not changed, so no selection reset or RaiseCanExecuteChanged is
                // needed. Message I0000006 follows a successful write.
                CsvFile.Cr03.DoOutPut(fileName, lstModels);
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("I0000006"));
            }
            catch (Exception e)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000000", e));
            }
        }
    }
}
