using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using Common;
using Todokede.Commands;
using Todokede.CSVXML;
using Todokede.Models;
using Todokede.Service;
using ToolTips;

namespace Todokede.ViewModels
{
    /// <summary>
    /// Implements INotifyPropertyChanged by hand. Each setter stores its field and raises
    /// PropertyChanged for its own name. Setters that affect derived values (the counts, the view,
    /// the date choices) also raise those names, because nothing else recomputes them for the
    /// bindings.
    /// </summary>
    public class MenuViewModel : IViewModel, INotifyPropertyChanged
    {

        /// <summary>
        /// Starts false, so the commands gated by IsJigyosyaSetting stay disabled until Init,
        /// JigyosyaSetting or ShowVersion finds both a non-blank dictionary version and an office
        /// record.
        /// </summary>
        private bool _isJigyosha = false;
        /// <summary>
        /// Backs the header tick box; writing it pushes the same value onto every loaded row.
        /// </summary>
        private bool _isAllSelected = false;
        private string _selectedNendo;
        /// <summary>
        /// Backing fields for the filter inputs. A null or empty value means that column is not
        /// filtered, because every match helper returns its incoming flag unchanged when its
        /// condition is empty.
        /// </summary>
        private string _filterTorokuNo;
        private string _filterStatus;
        private string _filterBussitsuKbn;
        private string _filterMitiNo;
        private string _filterCasNo;
        private string _filterBussitsuCd;
        private string _filterBussitsuRenban;
        private string _filterBussitsuName;
        private string _filterBussitsuNameNew;
        private string _filterKobunshiKagobutsuFlg;
        private string _filterJishoKbn;
        /// <summary>
        /// Holds a key of FilterTeishutsuYmdDic: "" for no filter, "00000000" for rows with no
        /// submission date, or a date written as yyyyMMdd.
        /// </summary>
        private string _filterTeishutsuYmd;
        /// <summary>
        /// The rows loaded for the selected year and the source of _todokedeCvs. GetTodokedeList
        /// replaces it as a whole; DeleteTodokede edits it in place.
        /// </summary>
        private ObservableCollection<QueTodokedeJissekiModel> _todokedeList;
        private CollectionViewSource _todokedeCvs;
        /// <summary>
        /// Null when JigyoshaService finds no office record. That keeps IsJigyosya false and makes
        /// InitShow stop before loading any rows.
        /// </summary>
        private QueJigyoshaModel _jigyoshaModel;
        /// <summary>
        /// Newest dictionary version from VersionInfoService; a null or blank value keeps
        /// IsJigyosya false. ShowVersion overwrites it with whatever its dialog returns.
        /// </summary>
        private string _jishoVersion;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// GetCommandLineArgs counts the program itself, so a plain start gives length 1 and the
        /// flag is true. Any extra argument makes it false, and InitShow then opens the version
        /// dialog with those arguments before anything else.
        /// </summary>
        public bool VersionCheckFlg { get; set; } = Environment.GetCommandLineArgs().Length <= 1;

