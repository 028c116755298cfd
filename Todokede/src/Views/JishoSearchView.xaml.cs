/*
 * Only loads the XAML layout of the dictionary search window.
 */
using System.Windows;

namespace Todokede.Views
{
    /// <summary>
    /// 辞書検索画面
    /// </summary>
    public partial class JishoSearchView : Window
    {
        public JishoSearchView()
        {
            InitializeComponent();
        }
    }
}
