using Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Todokede.Commands;
using Todokede.Comparer;
using Todokede.Const;
using Todokede.Models;
using Todokede.Service;
using Todokede.Views;

namespace Todokede.ViewModels
{
    /// <summary>
    /// 事実検索ViewModel
    /// </summary>
    public class JishoSearchViewModel : IViewModel, INotifyPropertyChanged
    {
        #region プロパティ

        /// <summary>
        /// 登録済みフラグ
        /// </summary>
        public bool IsEntry { get; private set; }

        /// <summary>
        /// 年度
        /// </summary>
        public string Nendo { get; set; }

        /// <summary>
        /// 届出実績リスト
        /// </summary>
        public IList<QueTodokedeJissekiModel> TodokedeList { get; set; }

        public IList<QueMasterKobetsuJishoModel> SelectedJishoList { get; set; }

        /// <summary>
        /// Backing field for the master-source switch. Init sets it to true, so a fresh or reset
        /// form searches the master alone.
        /// </summary>
        private bool _isJishoMaster;
        /// <summary>
        /// 事実Master
        /// </summary>
        public bool IsJishoMaster
        {
            get
            {
                return _isJishoMaster;
            }
            set
            {
                _isJishoMaster = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsJishoMaster"));
                // IsReadOnlyBussitsuName is computed from both source switches and has no setter,
                // so each switch raises it to keep the name box's lock in step.
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsReadOnlyBussitsuName"));
                // The command is called without a null check, so it must exist before this
                // property is first set; the constructor builds the commands before Init for that
                // reason.
                this.SearchJishoCommand.RaiseCanExecuteChanged();
            }
        }

        private bool _isJishoKobetsu;
        /// <summary>
        /// 事業所個別事実
        /// </summary>
        public bool IsJishoKobetsu
        {
            get
            {
                return _isJishoKobetsu;
            }
            set
            {
                _isJishoKobetsu = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsJishoKobetsu"));
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsReadOnlyBussitsuName"));
                // Re-evaluates whether the search can run, which needs at least one of the two
                // sources switched on.
                this.SearchJishoCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// The four class switches choose which substance classes the query asks for. Each class
        /// that is on sets its query flag to "1", and SearchJisho refuses to search when all four
        /// are off.
        /// </summary>
        private bool _isBussitsuKbnId;
        /// <summary>
        /// 物質区分:ID
        /// </summary>
        public bool IsBussitsuKbnId
        {
            get
            {
                return _isBussitsuKbnId;
            }
            set
            {
                _isBussitsuKbnId = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsBussitsuKbnId"));
            }
        }

        private bool _isBussitsuKbnYusenhyoka;

        /// <summary>
        /// 物質区分:優先評価
        /// </summary>
        public bool IsBussitsuKbnYusenhyoka
        {
            get
            {
                return _isBussitsuKbnYusenhyoka;
            }
            set
            {
                _isBussitsuKbnYusenhyoka = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsBussitsuKbnYusenhyoka"));
            }
        }

        private bool _isBussitsuKbnKanshi;

        /// <summary>
        /// 物質区分:監視
        /// </summary>
        public bool IsBussitsuKbnKanshi
        {
            get
            {
                return _isBussitsuKbnKanshi;
            }
            set
            {
                _isBussitsuKbnKanshi = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsBussitsuKbnKanshi"));
            }
        }

        private bool _isBussitsuKbnNitoku;

        /// <summary>
        /// 物質区分:二特
        /// </summary>
        public bool IsBussitsuKbnNitoku
        {
            get
            {
                return _isBussitsuKbnNitoku;
            }
            set
            {
                _isBussitsuKbnNitoku = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsBussitsuKbnNitoku"));
            }
        }

        /// <summary>
        /// Blank or whitespace-only numbers are left out of the query, and any search that includes
        /// the master needs at least one of the three numbers filled in.
        /// </summary>
        private string _mitiNo;
        /// <summary>
        /// 未知番号
        /// </summary>
        public string MitiNo
        {
            get
            {
                return _mitiNo;
            }
            set
            {
                this._mitiNo = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MitiNo"));
            }
        }

        private string _casNo;
        /// <summary>
        /// CAS番号
        /// </summary>
        public string CasNo
        {
            get
            {
                return _casNo;
            }
            set
            {
                this._casNo = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CasNo"));
            }
        }

        private string _bussitsuKanriNo;
        /// <summary>
        /// 物質管理番号
        /// </summary>
        public string BussitsuKanriNo
        {
            get
            {
                return _bussitsuKanriNo;
            }
            set
            {
                this._bussitsuKanriNo = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BussitsuKanriNo"));
            }
        }

        /// <summary>
        /// 物質名読取専用
        /// </summary>
        public bool IsReadOnlyBussitsuName
        {
            get
            {
                // The name can be typed only when the office source is on and the master source is
                // off; for example, master false and office true gives false (editable), and every
                // other combination locks it. This matches SetKobetsu being the only query that
                // reads BussitsuName.
                return this.IsJishoMaster || !this.IsJishoKobetsu;
            }
        }

        private string _bussitsuName;
        /// <summary>
        /// 物質名
        /// </summary>
        public string BussitsuName
        {
            get
            {
                return _bussitsuName;
            }
            set
            {
                this._bussitsuName = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BussitsuName"));
            }
        }

        /// <summary>
        /// Result rows of the last search. Init assigns an empty list, so it is never null once the
        /// constructor finishes, and AllCount, SelectedCount and IsSelectBussitsu rely on that.
        /// </summary>
        private IList<QueMasterKobetsuJishoModel> _jishoList;
        /// <summary>
        /// 事実データ
        /// </summary>
        public IList<QueMasterKobetsuJishoModel> JishoList
        {
            get
            {
                return _jishoList;
            }
            set
            {
                _jishoList = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("JishoList"));
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AllCount"));
                // Assigning a new list changes both counts, so their notifications go out together
                // with the list's own.
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SelectedCount"));
                // The select command's enabled state depends on the list being non-empty. Its
                // refresh goes through ViewModelManager.InvokeAction at Normal dispatcher priority
                // instead of a direct call; this setter is also run from inside the progress
                // dialog's action.
                ViewModelManager.InvokeAction(() => this.SelectBussitsuCommand.RaiseCanExecuteChanged(), DispatcherPriority.Normal);
            }
        }

        /// <summary>
        /// Chooses the "4" or "5" label used when matching and relabelling class "4" rows in
        /// SelectNewDataList and SelectBussitsu. The constructor sets Type1, and Init does not
        /// reset it.
        /// </summary>
        private NitokuBussitsuType _nitokuBussitsuType;
        /// <summary>
        /// 特管物質種別
        /// </summary>
        public NitokuBussitsuType NitokuBussitsuType
        {
            get
            {
                return _nitokuBussitsuType;
            }
            set
            {
                this._nitokuBussitsuType = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("NitokuBussitsuType"));
            }
        }

