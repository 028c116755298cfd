/*
 * Runs the view model's ExecuteCommand after the dialog's content is rendered. The dialog refuses
 * to close until the view model's IsClose is true, so the user cannot dismiss it while the work is
 * running.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Todokede.ViewModels;

namespace Todokede.Views
{
    /// <summary>
    /// 処理中ダイアログ
    /// </summary>
    public partial class ProgressView : Window
    {
        /// <summary>
        /// 処理中ダイアログの初期化
        /// </summary>
        public ProgressView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 表示後に処理を実行する
        /// </summary>
        private void Window_ContentRendered(object sender, EventArgs e)
        {
            (this.DataContext as ProgressViewModel)?.ExecuteCommand.Execute(null);
        }

        /// <summary>
        /// 処理中は閉じない
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            var vm = this.DataContext as ProgressViewModel;
            // A DataContext that is not a ProgressViewModel lets the window close freely.
            e.Cancel = vm != null && !vm.IsClose;
        }
    }
}
