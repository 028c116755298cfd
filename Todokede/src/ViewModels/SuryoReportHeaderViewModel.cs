using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Common;
using Todokede.Const;
using Todokede.Commands;
using static Todokede.Const.Kubun;
using Todokede.Models;
using Todokede.Service;

namespace Todokede.ViewModels {
    /// <summary>
    /// 調調書報告書のヘッダーの ViewModel。
    /// </summary>
    public class SuryoReportHeaderViewModel: IViewModel, INotifyPropertyChanged {

        //---------------------------------------------------------------------
        // プライベートメンバ

        private readonly IViewModel _ownerVm;
        /// <summary>
        /// Set once by the constructor; when true, IsReadOnly is always true and every edit guard
        /// below locks.
        /// </summary>
        private readonly bool _isImport;
        /// <summary>
        /// The constructor assigns a new model, and most properties dereference this field without
        /// a null check.
        /// </summary>
        private QueTodokedeJissekiModel _todokedeJisseki;

        public String _Nendo;
        public String _bussitsuNameMaster;

        public KoubunshiType _koubunshiType;

        //---------------------------------------------------------------------
        // パブリックメンバ

        /// <summary>
        /// プロパティ変更通知ハンドラ。
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsReadOnly {
            // Read-only in import mode or when the model's status is "3"; every IsEnabled and
            // IsReadOnly property below builds on this.
            get { return _isImport || IsVisibleStatus; }
        }

        public bool IsChangeEntry { get; set; }

        /// <summary>
        /// 期区分
        /// </summary>
        public KubunEnum ShinseiKbn { get; private set; }

        /// <summary>
        /// 状態コードを参照するプロパティ。状態により表示、非表示をコントロール
        /// </summary>
        public bool IsVisibleStatus {
            // Compares exactly with "3"; a null status gives false.
            get { return "3".Equals(TodokedeJisseki.Status); }
        }

        /// <summary>
        /// 事業場選択項目を編集可能かどうかを返すプロパティ。
        /// </summary>
        public bool IsEnabledIsRound {
            get { return !IsReadOnly; }
        }

        /// <summary>
        /// 物質種類を編集可能かどうか
        /// </summary>
        public bool IsEnabledBussitsuShurui {
            get { return !IsReadOnly; }
        }

        /// <summary>
        /// 製品種類を編集可能かどうか
        /// </summary>
        public bool IsEnabledSeihinShurui {
            get { return !IsReadOnly; }
        }
        
        /// <summary>
        /// MITI No.を修正不可にするプロパティ。
        /// </summary>
        public bool IsReadOnlyMitiNo {
            // MITI No fields are also locked when KobetsuTodokede is "0", which in turn disables
            // both MITI No commands.
            get { return IsReadOnly || "0".Equals(TodokedeJisseki.KobetsuTodokede); }
        }

        /// <summary>
        /// 物質管理番号を修正不可にするプロパティ。物質区分が"1"以外ならテキストを無効化する
        /// </summary>
        public bool IsReadOnlyBussitsuKanriNo {
            // Unlocked only when BussitsuKbn is exactly "1"; null or any other value locks the
            // field.
            get { return IsReadOnly || !"1".Equals(TodokedeJisseki.BussitsuKbn); }
        }

        /// <summary>
        /// 高分子状炭素化合物、考歩物フラグを編集可能かどうかを返すプロパティ。
        /// </summary>
        public bool IsEnabledKoubunshi {
            get { return !IsReadOnly; }
        }

        /// <summary>
        /// Static, so every header instance shares it, and the last call to setContentsViewModel
        /// decides where Nendo changes go.
        /// </summary>
        public static SuryoReportContentsViewModel ContentsViewModel { get; set; }

        /// <summary>
        /// 年度のItemsSource
        /// </summary>
        public IList<string> NendoItems {
            get {
                return CalendarUtil.NendList;
            }
        }

        /// <summary>
        /// 年度
        /// </summary>
        public String Nendo {
            get {
                return _Nendo;
            }
            set {
                _Nendo = value;
                // The year is passed on only once a contents view model is registered; no
                // PropertyChanged is raised for Nendo itself.
                if (ContentsViewModel != null) ContentsViewModel.setJissekiNendo(_Nendo);
            }
        }