        /// <summary>
        /// 事業者判定処理
        /// </summary>
        public bool IsJigyosya
        {
            get { return _isJigyosha; }
            set
            {
                // In the shown code this setter is only ever given true, by Init, JigyosyaSetting
                // and ShowVersion; nothing turns the flag back off.
                _isJigyosha = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsJigyosya)));
                // Each command built with IsJigyosyaSetting as its can-execute check is told to
                // re-query it here. A new command gated the same way must be added to this list,
                // or its button keeps its old enabled state after the flag changes.
                TodokedeImportCommand.RaiseCanExecuteChanged();
                TodokedeExportCommand.RaiseCanExecuteChanged();
                CreateImportTemplateCommand.RaiseCanExecuteChanged();
                PrintTodokedeReportCommand.RaiseCanExecuteChanged();
                CreateTodokedeFileForCDCommand.RaiseCanExecuteChanged();
                CreateTodokedeFileForEACommand.RaiseCanExecuteChanged();
                CreateTodokedeNewCommand.RaiseCanExecuteChanged();
                CreateTodokedeOldCommand.RaiseCanExecuteChanged();
                EditTodokedeCommand.RaiseCanExecuteChanged();
                ChangeTodokedeStatusCommand.RaiseCanExecuteChanged();
                DeleteTodokedeCommand.RaiseCanExecuteChanged();
            }
        }


        /// <summary>
        /// 全選択チェック状態
        /// </summary>
        public bool IsAllSelected
        {
            get { return _isAllSelected; }
            set
            {
                _isAllSelected = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsAllSelected)));

                TodokedeList
                    .ToList()
                    .ForEach(m => m.IsSelected = value);

                // 選択件数の通知
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SelectedCount"));
            }
        }

        /// <summary>
        /// 全件数
        /// </summary>
        public int AllCount
        {
            get
            {
                // Counts every loaded row whatever the filter; it is 0 only before any list
                // exists.
                return TodokedeList == null ? 0 : TodokedeList.Count();
            }
        }

        /// <summary>
        /// 選択件数
        /// </summary>
        public int SelectedCount
        {
            get
            {
                // Counts ticked rows across the whole list, whether the filter shows them or not.
                return TodokedeList == null ? 0 : TodokedeList.Count(m => m.IsSelected);
            }
        }

        /// <summary>
        /// 表示件数
        /// </summary>
        public int FilterCount
        {
            get
            {

                return _todokedeCvs.View == null ? 0 : _todokedeCvs.View.Cast<Object>().Count();
            }
        }

        /// <summary>
        /// 取得件数<-->表示件数の同時表示判定
        /// </summary>
        public bool IsVisibleFilterCount
        {
            get
            {
                // True when the filter hides at least one row. For example, 120 loaded and 45
                // shown gives true; with no filter, or when every row passes, both counts match
                // and it is false.
                return AllCount != FilterCount;
            }
        }

        /// <summary>
        /// 年度
        /// </summary>
        public IList<string> NendoItems { get; set; }

        public String SelectedNendo
        {
            get { return _selectedNendo; }
            set
            {
                // Changing the year does not reload anything; the current rows stay until
                // GetTodokedeList runs again, and the command handlers read this value when they
                // run.
                _selectedNendo = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SelectedNendo)));
            }
        }

        public ICollectionView TodokedeListData
        {
            get
            {
                // 複雑な条件の処理で、wpfのCollectionViewで表示するとエラーが出るので、CollectionViewSourceを利用する対応をしている
                return _todokedeCvs.View;
            }
        }

        public ObservableCollection<QueTodokedeJissekiModel> TodokedeList
        {
            get { return _todokedeList; }
            set
            {
                // Replacing the list takes three steps in this order: point the view source at the
                // new collection, announce every value derived from it, then add the TorokuNo
                // descending sort to the view.
                _todokedeList = value;
                //１０００件表示時に、画面が固まる場合は、dispatcherを利用すると簡単に解決できるそう
                ViewModelManager.InvokeAction(
                        () => { _todokedeCvs.Source = _todokedeList; }
                    , DispatcherPriority.Normal);//Background、ContextIdle、Inputなど負荷の状況に合わせて変更

                // The counts and the submission-date choices are computed from the list on each
                // read, so the UI sees new values only through these notices.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TodokedeListData)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AllCount)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SelectedCount)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FilterCount)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsVisibleFilterCount)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FilterTeishutsuYmdDic)));

                //１０００件表示時に、画面が固まる場合は、dispatcherを利用すると簡単に解決できるそう
                ViewModelManager.InvokeAction(
                        () => { _todokedeCvs.View.SortDescriptions.Add(new SortDescription(nameof(QueTodokedeJissekiModel.TorokuNo), ListSortDirection.Descending)); }
                    , DispatcherPriority.Normal);//Background、ContextIdle、Inputなど負荷の状況に合わせて変更
            }
        }

        public string FilterTorokuNo
        {
            get { return _filterTorokuNo; }
            set
            {
                _filterTorokuNo = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FilterTorokuNo)));
                TodokedeViewRefresh();
            }
        }
        public IDictionary<string, string> FilterStatusDic
        {
            get { return Todokede.Const.Status.MenuStatusDic; }
        }
        public string FilterStatus
        {
            get { return _filterStatus; }
            set
            {
                _filterStatus = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FilterStatus)));
                TodokedeViewRefresh();
            }
        }
        public IDictionary<string, string> FilterBussitsuKbnDic
        {
            get { return Todokede.Const.BusitsuKbn.BusitsuKbnDic; }
        }
        public string FilterBussitsuKbn
        {
            get { return _filterBussitsuKbn; }
            set
            {
                _filterBussitsuKbn = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FilterBussitsuKbn)));
                TodokedeViewRefresh();
            }
        }
        public string FilterMitiNo
        {
            get { return _filterMitiNo; }
            set
            {
                _filterMitiNo = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FilterMitiNo)));
                TodokedeViewRefresh();
            }
        }
        public string FilterCasNo
        {
            get { return _filterCasNo; }
            set
            {
                _filterCasNo = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FilterCasNo)));
                TodokedeViewRefresh();
            }
        }
        public string FilterBussitsuCd
        {
            get { return _filterBussitsuCd; }
            set
            {
                _filterBussitsuCd = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FilterBussitsuCd)));
                TodokedeViewRefresh();
            }
        }
        public string FilterBussitsuRenban
        {
            get { return _filterBussitsuRenban; }
            set
            {
                _filterBussitsuRenban = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FilterBussitsuRenban)));
                TodokedeViewRefresh();
            }
        }
        public string FilterBussitsuName
        {
            get { return _filterBussitsuName; }
            set
            {
                _filterBussitsuName = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FilterBussitsuName)));
                TodokedeViewRefresh();
            }
        }
        public string FilterBussitsuNameNew
        {
            get { return _filterBussitsuNameNew; }
            set
            {
                _filterBussitsuNameNew = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FilterBussitsuNameNew)));
                TodokedeViewRefresh();
            }
        }
        public IDictionary<string, string> FilterKobunshiKagobutsuFlgDic
        {
            get { return Todokede.Const.KobunshiKagobutsuFlg.KobunshiKagobutsuFlgDic; }
        }
        public string FilterKobunshiKagobutsuFlg
        {
            get { return _filterKobunshiKagobutsuFlg; }
            set
            {
                _filterKobunshiKagobutsuFlg = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FilterKobunshiKagobutsuFlg)));
                TodokedeViewRefresh();
            }
        }
        public IDictionary<string, string> FilterJishoKbnDic
        {
            get { return Todokede.Const.JishoKbn.JishoKbnDic; }
        }
        public string FilterJishoKbn
        {
            get { return _filterJishoKbn; }
            set
            {
                _filterJishoKbn = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FilterJishoKbn)));
                TodokedeViewRefresh();
            }
        }
        public IDictionary<string, string> FilterTeishutsuYmdDic
        {
            get
            {
                // Built fresh on each read from the loaded rows. SortedDictionary orders by key,
                // so "" comes first, then "00000000", then real dates in ascending yyyyMMdd order.
                // Example: two rows sharing a date, one row with another date and one row with no
                // date give four entries: "", "00000000" and the two dates.
                SortedDictionary<string, string> filterTeishutsuYmdDic
                    = new SortedDictionary<string, string> {
                        { "", "" },
                        { "00000000", "未提出"}
                    };

                if (TodokedeList != null)
                {
                    foreach (QueTodokedeJissekiModel model in TodokedeList)
                    {
                        // A null date maps to "", which is already present, so the ContainsKey
                        // check skips it. Duplicate dates also collapse into one entry. The label
                        // is formatted with the thread culture that Init installed.
                        string optionValue = model.TeishutsuYmd != null ? model.TeishutsuYmd.Value.ToString("yyyyMMdd") : "";
                        string optionText = model.TeishutsuYmd != null ? model.TeishutsuYmd.Value.ToString("yyyy年MM月dd日") : "";
                        if (!filterTeishutsuYmdDic.ContainsKey(optionValue))
                        {
                            filterTeishutsuYmdDic.Add(optionValue, optionText);
                        }
                    }
                }
                return filterTeishutsuYmdDic;
            }
        }
        public String FilterTeishutsuYmd
        {
            get { return _filterTeishutsuYmd; }
            set
            {
                // The chosen key is matched by the DateTime? overload of
                // IsFilterAcceptByPerfectMatch, which compares a null date as "00000000".
                _filterTeishutsuYmd = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FilterTeishutsuYmd)));
                TodokedeViewRefresh();
            }
        }

        #region ICommand

        /// <summary>
        /// Commands declared as ICommand have no can-execute check and stay enabled at all times.
        /// </summary>
        public ICommand InitShowCommand { get; private set; }
        public ICommand GetTodokedeListCommand { get; private set; }
        public ICommand SetGroupItemCheckedCommand { get; private set; }

        /// <summary>
        /// These are typed as RelayCommand so that the IsJigyosya setter can call
        /// RaiseCanExecuteChanged on them.
        /// </summary>
        public RelayCommand TodokedeImportCommand { get; private set; }
        public RelayCommand TodokedeExportCommand { get; private set; }
        public RelayCommand CreateImportTemplateCommand { get; private set; }
        public RelayCommand PrintTodokedeReportCommand { get; private set; }
        public RelayCommand CreateTodokedeFileForCDCommand { get; private set; }
        public RelayCommand CreateTodokedeFileForEACommand { get; private set; }

        public RelayCommand CreateTodokedeNewCommand { get; private set; }
        public RelayCommand CreateTodokedeOldCommand { get; private set; }
        public RelayCommand EditTodokedeCommand { get; private set; }
        public RelayCommand ChangeTodokedeStatusCommand { get; private set; }
        public RelayCommand DeleteTodokedeCommand { get; private set; }

        /// <summary>
        /// Built without IsJigyosyaSetting, so settings, dictionary maintenance, links and the
        /// version screens stay usable before both the dictionary version and the office record
        /// exist.
        /// </summary>
        public ICommand DbOptimizationCommand { get; private set; }
        public ICommand MaintenanceDictionaryCommand { get; private set; }
        public ICommand JigyosyaSettingCommand { get; private set; }
        public ICommand MoveMetiUrlCommand { get; private set; }
        public ICommand MoveGovUrlCommand { get; private set; }
        public ICommand ShowVersionCommand { get; private set; }
        public ICommand ShowAboutCommand { get; private set; }

        #endregion

        #region Constructor

        public MenuViewModel()
        {
            // The commands must exist before Init runs, because Init can set IsJigyosya, whose
            // setter calls RaiseCanExecuteChanged on them.
            InitShowCommand = new RelayCommand(InitShow);
            GetTodokedeListCommand = new RelayCommand<bool>(GetTodokedeList);
            SetGroupItemCheckedCommand = new RelayCommand<QueTodokedeJissekiModel>(SetGroupItemChecked);

            TodokedeImportCommand = new RelayCommand(TodokedeImport, IsJigyosyaSetting, Tooltips.Import);
            TodokedeExportCommand = new RelayCommand(TodokedeExport, IsJigyosyaSetting, Tooltips.Export);
            CreateImportTemplateCommand = new RelayCommand(CreateImportTemplate, IsJigyosyaSetting);
            PrintTodokedeReportCommand = new RelayCommand(PrintTodokedeReport, IsJigyosyaSetting, Tooltips.ReportPrint);
            CreateTodokedeFileForCDCommand = new RelayCommand(CreateTodokedeFileForCD, IsJigyosyaSetting, Tooltips.ReportCd);
            CreateTodokedeFileForEACommand = new RelayCommand(CreateTodokedeFileForEA, IsJigyosyaSetting, Tooltips.ReportEa);

            CreateTodokedeNewCommand = new RelayCommand(CreateTodokedeNew, IsJigyosyaSetting, Tooltips.TodokedeNew);
            CreateTodokedeOldCommand = new RelayCommand(CreateTodokedeOld, IsJigyosyaSetting, Tooltips.TodokedeOld);
            EditTodokedeCommand = new RelayCommand(EditTodokede, IsJigyosyaSetting, Tooltips.EditTodokede);
            ChangeTodokedeStatusCommand = new RelayCommand(ChangeTodokedeStatus, IsJigyosyaSetting, Tooltips.ChangeStatus);
            DeleteTodokedeCommand = new RelayCommand(DeleteTodokede, IsJigyosyaSetting, Tooltips.DeleteTodokede);

            DbOptimizationCommand = new RelayCommand(DbOptimization, Tooltips.DbOptimization);
            MaintenanceDictionaryCommand = new RelayCommand(MaintenanceDictionary, Tooltips.MaintenanceDic);
            JigyosyaSettingCommand = new RelayCommand(JigyosyaSetting, Tooltips.JigyosyaSetting);
            MoveMetiUrlCommand = new RelayCommand(MoveMetiUrl, Tooltips.MoveMetiUrl);
            MoveGovUrlCommand = new RelayCommand(MoveGovUrl, Tooltips.MoveGovUrl);
            ShowVersionCommand = new RelayCommand(ShowVersion, Tooltips.Version);
            ShowAboutCommand = new RelayCommand(ShowAbout, Tooltips.About);

            _todokedeCvs = new CollectionViewSource();
            _todokedeCvs.Filter += new FilterEventHandler(TodokedeCvs_Filter);

            // An empty collection lets AllCount, SelectedCount, IsAllSelected and the filters work
            // before the first load.
            TodokedeList = new ObservableCollection<QueTodokedeJissekiModel>();

            NendoItems = CalendarUtil.NendList;

            // Runs last, once the commands, the view source and the list all exist.
            Init();
        }

        /// <summary>
        /// 初期処理
        /// </summary>
        private void Init()
        {
            try
            {
                using (var svc = new MenuService())
                {
                    //カルチャを日本語・グレゴリオ暦に設定する
                    CultureInfo culture = new CultureInfo("ja-JP", true);
                    // The Gregorian calendar is set on this culture instance, and that instance is
                    // installed only for the current thread. Custom formats such as yyyy in
                    // FilterTeishutsuYmdDic therefore give Western years on this thread.
                    culture.DateTimeFormat.Calendar = new GregorianCalendar(GregorianCalendarTypes.Localized);
                    Thread.CurrentThread.CurrentCulture = culture;

                    //画面初期化
                    SelectedNendo = CalendarUtil.GetNendo(DateTime.Now);
                    // VersionCheckFlg is read here, during construction: its initial value already
                    // follows the command line as App sets it.
                    svc.InitMenuForm(this, VersionCheckFlg);
                }

                //辞書のバージョンを取得
                using (var svc = new VersionInfoService(ConnectStringHelp.GetConnectString()))
                {
                    // A new service is opened with the connection string for each lookup and
                    // disposed straight after it.
                    _jishoVersion = svc.GetNewestJishoVersion();
                }

                //自己事業所の事業所データの取得
                using (var svc = new JigyoshaService(ConnectStringHelp.GetConnectString()))
                {
                    // Null when no office record exists; InitShow and JigyosyaSetting both depend
                    // on this value.
                    _jigyoshaModel = svc.GetCurrent();
                }

                //事業所判定処理
                if (!string.IsNullOrWhiteSpace(_jishoVersion) && _jigyoshaModel != null)
                {
                    // Set only when both values exist. Otherwise the default false stays and the
                    // eleven data commands remain disabled.
                    IsJigyosya = true;
                }
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0000000, ex));
                // The process ends immediately after the message, with exit code 0, so the window
                // is never used half set up.
                Environment.Exit(0);
            }
        }

        #endregion

        #region Public

        /// <summary>
        /// Startup sequence after construction: an optional version dialog, then a version and
        /// code-signing check run inside one progress dialog, then the first list load inside a
        /// second. A missing office record stops it after the check with notice I00000A2.
        /// </summary>
        public void InitShow()
        {
            try
            {
                // バージョン情報の表示
                if (!VersionCheckFlg)
                {
                    // Shown only when command-line arguments were given; the full argument array
                    // is handed to the dialog together with StartKbn 1.
                    var vm = new VersionViewModel
                    {
                        Args = Environment.GetCommandLineArgs()
                        ,
                        StartKbn = 1
                    };
                    ViewModelManager.ShowModalView(this, vm);
                }

                var progressVm1 = new ProgressViewModel { Message = "バージョンチェック中です。", Visibility = Visibility.Hidden };
                // The check runs as the progress dialog's Action and is given the folder of the
                // entry assembly, not the working directory.
                progressVm1.Action = () =>
                {
                    using (var svc = new MenuService())
                    {
                        string dir = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);

                        //バージョンチェック及びコード署名
                        svc.CheckVersionAndCodeSigning(progressVm1, dir);
                    }
                };
                ViewModelManager.ShowModalView(this, progressVm1);

                // 事業所登録されていない場合は、処理を終了する
                if (_jigyoshaModel == null)
                {
                    // Returns before loading, so the list stays as the empty collection from the
                    // constructor.
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.I00000A2));
                    return;
                }

                var progressVm2 = new ProgressViewModel { Message = "届出データを表示中です。", Visibility = Visibility.Hidden };
                progressVm2.Action = () =>
                {
                    // The progress dialog is passed as owner, so messages from the load are shown
                    // over it. isStarting true selects the start-up empty-list message and clears
                    // all ticks after a load that returns rows.
                    GetTodokedeList(true, progressVm2);
                };
                ViewModelManager.ShowModalView(this, progressVm2);
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0000000, ex));
            }
        }

        #endregion

        #region Private

        /// <summary>
        /// Called by every filter setter. It returns quietly while no view exists; otherwise it
        /// filters all rows again and re-announces the two properties that depend on the filtered
        /// view.
        /// </summary>
        private void TodokedeViewRefresh()
        {
            if (_todokedeCvs == null || _todokedeCvs.View == null)
            {
                return;
            }
            _todokedeCvs.View.Refresh();

            //更新処理に合わせてFilterCountプロパティの変更通知を行う
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FilterCount)));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsVisibleFilterCount)));
        }

        /// <summary>
        /// フィルタ処理
        /// </summary>
        private void TodokedeCvs_Filter(object sender, FilterEventArgs e)
        {
            //前方一致
            //中間一致
            //定型一致

            var filter = true;
            // One flag is threaded through all the checks. Each helper leaves the flag unchanged
            // for an empty condition and never turns false back into true, so a row shows only
            // when every non-empty filter matches. A null item is always accepted.
            if (e.Item != null)
            {
                QueTodokedeJissekiModel model = e.Item as QueTodokedeJissekiModel;

                // Numbers are compared through their ToString text as a prefix, so filter "12"
                // matches 12, 120 and 1234.
                filter = IsFilterAcceptByForwardMatch(filter, FilterTorokuNo, model.TorokuNo.ToString());
                // Status, BussitsuKbn and JishoKbn are chosen from lists and need an exact match
                // with the chosen key.
                filter = IsFilterAcceptByPerfectMatch(filter, FilterStatus, model.Status);
                filter = IsFilterAcceptByPerfectMatch(filter, FilterBussitsuKbn, model.BussitsuKbn);
                // The filter text and each of the three NpMitiNo fields go through the same
                // StringUtil.RemoveStr call with "-" before the prefix test, so both sides are
                // treated alike; a match on any one of the three fields accepts the row. CasNo
                // below is handled the same way with a single field.
                filter = IsFilterAcceptByForwardMatch(filter, Common.StringUtil.RemoveStr(FilterMitiNo, "-"), Common.StringUtil.RemoveStr(model.NpMitiNo, "-"), Common.StringUtil.RemoveStr(model.NpMitiNo2, "-"), Common.StringUtil.RemoveStr(model.NpMitiNo3, "-"));
                filter = IsFilterAcceptByForwardMatch(filter, Common.StringUtil.RemoveStr(FilterCasNo, "-"), Common.StringUtil.RemoveStr(model.CasNo, "-"));
                filter = IsFilterAcceptByForwardMatch(filter, FilterBussitsuCd, model.BussitsuCd);
                filter = IsFilterAcceptByForwardMatch(filter, FilterBussitsuRenban, model.BussitsuRenban.ToString());
                // Name filters test for a substring: the row is accepted when any of the three
                // NpBussitsuName fields contains the text. BussitsuNameNew and
                // KobunshiKagobutsuFlg use the same substring test.
                filter = IsFilterAcceptByPartialMatch(filter, FilterBussitsuName, model.NpBussitsuName, model.NpBussitsuName2, model.NpBussitsuName3);
                filter = IsFilterAcceptByPartialMatch(filter, FilterBussitsuNameNew, model.BussitsuNameNew);
                filter = IsFilterAcceptByPartialMatch(filter, FilterKobunshiKagobutsuFlg, model.KobunshiKagobutsuFlg);
                filter = IsFilterAcceptByPerfectMatch(filter, FilterJishoKbn, model.JishoKbn);
                // Resolves to the DateTime? overload, so a row with no TeishutsuYmd is compared as
                // "00000000", the key of the 未提出 choice.
                filter = IsFilterAcceptByPerfectMatch(filter, FilterTeishutsuYmd, model.TeishutsuYmd);
            }

            e.Accepted = filter;
        }


        /// <summary>
        /// 完全一致判定
        /// </summary>
        private bool IsFilterAcceptByPerfectMatch(bool filter, string condition, string data)
        {
            // An empty condition means the filter is off, and the incoming flag passes through. A
            // false flag stays false. Otherwise a null value fails, and only an ordinal,
            // case-sensitive equal string passes.
            if (String.IsNullOrEmpty(condition))
            {
                return filter;
            }
            if (filter)
            {
                filter = data != null && data.Equals(condition);
            }
            return filter;
        }

        /// <summary>
        /// 完全一致判定（日付）
        /// </summary>
        private bool IsFilterAcceptByPerfectMatch(bool filter, string condition, DateTime? date)
        {
            if (String.IsNullOrEmpty(condition))
            {
                return filter;
            }
            if (filter)
            {
                // A dated row is written as yyyyMMdd before the comparison, so it never equals
                // "00000000", and an undated row equals only that key.
                filter = (date != null ? date.Value.ToString("yyyyMMdd") : "00000000").Equals(condition);
            }
            return filter;
        }


        /// <summary>
        /// 部分一致判定
        /// </summary>
        private bool IsFilterAcceptByPartialMatch(bool filter, string condition, params string[] datas)
        {
            // An empty condition or an empty value list leaves the flag as it is. Otherwise the
            // first value that contains the text gives true, null values are skipped, and no hit
            // gives false. Example: condition "AB" with values (null, "XABY", null) gives true.
            if (String.IsNullOrEmpty(condition))
            {
                return filter;
            }
            if (datas == null || datas.Length == 0)
            {
                return filter;
            }

            // The early return true is reachable only while the flag is still true, so a failure
            // from an earlier check is never overridden.
            if (filter)
            {
                foreach (string data in datas)
                {
                    if (data != null && data.Contains(condition))
                    {
                        return true;
                    }
                }

                filter = false;
            }
            return filter;
        }


        /// <summary>
        /// 前方一致判定
        /// </summary>
        private bool IsFilterAcceptByForwardMatch(bool filter, string condition, params string[] datas)
        {
            if (String.IsNullOrEmpty(condition))
            {
                return filter;
            }
            if (datas == null || datas.Length == 0)
            {
                return filter;
            }

            if (filter)
            {
                foreach (string data in datas)
                {
                    // Same flow as the partial test, but with a prefix test. StartsWith without a
                    // comparison argument uses the current culture, which Init set to ja-JP;
                    // Contains in the partial test compares ordinally.
                    if (data != null && data.StartsWith(condition))
                    {
                        return true;
                    }
                }

                filter = false;
            }
            return filter;
        }

        /// <summary>
        /// 届出一覧情報の取得
        /// </summary>
        /// <param name="isStarting"></param>
        public void GetTodokedeList(bool isStarting)
        {
            // Makes this view model the owner of any message. GetTodokedeListCommand calls this
            // overload with its bool parameter.
            GetTodokedeList(isStarting, this);
        }

        /// <summary>
        /// 届出一覧情報の取得
        /// </summary>
        public void GetTodokedeList(bool isStarting, IViewModel ownerVm)
        {
            // Swaps in the wait cursor through the dispatcher and keeps the previous override,
            // which is null when there was none. The finally block restores it on every exit,
            // including the validation returns and the empty-result return.
            Cursor currentCursor = null;
            ViewModelManager.InvokeAction(
                        () => {
                            currentCursor = Mouse.OverrideCursor;
                            Mouse.OverrideCursor = Cursors.Wait;
                        }, DispatcherPriority.Normal);//Background、ContextIdle、Inputなど負荷の状況に合わせて変更
            try
            {

                CF05SearchCondModel condition = new CF05SearchCondModel();
                condition.TodokedeNendo = SelectedNendo;

                // The year must be non-empty after trimming, numeric, and exactly four characters
                // long. "2023" passes; a trimmed "23" that passes the first two checks is rejected
                // with E0000011. Every failure shows a message over ownerVm and leaves the current
                // list untouched.
                if (StringUtil.IsEmpty(SelectedNendo.Trim()))
                {
                    ViewModelManager.ShowMessage(ownerVm, new MessageBoxViewModel(MessageBoxId.E0000001, "年度"));
                    return;
                }
                else if (!StringUtil.IsNum(SelectedNendo.Trim()))
                {
                    ViewModelManager.ShowMessage(ownerVm, new MessageBoxViewModel(MessageBoxId.E0000003, "年度"));
                    return;
                }

                if (SelectedNendo.Trim().Length != 4)
                {
                    ViewModelManager.ShowMessage(ownerVm, new MessageBoxViewModel(MessageBoxId.E0000011, "年度", "4"));
                    return;
                }

                IList<QueTodokedeJissekiModel> list = null;

                // Rows for the year come from ChohyoOutPutService.Select, and the service is
                // disposed before the UI collection is built.
                using (var svc = new ChohyoOutPutService(ConnectStringHelp.GetConnectString()))
                {
                    list = svc.Select(condition);
                }


                ObservableCollection<QueTodokedeJissekiModel> todokedeList = new ObservableCollection<QueTodokedeJissekiModel>();
                foreach (QueTodokedeJissekiModel model in list)
                {
                    todokedeList.Add(model);
                }
                TodokedeList = todokedeList;

                // With an empty result, a start-up load shows I00000A1 and a later reload shows
                // I00000A5. IsAllSelected is not touched in this case.
                if (list.Count == 0)
                {
                    if (isStarting)
                    {
                        ViewModelManager.ShowMessage(ownerVm, new MessageBoxViewModel(MessageBoxId.I00000A1));
                    }
                    else
                    {
                        ViewModelManager.ShowMessage(ownerVm, new MessageBoxViewModel(MessageBoxId.I00000A5));
                    }
                    return;
                }

                //起動直下は全選択をオフにする
                if (isStarting)
                {
                    // Only a start-up load clears the header box, which also sets IsSelected false
                    // on every loaded row. Later reloads leave the header box value as it was.
                    IsAllSelected = false;
                }
                return;
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(ownerVm, new MessageBoxViewModel(MessageBoxId.E0000000, ex));
                return;
            }
            finally
            {
                // Restores whatever cursor override was current before the wait cursor was set.
                ViewModelManager.InvokeAction(
                    () => { Mouse.OverrideCursor = currentCursor; }, DispatcherPriority.Normal);//Background、ContextIdle、Inputなど負荷の状況に合わせて変更
            }
        }

        /// <summary>
        /// グループ内のチェック状態を自動調整する
        /// </summary>
        /// <param name="model"></param>
        private void SetGroupItemChecked(QueTodokedeJissekiModel model)
        {
            // 物質コードと辞書区分が一致する届出のチェック状態をそろえる
            if ("1".Equals(model.GroupFlg))
            {
                // When the clicked row has GroupFlg "1", its tick is copied to every row in the
                // whole list, visible or not, that has the same BussitsuCd and JishoKbn, except
                // rows that IsAutoSelect rejects. For any other GroupFlg only the clicked row
                // changes, but the count is still re-announced.
                foreach (QueTodokedeJissekiModel modelItem in TodokedeList)
                {
                    if (modelItem.BussitsuCd.Equals(model.BussitsuCd)
                        && modelItem.JishoKbn.Equals(model.JishoKbn)
                        && IsAutoSelect(modelItem))
                    {
                        modelItem.IsSelected = model.IsSelected;
                    }
                }
            }

            // 選択件数の通知
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SelectedCount"));
        }

        /// <summary>
        /// グループ内のチェック状態を自動調整するかを判定する
        /// </summary>
        private bool IsAutoSelect(QueTodokedeJissekiModel model)
        {
            //申請番号が8888888、9999999の届出は自動選択の対象外
            return (8888888 != model.ShinseiNo) && (9999999 != model.ShinseiNo);

        }

        /// <summary>
        /// The can-execute check shared by the eleven data commands. It only reads the flag, so
        /// those commands update only when the IsJigyosya setter raises CanExecuteChanged.
        /// </summary>
        private bool IsJigyosyaSetting()
        {
            return IsJigyosya;
        }

        private bool CheckNendo()
        {
            // Only the exact empty string fails here. Import, dictionary maintenance and office
            // settings use this check; GetTodokedeList applies its own trim, numeric and length
            // checks.
            if (SelectedNendo == "")
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0000001, "処理年度"));
                return false;
            }

            return true;
        }

        /// <summary>
        /// 届出データの取込み処理
        /// </summary>
        private void TodokedeImport()
        {
            try
            {
                // 年度の入力チェック
                if (!CheckNendo())
                {
                    return;
                }

                // The dialog gets the current year and the collection object itself. Rows are
                // reloaded only when the dialog reports IsEntry.
                TodokedeshoIkkatsuTorokuViewModel vm = new TodokedeshoIkkatsuTorokuViewModel(SelectedNendo, TodokedeList);
                ViewModelManager.ShowModalView(this, vm);
                if (vm.IsEntry)
                {
                    //登録後、データの再度取得
                    GetTodokedeList(false);
                }
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0000000, ex));
            }
        }

        /// <summary>
        /// 届出データのエクスポート処理
        /// </summary>
        private void TodokedeExport()
        {
            try
            {
                // 選択したものがあるかを確認する
                var selectedList = TodokedeList.Where(m => m.IsSelected).ToList();
                if (selectedList.Count <= 0)
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.W0000002, "エクスポート"));
                    return;
                }


                // The start folder comes from configuration, and the proposed file name carries a
                // yyyyMMddHHmmss stamp. A null result from the save dialog means it was cancelled,
                // and nothing is written.
                string dir = ConfigUtil.GetConfigItem("16");
                string fileName = "エクスポート_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv";
                string fName = FileUtil.SelectSaveFileName(dir, fileName, new[] { FileUtil.FileType.Csv });

                if (fName == null)
                {
                    return;
                }

                // Filled inside the progress Action and read after ShowModalView returns, to pick
                // the final message.
                List<CR01> cr01List = new List<CR01>();

                ProgressViewModel progressVm2 = new ProgressViewModel { Message = "データをエクスポート中です。", Visibility = Visibility.Visible };
                progressVm2.Action = () =>
                {

                    // Progress is the whole-number percent of rows done; with 3 rows it reports
                    // 33, 66 and 100.
                    int size = selectedList.Count;

                    //選択した届出からCR01データを作成する
                    using (var svcToDetoDt = new TodokedeshoTorokuService(ConnectStringHelp.GetConnectString()))
                    using (var svcTodokedeshoDt = new TodokedeshoDtSearchService(ConnectStringHelp.GetConnectString()))
                    {
                        for (int i = 0; i < selectedList.Count; i++)
                        {
                            QueTodokedeJissekiModel qtjModel = selectedList[i];
                            // Each row's full model is loaded by TorokuSeq and turned into a CR01
                            // record together with the row's position i. Rows for which
                            // editCr01Koumoku returns null are left out of the file.
                            TodokedeModel model = svcToDetoDt.CreateTodokedeModelByTorokuSeq(qtjModel.TorokuSeq);
                            CR01 result = svcTodokedeshoDt.editCr01Koumoku(svcToDetoDt, model, _jigyoshaModel, i);
                            if (result != null)
                            {
                                cr01List.Add(result);
                            }
                            progressVm2.UpdateValue(100 * (i + 1) / size);
                        }
                    }

                    // No file is written when no row produced a record. The message after the
                    // dialog then shows I0000015 instead of I0000006.
                    if (cr01List.Count != 0)
                    {
                        CreateCr01 createCr01 = new CreateCr01();
                        createCr01.CreateList(fName, cr01List);
                    }
                    // Sets the bar to 100 even when no row produced a record.
                    progressVm2.UpdateValue(100);
                };
                ViewModelManager.ShowModalView(this, progressVm2);

                if (cr01List.Count != 0) { 
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.I0000006));
                }
                else {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.I0000015));
                }
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0000000, ex));
            }
        }

        /// <summary>
        /// 届出データの取込み用テンプレート作成
        /// </summary>
        private void CreateImportTemplate()
        {
            try
            {

                // Uses the same configured folder and stamped file name as the export. When a path
                // is chosen, a CSV holding only the CR01 header is written; a cancelled dialog
                // writes nothing.
                string dir = ConfigUtil.GetConfigItem("16");
                string fileName = "テンプレート_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv";
                string fName = FileUtil.SelectSaveFileName(dir, fileName, new[] { FileUtil.FileType.Csv });

                CreateCr01 CreateCr01 = new CreateCr01();
                if (fName != null)
                {
                    CreateCr01.MakeCR01HeaderOnly(fName);
                }
                
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0000000, ex));
            }
        }

        /// <summary>
        /// 届出書作成（書面印刷）処理。
        /// </summary>
        private void PrintTodokedeReport()
        {
            // Shared flow with the CD and electronic variants: require a selection, warn when
            // ShinseiKbn differs among the ticked rows, let CheckTodokedeshoSakuseiKaFuka vet the
            // rows and produce the models, run the output step, then reload the list.
            try
            {
                // 選択したものがあるかを確認する
                var selectedList = TodokedeList.Where(m => m.IsSelected).ToList();
                if (selectedList.Count <= 0)
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.W0000002, "書面印刷"));
                    return;
                }

                // 新規／変更区分
                var shinseiKbn = selectedList[0].ShinseiKbn;
                // The first ticked row's ShinseiKbn is the value passed on. The result of the
                // W0500003 message is not checked, so a mixed selection carries on after the
                // warning.
                if (selectedList.Any(m => m.ShinseiKbn != shinseiKbn))
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.W0500003));
                }

                using (var svc = new ChohyoOutPutService(ConnectStringHelp.GetConnectString()))
                {
                    IList<TodokedeModel> todokedeList = null;

                    // 届出書作成可否の確認
                    using (var svcTodokedeSho = new TodokedeshoTorokuService(ConnectStringHelp.GetConnectString()))
                    {
                        if (!svc.CheckTodokedeshoSakuseiKaFuka(this, shinseiKbn, selectedList, svcTodokedeSho, out todokedeList))
                        {
                            return;
                        }
                    }

                    // 印刷
                    using (var svcPrint = new PrintService(ConnectStringHelp.GetConnectString()))
                    {
                        // The year is converted with int.Parse at this point; any exception from
                        // here, or from earlier in the method, ends in the catch below.
                        svc.Print(this, todokedeList, shinseiKbn, svcPrint, int.Parse(SelectedNendo));
                    }
                }

                //再取込みデータの反映
                GetTodokedeList(false);
            }
            catch
            {
                // This catch shows only E0500011 and does not pass the exception on, unlike the
                // E0000000 messages in the other handlers.
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0500011));
            }
        }

        /// <summary>
        /// 届出書作成（ＣＤ提出用）処理。
        /// </summary>
        private void CreateTodokedeFileForCD()
        {
            // Same steps as PrintTodokedeReport, with CdromShinsei as the output call and "CD届出"
            // in the empty-selection message.
            try
            {
                // 選択したものがあるかを確認する
                var selectedList = TodokedeList.Where(m => m.IsSelected).ToList();
                if (selectedList.Count <= 0)
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.W0000002, "CD届出"));
                    return;
                }

                // 新規／変更区分
                var shinseiKbn = selectedList[0].ShinseiKbn;
                if (selectedList.Any(m => m.ShinseiKbn != shinseiKbn))
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.W0500003));
                }

                using (var svc = new ChohyoOutPutService(ConnectStringHelp.GetConnectString()))
                {
                    IList<TodokedeModel> todokedeList = null;

                    // 届出書作成可否の確認
                    using (var svcTodokedeSho = new TodokedeshoTorokuService(ConnectStringHelp.GetConnectString()))
                    {
                        if (!svc.CheckTodokedeshoSakuseiKaFuka(this, shinseiKbn, selectedList, svcTodokedeSho, out todokedeList))
                        {
                            return;
                        }
                    }

                    // CD届出
                    using (var svcPrint = new PrintService(ConnectStringHelp.GetConnectString()))
                    {
                        // A new PrintService is opened and handed to the output call, while the
                        // outer ChohyoOutPutService stays open around both steps.
                        svc.CdromShinsei(this, todokedeList, shinseiKbn, svcPrint, int.Parse(SelectedNendo));
                    }
                }

                //再取込みデータの反映
                GetTodokedeList(false);
            }
            catch
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0500011));
            }
        }

        /// <summary>
        /// 届出書作成（ＥＡ提出用）処理。
        /// </summary>
        private void CreateTodokedeFileForEA()
        {
            // Same steps as PrintTodokedeReport, with DensiShinsei as the output call and "電子届出"
            // in the empty-selection message.
            try
            {
                // 選択したものがあるかを確認する
                var selectedList = TodokedeList.Where(m => m.IsSelected).ToList();
                if (selectedList.Count <= 0)
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.W0000002, "電子届出"));
                    return;
                }

                // 新規／変更区分
                var shinseiKbn = selectedList[0].ShinseiKbn;
                if (selectedList.Any(m => m.ShinseiKbn != shinseiKbn))
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.W0500003));
                }

                using (var svc = new ChohyoOutPutService(ConnectStringHelp.GetConnectString()))
                {
                    IList<TodokedeModel> todokedeList = null;

                    // 届出書作成可否の確認
                    using (var svcTodokedeSho = new TodokedeshoTorokuService(ConnectStringHelp.GetConnectString()))
                    {
                        if (!svc.CheckTodokedeshoSakuseiKaFuka(this, shinseiKbn, selectedList, svcTodokedeSho, out todokedeList))
                        {
                            return;
                        }
                    }

                    // 電子届出
                    using (var svcPrint = new PrintService(ConnectStringHelp.GetConnectString()))
                    {
                        // As in the other two variants, a successful output is followed by a full
                        // reload of the year's rows.
                        svc.DensiShinsei(this, todokedeList, shinseiKbn, svcPrint, int.Parse(SelectedNendo));
                    }
                }

                //再取込みデータの反映
                GetTodokedeList(false);
            }
            catch
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0500011));
            }
        }

        /// <summary>
        /// 届出書作成(新規作成)
        /// </summary>
        private void CreateTodokedeNew()
        {
            try
            {
                // The search dialog gets the year and the collection object itself. The list is
                // reloaded only when the dialog reports IsEntry.
                var vm = new JishoSearchViewModel();
                vm.Nendo = SelectedNendo;
                vm.TodokedeList = TodokedeList;

                ViewModelManager.ShowModalView(this, vm);

                if (vm.IsEntry)
                {
                    //登録後、データの再度取得

                    GetTodokedeList(false);
                }
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0000000, ex));
            }
        }

        /// <summary>
        /// 届出書作成（過去分）処理。
        /// </summary>
        private void CreateTodokedeOld()
        {
            try
            {
                // Lets the user pick earlier notifications, then turns each one into an unsaved
                // copy for the selected year and opens SuryoReportViewModel with the copies.
                // Nothing happens when the dialog returns no selection.
                TodokedeshoSearchViewModel vm = new TodokedeshoSearchViewModel(SelectedNendo, TodokedeList);
                ViewModelManager.ShowModalView(this, vm);

                if (vm.SelectedTodokedeList != null && vm.SelectedTodokedeList.Count > 0)
                {
                    List<TodokedeModel> supplyModelList = new List<TodokedeModel>();

                    #region 過去分届出作成の下準備
                    using (var svc = new TodokedeshoTorokuService(ConnectStringHelp.GetConnectString()))
                    {
                        foreach (TodokedeModel model in vm.SelectedTodokedeList)
                        {
                            //届出モデルをDBから取得する
                            TodokedeModel todokedeModel = svc.CreateTodokedeModelByTorokuSeq(model.TodokedeJissekiModel.TorokuSeq);

                            // 届出書情報加工

                            // 届出実績モデルの処理
                            // 登録通番は新規なので消去
                            todokedeModel.TodokedeJissekiModel.TorokuSeq = null;
                            // 届出年度　明示的にする。
                            todokedeModel.TodokedeJissekiModel.TodokedeNendo = SelectedNendo;
                            // 新規変更区分
                            todokedeModel.TodokedeJissekiModel.ShinseiKbn = "1";
                            // ステータス
                            todokedeModel.TodokedeJissekiModel.Status = "1";
                            // 以下連絡担当者は消去
                            todokedeModel.TodokedeJissekiModel.RenrakutantoBusho = null;
                            todokedeModel.TodokedeJissekiModel.RenrakutantoFaxNo = null;
                            todokedeModel.TodokedeJissekiModel.RenrakutantoJusho = null;
                            todokedeModel.TodokedeJissekiModel.RenrakutantoMailAddress = null;
                            todokedeModel.TodokedeJissekiModel.RenrakutantoNameKana = null;
                            todokedeModel.TodokedeJissekiModel.RenrakutantoNameKanji = null;
                            todokedeModel.TodokedeJissekiModel.RenrakutantoTelNo = null;
                            todokedeModel.TodokedeJissekiModel.RenrakutantoYakushoku = null;
                            todokedeModel.TodokedeJissekiModel.RenrakutantoYubinNo = null;

                            // 届出実績事業所物質モデルの処理
                            // 登録通番は新規なので消去
                            foreach (QueTodokedeJissekiJigyoshoModel jigyosho in todokedeModel.TodokedeJissekiJigyoshoModelList)
                            {
                                // The child lists lose their TorokuSeq as well, so no part of the
                                // copy still refers to the source notification's keys.
                                jigyosho.TorokuSeq = null;
                            }

                            // 届出実績都道府県モデルの処理
                            // 登録通番は新規なので消去
                            foreach (QueTodokedeJissekiTodofukenModel todofuken in todokedeModel.TodokedeJissekiTodofukenModelList)
                            {
                                todofuken.TorokuSeq = null;
                            }

                            // 届出実績国地域モデルの処理
                            // 登録通番は新規なので消去
                            foreach (QueTodokedeJissekiKuniChiikiModel kuniChiiki in todokedeModel.TodokedeJissekiKuniChiikiModelList)
                            {
                                kuniChiiki.TorokuSeq = null;
                            }

                            // 届出実績用途モデルの処理
                            // 登録通番は新規なので消去
                            foreach (QueTodokedeJissekiYotoModel yoto in todokedeModel.TodokedeJissekiYotoModelList)
                            {
                                yoto.TorokuSeq = null;
                            }
                            // 添付ファイル対応
                            using (var svcFile = new SuryoReportService(ConnectStringHelp.GetConnectString()))
                            {
                                foreach (var tenpu in todokedeModel.AttachFileList)
                                {
                                    // Attachment content is fetched with the old TorokuSeq and
                                    // Uchiwake before those keys are cleared; clearing them first
                                    // would leave nothing to look the file up by. A new
                                    // SuryoReportService is opened for each copied model.
                                    tenpu.AttachFile = svcFile.GetTodokedeAttachFile(tenpu.TorokuSeq, tenpu.Uchiwake );

                                    tenpu.TorokuSeq = null;
                                    tenpu.Uchiwake  = null;
                                }
                            }


                            supplyModelList.Add(todokedeModel);
                        }

                        // 外部取込み物質情報のチェックでエラーとなる届出があれば中止する
                        List<TodokedeModel> hantei = svc.CheckGaibuTorikomiBussitsuJoho(supplyModelList).Where(m => m.TodokedeJissekiModel.Status == "7").ToList();
                        // Any copy returned with Status "7" stops the whole operation with
                        // E0500025 before the report screen opens.
                        if (hantei.Count > 0)
                        {
                            ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0500025));
                            return;
                        }
                        
                    }
                    #endregion




                    // The copies are handed to the report screen, and the list is reloaded only
                    // when that screen reports IsEntry.
                    SuryoReportViewModel suryoReportViewModel = new SuryoReportViewModel(SelectedNendo, supplyModelList, false);
                    ViewModelManager.ShowModalView(this, suryoReportViewModel);

                    if (suryoReportViewModel.IsEntry)
                    {
                        // 画面の再表示
                        GetTodokedeList(false);
                    }
                }
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0000000, ex));
            }
        }

        /// <summary>
        /// 届出書作成（編集）処理。
        /// </summary>
        private void EditTodokede()
        {
            try
            {
                // 選択したものがあるかを確認する
                var selectedList = TodokedeList.Where(m => m.IsSelected).ToList();
                if (selectedList.Count <= 0)
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.W0000002, "編集"));
                    return;
                }

                // Allowed selections: every ticked row shares one BussitsuKbn, or the kinds are
                // exactly "1" and "2" and each "1" row has a "2" row with the same BussitsuCd.
                // Example: kind 1 code A with kind 2 codes A and B passes; kind 1 code C with only
                // kind 2 code A fails; kinds 1 and 3 fail.
                bool flg = false;
                var todokedeListByBussitsuKbn = selectedList.GroupBy(m => m.BussitsuKbn)
                                                            .ToDictionary(g => g.Key, g => g.ToList());
                if (todokedeListByBussitsuKbn.Count() == 1)
                {
                    // 選択した届出の物質区分が1種類の場合
                    flg = true;
                }
                else if (todokedeListByBussitsuKbn.All(g => g.Key == "1" || g.Key == "2"))
                {
                    // 物質区分「1」と「2」の組合せの場合
                    // 物質区分「1」の届出すべてに、同じ物質コードの物質区分「2」の届出があること
                    var todokedeListByAll = todokedeListByBussitsuKbn["1"];
                    // Both keys exist at this point: there is more than one group and only "1" and
                    // "2" are allowed, so both groups are present.
                    var todokedeListByAllx = todokedeListByBussitsuKbn["2"];
                    flg = todokedeListByAll.All(all => todokedeListByAllx.Any(allx => allx.BussitsuCd == all.BussitsuCd));
                }

                if (!flg)
                {
                    // 届出書作成（編集）が選択できない場合
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0500001));
                    return;
                }

                #region 取得対象の準備
                //選択した届出からモデルを作成する
                List<TodokedeModel> supplyModelList = new List<TodokedeModel>();
                using (var svc = new TodokedeshoTorokuService(ConnectStringHelp.GetConnectString()))
                {
                    // Each ticked row is loaded by TorokuSeq, and the result of Clone is what goes
                    // into the list handed to the report screen.
                    foreach (QueTodokedeJissekiModel qTJModel in selectedList)
                    {
                        //届出モデルをDBから取得する
                        TodokedeModel todokedeModel = svc.CreateTodokedeModelByTorokuSeq(qTJModel.TorokuSeq);
                        // 入力画面へ引き渡すためクローンを作成する
                        supplyModelList.Add((TodokedeModel)todokedeModel.Clone());
                    }
                    //外部取込み物質情報の物質名称をチェック
                    var ret = svc.CheckGaibuTorikomiBussitsuJoho(supplyModelList);
                    // Models returned with Status "7" are listed one per line with their MitiNo,
                    // CasNo and BussitsuCd in E0500026. E0500025 follows, and the method returns
                    // without opening the report screen.
                    var list = ret.Where(m => m.TodokedeJissekiModel.Status == "7").ToList();
                    if (list.Count > 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        foreach (TodokedeModel model in list)
                        {
                            sb.Append("【官報整理番号：").Append(model.TodokedeJissekiModel.MitiNo).Append("】");
                            sb.Append("【CAS番号：").Append(model.TodokedeJissekiModel.CasNo).Append("】");
                            sb.Append("【物質コード：").Append(model.TodokedeJissekiModel.BussitsuCd).Append("】");
                            sb.Append("\n");
                        }
                        ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0500026, sb.ToString()));
                        ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0500025));
                        return;
                    }
                }
                #endregion

                // The list is reloaded only when the report screen reports IsEntry.
                SuryoReportViewModel suryoReportViewModel = new SuryoReportViewModel(SelectedNendo, supplyModelList, false);
                ViewModelManager.ShowModalView(this, suryoReportViewModel);

                if (suryoReportViewModel.IsEntry)
                {
                    // 画面の再表示
                    GetTodokedeList(false);
                }
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0000000, ex));
            }
        }

        /// <summary>
        /// ステータス変更処理
        /// </summary>
        private void ChangeTodokedeStatus()
        {
            try
            {
                // 選択したものがあるかを確認する
                var selectedList = TodokedeList.Where(m => m.IsSelected).ToList();

                if (selectedList.Count <= 0)
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.W0000002, "ステータス変更"));
                    return;
                }

                // Sorts the ticked rows: "3" rows go to one list, "2" rows with a submission date
                // to another, "8" and "9" rows are skipped, and any other status marks the
                // selection illegal. The loop stops at the first undated "2" row or the first
                // illegal row, so the error depends on row order: an undated "2" first gives
                // E0500003, an illegal row first gives E0500002.
                bool isIllegal = false;          //変更できないステータスのデータ
                bool isSkipStatus = false;       //ステータス「8」「9」のデータ
                bool isNotSubmitted = false;     //提出日が未設定のステータス「2」のデータ
                List<QueTodokedeJissekiModel> bunruyoListFrom2 = new List<QueTodokedeJissekiModel>();  //ステータス「2」で提出日が設定されているデータ
                List<QueTodokedeJissekiModel> bunruyoListFrom3 = new List<QueTodokedeJissekiModel>();  //ステータス「3」のデータ
                foreach (QueTodokedeJissekiModel qTJModel in selectedList)
                {
                    if ("3".Equals(qTJModel.Status))
                    {
                        bunruyoListFrom3.Add(qTJModel);
                    }
                    else if ("2".Equals(qTJModel.Status))
                    {
                        if (qTJModel.TeishutsuYmd == null)
                        {
                            isNotSubmitted = true;
                            break;
                        }
                        bunruyoListFrom2.Add(qTJModel);
                    }
                    else if ("8".Equals(qTJModel.Status)
                          || "9".Equals(qTJModel.Status))
                    {
                        isSkipStatus = true;
                    }
                    else
                    {
                        isIllegal = true;
                        break;
                    }
                }

                //不正状態のチェック
                if (isIllegal)
                {
                    //選択したデータから不正状態のものを検出した場合
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0500002));
                    return;
                }
                // A selection holding only "8" and "9" rows leaves nothing to change and is
                // rejected. When those rows are mixed with changeable rows, they are left as they
                // are.
                if (isSkipStatus && bunruyoListFrom3.Count == 0 && bunruyoListFrom2.Count == 0)
                {
                    //変更対象のデータがない場合
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0500002));
                    return;
                }

                //提出日が未設定のデータのチェック
                if (isNotSubmitted)
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0500003));
                    return;
                }



                //ステータス変更処理
                using (var svc = new TodokedeshoTorokuService(ConnectStringHelp.GetConnectString()))
                {
                    //ステータス「2」の一括変更処理
                    if (bunruyoListFrom2.Count > 0)
                    {
                        // Declining this confirmation returns before any update, so the "3" rows
                        // in the same selection are not changed either.
                        if (ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.W0510002)) != MessageBoxResult.Yes)
                        {
                            return;
                        }

                        foreach (QueTodokedeJissekiModel qTJModel in bunruyoListFrom2)
                        {
                            //届出モデルをDBから取得する
                            TodokedeModel todokedeModel = svc.CreateTodokedeModelByTorokuSeq(qTJModel.TorokuSeq);
                            // Each row is reloaded by TorokuSeq, its status is swapped ("2"
                            // becomes "3", and below "3" becomes "2"), and it is written back one
                            // row at a time.
                            todokedeModel.TodokedeJissekiModel.Status = "3";
                            svc.UpdateTodokedeJisseiki(todokedeModel.TodokedeJissekiModel);
                        }
                    }

                    //ステータス「3」の一括変更
                    foreach (QueTodokedeJissekiModel qTJModel in bunruyoListFrom3)
                    {
                        //届出モデルをDBから取得する
                        TodokedeModel todokedeModel = svc.CreateTodokedeModelByTorokuSeq(qTJModel.TorokuSeq);
                        todokedeModel.TodokedeJissekiModel.Status = "2";
                        svc.UpdateTodokedeJisseiki(todokedeModel.TodokedeJissekiModel);
                    }

                }

                //画面の更新
                GetTodokedeList(false);
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0000000, ex));
            }
        }

        /// <summary>
        /// 届出データ削除処理
        /// </summary>
        private void DeleteTodokede()
        {
            try
            {
                // 選択したものがあるかを確認する
                var selectedList = TodokedeList.Where(m => m.IsSelected).ToList();

                // Three guards run before anything is deleted: a non-empty selection, no ticked
                // row with Status "3" or "6" (one such row blocks the whole batch), and a Yes
                // answer to W0510001.
                if (selectedList.Count <= 0)
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.W0000002, "削除"));
                    return;
                }

                // 削除できないステータスの判定
                if (selectedList.Any(m => m.Status == "3" || m.Status == "6"))
                {
                    // 削除できない届出が含まれている場合
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.W0500001));
                    return;
                }

                // 削除確認
                if (ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.W0510001)) != MessageBoxResult.Yes)
                {
                    return;
                }

                // 削除
                using (var svc = new TodokedeshoTorokuService(ConnectStringHelp.GetConnectString()))
                {
                    // Rows without a TorokuSeq are left out of the database call but are still
                    // removed from the list below.
                    var ids = selectedList.Where(m => m.TorokuSeq != null).Select(m => m.TorokuSeq).ToList();
                    svc.DeleteTodokedeJisseikiList(ids);
                }

                // リストから対象のモデルを削除する
                foreach (QueTodokedeJissekiModel item in selectedList)
                {
                    // Rows are removed from the collection in place instead of reloading it. The
                    // view follows the collection change, but the derived counts and the date
                    // choices need the notices that follow.
                    TodokedeList.Remove(item);
                }

                // 表示件数、選択件数を計算しなおす
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AllCount)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SelectedCount)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FilterCount)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsVisibleFilterCount)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FilterTeishutsuYmdDic)));

                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.I0000004));
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0000000, ex));
            }

        }

        /// <summary>
        /// データベース最適化処理
        /// </summary>
        private void DbOptimization()
        {
            try
            {
                // Only an explicit No stops here; any other answer goes on to the optimisation.
                if (ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.W0010003)) == MessageBoxResult.No)
                {
                    return;
                }

                var progressVm = new ProgressViewModel { Message = "最適化中です", Visibility = Visibility.Visible };
                bool isOptimized = false;
                progressVm.Action = () =>
                {
                    // Both steps get this view model and the progress dialog, with 90 and 100 as
                    // their last arguments. Only Optimize's bool result decides whether I0000013
                    // is shown.
                    var svc = new DataBaseOptimizeService();

                    svc.resetQueTodokedeJissekiMaxSQL(this, progressVm, 90);
                    isOptimized = svc.Optimize(this, progressVm,100);
                };
                ViewModelManager.ShowModalView(this, progressVm);
                // A failure inside the dialog is reported as an error, not as a finished optimisation.
                if (progressVm.Exception != null)
                {
                    throw progressVm.Exception;
                }

                // When Optimize returns false, the method ends without any message.
                if (isOptimized)
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.I0000013));
                }
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0000000, ex));
            }
        }

        /// <summary>
        /// 辞書メンテナンス処理
        /// </summary>
        private void MaintenanceDictionary()
        {
            try
            {
                // 年度の入力チェック
                if (!CheckNendo())
                {
                    return;
                }

                // The dictionary maintenance dialog is opened without arguments, and the list is
                // reloaded only when it reports IsEntry.
                JishoHoshuViewModel vm = new JishoHoshuViewModel();
                ViewModelManager.ShowModalView(this, vm);

                if (vm.IsEntry)
                {
                    //登録後、データの再度取得
                    GetTodokedeList(false);
                }
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0000000, ex));
            }
        }

        /// <summary>
        /// 事業所情報設定画面
        /// </summary>
        private void JigyosyaSetting()
        {
            try
            {
                // 年度の入力チェック
                if (!CheckNendo())
                {
                    return;
                }

                // The current record, null when none is registered, is handed to the dialog. On
                // IsEntry its OriginalJigyosha replaces _jigyoshaModel, and the same two-part test
                // as in Init can enable the data commands. The list is not reloaded here.
                var vm = new JigyoshaJohoSetteiViewModel { Jigyosha = _jigyoshaModel };
                ViewModelManager.ShowModalView(this, vm);

                if (vm.IsEntry)
                {
                    //再表示データの取得
                    _jigyoshaModel = vm.OriginalJigyosha;

                    //事業所判定処理
                    if (!string.IsNullOrWhiteSpace(_jishoVersion) && _jigyoshaModel != null)
                    {
                        IsJigyosya = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0000000, ex));
            }
        }

        /// <summary>
        /// METIサイト遷移処理
        /// </summary>
        private void MoveMetiUrl()
        {
            try
            {
                // ベースURL
                string maker = StringUtil.TrimFileName(ConfigUtil.GetConfigItem("01"));
                // URL
                string url = ConfigUtil.GetConfigItem("19");

                // The URL is built from two configuration items: the base goes through
                // StringUtil.TrimFileName and is joined to the path with FileUtil.ConcatUrl.
                // UseShellExecute true hands it to the system's default handler. A Win32Exception
                // from that start shows E0500009; other errors show E0000000.
                Process.Start(new ProcessStartInfo(FileUtil.ConcatUrl(maker, url)) { UseShellExecute = true });
            }
            catch (System.ComponentModel.Win32Exception)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0500009));
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0000000, ex));
            }
        }

        /// <summary>
        /// 政府サイト遷移処理
        /// </summary>
        private void MoveGovUrl()
        {
            try
            {
                // Uses a single configuration item passed through StringUtil.TrimFileName, with
                // the same shell start and the same error split as MoveMetiUrl.
                string url = StringUtil.TrimFileName(ConfigUtil.GetConfigItem("03"));
                Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });

            }
            catch (System.ComponentModel.Win32Exception)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0500009));
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0000000, ex));
            }
        }

        /// <summary>
        /// バージョン情報表示処理
        /// </summary>
        private void ShowVersion()
        {
            try
            {
                VersionViewModel vm = new VersionViewModel();
                ViewModelManager.ShowModalView(this, vm);

                // The dialog's JishoVersion replaces the stored value whatever it is. A non-blank
                // value together with an office record enables the data commands; a blank value
                // does not disable them.
                _jishoVersion = vm.JishoVersion;

                //事業所判定処理
                if (!string.IsNullOrWhiteSpace(_jishoVersion) && _jigyoshaModel != null)
                {
                    IsJigyosya = true;
                }
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0000000, ex));
            }
        }

        /// <summary>
        /// プログラムについて表示処理
        /// </summary>
        private void ShowAbout()
        {
            try
            {
                // Only opens the about dialog modally; nothing is read back from it.
                AboutThisProgramViewModel vm = new AboutThisProgramViewModel();
                ViewModelManager.ShowModalView(this, vm);
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageBoxId.E0000000, ex));
            }
        }

        #endregion

    }
}
