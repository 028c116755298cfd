/*
 * Backs the detail dialog for one individual substance record by editing a QueKobetsuJishoModel.
 * The record is either new or passed in for update, and in the update case a clone is kept as the
 * comparison value. On load, the stored name is split into a bare name, two prefix flags and a
 * processing number. EntryJisho validates these parts, rebuilds the stored name and hands the
 * model to JishoShosaiService. Several setters cascade into one another. After a successful new
 * grouped save, the dialog stays open for the next entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Todokede.Commands;
using Todokede.Const;
using Todokede.Models;
using Todokede.Service;

namespace Todokede.ViewModels
{
    /// <summary>
    /// 物質詳細（個別時効）のViewModelクラス
    /// </summary>
    public class JishoShosaiViewModel : IViewModel, INotifyPropertyChanged
    {
        /// <summary>
        /// 登録画面（新規ボタン）起動時にtrue（更新ボタン起動時は false）
        /// </summary>
        public bool IsNew { get; private set; }

        /// <summary>
        /// 個人事項編集画面で個別事項を登録した場合 true 
        /// </summary>
        public bool IsEntry { get; private set; }

        /// <summary>
        /// 個別事項
        /// </summary>
        public QueKobetsuJishoModel KobetsuJisho { get; set; }

        /// <summary>
        /// 個人事項編集画面で個別事項を登録した時の比較用値
        /// </summary>
        private readonly QueKobetsuJishoModel _checkKobetsuJisho;

        /// <summary>
        /// グループ登録起動モードの時 true
        /// </summary>
        private bool _isGroupEntryEnabled;
        /// <summary>
        /// Both constructors set this to true, and only a successful new grouped save sets it to
        /// false.
        /// </summary>
        public bool IsGroupEntryEnabled
        {
            get => _isGroupEntryEnabled;
            private set
            {
                _isGroupEntryEnabled = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsGroupEntryEnabled)));
            }
        }

        /// <summary>
        /// グループ化している時 true
        /// </summary>
        private bool _isMulti;
        public bool IsMulti
        {
            get => _isMulti;
            set
            {
                // In new mode, every assignment discards the typed code, including the one made
                // through the KobetsuJishoBussitsuType setter. The serial becomes "1" when grouped
                // and "" when not. The update constructor sets IsNew before reaching this setter,
                // so loaded values survive.
                _isMulti = value;

                // 新規登録の場合
                if (this.IsNew == true)
                {
                    this.BussitsuCd = "";
                    this.BussitsuRenban = value == true ? "1" : "";
                }

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsMulti)));
            }
        }

        /// <summary>
        /// 個別事項物質パターン
        /// </summary>
        private KobetsuJishoBussitsuType _kobetsuJishoBussitsuType;
        public KobetsuJishoBussitsuType KobetsuJishoBussitsuType
        {
            get => _kobetsuJishoBussitsuType;
            set
            {
                _kobetsuJishoBussitsuType = value;
                // Type1 is the only ungrouped pattern. Changing the pattern on a new entry
                // therefore also resets the code and serial.
                this.IsMulti = value == KobetsuJishoBussitsuType.Type1 ? false : true;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(KobetsuJishoBussitsuType)));
            }
        }

        /// <summary>
        /// 物質パターンを含めた物質コード（非登録、同一成分届出の場合、空白）
        /// </summary>
        private string _bussitsuCd;
        public string BussitsuCd
        {
            get => _bussitsuCd;
            set
            {
                _bussitsuCd = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(BussitsuCd)));
            }
        }

        /// <summary>
        /// 物質連番
        /// </summary>
        private string _bussitsuRenban;
        public string BussitsuRenban
        {
            get => _bussitsuRenban;
            set
            {
                _bussitsuRenban = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(BussitsuRenban)));
            }
        }

        /// <summary>
        /// 物質名（（未公示新規　処理番号 xｘｘ-ｘｘ）や（薬局方）を除いたもの）
        /// </summary>
        private string _bussitsuName;
        public string BussitsuName
        {
            get => _bussitsuName;
            set
            {
                _bussitsuName = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(BussitsuName)));
            }
        }

        /// <summary>
        /// 官報公示整理番号
        /// </summary>
        public string MitiNo
        {
            // MitiNo and BussitsuKanriNo have no field of their own and go straight to
            // KobetsuJisho, so KobetsuJisho must be assigned before they are used.
            get => KobetsuJisho.MitiNo;
            set
            {
                KobetsuJisho.MitiNo = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(MitiNo)));
            }
        }

        /// <summary>
        /// 物質管理番号
        /// </summary>
        public string BussitsuKanriNo
        {
            get => KobetsuJisho.BussitsuKanriNo;
            set
            {
                KobetsuJisho.BussitsuKanriNo = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(BussitsuKanriNo)));
            }
        }

        /// <summary>
        /// 未公示新規物質フラグ
        /// </summary>
        private bool _isNotPublished;
        public bool IsNotPublished
        {
            get => _isNotPublished;
            set
            {
                _isNotPublished = value;

                // 未公示新規にチェックした時
                if (value == true)
                {
                    // Setting IsPharmacopeia to false never writes IsNotPublished back, so the two
                    // setters do not loop.
                    this.IsPharmacopeia = false;
                }
                else
                {
                    this.SyoriNo = "";
                }

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsNotPublished)));
                // IsReadOnlySyoriNo is computed and SyoriNo raises no event of its own, so a bound
                // view learns of their changes only through these events.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsReadOnlySyoriNo)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SyoriNo)));
            }
        }

        /// <summary>
        /// 処理番号の読み取り専用
        /// </summary>
        public bool IsReadOnlySyoriNo => !IsNotPublished;

        /// <summary>
        /// 処理番号末尾7桁
        /// </summary>
        public string SyoriNo { get; set; }

        /// <summary>
        /// 薬局方収載物質フラグ
        /// </summary>
        private bool _isPharmacopeia;
        public bool IsPharmacopeia
        {
            get => _isPharmacopeia;
            set
            {
                _isPharmacopeia = value;

                // 薬局方収載物質にチェックした時
                if (value == true)
                {
                    // This setter assigns false through IsNotPublished, which also blanks SyoriNo.
                    // After either setter runs, at most one of the two flags is true.
                    this.IsNotPublished = false;
                }

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsPharmacopeia)));
            }
        }

        /// <summary>
        /// 物質区分
        /// </summary>
        private BusitsuKbn.BusitsuKbnEnum _bussitsuKbn;
        /// <summary>
        /// The model stores this value as a string. It is converted through BusitsuKbnS2E on load
        /// and BusitsuKbnE2S on save. A value missing from the dictionary leaves the other side
        /// unchanged.
        /// </summary>
        public BusitsuKbn.BusitsuKbnEnum BussitsuKbn
        {
            get => _bussitsuKbn;
            set
            {
                _bussitsuKbn = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(BussitsuKbn)));
            }
        }

        /// <summary>
        /// 登録ボタンのコマンド
        /// </summary>
        public ICommand EntryJishoCommand { get; private set; }

        /// <summary>
        /// 官報整理番号を変更ボタンのコマンド
        /// </summary>
        public ICommand ChangeMitiNoCommand { get; private set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// [新規]ボタン起動時のコンストラクタ
        /// </summary>
        public JishoShosaiViewModel()
        {
            // コマンドを作成
            CreateCommand();

            // [個別事項]ダイアログ起動時にTrue
            this.IsNew = true;

            //個別事項に登録した場合 true
            this.IsEntry = false;

            // In new mode, _checkKobetsuJisho stays null and is passed to the service as null.
            this.KobetsuJisho = new QueKobetsuJishoModel();
            this.KobetsuJisho.KobetsuTodokede = "1";    // 同一物質届出フラグ

            // グループ化起動と判定するフラグ（true:グループ化）
            this.IsGroupEntryEnabled = true;

            // 届出物質名を分解する
            AnalysisBussitsuName();

            // 物質区分をIPに変更
            this.BussitsuKbn = BusitsuKbn.BusitsuKbnEnum.IP;
        }

        /// <summary>
        /// [更新]ボタン起動時のコンストラクタ
        /// </summary>
        public JishoShosaiViewModel(QueKobetsuJishoModel kobetsuJisho)
        {
            // コマンドを作成
            CreateCommand();

            // [個別事項]ダイアログ起動時にTrue
            this.IsNew = false;

            //個別事項に登録した場合 true
            this.IsEntry = false;

            this.KobetsuJisho = kobetsuJisho;
            // The clone is taken before any edit, so it keeps the loaded values. KobetsuJisho
            // itself is the caller's object and receives every edit.
            this._checkKobetsuJisho = (QueKobetsuJishoModel)kobetsuJisho.Clone();

            // グループ化起動中か
            this.IsGroupEntryEnabled = true;

            // グループ化の動作か
            this.IsMulti = kobetsuJisho.GroupFlg == "1" ? true : false;

            // 個別事項物質パターン
            SetKobetsuJishoBussitsuType(kobetsuJisho);

            // 物質パターン含めた物質コード
            this.BussitsuCd = kobetsuJisho.BussitsuCd;

            // 物質連番
            this.BussitsuRenban = kobetsuJisho.BussitsuRenban.HasValue ? kobetsuJisho.BussitsuRenban.ToString() : "";

            // 届出物質名を分解する
            AnalysisBussitsuName(kobetsuJisho.BussitsuName);

            // 物質区分を変換
            if (BusitsuKbn.BusitsuKbnS2E.ContainsKey(kobetsuJisho.BussitsuKbn))
                this.BussitsuKbn = BusitsuKbn.BusitsuKbnS2E[kobetsuJisho.BussitsuKbn];
        }

        /// <summary>
        /// GroupFlg "0" gives Type1. Otherwise, KobetsuTodokede "0" gives Type2, and anything else
        /// gives Type3. Any GroupFlg other than "0", null included, counts as grouped. For example,
        /// GroupFlg null first sets IsMulti to false in the constructor, and then Type2 or Type3
        /// sets it to true.
        /// </summary>
        private void SetKobetsuJishoBussitsuType(QueKobetsuJishoModel kobetsuJisho)
        {
            // グループ化していない場合
            if (kobetsuJisho.GroupFlg == "0")
            {
                this.KobetsuJishoBussitsuType = KobetsuJishoBussitsuType.Type1;
                return;
            }

            // 同一成分で届出するのチェックが無しの場合
            if (kobetsuJisho.KobetsuTodokede == "0")
            {
                this.KobetsuJishoBussitsuType = KobetsuJishoBussitsuType.Type2;
                return;
            }

            this.KobetsuJishoBussitsuType = KobetsuJishoBussitsuType.Type3;
            return;
        }

        /// <summary>
        /// コマンドを作成する
        /// </summary>
        private void CreateCommand()
        {
            // 登録
            EntryJishoCommand = new RelayCommand(EntryJisho, ToolTips.Tooltips.EntryJisho);

            // 官報整理番号を変更
            ChangeMitiNoCommand = new RelayCommand(ChangeMitiNo);
        }

        /// <summary>
        /// 届出物質名を分解する
        /// </summary>
        private void AnalysisBussitsuName(string bussitsuName = null)
        {
            // These fields are written directly, bypassing the setters, so no cascade runs and no
            // PropertyChanged is raised.
            _bussitsuName = "";
            _isNotPublished = false;
            _isPharmacopeia = false;
            SyoriNo = "";

            // A null name, as passed by the new-entry constructor, leaves everything blank and
            // both flags false.
            if (bussitsuName != null)
            {
                if (Common.StringUtil.IsPharmacopeia(bussitsuName))
                {
                    // 5 is the length of the "（薬局方）" prefix that EntryJisho writes.
                    _bussitsuName = bussitsuName.Remove(0, 5);
                    _isNotPublished = false;
                    _isPharmacopeia = true;
                }
                else if (Common.StringUtil.IsNotPublished(bussitsuName))
                {
                    // 19 is the prefix length EntryJisho writes for a seven-character number: 11
                    // characters up to 処理番号, then seven digits, then the closing bracket.
                    _bussitsuName = bussitsuName.Remove(0, 19);
                    _isNotPublished = true;
                    _isPharmacopeia = false;
                    // This takes those seven characters and removes the full-width Ｘ padding
                    // before ToHankaku. For example, "ＸＸ１２３４５" becomes "１２３４５".
                    SyoriNo = Common.StringUtil.ToHankaku(Common.StringUtil.RemoveStr(bussitsuName.Substring(11, 7), "Ｘ"));
                }
                else
                {
                    _bussitsuName = bussitsuName;
                }
            }
        }

        /// <summary>
        /// 登録ボタン押下時のメソッド
        /// </summary>
        private void EntryJisho()
        {
            try
            {
                // The code and serial are written back only after passing the numeric checks
                // below, so an empty field is saved as null. The values set before validation stay
                // on KobetsuJisho even when a check returns early.
                KobetsuJisho.BussitsuCd = null;
                KobetsuJisho.BussitsuRenban = null;

                // 物質区分
                if (BusitsuKbn.BusitsuKbnE2S.ContainsKey(BussitsuKbn))
                    KobetsuJisho.BussitsuKbn = BusitsuKbn.BusitsuKbnE2S[BussitsuKbn];

                // 公開フラグを１
                KobetsuJisho.KokaiFlg = "1";

                // グループ届出フラグ
                KobetsuJisho.GroupFlg = this.IsMulti == true ? "1" : "0";

                // 同一成分届出するフラグ
                KobetsuJisho.KobetsuTodokede = (this.KobetsuJishoBussitsuType == KobetsuJishoBussitsuType.Type2) ? "0" : "1";

                // 物質コードが未入力で物質連番が入力されている
                if (Common.StringUtil.IsEmpty(BussitsuCd) && !Common.StringUtil.IsEmpty(BussitsuRenban))
                {
                    // A serial without a code is rejected first.
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel("W0400002"));
                    return;
                }

                // Only a new ungrouped entry may leave both the code and the serial empty, and
                // that case asks for confirmation further down.
                if (this.IsMulti == true || this.IsNew != true)
                {
                    // 物質コードが未入力
                    if (Common.StringUtil.IsEmpty(BussitsuCd))
                    {
                        ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000001", "物質コード"));
                        return;
                    }

                    // 物質連番が未入力
                    if (Common.StringUtil.IsEmpty(BussitsuRenban))
                    {
                        ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000001", "物質連番"));
                        return;
                    }
                }

                // 物質名が未入力
                if (Common.StringUtil.IsEmpty(BussitsuName.Trim()))
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0500007"));
                    return;
                }

                // 官報の公示整理番号が未入力
                if (Common.StringUtil.IsEmpty(KobetsuJisho.MitiNo) && IsNotPublished == false && IsPharmacopeia == false)
                {
                    // The gazette number may be empty only when one of the two name flags is set.
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0500006"));
                    return;
                }

                // 処理番号が未入力
                if (IsNotPublished && Common.StringUtil.IsEmpty(this.SyoriNo))
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0500004"));
                    return;
                }

                // CAS番号が入力されている
                if (!Common.StringUtil.IsEmpty(KobetsuJisho.CasNo) && !DataCheckService.CheckCasNo(this, KobetsuJisho.CasNo))
                {
                    // Each number that is present must pass its DataCheckService check. A failure
                    // ends the save without a database write.
                    return;
                }

                // 官報の公示整理番号が入力されている
                if (!Common.StringUtil.IsEmpty(KobetsuJisho.MitiNo) && !DataCheckService.CheckMitiNo(this, KobetsuJisho.MitiNo))
                {
                    return;
                }

                // 物質管理番号が入力
                if (!Common.StringUtil.IsEmpty(KobetsuJisho.BussitsuKanriNo) && !DataCheckService.CheckBusssitsuKanriNo(this, KobetsuJisho.BussitsuKanriNo))
                {
                    return;
                }

                // 物質コード
                if (!Common.StringUtil.IsEmpty(BussitsuCd))
                {
                    // 物質コードが半角数字以外
                    if (!Common.StringUtil.IsNum(BussitsuCd))
                    {
                        ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000006", "物質コード"));
                        return;
                    }

                    // Only a numeric code reaches the model.
                    KobetsuJisho.BussitsuCd = BussitsuCd;
                }

                // 物質連番
                if (!Common.StringUtil.IsEmpty(BussitsuRenban))
                {
                    // 物質連番が半角数字以外
                    if (!Common.StringUtil.IsNum(BussitsuRenban))
                    {
                        ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000003", "物質連番"));
                        return;
                    }

                    KobetsuJisho.BussitsuRenban = long.Parse(BussitsuRenban);
                }

                // 物質名編集
                string KobetsuJishoBusitsuName = "";

                // 薬局方か未公示か
                if (IsPharmacopeia == true)
                {
                    KobetsuJishoBusitsuName = "（薬局方）";
                }
                else if (IsNotPublished == true)
                {
                    // 7桁に満たない場合は右詰めし、左はXで埋める
                    string syoriNo = this.SyoriNo;
                    // The number is padded on the left to seven characters, so "12345" becomes
                    // "X12345" and then "XX12345". A longer number is left unchanged.
                    while (syoriNo.Length < 7)
                    {
                        syoriNo = "X" + syoriNo;
                    }

                    KobetsuJishoBusitsuName = $"（未公示新規　処理番号{Common.StringUtil.TrimAscii(syoriNo)}）";
                }

                // The stored name is the prefix, which is empty when neither flag is set, followed
                // by the trimmed name passed through TrimCRLF.
                KobetsuJisho.BussitsuName = $"{KobetsuJishoBusitsuName}{Common.StringUtil.TrimCRLF(BussitsuName.Trim())}";

                // 新規モードで、グループ化していないで、物質コードと物質連番が空白
                if (this.IsNew == true && this.IsMulti == false && Common.StringUtil.IsEmpty(this.BussitsuCd) && Common.StringUtil.IsEmpty(this.BussitsuRenban))
                {
                    // Any answer other than Yes abandons the save, even though the model has
                    // already been updated.
                    if (ViewModelManager.ShowMessage(this, new MessageBoxViewModel("W0410002")) != MessageBoxResult.Yes)
                    {
                        return;
                    }
                }

                // DB更新
                bool ret = false;
                // A new service is built from the connection string for each save. If
                // InsertKobetsuJisho returns false, the dialog stays open.
                using (var service = new JishoShosaiService(Common.ConnectStringHelp.GetConnectString()))
                {
                    ret = service.InsertKobetsuJisho(this, KobetsuJisho, _checkKobetsuJisho);
                }

                // 正常終了
                if (ret == true)
                {

                    // 新規起動で、グループ化している時は画面を閉じない
                    bool normalFlg = (this.IsNew == true && this.IsMulti == true) ? false : true;

                    // The serial advances by one, for example from "3" to "4", while the code and
                    // name flags stay as entered. The serial is numeric here because grouped mode
                    // required it and IsNum accepted it.
                    if (this.IsNew == true && this.IsMulti == true)
                    {
                        // グループ登録を終了
                        IsGroupEntryEnabled = false;

                        // 物質連番をプラス１する
                        BussitsuRenban = (long.Parse(BussitsuRenban) + 1).ToString();

                        // それ以外の項目を未入力
                        MitiNo = "";
                        // These setters write into KobetsuJisho, so they clear the model object
                        // that was just saved.
                        BussitsuKanriNo = "";
                        BussitsuName = "";
                        BussitsuKbn = BusitsuKbn.BusitsuKbnEnum.IP;
                    }

                    // 個別事項に登録は処理終了
                    // IsNew=Falseの場合で、画面を閉じる際にdata更新FLAGをOnにするかの制御で使用
                    IsEntry = true;

                    // 個別事項処理結果の更新
                    this.KobetsuJisho.KobetsuShorikekka = "";
                    this.KobetsuJisho.KobetsuErr = "";

                    // 画面を閉じる
                    if (normalFlg == true)
                    {
                        // Every successful save closes the dialog except a new grouped one.
                        ViewModelManager.CloseView(this);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the service, is shown with code E0000000 and
                // leaves the dialog open.
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000000", ex));
            }
            return;
        }

        /// <summary>
        /// 官報整理番号を変更ボタン押下時のメソッド
        /// </summary>
        private void ChangeMitiNo()
        {
            try
            {
                // 物質名が空白で官報公示整理番号が入ってる
                if (Common.StringUtil.IsEmpty(BussitsuName) && !Common.StringUtil.IsEmpty(KobetsuJisho.MitiNo))
                {
                    // The lookup runs only when the name is empty and a gazette number is entered.
                    // Otherwise the command does nothing.
                    var models = new QueMasterJishoModel();

                    // 官報整理番号を検索条件に設定
                    models.MitiNo = KobetsuJisho.MitiNo;

                    // 選択した物質区分が変わっていた場合、入力値で検索するように変更する
                    string bussitsuKbn = null;
                    if (BusitsuKbn.BusitsuKbnE2S.ContainsKey(BussitsuKbn))
                        bussitsuKbn = BusitsuKbn.BusitsuKbnE2S[BussitsuKbn];

                    // A class missing from BusitsuKbnE2S makes the search use null.
                    models.BussitsuKbn = bussitsuKbn;

                    // 官報整理番号を条件に官報整理物質Masterを検索
                    IList<QueMasterJishoModel> resultList;
                    using (var service = new JishoShosaiService(Common.ConnectStringHelp.GetConnectString()))
                    {
                        resultList = service.GetMasterJisho(models);
                    }

                    // 官報整理物質Masterが検索できない場合
                    if (resultList.Count == 0)
                    {
                        BussitsuName = "";
                        return;
                    }

                    // Only the first row is used, and an empty name in it leaves the current name
                    // unchanged.
                    var result = resultList[0];

                    // 物質名が検索できた場合、
                    if (!Common.StringUtil.IsEmpty(result.BussitsuName))
                    {
                        // 物質名を表示する
                        BussitsuName = result.BussitsuName;
                    }
                }
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000000", ex));
            }
            return;
        }
    }
}