        /// <summary>
        /// 事業場コード
        /// </summary>
        public String JigyoshaCd { get; set; }

        /// <summary>
        /// マスタ上の物質名
        /// </summary>
        public String BussitsuNameMaster {
            get {
                return _bussitsuNameMaster;
            }
            set {
                _bussitsuNameMaster = value;
            }
        }

        public QueTodokedeJissekiModel TodokedeJisseki {
            get { return _todokedeJisseki; }
            set {
                _todokedeJisseki = value;
                // Every dependent property is re-announced so bindings read from the new model and
                // re-evaluate the editability flags.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsReadOnly"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsVisibleStatus"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsEnabledIsRound"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsReadOnlyMitiNo"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsEnabledKoubunshi"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsEnabledSeihinShurui"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsEnabledBussitsuShurui"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsReadOnlyBussitsuKanriNo"));

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsRound"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SelectedBussitsuShurui"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SelectedSeihinShurui"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BussitsuName1"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MitiNo1"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BussitsuName2"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MitiNo2"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BussitsuName3"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MitiNo3"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CasNo"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BussitsuNameNew"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BussitsuName1New"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BussitsuName2New"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BussitsuName3New"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CasNo1"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CasNo2"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CasNo3"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BussitsuKanriNo"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("KoubunshiType"));

                // Re-announcing SeihinShuruiDic makes bound views read its getter again, which
                // queries the database for the new model's product types.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SeihinShuruiDic"));

            }
        }

        /// <summary>
        /// 複数事業場をまとめて報告するかどうか
        /// </summary>
        public bool IsRound {
            // Uses an inverted string code: true is stored as "0" and false as "1"; any other
            // value, including null, reads as false.
            get { return "0".Equals(TodokedeJisseki.IsRound); }
            // CheckChanged counts even a move from null to "1" as a change, so IsChangeEntry can
            // rise on the first write.
            set { TodokedeJisseki.IsRound = CheckChanged(TodokedeJisseki.IsRound, value ? "0" : "1"); }
        }

        /// <summary>
        /// 物質種類
        /// </summary>
        public BussitsuShurui SelectedBussitsuShurui {
            // A code that cannot be parsed reads as BussitsuShurui.Unknown.
            get { return BussitsuShuruiExt.Parse(TodokedeJisseki.BussitsuShurui, BussitsuShurui.Unknown); }
            set { TodokedeJisseki.BussitsuShurui = CheckChanged(TodokedeJisseki.BussitsuShurui, value.Value()); }
        }

        /// <summary>
        /// 製品種類
        /// </summary>
        public int? SelectedSeihinShurui {
            get { return TodokedeJisseki.SeihinShurui; }
            set {
                //製品名【製品種類名】\u3000物質名【物質名】が正しい。　物質名と製品名/製品種類を分離できる。　
                string bn = TodokedeJisseki.BussitsuName;
                string seihinShurui = "";
                // Searches the list last loaded by the SeihinShuruiDic getter; there is no break,
                // so the last entry with a matching ID supplies the name.
                foreach (var qsModel in TodokedeJisseki.seihinShuruiList) {
                    if (qsModel.SeihinShuruiID.Equals(value)) {
                        seihinShurui = qsModel.SeihinName;
                    }
                }
                // No match, including value 0 for the blank entry, strips any existing product
                // wrapper and keeps only the substance name.
                if ("".Equals(seihinShurui)) {           //なかったら......それはそれでありかも。
                    if (TodokedeJisseki.BussitsuName.Contains("製品名【")) {      //古いデーターを再表示した時は＝多分無い。
                        int start = TodokedeJisseki.BussitsuName.IndexOf("物質名【") + 4;
                        int len = TodokedeJisseki.BussitsuName.Length - start - 1;
                        bn = TodokedeJisseki.BussitsuName.Substring(start, len);
                    }
                } else {
                    if (TodokedeJisseki.BussitsuName.Contains("製品名【")) {      //古いデーターを再表示した時は＝多分無い。
                        int start = TodokedeJisseki.BussitsuName.IndexOf("物質名【") + 4;
                        int len = TodokedeJisseki.BussitsuName.Length - start - 1;
                        bn = TodokedeJisseki.BussitsuName.Substring(start, len);
                        // Strips the old wrapper as above, then wraps the bare substance name with
                        // the newly chosen product type name.
                        bn = string.Format("製品名【{0}】\u3000物質名【{1}】", seihinShurui, bn);
                    } else {
                        // A plain name is wrapped with the product type for the first time.
                        bn = string.Format("製品名【{0}】\u3000物質名【{1}】", seihinShurui, TodokedeJisseki.BussitsuName);
                    }

                }
                // The BussitsuName1 setter writes the same model field again and raises its
                // notification. Neither write goes through CheckChanged, so changing the product
                // type does not set IsChangeEntry here.
                TodokedeJisseki.BussitsuName = bn;
                BussitsuName1 = bn;
                // The product type ID is stored only after the name has been rewrapped.
                TodokedeJisseki.SeihinShurui = value;
            }
        }

