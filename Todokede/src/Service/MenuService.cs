/*
 * Runs the menu screen's startup and settings work. InitMenuForm finds whether the running
 * executable sits on a CD-ROM drive and then hands off to Init4Install or, after the user agrees,
 * Init4Cd; these load configuration, check or create the database and data folders, and end the
 * process through Dispose and Environment.Exit when a required file is missing or the user
 * declines. CheckVersionAndCodeSigning verifies the executable's signature and version, showing
 * any failure as a message. Delete and Regist write the menu settings row, each in its own
 * transaction on the connection inherited from ServiceBase, which they open and always close
 * again.
 */
using System;
using System.Linq;
using Todokede.DAL;
using Todokede.Models;
using Common;
using System.Windows;
using System.Data.OleDb;
using System.Reflection;
using System.IO;
using Todokede.ViewModels;

namespace Todokede.Service
{
    /// <summary>
    /// 共通メニュー画面Service
    /// </summary>
    public class MenuService : ServiceBase
    {
        /// <summary>
        /// 利用可フラグ に対する文字列値の定義
        /// </summary>
        public const string SHIYO_KA = "1";
        /// <summary>
        /// 利用可フラグ に対する文字列値の定義
        /// </summary>
        public const string SHIYO_FUKA = "0";

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public MenuService()
            : base()
        {
        }
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="ConnectString">接続文字列</param>
        public MenuService(string ConnectString)
            : base(ConnectString)
        {
        }

        /// <summary>
        /// 共通メニュー画面情報の状態を削除済みに更新する
        /// </summary>
        public void Delete()
        {
            // Declared outside the block so the using statement can assign it; the using disposes
            // the transaction after commit or rollback.
            OleDbTransaction trans = null;
            try
            {
                // Open can throw before any transaction exists; the finally still closes the
                // connection.
                this.Conn.Open();
                using (trans = this.Conn.BeginTransaction())
                {
                    try
                    {
                        TblMenukanriDataAccess mDao = new TblMenukanriDataAccess(this.Conn, trans);
                        // The DAO works on the same connection and transaction, so its change is
                        // kept only if Commit runs.
                        mDao.Delete();

                        //正常終了時はコミット
                        trans.Commit();
                    }
                    catch (Exception e)
                    {
                        //異常終了時はロールバック
                        trans.Rollback();
                        // A bare throw rethrows the original exception after the rollback, keeping
                        // its stack trace for the caller.
                        throw;
                    }
                }
            }
            finally
            {
                this.Conn.Close();
            }

        }
        /// <summary>
        /// 共通メニュー画面情報を登録する。
        /// </summary>
        /// <param name="queMenuKanriModel">共通メニュー画面情報EntityBase</param>
        public void Regist(QueMenuKanriModel queMenuKanriModel)
        {
            OleDbTransaction trans = null;
            try
            {
                this.Conn.Open();
                using (trans = this.Conn.BeginTransaction())
                {
                    try
                    {
                        QueMenuKanriDataAccess qDao = new QueMenuKanriDataAccess(this.Conn, trans);
                        // The read and the write share one transaction, so the existence check and
                        // the insert or update succeed or roll back together.
                        QueMenuKanriModel queMenu = qDao.Select();

                        TblMenukanriDataAccess mDao = new TblMenukanriDataAccess(this.Conn, trans);
                        // A null result means there is no menu row yet, so the model is inserted;
                        // otherwise the existing row is overwritten with it.
                        if (queMenu == null)
                        {
                            //新規登録の場合
                            mDao.Insert(queMenuKanriModel);
                        }
                        else
                        {
                            //更新の場合
                            mDao.Update(queMenuKanriModel);
                        }

                        //正常終了時はコミット
                        trans.Commit();
                    }
                    catch (Exception e)
                    {
                        //異常終了時はロールバック
                        trans.Rollback();
                        throw;
                    }
                }
            }
            finally
            {
                this.Conn.Close();
            }
        }

