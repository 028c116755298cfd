/*
 * Static file helpers for a desktop app. They build filter strings for the Microsoft.Win32 save
 * and open dialogs and return the chosen path or null, join URL segments, copy a directory tree,
 * read an XML file into a type, and extract or create ZIP archives with SharpZipLib. Both dialog
 * methods share GetFileFilter, which turns FileType values into the pipe-separated
 * description|pattern pairs the dialogs expect. No state is kept between calls, and I/O or
 * deserialization exceptions reach the caller.
 */
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace Common
{
    public class FileUtil
    {
        /// <summary>
        /// Selects which filter entries GetFileFilter emits; each value maps to exactly one
        /// description|pattern pair.
        /// </summary>
        public enum FileType
        {
            Csv = 1,
            Xml = 2,
            Zip = 3
        }

        /// <summary>
        /// ファイルフィルタ取得
        /// </summary>
        /// <param name="types"></param>
        /// <returns></returns>
        private static string GetFileFilter(params FileType[] types)
        {
            StringBuilder filter = new StringBuilder();

            // A null or empty types array skips the loop, so the result is just the all-files
            // pair.
            if (types != null)
            {
                foreach (FileType type in types)
                {
                    switch (type)
                    {
                        case FileType.Csv:
                            // The separator is written only after something is already in the
                            // buffer, so the string never starts with a pipe; e.g. Csv, Zip gives
                            // "CSVファイル(*.csv)|*.csv|ZIPファイル(*.zip)|*.zip" before the all-files
                            // pair.
                            if (filter.Length > 0)
                            {
                                filter.Append("|");
                            }
                            filter.Append("CSVファイル(*.csv)|*.csv");
                            break;
                        case FileType.Xml:
                            if (filter.Length > 0)
                            {
                                filter.Append("|");
                            }
                            filter.Append("XMLファイル(*.xml)|*.xml");
                            break;
                        case FileType.Zip:
                            if (filter.Length > 0)
                            {
                                filter.Append("|");
                            }
                            filter.Append("ZIPファイル(*.zip)|*.zip");
                            break;
                        // A value outside the enum contributes nothing and is skipped.
                        default:
                            continue;
                    }
                }
            }

            if (filter.Length > 0)
            {
                filter.Append("|");
            }
            // The all-files pair is always appended last, so every dialog offers it after the
            // requested types.
            filter.Append("すべてのファイル(*.*)|*.*");

            return filter.ToString();
        }

        /// <summary>
        /// 保存先ファイル名選択ダイアログ
        /// </summary>
        /// <param name="defaultPath"></param>
        /// <param name="defaultFileName"></param>
        /// <returns></returns>
        public static string SelectSaveFileName(string defaultPath, string defaultFileName, params FileType[] types)
        {
            // RestoreDirectory puts the process current directory back after the dialog closes;
            // OverwritePrompt asks before an existing file is chosen.
            Microsoft.Win32.SaveFileDialog saveFileDialog = new Microsoft.Win32.SaveFileDialog
            {
                Title = "保存先のファイルを選択してください",
                FileName = defaultFileName,
                InitialDirectory = defaultPath,
                Filter = GetFileFilter(types),
                RestoreDirectory = true,
                OverwritePrompt = true,
                CheckPathExists = true
            };

            string res = null;

            // ShowDialog returns bool?, so comparing with true treats both false and null as a
            // cancel, leaving res null.
            if (saveFileDialog.ShowDialog() == true)
            {
                res = saveFileDialog.FileName;
            }

            return res;
        }

        /// <summary>
        /// 開くファイル名選択ダイアログ
        /// </summary>
        /// <param name="defaultPath"></param>
        /// <param name="defaultFileName"></param>
        /// <returns></returns>
        public static string SelectOpenFileName(string defaultPath, string defaultFileName, params FileType[] types)
        {
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog
            {
                Title = "ファイルを選択してください",
                FileName = defaultFileName,
                InitialDirectory = defaultPath,
                Filter = GetFileFilter(types),
                RestoreDirectory = true
            };

            string res = null;

            // Returns null when the user cancels, so callers must check before using the path.
            if (openFileDialog.ShowDialog() == true)
            {
                res = openFileDialog.FileName;
            }

            return res;
        }

        /// <summary>
        /// URL＋ファイル結合
        /// </summary>
        /// <param name="url">URL</param>
        /// <param name="file">ファイル</param>
        /// <returns></returns>
        public static string ConcatUrl(string url, string file)
        {
            if (url.EndsWith("/"))
                url += file;
            else
                url += "/" + file;

            return url;
        }

        /// <summary>
        /// ディレクトリのコピー
        /// </summary>
        /// <param name="sourceDirName"></param>
        /// <param name="destDirName"></param>
        public static void CopyDirectory(string sourceDirName, string destDirName)
        {
            // The destination is created first, so a missing target tree is built level by level
            // as the recursion descends.
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Guarantees a trailing separator so plain string concatenation below forms valid
            // child paths; e.g. "out" becomes "out\" on Windows, and "a.txt" then maps to
            // "out\a.txt".
            if (destDirName[destDirName.Length - 1] != Path.DirectorySeparatorChar)
                destDirName = destDirName + Path.DirectorySeparatorChar;

            string[] files = Directory.GetFiles(sourceDirName);
            foreach (string file in files)
            {
                string outputFile = destDirName + Path.GetFileName(file);

                File.Copy(file, outputFile, true);                          // 上書きコピー
                File.SetAttributes(outputFile, FileAttributes.Normal);      // コピー先でアクセスできるように属性変更
            }

            // Each subdirectory recurses with a destination path that has no trailing separator;
            // the check above adds it at the next level.
            string[] dirs = Directory.GetDirectories(sourceDirName);
            foreach (string dir in dirs)
            {
                CopyDirectory(dir, destDirName + Path.GetFileName(dir));
            }
        }

        /// <summary>
        /// XML読み込み
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="FilePath"></param>
        /// <returns></returns>
        public static T GetXml<T>(string FilePath)
        {
            var res = default(T);

            // The file is read as UTF-8 and the reader is disposed even when Deserialize throws.
            using (StreamReader sr = new System.IO.StreamReader(FilePath, System.Text.Encoding.UTF8))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                res = (T)serializer.Deserialize(sr);
            }

            return res;
        }

        /// <summary>
        /// ZIPファイル解凍（上書き確認されません）
        /// </summary>
        /// <param name="zipFile"></param>
        /// <param name="extractDir"></param>
        public static void ExtractZipFile(String zipFile, String extractDir, string password = "")
        {
            FastZip fz = new FastZip
            {
                Password = password
            };
            // The empty file filter passes every entry, and the archive's folder structure is kept
            // under extractDir.
            fz.ExtractZip(zipFile, extractDir, "");
        }

        /// <summary>
        /// ZIPファイル解凍（ファイル指定）
        /// </summary>
        /// <param name="zipFile"></param>
        /// <param name="extractDir"></param>
        /// <param name="extractFiles"></param>
        /// <param name="password"></param>
        public static void ExtractZipFileNoDir(String zipFile, String extractDir, string[] extractFiles, string password = "")
        {
            // Unlike ExtractZipFile, entries are picked by bare file name and written flat into
            // extractDir, which must already exist since nothing here creates it.
            using (ZipFile file = new ZipFile(zipFile))
            {
                // The password must be set before any entry stream is opened.
                file.Password = password;
                
                // Upper-casing both sides makes the name match case-insensitive; e.g. "data.CSV"
                // in the list matches an entry "sub/Data.csv".
                var es = extractFiles.Select(s => s.ToUpper()).ToList();

                // 指定したファイルのみを解凍
                foreach (ZipEntry entry in file)
                {
                    // The folder part of the entry is dropped, so two matching entries with the
                    // same name in different folders write to one path, and the later entry
                    // replaces the earlier one.
                    var filename=Path.GetFileName(entry.Name);
                    if(es.Contains(filename.ToUpper()))
                    {
                        var fullPath = Path.Combine(extractDir, filename);
                        using (var input = file.GetInputStream(entry))
                        using (var output = new System.IO.FileStream(fullPath, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                        {
                            var data = new byte[4096];
                            // Copies in 4096-byte chunks until Read returns 0, writing only the
                            // bytes actually read in each pass.
                            for (int readBytes = 0; (readBytes = input.Read(data, 0, data.Length)) > 0;)
                            {
                                output.Write(data, 0, readBytes);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ZIPファイル作成
        /// </summary>
        /// <param name="zipFile"></param>
        /// <param name="srcDir"></param>
        /// <param name="recurse"></param>
        public static void CreateZipFile(String zipFile, String srcDir, bool recurse = true)
        {
            FastZip fz = new FastZip();
            // Recurse defaults to true, so subdirectories are included; no file filter is passed.
            fz.CreateZip(zipFile, srcDir, recurse, null);
        }
    }
}
