/*
 * Date picker whose text box is read-only and vertically centred, so a date can only be picked
 * from the calendar, and whose tooltip shows the selected date.
 */
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows;

namespace Todokede.Views.Controls
{
    /// <summary>
    /// カスタマイズデートピッカー
    /// </summary>
    public class CDatePicker : DatePicker
    {

        // テキストボックス
        private DatePickerTextBox textBox;

        /// <summary>
        /// カスタマイズデートピッカーの初期化
        /// </summary>
        public CDatePicker()
        {


        }

        /// <summary>
        /// オーバーライド。テンプレート適用時に行う処理を指定します。
        /// </summary>
        public override void OnApplyTemplate()
        {

            base.OnApplyTemplate();

            // The part is looked up after base.OnApplyTemplate so that the new template's
            // PART_TextBox exists. The watermark is blanked on Loaded, once the text box's own
            // template can be searched.
            this.textBox = this.GetTemplateChild("PART_TextBox") as DatePickerTextBox;
            this.textBox.VerticalContentAlignment = VerticalAlignment.Center;
            this.textBox.IsReadOnly = true;

            // 透かしを消す
            this.textBox.Loaded += (s, e) =>
            {
                (this.textBox.Template.FindName("PART_Watermark", this.textBox) as ContentControl).Content = "";
            };

        }

        /// <summary>
        /// オーバーライド。選択した日付が更新された時に実行する処理を指定します。
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnSelectedDateChanged(SelectionChangedEventArgs e)
        {

            base.OnSelectedDateChanged(e);

            var datePicker = e.Source as CDatePicker;

            if (datePicker != null)
            {

                // 選択した日付をツールチップに表示する
                if (datePicker.SelectedDate.HasValue)
                {
                    // The format pads month and day to two digits and follows each part with 年, 月
                    // or 日.
                    this.ToolTip = datePicker.SelectedDate.Value.ToString("yyyy年MM月dd日");
                }
                else
                {
                    // Clearing the date also removes the tooltip.
                    this.ToolTip = null;
                }

            }

        }

    }
}
