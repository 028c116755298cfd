/*
 * Replaces the dictionary master table with the contents of a dictionary zip and records the
 * update in the version management table. The zip is either downloaded by version or read from a
 * local file. Both public entry points give UpdateJisho an empty temp work folder and delete it
 * afterwards. UpdateJisho extracts and checks the version-info XML, rejects anything not newer
 * than the database's newest dictionary version, extracts the listed dictionary files, backs up
 * the database file and runs the import. The import uses one transaction: it clears the master
 * once, validates and inserts each file's records, recomputes group flags and adds a version row
 * per file, and commits only when every file succeeds. Rejected input and backup or import
 * failures show a message box and return false, while a VersionException propagates to the caller.
 */
using Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using Todokede.DAL;
using Todokede.Models;
using Todokede.ViewModels;

namespace Todokede.Service
{
    public class JishoMaintenanceService : ServiceBase
    {
        /// <summary>
        /// Built at construction from ConnectStringHelp's connection string, not from the one
        /// passed to the constructor; it supplies the newest stored dictionary version and is
        /// disposed in Dispose.
        /// </summary>
        VersionInfoService versionInfoService = new VersionInfoService(ConnectStringHelp.GetConnectString());
        /// <summary>
        /// The four data access fields are shared state that only exist between
        /// CreateDataAccessObject and DisposeDataAccessObject inside JishoUpdateProc. Every helper
        /// that uses them must run within that window, or it hits null.
        /// </summary>
        private QueMasterJishoDataAccess queMasterDa;
        private TblMasterJishoDataAccess tblMasterDa;
        private TblVerKanriDataAccess tblVerKanriDa;
        private QueVerKanriDataAccess queVerKanriDa;
        /// <summary>
        /// Prefix for backup copies of the database file; DeleteOldBackupFile removes any file
        /// whose name starts with it.
        /// </summary>
        private const string OLD_PREFIX_STR = "OLD";

        public JishoMaintenanceService(String ConnectString) : base(ConnectString) { }

        /// <summary>
        /// Serviceクラスで処理分岐
        /// 　Download処理（updateJishoを呼ぶ）
        /// </summary>
        /// <returns></returns>
        public bool UpdateJishoDownload(ProgressViewModel progressVm, String newVersion)
        {
            // Any leftover work folder from an earlier run is removed first, so extraction always
            // starts from an empty folder. UpdateJisho extracts into this same path but does not
            // create it itself.
            String dir = Path.Combine(Path.GetTempPath(), "KashinJishoWork");
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
            Directory.CreateDirectory(dir);
            try
            {
                // ダウンロード元ファイルパスを取得
                progressVm.UpdateMessage("辞書をダウンロードしています。");
                // The zip name drops the first four characters of newVersion, so a version
                // "ABCD0012" is fetched as "MasterJishoVer0012.zip". A version shorter than four
                // characters makes Substring throw before anything is downloaded.
                string fileSrc = FileUtil.ConcatUrl(StringUtil.TrimFileName(ConfigUtil.GetConfigItem("02")), "MasterJishoVer" + newVersion.Substring(4) + ".zip");
                string tempFile = Path.Combine(dir, "jisho.zip");
                WebAccessService.GetFile(fileSrc, tempFile, progressVm);
                // The downloaded zip is processed while the work folder still exists; the finally
                // block deletes it after UpdateJisho returns or throws.
                return UpdateJisho(progressVm, tempFile);
            }
            finally
            {
                if (Directory.Exists(dir))
                {
                    Directory.Delete(dir, true);
                }
            }
        }

        /// <summary>
        /// Serviceクラスで処理分岐
        /// 　ローカルファイル読込処理（updateJishoを呼ぶ）
        /// </summary>
        /// <returns></returns>
        public bool UpdateJishoFile(ProgressViewModel progressVm, String jishoFile)
        {
            // Same work folder preparation as the download path. Here the zip is read where it
            // lies, and only its extracted contents go into the folder.
            String dir = Path.Combine(Path.GetTempPath(), "KashinJishoWork");
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
            Directory.CreateDirectory(dir);
            try
            {
                return UpdateJisho(progressVm, jishoFile);
            }
            finally
            {
                if (Directory.Exists(dir))
                {
                    Directory.Delete(dir, true);
                }
            }
        }