        /// <summary>
        /// 検索件数
        /// </summary>
        public int AllCount
        {
            get
            {
                // Counts all current rows. Notifications for this value go out only when JishoList
                // is assigned, not when the list is changed in place, as SearchJisho's Clear does.
                return this.JishoList.Count;
            }
        }

        /// <summary>
        /// 選択件数
        /// </summary>
        public int SelectedCount
        {
            get
            {
                // Ticking a row changes a property on the row model, not on this view model, so
                // SetGroupItemChecked raises this name after each toggle.
                return this.JishoList.Count(m => m.IsSelected);
            }
        }

        /// <summary>
        /// 事実区分辞書
        /// </summary>
        public IDictionary<string, string> JishoKbnDic { get { return JishoKbn.JishoKbnDic; } }

        #endregion

        #region プロパティ変更通知
        /// <summary>
        /// プロパティ変更通知
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region コマンド
        /// <summary>
        /// 事実検索コマンド
        /// </summary>
        public RelayCommand SearchJishoCommand { get; private set; }
        /// <summary>
        /// 選択コマンド
        /// </summary>
        public RelayCommand SelectBussitsuCommand { get; private set; }
        /// <summary>
        /// グループチェックコマンド
        /// </summary>
        public ICommand SetGroupItemCheckedCommand { get; private set; }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public JishoSearchViewModel()
        {
            // Each RelayCommand pairs an action with its can-execute test and a tooltip. These
            // must be built before Init, because the source-switch setters and the JishoList
            // setter call RaiseCanExecuteChanged on them.
            this.SearchJishoCommand = new RelayCommand(this.SearchJisho, this.IsSearchJisho, ToolTips.Tooltips.SearchJisho);
            this.SelectBussitsuCommand = new Todokede.Commands.RelayCommand(this.SelectBussitsu, this.IsSelectBussitsu, ToolTips.Tooltips.SelectBussitsu);
            // Receives the clicked row as its parameter and has no can-execute test.
            this.SetGroupItemCheckedCommand = new Todokede.Commands.RelayCommand<QueMasterKobetsuJishoModel>(this.SetGroupItemChecked);
            this.NitokuBussitsuType = NitokuBussitsuType.Type1;
            this.IsEntry = false;
            // IsEntry and NitokuBussitsuType are set here rather than in Init, so the reset after
            // a selection keeps their values.
            Init();
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void Init()
        {
            // Defaults are: master source alone, all four classes on, blank filters and an empty
            // result list. SelectBussitsu calls this again after handing rows to the report view,
            // which clears results and filters.
            this.IsJishoMaster = true;
            this.IsJishoKobetsu = false;
            this.IsBussitsuKbnId = true;
            this.IsBussitsuKbnYusenhyoka = true;
            this.IsBussitsuKbnKanshi = true;
            this.IsBussitsuKbnNitoku = true;
            this.MitiNo = "";
            this.CasNo = "";
            this.BussitsuKanriNo = "";
            this.BussitsuName = "";
            this.JishoList = new List<QueMasterKobetsuJishoModel>();
        }

        /// <summary>
        /// 事実検索チェック
        /// </summary>
        /// <returns></returns>
        private bool IsSearchJisho()
        {
            // At least one source must be on; with both switches off the search command is
            // disabled.
            if (this.IsJishoMaster || this.IsJishoKobetsu)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 事実検索
        /// </summary>
        private void SearchJisho()
        {
            try
            {
                // Guards again in case the method runs while both sources are off, showing
                // W0000001 and leaving the list untouched.
                if (!this.IsJishoMaster && !this.IsJishoKobetsu)
                {
                    // W0000001:1つ以上の検索オプション条件を選択して下さい。
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel("W0000001"));
                    return;
                }

                // A query with no class flag set is refused with the same W0000001 message.
                if (!this.IsBussitsuKbnId && !this.IsBussitsuKbnYusenhyoka && !this.IsBussitsuKbnKanshi && !this.IsBussitsuKbnNitoku)
                {
                    // W0000001:1つ以上の検索オプション条件を選択して下さい。
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel("W0000001"));
                    return;
                }

                // Any search that includes the master source, alone or together with office data,
                // needs at least one of the three numbers. The office source alone may search by
                // name or with no filter at all.
                if (this.IsJishoMaster
                    && string.IsNullOrWhiteSpace(this.MitiNo)
                    && string.IsNullOrWhiteSpace(this.CasNo)
                    && string.IsNullOrWhiteSpace(this.BussitsuKanriNo))
                {
                    // W0000001
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel("W0000001"));
                    return;
                }

                // Empties the current list in place before the dialog opens. The list built by the
                // action then replaces it through the JishoList setter.
                this.JishoList.Clear();

                // ProgressWindow
                var progressVm = new ProgressViewModel() { Message = "検索中です。", Visibility = Visibility.Hidden };
                // The query runs inside this action, which is handed to the progress view model
                // shown below. Failures are read back from progressVm.Exception after the modal
                // returns.
                progressVm.Action = () =>
                {
                    // Starts empty. The three branches cover every source combination that the
                    // guard above lets through.
                    IList<QueMasterKobetsuJishoModel> jishoList = new List<QueMasterKobetsuJishoModel>();
                    // Fresh query models for each search, so filter values set during an earlier
                    // search do not carry into this one.
                    var masterJishoModel = new QueMasterJishoModel();
                    var masterJishoKobetsuModel = new QueKobetsuJishoModel();

                    //Master単独
                    if (IsJishoMaster && !IsJishoKobetsu)
                    {
                        jishoList = SetMaster(masterJishoModel);
                    }
                    //個別事実単独
                    else if (!IsJishoMaster && IsJishoKobetsu)
                    {
                        jishoList = SetKobetsu(masterJishoKobetsuModel);
                    }
                    //Master&個別事実
                    else if (IsJishoMaster && IsJishoKobetsu)
                    {
                        jishoList = SetMasterKobetsu(masterJishoModel, masterJishoKobetsuModel);
                    }

                    progressVm.Message = "データを表示中です。";
                    // Assigning through the property raises the list and count notifications and
                    // refreshes the select command; the empty-result message is checked against
                    // the new list.
                    JishoList = jishoList;
                    // データが0件
                    if (JishoList.Count == 0)
                    {
                        // I0000002:該当データが見つかりませんでした。検索条件を見直してください。
                        ViewModelManager.ShowMessage(this, new MessageBoxViewModel("I0000002"));
                    }
                };
                // プログレスバー処理
                ViewModelManager.ShowModalView(this, progressVm);
                // ダイアログでエラーが起きていたら、呼び出し元に伝播する
                if (progressVm.Exception != null)
                {
                    // Rethrown so the catch below reports it as E0000000 with the exception
                    // attached.
                    throw progressVm.Exception;
                }
            }
            catch (Exception e)
            {
                // Failures in validation, in the dialog or in the query all end here. JishoList
                // keeps whatever state it had reached, which may be the cleared list.
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000000", e));
            }
        }

