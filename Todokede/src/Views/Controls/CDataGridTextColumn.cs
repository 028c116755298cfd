/*
 * Defines a DataGrid text column that shows each cell as a TextBlock and edits it in a CTextBox,
 * both set up from the column's dependency properties. GenerateElement aligns the display text and
 * hooks the double-click command onto the cell. GenerateEditingElement builds the edit box, gives
 * it the column's binding and wires the lost-focus command. When typing starts an edit,
 * PrepareCellForEdit asks ValidateText whether the typed text fits the column's Type and puts the
 * previous text back if it does not. Number and Decimal columns are displayed right-aligned
 * regardless of CellHorizontalAlignment.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Common;

namespace Todokede.Views.Controls
{
    /// <summary>
    /// データグリッド用カスタマイズテキストボックス
    /// </summary>
    public class CDataGridTextColumn : DataGridTextColumn
    {

        /// <summary>
        /// フォーカスを離れた際に実行するコマンドの取得／設定で使用するDependencyProperty
        /// </summary>
        public static readonly DependencyProperty LostFocusCommandProperty =
            DependencyProperty.Register("LostFocusCommand", typeof(ICommand), typeof(CDataGridTextColumn),
            new PropertyMetadata(null));

        /// <summary>
        /// ダブルクリックした際に実行するコマンドの取得／設定で使用するDependencyProperty
        /// </summary>
        public static readonly DependencyProperty DoubleClickCommandProperty =
            DependencyProperty.Register("DoubleClickCommand", typeof(ICommand), typeof(CDataGridTextColumn),
            new PropertyMetadata(null));

        /// <summary>
        /// コントロールのデータタイプの取得／設定で使用するDependencyProperty
        /// </summary>
        public static readonly DependencyProperty TypeProperty =
            DependencyProperty.Register("Type", typeof(CTextBoxType), typeof(CDataGridTextColumn),
            new FrameworkPropertyMetadata(CTextBoxType.Alphanumeric));

        /// <summary>
        /// テキストの横位置を指定するプロパティで使用するDependencyProperty
        /// </summary>
        public static readonly DependencyProperty CellHorizontalAlignmentProperty =
            DependencyProperty.Register("CellHorizontalAlignment", typeof(HorizontalAlignment), typeof(CDataGridTextColumn),
            new FrameworkPropertyMetadata(HorizontalAlignment.Left));

        /// <summary>
        /// 入力する文字数の取得／設定で使用するDependencyProperty
        /// </summary>
        public static readonly DependencyProperty CellMaxLengthProperty =
            DependencyProperty.Register("CellMaxLength", typeof(int), typeof(CDataGridTextColumn),
            new FrameworkPropertyMetadata(int.MaxValue));

        /// <summary>
        /// フォーカスを離れた際に実行するコマンドを取得／設定
        /// </summary>
        public ICommand LostFocusCommand
        {
            get
            {
                return (ICommand)this.GetValue(LostFocusCommandProperty);
            }
            set
            {
                this.SetValue(LostFocusCommandProperty, value);
            }
        }

        /// <summary>
        /// ダブルクリックした際に実行するコマンドを取得／設定
        /// </summary>
        public ICommand DoubleClickCommand
        {
            get
            {
                return (ICommand)this.GetValue(DoubleClickCommandProperty);
            }
            set
            {
                this.SetValue(DoubleClickCommandProperty, value);
            }
        }

        /// <summary>
        /// データタイプを取得／設定
        /// </summary>
        public CTextBoxType Type
        {
            get
            {
                return (CTextBoxType)this.GetValue(TypeProperty);
            }
            set
            {
                this.SetValue(TypeProperty, value);
            }
        }

        /// <summary>
        /// 横方向の位置を取得／設定
        /// </summary>
        public HorizontalAlignment CellHorizontalAlignment
        {
            get
            {
                return (HorizontalAlignment)this.GetValue(CellHorizontalAlignmentProperty);
            }
            set
            {
                this.SetValue(CellHorizontalAlignmentProperty, value);
            }
        }

        /// <summary>
        /// 入力する文字数を取得／設定
        /// </summary>
        public int CellMaxLength
        {
            get
            {
                return (int)this.GetValue(CellMaxLengthProperty);
            }
            set
            {
                this.SetValue(CellMaxLengthProperty, value);
            }
        }

        /// <summary>
        /// カスタマイズテキストボックスの初期化
        /// </summary>
        public CDataGridTextColumn()
        {

        }

        /// <summary>
        /// カスタマイズテキストボックスのElementを生成
        /// </summary>
        /// <param name="cell">DataGridCell</param>
        /// <param name="dataItem">オブジェクト</param>
        /// <returns>カスタマイズテキストボックスのElement</returns>
        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {

            // ダブルクリック動作の設定
            if (this.DoubleClickCommand != null)
            {

                // Removing the handler first keeps it attached at most once, because
                // GenerateElement can run again for the same cell and a second += would run the
                // command twice per double-click.
                cell.MouseDoubleClick -= DataGridCellMouseDoubleClick;
                cell.MouseDoubleClick += DataGridCellMouseDoubleClick;
            }

            // The base text column produces a TextBlock bound to Binding, so the cast only serves
            // to adjust its alignment.
            var textBlock = (TextBlock)base.GenerateElement(cell, dataItem);

            // 初期表示の横位置はデータタイプで分岐
            if (this.Type == CTextBoxType.Number || this.Type == CTextBoxType.Decimal)
            {

                // 数字／半角小数の場合は強制的に右寄せ
                textBlock.HorizontalAlignment = HorizontalAlignment.Right;

            }
            else
            {

                // Other types use the column setting, which defaults to Left.
                textBlock.HorizontalAlignment = this.CellHorizontalAlignment;

            }

            return textBlock;

        }

        /// <summary>
        /// カスタマイズテキストボックスのEditingElementを生成
        /// </summary>
        /// <param name="cell">DataGridCell</param>
        /// <param name="dataItem">オブジェクト</param>
        /// <returns>カスタマイズテキストボックスのEditingElement</returns>
        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {

            // A new edit box is made each time an edit starts, and the lost-focus lambda below
            // captures this call's dataItem, so the command receives the row being edited.
            var textBox = new CTextBox();

            // Lostフォーカス時のイベントに実行可能なコマンドがあれば設定する
            if(this.LostFocusCommand != null)
            {

                // フォーカスが外れたタイミングで実行する処理
                textBox.LostFocus += (sender, e) => this.LostFocusCommand.Execute(dataItem);

            }

            // 特定のコントロールに対してスタイルが二重で当たっている為、変数の有無を見てチェックし、設定する
            if(this.EditingElementStyle != null)
            {

                // When no editing style is set, the CTextBox keeps the style it already has
                // instead of having it replaced with null.
                textBox.Style = this.EditingElementStyle;

            }

            // バインド設定
            System.Windows.Data.BindingBase b = this.Binding;

            if (b != null)
            {
                // The edit box uses the same binding as the display TextBlock, so committed text
                // is written back to the same source property.
                BindingOperations.SetBinding(textBox, TextBox.TextProperty, b);
            }
            else
            {
                // Without a binding the box is left with no link to any source.
                BindingOperations.ClearBinding(textBox, TextBox.TextProperty);
            }

            // The same Type value also drives ValidateText for the text typed to start an edit.
            textBox.Type = this.Type;

            // 数字／半角小数の場合は右寄せを優先とするので、ここでは処理を行わない
            if (this.Type != CTextBoxType.Number && this.Type != CTextBoxType.Decimal)
            {
                // Number and Decimal skip this step, so the box keeps its own content alignment.
                textBox.HorizontalContentAlignment = this.CellHorizontalAlignment;
            }

            // CellMaxLength defaults to int.MaxValue, which places no practical limit on length.
            textBox.MaxLength = this.CellMaxLength;

            return textBox;

        }

        /// <summary>
        /// ダブルクリックした際に実行する処理
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">MouseButtonEventArgs</param>
        private void DataGridCellMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {

            var cell = sender as DataGridCell;

            // コマンドが存在したら実行
            if (cell != null && this.DoubleClickCommand.CanExecute(cell.DataContext))
            {
                // The command parameter is the row object bound to the cell. The event is marked
                // handled only after the command runs, so a refused command lets the double-click
                // continue to other handlers.
                this.DoubleClickCommand.Execute(cell.DataContext);
                e.Handled = true;
            }

        }

        /// <summary>
        /// 編集用テキストボックスに値をセットする
        /// </summary>
        /// <param name="editingElement">編集要素</param>
        /// <param name="editingEventArgs">入力イベントデータ</param>
        /// <returns>処理中／処理後の文字列</returns>
        protected override object PrepareCellForEdit(FrameworkElement editingElement, RoutedEventArgs editingEventArgs)
        {

            // 編集セルが無効な場合は処理を行わない
            if (editingElement.IsEnabled == false)
            {
                // A disabled box returns an empty string as the unedited value and skips the base
                // preparation entirely.
                return "";
            }

            // 画面イベントが入力イベントの場合は、設定不可能な値かどうかをチェック
            var textComposition = editingEventArgs as TextCompositionEventArgs;

            // Only an edit started by typing carries TextCompositionEventArgs. Edits started in
            // other ways go straight to the base call at the end.
            if (textComposition != null)
            {

                // 編集可能なコントロールの場合のみ処理
                if (editingElement is CTextBox)
                {

                    var CTextBox = editingElement as CTextBox;

                    // 現在のテキスト
                    string nowText = CTextBox.Text;

                    // 元の処理
                    object returnValue = base.PrepareCellForEdit(editingElement, editingEventArgs);

                    // 入力できない値の場合は編集前の値を戻す
                    if (!this.ValidateText(textComposition.Text))
                    {
                        // The base call can put the typed characters into the box, so the text
                        // read before it is written back when they fail the type check. For
                        // example, in a Numeric column the typed text goes to StringUtil.IsNum,
                        // and a false result restores the earlier text.
                        CTextBox.Text = nowText;
                    }

                    // The base result is returned either way, so the unedited value kept for the
                    // edit is the same whether or not the text was restored.
                    return returnValue;

                }

            }

            // Edits not started by typing, and editing elements that are not CTextBox, get the
            // base behaviour unchanged.
            return base.PrepareCellForEdit(editingElement, editingEventArgs);

        }

        /// <summary>
        /// 編集可能な値かを判定する
        /// </summary>
        /// <param name="s">入力イベントの値</param>
        /// <returns>true:設定すべき値／ false:設定してはいけない値</returns>
        private bool ValidateText(string s)
        {

            // 設定値
            bool setFlag = false;

            // setFlag starts false, so the result is true only when the case for the column's Type
            // accepts the text.
            switch (this.Type)
            {

                // 半角全般
                case CTextBoxType.HalfShape:

                    // 数字／英文字／半角記号以外の入力は不可
                    setFlag = StringUtil.IsNumAndAlphabetAndKigou(s);
                    break;

                // 半角英字
                case CTextBoxType.Alphabet:

                    setFlag = StringUtil.IsAlphabet(s);
                    break;

                // 半角英数字
                case CTextBoxType.Alphanumeric:

                    setFlag = StringUtil.IsNumAndAlphabet(s);
                    break;

                // 数字
                case CTextBoxType.Numeric:
                case CTextBoxType.NumericHyphen:
                case CTextBoxType.ZipCode:
                case CTextBoxType.Number:
                case CTextBoxType.Decimal:

                    // All five of these types share the same StringUtil.IsNum check, so
                    // NumericHyphen, ZipCode and Decimal apply no rule of their own to the text
                    // that starts an edit.
                    setFlag = StringUtil.IsNum(s);
                    break;

                // 全角
                case CTextBoxType.FullShape:
                // FullKatakana uses the same full-width check as FullShape.
                case CTextBoxType.FullKatakana:

                    // 全角以外は不可
                    setFlag = StringUtil.IsZenkaku(s);
                    break;

                // Any other type leaves setFlag false, so its starting text is always rejected and
                // the previous text is restored.
                default:
                    break;

            }

            return setFlag;

        }

    }
}
