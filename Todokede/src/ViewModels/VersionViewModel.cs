/*
 * Backs the version screen: it shows the licensee and the newest program and dictionary versions,
 * and runs program and dictionary updates, each in an automatic and a manual form. InitShow reads
 * its values through VersionInfoService and acts on Args, so arguments set after it has run are
 * not used. Both program update commands are enabled only when StartKbn is nonzero. The dictionary
 * updates run inside a modal progress view, set IsUpdate, and re-read the dictionary version when
 * IsUpdate is true. Each command reports a VersionException through its message id and any other
 * exception as a system error.
 */
using Common;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Todokede.Commands;
using Todokede.Service;
using ToolTips;

namespace Todokede.ViewModels
{
    public class VersionViewModel : IViewModel, INotifyPropertyChanged
    {
        /// <summary>
        /// The empty string shown in place of a null version or licensee name.
        /// </summary>
        private const string DefalutlVersion = "";//デフォルト値
        /// <summary>
        /// プロパティ変更通知イベント
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 起動引数
        /// </summary>
        public string[] Args { get; set; }

        /// <summary>
        /// 起動ファイル区分
        /// </summary>
        private int _startKbn;
        public int StartKbn
        {
            get
            {
                return _startKbn;
            }
            set
            {
                _startKbn = value;
                // Only the automatic program command is refreshed here, even though
                // ManualVupProgramCommand also uses IsVupProgram.
                AutoVupProgramCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// ライセンス情報
        /// </summary>
        private string _licenseInfo;
        public string LicenseInfo
        {
            get
            {
                return _licenseInfo;
            }
            set
            {
                _licenseInfo = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("LicenseInfo"));
            }
        }
        /// <summary>
        /// プログラム最新版数
        /// </summary>
        private string _programVersion;
        public string ProgramVersion
        {
            get
            {
                return _programVersion;
            }
            set
            {
                // A null version becomes the default, so the bound text never receives null.
                _programVersion = value ?? DefalutlVersion;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ProgramVersion"));
            }
        }
        /// <summary>
        /// 辞書最新版数
        /// </summary>
        private string _jishoVersion;
        public string JishoVersion
        {
            get
            {
                return _jishoVersion;
            }
            set
            {
                _jishoVersion = value ?? DefalutlVersion;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("JishoVersion"));
            }
        }
        /// <summary>
        /// 辞書更新完了フラグ　true：完了 false:キャンセル
        /// </summary>
        public bool IsUpdate { get; private set; }

        /// <summary>
        /// バージョン情報初期表示コマンド定義
        /// </summary>
        public ICommand InitShowCommand { get; private set; }
        /// <summary>
        /// プログラム自動バージョンアップコマンド定義
        /// </summary>
        public RelayCommand AutoVupProgramCommand { get; private set; }
        /// <summary>
        /// プログラム手動バージョンアップコマンド定義
        /// </summary>
        public RelayCommand ManualVupProgramCommand { get; private set; }
        /// <summary>
        /// 辞書自動バージョンアップコマンド定義
        /// </summary>
        public RelayCommand AutoVupJishoCommand { get; private set; }
        /// <summary>
        /// 辞書手動バージョンアップコマンド定義
        /// </summary>
        public RelayCommand ManualVupJishoCommand { get; private set; }


        /// <summary>
        /// バージョン情報View実装
        /// </summary>
        public VersionViewModel()
        {
            IsUpdate = false;
            InitShowCommand = new RelayCommand(InitShow);
            AutoVupProgramCommand = new RelayCommand(AutoVersionUpProgram, IsVupProgram, Tooltips.AutoVupProgram);
            ManualVupProgramCommand = new RelayCommand(ManualVersionUpProgram, IsVupProgram, Tooltips.ManualVupProgram);
            AutoVupJishoCommand = new RelayCommand(AutoVersionUpJisho, Tooltips.AutoVupJisho);
            ManualVupJishoCommand = new RelayCommand(ManualVersionUpJisho, Tooltips.ManualVupJisho);
            // This must come after the commands are created, because the StartKbn setter calls
            // AutoVupProgramCommand.RaiseCanExecuteChanged.
            StartKbn = ConfigUtil.SysConfig.CdStartFlg;
        }

