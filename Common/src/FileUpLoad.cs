/*
 * Shows a save dialog preset with a suggested file name and returns the chosen path, or null on
 * cancel; isCsvFile picks whether the CSV or the XML filter starts selected.
 */
using System;
using System.Windows;
using Microsoft.Win32;

namespace Common
{
    public class FileUpLoad
    {
        public FileUpLoad()
        {

        }

        public static string GetUpLoadFilePath(bool isCsvFile, string fileName)
        {
            string returnValue = null;
            SaveFileDialog openFileDialog = new SaveFileDialog();
            // FilterIndex counts from 1 over the entries of the Filter set below: 1 is CSV and 2
            // is XML.
            if (isCsvFile)
            {
                openFileDialog.FilterIndex = 1;
            }
            else
            {
                openFileDialog.FilterIndex = 2;
            }

            openFileDialog.FileName = fileName;
            openFileDialog.InitialDirectory = @"C:\";
            openFileDialog.Filter = "CSVファイル(*.csv;*.csv)|*.csv;*.csv|XMLファイル(*.xml;*.xml)|*.xml;*.xml|すべてのファイル(*.*)|*.*" ;
            openFileDialog.Title = "保存先のファイルを選択してください";
            openFileDialog.RestoreDirectory = true;
            // OverwritePrompt asks before an existing file is chosen, so the returned path may
            // name a file the user agreed to replace.
            openFileDialog.OverwritePrompt = true;
            //存在しないパスが指定されたとき警告を表示
            openFileDialog.CheckPathExists = true;
            
            Nullable<bool> result = openFileDialog.ShowDialog();
            // Only a true result yields a path; false or null leave it null.
            if(result == true)
            {
                returnValue = openFileDialog.FileName;
            }
            return returnValue;
        }
    }
}