        /// <summary>
        /// 辞書更新処理
        /// </summary>
        /// <param name="progressVm"></param>
        /// <param name="jishoFile"></param>
        public bool UpdateJisho(ProgressViewModel progressVm, string jishoFile)
        {

            // Must match the folder the calling entry point created and will delete.
            String dir = Path.Combine(Path.GetTempPath(), "KashinJishoWork");

            // STEP0-1 辞書ファイル情報ファイルを解凍

            // 辞書変更情報ファイル名はiniから取得
            String jishoVer = ConfigUtil.GetConfigItem("07");
            String[] temp = { jishoVer };
            // Only the version-info entry is extracted at this point, so a bad or stale zip is
            // rejected before the larger dictionary files are unpacked.
            FileUtil.ExtractZipFileNoDir(jishoFile, dir, temp, "<zip-password>");

            string path1 = Path.Combine(dir, jishoVer);

            //辞書変更情報XML読み込み
            DBVersionInfo dBversionInfoGet = this.FileRead<DBVersionInfo>(path1, "辞書変更情報");
            // FileRead throws VersionException for a missing or malformed file, so this only
            // handles a null result from the XML reader.
            if (dBversionInfoGet == null) return false;

            //ファイル整合性チェック（辞書変更情報）
            if (!CheckFormatJishoVersionInfo(dBversionInfoGet) || dBversionInfoGet.History.Length != 1)
            {
                // 辞書変更情報ファイルの整合性エラー
                ViewModelManager.ShowMessage(progressVm, new MessageBoxViewModel("E0000014", "辞書変更情報"));
                // The format check and the single-history rule both lead here; a zip listing more
                // than one history entry is refused even if each entry is valid.
                return false;
            }
            // STEP0-2　辞書の世代番号チェック
            string strOldJishoVer = versionInfoService.GetNewestJishoVersion();
            int intOldJishoId = (int)versionInfoService.GetNewestJishoKanriId();

            //DBの辞書バージョンより古ければ処理中断
            var newJishoVer = dBversionInfoGet.History[0].Version;

            // With no dictionary in the database yet, the empty string makes any non-empty new
            // version compare as newer.
            if (strOldJishoVer == null)
            {
                strOldJishoVer = "";
            }

            //更新用辞書のバージョン < 辞書マスタのバージョン ⇒ エラー
            if (newJishoVer.CompareTo(strOldJishoVer) < 0)
            {
                ViewModelManager.ShowMessage(progressVm, new MessageBoxViewModel("W0000007"));
                return false;
            }

            //同じバージョンの場合、キャンセル
            if (newJishoVer.CompareTo(strOldJishoVer) == 0)
            {
                ViewModelManager.ShowMessage(progressVm, new MessageBoxViewModel("W00000A7"));
                return false;
            }

            // The file names listed in the one history entry drive both the second extraction and
            // the per-file import loop in JishoUpdateProc.
            String[] files = dBversionInfoGet.History[0].List;

            // STEP1-1 辞書ファイルのファイル一覧を解凍
            FileUtil.ExtractZipFileNoDir(jishoFile, dir, files, "<zip-password>");

            // The backup runs before the transaction opens, so a failed import still leaves the
            // copy of the previous database file.
            try
            {
                // STEP2-1 DBバックアップ
                BackupDatabase();

                // 辞書更新処理
                JishoUpdateProc(progressVm, dir, files, dBversionInfoGet.History[0].Version, dBversionInfoGet.History[0].ID);

            }
            catch (VersionException)
            {
                // VersionException skips the generic message below and reaches the caller
                // unchanged.
                throw;
            }
            catch (Exception)
            {
                // Any other failure, including a failed backup copy or a rolled-back import, is
                // reported with one generic message and a false result.
                ViewModelManager.ShowMessage(progressVm, new MessageBoxViewModel("E0500008"));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Every history entry needs an ASCII Version, and every listed file name must pass
        /// CheckByeLen with 128. The first failure returns false at once.
        /// </summary>
        private bool CheckFormatJishoVersionInfo(DBVersionInfo dBversionInfo)
        {

            bool result = true;

            for (int i = 0; i < dBversionInfo.History.Length; i++)
            {
                DBVersionInfoHistory data = dBversionInfo.History[i];

                //辞書ファイル名の検査
                if (!StringUtil.CheckAscii(data.Version))
                {
                    return false;
                }

                for (int j = 0; j < data.List.Length; j++)
                {
                    if (!StringUtil.CheckByeLen(data.List[j], 128))
                    {
                        return false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// データベースを所定のバックアップフォルダにコピー
        /// </summary>
        private void BackupDatabase()
        {
            // 環境変数からバックアップ先取得
            string backupFolder = ConfigUtil.GetConfigItem("13");
            // 環境変数からデータ保存先取得
            string databaseFolder = ConfigUtil.GetConfigItem("09");
            // バックアップフォルダから指定ファイルを削除
            DeleteOldBackupFile(backupFolder);
            // データファイルをバックアップフォルダにコピー
            CopyTodokedeDb(backupFolder, databaseFolder);
        }

        /// <summary>
        /// OLD*file  を削除
        /// </summary>
        /// <param name="backupFolder"></param>
        private void DeleteOldBackupFile(string backupFolder)
        {

            // The search covers subfolders as well, and it matches on file name alone, so any file
            // there starting with "OLD" is deleted.
            foreach (string file in Directory.GetFiles(backupFolder, "OLD*", SearchOption.AllDirectories))
            {
                File.Delete(file);
            }

        }

        /// <summary>
        /// TodokedeDb処理  環境変数から取得したデータ保存先より、取得先へTodokedeDb.mdbを、OLDYYYYMMDDHHMMSS_TodokedeDB.mdbに名前変更しコピー
        /// </summary>
        /// <param name="backupFolder"></param>
        /// <param name="databaseFolder"></param>
        private void CopyTodokedeDb(string backupFolder, string databaseFolder)
        {
            string strSrcFilePath = Path.Combine(databaseFolder, "TodokedeDB.mdb");
            // The backup name is the prefix, a timestamp to the second, and the file name, for
            // example OLD plus fourteen digits plus "_TodokedeDB.mdb".
            string strDestFilePath = Path.Combine(backupFolder, OLD_PREFIX_STR + System.DateTime.Now.ToString("yyyyMMddHHmmss") + "_TodokedeDB.mdb");
            // File.Copy without overwrite throws when a backup with the same name already exists.
            // Two updates within the same second would therefore fail here, and UpdateJisho
            // reports that with its generic message.
            File.Copy(strSrcFilePath, strDestFilePath);

        }


        //辞書ファイル：辞書変更情報
        private T FileRead<T>(string Path, string fileItemName)
        {
            // FileRead is used for both the version-info XML and each dictionary XML. It maps a
            // missing file to E0000029 and an XML parse failure (an inner XmlException) to
            // E0000014, both with fileItemName as the message argument.
            T dBversionInfoGet = default(T);
            try
            {
                dBversionInfoGet = FileUtil.GetXml<T>(Path);
            }
            catch (FileNotFoundException)
            {
                //E0000029 - ファイル[{0}]がありません
                throw new VersionException("E0000029", fileItemName);
            }
            catch (Exception ex)
            {
                // Only an exception whose inner exception is an XmlException is treated as a
                // format error; everything else is rethrown as it is.
                if (ex.InnerException != null && ex.InnerException is System.Xml.XmlException)
                {
                    //E0000014 - ファイル[{0}]の整合性エラーです
                    throw new VersionException("E0000014", fileItemName);
                }
                throw;
            }
            return dBversionInfoGet;
        }


        /// <summary>
        /// 辞書更新処理
        /// </summary>
        /// <param name="progressVm"></param>
        /// <param name="path"></param>
        /// <param name="fileList"></param>
        private bool JishoUpdateProc(ProgressViewModel progressVm, string path, string[] fileList, String CurrentVer, int currentKanriId)
        {

            // Declared outside the using block so both catch branches can reach the same
            // transaction object.
            OleDbTransaction trans = null;
            try
            {
                //DBコネクションを取得
                Conn.Open();
                // Every delete, insert and update for all listed files goes through this one
                // transaction. Until Commit the master is never left half-replaced: either the old
                // data stays or all new files are in.
                using (trans = Conn.BeginTransaction())
                {
                    try
                    {

                        //テーブルアクセスオブジェクト取得
                        CreateDataAccessObject(trans);

                        // 辞書データ削除（全ファイルの登録前に一度）
                        tblMasterDa.DeleteAll();

                        //辞書ファイル一覧繰り返し処理
                        for (int i = 0; i < fileList.Length; i++)
                        {

                            //辞書ファイル名
                            string fileName = fileList[i];

                            //辞書ファイルの存在チェック
                            if (!File.Exists(Path.Combine(path, fileName)))
                            {
                                //ファイル取得エラー
                                throw new VersionException("E0000017", fileName);
                            }

                            //辞書DBへ登録
                            UpdateMasterJisho(progressVm, trans, path, fileName, fileList, CurrentVer);

                            // バージョン管理テーブルを更新
                            InsertVerKanri(trans, CurrentVer, fileName, currentKanriId);

                        }

                        //コミット
                        trans.Commit();

                    }
                    catch (VersionException)
                    {
                        // A VersionException, such as a missing listed file or a file failing
                        // validation, is rethrown without the explicit Rollback of the branch
                        // below. The transaction is then left to the using block's disposal.
                        throw;
                    }
                    catch (Exception)
                    {
                        //ロールバック
                        trans.Rollback();
                        // After rolling back, the exception still goes up to UpdateJisho, which
                        // turns it into E0500008 and a false result.
                        throw;
                    }
                    finally
                    {
                        // データアクセスオブジェクトの初期化
                        DisposeDataAccessObject();
                    }
                }
            }
            finally
            {
                // Runs even when the transaction fails, so the connection is always closed after
                // an import attempt.
                Conn.Close();
            }

            return true;
        }

        /// <summary>
        /// 全量更新用マスタ全量辞書DaubTLマスタへの登録
        /// </summary>
        /// <param name="progressVm"></param>
        /// <param name="trans"></param>
        /// <param name="path"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private void UpdateMasterJisho(ProgressViewModel progressVm, OleDbTransaction trans, string path, string fileName, string[] fileList, String currentVer)
        {
            // 辞書XMLファイルを読み込む
            progressVm.UpdateMessage("辞書を読み込んでいます。");
            // Validation happens before any insert for this file, so a malformed file throws
            // before touching the table.
            TblMasterJisho tblMasterJishoList = LoadMasterJishoListXml(path, fileName, currentVer);
            progressVm.UpdateMessage("辞書を更新しています。");

            // 辞書テーブルを更新
            SaveMasterJishoList(progressVm, trans, tblMasterJishoList);

            // 辞書テーブルを集約辞書に変更
            ConvertGroup(trans);
        }

        /// <summary>
        /// 辞書XMLファイルを読み込む
        /// </summary>
        /// <param name="path"></param>
        /// <param name="fileName"></param>
        /// <returns>TblMasterJishoデータオブジェクト</returns>
        ///<exception cref="VersionException">データが不正</exception>
        private TblMasterJisho LoadMasterJishoListXml(string path, string fileName, String currentVer)
        {

            // The file name doubles as the message argument, so errors name the exact dictionary
            // file.
            TblMasterJisho tblMasterJishoGet = FileRead<TblMasterJisho>(Path.Combine(path, fileName), fileName);
            // ファイルの整合性チェック
            if (!CheckFormatMasterJisho(tblMasterJishoGet, currentVer))
            {
                //E0000014 - ファイル[{0}]の整合性エラーです
                throw new VersionException("E0000014", fileName);
            }


            // The returned object has at least one record and a Version equal to the history
            // version, which SaveAllMasterUpd relies on for its progress division.
            return tblMasterJishoGet;

        }

        /// <summary>
        /// 辞書テーブルを更新
        /// </summary>
        /// <param name="progressVm"></param>
        /// <param name="trans"></param>        
        private void SaveMasterJishoList(ProgressViewModel progressVm, OleDbTransaction trans, TblMasterJisho jisho)
        {

            // データベース更新
            SaveAllMasterUpd(progressVm, trans, jisho);


        }

        /// <summary>
        /// 辞書フォーマットチェック
        /// </summary>
        /// <param name="tblMasterJisho"></param>
        /// <param name="CurrentVer"></param>
        ///<returns>正常時true 異常時false</returns>
        private bool CheckFormatMasterJisho(TblMasterJisho tblMasterJisho, String CurrentVer)
        {

            //辞書バージョン
            if (StringUtil.IsEmpty(tblMasterJisho.Version))
            {
                return false;
            }

            // Version must be non-empty, ASCII, at most 16 characters and exactly equal to the
            // version in the version-info file. A dictionary file from another release is rejected
            // even if it is otherwise well formed.
            if (!StringUtil.CheckAscii(tblMasterJisho.Version))
            {
                return false;
            }

            if (tblMasterJisho.Version.Length > 16)
            {
                return false;
            }

            if (tblMasterJisho.Version != CurrentVer)
            {
                return false;
            }

            //辞書レコード配列数
            if (tblMasterJisho.Record == null || tblMasterJisho.Record.Length < 1)
            {
                return false;
            }

            // コメントの禁止文字チェック
            if (!StringUtil.CheckKinsimoji(tblMasterJisho.Remark))
            {
                return false;
            }

            for (int j = 0; j < tblMasterJisho.Record.Length; j++)
            {
                TblMasterJishoRecord record = tblMasterJisho.Record[j];

                // The limit counts the characters of the numeric ID. An ID of 999999 passes and
                // 1000000 fails; a minus sign counts as one of the six characters.
                if (record.ID.ToString().Length > 6)
                {
                    return false;
                }

                if (StringUtil.IsEmpty(record.KobetsuTodokede))
                {
                    return false;
                }

                if (!StringUtil.IsNum(record.KobetsuTodokede))
                {
                    return false;
                }

                // KobetsuTodokede must be exactly one numeric character.
                if (record.KobetsuTodokede.Length != 1)
                {
                    return false;
                }

                if (StringUtil.IsEmpty(record.BussitsuCdNew))
                {
                    return false;
                }

                if (!StringUtil.IsNum(record.BussitsuCdNew))
                {
                    return false;
                }

                // BussitsuCdNew is numeric and at most 8 characters, while BussitsuRenbanNew is
                // limited by byte length (4) through CheckByeLen.
                if (record.BussitsuCdNew.Length > 8)
                {
                    return false;
                }

                if (StringUtil.IsEmpty(record.BussitsuRenbanNew))
                {
                    return false;
                }

                if (!StringUtil.IsNum(record.BussitsuRenbanNew))
                {
                    return false;
                }

                if (!StringUtil.CheckByeLen(record.BussitsuRenbanNew, 4))
                {
                    return false;
                }

                if (StringUtil.IsEmpty(record.BussitsuKbnNew))
                {
                    return false;
                }

                // Only the kinds "1" through "5" are accepted; any other value rejects the whole
                // file.
                if (!(record.BussitsuKbnNew == "1")
                    && !(record.BussitsuKbnNew == "3")
                    && !(record.BussitsuKbnNew == "4")
                    && !(record.BussitsuKbnNew == "5")
                    && !(record.BussitsuKbnNew == "2")
                    )
                {
                    return false;
                }


                // CASNO は必須としない
                if (!StringUtil.IsEmpty(record.CasNoNew))
                {
                    // CASNoチェックディジットチェック
                    if (!StringUtil.CheckCAS(record.CasNoNew))
                    {
                        return false;
                    }
                }

                // MITI番号は必須
                if (StringUtil.IsEmpty(record.MitiNoNew))
                {
                    return false;
                }


                // CasNoNew and BussitsuKanriNoNew are checked only when present, but MitiNoNew is
                // both required and must pass its own check.
                if (!StringUtil.CheckMITI(record.MitiNoNew))
                {
                    return false;
                }

                // 物質群番号は必須としない
                if (!StringUtil.IsEmpty(record.BussitsuKanriNoNew))
                {
                    // 物質群番号チェックディジットチェック
                    if (!StringUtil.CheckBussitsuKanriNo(record.BussitsuKanriNoNew))
                    {
                        return false;
                    }
                }

                // 物質名
                if (StringUtil.IsEmpty(record.BussitsuNameNew))
                {
                    return false;
                }

                // その他物質名・属性名を除く全角文字のみをチェック
                if (!StringUtil.CheckWideString(record.BussitsuNameNew))
                {
                    return false;
                }

                // 不凍文字判定
                if (!StringUtil.CheckKinsimoji(record.BussitsuNameNew))
                {
                    return false;
                }

                // レングスチェック
                if (record.BussitsuNameNew.Length > 2000)
                {
                    // The 2000 limit is on string length in characters, applied after the
                    // wide-character and forbidden-character checks.
                    return false;
                }

                // 届出不要物質フラグ(1bit)0:届出必要、1：届出不要
                if (StringUtil.IsEmpty(record.TodokedeFuyoFlgNew))
                {
                    return false;
                }

                if (!(record.TodokedeFuyoFlgNew == "1") && !(record.TodokedeFuyoFlgNew == "0"))
                {
                    return false;
                }


                // エラーフラグ(1bit)0:正常、1：エラー
                // エラーの場合は、辞書作成元でＤＢへ登録する場合エラー時に反映ボタンを押下出来ないのでtrueの場合はありえない
                // ファイルから読み込む場合は、trueの場合はありうる
                if (StringUtil.IsEmpty(record.ErrFlgNew))
                {
                    return false;
                }
                if (!(record.ErrFlgNew == "1") && !(record.ErrFlgNew == "0"))
                {
                    return false;
                }


                // MitiNoNew and BussitsuNameNew are already required above, so kind "1" always
                // passes this block. In effect the block only adds one rule: kinds "2" to "5" must
                // also have a BussitsuKanriNoNew. For example, kind "3" with an empty
                // BussitsuKanriNoNew fails here.
                bool feature = false;
                if (record.BussitsuKbnNew.Equals("1"))
                {
                    // 第一物質群
                    // 物質名、MITI番号は必須項目

                    if (!StringUtil.IsEmpty(record.MitiNoNew) && !StringUtil.IsEmpty(record.BussitsuNameNew))
                    {
                        feature = true;
                    }
                }
                else if (record.BussitsuKbnNew.Equals("2") ||
                    record.BussitsuKbnNew.Equals("3") ||
                    record.BussitsuKbnNew.Equals("5") ||
                    record.BussitsuKbnNew.Equals("4")
                    )
                {
                    // 第二物質群、監視物質群、その他物質群、優先評価物質群へのチェック
                    // 物質名、MITI番号、物質群番号
                    if (!StringUtil.IsEmpty(record.MitiNoNew)
                         && !StringUtil.IsEmpty(record.BussitsuKanriNoNew)
                        && !StringUtil.IsEmpty(record.BussitsuNameNew))
                    {
                        feature = true;
                    }
                }

                // Reached with feature still false only for a kind 2 to 5 record lacking
                // BussitsuKanriNoNew.
                if (!feature)
                {
                    return false;
                }

            }

            //辞書整合性チェック結果を返す
            return true;
        }


        /// <summary>
        /// バージョン管理テーブルへ登録
        /// </summary>
        /// <param name="trans"></param>
        /// <param name="JishoVer"></param>
        /// <param name="JishoName"></param>
        /// <returns></returns>
        private void InsertVerKanri(OleDbTransaction trans, String CurrentVer, String JishoName, int currentKanriId)
        {

            // 辞書整合性エラー時のバージョン管理テーブルデータを削除
            DeleteErrorJishoVerKanri(trans);

            // 連番取得＋１
            int intVerKanriSeq = tblVerKanriDa.GetSequence("TblVerKanri", "VerKanriSeq");
            // The new row takes the value from GetSequence plus one, so 41 becomes 42. Because the
            // call runs inside the same transaction, rows inserted for earlier files in this
            // update are already visible to it.
            intVerKanriSeq++;

            //モデル設定
            TblVerKanriModel tblVerKanriModel = new TblVerKanriModel
            {
                KoshinTaisho = JishoName.ToUpper() //更新対象は大文字で登録
           ,
                KoshinTaishoKbn = "2",
                KanriId = currentKanriId,
                KoshinTaishoVer = CurrentVer,

                //←Jsonには存在しない
                VerKanriSeq = intVerKanriSeq,
                ErrFlg = "0"//辞書はエラーの場合、0のみ

            };

            //レコード挿入
            tblVerKanriDa.Insert(tblVerKanriModel);


        }


        /// <summary>
        /// バージョン管理テーブルから辞書且つエラーのデータを削除
        /// </summary>
        /// <param name="trans"></param>
        private void DeleteErrorJishoVerKanri(OleDbTransaction trans)
        {

            //辞書且つエラーのデータを検索
            ArrayList recordList = queVerKanriDa.SelectByKoshinTaishoKbnAndErrFlg("2", "1");
            // This runs once per imported file, before that file's version row is inserted. Every
            // dictionary row marked as an error (kind "2", flag "1") is removed, so none stays
            // behind after a successful update.
            if (recordList != null)
            {
                for (int i = 0; i < recordList.Count; i++)
                {
                    QueVerKanriModel queVerKanriModel = (QueVerKanriModel)recordList[i];
                    // VerKanriSeq.Value throws if a returned row has no sequence number.
                    tblVerKanriDa.Delete(queVerKanriModel.VerKanriSeq.Value);
                }
            }
        }



        /// <summary>
        /// すべての辞書マスタデータを上書きで登録
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        private void SaveAllMasterUpd(ProgressViewModel progressVm, OleDbTransaction trans, TblMasterJisho jisho)
        {

            //辞書マスタ登録プログレスバーを進めるために件数をカウント
            int recCnt = 0;
            // Never zero here, because CheckFormatMasterJisho rejects files with no records.
            int totalRecCnt = jisho.Record.Length;

            //バインド変数設定用のＳＱＬを作成
            tblMasterDa.CreateCommand(tblMasterDa.MakeInsertSql());

            // 辞書レコード分繰り返し
            foreach (TblMasterJishoRecord kobetsu in jisho.Record)
            {

                // 届出フラグは、TblKobetsuにはBoolean型。ファイルにはinteger型(0,1)で格納
                // 個別届出区分：属性区分が「日本」で物質名が「個別の届出名」の場合に、１を設定し、自動生成処理の対象としないように制御する
                //               物質名が個別の届出名と異なる場合にエラー情報を付与して、辞書整合性チェック対象とし
                //               取り込み対象として認識するように制御する
                //エラー情報： 届出フラグにエラーは1（エラーあり）/0 （エラーなし）を保持

                // 辞書マスタ登録用モデルを作成
                QueMasterJishoModel master = new QueMasterJishoModel
                {

                    BussitsuCd = kobetsu.BussitsuCdNew,

                    //NULL許容
                    BussitsuRenban = (StringUtil.IsEmpty(kobetsu.BussitsuRenbanNew)) ? (long?)null : long.Parse(kobetsu.BussitsuRenbanNew),

                    BussitsuKbn = kobetsu.BussitsuKbnNew,
                    CasNo = kobetsu.CasNoNew,
                    MitiNo = kobetsu.MitiNoNew,
                    BussitsuKanriNo = kobetsu.BussitsuKanriNoNew,
                    BussitsuName = kobetsu.BussitsuNameNew,

                    //辞書の場合は常に0
                    GroupFlg = "0",


                    TodokedeFuyoFlg = kobetsu.TodokedeFuyoFlgNew,



                    //ファイルのエラーフラグをそのまま登録
                    ErrFlg = kobetsu.ErrFlgNew,


                    //辞書フォーマットでは省略
                    KobetsuTodokede = kobetsu.KobetsuTodokede,

                    //辞書フォーマットでは省略
                    Biko = kobetsu.Biko,

                    //辞書フォーマットでは物質名の登録日として保持
                    UpdDate = kobetsu.UpdDate
                };

                // 辞書マスタにレコードを挿入
                tblMasterDa.InsertWithUpdDate2(master);

                //プログレス
                recCnt++;
                // Integer percentage of this file's records. For 3 records the bar moves to 33, 66
                // and 100, so it restarts from low values for each following file.
                progressVm.UpdateValue(100 * recCnt / totalRecCnt);
            }
            //バインド変数設定用のＳＱＬの破棄
            tblMasterDa.DisposeCommand();

        }


        /// <summary>
        /// 辞書マスタの集約辞書変換処理
        /// </summary>
        /// <param name="trans"></param>
        private void ConvertGroup(OleDbTransaction trans)
        {

            //物質コードが1000000以下の物質にフラグ設定  SQLを発行
            tblMasterDa.UpdateGroupFlg();

            //1000000以下の物質コードでグルーピングした物質コードを取得 SQLを発行
            ArrayList jishoCodes = queMasterDa.GetMasterJishoBussitsuCdGroup();

            // 取得した物質コード分繰り返し
            for (int i = 0; i < jishoCodes.Count; i++)
            {
                // Each grouped code returned by the query gets its own UpdateGroupFlg call after
                // the table-wide one above. Because ConvertGroup runs after every file, the flags
                // are recomputed over all rows inserted so far.
                string jishoCode = (string)jishoCodes[i];

                // 辞書マスタを更新 SQLを発行
                tblMasterDa.UpdateGroupFlg(jishoCode);
            }
        }



        /// <summary>
        /// データアクセスオブジェクトの初期化
        /// </summary>
        /// <param name="trans"></param>
        private void CreateDataAccessObject(OleDbTransaction trans)
        {
            // All four objects are bound to the open connection and the current transaction, so
            // their commands join the import's transaction.
            queMasterDa = new QueMasterJishoDataAccess(Conn, trans);
            tblMasterDa = new TblMasterJishoDataAccess(Conn, trans);
            tblVerKanriDa = new TblVerKanriDataAccess(Conn, trans);
            queVerKanriDa = new QueVerKanriDataAccess(Conn, trans);

        }

        /// <summary>
        /// データアクセスオブジェクトの初期化
        /// </summary>
        private void DisposeDataAccessObject()
        {
            // Clearing the references ends the window in which the helpers may run; a later helper
            // call outside JishoUpdateProc would hit null.
            queMasterDa = null;
            tblMasterDa = null;
            tblVerKanriDa = null;
            queVerKanriDa = null;
        }

        /// <summary>
        /// Releases the data access references and the version info service. It does not open or
        /// close Conn itself.
        /// </summary>
        public void Dispose()
        {
            //テーブルアクセスオブジェクトを初期化
            DisposeDataAccessObject();

            //継承しているIDisposableクラスのDisposeを呼び出し
            if (versionInfoService != null)
            {
                // The service was created with the object, so it is disposed here instead of after
                // each update.
                versionInfoService.Dispose();
            }
        }
    }
}
