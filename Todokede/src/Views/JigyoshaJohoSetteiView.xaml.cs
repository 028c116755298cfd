/*
 * Guards the closing of the business-operator settings window. When the view model reports unsaved
 * changes, message W0410001 is shown, and the window closes only on Yes.
 */
using System.ComponentModel;
using System.Windows;
using Todokede.ViewModels;

namespace Todokede.Views
{
    /// <summary>
    /// 事業者情報設定画面
    /// </summary>
    public partial class JigyoshaJohoSetteiView : Window
    {
        public JigyoshaJohoSetteiView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 画面を閉じる前に、未登録の変更があれば閉じてよいか確認する
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            var vm = this.DataContext as JigyoshaJohoSetteiViewModel;
            // If the DataContext is not a JigyoshaJohoSetteiViewModel, the window closes without
            // asking.
            if (vm != null && vm.CheckJigyoshaChanged()
                && ViewModelManager.ShowMessage(vm, new MessageBoxViewModel("W0410001")) != MessageBoxResult.Yes)
            {
                e.Cancel = true;
            }
        }
    }
}
