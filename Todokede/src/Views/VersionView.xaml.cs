/*
 * Loads the version window and runs the view model's InitShowCommand after the content is
 * rendered, so initial loading happens once the window is already visible. Other DataContext types
 * skip it.
 */
using System;
using System.Windows;
using Todokede.ViewModels;

namespace Todokede.Views
{
    /// <summary>
    /// バージョン情報画面
    /// </summary>
    public partial class VersionView : Window
    {
        /// <summary>
        /// バージョン情報画面の初期化
        /// </summary>
        public VersionView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 表示後に初期表示処理を実行する
        /// </summary>
        private void Window_ContentRendered(object sender, EventArgs e)
        {
            (this.DataContext as VersionViewModel)?.InitShowCommand.Execute(null);
        }
    }
}
