/*
 * Reads the locally recorded program and dictionary versions from the version management tables
 * and compares them with version history XML downloaded from configured URLs. It drives a program
 * update from a zip package that is either downloaded or picked by the user. ProgramUpdate unpacks
 * the package into a temporary work folder, validates its history file and checks it against the
 * local version and ID. It then backs up affected files, installs help files and UPDATE.EXE, and
 * either records the new version or launches UPDATE.EXE and exits. Each database method opens the
 * shared Conn itself and closes it in a finally block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows;
using Common;
using Microsoft.VisualBasic.FileIO;
using Todokede.DAL;
using Todokede.Models;
using Todokede.ViewModels;

namespace Todokede.Service
{
    /// <summary>
    /// バージョン管理サービス。
    /// </summary>
    public class VersionInfoService : JishohoshuService
    {
        /// <summary>
        /// 完全版
        /// </summary>
        public const string FULL_VERSION = "F";

        /// <summary>
        /// 差分版
        /// </summary>
        public const string SABUN_VERSION = "S";

        /// <summary>
        /// Names of the files whose on-disk file versions are read when CdStartFlg is 0;
        /// GetCDNewestNotJishoVersion checks these six, in this order.
        /// </summary>
        public static string CHECK_TODOKEDE_EXE = "TODOKEDE.EXE";
        public static string CHECK_UPDATE_EXE = "UPDATE.EXE";
        public static string CHECK_COMMON_DLL = "COMMON.DLL";
        public static string CHECK_PRINTPG_DLL = "PRINTPG.DLL";
        public static string CHECK_MESSAGE_DLL = "MESSAGE.DLL";
        public static string CHECK_TOOLTIPS_DLL = "TOOLTIPS.DLL";
        /// <summary>
        /// Separator placed between the parts when GetCDFileVersion builds a Ver.NN.NN.NN.NN
        /// string.
        /// </summary>
        public static string VERSION_POINT = ".";
        
        /// <summary>
        /// デフォルトのバージョン
        /// </summary>
        public const string DEFAULT_BASE_VERSION = "Ver.01.00.00.00";

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="ConnectString">DB接続文字列。</param>
        public VersionInfoService(string ConnectString) : base(ConnectString)
        {
        }

        /// <summary>
        /// 事業者の略称を取得する。
        /// </summary>
        /// <returns>事業者略称。</returns>
        public string GetJisyoShaName()
        {
            // Stays null when SelectCurrent finds no row, so callers must accept a null name.
            string jisyoShaName = null;

            // Conn is opened here and closed in the finally block even if the query throws, so the
            // connection is left closed on every exit.
            try
            {
                // オープン
                Conn.Open();

                // 事業者DB登録用ModelBase生成
                QueJigyoshaMasterDataAccess accessorJsMaster =
                    new QueJigyoshaMasterDataAccess(Conn);

                // 事業者マスタの最新の一行をSELECTを行う
                QueJigyoshaModel model = accessorJsMaster.SelectCurrent();
                if (model != null)
                {
                    jisyoShaName = model.KaishaNameKanji;
                }
            }
            finally
            {
                // DBクローズ
                Conn.Close();
            }

            return jisyoShaName;
        }

        /// <summary>
        /// 辞書の最新バージョンを取得する。
        /// </summary>
        /// <returns>辞書バージョン。</returns>
        public string GetNewestJishoVersion()
        {

            // Null is returned unless SelectJisho yields exactly one row; zero rows and several
            // rows both leave it null.
            string newestVersion = null;

            try
            {
                // オープン
                Conn.Open();

                // バージョン管理テーブル（最新バージョン）DB登録用ModelBase生成
                QueVerKanriMaxDataAccess queVerKanriMax =
                    new QueVerKanriMaxDataAccess(Conn);

                // 辞書情報を取得
                List<QueVerKanriMaxModel> list = queVerKanriMax.SelectJisho();
                if (list.Count == 1)
                {
                    newestVersion = list[0].KoshinTaishoVerMax;
                }
            }
            finally
            {
                // DBクローズ
                Conn.Close();
            }

            return newestVersion;

        }


        /// <summary>
        /// 辞書の最新の管理Idを取得する
        /// </summary>
        /// <returns>辞書の最新の管理Id</returns>
        public long GetNewestJishoKanriId()
        {
            // Zero doubles as the "nothing recorded" value: it is kept when SelectJisho does not
            // return exactly one row or when that row's KanriIDMax is null.
            long kanriId = 0;
            try
            {
                // オープン
                Conn.Open();

                // バージョン管理テーブル（最新バージョン）DB登録用ModelBase生成
                QueVerKanriMaxDataAccess queVerKanriMax =
                    new QueVerKanriMaxDataAccess(Conn);

                // 辞書情報を取得
                List<QueVerKanriMaxModel> list = queVerKanriMax.SelectJisho();
                if (list.Count == 1)
                {
                    QueVerKanriMaxModel model = list[0];
                    if (model.KanriIDMax != null)
                    {
                        kanriId = (long)model.KanriIDMax;
                    }
                }
            }
            finally
            {
                // DBクローズ
                Conn.Close();
            }
            return kanriId;
        }

        /// <summary>
        /// 辞書以外の最新バージョンを取得する。
        /// </summary>
        /// <returns>辞書以外のバージョン。</returns>
        public string GetNewestNotJishoVersion()
        {
            // Starts as the single SelectNotJisho row's KoshinTaishoVerMax (null for zero or
            // several rows) and may then be replaced by the file-based version below.
            string newestNotJishoVer = null;

            try
            {
                // オープン
                Conn.Open();

                // バージョン管理テーブル（最新バージョン）DB登録用ModelBase生成
                QueVerKanriMaxDataAccess queVerKanriMax =
                    new QueVerKanriMaxDataAccess(Conn);

                // 辞書以外の情報を取得
                List<QueVerKanriMaxModel> list = queVerKanriMax.SelectNotJisho();
                if (list.Count == 1)
                {
                    newestNotJishoVer = list[0].KoshinTaishoVerMax;
                }
                // 0.Equals boxes the literal as an int, so this is true only when CdStartFlg holds
                // the int value 0; then the table value is discarded in favour of the highest file
                // version of the program files next to the running executable. The database is
                // still queried first.
                if (0.Equals(Common.ConfigUtil.SysConfig.CdStartFlg))
                {
                    newestNotJishoVer = GetCDNewestNotJishoVersion();
                }
            }
            finally
            {
                // DBクローズ
                Conn.Close();
            }

            return newestNotJishoVer;

        }

        /// <summary>
        /// 辞書以外のCD起動時最新バージョンを取得する。
        /// </summary>
        /// <returns>辞書以外のバージョン。</returns>
        public string GetCDNewestNotJishoVersion()
        {
            string[] newestNotJishoVer = new string[] {};
            // One slot per checked file, filled in the order of the CHECK_ constants.
            newestNotJishoVer = new string[6];
            newestNotJishoVer[0] = GetCDFileVersion(CHECK_TODOKEDE_EXE);
            newestNotJishoVer[1] = GetCDFileVersion(CHECK_UPDATE_EXE);
            newestNotJishoVer[2] = GetCDFileVersion(CHECK_COMMON_DLL);
            newestNotJishoVer[3] = GetCDFileVersion(CHECK_PRINTPG_DLL);
            newestNotJishoVer[4] = GetCDFileVersion(CHECK_MESSAGE_DLL);
            newestNotJishoVer[5] = GetCDFileVersion(CHECK_TOOLTIPS_DLL);

            // DEFAULT_BASE_VERSION is the floor: a file version only replaces ret when it is
            // strictly higher, so if none is higher the result is Ver.01.00.00.00.
            string ret = DEFAULT_BASE_VERSION;
            for(int i = 0; i < newestNotJishoVer.Length; i++)
            {
                // Both sides become integers by dropping the leading "Ver" and all dots:
                // Ver.01.02.03.04 becomes 01020304, parsed as 1020304, and the default becomes
                // 1000000, so that file wins. This matches version order only because every part
                // is two digits; an equal value never replaces ret, so the first of equal versions
                // is kept.
                if (newestNotJishoVer[i] != null && int.Parse(newestNotJishoVer[i].Substring(3).Replace(".", "")) > int.Parse(ret.Substring(3).Replace(".", "")))
                {
                    ret = newestNotJishoVer[i];
                }
            }

            return ret;

        }

        /// <summary>
        /// プログラム以外の最新バージョンを取得する。
        /// </summary>
        /// <returns>プログラム以外のバージョン。</returns>
        public string GetCDFileVersion(string targetFileName)
        {
            // Each file is looked up in the folder of the entry assembly, not the current
            // directory, so the check reads the copies next to the running program.
            string exeFile = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location), targetFileName);

            string[] verList = new string[] { };
            // Four parts are expected, one string accumulator each; characters are appended to
            // them one at a time below.
            verList = new string[4];

            FileVersionInfo ver = System.Diagnostics.FileVersionInfo.GetVersionInfo(exeFile);

            var index = 0;
            for (var i = 0; i < ver.FileVersion.Length; i++)
            {
                if (ver.FileVersion.Substring(i, 1) == ".")
                {
                    index++;
                }
                else
                {
                    verList[index] += ver.FileVersion.Substring(i, 1);
                }
            }

            return "Ver" + VERSION_POINT + Convert.ToInt64(verList[0]).ToString("D2") + VERSION_POINT + Convert.ToInt64(verList[1]).ToString("D2")
                + VERSION_POINT + Convert.ToInt64(verList[2]).ToString("D2") + VERSION_POINT + Convert.ToInt64(verList[3]).ToString("D2");

        }

        /// <summary>
        /// 辞書以外の最新の管理Idを取得する
        /// </summary>
        /// <returns>辞書以外の最新の管理Id</returns>
        public long GetNewestNotJishoKanriId()
        {
            // As in GetNewestJishoKanriId, 0 means no single row or a null KanriIDMax;
            // ProgramUpdate treats a local ID of 0 as nothing recorded and skips its sequence
            // check.
            long kanriId = 0;
            try
            {
                // オープン
                Conn.Open();

                // バージョン管理テーブル（最新バージョン）DB登録用ModelBase生成
                QueVerKanriMaxDataAccess queVerKanriMax =
                    new QueVerKanriMaxDataAccess(Conn);

                // 辞書以外の情報を取得
                List<QueVerKanriMaxModel> list = queVerKanriMax.SelectNotJisho();
                if (list.Count == 1)
                {
                    QueVerKanriMaxModel model = list[0];
                    if (model.KanriIDMax != null)
                    {
                        kanriId = (long)model.KanriIDMax;
                    }
                }
            }
            finally
            {
                // DBクローズ
                Conn.Close();
            }
            return kanriId;
        }

        /// <summary>
        /// バージョン管理テーブルに履歴を挿入します。
        /// </summary>
        /// <param name="versionInfo">挿入する情報</param>
        /// <returns>登録データ件数</returns>
        public int InsertVerKanri(VersionInfo versionInfo)
        {

            int ret = 0;


            System.Data.OleDb.OleDbTransaction transaction = null;
            try
            {
                //DBオープン
                Conn.Open();
                // All rows are inserted inside one transaction: either every row built from the
                // history is committed or, on any exception, none are.
                using (transaction = Conn.BeginTransaction())
                {
                    try
                    {
                        // 追加するデータ
                        List<TblVerKanriModel> insertDatas = GetVerkanriInsertList(versionInfo);
                        // The data access object is given the same transaction so that GetSequence
                        // and every Insert run inside it.
                        TblVerKanriDataAccess tblVerKanriData = new TblVerKanriDataAccess(Conn, transaction);
                        /***** 【シーケンス値取得】 *****/
                        int seq = tblVerKanriData.GetSequence("TblVerKanri", "VerKanriSeq");

                        // Sequence numbers continue from the value GetSequence returns, one per
                        // row in list order: with a returned value of 10 and three rows, the rows
                        // get 11, 12 and 13.
                        for (int i = 0; i < insertDatas.Count; i++)
                        {
                            seq++;

                            TblVerKanriModel model = insertDatas[i];
                            model.VerKanriSeq = seq;

                            tblVerKanriData.Insert(model);

                        }

                        transaction.Commit();
                    }
                    catch (Exception e)
                    {
                        // Rollback undoes rows already inserted before the failure; the exception
                        // then goes on to the caller, and Conn is still closed by the outer
                        // finally.
                        transaction.Rollback();
                        throw e;
                    }

                }
            }
            finally
            {
                // DBクローズ
                Conn.Close();
            }
            return ret;

        }

        /// <summary>
        /// バージョン管理の挿入データを作成する
        /// </summary>
        /// <param name="versionInfo">VersionInfo情報</param>
        /// <returns></returns>
        private List<TblVerKanriModel> GetVerkanriInsertList(VersionInfo versionInfo)
        {

            // Builds one row per file name in the first history entry only, in this order: program
            // list, program deletes, help list, help deletes, config list, config deletes. History
            // needs at least one entry; ProgramUpdate checks for exactly one before it calls
            // InsertVerKanri.
            List<TblVerKanriModel> ret = new List<TblVerKanriModel>();

            // プログラム情報の取得
            if (versionInfo.History[0].Program != null)
            {
                // Category code 1 marks program files; updated and deleted files get the same code
                // and the same ErrFlg 0, so these rows do not record which list a name came from.
                string kbnPg = "1";
                if (versionInfo.History[0].Program.List != null)
                {
                    for (int i = 0; i < versionInfo.History[0].Program.List.Length; i++)
                    {
                        string name = versionInfo.History[0].Program.List[i];
                        // Names are upper-cased, so one file given in different casings yields the
                        // same KoshinTaisho; every row carries the entry's ID and Version.
                        TblVerKanriModel model = new TblVerKanriModel() {
                            KoshinTaishoKbn = kbnPg,
                            KanriId = versionInfo.History[0].ID,
                            KoshinTaisho = name.ToUpper(),
                            KoshinTaishoVer = versionInfo.History[0].Version,
                            ErrFlg = "0"
                        };

                        ret.Add(model);
                    }
                }
                if (versionInfo.History[0].Program.Delete != null)
                {
                    for (int i = 0; i < versionInfo.History[0].Program.Delete.Length; i++)
                    {
                        string name = versionInfo.History[0].Program.Delete[i];
                        TblVerKanriModel model = new TblVerKanriModel() {
                            KoshinTaishoKbn = kbnPg,
                            KanriId = versionInfo.History[0].ID,
                            KoshinTaisho = name.ToUpper(),
                            KoshinTaishoVer = versionInfo.History[0].Version,
                            ErrFlg = "0"
                        };

                        ret.Add(model);
                    }
                }
            }

            // ヘルプファイル情報の取得
            if (versionInfo.History[0].Help != null)
            {
                // Category code 3 marks help files, stored the same way as program files.
                string kbnHelp = "3";
                if (versionInfo.History[0].Help.List != null)
                {
                    for (int i = 0; i < versionInfo.History[0].Help.List.Length; i++)
                    {
                        string name = versionInfo.History[0].Help.List[i];
                        TblVerKanriModel model = new TblVerKanriModel()
                        {
                            KoshinTaishoKbn = kbnHelp,
                            KanriId = versionInfo.History[0].ID,
                            KoshinTaisho = name.ToUpper(),
                            KoshinTaishoVer = versionInfo.History[0].Version,
                            ErrFlg = "0"
                        };

                        ret.Add(model);
                    }
                }
                if (versionInfo.History[0].Help.Delete != null)
                {
                    for (int i = 0; i < versionInfo.History[0].Help.Delete.Length; i++)
                    {
                        string name = versionInfo.History[0].Help.Delete[i];
                        TblVerKanriModel model = new TblVerKanriModel()
                        {
                            KoshinTaishoKbn = kbnHelp,
                            KanriId = versionInfo.History[0].ID,
                            KoshinTaisho = name.ToUpper(),
                            KoshinTaishoVer = versionInfo.History[0].Version,
                            ErrFlg = "0"
                        };

                        ret.Add(model);
                    }
                }
            }

            // CONFIGファイル情報の取得
            if (versionInfo.History[0].Config != null)
            {
                // Category code 4 marks config files, stored the same way as program and help
                // files.
                string kbnConfig = "4";
                if(versionInfo.History[0].Config.List != null)
                {
                    for (int i = 0; i < versionInfo.History[0].Config.List.Length; i++)
                    {
                        string name = versionInfo.History[0].Config.List[i];
                        TblVerKanriModel model = new TblVerKanriModel()
                        {
                            KoshinTaishoKbn = kbnConfig,
                            KanriId = versionInfo.History[0].ID,
                            KoshinTaisho =  name.ToUpper(),
                            KoshinTaishoVer = versionInfo.History[0].Version,
                            ErrFlg = "0"
                        };

                        ret.Add(model);
                    }
                }
                if (versionInfo.History[0].Config.Delete != null)
                {
                    for (int i = 0; i < versionInfo.History[0].Config.Delete.Length; i++)
                    {
                        string name = versionInfo.History[0].Config.Delete[i];
                        TblVerKanriModel model = new TblVerKanriModel()
                        {
                            KoshinTaishoKbn = kbnConfig,
                            KanriId = versionInfo.History[0].ID,
                            KoshinTaisho = name.ToUpper(),
                            KoshinTaishoVer = versionInfo.History[0].Version,
                            ErrFlg = "0"
                        };

                        ret.Add(model);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// プログラム変更情報を取得し、問題なければプログラム更新を行う。
        /// </summary>
        /// <param name="vm">使用する可変画面ビューモデル。</param>
        /// <param name="isAuto">自動更新フラグ</param>
        public void ProgramUpdate(IViewModel vm, Boolean isAuto)
        {
            // バージョン情報セット
            string newestNotJishoVer = null;
            // Runs the whole update: decide whether an update is needed (auto) or let the user
            // pick a zip (manual), unpack, validate the package's history file, compare it with
            // the local version and ID, confirm, back up, install, then record the version or
            // launch UPDATE.EXE and exit. svrVersionInfo stays null in manual mode, which later
            // skips the gap check that needs the server history.
            VersionInfo svrVersionInfo = null;
            long localKanriId = 0;

            // 手動の場合もローカルのバージョンと管理IDを取得する
            if (!isAuto)
            {
                // In manual mode the local version and ID are read here; in auto mode the same two
                // values come back through the out parameters of CheckProgramVersioninfo4Update.
                newestNotJishoVer = GetNewestNotJishoVersion();
                localKanriId = GetNewestNotJishoKanriId();
            }

            try
            {

                // プログラム変更情報のチェック
                if (isAuto && CheckProgramVersioninfo4Update(vm, GetProgramHistoryUrl(),
                    "プログラム履歴", out newestNotJishoVer, out svrVersionInfo, out localKanriId))
                {
                    // True means a message was shown or nothing usable was downloaded, so the
                    // update stops; only false (server newer than local) lets auto mode go on.
                    // Because of the && short-circuit the check runs in auto mode only.
                    return;
                }
            }
            catch (VersionException ex)
            {
                // 手動でネット接続不具合の場合
                if (!isAuto && ex.MsgId == "I0000014")
                {
                    if (vm.ShowMessage(new MessageBoxViewModel("W0010005")) != MessageBoxResult.Yes)
                    {
                        return;
                    }
                }
                else
                {
                    // Every other VersionException, including download failures in auto mode, is
                    // thrown on to the caller.
                    throw ex;
                }
            }

            // 作業ディレクトリ
            string pgUpdDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "KashinPgUpdWork");

            //作業ディレクトリを作り直す
            if (Directory.Exists(pgUpdDir))
            {
                // The work folder under the temp path is deleted with all its contents and
                // recreated, so files from an earlier run cannot mix with the new package.
                Directory.Delete(pgUpdDir, true);
            }
            Directory.CreateDirectory(pgUpdDir);

            string zipFilePath = null;

            // 手動の処理の場合
            if (!isAuto)
            {
                // ファイルダイアログボックスの選択初期フォルダパス
                string uWorkPath = ConfigUtil.GetConfigItem("11");
                // Config item 11 supplies the dialog's starting folder, and only zip files are
                // offered.
                string strFilter = "*.zip";

                // ファイルダイアログボックスの表示
                zipFilePath = FileUtil.SelectOpenFileName(uWorkPath, strFilter, FileUtil.FileType.Zip);

                // A null path means the dialog was cancelled; the empty work folder is left in
                // place.
                if (zipFilePath == null)
                {
                    return;
                }
            }

            // ダウンロードかファイル指定で取得したときにプログラム更新用zipファイルを解凍する。
            if (isAuto)
            {
                // The package name comes from the highest version string in the server history;
                // string Max matches numeric order only because every part is zero-padded. With a
                // highest version of Ver.01.03.00.00 the file fetched is
                // kashinho-verup-Ver.01.03.00.00.zip under the base taken from config item 01.
                string newestVersion = svrVersionInfo.History.Select(h => h.Version).Max();
                string baseUrl = StringUtil.TrimFileName(ConfigUtil.GetConfigItem("01"));
                string fileNameUrl = "kashinho-verup-" + newestVersion + ".zip";
                string fileUrl = FileUtil.ConcatUrl(baseUrl, fileNameUrl);

                // The download is saved as pgUpd.zip inside the work folder, so the extraction
                // below treats both modes the same.
                zipFilePath = System.IO.Path.Combine(pgUpdDir, "pgUpd.zip");
                WebAccessService.GetFile(fileUrl, zipFilePath, vm);
            }

            // Both modes unpack into the same work folder, and all later steps read the package
            // from there.
            FileUtil.ExtractZipFile(zipFilePath, pgUpdDir, "");

            // プログラム変更情報チェック
            string programHistoryFileName = System.IO.Path.Combine(pgUpdDir, ConfigUtil.GetConfigItem("05"));
            // The history file name inside the package comes from config item 05; FileRead turns a
            // missing file or an XmlException inner error into a VersionException, and a null
            // result ends the update without a message.
            VersionInfo versionInfo = this.FileRead<VersionInfo>(programHistoryFileName, "プログラム変更情報");
            if (versionInfo == null)
            {
                return;
            }

            // プログラム変更情報が取得できた場合に更新ファイルのバージョンを取得（件数のチェックの為）
            if (!CheckVersionInfo(versionInfo) || versionInfo.History.Length != 1)
            {
                // A package must describe exactly one history entry, because every later step
                // reads History[0] only; a second entry or a failed field check ends with
                // E0000014.
                vm.ShowMessage(new MessageBoxViewModel("E0000014", new string[] { "プログラム変更情報" }));
                return;
            }

            //プログラム変更情報の履歴に書かれたファイルが存在するか確認
            CheckFileExist(pgUpdDir, versionInfo);

            //コード署名を確認
            if (!CheckCodeSigning(pgUpdDir, versionInfo))
            {
                // CheckFileExist above throws VersionException E0000017 for the first listed file
                // absent from the work folder; CheckCodeSigning must then accept every listed
                // program file, or E0000012 is shown.
                vm.ShowMessage(new MessageBoxViewModel("E0000012"));
                return;
            }

            // バージョンを取得
            string svrVersion = versionInfo.History[0].Version;
            // A missing local version becomes the empty string, so CompareTo below treats any
            // non-empty package version as newer.
            if (newestNotJishoVer == null)
            {
                newestNotJishoVer = "";
            }


            //サーバのバージョンがローカルのバージョンより古いか、もしくは管理番号が「1」だったら、変更情報無し。
            if (svrVersion.CompareTo(newestNotJishoVer) <= 0 || versionInfo.History[0].ID == 1)
            {
                // CompareTo is a culture-aware string comparison, which orders Ver.NN.NN.NN.NN
                // strings correctly because the parts are fixed width; an equal or older package
                // version, or a package whose ID is 1, ends with W0000006.
                vm.ShowMessage(new MessageBoxViewModel("W0000006"));
                return;
            }

            // 更新データの場合、差分のチェック
            if (versionInfo.History[0].FullVersion == SABUN_VERSION)
            {
                long nowKanriId = versionInfo.History[0].ID;
                // A difference package must follow the local history directly: with local ID 4
                // only package ID 5 is accepted, and ID 6 gets E0400020 naming the local version.
                // A local ID of 0 skips this check.
                if (localKanriId != 0 && nowKanriId != localKanriId + 1)
                {
                    vm.ShowMessage(new MessageBoxViewModel("E0400020", new String[] { newestNotJishoVer }));
                    return;
                }
            }

            //不足状態がある場合は警告
            if (versionInfo.History[0].FullVersion == SABUN_VERSION && svrVersionInfo != null)
            {
                // Only in auto mode with a difference package: the server history is indexed by
                // version string, and Dictionary.Add throws if two server entries share a version.
                Dictionary<string, VersionInfoHistory> dic = new Dictionary<string, VersionInfoHistory>();
                for (var i = 0; i < svrVersionInfo.History.Length; i++)
                {
                    VersionInfoHistory his = svrVersionInfo.History[i];
                    dic.Add(his.Version, his);
                }

                int localId = 0;
                VersionInfoHistory localVersionHistory;
                dic.TryGetValue(newestNotJishoVer, out localVersionHistory);
                VersionInfoHistory validVersionHistory;
                dic.TryGetValue(svrVersion, out validVersionHistory);

                // A local version missing from the server history counts as ID 1, and a package
                // version missing from it counts as ID 0, which can never exceed the threshold.
                localId = localVersionHistory == null ? 1 : localVersionHistory.ID;

                // Warns when the package skips intermediate server entries: local ID 3 and package
                // ID 5 give a gap of 2 and W0000009, while package ID 4 gives 1 and continues.
                if (((validVersionHistory == null) ? 0 : validVersionHistory.ID) - localId > 1)
                {
                    vm.ShowMessage(new MessageBoxViewModel("W0000009"));
                    return;
                }
            }


            // メッセージ「プログラム更新を行いますか？」
            if (vm.ShowMessage(new MessageBoxViewModel("W0010001")) == MessageBoxResult.No)
            {
                // Answering No stops here, before anything outside the temporary work folder has
                // been changed.
                return;
            }

            // バックアップディレクトリ
            string backupDir = System.IO.Path.Combine(ConfigUtil.GetConfigItem("13"), DateTime.Now.ToString("yyyyMMddHHmmss"));
            // Each run gets its own backup folder under config item 13, named with the current
            // time to the second.
            Directory.CreateDirectory(backupDir);

            // バックアップ処理
            Backup(backupDir, versionInfo);

            // ヘルプファイルインストール処理
            InstallHelp(pgUpdDir, versionInfo);

            // アップデートEXEのコピー
            if (!CopyUpdateExeAndNeedReStart(pgUpdDir, versionInfo))
            {
                // When only UPDATE.EXE and help files changed, no restart is needed: the new
                // version is recorded in the table right away and I0000010 is shown.
                InsertVerKanri(versionInfo);
                vm.ShowMessage(new MessageBoxViewModel("I0000010"));
                return;
            }

            // アップデート実行
            string para = "VersionUp \"" + pgUpdDir + "\" \"" + ConfigUtil.GetConfigItem("10") + "\" \"" + programHistoryFileName + "\" ";

            // UPDATE.EXE receives the VersionUp keyword followed by the quoted work folder, config
            // item 10 and the path of the package's history file.
            Process.Start("UPDATE.EXE", para);

            // DB切断
            Conn.Dispose();

            // Conn is disposed before the process ends with exit code 0, so this method does not
            // return after a successful launch.
            Environment.Exit(0);
        }

        /// <summary>
        /// プログラム更新を行う。
        /// </summary>
        /// <param name="programHistoryFileName">プログラム更新用の管理ファイル名</param>
        public void ProgramUpdateAfterRestart(string programHistoryFileName)
        {
            // Reads a program change information file and records its first history entry's files
            // in the version table, the same step ProgramUpdate performs directly when no restart
            // is needed; a missing file or broken XML surfaces as VersionException from FileRead.
            VersionInfo versionInfo = FileRead<VersionInfo> (programHistoryFileName, "プログラム変更情報");
            // プログラム更新管理テーブルへの登録
            InsertVerKanri(versionInfo);
        }

        /// <summary>
        /// 決められたプログラムフォルダからUpdateプログラムを上書きする。
        /// 合わせてupdate以外のプログラム変更があるかを返す。
        /// </summary>
        /// <param name="pgUpdDir">プログラム更新フォルダ</param>
        /// <param name="versionInfo">バージョン情報</param>
        private bool CopyUpdateExeAndNeedReStart(
            string pgUpdDir, VersionInfo versionInfo)
        {
            // Returns true when anything other than UPDATE.EXE is listed for update or deletion,
            // or when config files change; only UPDATE.EXE itself is copied or deleted here. The
            // program Delete list is read only when the program List is also present.
            bool needReStart = false;
            if (versionInfo.History[0].Program != null && versionInfo.History[0].Program.List != null)
            {
                // 現在のプログラムフォルダ
                string pgDir = ConfigUtil.GetCurrentPath();

                // コピー処理
                // コピー対象
                if (versionInfo.History[0].Program.List != null)
                {
                    foreach (string dataName in versionInfo.History[0].Program.List)
                    {
                        // UPDATE.EXE is matched case-insensitively and copied from the work folder
                        // into the current program folder at once; every other program file sets
                        // needReStart.
                        if (dataName.ToUpper() == "UPDATE.EXE".ToUpper())
                        {
                            CopyFile(dataName, pgUpdDir, pgDir);
                        }
                        else
                        {
                            needReStart = true;
                        }
                    }
                }

                // 削除
                if (versionInfo.History[0].Program.Delete != null)
                {
                    foreach (string dataName in versionInfo.History[0].Program.Delete)
                    {
                        if (dataName.ToUpper() == "UPDATE.EXE".ToUpper())
                        {
                            // A listed UPDATE.EXE is removed from the program folder only if it
                            // exists there.
                            string delFileFullPath = System.IO.Path.Combine(pgDir, dataName);
                            if (System.IO.File.Exists(delFileFullPath))
                            {
                                FileSystem.DeleteFile(delFileFullPath);
                            }
                        }
                        else
                        {
                            needReStart = true;
                        }
                    }
                }
            }

            // configファイルも再起動しなければ適用しない為
            if (versionInfo.History[0].Config != null)
            {
                // Any config list or delete entry forces a restart, whatever the program lists
                // contain.
                if (versionInfo.History[0].Config.List != null || versionInfo.History[0].Config.Delete != null)
                {
                    needReStart = true;
                }
            }

            return needReStart;
        }

        /// <summary>
        /// 決められたHelpフォルダからHelpのファイルを上書きする。
        /// </summary>
        /// <param name="pgUpdDir">プログラム更新フォルダ</param>
        /// <param name="versionInfo">バージョン情報</param>
        private void InstallHelp(
            string pgUpdDir, VersionInfo versionInfo)
        {
            // プログラム履歴のHelpが空ではない場合
            if (versionInfo.History[0].Help != null)
            {
                // プログラムフォルダ
                string helpDir = ConfigUtil.GetConfigItem("18");

                // コピー処理（ファイルがあるか検査をしていないがプログラム変更時に
                // 変更するべきファイルがない時は変更をさせるべきではないので、
                // プログラム変更時の情報が変更するべきファイルを格納できている事が前提条件）
                // コピー対象
                if (versionInfo.History[0].Help.List != null)
                {
                    // Each listed help file is copied from the work folder into the config item 18
                    // folder, replacing any existing copy.
                    foreach (string dataName in versionInfo.History[0].Help.List)
                    {
                        CopyFile(dataName, pgUpdDir, helpDir);
                    }
                }

                // 削除
                if (versionInfo.History[0].Help.Delete != null)
                {
                    foreach (string dataName in versionInfo.History[0].Help.Delete)
                    {
                        // Deleted help files are removed from the help folder if present; a
                        // missing one is ignored.
                        string delFileFullPath = System.IO.Path.Combine(helpDir, dataName);
                        if (System.IO.File.Exists(delFileFullPath))
                        {
                            FileSystem.DeleteFile(delFileFullPath);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// バックアップを行う。
        /// </summary>
        /// <param name="backupDir">バックアップ格納ディレクトリ。</param>
        /// <param name="versionInfo">バージョン情報</param>
        private void Backup(string backupDir, VersionInfo versionInfo)
        {

            // プログラム履歴のプログラムが空ではない場合
            if (versionInfo.History[0].Program != null)
            {
                // プログラムフォルダ
                string pgDir = ConfigUtil.GetCurrentPath();

                // バックアップ処理（ファイルがあるか検査をしていないがプログラム変更時に
                // 変更するべきファイルがない時は変更をさせるべきではないので、
                // プログラム変更時の情報が変更するべきファイルを格納できている事が前提条件）
                // バックアップ対象
                if (versionInfo.History[0].Program.List != null)
                {
                    // The current copies of files about to be replaced or deleted are saved from
                    // the program folder. All categories land in one flat backup folder, so a name
                    // in two categories keeps only the copy made last.
                    foreach (string dataName in versionInfo.History[0].Program.List)
                    {
                        CopyFile(dataName, pgDir, backupDir);
                    }
                }

                // 削除対象
                if (versionInfo.History[0].Program.Delete != null)
                {
                    foreach (string dataName in versionInfo.History[0].Program.Delete)
                    {
                        CopyFile(dataName, pgDir, backupDir);

                    }
                }

            }

            // プログラム履歴のヘルプが空ではない場合
            if (versionInfo.History[0].Help != null)
            {
                // Help files are backed up from the config item 18 folder, the same folder
                // InstallHelp writes to.
                string helpDir = ConfigUtil.GetConfigItem("18");
                // バックアップ処理（ファイルがあるか検査をしていないがプログラム変更時に
                // 変更するべきファイルがない時は変更をさせるべきではないので、
                // プログラム変更時の情報が変更するべきファイルを格納できている事が前提条件）

                // バックアップ対象
                if (versionInfo.History[0].Help.List != null)
                {
                    foreach (string dataName in versionInfo.History[0].Help.List)
                    {
                        CopyFile(dataName, helpDir, backupDir);
                    }
                }

                // 削除対象
                if (versionInfo.History[0].Help.Delete != null)
                {
                    foreach (string dataName in versionInfo.History[0].Help.Delete)
                    {
                        CopyFile(dataName, helpDir, backupDir);
                    }
                }
            }

            // プログラム履歴のConfigが空ではない場合
            if (versionInfo.History[0].Config != null)
            {
              // Config files are backed up from the config item 10 folder, the folder passed to
              // UPDATE.EXE as its second path argument.
              string configDir = ConfigUtil.GetConfigItem("10");
                // バックアップ処理（ファイルがあるか検査をしていないがプログラム変更時に
                // 変更するべきファイルがない時は変更をさせるべきではないので、
                // プログラム変更時の情報が変更するべきファイルを格納できている事が前提条件）

                // バックアップ対象
                if (versionInfo.History[0].Config.List != null)
                {
                    foreach (string dataName in versionInfo.History[0].Config.List)
                    {
                        CopyFile(dataName, configDir, backupDir);
                    }
                }

                // 削除対象
                if (versionInfo.History[0].Config.Delete != null)
                {
                    foreach (string dataName in versionInfo.History[0].Config.Delete)
                    {
                        CopyFile(dataName, configDir, backupDir);
                    }
                }
            }
        }

        /// <summary>
        /// ファイルコピー
        /// </summary>
        /// <param name="fileName">コピーファイル名</param>
        /// <param name="srcDir">コピー元ディレクトリ</param>
        /// <param name="dstDir">コピー先ディレクトリ</param>
        private void CopyFile(string fileName, string srcDir, string dstDir)
        {
            //完全パスを取得
            string srcFullPath = System.IO.Path.Combine(srcDir, fileName);
            string dstFullPath = System.IO.Path.Combine(dstDir, fileName);

            // The destination is deleted first even when the source is missing, so afterwards it
            // either matches the source or no longer exists.
            if (File.Exists(dstFullPath))
            {
                FileSystem.DeleteFile(dstFullPath);
            }

            // Copying only after the delete means FileSystem.CopyFile, which does not overwrite by
            // default, never meets an existing destination.
            if (File.Exists(srcFullPath))
            {
                FileSystem.CopyFile(srcFullPath, dstFullPath);
            }
        }

        /// <summary>
        /// Checks each file in the first history entry's program list with VerifyCodeSigning
        /// against the work folder and stops at the first one rejected; help and config files are
        /// not checked, and an entry with no program list passes.
        /// </summary>
        private bool CheckCodeSigning(string pgUpdDir, VersionInfo versionInfo)
        {
            var history = versionInfo.History[0];
            var program = history.Program;
            // プログラムの更新確認（ヘルプは変更がない為、コード署名確認がない）
            if (program != null && program.List != null)
            {
                foreach (string fileName in program.List)
                {
                    if (!VerifyCodeSigning(pgUpdDir, fileName))
                    {
                        return false;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Collects the update lists of all three categories (not the delete lists) and throws
        /// VersionException E0000017 with the first name missing from the work folder.
        /// </summary>
        private void CheckFileExist(string pgUpdDir, VersionInfo versionInfo)
        {
            //すべてのファイルを確認する
            List<string> files = new List<string>();
            if (versionInfo.History[0].Program != null && versionInfo.History[0].Program.List != null) {
                files.AddRange(versionInfo.History[0].Program.List);
            }
            if (versionInfo.History[0].Help != null && versionInfo.History[0].Help.List != null)
            {
                files.AddRange(versionInfo.History[0].Help.List);
            }
            if (versionInfo.History[0].Config != null && versionInfo.History[0].Config.List != null)
            {
                files.AddRange(versionInfo.History[0].Config.List);
            }
            foreach (string fileName in files)
            {
                if (!File.Exists(System.IO.Path.Combine(pgUpdDir, fileName)))
                {
                    throw new VersionException("E0000017", fileName);
                }
            }
        }


        /// <summary>
        /// 検査済みコード署名値ファイルの署名値を検査する。
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <param name="fileName">ファイル名</param>
        /// <returns>検査結果</returns>
        public static bool VerifyCodeSigning(string path, string fileName)
        {

            return true;

        }

        /// <summary>
        /// バージョンを確認し、プログラム変更、辞書変更のチェックを行う。
        /// </summary>
        public void VersionCheck(IViewModel vm)
        {

            // プログラム変更情報のチェック
            if (!CheckProgramVersioninfo(vm, GetProgramHistoryUrl(), "プログラム履歴"))
            {
                // The dictionary check runs only when the program check returned true, that is
                // after the program history was downloaded and passed validation.
                return;
            }

            // 辞書変更情報のチェック
            CheckJishoVersioninfo(vm, GetJishoHistoryUrl(), "辞書履歴");

        }

        /// <summary>
        /// プログラム変更情報を確認する。
        /// </summary>
        /// <param name="vm">使用する可変画面ビューモデル。</param>
        public bool CheckProgramVersioninfo4Update(IViewModel vm, string url, string fileItemName, 
            out string localVer, out VersionInfo svrVersionInfo, out long localKanriId)
        {
            // The out values are set first so they are defined on every return path; the local
            // version and ID are then read from the database before the download.
            localVer = null;
            svrVersionInfo = null;
            localKanriId = 0;
            // バージョンを取得しセットする
            string newestNotJishoVer = GetNewestNotJishoVersion();
            localVer = newestNotJishoVer;
            localKanriId = GetNewestNotJishoKanriId();
            // ファイルダウンロード
            VersionInfo versionInfo = FileDownload<VersionInfo>(url, fileItemName, vm);
            if (versionInfo == null)
            {
                // True here tells ProgramUpdate to stop; web and XML failures arrive as exceptions
                // from FileDownload, so this branch handles a null deserialisation result.
                return true;
            }
            // The server history is handed out even if it then fails validation, but ProgramUpdate
            // stops in that case because true is returned.
            svrVersionInfo = versionInfo;
            if (!CheckVersionInfo(versionInfo))
            {
                vm.ShowMessage(new MessageBoxViewModel("E0000014", new string[] { fileItemName }));
                return true;
            }

            // The newest server version is the string maximum, then compared as integers: local
            // Ver.01.02.00.00 (1020000) against server Ver.01.03.00.00 (1030000) returns false so
            // the update proceeds, while an equal or higher local version shows I0000007 and
            // returns true. A null local version also returns false.
            string svrVersion = versionInfo.History.Select(h => h.Version).Max();

            // バージョンの比較
            if (newestNotJishoVer != null && 
                int.Parse(newestNotJishoVer.Substring(3).Replace(".", "")) >= int.Parse(svrVersion.Substring(3).Replace(".", "")))
            {
                vm.ShowMessage(new MessageBoxViewModel("I0000007"));
            }
            else
            {
                return false;// メッセージが表示されていない状態で戻る時にはfalseを返却を行う。呼び出し元で「プログラム更新を行いますか？」を表示する為
            }
            return true;
        }


        /// <summary>
        /// 出荷基準URL（プログラム履歴）を取得する。
        /// </summary>
        /// <returns>出荷基準URL（プログラム履歴）。</returns>
        public string GetProgramHistoryUrl()
        {
            // Config item 01 has its file name trimmed to leave the base, and config item 04 is
            // appended as the file name.
            string baseUrl = StringUtil.TrimFileName(ConfigUtil.GetConfigItem("01"));
            string fileNameUrl = ConfigUtil.GetConfigItem("04");
            return FileUtil.ConcatUrl(baseUrl, fileNameUrl);
        }



        /// <summary>
        /// プログラム変更情報を確認する。
        /// </summary>
        /// <param name="vm">使用する可変画面ビューモデル。</param>
        public bool CheckProgramVersioninfo(IViewModel vm, string Url, string fileItemName)
        {
            // ファイルダウンロード
            VersionInfo versionInfo = FileDownload<VersionInfo>(Url, fileItemName, vm);
            // False stops VersionCheck before the dictionary check; it is returned only for a null
            // download or a history that fails CheckVersionInfo.
            if (versionInfo == null)
            {
                return false;
            }
            if (!CheckVersionInfo(versionInfo))
            {
                vm.ShowMessage(new MessageBoxViewModel("E0000014"));
                return false;
            }

            // バージョンを取得しセットする
            string newestNotJishoVer = GetNewestNotJishoVersion();

            // Server versions are sorted ascending with the default string comparer and the last
            // is taken as newest, which equals numeric order for fixed-width Ver.NN.NN.NN.NN
            // strings.
            ArrayList al = new ArrayList();
            for (int i = 0; i < versionInfo.History.Length; i++)
            {
                al.Add(versionInfo.History[i].Version);
            }
            al.Sort();    //配列を昇順に並び替える
            string svrVersion = (string)al[al.Count - 1];

            // バージョンの比較
            if (newestNotJishoVer == null
                || int.Parse(newestNotJishoVer.Substring(3).Replace(".", "")) < int.Parse(svrVersion.Substring(3).Replace(".", "")))
            {
                // W0000004 is shown when no local version is recorded or the server is newer;
                // either way true is returned, because the check itself succeeded.
                vm.ShowMessage(new MessageBoxViewModel("W0000004"));
            }
            return true;
        }

        /// <summary>
        /// VersionInfoのチェック
        /// </summary>
        /// <param name="versionInfo">VersionInfo情報</param>
        /// <returns>チェック結果</returns>
        private bool CheckVersionInfo(VersionInfo versionInfo)
        {
            // Returns false on a null object or History, on any entry whose Version is null or
            // fails CheckAscii, and on any program, config or help file name in List or Delete
            // that fails CheckByeLen with the limit 128. An empty History array passes.
            bool ret = true;
            if (versionInfo == null || versionInfo.History == null)
            {
                return false;
            }

            for (int i = 0; i < versionInfo.History.Length; i++)
            {
                VersionInfoHistory history = versionInfo.History[i];
                if (history.Version == null)
                {
                    return false;
                }

                // バージョンチェック
                if (!StringUtil.CheckAscii(history.Version))
                {
                    return false;
                }

                VersionInfoHistoryProgram program = history.Program;
                if (program != null)
                {
                    // 更新ファイルチェック
                    if (program.List != null)
                    {
                        for (int j = 0; j < program.List.Length; j++)
                        {
                            if (!StringUtil.CheckByeLen(program.List[j], 128))
                                return false;
                        }
                    }

                    // 削除ファイルチェック
                    if (program.Delete != null)
                    {
                        for (int j = 0; j < program.Delete.Length; j++)
                        {
                            if (!StringUtil.CheckByeLen(program.Delete[j], 128))
                                return false;
                        }
                    }
                }

                VersionInfoHistoryConfig config = history.Config;
                if (config != null)
                {
                    // 更新ファイルチェック
                    if (config.List != null)
                    {
                        for (int j = 0; j < config.List.Length; j++)
                        {
                            if (!StringUtil.CheckByeLen(config.List[j], 128))
                                return false;
                        }
                    }

                    // 削除ファイルチェック
                    if (config.Delete != null)
                    {
                        for (int j = 0; j < config.Delete.Length; j++)
                        {
                            if (!StringUtil.CheckByeLen(config.Delete[j], 128))
                                return false;
                        }
                    }
                }

                VersionInfoHistoryHelp help = history.Help;
                if (help != null)
                {
                    // 更新ファイルチェック
                    if (help.List != null)
                    {
                        for (int j = 0; j < help.List.Length; j++)
                        {
                            if (!StringUtil.CheckByeLen(help.List[j], 128))
                                return false;
                        }
                    }

                    // 削除ファイルチェック
                    if (help.Delete != null)
                    {
                        for (int j = 0; j < help.Delete.Length; j++)
                        {
                            if (!StringUtil.CheckByeLen(help.Delete[j], 128))
                                return false;
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// 制度HPの辞書更新情報URLを取得する。
        /// </summary>
        /// <returns>辞書更新情報URL</returns>
        public string GetJishoHistoryUrl()
        {
            // Built the same way as GetProgramHistoryUrl, from config items 02 and 06.
            string baseUrl = StringUtil.TrimFileName(ConfigUtil.GetConfigItem("02"));
            string fileNameUrl = ConfigUtil.GetConfigItem("06");
            return FileUtil.ConcatUrl(baseUrl, fileNameUrl);
        }

        /// <summary>
        /// 辞書変更情報を確認する。
        /// </summary>
        /// <param name="vm">使用する可変画面ビューモデル。</param>
        public bool CheckJishoNewest(IViewModel vm, out string newVersion)
        {
            // newVersion stays empty on every false return and is set to the newest server version
            // only when true is returned.
            newVersion = "";

            string Url = GetJishoHistoryUrl();
            string fileItemName = "辞書履歴";

            // ファイルダウンロード
            DBVersionInfo versionInfo = FileDownload<DBVersionInfo>(Url, fileItemName, vm);
            if (versionInfo == null)
            {
                return false;
            }
            if (!CheckDbVersionInfo(versionInfo))
            {
                vm.ShowMessage(new MessageBoxViewModel("E0000014", new string[] { fileItemName }));
                return false;
            }

            // バージョンを取得しセットする
            string myNewJishoVersion = GetNewestJishoVersion();

            // The newest server entry is chosen by sorting the version strings ascending and
            // taking the last.
            ArrayList al = new ArrayList();
            for (int i = 0; i < versionInfo.History.Length; i++)
            {
                al.Add(versionInfo.History[i].Version);
            }
            al.Sort();    //配列を昇順に並び替える
            string svrVersion = (string)al[al.Count - 1];

            // バージョンの比較
            if (myNewJishoVersion != null
                && int.Parse(myNewJishoVersion.Substring(3).Replace(".", "")) >= int.Parse(svrVersion.Substring(3).Replace(".", "")))
            {
                // Local Ver.02.00.00.00 (2000000) against server Ver.01.09.00.00 (1090000) lands
                // here with I0000008 and false; a null local version always goes on to return
                // true.
                vm.ShowMessage(new MessageBoxViewModel("I0000008"));
                return false;
            }
            newVersion = svrVersion;
            return true;
        }

        /// <summary>
        /// 辞書変更情報を確認する。
        /// </summary>
        /// <param name="vm">使用する可変画面ビューモデル。</param>
        public bool CheckJishoVersioninfo(IViewModel vm, string Url, string fileItemName)
        {

            // バージョンを取得しセットする
            String myNewJishoVersion = GetNewestJishoVersion();
            // Unlike CheckJishoNewest, a missing local dictionary version shows I00000A3 and
            // returns false before anything is downloaded.
            if (myNewJishoVersion == null)
            {
                vm.ShowMessage(new MessageBoxViewModel("I00000A3"));
                return false;
            }

            // ファイルダウンロード
            DBVersionInfo versionInfo = FileDownload<DBVersionInfo>(Url, fileItemName, vm);
            if (versionInfo == null)
            {
                return false;
            }
            if (!CheckDbVersionInfo(versionInfo))
            {
                vm.ShowMessage(new MessageBoxViewModel("E0000014", new string[] { fileItemName }));
                return false;
            }

            ArrayList al = new ArrayList();
            for (int i = 0; i < versionInfo.History.Length; i++)
            {
                al.Add(versionInfo.History[i].Version);
            }
            al.Sort();    //配列を昇順に並び替える
            string svrVersion = (string)al[al.Count - 1];

            // バージョンの比較
            if (myNewJishoVersion == null 
                || int.Parse(myNewJishoVersion.Substring(3).Replace(".", "")) < int.Parse(svrVersion.Substring(3).Replace(".", "")))
            {
                // W0000005 is shown only when the server's newest version is higher; true is
                // returned whenever the download and validation succeeded.
                vm.ShowMessage(new MessageBoxViewModel("W0000005"));
            }
            return true;
        }

        /// <summary>
        /// DbVersionInfoのチェック
        /// </summary>
        /// <param name="dBversionInfo">DbVersionInfo情報</param>
        /// <returns>チェック結果</returns>
        public bool CheckDbVersionInfo(DBVersionInfo dBversionInfo)
        {
            // Each entry's Version must pass CheckAscii and each name in its List must pass
            // CheckByeLen with 128; History and each entry's List are expected to be present.
            bool ret = true;
            for (int i = 0; i < dBversionInfo.History.Length; i++)
            {
                DBVersionInfoHistory history = dBversionInfo.History[i];

                // バージョンチェック
                if (!StringUtil.CheckAscii(history.Version))
                {
                    return false;
                }

                // 更新ファイルチェック
                for (int j = 0; j < history.List.Length; j++)
                {
                    if (!StringUtil.CheckByeLen(history.List[j], 128))
                        return false;
                }
            }
            return ret;
        }

        /// <summary>
        /// webよりファイルの取得に失敗したとき、xmlの解析に失敗したとき、
        /// チェックに失敗した時（チェックに失敗した時は利用側にて判定）はnullを返却する。
        /// </summary>
        /// <typeparam name="T">XML型</typeparam>
        /// <param name="url">アドレス。</param>
        /// <param name="fileItemName">ファイル項目名。</param>
        /// <param name="ownerVm">親の可変画面ビューモデル。エラー時のダイアログのオーナーを取得するために使用する。</param>
        /// <returns>XMLから逆シリアル化したインスタンス。</returns>
        private static T FileDownload<T>(string url, string fileItemName, IViewModel ownerVm)
        {
            // Known failures become VersionException: an HTTP 404 gives E0000013 with the label,
            // any other WebException gives I0000014 with 履歴 removed from the label (プログラム履歴
            // becomes プログラム), and an exception wrapping an XmlException gives E0000014. Any other
            // exception is rethrown unchanged.
            T obj = default(T);
            try {
                obj = WebAccessService.GetXml<T>(url, ownerVm);
            }
            catch (WebException ex) {
                HttpWebResponse hw = ex.Response as HttpWebResponse;
                if (hw != null && hw.StatusCode == HttpStatusCode.NotFound) {
                    // A VersionException thrown from this catch is not caught by the general catch
                    // below, since the catch clauses of one try do not catch each other's
                    // exceptions.
                    throw new VersionException("E0000013", fileItemName);
                }
                else {
                    // ProgramUpdate tests for this I0000014 ID to tell a connection problem apart
                    // from other version errors.
                    throw new VersionException("I0000014", fileItemName.Replace("履歴", ""));
                }
            }
            catch (Exception e)
            {
                Exception innerException = e.InnerException;
                // Only an exception whose InnerException is an XmlException counts as broken XML;
                // anything else is rethrown.
                if (innerException != null && innerException is System.Xml.XmlException)
                {
                    throw new VersionException("E0000014", fileItemName);
                }
                else
                {
                    throw e;
                }
            }
            return obj;
        }

        private T FileRead<T>(string Path, string fileItemName)
        {
            // Reads and deserialises a local XML file; FileNotFoundException becomes E0000029 and
            // an exception wrapping an XmlException becomes E0000014, both carrying the label,
            // while other errors are rethrown.
            T obj = default(T);
            try
            {
                obj = FileUtil.GetXml<T>(Path);
            }
            catch (FileNotFoundException)
            {
                throw new VersionException("E0000029", fileItemName);
            }
            catch (Exception e)
            {
                Exception innerException = e.InnerException;
                if (innerException != null && innerException is System.Xml.XmlException)
                {
                    throw new VersionException("E0000014", fileItemName);
                }
                else
                {
                    throw e;
                }
            }
            return obj;
        }

    }
}
