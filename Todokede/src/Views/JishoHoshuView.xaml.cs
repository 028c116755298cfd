/*
 * Only loads the XAML layout of the dictionary maintenance window.
 */
using System.Windows;

namespace Todokede.Views
{
    /// <summary>
    /// 辞書保守画面
    /// </summary>
    public partial class JishoHoshuView : Window
    {
        public JishoHoshuView()
        {
            InitializeComponent();
        }
    }
}
