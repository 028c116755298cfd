/*
 * Code-behind of the dialog for longer messages. It loads the XAML and closes itself when the
 * close button is clicked.
 */
using System.Windows;

namespace Todokede.Views
{
    /// <summary>
    /// 長めのメッセージを出すダイアログ
    /// </summary>
    public partial class TextMessageBoxView : Window
    {
        /// <summary>
        /// ダイアログの初期化
        /// </summary>
        public TextMessageBoxView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 閉じるボタン押下時の処理
        /// </summary>
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
