/*
 * Restricts typed characters in a WPF text box according to a Type value. Each text input is
 * checked against the StringUtil test for that type and is swallowed when the test fails. Choosing
 * Number or Decimal also right-aligns the content. Type is a dependency property, so XAML can set
 * or bind it.
 */
using Common;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Todokede.Views.Controls
{
    /// <summary>
    /// カスタマイズテキストボックス(データタイプに合う文字だけを入力させる)
    /// </summary>
    public class CTextBox : TextBox
    {
        /// <summary>
        /// コントロールのデータタイプの取得／設定で使用するDependencyProperty
        /// </summary>
        public static readonly DependencyProperty TypeProperty =
            DependencyProperty.Register("Type", typeof(CTextBoxType), typeof(CTextBox),
            new FrameworkPropertyMetadata(CTextBoxType.Alphanumeric, OnTypeChanged));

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
        /// データタイプ変更時、整数／小数点は右寄せにする
        /// </summary>
        private static void OnTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // This callback runs only when Type actually changes, so the default Alphanumeric
            // never triggers it. Switching from Number to another type keeps the right alignment
            // that was already set.
            var type = (CTextBoxType)e.NewValue;
            if (type == CTextBoxType.Number || type == CTextBoxType.Decimal)
            {
                ((CTextBox)d).HorizontalContentAlignment = HorizontalAlignment.Right;
            }
        }

        /// <summary>
        /// オーバーライド。データタイプに合わない文字の入力を取り消します。
        /// </summary>
        /// <param name="e">入力イベントデータ</param>
        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            // Setting Handled to true stops the text from reaching the box. Only typed or
            // IME-committed text passes through here, so pasted text and deletions are not
            // checked.
            base.OnPreviewTextInput(e);

            // Types not listed in the switch leave e.Handled as the base call set it.
            switch (this.Type)
            {
                case CTextBoxType.HalfShape:
                    e.Handled = !StringUtil.IsNumAndAlphabetAndKigou(e.Text);
                    break;
                case CTextBoxType.Alphabet:
                    e.Handled = !StringUtil.IsAlphabet(e.Text);
                    break;
                case CTextBoxType.Alphanumeric:
                    e.Handled = !StringUtil.IsNumAndAlphabet(e.Text);
                    break;
                case CTextBoxType.Numeric:
                case CTextBoxType.Number:
                    e.Handled = !StringUtil.IsNum(e.Text);
                    break;
                case CTextBoxType.NumericHyphen:
                case CTextBoxType.ZipCode:
                    // Input is kept when IsNum accepts it or when it is exactly one hyphen. Text
                    // that mixes digits and a hyphen in one input event is judged by IsNum alone.
                    e.Handled = !StringUtil.IsNum(e.Text) && e.Text != "-";
                    break;
                case CTextBoxType.Decimal:
                    e.Handled = !StringUtil.IsNumAndDecimalPoint(e.Text);
                    break;
                case CTextBoxType.FullShape:
                    e.Handled = !StringUtil.IsZenkaku(e.Text);
                    break;
                case CTextBoxType.FullKatakana:
                    e.Handled = !StringUtil.IsZenkakuKana(e.Text);
                    break;
            }
        }
    }
}