        /// <summary>
        /// 物質種類を列挙型（Enum）から文字列に変換して、Dictionary<BussitsuShurui, string>に格納して返すプロパティ。
        /// Dictionaryのkeyが、物質種類に割り当てられた値そのもの（0,1,2）。
        /// Dictionaryのvalueが、keyに対応する日本語。(未計画物質。等)
        /// </summary>
        public IDictionary<BussitsuShurui, string> BussitsuShuruiDic {
            // Returns the shared dictionary held by BussitsuShuruiExt rather than building a new
            // one.
            get { return BussitsuShuruiExt.NitokuJissekiDic; }
        }

        public IDictionary<BussitsuShurui, string> BussitsuShuruiYoteiDic {
            get { return BussitsuShuruiExt.NitokuYoteiDic; }
        }

        /// <summary>
        /// 製品種類取得
        /// </summary>
        public IDictionary<int?, string> SeihinShuruiDic {
            get {
                // 報告書からの場合が、報告記号が未入力ではない
                using (var model = new SuryoReportService(ConnectStringHelp.GetConnectStringSeihinShurui())) {
                    TodokedeJisseki.seihinShuruiList = model.GetSeihinShuruiList(TodokedeJisseki.BussitsuKanriNo);
                }

                // 0 -> 未登録にする。
                var dic = new Dictionary<int?, string>();
                // Key 0 maps to an empty entry meaning not registered; Dictionary.Add throws if
                // the loaded list also holds ID 0 or repeats an ID.
                dic.Add(0, "");
                foreach (var sshubetsu in TodokedeJisseki.seihinShuruiList) {
                    dic.Add(sshubetsu.SeihinShuruiID, sshubetsu.SeihinShurui);
                }
                return dic;
            }
            // Writes are ignored; the dictionary is always rebuilt from the database when read.
            set {
            }
        }

        /// <summary>
        /// 物質名１
        /// </summary>
        public String BussitsuName1 {
            // Reads NpBussitsuName but the setter writes BussitsuName, so what is displayed
            // depends on how the model derives the former.
            get { return TodokedeJisseki.NpBussitsuName; }
            set {
                // Unlike most setters this one skips CheckChanged and never raises IsChangeEntry.
                TodokedeJisseki.BussitsuName = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BussitsuName1"));
            }

        }

        /// <summary>
        /// MITI No１
        /// </summary>
        public String MitiNo1 {
            // Has no setter; MITI No 1 cannot be edited through this view model.
            get { return TodokedeJisseki.NpMitiNo; }
        }

        /// <summary>
        /// 物質名2
        /// </summary>
        public String BussitsuName2 {
            get { return TodokedeJisseki.NpBussitsuName2; }
            set {
                TodokedeJisseki.BussitsuName2 = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BussitsuName2"));
            }


        }

        /// <summary>
        /// MITI No2
        /// </summary>
        public String MitiNo2 {
            get { return TodokedeJisseki.NpMitiNo2; }
            set {
                // CheckChanged raises IsChangeEntry when the new number differs; the matching name
                // is filled only when ChangeMitiNo2Command runs.
                TodokedeJisseki.MitiNo2 = CheckChanged(TodokedeJisseki.MitiNo2, value);
            }

        }

        /// <summary>
        /// 物質名3
        /// </summary>
        public String BussitsuName3 {
            get { return TodokedeJisseki.NpBussitsuName3; }
            set {
                TodokedeJisseki.BussitsuName3 = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BussitsuName3"));
            }
        }