        /// <summary>
        /// CDドライブ判断
        /// </summary>
        /// <param name="vm">ビューモデル</param>
        /// <param name="versionCheckFlg">バージョンチェックフラグ</param>
        public void InitMenuForm(IViewModel vm, bool versionCheckFlg)
        {
            // Starts as 1 (not CD) and changes to 0 only when the executable's drive is found and
            // reports CDRom; a path that matches no drive root stays 1.
            int blnCdStart = 1;
            //現在の実行ファイルフォルダ
            string strExeFolder = Assembly.GetEntryAssembly().Location;

            foreach (string item in System.Environment.GetLogicalDrives())
            {
                // Drive roots come back as strings such as C:\, so a prefix match finds the drive
                // that holds the executable; the loop stops at the first match.
                if (strExeFolder.StartsWith(item))
                {
                    DriveInfo di = new DriveInfo(item);
                    if (di.DriveType != DriveType.CDRom)
                    { break; }
                    blnCdStart = 0;
                    break;
                }
            }


            string rootPath;
            // Example: for E:\App\Bin\Menu.exe, rootPath is E:\App\Bin and ExeDirectory is E:\App;
            // the parent folder is what the Init methods receive as their RootPath argument.
            rootPath = Path.GetDirectoryName(strExeFolder);
            string ExeDirectory = Path.GetDirectoryName(rootPath);
            if (blnCdStart == 1)
            {
                this.Init4Install(vm, ExeDirectory, rootPath);
            }
            else
            {
                // When started from CD without versionCheckFlg, neither Init method runs and only
                // CdStartFlg is set.
                if (versionCheckFlg)
                {
                    if (vm.ShowMessage(new MessageBoxViewModel("W0110002")) == MessageBoxResult.Yes)
                    {
                        this.Init4Cd(vm, ExeDirectory, rootPath);
                    }
                    else
                    {
                        // Dispose is called before Environment.Exit because the exit ends the
                        // process and nothing after it runs.
                        Dispose();
                        Environment.Exit(0);
                    }
                }
            }
            // Reached on every path that does not exit: 1 for an install start, 0 for a CD start.
            ConfigUtil.SysConfig.CdStartFlg = blnCdStart;
        }

        /// <summary>
        /// コード署名とバージョンを確認します。
        /// </summary>
        public void CheckVersionAndCodeSigning(IViewModel vm, string ExePath)
        {
            VersionInfoService service = new VersionInfoService(ConnectStringHelp.GetConnectString());

            // A failed signature check shows E0000012 and ends the process before any version
            // check is made.
            if (!VersionInfoService.VerifyCodeSigning(ExePath, null))
            {
                vm.ShowMessage(new MessageBoxViewModel("E0000012"));
                Dispose();
                Environment.Exit(0);
            }

            //バージョンチェック
            try
            {
                // Version problems arrive as VersionException carrying a message ID and optional
                // parameters; they and any other exception are shown to the user and not rethrown,
                // so startup continues.
                service.VersionCheck(vm);
            }
            catch (VersionException ex)
            {
                if (ex.Param != null)
                {
                    vm.ShowMessage(new MessageBoxViewModel(ex.MsgId, ex.Param));
                }
                else
                {
                    vm.ShowMessage(new MessageBoxViewModel(ex.MsgId));
                }
            }
            catch (Exception ex)
            {
                vm.ShowMessage(new MessageBoxViewModel("E0000000", ex));
            }
            finally
            {
                // The finally disposes the service whether the check passed or failed.
                service.Dispose();
                service = null;
            }
        }

