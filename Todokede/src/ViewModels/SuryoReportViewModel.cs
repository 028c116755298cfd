using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using Common;
using Todokede.Const;
using Todokede.Models;
using Todokede.Service;

namespace Todokede.ViewModels
{
    /// <summary>
    /// Acts as the parent of the three sub view models; each one is constructed with a reference to
    /// this instance, and the footer also receives the paging and register callbacks.
    /// </summary>
    public class SuryoReportViewModel : IViewModel, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the five substance-category flags. They are always written together
        /// by SetCurrentTodokedeModel.
        /// </summary>
        private bool _isIp;
        private bool _isYusen;
        private bool _isKanshi;
        private bool _isNitoku;
        private bool _isNitokuYotei;

        /// <summary>
        /// プロパティ変更通知イベント
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region プロパティ

        // 登録済フラグ
        public bool IsEntry { get; private set; }
        /// <summary>
        /// Only the second constructor sets this. When it is true, IsCloseCancel never blocks
        /// closing the screen.
        /// </summary>
        public bool IsImport { get; private set; }

        // 届出情報リスト
        public IList<TodokedeModel> TodokedeList { get; private set; }
        public SuryoReportHeaderViewModel HeaderViewModel { get; private set; }
        public SuryoReportContentsViewModel ContentsViewModel { get; private set; }
        /// <summary>
        /// Owns CurrentPage (1-based), AllPage, the read-only state and the current page's
        /// attachment list.
        /// </summary>
        public SuryoReportFooterViewModel FooterViewModel { get; private set; }

