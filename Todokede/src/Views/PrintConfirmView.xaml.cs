/*
 * Only loads the XAML layout of the report output confirmation window.
 */
using System.Windows;

namespace Todokede.Views
{
    /// <summary>
    /// 帳票出力確認画面
    /// </summary>
    public partial class PrintConfirmView : Window
    {
        public PrintConfirmView()
        {
            InitializeComponent();
        }
    }
}