        /// <summary>
        /// 新規届出　物質名1
        /// </summary>
        public string BussitsuName1New {
            get { return TodokedeJisseki.BussitsuName1New; }
            set {
                TodokedeJisseki.BussitsuName1New = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BussitsuName1New"));
            }
        }

        /// <summary>
        /// 新規届出　物質名2
        /// </summary>
        public string BussitsuName2New {
            get { return TodokedeJisseki.BussitsuName2New; }
            set {
                TodokedeJisseki.BussitsuName2New = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BussitsuName2New"));
            }
        }

        /// <summary>
        /// 新規届出　物質名3
        /// </summary>
        public string BussitsuName3New {
            get { return TodokedeJisseki.BussitsuName3New; }
            set {
                TodokedeJisseki.BussitsuName3New = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BussitsuName3New"));
            }
        }

        /// <summary>
        /// MITI No3
        /// </summary>
        public String MitiNo3 {
            get { return TodokedeJisseki.NpMitiNo3; }
            set {
                // Same rule as MitiNo2: the change is recorded here, and the name lookup waits for
                // ChangeMitiNo3Command.
                TodokedeJisseki.MitiNo3 = CheckChanged(TodokedeJisseki.MitiNo3, value);
            }
        }
     
        /// <summary>
        /// 物質名（新規）
        /// </summary>
        public String BussitsuNameNew {
            get { return TodokedeJisseki.BussitsuNameNew; }
            // Marks IsChangeEntry when the new-notification substance name differs from the stored
            // one.
            set { TodokedeJisseki.BussitsuNameNew = CheckChanged(TodokedeJisseki.BussitsuNameNew, value); }
        }

        /// <summary>
        /// カス番号
        /// </summary>
        public String CasNo {
            // Has no setter; only the three numbered CasNo properties below can be edited.
            get { return TodokedeJisseki.CasNo; }
        }

        /// <summary>
        /// 新規届出　カス番号1
        /// </summary>
        public string CasNo1 {
            get { return TodokedeJisseki.CasNo1; }
            // The three new-notification CAS numbers each mark IsChangeEntry only when the value
            // differs.
            set { TodokedeJisseki.CasNo1 = CheckChanged(TodokedeJisseki.CasNo1, value); }
        }

        /// <summary>
        /// 新規届出　カス番号2
        /// </summary>
        public string CasNo2 {
            get { return TodokedeJisseki.CasNo2; }
            set { TodokedeJisseki.CasNo2 = CheckChanged(TodokedeJisseki.CasNo2, value); }
        }

        /// <summary>
        /// 新規届出　カス番号3
        /// </summary>
        public string CasNo3 {
            get { return TodokedeJisseki.CasNo3; }
            set { TodokedeJisseki.CasNo3 = CheckChanged(TodokedeJisseki.CasNo3, value); }
        }

        /// <summary>
        /// 新規・変更届出　物質管理番号
        /// </summary>
        public string BussitsuKanriNo {
            get {
                // With BussitsuKbn "1" the value lives in MotoBussitsuKanriNo, otherwise in
                // BussitsuKanriNo; the setter uses the same rule. SeihinShuruiDic always queries
                // by BussitsuKanriNo.
                return "1".Equals(TodokedeJisseki.BussitsuKbn)
                    ? TodokedeJisseki.MotoBussitsuKanriNo
                    : TodokedeJisseki.BussitsuKanriNo;
            }
            set {
                if ("1".Equals(TodokedeJisseki.BussitsuKbn)) {
                    TodokedeJisseki.MotoBussitsuKanriNo = CheckChanged(TodokedeJisseki.MotoBussitsuKanriNo, value);
                } else {
                    TodokedeJisseki.BussitsuKanriNo = CheckChanged(TodokedeJisseki.BussitsuKanriNo, value);
                }
            }
        }

