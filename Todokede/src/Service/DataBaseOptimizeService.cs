/*
 * Compacts the Jet .mdb database in place. Optimize first deletes earlier OPT-prefixed backups and
 * copies the live database under a timestamped OPT name. It then compacts the database into
 * NewTodokedeDB.mdb, deletes the original and renames the compacted file into its place, advancing
 * the progress bar in thirds along the way. resetQueTodokedeJissekiMaxSQL runs
 * QueryOptimizationService and then moves the bar to maxVal.
 */
using System;
using System.IO;
using Todokede.Const;
using Todokede.Models;

namespace Todokede.Service {
    /// <summary>
    /// データベース最適化処理
    /// </summary>
    public class DataBaseOptimizeService {
        /// <summary>
        /// 作成ファイル名の接頭振り
        /// </summary>
        public const string OPT_PREFIX_STR = "OPT";

        /// <summary>
        /// データベースの最適化処理を行う
        /// </summary>
        /// <param name="ownerVm">オーナーVM</param>
        /// <param name="progressVm">プログレスバーVM</param>
        /// <param name="maxVal">最大値</param>
        /// <returns>最適化した時true</returns>
        public bool Optimize(ViewModels.IViewModel ownerVm,
                             ViewModels.ProgressViewModel progressVm, int maxVal) {

            // Progress resumes from the bar's current value. For example, Value 40 and maxVal 100
            // give iIter 60 and updates to 60, 80 and 100. When maxVal is not above Value, iIter
            // stays 0 and the bar does not move.
            int iProgValue = progressVm.Value;

            int iIter = 0;

            if (maxVal > iProgValue) {
                iIter = (maxVal - iProgValue);
            }

            // The search includes subfolders, so only the backup made below remains afterward.
            string[] filePaths = Directory.GetFiles(Common.ConfigUtil.GetConfigItem(ConfigItemList.ConfigItemCode13), OPT_PREFIX_STR + "*",
                                                        SearchOption.AllDirectories);
            foreach (string filePath in filePaths) {
                File.Delete(filePath);
            }

            string optTodokedeDbFileName = Path.Combine(Common.ConfigUtil.GetConfigItem(ConfigItemList.ConfigItemCode13), OPT_PREFIX_STR + DateTime.Now.ToString("yyyyMMddHHmmss") + "_TodokedeDB.mdb");
            // リストアＤＢファイル名
            string dbFileName = Path.Combine(Common.ConfigUtil.GetConfigItem(ConfigItemList.ConfigItemCode09), "TodokedeDB.mdb");
            // リストアＤＢロックファイル名
            string ldbFileName = Path.Combine(Common.ConfigUtil.GetConfigItem(ConfigItemList.ConfigItemCode09), "TodokedeDB.ldb");
            // オプティマイザ実行後のファイル名
            string optDBFileNmae = Path.Combine(Common.ConfigUtil.GetConfigItem(ConfigItemList.ConfigItemCode09), "NewTodokedeDB.mdb");

            //リストアのＤＢをバックアップする。
            File.Copy(dbFileName, optTodokedeDbFileName);

            // The backup copy has already been taken at this point, so a run refused by the lock
            // check still leaves a fresh backup.
            try {
                JRO.JetEngine jetEngine = new JRO.JetEngine();
                // 最適化前ファイルパス
                string dBFilePath = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbFileName;
                // 最適化後ファイルパス
                string NewDBFilePath = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + optDBFileNmae;

                //　反映の時、共有のユーザが使用していないかチェックする
                if (File.Exists(ldbFileName)) {
                    // A .ldb file beside the database means another session has it open. The
                    // method shows W0000010 and returns false before touching the database, and
                    // the finally block still runs.
                    ViewModelManager.ShowMessage(ownerVm, new ViewModels.MessageBoxViewModel(MessageIdConst.W0000010));
                    return false;
                }

                //最適化処理
                jetEngine.CompactDatabase(dBFilePath, NewDBFilePath);
                // The original file is untouched until compaction succeeds. If compaction throws,
                // the exception propagates and the finally block removes NewTodokedeDB.mdb if it
                // was created.
                progressVm.UpdateValue((int)(iProgValue + (iIter / 3)));

                // 既存のＤＢファイルを削除する
                File.Delete(dbFileName);
                // From here until the move finishes, the data exists only in the compacted file
                // and the OPT backup.
                progressVm.UpdateValue((int)(iProgValue + ((iIter * 2) / 3)));

                //　最適化したＤＢファイルをリネームする
                File.Move(optDBFileNmae, dbFileName);
                progressVm.UpdateValue((int)(iProgValue + iIter));
                return true;

            } finally {
                //　最適化後のＤＢファイルが存在していると、ファイルを削除する
                if (File.Exists(optDBFileNmae)) {
                    // After a successful Move this file no longer exists. The cleanup therefore
                    // acts only when a step after compaction failed.
                    File.Delete(optDBFileNmae);
                }
            }
        }

        /// <summary>
        /// 進捗状況管理テーブルに主キーインデックス設定
        /// </summary>
        /// <param name="ownerVm">オーナーVM</param>
        /// <param name="progressVm">プログレスバーVM</param>
        /// <param name="maxVal">最大値</param>
        public void resetQueTodokedeJissekiMaxSQL(ViewModels.IViewModel ownerVm,
                                                  ViewModels.ProgressViewModel progressVm, int maxVal) {

            // Any failure is shown as E0000000 together with the exception and is not rethrown.
            try {
                string conn = Common.ConnectStringHelp.GetConnectString();
                QueryOptimizationService dataAccess = new QueryOptimizationService(conn);
                dataAccess.QueryOptimizate();
            } catch (Exception ex) {
                ViewModelManager.ShowMessage(ownerVm, new ViewModels.MessageBoxViewModel(MessageIdConst.E0000000, ex));
            }

            // This runs even after a failure, so the bar always finishes at maxVal.
            progressVm.UpdateValue(maxVal);
        }
    }
}
