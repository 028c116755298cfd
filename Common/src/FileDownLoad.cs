/*
 * Shows open-file dialogs and returns the full path of the chosen file, or null when the user
 * cancels. DownLoadFilePath starts in the configured CSV import folder and offers CSV, XML and
 * all-files filters. GetAttachFilePath offers Word and Excel files and leaves the start folder to
 * the dialog.
 */
using System;
using Microsoft.Win32;

namespace Common
{
    public class FileDownLoad
    {
        /// <summary>
        /// ダウンロードファイルパス
        /// </summary>
        /// <returns></returns>
        public static string DownLoadFilePath()
        {
            string returnValue = null;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // ここでcsvファイルのinputフォルダを読み込む
            openFileDialog.InitialDirectory = ConfigUtil.GetConfigItem(ConfigUtil.CSV_INPUT_FOLDER_PATH);
            // Filter entries are label|pattern pairs, and FilterIndex counts from 1, so 1
            // preselects the CSV entry.
            openFileDialog.Filter = "CSVファイル(*.csv)|*.csv|XMLファイル(*.xml)|*.xml|すべてのファイル(*.*)|*.*";
            openFileDialog.FilterIndex = 1;
            openFileDialog.Title = "ファイルを選択してください";
            // RestoreDirectory puts the process's current directory back after the dialog closes,
            // so relative paths used elsewhere are unaffected.
            openFileDialog.RestoreDirectory = true;
            openFileDialog.CheckFileExists = true;
            //存在しないファイル名が指定されたとき警告を表示する
            openFileDialog.CheckPathExists = true;
            //存在しないパスが指定されたとき警告を表示する

            //ダイアログを表示する
            Nullable<bool> result = openFileDialog.ShowDialog();
            // ShowDialog returns a nullable bool; only true means a file was chosen, while false
            // or null leave the result null.
            if (result == true)
            {
                // 選択されたファイルの絶対パス
                returnValue = openFileDialog.FileName;
            }

            return returnValue;
        }

        /// <summary>
        /// 添付ファイルパス
        /// </summary>
        /// <returns></returns>
        public static string GetAttachFilePath()
        {
            string returnValue = null;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The Word and Excel extensions share one filter entry, separated by semicolons.
            openFileDialog.Filter = "Word,Excelファイル(*.docx;*.xlsx)|*.docx;*.xlsx|すべてのファイル(*.*)|*.*";
            openFileDialog.FilterIndex = 1;
            openFileDialog.Title = "ファイルを選択してください";
            openFileDialog.RestoreDirectory = true;
            openFileDialog.CheckFileExists = true;
            //存在しないファイル名が指定されたとき警告を表示する
            openFileDialog.CheckPathExists = true;
            //存在しないパスが指定されたとき警告を表示する

            //ダイアログを表示する
            Nullable<bool> result = openFileDialog.ShowDialog();
            // As above, a cancelled dialog returns null.
            if (result == true)
            {
                // 選択されたファイルの絶対パス
                returnValue = openFileDialog.FileName;
            }

            return returnValue;
        }
    }
}