        /// <summary>
        /// The five flags are derived from the current page's BussitsuKbn: "1" Ip, "2" Yusen, "3"
        /// Kanshi, "4" Nitoku, "5" NitokuYotei. Exactly one is true for codes 1 to 5 and none for
        /// any other code. Each setter raises PropertyChanged on every assignment, even when the
        /// value is the same.
        /// </summary>
        public bool IsIp
        {
            get
            {
                return _isIp;
            }
            set
            {
                _isIp = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.IsIp)));
            }
        }
        public bool IsYusen
        {
            get
            {
                return _isYusen;
            }
            set
            {
                _isYusen = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.IsYusen)));
            }
        }
        public bool IsKanshi
        {
            get
            {
                return _isKanshi;
            }
            set
            {
                _isKanshi = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.IsKanshi)));
            }
        }
        public bool IsNitoku
        {
            get
            {
                return _isNitoku;
            }
            set
            {
                _isNitoku = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.IsNitoku)));
            }
        }
        public bool IsNitokuYotei
        {
            get
            {
                return _isNitokuYotei;
            }
            set
            {
                _isNitokuYotei = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.IsNitokuYotei)));
            }
        }
        /// <summary>
        /// Reports unsaved edits anywhere in the session. The three sub view models are checked
        /// first. Then every detail row of every page is checked, not just the current page. The
        /// first hit returns true.
        /// </summary>
        public bool IsChangeEntry
        {
            get
            {
                // ESモードの場合(TodokedeJisseki)
                if (HeaderViewModel.IsChangeEntry)
                {
                    return true;
                }

                // ESモードの場合(TodokedeJissekiKanshi)
                if (ContentsViewModel.IsChangeEntry)
                {
                    return true;
                }

                // ESモードの場合(TodokedeJissekiNitoku)
                if (FooterViewModel.IsChangeEntry)
                {
                    return true;
                }

                // ESモードの場合(TodokedeJissekiYoto)
                foreach (TodokedeModel todokedeModel in TodokedeList)
                {
                    if (todokedeModel.TodokedeJissekiYotoModelList.Count > 0)
                    {
                        if (todokedeModel.TodokedeJissekiYotoModelList.Any(m => m.IsChangeEntry))
                        {
                            return true;
                        }
                    }
                    // ESモードの場合(TodokedeJissekiJigyosho)
                    if (todokedeModel.TodokedeJissekiJigyoshoModelList.Count > 0)
                    {
                        if (todokedeModel.TodokedeJissekiJigyoshoModelList.Any(m => m.IsChangeEntry))
                        {
                            return true;
                        }
                    }
                    // ESモードの場合(TodokedeJissekiTodofuken)
                    if (todokedeModel.TodokedeJissekiTodofukenModelList.Count > 0)
                    {
                        if (todokedeModel.TodokedeJissekiTodofukenModelList.Any(m => m.IsChangeEntry))
                        {
                            return true;
                        }
                    }
                    // ESモードの場合(TodokedeJissekiKuniChiiki)
                    if (todokedeModel.TodokedeJissekiKuniChiikiModelList.Count > 0)
                    {
                        if (todokedeModel.TodokedeJissekiKuniChiikiModelList.Any(m => m.IsChangeEntry))
                        {
                            return true;
                        }
                    }
                }
                // Reached only when no sub view model flag and no row flag is set.
                return false;
            }
        }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="nendo">提出年度</param>
        /// <param name="jishoList">事業所情報リスト</param>
        public SuryoReportViewModel(string nendo, IList<QueMasterKobetsuJishoModel> jishoList)
        {
            // The sub view models are built first because everything after this reads or writes
            // their properties. The false argument is the import flag, so this path never runs in
            // import mode.
            HeaderViewModel = new SuryoReportHeaderViewModel(this, false);
            ContentsViewModel = new SuryoReportContentsViewModel(this, false);
            // The footer gets the paging and register methods as callbacks, so its buttons run
            // code in this class.
            FooterViewModel = new SuryoReportFooterViewModel(this, PreviousPage, NextPage, EntryReport, false);
            IsEntry = false;
            // A brand-new filing counts as changed from the start. IsCloseCancel therefore asks
            // before closing even if the user typed nothing.
            ContentsViewModel.IsChangeEntry = true;
            this.HeaderViewModel.setContentsViewModel(ContentsViewModel);

            // コントロールの初期化
            this.SetNendo(nendo);
            this.SetJigyoshoCd();
            this.CreateTodokedeList(jishoList);
            // Needs at least one page. If jishoList produced no models, the list has no valid
            // index for CurrentPage - 1.
            this.SetCurrentTodokedeModel();

            // フィールドの初期化
            ContentsViewModel.NendokeiSeizoSuryo = "0";
            ContentsViewModel.NendokeiYunyuSuryo = "0";
            ContentsViewModel.NendokeiGoukeiSuryo = "0";
            ContentsViewModel.KeiShukkaSuryo = "0";
            ContentsViewModel.NitokuGanyuritsu = "0";
            this.HeaderViewModel.KoubunshiType = KoubunshiType.Unknown;
        }

        /// <summary>
        /// Builds the screen from filings that already exist. isImport is passed to all three sub
        /// view models and also stored in IsImport.
        /// </summary>
        public SuryoReportViewModel(string nendo, IList<TodokedeModel> todokedeList, bool isImport = false)
        {
            HeaderViewModel = new SuryoReportHeaderViewModel(this, isImport);
            ContentsViewModel = new SuryoReportContentsViewModel(this, isImport);
            FooterViewModel = new SuryoReportFooterViewModel(this, PreviousPage, NextPage, EntryReport, isImport);
            FooterViewModel.AllPage = todokedeList.Count;
            IsEntry = false;
            IsImport = isImport;
            this.HeaderViewModel.setContentsViewModel(ContentsViewModel);

            // コントロールの初期化
            this.SetNendo(nendo);
            this.SetJigyoshoCd();
            this.SetTodokedeList(todokedeList);
            this.SetCurrentTodokedeModel();
        }

        /// <summary>
        /// 提出年度のコントロール初期化
        /// </summary>
        /// <param name="nendo">提出年度</param>
        private void SetNendo(string nendo)
        {
            // 提出年度テキストボックスにセットする
            HeaderViewModel.Nendo = nendo;
            // 実績年度テキストボックスにセットする
            ContentsViewModel.JissekiNendo = (int.Parse(nendo) - 1).ToString();
        }
        /// <summary>
        /// 事業者コードのセット
        /// </summary>
        private void SetJigyoshoCd()
        {
            // The service's connection is scoped to this lookup and disposed right after it.
            using (JigyoshaService service = new JigyoshaService(ConnectStringHelp.GetConnectString()))
            {
                // 事業者の最大CDデータを取得する
                QueJigyoshaModel model = service.GetCurrent();

                // 検索場所にセットする
                HeaderViewModel.JigyoshaCd = model.JigyoshaCd;
            }
        }

        /// <summary>
        /// 届け出情報リストの作成
        /// </summary>
        /// <param name="jishoList">事業所情報リスト</param>
        private void CreateTodokedeList(IList<QueMasterKobetsuJishoModel> jishoList)
        {
            // Builds one page per substance. Rows with KobetsuTodokede "0" that share a BussitsuCd
            // are folded into the first model created for that code. Example: the rows A("0"),
            // B("1"), A("0") give two pages. The first A is cached, B gets its own page, and the
            // second A merges into the first A page. Any row whose KobetsuTodokede is not "0"
            // always gets its own page.
            TodokedeList = new List<TodokedeModel>();
            IDictionary<string, TodokedeModel> cache = new Dictionary<string, TodokedeModel>();
            foreach (QueMasterKobetsuJishoModel jishoModel in jishoList)
            {
                // 同一物質コードが見つかった場合
                if (cache.ContainsKey(jishoModel.BussitsuCd) && jishoModel.KobetsuTodokede=="0")
                {
                    TodokedeModel todokedeModel = cache[jishoModel.BussitsuCd];
                    // The merged row goes into the second name slot if NpMitiNo2 is blank.
                    // Otherwise it goes into the third slot if NpMitiNo3 is blank. If neither is
                    // blank, only the management-number fallback below applies.
                    if (String.IsNullOrWhiteSpace(todokedeModel.TodokedeJissekiModel.NpMitiNo2))
                    {
                        todokedeModel.TodokedeJissekiModel.MitiNo2 = jishoModel.MitiNo;
                        todokedeModel.TodokedeJissekiModel.BussitsuName2 = jishoModel.BussitsuName;
                    }
                    else if (String.IsNullOrWhiteSpace(todokedeModel.TodokedeJissekiModel.NpMitiNo3))
                    {
                        todokedeModel.TodokedeJissekiModel.MitiNo3 = jishoModel.MitiNo;
                        todokedeModel.TodokedeJissekiModel.BussitsuName3 = jishoModel.BussitsuName;
                    }
                    // The merged row supplies a management number only when the first row left it
                    // blank. This includes category "1" rows, whose number was moved to
                    // MotoBussitsuKanriNo.
                    if (String.IsNullOrWhiteSpace(todokedeModel.TodokedeJissekiModel.BussitsuKanriNo))
                    {
                        todokedeModel.TodokedeJissekiModel.BussitsuKanriNo = jishoModel.BussitsuKanriNo;
                    }
                    // 同一物質コードが見つからなかった場合
                }
                else
                {
                    TodokedeModel todokedeModel = new TodokedeModel();
                    todokedeModel.TodokedeJissekiModel = 
                        new QueTodokedeJissekiModel
                        {
                            TodokedeNendo = HeaderViewModel.Nendo,
                            JigyoshaCd = HeaderViewModel.JigyoshaCd,
                            JishoKbn = jishoModel.JishoKbn,
                            BussitsuCd = jishoModel.BussitsuCd,
                            BussitsuRenban = jishoModel.BussitsuRenban,
                            BussitsuKbn = jishoModel.BussitsuKbn,
                            BussitsuName = jishoModel.BussitsuName,
                            // 物質区分に応じて管理番号を切り替える
                            BussitsuKanriNo = jishoModel.BussitsuKbn == "1" ? "" : jishoModel.BussitsuKanriNo,
                            MotoBussitsuKanriNo = jishoModel.BussitsuKbn == "1" ? jishoModel.BussitsuKanriNo : "",
                            ShinseiKbn = Kubun.KubunE2S[HeaderViewModel.ShinseiKbn],
                            GroupFlg = jishoModel.GroupFlg,
                            KobetsuTodokede = jishoModel.KobetsuTodokede,
                        };
                    // Categories 3, 4 and 5 store the CAS number in CasNo1 and leave MitiNo unset.
                    // All other categories fill CasNo and MitiNo.
                    if (!"3".Equals(jishoModel.BussitsuKbn) && !"4".Equals(jishoModel.BussitsuKbn) && !"5".Equals(jishoModel.BussitsuKbn))
                    {
                        todokedeModel.TodokedeJissekiModel.CasNo = jishoModel.CasNo;
                        todokedeModel.TodokedeJissekiModel.MitiNo = jishoModel.MitiNo;
                    }
                    else
                    {
                        todokedeModel.TodokedeJissekiModel.CasNo1 = jishoModel.CasNo;
                    }

                    // 届出情報を追加
                    TodokedeList.Add(todokedeModel);
                    // 物質コードでキャッシュする
                    if (jishoModel.KobetsuTodokede == "0")
                    {
                        cache.Add(jishoModel.BussitsuCd, todokedeModel);
                    }
                }
            }
            // The page count is the number of merged models, not the number of input rows.
            FooterViewModel.AllPage = TodokedeList.Count;
        }

        /// <summary>
        /// 届け出情報リストの作成
        /// </summary>
        /// <param name="todokedeList">届出情報リスト</param>
        private void SetTodokedeList(IList<TodokedeModel> todokedeList)
        {
            // Prepares existing filings for display. It stamps the header's year and business code
            // into each model, resolves display names for the codes in every detail row, and swaps
            // in cloned attachment lists. Both services stay open for the whole loop and are
            // disposed afterwards.
            TodokedeList = todokedeList;
            using (SuryoReportService repository = new SuryoReportService(ConnectStringHelp.GetConnectString()))
            using (TodokedeshoTorokuService todokedeservice = new TodokedeshoTorokuService(ConnectStringHelp.GetConnectString()))
            {
                foreach (TodokedeModel todokedeModel in todokedeList)
                {
                    // 提出年度、事業者コードを保持しておく
                    todokedeModel.TodokedeJissekiModel.TodokedeNendo = HeaderViewModel.Nendo;
                    todokedeModel.TodokedeJissekiModel.JigyoshaCd = HeaderViewModel.JigyoshaCd;
                    // 高分子化合物フラグから設定する
                    if ("1".Equals(todokedeModel.TodokedeJissekiModel.KobunshiKagobutsuFlg))
                    {
                        HeaderViewModel.KoubunshiType = KoubunshiType.Type1;
                    }
                    else if ("0".Equals(todokedeModel.TodokedeJissekiModel.KobunshiKagobutsuFlg))
                    {
                        HeaderViewModel.KoubunshiType = KoubunshiType.Type2;
                    }
                    else
                    {
                        HeaderViewModel.KoubunshiType = KoubunshiType.Unknown;
                    }

                    // 用途情報
                    foreach (QueTodokedeJissekiYotoModel queTodokedeJissekiYotoModel in todokedeModel.TodokedeJissekiYotoModelList)
                    {
                        // 仕向地域
                        if (!String.IsNullOrWhiteSpace(queTodokedeJissekiYotoModel.DispTodofukenKuniChiikiCd))
                        {
                            // The same code is looked up both as a country/region and as a
                            // prefecture. The country/region name wins when both match. When
                            // neither matches, the code "777" gets a fixed label. Otherwise the
                            // stored name is left as it was.
                            QueShuKuniChiikiSelectModel queShuKuniChiikiSelectModel = todokedeservice.GetQueShuKuniChiikiSelectModel(queTodokedeJissekiYotoModel.DispTodofukenKuniChiikiCd);
                            QueTodofukenCdModel queTodofukenCdModel = todokedeservice.GetQueTodofukenCdModel(queTodokedeJissekiYotoModel.DispTodofukenKuniChiikiCd);
                            if (queShuKuniChiikiSelectModel != null && queShuKuniChiikiSelectModel.KuniChiikiCd != null)
                            {
                                queTodokedeJissekiYotoModel.DispTodofukenKuniChiikiName = queShuKuniChiikiSelectModel.KuniChiikiName;
                            }
                            else if (queTodofukenCdModel != null && queTodofukenCdModel.TodofukenCd != null)
                            {
                                queTodokedeJissekiYotoModel.DispTodofukenKuniChiikiName = queTodofukenCdModel.Name;
                            }
                            else if ("777" == queTodokedeJissekiYotoModel.DispTodofukenKuniChiikiCd)
                            {
                                queTodokedeJissekiYotoModel.DispTodofukenKuniChiikiName = "(例外コード)";
                            }
                        }
                        // 用途コード
                        if (!String.IsNullOrWhiteSpace(queTodokedeJissekiYotoModel.DispYotoCd))
                        {
                            // Q18用途コードはNULLの可能性がある
                            QueYotoSelectModel queYotoSelectModel = repository.GetYotoList(queTodokedeJissekiYotoModel.DispYotoCd);
                            if (queYotoSelectModel != null && queYotoSelectModel.YotoCd != null)
                            {
                                queTodokedeJissekiYotoModel.DispYotoName = queYotoSelectModel.YotoName;
                            }
                        }
                        // 用途コード（詳細）
                        if (!String.IsNullOrWhiteSpace(queTodokedeJissekiYotoModel.DispYotoCd) && !String.IsNullOrWhiteSpace(queTodokedeJissekiYotoModel.DispYotoShosaiCd))
                        {
                            // Q18用途コードはNULLの可能性がある
                            QueYotoShosaiModel queYotoShosaiModel = repository.GetYotoShosai(queTodokedeJissekiYotoModel.DispYotoCd, queTodokedeJissekiYotoModel.DispYotoShosaiCd);
                            if (queYotoShosaiModel != null && queYotoShosaiModel.YotoShosaiCd != null)
                            {
                                queTodokedeJissekiYotoModel.DispYotoShosaiName = queYotoShosaiModel.Name;
                            }
                        }
                    }

                    // 事業所所在地域
                    foreach (QueTodokedeJissekiJigyoshoModel queTodokedeJissekiJigyoshoModel in todokedeModel.TodokedeJissekiJigyoshoModelList)
                    {
                        // Unlike the other lists, there is no blank check here, so both lookups
                        // run for every office row. The same precedence applies as for the use
                        // rows: country/region first, then prefecture, then "777".
                        QueShuKuniChiikiSelectModel queShuKuniChiikiSelectModel = todokedeservice.GetQueShuKuniChiikiSelectModel(queTodokedeJissekiJigyoshoModel.DispTodofukenCd);
                        QueTodofukenCdModel queTodofukenCdModel = todokedeservice.GetQueTodofukenCdModel(queTodokedeJissekiJigyoshoModel.DispTodofukenCd);
                        if (queShuKuniChiikiSelectModel != null && queShuKuniChiikiSelectModel.KuniChiikiCd != null)
                        {
                            queTodokedeJissekiJigyoshoModel.DispTodofukenName = queShuKuniChiikiSelectModel.KuniChiikiName;
                        }
                        else if (queTodofukenCdModel != null && queTodofukenCdModel.TodofukenCd != null)
                        {
                            queTodokedeJissekiJigyoshoModel.DispTodofukenName = queTodofukenCdModel.Name;
                        }
                        else if ("777" == queTodokedeJissekiJigyoshoModel.DispTodofukenCd)
                        {
                            queTodokedeJissekiJigyoshoModel.DispTodofukenName = "(例外コード)";
                        }
                    }

                    // 都道府県別
                    foreach (QueTodokedeJissekiTodofukenModel queTodokedeJissekiTodofukenModel in todokedeModel.TodokedeJissekiTodofukenModelList)
                    {
                        // 都道府県コード
                        if (!String.IsNullOrWhiteSpace(queTodokedeJissekiTodofukenModel.DispTodofukenCd))
                        {
                            // Prefecture rows are resolved only against the prefecture lookup.
                            QueTodofukenCdModel queTodofukenCdModel = todokedeservice.GetQueTodofukenCdModel(queTodokedeJissekiTodofukenModel.DispTodofukenCd);
                            if (queTodofukenCdModel != null && queTodofukenCdModel.TodofukenCd != null)
                            {
                                queTodokedeJissekiTodofukenModel.DispTodofukenName = queTodofukenCdModel.Name;
                            }
                        }
                    }

                    // 国・地域別
                    foreach (QueTodokedeJissekiKuniChiikiModel queTodokedeJissekiKuniChiikiModel in todokedeModel.TodokedeJissekiKuniChiikiModelList)
                    {
                        if (!String.IsNullOrWhiteSpace(queTodokedeJissekiKuniChiikiModel.DispKuniChiikiCd))
                        {
                            // Country/region rows are resolved only against the country/region
                            // lookup.
                            QueShuKuniChiikiSelectModel queShuKuniChiikiSelectModel = todokedeservice.GetQueShuKuniChiikiSelectModel(queTodokedeJissekiKuniChiikiModel.DispKuniChiikiCd);
                            if (queShuKuniChiikiSelectModel != null && queShuKuniChiikiSelectModel.KuniChiikiCd != null)
                            {
                                queTodokedeJissekiKuniChiikiModel.DispKuniChiikiName = queShuKuniChiikiSelectModel.KuniChiikiName;
                            }
                        }
                    }

                    // 添付するファイルを設定する
                    todokedeModel.AttachFileList = todokedeModel.AttachFileList.Select(m => (QueTodokedeJissekiAttachFileModel)m.Clone()).ToList();
                }
            }
        }

        /// <summary>
        /// 現在の届出情報モデルのセット
        /// </summary>
        private void SetCurrentTodokedeModel()
        {
            // Loads the page at FooterViewModel.CurrentPage, which is 1-based, hence the
            // subtraction. Every caller must keep CurrentPage between 1 and the list count.
            TodokedeModel model = TodokedeList[FooterViewModel.CurrentPage - 1];
            HeaderViewModel.TodokedeJisseki = model.TodokedeJissekiModel;
            ContentsViewModel.Todokede = model;

            // Status "3" makes the footer read-only for this page.
            FooterViewModel.IsReadOnly = ("3" == model.TodokedeJissekiModel.Status);
            FooterViewModel.AttachFileList = model.AttachFileList;
            IsIp = model.TodokedeJissekiModel.BussitsuKbn == "1";
            IsYusen = model.TodokedeJissekiModel.BussitsuKbn == "2";
            IsKanshi = model.TodokedeJissekiModel.BussitsuKbn == "3";
            IsNitoku = model.TodokedeJissekiModel.BussitsuKbn == "4";
            IsNitokuYotei = model.TodokedeJissekiModel.BussitsuKbn == "5";

            // Categories 1 and 2 are entered in tonnes and all others in kilograms. The default is
            // set first, so the unit from the previous page never carries over.
            ContentsViewModel.Unit = "kg";
            if (IsIp || IsYusen)
            {
                ContentsViewModel.Unit = "ｔ";
            }
            // The main guidance text is cleared before the category-specific text is chosen. Only
            // one of the following blocks can match, because the flags are mutually exclusive.
            ContentsViewModel.TextBlockValue = "";
            if (IsIp)
            {
                ContentsViewModel.TextBlockValue = "・用途情報は、化審法に基づくスクリーニング評価を実施するにあたって、 重要な情報です。適切な用途選択にご協力ください。\n" +
                                               "・本来 #101 「中間物」に該当するところ、他の用途（#113 等）を選択する間違いが見受けられます。化学反応を起こし、合成原料として使用している場合等は #101 となります。";
            }
            // Category 2 is the only one that sets the second and third guidance blocks.
            if (IsYusen)
            {
                ContentsViewModel.TextBlockValue = "・用途情報は、化審法に基づくリスク評価を実施するにあたって、重要な情報です。適切な用途選択にご協力ください。";
                ContentsViewModel.TextBlock2Value = "・本来 #101 「中間物」に該当するところ、他の用途（ #113 等）を選択する間違いが見受けられます。化学反応を起こし、合成原料として使用している場合等は #101 となります。";
                ContentsViewModel.TextBlock3Value = "・製造数量・出荷数量には、同一の製造・輸入者の事業所で全量他の化学物質に変化する数量を含めないものとすること。";
            }
            if (IsKanshi)
            {
                ContentsViewModel.TextBlockValue = "・製造数量・出荷数量には、同一企業内の他の事業所で全量他の化学物質に変化する数量を含めること。" +
                    "また、その場合には、全量他の化学物質に変化させた事業所の所在都道府県を出荷先としてその数量を記載すること。" +
                    "なお、同じ事業所内で全量他の化学物質に変化させた場合は、記載不要である。";
            }
            // Categories 5 and 4 share the fourth guidance block about product weight for imports.
            if (IsNitokuYotei)
            {
                ContentsViewModel.TextBlockValue = "・製造予定数量・出荷予定数量には、同一企業内の他の事業所で全量他の化学物質に変化する予定数量を含めること。" +
                    "なお、同じ事業所内で全量他の化学物質に変化させる場合は、記載不要である。";
                ContentsViewModel.TextBlock4Value = "「第２種特定化学物質使用製品」の場合、輸入数量には、製品の重量を記載してください。";
            }
            if (IsNitoku)
            {
                ContentsViewModel.TextBlockValue = "・製造数量・出荷数量には、同一企業内の他の事業所で全量他の化学物質に変化する数量を含めること。" +
                    "また、その場合には、全量他の化学物質に変化させた事業所の所在都道府県を出荷先としてその数量を記載すること。" +
                    "なお、同じ事業所内で全量他の化学物質に変化させた場合は、記載不要である。";
                ContentsViewModel.TextBlock4Value = "「第２種特定化学物質使用製品」の場合、輸入数量には、製品の重量を記載してください。";
            }
        }
        #endregion

        /// <summary>
        ///  前ページボタン押下時の処理
        /// </summary>
        private void PreviousPage()
        {

            // The model and the footer's attachment list are written back into the current slot
            // before the page changes. Otherwise SetCurrentTodokedeModel would reload the list
            // entry and drop the user's edits.
            TodokedeList[FooterViewModel.CurrentPage - 1] = ContentsViewModel.Todokede;
            TodokedeList[FooterViewModel.CurrentPage - 1].AttachFileList = FooterViewModel.AttachFileList;
            FooterViewModel.CurrentPage -= 1;
            this.SetCurrentTodokedeModel();
        }

        /// <summary>
        ///  次ページボタン押下時の処理
        /// </summary>
        private void NextPage()
        {
            // Same write-back as PreviousPage, then the page advances by one.
            TodokedeList[FooterViewModel.CurrentPage - 1] = ContentsViewModel.Todokede;
            TodokedeList[FooterViewModel.CurrentPage - 1].AttachFileList = FooterViewModel.AttachFileList;
            FooterViewModel.CurrentPage += 1;
            this.SetCurrentTodokedeModel();
        }
        /// <summary>
        /// 登録ボタン押下時の処理
        /// </summary>
        private void EntryReport()
        {
            // Runs validation and the reload through KobetuToroku. A failed validation shows the
            // collected messages in a text box. An exception from the progress action reaches the
            // catch below and shows a general error and then a follow-up notice.
            try
            {
                string errMessage;
                if (!KobetuToroku(out errMessage))
                {
                    TextMessageBoxViewModel vm = new TextMessageBoxViewModel(errMessage);
                    ViewModelManager.ShowView(this, vm);
                }

                // 更新フラグを更新(更新済)
                IsEntry = true;
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("I0000001"));
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000000", ex));
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("I00000E1"));
            }
        }

        /// <summary>
        /// 届出書情報登録個別届出処理
        /// </summary>
        /// <param name="errMessage">エラーメッセージ</param>
        private bool KobetuToroku(out string errMessage)
        {
            // The result starts as true and any failing check turns it false. The check loop still
            // visits every model, so all errors are collected in one message.
            bool result = true;
            StringBuilder errMsg = new StringBuilder();
            ProgressViewModel progressVm = new ProgressViewModel()
            {
                Message = "エラーチェック中です",
                Visibility = Visibility.Visible
            };
            // All checking and reloading happens inside this action, which the modal progress view
            // runs. Variables shared with the outer method, such as result and errMsg, are read
            // only after ShowModalView returns.
            progressVm.Action = new Action(
                () =>
                {
                    // The current page's edits are saved into the list first, so validation sees
                    // what is on screen.
                    TodokedeList[FooterViewModel.CurrentPage - 1] = ContentsViewModel.Todokede;
                    TodokedeList[FooterViewModel.CurrentPage - 1].AttachFileList = FooterViewModel.AttachFileList;
                    IList<TodokedeModel> todokedeModelList;
                    using (TodokedeshoTorokuService repository = new TodokedeshoTorokuService(ConnectStringHelp.GetConnectString()))
                    {
                        int index = 1;
                        foreach (TodokedeModel todokedeModel in TodokedeList)
                        {
                            // Line breaks are trimmed out of substance names, and a name that
                            // StringUtil treats as empty is replaced by "".
                            todokedeModel.TodokedeJissekiModel.BussitsuName = StringUtil.IsEmpty(todokedeModel.TodokedeJissekiModel.BussitsuName) ? "" : StringUtil.TrimCRLF(todokedeModel.TodokedeJissekiModel.BussitsuName);
                            // The polymer flag is kept only for categories 1 and 2 and nulled for
                            // all others before validation and saving.
                            if (!"1".Equals(todokedeModel.TodokedeJissekiModel.BussitsuKbn) && !"2".Equals(todokedeModel.TodokedeJissekiModel.BussitsuKbn))
                            {
                                todokedeModel.TodokedeJissekiModel.KobunshiKagobutsuFlg = null;
                            }
                            // Q9→削除ﾌﾗｸﾞ≠"9"
                            todokedeModel.TodokedeJissekiJigyoshoModelList = todokedeModel.TodokedeJissekiJigyoshoModelList.Where(m => m.IsEntryData).ToList();
                            // Q9→削除ﾌﾗｸﾞ≠"9"
                            todokedeModel.TodokedeJissekiKuniChiikiModelList = todokedeModel.TodokedeJissekiKuniChiikiModelList.Where(m => m.IsEntryData).ToList();
                            // Q9→削除ﾌﾗｸﾞ≠"9"
                            todokedeModel.TodokedeJissekiTodofukenModelList = todokedeModel.TodokedeJissekiTodofukenModelList.Where(m => m.IsEntryData).ToList();
                            // Q9→削除ﾌﾗｸﾞ≠"9"
                            todokedeModel.TodokedeJissekiYotoModelList = todokedeModel.TodokedeJissekiYotoModelList.Where(m => m.IsEntryData).ToList();

                            // エラーメッセージの整形
                            errMsg.Append("\n").Append("【").Append(index).Append("/").Append(TodokedeList.Count).Append("】\n");
                            // The MitiNo, CasNo and name header is added only for single-substance
                            // models, meaning those with no second or third name.
                            if (String.IsNullOrWhiteSpace(todokedeModel.TodokedeJissekiModel.BussitsuName2) && String.IsNullOrWhiteSpace(todokedeModel.TodokedeJissekiModel.BussitsuName3))
                            {
                                if (!StringUtil.IsEmpty(todokedeModel.TodokedeJissekiModel.MitiNo))
                                {
                                    errMsg.Append("【官報整理番号：").Append(todokedeModel.TodokedeJissekiModel.MitiNo).Append("】 ");
                                }
                                if (!StringUtil.IsEmpty(todokedeModel.TodokedeJissekiModel.CasNo))
                                {
                                    errMsg.Append("【CAS番号：").Append(todokedeModel.TodokedeJissekiModel.CasNo).Append("】 ");
                                }
                                errMsg.Append("【").Append(todokedeModel.TodokedeJissekiModel.BussitsuName).Append("】");
                                errMsg.Append("\n");
                            }

                            // 添付情報が0件のとき且つ、分類２（低懸念物質）リスト中の化学物質である
                            // ※表示フラグ
                            bool isAttachFileExist = false;
                            // An attachment counts as present only if at least one entry is not
                            // marked IsDelete. An empty list, or one where every entry is deleted,
                            // both leave the flag false.
                            if (todokedeModel.AttachFileList.Count < 1)
                            {
                                isAttachFileExist = false;
                            }
                            else
                            {
                                foreach (QueTodokedeJissekiAttachFileModel attachFileModel in todokedeModel.AttachFileList)
                                {
                                    if (!attachFileModel.IsDelete)
                                    {
                                        isAttachFileExist = true;
                                        break;
                                    }
                                }
                            }

                            // Runs the category-specific check only when no live attachment
                            // exists. Categories other than 1 to 4 skip it.
                            if (!isAttachFileExist)
	                        {
                                switch (todokedeModel.TodokedeJissekiModel.BussitsuKbn)
                                {
                                    case "1":
                                        foreach (string ignoreItem in "".Split(','))
                                        {
                                            if (ignoreItem.Equals(todokedeModel.TodokedeJissekiModel.MitiNo)
                                                || ignoreItem.Equals(todokedeModel.TodokedeJissekiModel.MitiNo2)
                                                || ignoreItem.Equals(todokedeModel.TodokedeJissekiModel.MitiNo3))
                                            {
                                                MessageBoxViewModel mbVm = new MessageBoxViewModel("E0200065");
                                                errMsg.Append(mbVm.Message);
                                                errMsg.Append("\n");
                                                result = false;
                                            }
                                        }
                                        break;
                                    case "2":
                                        foreach (string ignoreItem in "".Split(','))
                                        {
                                            if (ignoreItem.Equals(todokedeModel.TodokedeJissekiModel.BussitsuKanriNo))
                                            {
                                                // Rewrites the header already appended for this
                                                // model, replacing its MitiNo and CasNo part with
                                                // the priority management number. The text matches
                                                // only when both parts were appended in exactly this
                                                // format.
                                                errMsg.Replace("【官報整理番号：" + todokedeModel.TodokedeJissekiModel.MitiNo + "】 【CAS番号：" + todokedeModel.TodokedeJissekiModel.CasNo + "】 ", "【優先 " + todokedeModel.TodokedeJissekiModel.BussitsuKanriNo + "】"); 
                                                MessageBoxViewModel mbVm = new MessageBoxViewModel("E0200065");
                                                errMsg.Append(mbVm.Message);
                                                errMsg.Append("\n");
                                                result = false;
                                            }
                                        }
                                        break;
                                    case "3":
                                        foreach (string ignoreItem in "".Split(','))
                                        {
                                            if (ignoreItem.Equals(todokedeModel.TodokedeJissekiModel.BussitsuKanriNo))
                                            {
                                                MessageBoxViewModel mbVm = new MessageBoxViewModel("E0200065");
                                                errMsg.Append(mbVm.Message);
                                                errMsg.Append("\n");
                                                result = false;
                                            }
                                        }
                                        break;
                                    case "4":
                                        foreach (string ignoreItem in "".Split(','))
                                        {
                                            if (ignoreItem.Equals(todokedeModel.TodokedeJissekiModel.BussitsuKanriNo))
                                            {
                                                MessageBoxViewModel mbVm = new MessageBoxViewModel("E0200065");
                                                errMsg.Append(mbVm.Message);
                                                errMsg.Append("\n");
                                                result = false;
                                            }
                                        }
                                        break;
                                }
	                        }

                            // エラーチェック
                            bool isSuccess = repository.ValidateTodokedeshoKobetsuToroku(todokedeModel, errMsg);
                            result &= isSuccess;

                            // プログレスバー更新
                            progressVm.UpdateValue(95 * index / TodokedeList.Count);
                            index++;
                        }
                        using (SuryoReportService service = new SuryoReportService(ConnectStringHelp.GetConnectString()))
                        {
                            todokedeModelList = service.GetEditTodokedeModelByQueTodokedeJissekiMaxModelKobetsu(repository, TodokedeList, HeaderViewModel.Nendo);
                        }
                    }
                    // データが見つからないとき
                    if (todokedeModelList.Count <= 0)
                    {
                        MessageBoxViewModel vm = new MessageBoxViewModel("E0300005");
                        throw new Exception(vm.Message);
                    }

                    // 表示を更新する
                    progressVm.UpdateValue(98);
                    // The reloaded list becomes the session's data. The change flags are cleared
                    // on all three sub view models and on every detail row, so IsChangeEntry reads
                    // false until the next edit.
                    TodokedeList = todokedeModelList;
                    HeaderViewModel.IsChangeEntry = false;
                    ContentsViewModel.IsChangeEntry = false;
                    FooterViewModel.IsChangeEntry = false;
                    ResetEntryFlag();
                    progressVm.UpdateValue(100);
                }
            );
            ViewModelManager.ShowModalView(this, progressVm);
            // errMessage gets everything collected, including the "【i/n】" headers, even when
            // result is true.
            errMessage = errMsg.ToString();
            // Resultプロパティ参照するときに、例外内容をスローする。
            if (!progressVm.Result)
            {
                // Rethrows the exception the progress view recorded from the action. Because of
                // this, the page adjustments below run only after a successful reload.
                throw progressVm.Exception;
            }
            // The page shows the reloaded filing; this runs here, on the screen's thread, not inside the action.
            FooterViewModel.AllPage = TodokedeList.Count;
            // The reload may return fewer models than before. The current page is clamped to the
            // new count; for example, page 5 of 5 becomes page 3 when 3 come back. The count is at
            // least 1 here, because an empty reload has already thrown.
            if (FooterViewModel.CurrentPage > TodokedeList.Count)
            {
                FooterViewModel.CurrentPage = TodokedeList.Count;
            }
            this.SetCurrentTodokedeModel();
            return result;
        }

        /// <summary>
        /// 登録フラグのリセット
        /// </summary>
        private void ResetEntryFlag()
        {
            foreach (TodokedeModel todokedeModel in TodokedeList)
            {
                foreach (QueTodokedeJissekiYotoModel m in todokedeModel.TodokedeJissekiYotoModelList)
                {
                    m.IsChangeEntry = false;
                }
                foreach (QueTodokedeJissekiJigyoshoModel m in todokedeModel.TodokedeJissekiJigyoshoModelList)
                {
                    m.IsChangeEntry = false;
                }
                foreach (QueTodokedeJissekiTodofukenModel m in todokedeModel.TodokedeJissekiTodofukenModelList)
                {
                    m.IsChangeEntry = false;
                }
                foreach (QueTodokedeJissekiKuniChiikiModel m in todokedeModel.TodokedeJissekiKuniChiikiModelList)
                {
                    m.IsChangeEntry = false;
                }
            }
        }

        /// <summary>
        /// 更新されていない画面を閉じるとき
        /// </summary>
        /// <returns></returns>
        public bool IsCloseCancel()
        {
            // Returns true when closing should be cancelled. Import sessions always return false
            // and are never blocked.
            bool isClose = false;
            if (IsImport)
            {
                return isClose;
            }
            // The && chain shows the W0210002 prompt only for a new (SHINKI) application with
            // unsaved changes. Answering No cancels the close; any other answer lets the screen
            // close.
            if (Kubun.KubunEnum.SHINKI == HeaderViewModel.ShinseiKbn && IsChangeEntry && ViewModelManager.ShowMessage(this, new MessageBoxViewModel("W0210002")) == MessageBoxResult.No)
                {
                isClose = true;
            }
            return isClose;
        }
    }
}
