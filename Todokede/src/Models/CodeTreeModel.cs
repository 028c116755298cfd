using System.Collections.Generic;

namespace Todokede.Models
{
    /// <summary>
    /// コードツリーモデル
    /// </summary>
    public class CodeTreeModel
    {
        /// <summary>
        /// 選択可否
        /// </summary>
        public bool CanSelect { get; set; }
        /// <summary>
        /// 選択状態
        /// </summary>
        public bool IsSelected { get; set; }
        /// <summary>
        /// 展開状態
        /// </summary>
        public bool IsExpanded { get; set; }
        /// <summary>
        /// コードID
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// コード名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 親
        /// </summary>
        public CodeTreeModel Parent { get; set; }
        /// <summary>
        /// 子
        /// </summary>
        public IList<CodeTreeModel> Children { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CodeTreeModel()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="code">コードID</param>
        /// <param name="name">コード名</param>
        /// <param name="canSelect">選択可否</param>
        /// <param name="isSelected">選択状態</param>
        /// <param name="isExpanded">展開状態</param>
        public CodeTreeModel(string code, string name, bool canSelect = false, bool isSelected = false, bool isExpanded = true)
        {
            // The defaults leave a node unselectable, unselected and expanded, so a new tree shows
            // fully opened.
            this.Code = code;
            this.Name = name;
            this.CanSelect = canSelect;
            this.IsSelected = isSelected;
            this.IsExpanded = isExpanded;
        }

        /// <summary>
        /// 子を追加
        /// </summary>
        /// <param name="child">子モデル</param>
        public void Add(CodeTreeModel child)
        {
            // Children stays null until the first Add, so a leaf node has Children == null, not an
            // empty list, and readers must check for null.
            if (this.Children == null) {
                this.Children = new List<CodeTreeModel>();
            }
            // Parent is overwritten but the child is not removed from any earlier parent's list.
            // Adding a node twice lists it twice.
            child.Parent = this;
            this.Children.Add(child);
        }
    }
}
