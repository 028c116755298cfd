/*
 * Only loads the XAML layout of the substance identification window.
 */
using System.Windows;

namespace Todokede.Views
{
    /// <summary>
    /// 物質特定画面
    /// </summary>
    public partial class BussitsuSpecificView : Window
    {
        public BussitsuSpecificView()
        {
            InitializeComponent();
        }
    }
}
