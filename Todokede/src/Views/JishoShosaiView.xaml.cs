/*
 * Loads the detail window. When the MITI number box loses focus, it runs the view model's
 * ChangeMitiNoCommand with no parameter and without checking CanExecute. With no such view model,
 * nothing happens.
 */
using System.Windows;
using Todokede.ViewModels;

namespace Todokede.Views
{
    /// <summary>
    /// 個別事項画面
    /// </summary>
    public partial class JishoShosaiView : Window
    {
        public JishoShosaiView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 官報公示整理番号を離れた時に、番号から物質を補う
        /// </summary>
        private void MitiNo_LostFocus(object sender, RoutedEventArgs e)
        {
            (this.DataContext as JishoShosaiViewModel)?.ChangeMitiNoCommand.Execute(null);
        }
    }
}
