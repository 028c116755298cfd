/*
 * Only loads the XAML layout of the bulk report registration window.
 */
using System.Windows;

namespace Todokede.Views
{
    /// <summary>
    /// 届出書一括登録画面
    /// </summary>
    public partial class TodokedeshoIkkatsuTorokuView : Window
    {
        public TodokedeshoIkkatsuTorokuView()
        {
            InitializeComponent();
        }
    }
}
