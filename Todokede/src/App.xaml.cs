/*
 * Startup handler that enables legacy code-page encodings and refuses to run a second copy with
 * the same process name. It then opens the menu window, switching its version check off when any
 * command-line argument is given. Any exception in these steps ends the application.
 */
using System;
using System.Diagnostics;
using System.Windows;
using Todokede.ViewModels;

namespace Todokede
{
    /// <summary>
    /// App.xaml の相互作用ロジック
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// アプリケーション起動処理
        /// </summary>
        /// <exclude />
        /// <remarks>初期処理としてプログラム多重起動チェック、メニュー画面起動処理を行う。</remarks>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // Without this provider, Encoding.GetEncoding on .NET Core based runtimes cannot
            // return code-page encodings beyond the built-in Unicode ones.
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
            try
            {
                // 多重起動はしない
                if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
                {
                    // 既に起動済みの場合はメッセージ表示
                    ViewModelManager.ShowMessage(new MessageBoxViewModel("E0100005"));
                    this.Shutdown();
                    return;
                }

                var menuVm = new MenuViewModel();
                string[] args = Environment.GetCommandLineArgs();
                // Element 0 is the program path, so Length > 1 means at least one real argument
                // was passed.
                if (args != null && args.Length > 1)
                {
                    menuVm.VersionCheckFlg = false;
                }
                else
                {
                    menuVm.VersionCheckFlg = true;
                }

                ViewModelManager.ShowView<MenuViewModel>(menuVm);
            }
            catch (Exception)
            {
                // The application ends here without showing any message.
                this.Shutdown();
            }
        }
    }
}
