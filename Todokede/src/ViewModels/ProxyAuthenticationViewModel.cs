using System.ComponentModel;
using System.Net;
using System.Windows.Controls;
using System.Windows.Input;
using Common;
using Todokede.Commands;

namespace Todokede.ViewModels
{
    /// <summary>
    /// プロキシ認証ダイヤログのViewModelクラス
    /// </summary>
    public class ProxyAuthenticationViewModel : IViewModel, INotifyPropertyChanged
    {
        /// <summary>
        /// IEの設定を使用:True
        /// </summary>
        private bool _isIEProxySetting;
        public bool IsIEProxySetting
        {
            get => _isIEProxySetting;
            set
            {
                _isIEProxySetting = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsIEProxySetting)));
            }
        }
        
        /// <summary>
        /// プロキシサーバー
        /// </summary>
        public string ProxyServer { get; set; }

        /// <summary>
        /// ユーザ名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// ユーザにキャンセルされた:True、認証された：false
        /// </summary>
        public bool IsCancel { get; set; }

        /// <summary>
        /// OKボタンのコマンド
        /// </summary>
        public ICommand OKCommand { get; private set; }
        
        /// <summary>
        /// Cancelボタンのコマンド
        /// </summary>
        public ICommand CancelCommand { get; private set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProxyAuthenticationViewModel()
        {
            OKCommand = new RelayCommand<PasswordBox>(SetProxy);
            CancelCommand = new RelayCommand(CancelProxySetting);

            // プロキシーが認証されていない場合は、デフォルトはIE設定を選択
            IsIEProxySetting = true;

            // 認証情報が設定済みの場合、
            // プロキシサーバーとユーザ名を渡しておく
            if (WebRequest.DefaultWebProxy.Credentials != null)
            {
                WebProxy webProxy = WebRequest.DefaultWebProxy as WebProxy;
                // A system proxy is not a WebProxy instance, so that case keeps the IE setting
                // selected.
                if (webProxy != null && webProxy.Address != null)
                {
                    IsIEProxySetting = false;
                    this.ProxyServer = webProxy.Address.OriginalString;
                }
                NetworkCredential credentials = WebRequest.DefaultWebProxy.Credentials as NetworkCredential;
                if (credentials != null)
                {
                    this.UserName = credentials.UserName;
                }
            }

            // Starts as cancelled, so closing the window without OK counts as a cancel.
            IsCancel = true;
        }

        /// <summary>
        /// OKボタンのハンドルメソッド
        /// </summary>
        /// <param name="passwordBox">パスワード入力欄</param>
        private void SetProxy(PasswordBox passwordBox)
        {
            // The password is taken straight from the PasswordBox passed in as the command
            // parameter, rather than from a bound property.
            IWebProxy setProxy;
            if (this.IsIEProxySetting) // IE設定を使う
            {
                // A proxy of its own for the system proxy's address (for the program's site): the shared system
                // proxy object keeps the handler of the refused request, which never sends credentials set later.
                setProxy = new WebProxy(WebRequest.GetSystemWebProxy().GetProxy(new System.Uri(ConfigUtil.GetConfigItem(ConfigUtil.METI_URL))));
            }
            else // プロキシ設定欄の設定を使う
            {
                // An empty or malformed server string can make the WebProxy constructor throw;
                // in that case the dialog stays open.
                try
                {
                    setProxy = new WebProxy(this.ProxyServer);
                }
                catch (System.UriFormatException)
                {
                    return;
                }
            }
            // 認証環境をセットする
            setProxy.Credentials = new NetworkCredential(this.UserName, passwordBox.Password);

            // This replaces the process-wide default proxy for every later WebRequest.
            WebRequest.DefaultWebProxy = setProxy;

            // 画面を閉じる
            IsCancel = false;
            ViewModelManager.CloseView(this);
        }

        /// <summary>
        /// Cancelボタンのハンドルメソッド
        /// </summary>
        private void CancelProxySetting()
        {
            IsCancel = true;
            ViewModelManager.CloseView(this);
        }
    }
}
