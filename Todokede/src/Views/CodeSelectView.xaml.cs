/*
 * Only loads the XAML layout of the code selection window.
 */
using System.Windows;

namespace Todokede.Views
{
    /// <summary>
    /// コード選択画面
    /// </summary>
    public partial class CodeSelectView : Window
    {
        public CodeSelectView()
        {
            InitializeComponent();
        }
    }
}
