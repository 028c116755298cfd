using System;
using System.Linq;
using System.Windows.Input;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using Todokede.Commands;
using Todokede.Models;

namespace Todokede.ViewModels
{
    /// <summary>
    /// 届出書生産等数量報告書コンテンツのビューモデル
    /// </summary>
    public class SuryoReportContentsViewModel : IViewModel, INotifyPropertyChanged
    {
        /// <summary>
        /// 入力不可か
        /// </summary>
        public bool IsReadOnly { get { return _isImport || "3" == TodokedeJisseki.Status; } }
        /// <summary>
        /// 変更あり
        /// </summary>
        public bool IsChangeEntry { get; set; }

        /// <summary>
        /// 単位
        /// </summary>
        private string _unit;
        /// <summary>
        /// Raises PropertyChanged on every set, even when the new value equals the old one, because
        /// there is no equality check.
        /// </summary>
        public string Unit
        {
            get { return _unit; }

            set
            {
                _unit = value;
                // The event is checked for null because invoking it with no subscribers would
                // throw NullReferenceException.
                if (null != PropertyChanged)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Unit"));
                }
            }
        }

        /// <summary>
        /// 実績年度
        /// </summary>
        public string JissekiNendo { get; set; }

        /// <summary>
        /// 実績年度をセット
        /// </summary>
        /// <param name="nendo"></param>
        public void setJissekiNendo(string nendo)
        {
            // Stores the number one below the one given, so "100" becomes "99". int.Parse throws
            // on null or non-numeric input, and this method does not catch that exception.
            JissekiNendo = (int.Parse(nendo) - 1).ToString();

            if (null != PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("JissekiNendo"));
            }
        }

        /// <summary>
        /// 届出情報
        /// </summary>
        public TodokedeModel Todokede
        {
            get { return GetTodokedeMode(); }

            // Setting this property replaces the whole screen state at once through
            // SetTodokedeMode.
            set { SetTodokedeMode(value); }
        }

        /// <summary>
        /// 届出実績情報
        /// </summary>
        private QueTodokedeJissekiModel _todokedeJissekiModel;
        public QueTodokedeJissekiModel TodokedeJisseki
        {
            get { return _todokedeJissekiModel; }

            set
            {
                _todokedeJissekiModel = value;
                if (null != PropertyChanged)
                {
                    // IsReadOnly and the five quantity properties all read through this model, so
                    // they are announced again here. Without this, bindings would keep showing the
                    // previous model's values.
                    PropertyChanged(this, new PropertyChangedEventArgs("IsReadOnly"));
                    PropertyChanged(this, new PropertyChangedEventArgs("NendokeiSeizoSuryo"));
                    PropertyChanged(this, new PropertyChangedEventArgs("NendokeiYunyuSuryo"));
                    PropertyChanged(this, new PropertyChangedEventArgs("NendokeiGoukeiSuryo"));
                    PropertyChanged(this, new PropertyChangedEventArgs("KeiShukkaSuryo"));
                    PropertyChanged(this, new PropertyChangedEventArgs("NitokuGanyuritsu"));
                }
            }
        }

        /// <summary>
        /// 用途情報
        /// </summary>
        private ObservableCollection<QueTodokedeJissekiYotoModel> _yotoList;
        public ObservableCollection<QueTodokedeJissekiYotoModel> YotoList
        {
            get { return _yotoList; }

            set
            {
                _yotoList = value;
                // A collection assigned here is never left empty: an empty one gets a single blank
                // row. The Add runs before CreateYotoList attaches its handler, and that handler
                // only reacts to Remove. A null value throws here.
                if (value.Count <= 0)
                {
                    _yotoList.Add(new QueTodokedeJissekiYotoModel());
                }
                if (null != PropertyChanged)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("YotoList"));
                }
            }
        }
        /// <summary>
        /// 事業所情報
        /// </summary>
        private ObservableCollection<QueTodokedeJissekiJigyoshoModel> _jigyoshoList;
        public ObservableCollection<QueTodokedeJissekiJigyoshoModel> JigyoshoList
        {
            get { return _jigyoshoList; }

            set
            {
                _jigyoshoList = value;
                // Applies the same padding rule as YotoList, so an empty collection gets one blank
                // site row.
                if (value.Count <= 0)
                {
                    _jigyoshoList.Add(new QueTodokedeJissekiJigyoshoModel());
                }
                if (null != PropertyChanged)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("JigyoshoList"));
                }
            }
        }
        /// <summary>
        /// 特定区域情報
        /// </summary>
        private ObservableCollection<QueTodokedeJissekiTodofukenModel> _todofukenList;
        public ObservableCollection<QueTodokedeJissekiTodofukenModel> TodofukenList
        {
            get { return _todofukenList; }

            set
            {
                // Unlike the other lists, this one is not padded. Its rows come from
                // SyncTodofukenList rather than from typing, so it may stay empty.
                _todofukenList = value;
                if (null != PropertyChanged)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("TodofukenList"));
                }
            }
        }
        /// <summary>
        /// 国地域情報
        /// </summary>
        private ObservableCollection<QueTodokedeJissekiKuniChiikiModel> _kuniChiikiList;
        public ObservableCollection<QueTodokedeJissekiKuniChiikiModel> KuniChiikiList
        {
            get { return _kuniChiikiList; }

            set
            {
                _kuniChiikiList = value;
                // Pads an empty country/region list with one blank row, as YotoList does.
                if (value.Count <= 0)
                {
                    _kuniChiikiList.Add(new QueTodokedeJissekiKuniChiikiModel());
                }
                if (null != PropertyChanged)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("KuniChiikiList"));
                }
            }
        }
        /// <summary>
        /// 年度計生産量
        /// </summary>
        public string NendokeiSeizoSuryo
        {
            get
            {
                double? value = TodokedeJisseki.NendokeiSeizoSuryoIn;
                // The "R" round-trip format gives a string that parses back to the same double, so
                // showing a value and reading it back does not change what is stored.
                return value == null ? null :value.Value.ToString("R");
            }
            set
            {
                double outValue;
                // Text that TryParse rejects, including an empty box, becomes null and so clears
                // the stored quantity. For example, "12.5" gives 12.5 and "abc" gives null.
                double? v = double.TryParse(value, out outValue) ? (double?)outValue : null;
                // CheckChanged returns v unchanged but sets IsChangeEntry when v differs from the
                // stored value. If 12.5 is stored and the user types "12.50", it parses to 12.5
                // and no change is flagged.
                TodokedeJisseki.NendokeiSeizoSuryoIn = CheckChanged(TodokedeJisseki.NendokeiSeizoSuryoIn, v);
            }
        }
        /// <summary>
        /// 年度計輸入数量
        /// </summary>
        public string NendokeiYunyuSuryo
        {
            get
            {
                double? value = TodokedeJisseki.NendokeiYunyuSuryoIn;
                return value == null ? null : value.Value.ToString("R");
            }
            set
            {
                double outValue;
                double? v = double.TryParse(value, out outValue) ? (double?)outValue : null;
                // Uses the same parse-and-compare path as NendokeiSeizoSuryo, so invalid text
                // clears the import total.
                TodokedeJisseki.NendokeiYunyuSuryoIn = CheckChanged(TodokedeJisseki.NendokeiYunyuSuryoIn, v);
            }
        }
        /// <summary>
        /// 年度計合計数量
        /// </summary>
        public string NendokeiGoukeiSuryo
        {
            get
            {
                double? value = TodokedeJisseki.NendokeiGoukeiSuryoIn;
                return value == null ? null : value.Value.ToString("R");
            }
            set
            {
                double outValue;
                double? v = double.TryParse(value, out outValue) ? (double?)outValue : null;
                // An invalid or empty entry clears the total to null, and flags a change if a
                // value was stored before.
                TodokedeJisseki.NendokeiGoukeiSuryoIn = CheckChanged(TodokedeJisseki.NendokeiGoukeiSuryoIn, v);
            }
        }
        /// <summary>
        /// 計出荷数量
        /// </summary>
        public string KeiShukkaSuryo
        {
            get
            {
                double? value = TodokedeJisseki.KeiShukkaSuryoIn;
                return value == null ? null : value.Value.ToString("R");
            }
            set
            {
                double outValue;
                double? v = double.TryParse(value, out outValue) ? (double?)outValue : null;
                // Goes through CheckChanged like the other three quantities.
                TodokedeJisseki.KeiShukkaSuryoIn = CheckChanged(TodokedeJisseki.KeiShukkaSuryoIn, v);
            }
        }
        /// <summary>
        /// 品目特定用途ｶﾞﾝ有率
        /// </summary>
        public string NitokuGanyuritsu
        {
            // ToString on a nullable int gives an empty string when there is no value, so a
            // cleared rate shows as an empty box.
            get { return TodokedeJisseki.NitokuGanyuritsu.ToString(); }
            set
            {
                int outValue;
                // Parsed as a whole number: "12" gives 12, while "12.5" or a blank box gives null.
                int? v = int.TryParse(value, out outValue) ? (int?)outValue : null;
                // The value is stored directly, without CheckChanged, so editing only this field
                // does not set IsChangeEntry.
                TodokedeJisseki.NitokuGanyuritsu = v;
            }
        }
        /// <summary>
        /// 品目特定用途ｶﾞﾝ有率値
        /// </summary>
        public string TextBlockValue { get; set; }
        /// <summary>
        /// 品目特定用途ｶﾞﾝ有率値
        /// </summary>
        public string TextBlock2Value { get; set; }
        /// <summary>
        /// 品目特定用途ｶﾞﾝ有率値
        /// </summary>
        public string TextBlock3Value { get; set; }
        /// <summary>
        /// 品目特定用途ｶﾞﾝ有率値
        /// </summary>
        public string TextBlock4Value { get; set; }
        /// <summary>
        /// 用途行追加COMMAND
        /// </summary>
        public ICommand AddRowYotoListCommand { get; private set; }
        /// <summary>
        /// 用途都道府県国地域コード確定COMMAND
        /// </summary>
        public ICommand SetTodofukenKuniChiikiCdCommand { get; private set; }
        /// <summary>
        /// 用途都道府県国地域コード検索COMMAND
        /// </summary>
        public ICommand SelectTodofukenKuniChiikiCommand { get; private set; }
        /// <summary>
        /// 用途コード確定COMMAND
        /// </summary>
        public ICommand SetYotoCdCommand { get; private set; }
        /// <summary>
        /// 用途コード検索COMMAND
        /// </summary>
        public ICommand SelectYotoCommand { get; private set; }
        /// <summary>
        /// 用途詳細コード確定COMMAND
        /// </summary>
        public ICommand SetYotoShosaiCdCommand { get; private set; }
        /// <summary>
        /// 用途詳細コード検索COMMAND
        /// </summary>
        public ICommand SelectYotoShosaiCommand { get; private set; }
        /// <summary>
        /// 事業所行追加COMMAND
        /// </summary>
        public ICommand AddRowJigyoshoListCommand { get; private set; }
        /// <summary>
        /// 事業所都道府県コード確定COMMAND
        /// </summary>
        public ICommand SetTodofukenCdCommand { get; private set; }
        /// <summary>
        /// 事業所都道府県コード検索COMMAND
        /// </summary>
        public ICommand SelectTodofukenCommand { get; private set; }
        /// <summary>
        /// 事業所都道府県ｺｰﾄﾞ輸入予定都道府県ｺｰﾄﾞ確定COMMAND
        /// </summary>
        public ICommand SetTodofukenCdNitokuYoteiCommand { get; private set; }
        /// <summary>
        /// 事業所都道府県ｺｰﾄﾞ輸入予定都道府県ｺｰﾄﾞ検索COMMAND
        /// </summary>
        public ICommand SelectTodofukenCdNitokuYoteiCommand { get; private set; }
        /// <summary>
        /// 国地域情報追加COMMAND
        /// </summary>
        public ICommand AddRowKuniChiikiListCommand { get; private set; }
        /// <summary>
        /// 国地域情報コード確定COMMAND
        /// </summary>
        public ICommand SetKuniChiikiCdCommand { get; private set; }
        /// <summary>
        /// 国地域情報検索COMMAND
        /// </summary>
        public ICommand SelectKuniChiikiCommand { get; private set; }

        /// <summary>
        /// PropertyChanged
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// オーナーViewModel
        /// </summary>
        private readonly IViewModel _ownerVm = null;
        /// <summary>
        /// Fixed at construction. When it is true, IsReadOnly stays true for the object's whole
        /// life, whatever the report's Status.
        /// </summary>
        private readonly bool _isImport = false;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ownerVm"></param>
        public SuryoReportContentsViewModel(IViewModel ownerVm, bool isImport = false)
        {
            // The owner is kept because every message box and modal picker below is shown relative
            // to it.
            _ownerVm = ownerVm;
            _isImport = isImport;
            IsChangeEntry = false;

            // Every command takes IsEnabledData as its can-execute check, so all editing actions
            // share one read-only rule.
            AddRowYotoListCommand = new RelayCommand
                (AddRowYotoList, IsEnabledData);
            SetTodofukenKuniChiikiCdCommand = new RelayCommand<QueTodokedeJissekiYotoModel>
                (SetTodofukenKuniChiikiCd, IsEnabledData);
            SelectTodofukenKuniChiikiCommand = new RelayCommand<QueTodokedeJissekiYotoModel>
                (SelectTodofukenKuniChiiki, IsEnabledData);
            SetYotoCdCommand = new RelayCommand<QueTodokedeJissekiYotoModel>
                (SetYotoCd, IsEnabledData);
            SelectYotoCommand = new RelayCommand<QueTodokedeJissekiYotoModel>
                (SelectYoto, IsEnabledData);
            SetYotoShosaiCdCommand = new RelayCommand<QueTodokedeJissekiYotoModel>
                (SetYotoShosaiCd, IsEnabledData);
            SelectYotoShosaiCommand = new RelayCommand<QueTodokedeJissekiYotoModel>
                (SelectYotoShosai, IsEnabledData);
            AddRowJigyoshoListCommand = new RelayCommand
                (AddRowJigyoshoList, IsEnabledData);
            SetTodofukenCdCommand = new RelayCommand<QueTodokedeJissekiJigyoshoModel>
                (SetTodofukenCd, IsEnabledData);
            SelectTodofukenCommand = new RelayCommand<QueTodokedeJissekiJigyoshoModel>
                (SelectTodofuken, IsEnabledData);
            // These two site-level commands bind to the QueTodokedeJissekiJigyoshoModel overloads
            // of SetTodofukenKuniChiikiCd and SelectTodofukenKuniChiiki. The generic parameter of
            // RelayCommand selects the overload, so they act on a site row's DispTodofukenCd
            // rather than on a use row.
            SetTodofukenCdNitokuYoteiCommand = new RelayCommand<QueTodokedeJissekiJigyoshoModel>
                (SetTodofukenKuniChiikiCd, IsEnabledData);
            SelectTodofukenCdNitokuYoteiCommand = new RelayCommand<QueTodokedeJissekiJigyoshoModel>
                (SelectTodofukenKuniChiiki, IsEnabledData);
            AddRowKuniChiikiListCommand = new RelayCommand
                (AddRowKuniChiikiList, IsEnabledData);
            SetKuniChiikiCdCommand = new RelayCommand<QueTodokedeJissekiKuniChiikiModel>
                (SetKuniChiikiCd, IsEnabledData);
            SelectKuniChiikiCommand = new RelayCommand<QueTodokedeJissekiKuniChiikiModel>
                (SelectKuniChiiki, IsEnabledData);
            // The model is assigned before the lists are built, because the quantity properties
            // and IsReadOnly dereference it.
            TodokedeJisseki = new QueTodokedeJissekiModel();
            // Called with no argument, each Create method starts from an empty collection. The
            // setters then leave one blank row in the use, site and country/region lists and an
            // empty prefecture list.
            CreateYotoList();
            CreateJigyoshoList();
            CreateTodofukenList();
            CreateKuniChiikiList();
        }

        /// <summary>
        /// 届出情報取得
        /// </summary>
        /// <returns></returns>
        private TodokedeModel GetTodokedeMode()
        {
            return new TodokedeModel()
            {
                TodokedeJissekiModel = TodokedeJisseki,
                TodokedeJissekiYotoModelList = new List<QueTodokedeJissekiYotoModel>(YotoList),
                TodokedeJissekiJigyoshoModelList = new List<QueTodokedeJissekiJigyoshoModel>(JigyoshoList),
                TodokedeJissekiTodofukenModelList = new List<QueTodokedeJissekiTodofukenModel>(TodofukenList),
                TodokedeJissekiKuniChiikiModelList = new List<QueTodokedeJissekiKuniChiikiModel>(KuniChiikiList),
            };
        }
        /// <summary>
        /// 届出情報セット
        /// </summary>
        /// <param name="model"></param>
        private void SetTodokedeMode(TodokedeModel model)
        {
            TodokedeJisseki = model.TodokedeJissekiModel;
            CreateYotoList(model.TodokedeJissekiYotoModelList);
            CreateJigyoshoList(model.TodokedeJissekiJigyoshoModelList);
            // The prefecture list is taken as given and is not derived again from the sites. It is
            // only reconciled the next time SyncTodofukenList runs.
            CreateTodofukenList(model.TodokedeJissekiTodofukenModelList);
            CreateKuniChiikiList(model.TodokedeJissekiKuniChiikiModelList);
        }

        /// <summary>
        /// データが入力可能か
        /// </summary>
        /// <returns></returns>
        private bool IsEnabledData()
        {
            // Returns the inverse of IsReadOnly and is shared by all fifteen commands.
            return !IsReadOnly;
        }

        /// <summary>
        /// 用途情報コレクション初期化
        /// </summary>
        /// <param name="yotoList"></param>
        private void CreateYotoList(IList<QueTodokedeJissekiYotoModel> yotoList = null)
        {
            if (yotoList == null)
            {
                YotoList = new ObservableCollection<QueTodokedeJissekiYotoModel>();
            }
            else
            {
                // The ObservableCollection copies the incoming items into its own storage, so
                // later changes to the passed IList do not reach the screen.
                YotoList = new ObservableCollection<QueTodokedeJissekiYotoModel>(yotoList);
            }
            // Only removals are handled, and each one sets IsChangeEntry. When the last row goes,
            // CreateYotoList replaces the collection; its setter puts back one blank row and
            // raises YotoList so the view binds to the new instance. Adding a row does not set
            // IsChangeEntry.
            YotoList.CollectionChanged += (s, e) =>
            {
                if (e.Action == NotifyCollectionChangedAction.Remove)
                {
                    if (s is ObservableCollection<QueTodokedeJissekiYotoModel> oc && oc.Count <= 0)
                    {
                        oc.CollectionChanged -= (ss, ee) => { };
                        CreateYotoList();
                    }
                    IsChangeEntry = true;
                }
            };
        }

        /// <summary>
        /// 用途情報追加
        /// </summary>
        private void AddRowYotoList()
        {
            // Caps the list at 1000 rows: at Count 999 the check passes and a row is added, and at
            // 1000 it returns.
            if (YotoList.Count > 999)
            { return; }

            // A row is added only when every existing row has a use code, so at most one blank row
            // exists at a time. An empty list also passes, because All is true when there are no
            // elements.
            if (YotoList.All(m => !string.IsNullOrWhiteSpace(m.DispYotoCd)))
            {
                YotoList.Add(new QueTodokedeJissekiYotoModel());
            }
        }

        /// <summary>
        /// 用途都道府県国地域ｺｰﾄﾞ確定COMMAND処理
        /// </summary>
        /// <param name="model"></param>
        private void SetTodofukenKuniChiikiCd(QueTodokedeJissekiYotoModel model)
        {
            try
            {
                // A blank code clears the looked-up name and this row's shipment quantity.
                if (string.IsNullOrWhiteSpace(model.DispTodofukenKuniChiikiCd))
                {
                    model.DispTodofukenKuniChiikiName = "";
                    model.DispYotoShukkaSuryoIn = null;
                }
                else
                {
                    QueShuKuniChiikiSelectModel queShuKuniChiikiEntity = null;
                    QueTodofukenCdModel queTodofukenCdEntity = null;
                    // One service instance answers both lookups and is disposed before either
                    // result is used.
                    using (var tse = new Service.TodokedeshoTorokuService(Common.ConnectStringHelp.GetConnectString()))
                    {
                        //コードの存在チェック
                        queShuKuniChiikiEntity = tse.GetQueShuKuniChiikiSelectModel(model.DispTodofukenKuniChiikiCd);
                        queTodofukenCdEntity = tse.GetQueTodofukenCdModel(model.DispTodofukenKuniChiikiCd);
                    }

                    // The same code is tried first as a country/region, then as a prefecture, then
                    // as the special 777 value. The first match supplies the row's name.
                    if (queShuKuniChiikiEntity != null && queShuKuniChiikiEntity.KuniChiikiCd != null)
                    {
                        model.DispTodofukenKuniChiikiName = queShuKuniChiikiEntity.KuniChiikiName;
                    }
                    else if (queTodofukenCdEntity != null && queTodofukenCdEntity.TodofukenCd != null)
                    {
                        model.DispTodofukenKuniChiikiName = queTodofukenCdEntity.Name;
                    }
                    else if ("777" == model.DispTodofukenKuniChiikiCd)
                    {
                        // 都道府県ｺｰﾄﾞ「777:例外コード」はDBにマスタがないのでここで判定
                        model.DispTodofukenKuniChiikiName = "(例外コード)";
                    }
                    else
                    {
                        // An unknown code shows E0000008 with the field label, then clears the
                        // code, name and quantity, so the row never keeps a code that failed the
                        // check.
                        ViewModelManager.ShowMessage(_ownerVm, new MessageBoxViewModel("E0000008", "国地域コード"));
                        model.DispTodofukenKuniChiikiCd = "";
                        model.DispTodofukenKuniChiikiName = "";
                        model.DispYotoShukkaSuryoIn = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup is shown as E0000000 instead of propagating out of
                // the command. The row keeps whatever was set before the failure.
                ViewModelManager.ShowMessage(_ownerVm, new MessageBoxViewModel("E0000000", ex));
            }
        }

        /// <summary>
        /// 用途都道府県国地域選択処理
        /// </summary>
        /// <param name="model"></param>
        private void SelectTodofukenKuniChiiki(QueTodokedeJissekiYotoModel model)
        {
            try
            {
                // Opens the picker preset with the current code. The third argument is null
                // because this level has no detail code.
                var vm = new CodeSelectViewModel(CodeSelectViewModel.CodeType.TodofukenKuniChiikiCd, model.DispTodofukenKuniChiikiCd, null);
                ViewModelManager.ShowModalView(_ownerVm, vm);
                // The result is read after ShowModalView returns. On cancel IsSelected is false
                // and the row is left as it was. A picked value is stored without the master
                // lookup that SetTodofukenKuniChiikiCd performs.
                if (vm.IsSelected)
                {
                    model.DispTodofukenKuniChiikiCd = vm.SelectedItem.Code;
                    model.DispTodofukenKuniChiikiName = vm.SelectedItem.Name;
                }
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(_ownerVm, new MessageBoxViewModel("E0000000", ex));
            }
        }

        /// <summary>
        /// 用途コード確定COMMAND処理
        /// </summary>
        /// <param name="model"></param>
        private void SetYotoCd(QueTodokedeJissekiYotoModel model)
        {
            try
            {
                // Clearing the use code also clears everything that depends on it: name, detail
                // code and name, specific-use text and quantity.
                if (string.IsNullOrWhiteSpace(model.DispYotoCd))
                {
                    model.DispYotoName = "";
                    model.DispYotoShosaiCd = "";
                    model.DispYotoShosaiName = "";
                    model.DispGutaitekiYoto = "";
                    model.DispYotoShukkaSuryoIn = null;
                }
                else
                {
                    QueYotoSelectModel queYotoSelectModel = null;
                    using (var svc = new Service.SuryoReportService(Common.ConnectStringHelp.GetConnectString()))
                    {
                        //用途コードの存在チェック
                        queYotoSelectModel = svc.GetYotoList(model.DispYotoCd);
                    }
                    if (queYotoSelectModel != null && queYotoSelectModel.YotoCd != null)
                    {
                        model.DispYotoName = queYotoSelectModel.YotoName;

                        // A detail code entered earlier is checked again against the new use code,
                        // because GetYotoShosai takes both codes. If the pair is not found, the
                        // detail is cleared without a message.
                        if (!string.IsNullOrWhiteSpace(model.DispYotoShosaiCd))
                        {
                            QueYotoShosaiModel ysEntity = null;
                            using (var svc = new Service.SuryoReportService(Common.ConnectStringHelp.GetConnectString()))
                            {
                                ysEntity = svc.GetYotoShosai(model.DispYotoCd, model.DispYotoShosaiCd);
                            }
                            if (ysEntity != null && ysEntity.YotoShosaiCd != null)
                            {
                                model.DispYotoShosaiName = ysEntity.Name;
                            }
                            else
                            {
                                model.DispYotoShosaiCd = "";
                                model.DispYotoShosaiName = "";
                            }
                        }
                        else
                        {
                            model.DispYotoShosaiName = "";
                        }
                        // When the row reports IsEnabledGutaitekiYoto as false, the free-text
                        // specific use is emptied so no text stays in a field the row does not
                        // enable.
                        if (!model.IsEnabledGutaitekiYoto)
                        {
                            model.DispGutaitekiYoto = "";
                        }
                    }
                    else
                    {
                        // An unknown use code shows the message, then resets the whole use part of
                        // the row and its quantity.
                        ViewModelManager.ShowMessage(_ownerVm, new MessageBoxViewModel("E0000008", "用途コード"));
                        model.DispYotoCd = "";
                        model.DispYotoName = "";
                        model.DispYotoShosaiCd = "";
                        model.DispYotoShosaiName = "";
                        model.DispGutaitekiYoto = "";
                        model.DispYotoShukkaSuryoIn = null;
                    }
                }
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(_ownerVm, new MessageBoxViewModel("E0000000", ex));
            }
        }

        /// <summary>
        /// 用途コード選択処理
        /// </summary>
        /// <param name="model"></param>
        private void SelectYoto(QueTodokedeJissekiYotoModel model)
        {
            try
            {
                // BussitsuKbn of the current report is passed to the picker as its fourth
                // argument. On selection only the use code and name change, and the detail code is
                // left untouched.
                var vm = new CodeSelectViewModel(CodeSelectViewModel.CodeType.YotoCd, model.DispYotoCd, null, _todokedeJissekiModel.BussitsuKbn);
                ViewModelManager.ShowModalView(_ownerVm, vm);
                if (vm.IsSelected)
                {
                    model.DispYotoCd = vm.SelectedItem.Code;
                    model.DispYotoName = vm.SelectedItem.Name;
                }
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(_ownerVm, new MessageBoxViewModel("E0000000", ex));
            }
        }

        /// <summary>
        /// 用途詳細コード確定COMMAND処理
        /// </summary>
        /// <param name="model"></param>
        private void SetYotoShosaiCd(QueTodokedeJissekiYotoModel model)
        {
            try
            {
                // A blank detail code clears its name, the specific-use text and the quantity.
                if (string.IsNullOrWhiteSpace(model.DispYotoShosaiCd))
                {
                    model.DispYotoShosaiName = "";
                    model.DispGutaitekiYoto = "";
                    model.DispYotoShukkaSuryoIn = null;
                }
                else
                {
                    QueYotoShosaiModel queYotoShosaiModel = null;
                    using (var svc = new Service.SuryoReportService(Common.ConnectStringHelp.GetConnectString()))
                    {
                        //用途詳細コードの存在チェック
                        queYotoShosaiModel = svc.GetYotoShosai(model.DispYotoCd, model.DispYotoShosaiCd);
                    }
                    // The lookup is keyed by the row's current DispYotoCd together with the detail
                    // code. The same detail code can therefore pass or fail depending on which use
                    // code is already on the row.
                    if (queYotoShosaiModel != null && queYotoShosaiModel.YotoShosaiCd != null)
                    {
                        model.DispYotoShosaiName = queYotoShosaiModel.Name;
                        if (!model.IsEnabledGutaitekiYoto)
                        {
                            model.DispGutaitekiYoto = "";
                        }
                    }
                    else
                    {
                        // On failure the detail part and the quantity are cleared, but the use
                        // code and name are kept.
                        ViewModelManager.ShowMessage(_ownerVm, new MessageBoxViewModel("E0000008", "詳細用途コード"));
                        model.DispYotoShosaiCd = "";
                        model.DispYotoShosaiName = "";
                        model.DispGutaitekiYoto = "";
                        model.DispYotoShukkaSuryoIn = null;
                    }
                }
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(_ownerVm, new MessageBoxViewModel("E0000000", ex));
            }
        }

        /// <summary>
        /// 用途詳細コード選択処理
        /// </summary>
        /// <param name="model"></param>
        private void SelectYotoShosai(QueTodokedeJissekiYotoModel model)
        {
            try
            {
                // The picker receives the current use code, the current detail code and
                // BussitsuKbn.
                var vm = new CodeSelectViewModel(CodeSelectViewModel.CodeType.YotoShosaiCd, model.DispYotoCd, model.DispYotoShosaiCd, _todokedeJissekiModel.BussitsuKbn);
                ViewModelManager.ShowModalView(_ownerVm, vm);
                if (vm.IsSelected)
                {
                    // The selected item carries its parent use, so choosing a detail also
                    // overwrites the row's use code and name, keeping the pair consistent.
                    model.DispYotoCd = vm.SelectedItem.Parent.Code;
                    model.DispYotoName = vm.SelectedItem.Parent.Name;
                    model.DispYotoShosaiCd = vm.SelectedItem.Code;
                    model.DispYotoShosaiName = vm.SelectedItem.Name;
                }
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(_ownerVm, new MessageBoxViewModel("E0000000", ex));
            }
        }

        /// <summary>
        /// 事業所情報初期化
        /// </summary>
        /// <param name="jigyoshoList"></param>
        private void CreateJigyoshoList(IList<QueTodokedeJissekiJigyoshoModel> jigyoshoList = null)
        {
            if (jigyoshoList == null)
            {
                JigyoshoList = new ObservableCollection<QueTodokedeJissekiJigyoshoModel>();
            }
            else
            {
                JigyoshoList = new ObservableCollection<QueTodokedeJissekiJigyoshoModel>(jigyoshoList);
            }
            // Site removals also call SyncTodofukenList, so prefecture rows that no site uses any
            // more are dropped. If the last site was removed, CreateJigyoshoList runs first, and
            // the sync then compares the prefecture rows only against the new blank site row.
            JigyoshoList.CollectionChanged += (s, e) => {
                if (e.Action == NotifyCollectionChangedAction.Remove)
                {
                    if (s is ObservableCollection<QueTodokedeJissekiJigyoshoModel> oc && oc.Count <= 0)
                    {
                        oc.CollectionChanged -= (ss, ee) => { };
                        CreateJigyoshoList();
                    }
                    SyncTodofukenList();
                    IsChangeEntry = true;
                }
            };
        }

        /// <summary>
        /// 事業所情報追加
        /// </summary>
        private void AddRowJigyoshoList()
        {
            // Allows at most 101 site rows, because adding stops only once Count exceeds 100.
            if (JigyoshoList.Count > 100)
            { return; }


            if (JigyoshoList.All(m => !string.IsNullOrWhiteSpace(m.SeizojigyoshoName)
                                      || !string.IsNullOrWhiteSpace(m.TodofukenCd)))
            {
                JigyoshoList.Add(new QueTodokedeJissekiJigyoshoModel());
            }
        }

        /// <summary>
        /// 都道府県コード確定COMMAND処理
        /// </summary>
        /// <param name="model"></param>
        private void SetTodofukenCd(QueTodokedeJissekiJigyoshoModel model)
        {
            try
            {
                // A blank prefecture code clears the site name, prefecture name and address
                // together.
                if (string.IsNullOrWhiteSpace(model.DispTodofukenCd))
                {
                    model.DispSeizojigyoshoName = "";
                    model.DispTodofukenName = "";
                    model.DispSeizojigyoshoShozaichi = "";
                }
                else
                {
                    QueTodofukenCdModel queTodofukenCdEntity = null;
                    using (var tse = new Service.TodokedeshoTorokuService(Common.ConnectStringHelp.GetConnectString()))
                    {
                        //コードの存在チェック
                        queTodofukenCdEntity = tse.GetQueTodofukenCdModel(model.DispTodofukenCd);
                    }

                    // Only the prefecture master is checked here. There is no country/region or
                    // 777 fallback as in the use rows.
                    if (queTodofukenCdEntity != null && queTodofukenCdEntity.TodofukenCd != null)
                    {
                        model.DispTodofukenName = queTodofukenCdEntity.Name;
                    }
                    else
                    {
                        // On failure the message is shown, then the site's name, code, prefecture
                        // name and address are reset.
                        ViewModelManager.ShowMessage(_ownerVm, new MessageBoxViewModel("E0000008", "都道府県コード"));
                        model.DispSeizojigyoshoName = "";
                        model.DispTodofukenCd = "";
                        model.DispTodofukenName = "";
                        model.DispSeizojigyoshoShozaichi = "";
                    }
                }
                // Runs after both branches, so clearing or changing a site's prefecture shows in
                // the prefecture list at once. It is skipped only when an exception was thrown.
                SyncTodofukenList();
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(_ownerVm, new MessageBoxViewModel("E0000000", ex));
            }
        }

        /// <summary>
        /// 都道府県コード選択処理
        /// </summary>
        /// <param name="model"></param>
        private void SelectTodofuken(QueTodokedeJissekiJigyoshoModel model)
        {
            try
            {
                var vm = new CodeSelectViewModel(CodeSelectViewModel.CodeType.TodofukenCd, model.TodofukenCd, null);
                ViewModelManager.ShowModalView(_ownerVm, vm);
                if (vm.IsSelected)
                {
                    model.DispTodofukenCd = vm.SelectedItem.Code;
                    model.DispTodofukenName = vm.SelectedItem.Name;
                    // The sync happens only on a confirmed selection, so cancelling leaves both
                    // lists unchanged.
                    SyncTodofukenList();
                }
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(_ownerVm, new MessageBoxViewModel("E0000000", ex));
            }
        }

        /// <summary>
        /// 都道府県国地域ｺｰﾄﾞ確定COMMAND処理
        /// </summary>
        /// <param name="model"></param>
        private void SetTodofukenKuniChiikiCd(QueTodokedeJissekiJigyoshoModel model)
        {
            try
            {
                // Reads and writes the site row's DispTodofukenCd and DispTodofukenName, and tries
                // the code in the same order as the use-row version: country/region, then
                // prefecture, then 777.
                if (string.IsNullOrWhiteSpace(model.DispTodofukenCd))
                {
                    model.DispTodofukenKuniChiikiName = "";
                }
                else
                {
                    QueShuKuniChiikiSelectModel queShuKuniChiikiEntity = null;
                    QueTodofukenCdModel queTodofukenCdEntity = null;
                    using (var tse = new Service.TodokedeshoTorokuService(Common.ConnectStringHelp.GetConnectString()))
                    {
                        //コードの存在チェック
                        queShuKuniChiikiEntity = tse.GetQueShuKuniChiikiSelectModel(model.DispTodofukenCd);
                        queTodofukenCdEntity = tse.GetQueTodofukenCdModel(model.DispTodofukenCd);
                    }

                    if (queShuKuniChiikiEntity != null && queShuKuniChiikiEntity.KuniChiikiCd != null)
                    {
                        model.DispTodofukenName = queShuKuniChiikiEntity.KuniChiikiName;
                    }
                    else if (queTodofukenCdEntity != null && queTodofukenCdEntity.TodofukenCd != null)
                    {
                        model.DispTodofukenName = queTodofukenCdEntity.Name;
                    }
                    else if ("777" == model.DispTodofukenCd)
                    {
                        // 都道府県ｺｰﾄﾞ「777:例外コード」はDBにマスタがないのでここで判定
                        model.DispTodofukenName = "(例外コード)";
                    }
                    else
                    {
                        // An unknown code shows E0000008 and clears the code and name. This method
                        // does not call SyncTodofukenList.
                        ViewModelManager.ShowMessage(_ownerVm, new MessageBoxViewModel("E0000008", "国地域コード"));
                        model.DispTodofukenCd = "";
                        model.DispTodofukenName = "";
                    }
                }
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(_ownerVm, new MessageBoxViewModel("E0000000", ex));
            }
        }

        /// <summary>
        /// 都道府県国地域選択処理
        /// </summary>
        /// <param name="model"></param>
        private void SelectTodofukenKuniChiiki(QueTodokedeJissekiJigyoshoModel model)
        {
            try
            {
                // Uses the same picker type as the use rows, preset with the site row's
                // DispTodofukenCd.
                var vm = new CodeSelectViewModel(CodeSelectViewModel.CodeType.TodofukenKuniChiikiCd, model.DispTodofukenCd, null);
                ViewModelManager.ShowModalView(_ownerVm, vm);
                if (vm.IsSelected)
                {
                    model.DispTodofukenCd = vm.SelectedItem.Code;
                    model.DispTodofukenName = vm.SelectedItem.Name;
                }
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(_ownerVm, new MessageBoxViewModel("E0000000", ex));
            }
        }

        /// <summary>
        /// 都道府県情報初期化
        /// </summary>
        /// <param name="todofukenList"></param>
        private void CreateTodofukenList(IList<QueTodokedeJissekiTodofukenModel> todofukenList = null)
        {
            if (todofukenList == null)
            {
                TodofukenList = new ObservableCollection<QueTodokedeJissekiTodofukenModel>();
            }
            else
            {
                TodofukenList = new ObservableCollection<QueTodokedeJissekiTodofukenModel>(todofukenList);
            }
            // Removals follow the same rule as the other lists. Because the setter does not pad
            // this list, removing its last row leaves a new empty collection. Removals made by
            // SyncTodofukenList also set IsChangeEntry.
            TodofukenList.CollectionChanged += (s, e) => {
                if (e.Action == NotifyCollectionChangedAction.Remove)
                {
                    if (s is ObservableCollection<QueTodokedeJissekiTodofukenModel> oc && oc.Count <= 0)
                    {
                        oc.CollectionChanged -= (ss, ee) => { };
                        CreateTodofukenList();
                    }
                    IsChangeEntry = true;
                }
            };
        }

        /// <summary>
        /// 都道府県情報同期
        /// </summary>
        private void SyncTodofukenList()
        {
            // Iterates over a copy, because removing from the ObservableCollection while
            // enumerating it directly would throw InvalidOperationException.
            foreach (var model in new List<QueTodokedeJissekiTodofukenModel>(TodofukenList))
            {
                if (JigyoshoList.All(m => m.TodofukenCd != model.TodofukenCd))
                {
                    TodofukenList.Remove(model);
                }
            }
            foreach (var model in JigyoshoList)
            {
                if (!string.IsNullOrWhiteSpace(model.TodofukenCd)
                    && TodofukenList.All(m => m.TodofukenCd != model.TodofukenCd))
                {
                    TodofukenList.Add(new QueTodokedeJissekiTodofukenModel
                    {
                        DispTodofukenCd = model.TodofukenCd,
                        DispTodofukenName = model.DispTodofukenName
                    });
                }
            }
        }

        /// <summary>
        /// 国地域情報コレクション初期化
        /// </summary>
        /// <param name="kuniChiikiList"></param>
        private void CreateKuniChiikiList(IList<QueTodokedeJissekiKuniChiikiModel> kuniChiikiList = null)
        {
            if (kuniChiikiList == null)
            {
                KuniChiikiList = new ObservableCollection<QueTodokedeJissekiKuniChiikiModel>();
            }
            else
            {
                KuniChiikiList = new ObservableCollection<QueTodokedeJissekiKuniChiikiModel>(kuniChiikiList);
            }
            // Removal handling mirrors the use list: it marks the entry changed and, when the list
            // is emptied, rebuilds it with one blank row.
            KuniChiikiList.CollectionChanged += (s, e) => {
                if (e.Action == NotifyCollectionChangedAction.Remove)
                {
                    if (s is ObservableCollection<QueTodokedeJissekiKuniChiikiModel> oc && oc.Count <= 0)
                    {
                        oc.CollectionChanged -= (ss, ee) => { };
                        CreateKuniChiikiList();
                    }
                    IsChangeEntry = true;
                }
            };
        }

        /// <summary>
        /// 国地域情報追加
        /// </summary>
        private void AddRowKuniChiikiList()
        {
            // Allows at most 229 rows, because adding stops once Count exceeds 228.
            if (KuniChiikiList.Count > 228)
            { return; }


            // A row is added only when every row has a country/region code, so there is at most
            // one blank row.
            if (KuniChiikiList.All(m => !string.IsNullOrWhiteSpace(m.DispKuniChiikiCd)))
            {
                KuniChiikiList.Add(new QueTodokedeJissekiKuniChiikiModel());
            }
        }

        /// <summary>
        /// 国地域情報コード確定COMMAND処理
        /// </summary>
        /// <param name="model"></param>
        private void SetKuniChiikiCd(QueTodokedeJissekiKuniChiikiModel model)
        {
            try
            {
                // A blank code clears the name and this row's import quantity.
                if (string.IsNullOrWhiteSpace(model.DispKuniChiikiCd))
                {
                    model.DispKuniChiikiName = "";
                    model.DispKuniChiikiYunyuSuryoIn = null;
                }
                else
                {
                    QueShuKuniChiikiSelectModel queShuKuniChiikiEntity = null;
                    using (var tse = new Service.TodokedeshoTorokuService(Common.ConnectStringHelp.GetConnectString()))
                    {
                        //コードの存在チェック
                        queShuKuniChiikiEntity = tse.GetQueShuKuniChiikiSelectModel(model.DispKuniChiikiCd);
                    }

                    // Only the country/region master is consulted, so prefecture codes and 777 are
                    // rejected here.
                    if (queShuKuniChiikiEntity != null && queShuKuniChiikiEntity.KuniChiikiCd != null)
                    {
                        model.DispKuniChiikiName = queShuKuniChiikiEntity.KuniChiikiName;
                    }
                    else
                    {
                        // An unknown code shows the message, then clears the code, name and import
                        // quantity.
                        ViewModelManager.ShowMessage(_ownerVm, new MessageBoxViewModel("E0000008", "国地域コード"));
                        model.DispKuniChiikiCd = "";
                        model.DispKuniChiikiName = "";
                        model.DispKuniChiikiYunyuSuryoIn = null;
                    }
                }
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(_ownerVm, new MessageBoxViewModel("E0000000", ex));
            }
        }

        /// <summary>
        /// 国地域情報選択処理
        /// </summary>
        /// <param name="model"></param>
        private void SelectKuniChiiki(QueTodokedeJissekiKuniChiikiModel model)
        {
            try
            {
                // The picker is preset from KuniChiikiCd, while the result goes into
                // DispKuniChiikiCd and DispKuniChiikiName. No master lookup follows the pick.
                var vm = new CodeSelectViewModel(CodeSelectViewModel.CodeType.KuniChiikiCd, model.KuniChiikiCd, null);
                ViewModelManager.ShowModalView(_ownerVm, vm);
                if (vm.IsSelected)
                {
                    model.DispKuniChiikiCd = vm.SelectedItem.Code;
                    model.DispKuniChiikiName = vm.SelectedItem.Name;
                }
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(_ownerVm, new MessageBoxViewModel("E0000000", ex));
            }
        }

        /// <summary>
        /// 変更チェック
        /// </summary>
        /// <param name="chkVal"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private double? CheckChanged(double? chkVal, double? value)
        {
            // This is a lifted comparison of nullable doubles: null and null count as equal, but
            // null and 0 as different. So clearing an empty box flags nothing, while clearing a
            // stored 0 does. The flag is only ever raised here, never lowered.
            if (chkVal != value)
            {
                IsChangeEntry = true;
            }
            // Returns the new value unchanged so callers can check and assign it in one
            // expression.
            return value;
        }
    }
}