        /// <summary>
        /// Master設定
        /// </summary>
        /// <param name="qMaster"></param>
        private IList<QueMasterKobetsuJishoModel> SetMaster(QueMasterJishoModel qMaster)
        {
            // Only non-blank filters are copied, so a blank field leaves the query property at its
            // default instead of searching for an empty value.
            if (!string.IsNullOrWhiteSpace(this.CasNo))
            {
                qMaster.CasNo = this.CasNo;
            }
            if (!string.IsNullOrWhiteSpace(this.MitiNo))
            {
                qMaster.MitiNo = this.MitiNo;
            }
            if (!string.IsNullOrWhiteSpace(this.BussitsuKanriNo))
            {
                qMaster.BussitsuKanriNo = this.BussitsuKanriNo;
            }
            // Each selected class sets its flag to "1"; unselected classes leave the flag
            // untouched on the fresh model.
            if (IsBussitsuKbnId)
            {
                qMaster.BussitsuKbnIpFlg = "1";
            }
            if (IsBussitsuKbnYusenhyoka)
            {
                qMaster.BussitsuKbnYusenFlg = "1";
            }
            if (IsBussitsuKbnKanshi)
            {
                qMaster.BussitsuKbnKanshiFlg = "1";
            }
            if (IsBussitsuKbnNitoku)
            {
                qMaster.BussitsuKbnNitokuFlg = "1";
            }

            // Each search creates and disposes its own JishoSearchService, using the connection
            // string from ConnectStringHelp.
            IList<QueMasterJishoModel> masterJishoList;

            //Master
            using (var service = new JishoSearchService(ConnectStringHelp.GetConnectString()))
            {
                //検索
                masterJishoList = service.GetMasterJishoList(qMaster);
            }

            IList<QueMasterKobetsuJishoModel> jishoList = new List<QueMasterKobetsuJishoModel>();

            foreach (QueMasterJishoModel orgJisho in masterJishoList)
            {
                // Copies master fields one to one into the shared row type. ErrFlg comes from the
                // master's ErrFlg, and ShoriKekka goes into Shorikekka.
                jishoList.Add(
                    new QueMasterKobetsuJishoModel()
                    {
                        BussitsuKbnName = orgJisho.BussitsuKbnName,
                        BussitsuCd = orgJisho.BussitsuCd,
                        BussitsuRenban = orgJisho.BussitsuRenban,
                        BussitsuKbn = orgJisho.BussitsuKbn,
                        CasNo = orgJisho.CasNo,
                        MitiNo = orgJisho.MitiNo,
                        BussitsuKanriNo = orgJisho.BussitsuKanriNo,
                        BussitsuName = orgJisho.BussitsuName,
                        GroupFlg = orgJisho.GroupFlg,
                        TodokedeFuyoFlg = orgJisho.TodokedeFuyoFlg,
                        JishoKbn = orgJisho.JishoKbn,
                        ErrFlg = orgJisho.ErrFlg,
                        KobetsuTodokede = orgJisho.KobetsuTodokede,
                        KokaiFlg = orgJisho.KokaiFlg,
                        KobetsuJishoErrFlg = orgJisho.KobetsuJishoErrFlg,
                        Shorikekka = orgJisho.ShoriKekka,
                        ErrNaiyo = orgJisho.ErrNaiyo
                    }
               );
            }
            return jishoList;

        }
        /// <summary>
        /// Kobetsu設定
        /// </summary>
        /// <param name="qKobetsu"></param>
        private IList<QueMasterKobetsuJishoModel> SetKobetsu(QueKobetsuJishoModel qKobetsu)
        {
            if (!string.IsNullOrWhiteSpace(this.CasNo))
            {
                qKobetsu.CasNo = this.CasNo;
            }
            if (!string.IsNullOrWhiteSpace(this.MitiNo))
            {
                qKobetsu.MitiNo = this.MitiNo;
            }
            if (!string.IsNullOrWhiteSpace(this.BussitsuKanriNo))
            {
                qKobetsu.BussitsuKanriNo = this.BussitsuKanriNo;
            }
            // The name filter is used only by this query. Newline sequences for the running
            // platform are stripped first, so a name typed as "ab", newline, "cd" is sent as
            // "abcd". The name is sent only when StringUtil.IsEmpty rejects the stripped text.
            if (BussitsuName != null && !StringUtil.IsEmpty(BussitsuName.Replace(Environment.NewLine, "")))
            {
                qKobetsu.BussitsuName = this.BussitsuName.Replace(Environment.NewLine, "");
            }
            
            if (IsBussitsuKbnId)
            {
                qKobetsu.BussitsuKbnIpFlg = "1";
            }
            if (IsBussitsuKbnYusenhyoka)
            {
                qKobetsu.BussitsuKbnYusenFlg = "1";
            }
            if (IsBussitsuKbnKanshi)
            {
                qKobetsu.BussitsuKbnKanshiFlg = "1";
            }
            if (IsBussitsuKbnNitoku)
            {
                qKobetsu.BussitsuKbnNitokuFlg = "1";
            }

            IList<QueKobetsuJishoModel> KobetsuJishoList;

            //個別事実
            using (var service = new JishoSearchService(ConnectStringHelp.GetConnectString()))
            {
                //検索
                KobetsuJishoList = service.GetKobetsuJishoList(qKobetsu);
            }

            IList<QueMasterKobetsuJishoModel> jishoList = new List<QueMasterKobetsuJishoModel>();

            foreach (QueKobetsuJishoModel orgJisho in KobetsuJishoList)
            {
                // Same mapping as SetMaster, except that ErrFlg here comes from the office
                // record's KobetsuErr.
                jishoList.Add(
                    new QueMasterKobetsuJishoModel()
                    {
                        BussitsuKbnName = orgJisho.BussitsuKbnName,
                        BussitsuCd = orgJisho.BussitsuCd,
                        BussitsuRenban = orgJisho.BussitsuRenban,
                        BussitsuKbn = orgJisho.BussitsuKbn,
                        CasNo = orgJisho.CasNo,
                        MitiNo = orgJisho.MitiNo,
                        BussitsuKanriNo = orgJisho.BussitsuKanriNo,
                        BussitsuName = orgJisho.BussitsuName,
                        GroupFlg = orgJisho.GroupFlg,
                        TodokedeFuyoFlg = orgJisho.TodokedeFuyoFlg,
                        ErrFlg = orgJisho.KobetsuErr,
                        KobetsuTodokede = orgJisho.KobetsuTodokede,
                        KobetsuJishoErrFlg = orgJisho.KobetsuJishoErrFlg,
                        KokaiFlg = orgJisho.KokaiFlg,
                        JishoKbn = orgJisho.JishoKbn,
                        Shorikekka = orgJisho.ShoriKekka,
                        ErrNaiyo = orgJisho.ErrNaiyo
                    }
               );
            }

            return jishoList;
        }

