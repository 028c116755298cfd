/*
 * Only loads the XAML layout of the contact-person change window.
 */
using System.Windows;

namespace Todokede.Views
{
    /// <summary>
    /// 連絡先担当者変更画面
    /// </summary>
    public partial class RenrakusakiTantoshaHenkoView : Window
    {
        public RenrakusakiTantoshaHenkoView()
        {
            InitializeComponent();
        }
    }
}
