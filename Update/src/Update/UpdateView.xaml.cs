using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Xml.Serialization;

namespace Update
{
    /// <summary>
    /// UpdateView.xaml の相互作用ロジック
    /// </summary>
    public partial class UpdateView : Window
    {
        #region メンバ変数、定数
        private static readonly string TodokedeExe = "TODOKEDE.EXE";
        /// <summary>
        /// Compared case-insensitively against each listed name: UPDATE.EXE is never copied from
        /// the program list or deleted from the program directory, though the config lists have no
        /// such exclusion.
        /// </summary>
        private static readonly string UpdateExe = "UPDATE.EXE";
        private static readonly string DatabaseDir = "database";
        /// <summary>
        /// Program-list entries with this extension, in any case, go to the database directory
        /// instead of the program directory.
        /// </summary>
        private static readonly string DbKakuchoushi = ".MDB";
        #endregion
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UpdateView()
        {
            InitializeComponent();
        }
        #endregion
        #region イベントハンドラ
        /// <summary>
        /// Window_ContentRendered
        /// </summary>
        private void Window_ContentRendered(object sender, EventArgs e)
        {
            // ContentRendered fires after the window is drawn, so the window is visible while the
            // file work runs off the UI thread.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(Worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Worker_DoWork
        /// </summary>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // GetCommandLineArgs puts the executable path at index 0, so the caller's arguments
            // start at index 1; with fewer than five entries ExecuteUpdate throws, and the
            // exception reaches the completed handler as e.Error.
            string[] args = System.Environment.GetCommandLineArgs();
            ExecuteUpdate(args);            
        }
        
        /// <summary>
        /// Worker_RunWorkerCompleted
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The worker was created on the UI thread, so this handler runs there and can show
                // message boxes directly.
                if (e.Error == null)
                {
                    string[] args = System.Environment.GetCommandLineArgs();
                    // For arguments X, C:\dl, C:\cfg and C:\v.xml this builds: X "C:\dl" "C:\cfg"
                    // "C:\v.xml" followed by a trailing space, with only the first value unquoted.
                    string arguments = args[1] + " \"" + args[2] + "\" \"" + args[3] + "\" \"" + args[4] + "\" ";
                    Process.Start(TodokedeExe, arguments);
                }
                else
                {
                    MessageBox.Show("更新処理中に予期せぬエラーが発生しました。(" + e.Error.Message + ")");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("更新処理中に予期せぬエラーが発生しました。(" + ex.Message + ")");
            }
            // Reached on success and on failure alike, so the process always ends with exit code
            // 0.
            Environment.Exit(0);            
        }
        #endregion
        #region プライベートメソッド
        /// <summary>
        /// ExecuteUpdate
        /// </summary>
        private void ExecuteUpdate(string[] args)
        {
            // Despite its name, this value is passed to ExecuteInstall as the download directory
            // that copy sources come from, and execDir becomes the config directory.
            string propgramVersion = args[2];
            string execDir = args[3];
            string versionFilePath = args[4];
            string programDir = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            VersionInfo versionInfo = this.FileRead<VersionInfo>(versionFilePath);
            ExecuteInstall(versionInfo, propgramVersion, programDir, execDir);
        }

        /// <summary>ファイルを指定して、XMLファイルを読み込む</summary>
        /// <param name="filePath">XMLファイルのパス(この場所にxmlファイルがある)</param>
        /// <returns>Serializeされたクラス</returns>
        private T FileRead<T>(string filePath)
        {
            T wkObj = default(T);
            // Malformed XML makes Deserialize throw, which stops the update before any file is
            // copied or deleted.
            using (StreamReader sr = new StreamReader(filePath, Encoding.UTF8))
            {
                XmlSerializer xs = new XmlSerializer(typeof(T));
                wkObj = (T)xs.Deserialize(sr);
            }
            return wkObj;
        }