        /// <summary>
        /// メニュー設定文字列を解析し、各機能の利用可否を求める
        /// ここでの1行は「改行～改行」を指す
        /// </summary>
        /// <param name="settingString"></param>
        /// <returns></returns>
        private QueMenuKanriModel GetServerMenuSetting(string settingString)
        {
            QueMenuKanriModel result = new QueMenuKanriModel();

            // Splitting on '\n' and then trimming also drops a trailing '\r', so both CRLF and LF
            // text work.
            string[] temp = settingString.Split('\n');
            foreach (string str in temp)
            {
                // Upper-casing both sides makes key matching case-insensitive. Example:
                // "ipShiyoKahi=1\r" becomes "IPSHIYOKAHI=1" and sets IpShiyoKahi to SHIYO_KA,
                // while "IpShiyoKahi=0" or any value not ending in 1 sets SHIYO_FUKA.
                string tmpStr = str.Trim().ToUpper();

                // A key repeated on several lines takes its value from the last of them; keys that
                // never appear keep whatever the new QueMenuKanriModel starts with, and all other
                // lines are skipped.
                if (tmpStr.StartsWith("DenshiShiyoKahi".ToUpper()))
                { if (tmpStr.EndsWith("1")) { result.DenshiShiyoKahi = MenuService.SHIYO_KA; } else { result.DenshiShiyoKahi = MenuService.SHIYO_FUKA; } }
                else if (tmpStr.StartsWith("HelpShiyoKahi".ToUpper()))
                { if (tmpStr.EndsWith("1")) { result.HelpShiyoKahi = MenuService.SHIYO_KA; } else { result.HelpShiyoKahi = MenuService.SHIYO_FUKA; } }
                else if (tmpStr.StartsWith("IkkatsuShiyoKahi".ToUpper()))
                { if (tmpStr.EndsWith("1")) { result.IkkatsuShiyoKahi = MenuService.SHIYO_KA; } else { result.IkkatsuShiyoKahi = MenuService.SHIYO_FUKA; } }
                else if (tmpStr.StartsWith("IpShiyoKahi".ToUpper()))
                { if (tmpStr.EndsWith("1")) { result.IpShiyoKahi = MenuService.SHIYO_KA; } else { result.IpShiyoKahi = MenuService.SHIYO_FUKA; } }
                else if (tmpStr.StartsWith("JigyoshaShiyoKahi".ToUpper()))
                { if (tmpStr.EndsWith("1")) { result.JigyoshaShiyoKahi = MenuService.SHIYO_KA; } else { result.JigyoshaShiyoKahi = MenuService.SHIYO_FUKA; } }
                else if (tmpStr.StartsWith("JishoShiyoKahi".ToUpper()))
                { if (tmpStr.EndsWith("1")) { result.JishoShiyoKahi = MenuService.SHIYO_KA; } else { result.JishoShiyoKahi = MenuService.SHIYO_FUKA; } }
                else if (tmpStr.StartsWith("KanshiShiyoKahi".ToUpper()))
                { if (tmpStr.EndsWith("1")) { result.KanshiShiyoKahi = MenuService.SHIYO_KA; } else { result.KanshiShiyoKahi = MenuService.SHIYO_FUKA; } }
                else if (tmpStr.StartsWith("MultiShiyoKahi".ToUpper()))
                { if (tmpStr.EndsWith("1")) { result.MultiShiyoKahi = MenuService.SHIYO_KA; } else { result.MultiShiyoKahi = MenuService.SHIYO_FUKA; } }
                else if (tmpStr.StartsWith("TodokedeShiyoKahi".ToUpper()))
                { if (tmpStr.EndsWith("1")) { result.TodokedeShiyoKahi = MenuService.SHIYO_KA; } else { result.TodokedeShiyoKahi = MenuService.SHIYO_FUKA; } }
                else if (tmpStr.StartsWith("ToolShiyoKahi".ToUpper()))
                { if (tmpStr.EndsWith("1")) { result.ToolShiyoKahi = MenuService.SHIYO_KA; } else { result.ToolShiyoKahi = MenuService.SHIYO_FUKA; } }
                else if (tmpStr.StartsWith("YusenShiyoKahi".ToUpper()))
                { if (tmpStr.EndsWith("1")) { result.YusenShiyoKahi = MenuService.SHIYO_KA; } else { result.YusenShiyoKahi = MenuService.SHIYO_FUKA; } }
                else
                { continue; }
            }

            return result;
        }