        /// <summary>
        /// 高分子状炭素化合物、考歩物。
        /// </summary>
        public KoubunshiType KoubunshiType {
            get { return _koubunshiType; }
            set {
                _koubunshiType = value;

                // Type1 stores flag "1", Type2 stores "0", and any other value clears the flag to
                // null; this setter skips CheckChanged.
                if (KoubunshiType.Type1.Equals(_koubunshiType)) {
                    TodokedeJisseki.KobunshiKagobutsuFlg = "1";
                } else if (KoubunshiType.Type2.Equals(_koubunshiType)) {
                    TodokedeJisseki.KobunshiKagobutsuFlg = "0";
                } else {
                    TodokedeJisseki.KobunshiKagobutsuFlg = null;
                }

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("KoubunshiType"));
            }
        }

        //---------------------------------------------------------------------
        // コマンド

        public RelayCommand ChangeMitiNo2Command { get; private set; }
        public RelayCommand ChangeMitiNo3Command { get; private set; }

        //---------------------------------------------------------------------
        // コンストラクタ

        public SuryoReportHeaderViewModel(IViewModel ownerVm, bool isImport = false) :
            this(ownerVm, KubunEnum.SHINKI, isImport) {
        }

        public SuryoReportHeaderViewModel(IViewModel ownerVm, KubunEnum shinseiKbn, bool isImport = false) {
            _ownerVm = ownerVm;
            _isImport = isImport;

            // Both commands share one guard, so they are enabled or disabled together by
            // IsReadOnlyMitiNo.
            ChangeMitiNo2Command = new RelayCommand(ChangeMitiNo2, IsChangeMitiNo);
            ChangeMitiNo3Command = new RelayCommand(ChangeMitiNo3, IsChangeMitiNo);

            // Assigning through the property raises the full set of notifications and makes sure
            // the model is never null after construction.
            this.TodokedeJisseki = new QueTodokedeJissekiModel();
            this.ShinseiKbn = shinseiKbn;
            IsChangeEntry = false;
        }
        
        //-----------------------------------------------------
        // 内部メソッド

        public void setContentsViewModel(SuryoReportContentsViewModel model) {
            // Writes the static property, so it redirects year changes for every header instance,
            // not only this one.
            ContentsViewModel = model;
        }

        bool IsChangeMitiNo() {
            return !IsReadOnlyMitiNo;
        }
        /// <summary>
        /// MITI No.2のMITI No.を入力に応じて、物質名を変更する
        /// </summary>
        void ChangeMitiNo2() {
            // MITI No2から、物質テーブルを参照して、物質名をセットする。
            BussitsuName2 = GetBussitsuName(MitiNo2);
        }
        /// <summary>
        /// MITI No.3のMITI No.を入力に応じて、物質名を変更する
        /// </summary>
        void ChangeMitiNo3() {
            // MITI No3から、物質テーブルを参照して、物質名をセットする。
            BussitsuName3 = GetBussitsuName(MitiNo3);
        }

        /// <summary>
        /// Looks up the master by MITI No and the model's current BussitsuKbn and takes the first
        /// row's name. A missing row or a blank name gives "".
        /// </summary>
        string GetBussitsuName(string mitiNo) {
            string bussitsuName = "";

            try {
                var jisho = new QueMasterJishoModel {
                    MitiNo = mitiNo,
                    BussitsuKbn = TodokedeJisseki.BussitsuKbn
                };

                IList<QueMasterJishoModel> masterJishoList;
                // The service is disposed as soon as the list is fetched, before the result is
                // read.
                using (var model = new TodokedeshoTorokuService(ConnectStringHelp.GetConnectString())) {
                    masterJishoList = model.GetMasterJisho(jisho);
                }

                if (0 != masterJishoList.Count) {
                    var result = masterJishoList[0];
                    if (!string.IsNullOrWhiteSpace(result.BussitsuName)) {
                        bussitsuName = result.BussitsuName;
                    }
                } else {
                    bussitsuName = "";
                }

            } catch (Exception err) {
                // After the error is shown the method returns "", so the calling command clears
                // the matching name field.
                ViewModelManager.ShowMessage(_ownerVm, new MessageBoxViewModel("E0000000", err));
            }
            return bussitsuName;
        }

        /// <summary>
        /// Returns value unchanged; an ordinal string inequality, including null against "", sets
        /// IsChangeEntry, and nothing here ever clears it. For example "A" to "A" leaves the flag
        /// alone, while "A" to "B" sets it.
        /// </summary>
        string CheckChanged(string chkVal, string value) {
            if (chkVal != value) {
                IsChangeEntry = true;
            }
            return value;
        }
    }
}