        /// <summary>
        /// Master&Kobetsu設定
        /// </summary>
        /// <param name="qMaster"></param>
        /// <param name="qKobetsu"></param>
        private IList<QueMasterKobetsuJishoModel> SetMasterKobetsu(QueMasterJishoModel qMaster, QueKobetsuJishoModel qKobetsu)
        {
            IList<QueMasterKobetsuJishoModel> masterTmpList = new List<QueMasterKobetsuJishoModel>();
            IList<QueMasterKobetsuJishoModel> jishoNewList = new List<QueMasterKobetsuJishoModel>();

            // Runs both queries with the same screen filters, and the master query ignores the
            // name. Nothing merges the results or removes duplicates, so a substance found in both
            // sources appears twice, with master rows first.
            var mstList = SetMaster(qMaster);
            masterTmpList = SetKobetsu(qKobetsu);

            foreach (QueMasterKobetsuJishoModel masterModel in mstList)
            {
                jishoNewList.Add((QueMasterKobetsuJishoModel)masterModel.Clone());
            }
            foreach (QueMasterKobetsuJishoModel tmpModel in masterTmpList)
            {
                jishoNewList.Add((QueMasterKobetsuJishoModel)tmpModel.Clone());
            }

            return jishoNewList;
        }

        /// <summary>
        /// 選択コマンドチェック
        /// </summary>
        /// <returns></returns>
        private bool IsSelectBussitsu()
        {
            // Enables selection whenever any result rows exist, ticked or not; the case with no
            // ticks is handled inside SelectBussitsu with W0000002.
            if (JishoList.Count() > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 選択
        /// </summary>
        private void SelectBussitsu()
        {
            List<QueMasterKobetsuJishoModel> checkedJishoList = JishoList.Where(model => model.IsSelected).ToList(); //チェックした物質データ取得
            if (checkedJishoList.Count == 0)
            {
                // W0000002:チェック対象項目が1つも選択されていません
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("W0000002", ""));
                return;
            }

            using (var tService = new TodokedeshoTorokuService(ConnectStringHelp.GetConnectString()))
            {
                List<TodokedeModel> ariTodokedeModelList = GetCheckAriTodokedeModelList();
                // The service returns a string array whose first element is a status code. "1" and
                // "2" stop the selection with a message that uses the second and third elements;
                // any other value lets it continue.
                string[] checkRet = tService.TorokuTaishoBussitsuCdCheck(ariTodokedeModelList);

                if ("1".Equals(checkRet[0]))
                {
                    // E0300014:物質CD「XXX」は、「届出実績」画面ですでに届出済の物質です。検索結果から選択して登録することはできません。
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0300014", new string[] { checkRet[1], checkRet[2] }));
                    return;
                }
                else if ("2".Equals(checkRet[0]))
                {
                    // E0300024:「登録対象物質情報」の物質CD「XXX」（物質区分「X」）は、すでに「トランザクション」で一時保存中のため、登録できません。
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0300024", new string[] { checkRet[1], checkRet[2] }));
                    return;
                }

                bool flg = false;
                // Groups ticked rows by substance class; a selection that falls in a single class
                // is always accepted.
                Dictionary<string, List<QueMasterKobetsuJishoModel>> chDic = checkedJishoList.GroupBy(m => m.BussitsuKbn).ToDictionary(g => g.Key, g => g.ToList());
                if (chDic.Count() == 1)
                {
                    flg = true;
                }
                else
                {
                    if (chDic.All(g => g.Key == "1" || g.Key == "2"))
                    {
                        List<QueMasterKobetsuJishoModel> ip = chDic["1"];
                        List<QueMasterKobetsuJishoModel> ys = chDic["2"];
                        flg = ip.All(p => ys.Any(m => m.BussitsuCd == p.BussitsuCd));
                        if (flg)
                        {
                            checkedJishoList.Sort(new TodokedeNewComparer());
                        }
                    }
                }

                // A failed class check ends the selection with E0500001 before anything is passed
                // on.
                if (!flg)
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0500001", new string[] { }));
                    return;
                }

                // All ticked rows must share one fact class and substance code. For example,
                // ticking codes A and B, or code A under two fact classes, gives E0500027.
                if (checkedJishoList.GroupBy(m => new { m.JishoKbn, m.BussitsuCd }).Count() > 1)
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0500027", new string[] { }));
                    return;
                }
                bool ferr = false;
                bool fdel = false;

                // These two service checks apply only to rows whose fact class is "1", and each
                // one only raises a warning flag.
                foreach (TodokedeModel ariTodoModel in ariTodokedeModelList)
                {
                    if ("1".Equals(ariTodoModel.TodokedeJissekiModel.JishoKbn))
                    {
                        string retErr = tService.masterJishoTodokedeshoTorokuErrTaishoCheck(ariTodoModel);
                        if ("1".Equals(retErr))
                        {
                            ferr = true;
                        }

                        string retDel = tService.masterJishoTodokedeshoTorokuTodokedeFuyoTaishoCheck(null, null, ariTodoModel);
                        if (!"0".Equals(retDel))
                        {
                            fdel = true;
                        }
                    }
                }

                if (ferr)
                {
                    // W0200021:物質CD「XXX」を含んでいるエラーデータが存在するため、登録を行いません。
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel("W0200021"));
                }
                if (fdel)
                {
                    // W0200001:登録対象物質が事業所個別事実にのみ存在し、届出が不要となった物質は、除外して登録されます。
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel("W0200001"));
                }
            }

            //届出不要でもなく、エラー件でもないデータ
            var checkList = checkedJishoList.Where(m => !"1".Equals(m.ErrFlg) && !"1".Equals(m.TodokedeFuyoFlg)).Select(m => (QueMasterKobetsuJishoModel)m.Clone()).ToList();
            SelectedJishoList = SelectNewDataList(checkList, NitokuBussitsuType);

            if (SelectedJishoList.Count > 0)
            {
                // The class used below is the first row's, overridden by "2" when any row is class
                // "2"; for example, rows of classes "1" and "2" count as "2".
                string bussitsuKbn = SelectedJishoList[0].BussitsuKbn;
                if (SelectedJishoList.Any(m => m.BussitsuKbn == "2"))
                {
                    bussitsuKbn = "2";
                }

                // When that class is "4" and the type is Type2, every row in SelectedJishoList is
                // relabelled "5" before the report view receives it.
                if (bussitsuKbn == "4" && NitokuBussitsuType == NitokuBussitsuType.Type2)
                {
                    for (int i = 0; i < SelectedJishoList.Count; i++)
                    {
                        SelectedJishoList[i].BussitsuKbn = "5";
                    }
                }

                SuryoReportViewModel vm = new SuryoReportViewModel(Nendo, SelectedJishoList);
                ViewModelManager.ShowModalView(this, vm);

                if (vm.IsEntry)
                {
                    this.IsEntry = true;
                    foreach (TodokedeModel model in vm.TodokedeList)
                    {
                        this.TodokedeList.Add(model.TodokedeJissekiModel);
                    }
                }
                Init();
            }

        }

        /// <summary>
        /// データ編集
        /// </summary>
        /// <returns></returns>
        private List<TodokedeModel> GetCheckAriTodokedeModelList()
        {
            List<TodokedeModel> ariTodokedeModelList = new List<TodokedeModel>();
            foreach (QueMasterKobetsuJishoModel jishoModel in this.JishoList)
            {
                TodokedeModel ariTodokedeModel = new TodokedeModel();
                ariTodokedeModel.TodokedeJissekiModel.JishoKbn = jishoModel.JishoKbn;
                ariTodokedeModel.TodokedeJissekiModel.BussitsuCd = jishoModel.BussitsuCd;
                ariTodokedeModel.TodokedeJissekiModel.BussitsuRenban = jishoModel.BussitsuRenban;
                ariTodokedeModel.TodokedeJissekiModel.BussitsuKbn = jishoModel.BussitsuKbn;
                ariTodokedeModel.TodokedeJissekiModel.CasNo = jishoModel.CasNo;
                ariTodokedeModel.TodokedeJissekiModel.MitiNo = jishoModel.MitiNo;
                ariTodokedeModel.TodokedeJissekiModel.BussitsuKanriNo = jishoModel.BussitsuKanriNo;
                ariTodokedeModel.TodokedeJissekiModel.BussitsuName = jishoModel.BussitsuName;
                if (jishoModel.IsSelected)
                {
                    ariTodokedeModel.TodokedeJissekiModel.IsSelected = true;
                    ariTodokedeModelList.Add(ariTodokedeModel);
                }
            }

            return ariTodokedeModelList;

        }
        /// <summary>
        /// 新規登録データ集計
        /// </summary>
        /// <returns></returns>
        private IList<QueMasterKobetsuJishoModel> SelectNewDataList(IList<QueMasterKobetsuJishoModel> yyyyy, NitokuBussitsuType nitokuBussitsuType)
        {
            IList<QueMasterKobetsuJishoModel> output = new List<QueMasterKobetsuJishoModel>();
            IList<QueMasterKobetsuJishoModel> allSelectList = new List<QueMasterKobetsuJishoModel>();
            IList<QueMasterKobetsuJishoModel> errList = new List<QueMasterKobetsuJishoModel>();

            // The class label that class "4"/"5" records must carry to match: "4" for Type1, "5"
            // otherwise. It is read from the view model's NitokuBussitsuType property.
            string newSaisHanteiJokyo = "";

            if (NitokuBussitsuType == NitokuBussitsuType.Type1)
            {
                newSaisHanteiJokyo = "4";
            }
            else
            {
                newSaisHanteiJokyo = "5";
            }

            try
            {
                for (int c = 0; c < yyyyy.Count; c++)
                {
                    QueMasterKobetsuJishoModel rModel = yyyyy[c];
                    bool rTodokedeFuyo = false;
                    bool rErr = false;

                    for (int c2 = 0; c2 < this.TodokedeList.Count; c2++)
                    {
                        #region 届出状況
                        // Class "1"/"2" records match on fact class and substance code, without
                        // comparing the candidate's own class.
                        if ("1".Equals(this.TodokedeList[c2].BussitsuKbn) || "2".Equals(this.TodokedeList[c2].BussitsuKbn))
                        {
                            if (this.TodokedeList[c2].JishoKbn.Equals(rModel.JishoKbn) && this.TodokedeList[c2].BussitsuCd.Equals(rModel.BussitsuCd))
                            {
                                rTodokedeFuyo = true;
                                // Any match marks the candidate as already filed; a matched record
                                // with status "6" or "3" also marks it as an error.
                                if ("6".Equals(this.TodokedeList[c2].Status) || "3".Equals(this.TodokedeList[c2].Status))
                                {
                                    rErr = true;
                                }
                                break;
                            }
                        }
                        else if ("3".Equals(this.TodokedeList[c2].BussitsuKbn))
                        {
                            // Class "3" records match on fact class, management number and an
                            // identical class.
                            if (this.TodokedeList[c2].JishoKbn.Equals(rModel.JishoKbn) && this.TodokedeList[c2].BussitsuKanriNo.Equals(rModel.BussitsuKanriNo)
                                && this.TodokedeList[c2].BussitsuKbn.Equals(rModel.BussitsuKbn))
                            {
                                rTodokedeFuyo = true;
                                if ("6".Equals(this.TodokedeList[c2].Status) || "3".Equals(this.TodokedeList[c2].Status))
                                {
                                    rErr = true;
                                }
                                break;
                            }
                        }
                        else if ("4".Equals(this.TodokedeList[c2].BussitsuKbn) || "5".Equals(this.TodokedeList[c2].BussitsuKbn))
                        {
                            // Class "4"/"5" records match on fact class and management number when
                            // the record's class equals the label chosen above; under Type2, for
                            // example, only "5" records match.
                            if (this.TodokedeList[c2].JishoKbn.Equals(rModel.JishoKbn) && this.TodokedeList[c2].BussitsuKanriNo.Equals(rModel.BussitsuKanriNo)
                                && this.TodokedeList[c2].BussitsuKbn.Equals(newSaisHanteiJokyo))
                            {
                                rTodokedeFuyo = true;
                                if ("6".Equals(this.TodokedeList[c2].Status) || "3".Equals(this.TodokedeList[c2].Status))
                                {
                                    rErr = true;
                                }
                                break;
                            }
                        }
                        #endregion
                    }
                    // allSelectList keeps candidates with no matching record. errList keeps
                    // candidates not matched to a status "3"/"6" record, so it contains every row
                    // of allSelectList.
                    if (!rTodokedeFuyo)
                    {
                        allSelectList.Add(rModel);
                    }
                    if (!rErr)
                    {
                        errList.Add(rModel);
                    }

                }

                //[ALL]②
                if (allSelectList.Count == yyyyy.Count)
                {
                    // When no candidate matched any record, the input list is returned unchanged.
                    output = yyyyy;
                }
                else
                {
                    //[ALL]③
                    if (errList.Count == 0)
                    {
                        // Every candidate matched a status "3"/"6" record, so E0500010 is shown
                        // and the empty list is returned.
                        ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0500010", new string[] { }));
                    }
                    else
                    {
                        // Otherwise W0510003 asks the user: Yes keeps errList, any other answer
                        // keeps allSelectList. For example, with X unmatched, Y matched with
                        // status "1" and Z matched with status "6", allSelectList is {X} and
                        // errList is {X, Y}. Yes returns {X, Y}; No returns {X}.
                        MessageBoxResult result = ViewModelManager.ShowMessage(this, new MessageBoxViewModel("W0510003", new string[] { }));
                        if (result == MessageBoxResult.Yes)
                        {
                            output = errList;
                        }
                        else
                        {
                            output = allSelectList;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reported as E0000000. Output is still the empty list at every point that can
                // throw, so SelectBussitsu opens no report.
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000000", ex));
            }

            return output;
        }

        /// <summary>
        /// グループチェックボックス'on
        /// </summary>
        /// <param name="model"></param>
        private void SetGroupItemChecked(QueMasterKobetsuJishoModel model)
        {
            // Only a row with GroupFlg "1" spreads its tick. Every row with the same substance
            // code and fact class, the clicked one included, takes that IsSelected value, except
            // rows IsAutoSelect rejects. For example, unticking a group row also unticks its
            // partners.
            if ("1".Equals(model.GroupFlg))
            {
                foreach (QueMasterKobetsuJishoModel jishoModel in this.JishoList)
                {
                    if (jishoModel.BussitsuCd.Equals(model.BussitsuCd)
                        && jishoModel.JishoKbn.Equals(model.JishoKbn)
                        && this.IsAutoSelect(jishoModel))
                    {
                        jishoModel.IsSelected = model.IsSelected;
                    }
                }
            }
            // Raised on every click, group or not, so the selected count follows single ticks as
            // well.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SelectedCount"));
        }
        /// <summary>
        /// チェックボックスONにすべきか判定
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private bool IsAutoSelect(QueMasterKobetsuJishoModel model)
        {
            // Rows flagged not-required or in error are never changed by group ticking, matching
            // the rows SelectBussitsu drops before building its list.
            if (!"1".Equals(model.TodokedeFuyoFlg) && !"1".Equals(model.ErrFlg))
            {
                return true;
            }
            return false;
        }
    }
}
