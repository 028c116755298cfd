/*
 * Only loads the XAML layout of the report search window.
 */
using System.Windows;

namespace Todokede.Views
{
    /// <summary>
    /// 届出書検索画面
    /// </summary>
    public partial class TodokedeshoSearchView : Window
    {
        public TodokedeshoSearchView()
        {
            InitializeComponent();
        }
    }
}