        /// <summary>
        /// 画面初期表示処理
        /// </summary>
        public void InitShow()
        {
            try
            {
                using (VersionInfoService service = new VersionInfoService(ConnectStringHelp.GetConnectString()))
                {
                    // Args[4] is read only when there are at least five arguments.
                    if (Args != null && Args.Length >= 5)
                    {
                        // Handled before the licensee and versions are read below.
                        service.ProgramUpdateAfterRestart(Args[4]);
                    }
                    var businessName = service.GetJisyoShaName();
                    // A null name gives the default text; otherwise, for example, the name X
                    // becomes X followed by the fixed licence sentence.
                    LicenseInfo = businessName == null ? DefalutlVersion : businessName + "にライセンスされています。";//事業所名 の 文字列に「にライセンスされています。」を付け足す 
                    ProgramVersion = service.GetNewestNotJishoVersion();
                    JishoVersion = service.GetNewestJishoVersion();
                    // Three or more launch arguments show I0000010 after the values are loaded;
                    // five or more also trigger the restart step above.
                    if (Args != null && Args.Length >= 3)
                    {
                        ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageId.I0000010));
                    }
                }
            }
            catch (Exception e)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000000", e));
            }
        }

        #region 辞書以外のバージョンアップ

        /// <summary>
        /// プログラム更新ボタンの活性/非活性
        /// </summary>
        /// <returns></returns>
        private bool IsVupProgram()
        {
            bool ret = true;
            // Zero disables both program update commands; any other value, negative ones included,
            // enables them.
            if (StartKbn == 0)
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// プログラムバージョンアップ自動処理
        /// </summary>
        private void AutoVersionUpProgram()
        {
            try
            {
                using (VersionInfoService service = new VersionInfoService(ConnectStringHelp.GetConnectString()))
                {
                    // The flag true marks this as the automatic run; the manual command passes
                    // false. ProgramVersion is refreshed only if the update returns without
                    // throwing.
                    service.ProgramUpdate(this,true);
                    ProgramVersion = service.GetNewestNotJishoVersion();
                }
            }
            catch (VersionException verException)
            {
                // A VersionException carries its own message id; its Param is added only when it
                // is not null. The other commands handle it the same way.
                if (verException.Param == null)
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(verException.MsgId));
                }
                else
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(verException.MsgId, verException.Param));
                }
            }
            catch (Exception e)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000000", e));
            }
        }

        /// <summary>
        /// プログラムバージョンアップ手動処理
        /// </summary>
        private void ManualVersionUpProgram()
        {
            try
            {
                using (VersionInfoService service = new VersionInfoService(ConnectStringHelp.GetConnectString()))
                {
                    service.ProgramUpdate(this,false);
                    // The same flow as the automatic command, with false passed to ProgramUpdate.
                    ProgramVersion = service.GetNewestNotJishoVersion();
                }
            }
            catch (VersionException verException)
            {
                if (verException.Param == null)
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(verException.MsgId));
                }
                else
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(verException.MsgId, verException.Param));
                }
            }
            catch (Exception e)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000000", e));
            }
        }
        #endregion

        #region 辞書ファイルのバージョンアップ
        /// <summary>
        /// 辞書バージョンアップ自動処理
        /// </summary>
        private void AutoVersionUpJisho()
        {
            try
            {
                using (VersionInfoService service = new VersionInfoService(ConnectStringHelp.GetConnectString()))
                {
                    string newVersion;
                    // A false result ends the command without a message; when true, newVersion
                    // holds the value passed to the download.
                    bool isNewest = service.CheckJishoNewest(this, out newVersion);
                    if (!isNewest)
                        return;
                    MessageBoxResult result;
                    result = ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageId.W0010002));//辞書の自動ダウンロードを行います。処理を続けてよろしいですか？
                    // Only an explicit No cancels; any other result continues.
                    if (MessageBoxResult.No == result)
                        return;
                    var progressVm = new ProgressViewModel();
                    progressVm.Message = "辞書を更新します。";
                    progressVm.Visibility = Visibility.Visible;
                    // The action is handed to the progress view. Any failure is read from
                    // progressVm.Exception after the modal view returns and is rethrown into the
                    // catches below.
                    progressVm.Action = () =>
                    {
                        using (var service2 = new JishoMaintenanceService(ConnectStringHelp.GetConnectString()))
                        {
                            // IsUpdate takes whatever the download reports, so a failed or
                            // cancelled run leaves it false or as the service returns it.
                            IsUpdate = service2.UpdateJishoDownload(progressVm, newVersion);
                        }
                    };
                    ViewModelManager.ShowModalView(this, progressVm);
                    if (progressVm.Exception != null)
                    {
                        throw progressVm.Exception;
                    }
                    // The outer service is still open here, so it is reused to re-read the
                    // dictionary version.
                    if (IsUpdate)
                    {
                        ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageId.I0400002));
                        JishoVersion = service.GetNewestJishoVersion();
                    }
                }
            }
            catch (VersionException verException)
            {
                if (verException.Param == null)
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(verException.MsgId));
                }
                else
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(verException.MsgId, verException.Param));
                }
            }
            catch (Exception  e)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000000", e));
            }
        }

        /// <summary>
        /// 辞書バージョンアップ手動処理
        /// </summary>
        private void ManualVersionUpJisho()
        {
            try
            {
                MessageBoxResult result;
                result = ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageId.W0410005));//辞書の手動更新を行います。処理を続けてよろしいですか？
                // As in the automatic command, only an explicit No stops here.
                if (MessageBoxResult.No == result)
                    return;
                string path = ConfigUtil.GetConfigItem("12");
                string filter = "*.zip";
                // The open-file dialog starts from a configured path and lists only .zip files; a
                // null file name ends the command without a message.
                string fileName = FileUtil.SelectOpenFileName(path, filter, FileUtil.FileType.Zip);
                if (null == fileName)
                    return;
                var progressVm = new ProgressViewModel();
                progressVm.Message = "辞書を更新します。";
                progressVm.Visibility = Visibility.Visible;
                progressVm.Action = () =>
                {
                    using (var service = new JishoMaintenanceService(ConnectStringHelp.GetConnectString()))
                    {
                        // The chosen file is applied inside the progress view, and the service's
                        // result becomes IsUpdate.
                        IsUpdate = service.UpdateJishoFile(progressVm, fileName);
                    }
                };
                ViewModelManager.ShowModalView(this, progressVm);
                if (progressVm.Exception != null)
                {
                    throw progressVm.Exception;
                }
                if (IsUpdate)
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(MessageId.I0400002));
                    // A new VersionInfoService is opened here because, unlike the automatic
                    // command, this one does not hold one open.
                    using (var service = new VersionInfoService(ConnectStringHelp.GetConnectString()))
                    {
                        JishoVersion = service.GetNewestJishoVersion();
                    }
                }
            }
            catch (VersionException verException)
            {
                if (verException.Param == null)
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(verException.MsgId));
                }
                else
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel(verException.MsgId, verException.Param));
                }
            }
            catch (Exception e)
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000000", e));
            }
        }
        #endregion
    }

}
