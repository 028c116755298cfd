/*
 * Only loads the XAML layout of the proxy authentication window.
 */
using System.Windows;

namespace Todokede.Views
{
    /// <summary>
    /// プロキシ認証画面
    /// </summary>
    public partial class ProxyAuthenticationView : Window
    {
        public ProxyAuthenticationView()
        {
            InitializeComponent();
        }
    }
}
