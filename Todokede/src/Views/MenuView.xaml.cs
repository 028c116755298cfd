/*
 * Loads the menu window and runs the view model's InitShowCommand after the content is rendered,
 * so initial work starts once the window is on screen. A DataContext that is not a MenuViewModel
 * skips it.
 */
using System;
using System.Windows;
using Todokede.ViewModels;

namespace Todokede.Views
{
    /// <summary>
    /// メニュー画面
    /// </summary>
    public partial class MenuView : Window
    {
        /// <summary>
        /// メニュー画面の初期化
        /// </summary>
        public MenuView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 表示後に初期表示処理を実行する
        /// </summary>
        private void Window_ContentRendered(object sender, EventArgs e)
        {
            (this.DataContext as MenuViewModel)?.InitShowCommand.Execute(null);
        }
    }
}