        /// <summary>
        /// Init4Install インストール先から起動した場合の設定を取得
        /// </summary>
        /// <param name="RootPath"></param>
        /// <param name="ExeDirectory"></param>
        private void Init4Install(IViewModel vm, string RootPath, string ExeDirectory)
        {
            // Config\Config.xml must exist under RootPath before GetConfigFile loads it; without
            // it E0100001 is shown and the process ends.
            if (!File.Exists(Path.Combine(RootPath, "Config\\Config.xml")))
            {
                vm.ShowMessage(new MessageBoxViewModel("E0100001"));
                Dispose();
                Environment.Exit(0);
            }

            ConfigUtil.GetConfigFile(RootPath);
            ConfigUtil.SetRootPath(RootPath);
            if (!File.Exists(Path.Combine(ConfigUtil.GetConfigItem("09"), "TodokedeDB.mdb")))
            {
                vm.ShowMessage(new MessageBoxViewModel("E0100002"));
                Dispose();
                Environment.Exit(0);
            }

            //インポート保存フォルダデフォルトパス
            string ImportPath = ConfigUtil.GetConfigItem("18");
            // Created only when missing; an existing folder and its contents are left as they are.
            if (!Directory.Exists(ImportPath))
            {
                Directory.CreateDirectory(ImportPath);
            }

            //エクスポート保存フォルダデフォルトパス
            string ExportPath = ConfigUtil.GetConfigItem("13");
            if (!Directory.Exists(ExportPath))
            {
                Directory.CreateDirectory(ExportPath);
            }
        }

        /// <summary>
        /// Init4Cd CD-ROMドライブから起動した場合の設定を取得
        /// </summary>
        /// <param name="RootPath"></param>
        /// <param name="ExePath"></param>
        private void Init4Cd(IViewModel vm, string RootPath, string ExePath)
        {
            // RootPath here is the parent of the executable folder on the CD, while data is kept
            // on the local disk under C:\kashinho, which becomes the root path.
            ConfigUtil.SysConfig.CD_ROOT_PATH = RootPath;
            String currPath = @"C:\kashinho";

            if (!Directory.Exists(currPath))
            { Directory.CreateDirectory(currPath); }
            ConfigUtil.GetCDRomConfigFile(RootPath);
            ConfigUtil.SysConfig.CD_HelpPath = RootPath + @"\Help";
            ConfigUtil.SetRootPath(currPath);

            // Searched recursively; a C:\kashinho with no subfolders is treated as a first run.
            string[] directories = Directory.GetDirectories(currPath, "*", SearchOption.AllDirectories);

            if (directories == null || directories.Length == 0)
            {
                ///データ格納フォルダ構成を一階層上のフォルダへ持っている。
                if (vm.ShowMessage(new MessageBoxViewModel("W0110001")) == MessageBoxResult.Yes)
                {
                    // The folder template from the parent of RootPath is copied in and the method
                    // returns at once, so the database copy and the folder check below are skipped
                    // on this run.
                    FileUtil.CopyDirectory(Path.Combine(Path.GetDirectoryName(RootPath), "データ格納フォルダ構成"), currPath);
                    return;
                }
                else
                {
                    Dispose();
                    Environment.Exit(0);
                }
            }

            string oldDatabasePath = ConfigUtil.GetConfigItem("09");
            string DatabaseSrcPath = Path.Combine(ConfigUtil.SysConfig.CD_ROOT_PATH, "database");
            DatabaseSrcPath = Path.Combine(DatabaseSrcPath, "TodokedeDB.mdb");
            string DatabaseDescPath = Path.Combine(oldDatabasePath, "TodokedeDB.mdb");

            //C:\kashinho \DATABASE フォルダが無い。
            if (!Directory.Exists(oldDatabasePath))
            {
                Directory.CreateDirectory(oldDatabasePath);
                // File.Delete does nothing when the file is absent, and clearing the target lets
                // File.Copy, which does not overwrite, succeed; a database already in place is
                // never replaced.
                File.Delete(DatabaseDescPath);
                File.Copy(DatabaseSrcPath, DatabaseDescPath);
                // Setting Normal clears attributes such as read-only carried over from the CD, so
                // the copy can be written.
                File.SetAttributes(DatabaseDescPath, FileAttributes.Normal);

            }
            else if (!File.Exists(DatabaseDescPath))
            {
                //C:\kashinho\DATABASE \TodokedeDB.mdb が無い。
                File.Delete(DatabaseDescPath);
                File.Copy(DatabaseSrcPath, DatabaseDescPath);
                File.SetAttributes(DatabaseDescPath, FileAttributes.Normal);
            }

            // Config item "13" is the last folder ensured here; it is created when missing.
            string oldImportPath = ConfigUtil.GetConfigItem("13");
            if (!Directory.Exists(oldImportPath))
            {
                Directory.CreateDirectory(oldImportPath);
            }
        }
    }
}
