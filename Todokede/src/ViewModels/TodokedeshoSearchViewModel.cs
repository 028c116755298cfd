using Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using Todokede.Commands;
using Todokede.Const;
using Todokede.Models;
using Todokede.Service;
using ToolTips;

namespace Todokede.ViewModels
{
    /// <summary>
    /// 届出検索画面のViewModelです。
    /// </summary>
    public class TodokedeshoSearchViewModel : IViewModel, INotifyPropertyChanged
    {
        /// <summary>
        /// プロパティ変更通知イベント
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// 選択された届出情報を保存する変数
        /// </summary>
        public IList<TodokedeModel> SelectedTodokedeList { get; private set; }

        /// <summary>
        /// 全選択フラグ
        /// </summary>
        private bool _isAllSelected;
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

                // ToList turns the IList into a List so that ForEach is available; the change
                // applies only to rows already loaded.
                TodokedeList.ToList().ForEach(m => m.IsSelected = value);
            }
        }

        /// <summary>
        /// 届出リスト件数
        /// </summary>
        public int AllCount
        {
            get
            {
                return TodokedeList.Count();
            }
        }

        /// <summary>
        /// 選択した届出件数
        /// </summary>
        public int SelectedCount
        {
            get
            {
                return TodokedeList.Count(m => m.IsSelected);
            }
        }

        /// <summary>
        /// 年度リストのアイテム
        /// </summary>
        public IList<string> NendoItems { get; set; }

        /// <summary>
        /// 選択されている年度
        /// </summary>
        private string _selectedNendo;
        public string SelectedNendo
        {
            get
            {
                return _selectedNendo;
            }
            set
            {
                _selectedNendo = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SelectedNendo"));
            }
        }

        /// <summary>
        /// 官報整理番号
        /// </summary>
        public string MitiNo { get; set; }

        /// <summary>
        /// CAS番号
        /// </summary>
        public string CasNo { get; set; }
       
        /// <summary>
        /// 物質管理番号
        /// </summary>
        public string BussitsuKanriNo { get; set; }

        /// <summary>
        /// null以外は届出候補リスト、nullは届出選択リストを表示
        /// </summary>
        private IList<QueTodokedeJissekiModel> _argTodokedeList;

        /// <summary>
        /// 届出マスターのをデータテーブルで保存する変数
        /// </summary>
        private IList<QueTodokedeJissekiModel> _todokedeList;
        /// <summary>
        /// 届出マスターのをデータテーブルで保存する変数
        /// </summary>
        public IList<QueTodokedeJissekiModel> TodokedeList
        {
            get
            {
                return _todokedeList;
            }
            set
            {
                // Sorting on the negated TorokuNo puts the highest TorokuNo first, e.g. 5, 12, 7
                // becomes 12, 7, 5. A null value throws here because OrderBy needs a source.
                _todokedeList = value.OrderBy(m => -m.TorokuNo).ToList();
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("TodokedeList"));
                // AllCount and SelectedCount are computed from the list, so they are announced
                // whenever it is replaced.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AllCount"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SelectedCount"));

                // Re-evaluates IsSelectTodokedeList, so the select button is enabled only when the
                // new list has rows.
                SelectTodokedeListCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// ステータスのディクショナリ
        /// </summary>
        public IDictionary<string, string> StatusDic
        {
            // Passes the shared code-to-label table straight through so the view can bind to it;
            // the three properties below do the same for their tables.
            get { return Status.StatusDic; }
        }
        /// <summary>
        /// 申請区分のディクショナリ
        /// </summary>
        public IDictionary<string, string> ShinseiKbnDic
        {
            get { return ShinseiKbn.ShinseiKbnDic; }
        }
        /// <summary>
        /// 物質区分のディクショナリ
        /// </summary>
        public IDictionary<string, string> BussitsuKbnDic
        {
            get { return BusitsuKbn.BusitsuKbnDic; }
        }
        /// <summary>
        /// 事業所区分のディクショナリ
        /// </summary>
        public IDictionary<string, string> JishoKbnDic
        {
            get { return JishoKbn.JishoKbnDic; }
        }

        /// <summary>
        /// グループボックスのチェック状態変更コマンド
        /// </summary>
        public ICommand SetGroupItemCheckedCommand { get; private set; }
        /// <summary>
        /// 届出検索コマンド
        /// </summary>
        public ICommand SearchTodokedeListCommand { get; private set; }
        /// <summary>
        /// 選択したコマンドを前画面に返す
        /// </summary>
        public RelayCommand SelectTodokedeListCommand { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="todokedeList">届出リスト null-届出選択リスト、非null-届出候補リスト</param>
        public TodokedeshoSearchViewModel(string nendo,IList<QueTodokedeJissekiModel> todokedeList)
        {
            SetGroupItemCheckedCommand = new RelayCommand<QueTodokedeJissekiModel>(SetGroupItemChecked);//グループ内チェック状態変更コマンド初期化
            SearchTodokedeListCommand = new RelayCommand(SearchTodokedeList, Tooltips.SearchTodokede);//届出検索コマンド初期化
            SelectTodokedeListCommand = new RelayCommand(SelectTodokedeList, IsSelectTodokedeList, Tooltips.SelectTodokede);//選択したボタンコマンド初期化
            // A null value here makes SelectNewDataList skip the overlap check against
            // existing filings.
            _argTodokedeList = todokedeList;
            TodokedeList = new List<QueTodokedeJissekiModel>();
            NendoItems = CalendarUtil.NendList;
            // Parses the year as an integer, subtracts one and formats the result with GetNendo,
            // e.g. "31" is passed on as "30". A null or non-numeric nendo throws from int.Parse.
            SelectedNendo = CalendarUtil.GetNendo(((int.Parse(nendo) - 1).ToString()));//初期化時に前年度は自動で設定
        }

        /// <summary>
        /// 指定物質グループ
        /// </summary>
        /// <param name="model"> </param>
        private void SetGroupItemChecked(QueTodokedeJissekiModel model)
        {
            // Spreading happens only when the clicked row is itself auto-selectable. Every
            // auto-selectable row with the same BussitsuCd and JishoKbn then copies the clicked
            // row's tick, so unticking one such row unticks its siblings. In any other case only
            // the clicked row changes.
            if (model.BussitsuCd != null && IsAutoSelect(model))
            {
                foreach (QueTodokedeJissekiModel data in TodokedeList)
                {
                    // A null BussitsuCd or JishoKbn on a row simply does not match here. Only the
                    // clicked model's BussitsuCd is checked for null above.
                    if (Equals(data.BussitsuCd, model.BussitsuCd) && Equals(data.JishoKbn, model.JishoKbn) && IsAutoSelect(data))
                    {
                        data.IsSelected = model.IsSelected;
                    }
                }
            }
            
            // Raised on every call, because the clicked row's own tick has changed even when
            // nothing was spread.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SelectedCount"));
        }

        /// <summary>
        /// 自動で「選択」　申請区分1:「新規届出」　かつ　ステータス3：「国提出処理中」,5：「受領済」,6：「無効」
        /// でないとき、自動で「選択」チェックを入れる
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private bool IsAutoSelect(QueTodokedeJissekiModel model)
        {
            // True only when ShinseiKbn is "1", Status is none of "3", "5" and "6", and ShinseiNo
            // equals neither listed constant. Equals is called on the literals, so a null field
            // compares unequal and does not throw.
            if ("1".Equals(model.ShinseiKbn) && !"3".Equals(model.Status) && !"5".Equals(model.Status) && !"6".Equals(model.Status) && !8888888L.Equals(model.ShinseiNo) && !9999999L.Equals(model.ShinseiNo))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 届出検索処理
        /// </summary>
        private void SearchTodokedeList()
        {
            // The previous cursor is saved so the finally block can restore it after an early
            // return, a normal finish or an exception.
            Cursor OldCursor = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                // A year is required; without one the search stops before any database call.
                if (StringUtil.IsEmpty(SelectedNendo))
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000001", "処理年度"));
                    return;
                }
                EF02SearchCondModel searchCond = new EF02SearchCondModel();
                searchCond.TodokedeNendo = SelectedNendo;
                // Only non-empty identifiers are copied into the condition; blank ones keep the
                // condition object's defaults.
                if (!StringUtil.IsEmpty(CasNo))
                {
                    searchCond.CasNo = CasNo;
                }
                if (!StringUtil.IsEmpty(MitiNo))
                {
                    searchCond.MitiNo = MitiNo;
                }
                if (!StringUtil.IsEmpty(BussitsuKanriNo))
                {
                    searchCond.BussitsuKanriNo = BussitsuKanriNo;
                }
                using (TodokedeshoDtSearchService service = new TodokedeshoDtSearchService(ConnectStringHelp.GetConnectString()))
                {
                    // The assignment goes through the setter, which sorts the rows and updates the
                    // counts and the select button before the service is disposed.
                    TodokedeList = service.GetTodokedeJissekiMaxList(searchCond);
                }
                // An empty result only shows a notice; the list stays empty and the select button
                // is disabled.
                if (TodokedeList.Count <= 0)
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageId.I0000002));//検索結果は０件です。
                }
            }
            catch (Exception e)
            {
                // On any failure the previous list stays in place and a system error is shown.
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000000", e));//システムエラー
            }
            finally
            {
                Mouse.OverrideCursor = OldCursor;
            }
        }

        /// <summary>
        /// 選択したコマンド使用可否
        /// </summary>
        /// <returns>使用する場合はTrue, 使用しない場合はFalseを返す</returns>
        private bool IsSelectTodokedeList()
        {
            // Depends only on whether rows exist, not on ticks; the case of no ticked rows is
            // handled inside SelectTodokedeList.
            return TodokedeList.Count > 0;
        }

        /// <summary>
        /// 選択したボタンアクション
        /// </summary>
        private void SelectTodokedeList()
        {
            try
            {
                // Takes a snapshot of the ticked rows; every later check works on this snapshot.
                IList<QueTodokedeJissekiModel> checkDataList = TodokedeList.Where(m => m.IsSelected).ToList();
                if (checkDataList.Count <= 0)
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageId.W0000002, ""));//対象データがありません
                    return;
                }
                foreach (var listModel in checkDataList)
                {
                    // Every ticked row needs ShinseiKbn "1" and a Status of "1", "2", "3", "5",
                    // "6" or "8". The first row that fails stops the whole selection, e.g. a
                    // single row with Status "4" or "7" blocks it.
                    if (!"1".Equals(listModel.ShinseiKbn) || (!"1".Equals(listModel.Status) && !"2".Equals(listModel.Status) && !"3".Equals(listModel.Status) && !"5".Equals(listModel.Status) && !"6".Equals(listModel.Status) && !"8".Equals(listModel.Status)))//「届出再提出」選択時、ステータス：「登録済」「国登録中」「国提出処理中」「受領済」「無効」「差戻し」
                    {
                        ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageId.E0200041));
                        return;
                    }
                }
                bool isSuperimposed = false;
                // Groups the ticked rows by BussitsuKbn. A single group passes at once. With
                // several groups the selection passes only if the keys are exactly "1" and "2" and
                // each row in "1" has a row in "2" with the same BussitsuCd: "1":{A}, "2":{A,B}
                // passes, while "1":{A,C}, "2":{A} fails.
                var sameBussitsuCdDic = checkDataList.GroupBy(m => m.BussitsuKbn).ToDictionary(
                    g => g.Key, g => g.ToList()
                    );
                //選択したデータに新規と変更が無ければ、false
                if (sameBussitsuCdDic.Count() == 1)
                {
                    isSuperimposed = true;
                }
                else if (sameBussitsuCdDic.All(g => g.Key == "1" || g.Key == "2"))
                {
                    // Both keys are present here, because there is more than one group and every
                    // key is "1" or "2".
                    var shinkiList = sameBussitsuCdDic["1"];
                    var henkoList = sameBussitsuCdDic["2"];
                    isSuperimposed = shinkiList.All(ip => henkoList.Any(ys => ys.BussitsuCd == ip.BussitsuCd));
                }
                List<TodokedeModel> addTodokedeList;
                if (!isSuperimposed)//届出区分が同じ物質に対し、物質区分が同じ届出が選択されていたとき
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageId.E0300020));
                    return;
                }
                else
                {
                    addTodokedeList = new List<TodokedeModel>();
                    foreach (var model in checkDataList)
                    {
                        addTodokedeList.Add(new TodokedeModel() { TodokedeJissekiModel = (QueTodokedeJissekiModel)model.Clone() });
                    }
                }
                // Filtering against the caller's filings may remove rows or ask the user. An empty
                // result means there is nothing to import, or the user has already been told, so
                // the command ends without a further message.
                addTodokedeList = SelectNewDataList(addTodokedeList);
                if (addTodokedeList.Count <= 0)
                {
                    return;
                }
                using (TodokedeshoTorokuService service = new TodokedeshoTorokuService(ConnectStringHelp.GetConnectString()))
                {
                    string[] result = service.TorokuTaishoBussitsuCdCheck(addTodokedeList);
                    // result[0] is a status code: "0" passes, "1" and "2" stop with messages built
                    // from result[1] and result[2], and any other code falls through to the checks
                    // below.
                    if (!"0".Equals(result[0]))
                    {
                        if("1".Equals(result[0]))//取得した物質の同一届出が存在する
                        {
                            ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageId.E0300014,result[1],result[2]));//物質コードが存在します。（同一届出）　 時点：{0}　事業所/個人：{1}
                            return;
                        }
                        else if ("2".Equals(result[0]))
                        {
                            ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageId.E0300024, result[1], result[2]));//物質コードが存在します。（事業所/個人または時点が異なる） 時点：{0}　事業所/個人：{1}
                            return;
                        }
                    }
                    bool isBussitsuErr = false;
                    bool isFuyoKakunin = false;
                    StringBuilder bussitsuErrMsg = new StringBuilder();
                    StringBuilder FuyoKakuninMsg = new StringBuilder();
                    foreach (TodokedeModel model in addTodokedeList)
                    {
                        // Only rows with JishoKbn "1" get the two master checks. Every such row is
                        // checked before any message appears, so each message lists all offending
                        // rows, one bracketed line per row.
                        if ("1".Equals(model.TodokedeJissekiModel.JishoKbn))
                        {
                            string jishoResult = service.masterJishoTodokedeshoTorokuErrTaishoCheck(model);
                            // Only the result "1" marks a row as an error.
                            if ("1".Equals(jishoResult))
                            {
                                isBussitsuErr = true;
                                bussitsuErrMsg.Append("【官報整理番号：").Append(model.TodokedeJissekiModel.MitiNo).Append("】");
                                bussitsuErrMsg.Append("【CAS番号：").Append(model.TodokedeJissekiModel.CasNo).Append("】");
                                bussitsuErrMsg.Append("【物質コード：").Append(model.TodokedeJissekiModel.BussitsuCd).Append("】");
                                bussitsuErrMsg.Append("\n");
                            }
                            string fuyoResult = service.masterJishoTodokedeshoTorokuTodokedeFuyoTaishoCheck(null, null,model);
                            // Any result other than "0" marks the row for the confirmation
                            // message.
                            if (!"0".Equals(fuyoResult))
                            {
                                isFuyoKakunin = true;
                                FuyoKakuninMsg.Append("【官報整理番号：").Append(model.TodokedeJissekiModel.MitiNo).Append("】");
                                FuyoKakuninMsg.Append("【CAS番号：").Append(model.TodokedeJissekiModel.CasNo).Append("】");
                                FuyoKakuninMsg.Append("【物質コード：").Append(model.TodokedeJissekiModel.BussitsuCd).Append("】");
                                FuyoKakuninMsg.Append("\n");
                            }
                        }
                    }
                    // Errors come first: if both flags are set, only W0200022 is shown.
                    if (isBussitsuErr)
                    {
                        ViewModelManager.ShowMessage(this, new MessageBoxViewModel("W0200022", bussitsuErrMsg.ToString()));
                        return;
                    }
                    if (isFuyoKakunin)
                    {
                        ViewModelManager.ShowMessage(this, new MessageBoxViewModel("W0200023", FuyoKakuninMsg.ToString()));
                        return;
                    }
                    // Keeps only the rows the service returns with Status "7". Any such row blocks
                    // the selection, and the two messages are shown one after the other.
                    IList<TodokedeModel> waitTodokedeList = service.CheckGaibuTorikomiBussitsuJoho(addTodokedeList).Where(m => "7" == m.TodokedeJissekiModel.Status).ToList();//ステータス：「国登録中」
                    if (waitTodokedeList.Count > 0)
                    {
                        StringBuilder msg = new StringBuilder();
                        foreach (var wait in waitTodokedeList)
                        {
                            msg.Append("【官報整理番号：").Append(wait.TodokedeJissekiModel.MitiNo).Append("】");
                            msg.Append("【CAS番号：").Append(wait.TodokedeJissekiModel.CasNo).Append("】");
                            msg.Append("【物質コード：").Append(wait.TodokedeJissekiModel.BussitsuCd).Append("】");
                            msg.Append("\n");
                        }
                        ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0500026", msg.ToString()));
                        ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0500025"));
                        return;//目的：ステータス「国登録中」の届出に紐づく物質が、国登録の取込データに含まれる場合は、取り込み処理実行中のエラーメッセージを表示し、処理実行できないようにする
                    }
                }
                // Reached only after every check has passed; the cloned, filtered list is
                // published and then the modal view is closed.
                SelectedTodokedeList = addTodokedeList;
                ViewModelManager.CloseView(this);//取り込む場合は、モーダルウィンドウを閉じる
            }
            catch (Exception e)
            {
                // On any failure the view stays open and SelectedTodokedeList keeps its previous
                // value.
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000000", e));//システムエラー
            }
        }

        /// <summary>
        /// 普通に届出を取り込む場合、すでに事業所に存在している届出に対してエラー判断
        /// </summary>
        /// <param name="list">画面で選択した届出</param>
        /// <returns>エラー判断処理し、今回取り込む届出</returns>
        private List<TodokedeModel> SelectNewDataList(List<TodokedeModel> list)
        {
            // Sorts each selected row by comparing it with _argTodokedeList on JishoKbn and
            // BussitsuCd. A row with no match goes into both noStatusOk and allOK. A row whose
            // match has a Status other than "6" or "3" goes only into allOK. A row whose match has
            // Status "6" or "3" goes into neither.
            var nextList = new List<TodokedeModel>();//エラー判断OKになり、取り込むリスト
            var allOK = new List<TodokedeModel>();////エラー判断OKもNGもリスト
            var noStatusOk = new List<TodokedeModel>();//ステータスOK、重複無し、のリスト
            try
            {
                foreach (var model in list)
                {
                    bool isSelectedKakutei = false;
                    bool isShoriTyu = false;
                    for (int index = 0; _argTodokedeList != null && index < _argTodokedeList.Count; index++)//すでに事業所に存在している届出に、物質区分、物質コードがかぶれば、エラー
                    {
                        // Only the first existing filing with the same JishoKbn and BussitsuCd
                        // decides, because both branches break. Equals is called on the existing
                        // filing's fields, so a null there throws and goes to the catch below.
                        if (_argTodokedeList[index].JishoKbn.Equals(model.TodokedeJissekiModel.JishoKbn) && _argTodokedeList[index].BussitsuCd.Equals(model.TodokedeJissekiModel.BussitsuCd))
                        {
                            //ステータスも条件にすれば、存在するけど、NG判断
                            isSelectedKakutei = true;
                            if (!"6".Equals(_argTodokedeList[index].Status) && !"3".Equals(_argTodokedeList[index].Status))//ステータスが確定済み、国提出中であれば、問題無し
                            {
                                break;
                            }
                            else
                            {
                                isShoriTyu = true;
                                break ;
                            }
                        }
                    }
                    if (!isSelectedKakutei)//重複無し
                    {
                        noStatusOk.Add(model);//重複無しリストに追加
                    }
                    if (!isShoriTyu)//存在しないステータスデータ（NGデータ）リストに追加
                    {
                        allOK.Add(model);
                    }
                }
                // If no row matched, the list passed in is returned unchanged. If every row hit a
                // "6" or "3" match, a message is shown and an empty list is returned. Otherwise
                // the user chooses; for example, with one unmatched row, one matching Status "1"
                // and one matching Status "6", Yes imports two rows and No imports one.
                if (noStatusOk.Count == list.Count)//重複無しの件数=全体の件数
                {
                    nextList = list;
                }
                else if (allOK.Count == 0)
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageId.E0500010));//選択した届出は取り込み済みです
                }
                else
                {
                    // Any answer other than Yes takes the narrower noStatusOk list.
                    if (MessageBoxResult.Yes == ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageId.W0510003)))//確認ダイアログ：選択した届出で取り込んでいる届出が含まれていたら「はい」、「いいえ」を押した場合は、確定済み、処理中のものは除いて取り込む 　　
                    {
                        nextList = allOK;
                    }
                    else
                    {
                        nextList = noStatusOk;
                    }
                }
            }
            catch(Exception e)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000000", e));//システムエラー
                // Returns nextList as it stands, which is empty when the failure happens in the
                // loop, so SelectTodokedeList then stops.
                return nextList;
            }
            return nextList;
        }
    }
}
