/*
 * Code-behind of the quantity report window. Closing is cancelled whenever the view model's
 * IsCloseCancel returns true. When any TextBox loses focus, the ICommand stored in its Tag runs,
 * but only if that command can execute.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Todokede.ViewModels;

namespace Todokede.Views
{
    /// <summary>
    /// 数量等届出書画面
    /// </summary>
    public partial class SuryoReportView : Window
    {
        /// <summary>
        /// 数量等届出書画面の初期化
        /// </summary>
        public SuryoReportView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 未登録の変更があり、破棄しない場合は閉じない
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            var vm = this.DataContext as SuryoReportViewModel;
            e.Cancel = vm != null && vm.IsCloseCancel();
        }

        /// <summary>
        /// ヘッダーのテキストボックス(MITI No.2/3)がフォーカスを離れた際、Tagのコマンドを実行する
        /// </summary>
        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // LostFocus is a bubbling event, so OriginalSource names the TextBox that lost focus
            // even when the handler sits on a parent. A source whose Tag is not an ICommand is
            // skipped.
            var command = (e.OriginalSource as TextBox)?.Tag as ICommand;
            if (command != null && command.CanExecute(null))
            {
                command.Execute(null);
            }
        }
    }
}