        /// <summary>
        /// ExecuteInstall
        /// </summary>
        private void ExecuteInstall(VersionInfo versionInfo, string downloadDir, string programDir, string configDir)
        {
            // Only History[0] is applied; if History is null or empty, this indexing throws and
            // the update ends in the error message.
            if (versionInfo.History[0].Program != null)
            {
                if (versionInfo.History[0].Program.List != null)
                {
                    foreach (string fileName in versionInfo.History[0].Program.List)
                    {
                        if (fileName.ToUpper() != UpdateExe.ToUpper())
                        {
                            if (Path.GetExtension(fileName).ToUpper() == DbKakuchoushi.ToUpper())
                            {
                                string srcFile = Path.Combine(downloadDir, fileName);
                                // programDir has no trailing separator, so this cuts off its last
                                // segment: C:\App\bin gives C:\App\ and dbDir C:\App\database;
                                // with no backslash at all, dbDir is just the relative name
                                // database.
                                string dbDir = Path.Combine(programDir.Substring(0, programDir.LastIndexOf("\\") + 1), DatabaseDir);
                                string dstFile = Path.Combine(dbDir, fileName);
                                // Both ends are checked because Path.Combine keeps a rooted name
                                // or ..\ segments: a name of ..\x.MDB with download dir C:\dl
                                // resolves to C:\x.MDB and is skipped.
                                if (IsInsideDirectory(downloadDir, srcFile) && IsInsideDirectory(dbDir, dstFile))
                                {
                                    CopyFile(srcFile, dstFile);
                                }
                            }
                            else
                            {
                                string srcFile = Path.Combine(downloadDir, fileName);
                                string dstFile = Path.Combine(programDir, fileName);
                                if (IsInsideDirectory(downloadDir, srcFile) && IsInsideDirectory(programDir, dstFile))
                                {
                                    CopyFile(srcFile, dstFile);
                                }
                            }
                        }
                    }
                }
                // Deletions run after all copies and resolve against programDir only, so .MDB
                // names are not looked up in the database directory.
                if (versionInfo.History[0].Program.Delete != null)
                {
                    foreach (string fileName in versionInfo.History[0].Program.Delete)
                    {
                        string srcFile = Path.Combine(programDir, fileName);
                        if (fileName.ToUpper() != UpdateExe.ToUpper() && IsInsideDirectory(programDir, srcFile))
                        {
                            DeleteFile(srcFile);
                        }
                    }
                }
            }
            if (versionInfo.History[0].Config != null)
            {
                if (versionInfo.History[0].Config.List != null)
                {
                    foreach (string fileName in versionInfo.History[0].Config.List)
                    {
                        string srcFile = Path.Combine(downloadDir, fileName);
                        string dstFile = Path.Combine(configDir, fileName);
                        if (IsInsideDirectory(downloadDir, srcFile) && IsInsideDirectory(configDir, dstFile))
                        {
                            CopyFile(srcFile, dstFile);
                        }
                    }
                }
                if (versionInfo.History[0].Config.Delete != null)
                {
                    foreach (string fileName in versionInfo.History[0].Config.Delete)
                    {
                        string srcFile = Path.Combine(configDir, fileName);
                        if (IsInsideDirectory(configDir, srcFile))
                        {
                            DeleteFile(Path.Combine(configDir, fileName));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// CopyFile
        /// </summary>
        private void CopyFile(string srcFile, string dstFile)
        {
            // The old file is deleted first because CopyFile without the overwrite flag throws on
            // an existing target. If the source is missing, the target is left in place.
            if (File.Exists(srcFile) && File.Exists(dstFile))
            {
                Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(dstFile);
            }
            if (File.Exists(srcFile))
            {
                // An exception here propagates out of the worker; files already copied earlier in
                // the loops stay in place.
                Microsoft.VisualBasic.FileIO.FileSystem.CopyFile(srcFile, dstFile);
            }
        }
        /// <summary>
        /// DeleteFile
        /// </summary>
        private void DeleteFile(string file)
        {
            // A missing file is skipped, so listing an already-removed file does not raise an
            // error.
            if (File.Exists(file))
            {
                Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(file);
            }
        }
        /// <summary>
        /// IsInsideDirectory
        /// </summary>
        private static bool IsInsideDirectory(string baseDir, string path)
        {
            // The separator is appended so a sibling with the same prefix does not match: base
            // C:\dl becomes C:\dl\, which C:\dl2\a.txt does not start with; an empty base means
            // the current directory.
            string fullBase = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            // Windows paths are case-insensitive, so C:\DL\a.txt counts as inside C:\dl.
            return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
        }
        #endregion
    }
}
