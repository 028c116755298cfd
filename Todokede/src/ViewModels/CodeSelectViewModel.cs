/*
 * Builds a code tree for a selection dialog and returns the one code the user picked. Init chooses
 * by CodeType which loader to run. Each loader reads rows from CodeSelectService and groups them
 * into parent nodes in CodeList by their parent code, adding every leaf both under its parent and
 * to _selectCodeList. A previously chosen code passed to the constructor marks the matching leaf
 * as selected while the tree is built. SelectCode looks only at the leaves in _selectCodeList,
 * stores the first selected one in SelectedItem, sets IsSelected and closes the view, after which
 * the caller reads both properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Common;
using Todokede.Commands;
using Todokede.Models;
using Todokede.Service;

namespace Todokede.ViewModels
{
    /// <summary>
    /// コード選択画面ビューモデル
    /// </summary>
    public class CodeSelectViewModel : IViewModel
    {
        /// <summary>
        /// コード種別列挙
        /// </summary>
        public enum CodeType
        {
            TodofukenCd,    //都道府県からの選択の場合
            KuniChiikiCd,   //国地域からの選択の場合
            YotoCd,         //用途からの選択の場合
            YotoShosaiCd,   //用途詳細からの選択の場合
            TodofukenKuniChiikiCd   //都道府県及び国地域からの選択の場合
        }

        /// <summary>
        /// Flat list of every leaf node the loaders create, in creation order; group nodes are
        /// never added, so only leaves can be chosen in SelectCode.
        /// </summary>
        private IList<CodeTreeModel> _selectCodeList;

        /// <summary>
        /// 選択フラグ
        /// </summary>
        public bool IsSelected
        {
            // Set to true only by SelectCode after a leaf has been chosen; remains false
            // otherwise.
            get;
            private set;
        }

        /// <summary>
        /// 選択したコードアイテム
        /// </summary>
        public CodeTreeModel SelectedItem
        {
            // Filled by SelectCode with the first selected leaf at the moment IsSelected becomes
            // true.
            get;
            set;
        }

        /// <summary>
        /// TreeViewのデータソース用コード情報リスト
        /// </summary>
        public IList<CodeTreeModel> CodeList
        {
            get;
            set;
        }

        /// <summary>
        /// コード選択コマンド
        /// </summary>
        public ICommand SelectCodeCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// スクリーニング評価・リスク評価に関する情報表示文言
        /// </summary>
        public string TextBlockVisibility
        {
            // Holds the strings Hidden or Visible, which match WPF Visibility member names; Init
            // sets Visible only for the two use-code types.
            get;
            set;
        }

        /// <summary>
        /// スクリーニング評価・リスク評価に関する情報
        /// </summary>
        public string TextBlockValue
        {
            // Init sets it only for the use-code types and only when bussitsuKbn is "1" or "2";
            // otherwise it stays null.
            get;
            set;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="codeType">コード種別</param>
        /// <param name="childCd">既存選択済みのコード 新規ならnull</param>
        /// <param name="grandChildCd">既存選択済みの詳細コード 新規ならnull</param>
        /// <param name="bussitsuKbn">物質区分</param>
        public CodeSelectViewModel(CodeType codeType, string childCd = null, string grandChildCd = null, string bussitsuKbn = null)
        {
            SelectCodeCommand = new RelayCommand(SelectCode, ToolTips.Tooltips.SelectCode);
            // Must exist before Init runs, because every loader appends leaves to it.
            _selectCodeList = new List<CodeTreeModel>();
            IsSelected = false;
            Init(codeType, childCd, grandChildCd, bussitsuKbn);
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <param name="codeType">コード種別</param>
        /// <param name="childCd">既存選択済みのコード 新規ならnull</param>
        /// <param name="grandChildCd">既存選択済みの詳細コード 新規ならnull</param>
        /// <param name="bussitsuKbn">物質区分</param>
        private void Init(CodeType codeType, string childCd, string grandChildCd, string bussitsuKbn)
        {
            try
            {
                // Reset before the switch because the loaders append to CodeList rather than
                // assign it; a CodeType outside the cases leaves it empty.
                CodeList = new List<CodeTreeModel>();

                switch (codeType)
                {
                    case CodeType.TodofukenCd:
                        SetTodofukenChiiki(childCd);
                        TextBlockVisibility = "Hidden";
                        break;
                    case CodeType.KuniChiikiCd:
                        SetKuniChiiki(childCd);
                        TextBlockVisibility = "Hidden";
                        break;
                    case CodeType.YotoCd:
                        SetYoto(childCd);
                        TextBlockVisibility = "Visible";
                        // bussitsuKbn "1" gives the screening-evaluation text and "2" the
                        // risk-evaluation text; any other value, including the default null,
                        // leaves TextBlockValue unset while the block is still Visible.
                        if ("1".Equals(bussitsuKbn))
                        {
                            TextBlockValue = "・用途情報は、化審法に基づくスクリーニング評価を実施するにあたって、" +
                                " 重要な情報です。適切な用途選択にご協力ください。\n" +
                                "・（※）本来 #101 「中間物」に該当するところ、他の用途（#113 等）を選択する間違いが見受けられます。化学反応を起こし、合成原料として使用している場合等は #101 となります。";
                        }
                        else if ("2".Equals(bussitsuKbn))
                        {
                            TextBlockValue = "・用途情報は、化審法に基づくリスク評価を実施するにあたって、重要な情報です。適切な用途選択にご協力ください。\n" +
                                "・（※）本来 #101 「中間物」に該当するところ、他の用途（ #113 等）を選択する間違いが見受けられます。化学反応を起こし、合成原料として使用している場合等は #101 となります。";

                        }
                        break;
                    case CodeType.YotoShosaiCd:
                        // Uses both the existing use code and the detail code, so a detail leaf is
                        // preselected only when both match.
                        SetYotoShosai(childCd, grandChildCd);
                        TextBlockVisibility = "Visible";
                        if ("1".Equals(bussitsuKbn))
                        {
                            TextBlockValue = "・用途情報は、化審法に基づくスクリーニング評価を実施するにあたって、" +
                                " 重要な情報です。適切な用途選択にご協力ください。\n" +
                                "・（※）本来 #101 「中間物」に該当するところ、他の用途（#113 等）を選択する間違いが見受けられます。化学反応を起こし、合成原料として使用している場合等は #101 となります。";
                        }
                        else if ("2".Equals(bussitsuKbn))
                        {
                            TextBlockValue = "・用途情報は、化審法に基づくリスク評価を実施するにあたって、重要な情報です。適切な用途選択にご協力ください。\n" +
                                "・（※）本来 #101 「中間物」に該当するところ、他の用途（ #113 等）を選択する間違いが見受けられます。化学反応を起こし、合成原料として使用している場合等は #101 となります。";

                        }
                        break;
                    case CodeType.TodofukenKuniChiikiCd:
                        SetTodofukenKuniChiiki(childCd);
                        TextBlockVisibility = "Hidden";
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failure inside a loader is reported here, so CodeList may hold only the nodes
                // built before the exception.
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageProperties.MessageId.E0000000, ex));
            }
        }

        /// <summary>
        /// 都道府県地域情報を設定する
        /// </summary>
        private void SetTodofukenChiiki(string childCd, CodeTreeModel root = null)
        {
            IList<QueTodofukenChiikiSelectModel> list;

            // The rows are fetched and the service disposed before any node is built.
            using (CodeSelectService service = new CodeSelectService(ConnectStringHelp.GetConnectString()))
            {
                list = service.GetTodofukenChiikiList();
            }

            // Maps each region code to its node so rows of the same region share one parent;
            // parents appear in order of first occurrence, whether or not the rows are sorted. For
            // example rows (R1,P01), (R1,P02), (R2,P03) give two parents, R1 holding P01 and P02,
            // and R2 holding P03.
            Dictionary<string, CodeTreeModel> chiikiDic = new Dictionary<string, CodeTreeModel>();
            foreach (QueTodofukenChiikiSelectModel model in list)
            {
                CodeTreeModel chiiki;
                if (chiikiDic.ContainsKey(model.TodofukenChiikiCd))
                {
                    chiiki = chiikiDic[model.TodofukenChiikiCd];
                }
                else
                {
                    chiiki = new CodeTreeModel(model.TodofukenChiikiCd, model.TodofukenChiikiName, false, false, childCd != null);
                    // With no root the parent goes to the top level of CodeList;
                    // SetTodofukenKuniChiiki passes a root so regions sit under its prefecture
                    // node.
                    if (root == null)
                    {
                        CodeList.Add(chiiki);
                    }
                    else
                    {
                        root.Add(chiiki);
                    }
                    chiikiDic.Add(model.TodofukenChiikiCd, chiiki);
                }

                // Every row yields a leaf, with true as the third argument where group nodes get
                // false; the fourth is true when the code equals childCd, and the fifth is childCd
                // != null, as for the parent.
                CodeTreeModel todofuken = new CodeTreeModel(model.TodofukenCd, model.TodofukenName
                    , true, (model.TodofukenCd == childCd), (childCd != null));
                chiiki.Add(todofuken);
                _selectCodeList.Add(todofuken);
            }

        }

        /// <summary>
        /// 国地域情報を設定する
        /// </summary>
        private void SetKuniChiiki(string childCd, CodeTreeModel root = null)
        {
            IList<QueShuKuniChiikiSelectModel> list;

            using (CodeSelectService service = new CodeSelectService(ConnectStringHelp.GetConnectString()))
            {
                list = service.GetShuKuniChiikiList();
            }

            // Same grouping as the prefecture loader, keyed by ShuCd instead of the region code.
            Dictionary<string, CodeTreeModel> shuDic = new Dictionary<string, CodeTreeModel>();
            foreach (QueShuKuniChiikiSelectModel model in list)
            {
                CodeTreeModel shu;
                if (shuDic.ContainsKey(model.ShuCd))
                {
                    shu = shuDic[model.ShuCd];
                }
                else
                {
                    shu = new CodeTreeModel(model.ShuCd, model.ShuName, false, false, childCd != null);
                    if (root == null)
                    {
                        CodeList.Add(shu);
                    }
                    else
                    {
                        root.Add(shu);
                    }
                    shuDic.Add(model.ShuCd, shu);
                }

                CodeTreeModel kuni = new CodeTreeModel(model.KuniChiikiCd, model.KuniChiikiName
                    , true, (model.KuniChiikiCd == childCd), (childCd != null));
                shu.Add(kuni);
                _selectCodeList.Add(kuni);
            }
        }

        /// <summary>
        /// 用途情報を設定する
        /// </summary>
        /// <param name="childCd">TreeView階層の最小要素</param>
        private void SetYoto(string childCd)
        {
            IList<QueYotoSelectModel> list;

            using (CodeSelectService service = new CodeSelectService(ConnectStringHelp.GetConnectString()))
            {
                // After the rows are fetched, and while the service is still open, a fixed note is
                // appended to the classification name for codes "1" and "4"; the Contains check
                // keeps it from being appended when the name already holds it.
                list = service.GetYotoList();
            
                // 用途情報編集
                for (int i = 0; i < list.Count; i++)
                {
                    // 分類コードが1、4の場合は名称文字列に特定文字列を追加する
                    if ("1".Equals(list[i].YotoBunruiCd) && !list[i].YotoBunruiName.Contains("（出荷先で化学反応を起こし、合成原料として使用している場合等が該当（※））"))
                    {
                        list[i].YotoBunruiName = list[i].YotoBunruiName + "（出荷先で化学反応を起こし、合成原料として使用している場合等が該当（※））";
                    }

                    if ("4".Equals(list[i].YotoBunruiCd) && !list[i].YotoBunruiName.Contains("（「輸出用」等が該当）"))
                    {
                        list[i].YotoBunruiName = list[i].YotoBunruiName + "（「輸出用」等が該当）";
                    }
                }
            }

            Dictionary<string, CodeTreeModel> yotoBunruiDic = new Dictionary<string, CodeTreeModel>();
            foreach (QueYotoSelectModel model in list)
            {
                CodeTreeModel yotoBunrui;
                if (yotoBunruiDic.ContainsKey(model.YotoBunruiCd))
                {
                    yotoBunrui = yotoBunruiDic[model.YotoBunruiCd];
                }
                else
                {
                    // The parent takes its name from the first row seen for that classification,
                    // which already carries any appended note.
                    yotoBunrui = new CodeTreeModel(model.YotoBunruiCd, model.YotoBunruiName, false, false, childCd != null);
                    // Unlike the region loaders this one has no root parameter, so classification
                    // nodes always go to the top level.
                    CodeList.Add(yotoBunrui);
                    yotoBunruiDic.Add(model.YotoBunruiCd, yotoBunrui);
                }

                CodeTreeModel yoto = new CodeTreeModel(model.YotoCd, model.YotoName
                    , true, (model.YotoCd == childCd), (childCd != null));
                yotoBunrui.Add(yoto);
                _selectCodeList.Add(yoto);
            }
        }

        /// <summary>
        /// 用途詳細情報を設定する
        /// </summary>
        /// <param name="childCd">Treeview階層 子</param>
        /// <param name="grandChildCd">Treeview階層 孫</param>
        private void SetYotoShosai(string childCd, string grandChildCd)
        {
            IList<QueYotoShosaiSelectModel> list;

            using (CodeSelectService service = new CodeSelectService(ConnectStringHelp.GetConnectString()))
            {
                list = service.GetYotoShosaiList();

                // 用途詳細情報編集
                for (int i = 0; i < list.Count; i++)
                {
                    // 分類コードが1、4の場合は名称文字列に特定文字列を追加する
                    if ("1".Equals(list[i].YotoBunruiCd) && !list[i].YotoBunruiName.Contains("（出荷先で化学反応を起こし、合成原料として使用している場合等が該当（※））"))
                    {
                        list[i].YotoBunruiName = list[i].YotoBunruiName + "（出荷先で化学反応を起こし、合成原料として使用している場合等が該当（※））";
                    }

                    if ("4".Equals(list[i].YotoBunruiCd) && !list[i].YotoBunruiName.Contains("（「輸出用」等が該当）"))
                    {
                        list[i].YotoBunruiName = list[i].YotoBunruiName + "（「輸出用」等が該当）";
                    }
                }
            }

            Dictionary<string, CodeTreeModel> yotoBunruiDic = new Dictionary<string, CodeTreeModel>();
            Dictionary<string, CodeTreeModel> yotoDic = new Dictionary<string, CodeTreeModel>();
            foreach (QueYotoShosaiSelectModel model in list)
            {
                // The use-node key joins the classification and use codes, for example "1_101", so
                // the same use code under two classifications becomes two separate nodes.
                string yoto = model.YotoBunruiCd + "_" + model.YotoCd;

                CodeTreeModel yotoBunruiModel;
                CodeTreeModel yotoModel;

                if (yotoBunruiDic.ContainsKey(model.YotoBunruiCd))
                {
                    yotoBunruiModel = yotoBunruiDic[model.YotoBunruiCd];

                    if (yotoDic.ContainsKey(yoto))
                    {
                        yotoModel = yotoDic[yoto];
                    }
                    else
                    {
                        // Middle-level use nodes get false as the third argument like other group
                        // nodes, but always true as the fifth, whereas classification nodes pass
                        // childCd != null.
                        yotoModel = new CodeTreeModel(model.YotoCd, model.YotoName, false, false, true);
                        yotoDic.Add(yoto, yotoModel);
                        yotoBunruiModel.Add(yotoModel);
                    }
                }
                else
                {
                    yotoBunruiModel = new CodeTreeModel(model.YotoBunruiCd, model.YotoBunruiName, false, false, childCd != null);
                    yotoBunruiDic.Add(model.YotoBunruiCd, yotoBunruiModel);
                    CodeList.Add(yotoBunruiModel);

                    // A classification seen for the first time cannot have a key in yotoDic yet,
                    // because the key contains the classification code, so the use node is created
                    // without a lookup.
                    yotoModel = new CodeTreeModel(model.YotoCd, model.YotoName, false, false, true);
                    yotoDic.Add(yoto, yotoModel);
                    yotoBunruiModel.Add(yotoModel);
                }

                // For example childCd "101" and grandChildCd "01" preselect only detail 01 under
                // use 101; detail 01 under another use stays unselected.
                bool isSelected = (model.YotoCd == childCd && model.YotoShosaiCd == grandChildCd);
                CodeTreeModel yotoShosaiModel = new CodeTreeModel(model.YotoShosaiCd, model.YotoShosaiName
                    , true, isSelected, (childCd != null));
                yotoModel.Add(yotoShosaiModel);
                _selectCodeList.Add(yotoShosaiModel);
            }
        }

        /// <summary>
        /// 都道府県地域および国地域の情報を設定する
        /// </summary>
        /// <param name="childCd">既存選択済みのコード 新規ならnull</param>
        private void SetTodofukenKuniChiiki(string childCd)
        {
            // 都道府県
            CodeTreeModel todofukenNode = new CodeTreeModel("1", "都道府県", false, false, true);
            // Two fixed top nodes, with codes "1" and "2", hold the prefecture and country
            // subtrees; both loaders add their leaves to the same _selectCodeList, prefecture
            // leaves first.
            CodeList.Add(todofukenNode);
            SetTodofukenChiiki(childCd, todofukenNode);

            // 国地域
            CodeTreeModel kuniChiikiNode = new CodeTreeModel("2", "国地域", false, false, true);
            CodeList.Add(kuniChiikiNode);
            SetKuniChiiki(childCd, kuniChiikiNode);
        }

        /// <summary>
        /// コードを選択する
        /// </summary>
        private void SelectCode()
        {
            try
            {
                // If several leaves are selected, the first in _selectCodeList order wins, which
                // follows the order in which the loaders created them.
                IList<CodeTreeModel> selectedList = _selectCodeList.Where(m => m.IsSelected).ToList();

                if (selectedList.Count <= 0)
                {
                    // With nothing selected a warning is shown and the view stays open.
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageProperties.MessageId.W0000002, ""));
                }
                else
                {
                    IsSelected = true;
                    SelectedItem = selectedList[0];
                    ViewModelManager.CloseView(this);
                }
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageProperties.MessageId.E0000000, ex));
            }
        }
    }
}
