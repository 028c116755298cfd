/*
 * Code-behind of the about window. It loads the XAML-defined content, and the close button handler
 * closes the window directly.
 */
using System.Windows;

namespace Todokede.Views
{
    /// <summary>
    /// このプログラムについて画面
    /// </summary>
    public partial class AboutThisProgramView : Window
    {
        /// <summary>
        /// このプログラムについて画面の初期化
        /// </summary>
        public AboutThisProgramView()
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
