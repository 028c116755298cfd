/*
 * Keeps the attachment list of a quantity report screen and lets the user add, remove and open
 * attachments. _attachFileList holds every entry, including stored entries flagged IsDelete.
 * AttachFileList shows only the unflagged entries, while OrgAttachFileList exposes the full list
 * so that flagged entries can be removed from the database later. New files are read fully into
 * memory and have no TorokuSeq; removing a stored entry only flags it, while an unstored entry is
 * dropped. IsChangeEntry records that something changed, and errors are shown against the owner
 * view model.
 */
using Common;
using System;
using System.Windows.Input;
using System.Diagnostics;
using System.IO;
using Todokede.Models;
using Todokede.Service;
using Todokede.Commands;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using ToolTips;

namespace Todokede.ViewModels
{
    /// <summary>
    /// 数量届出画面添付ファイルビューモデル
    /// </summary>
    public class SuryoReportAttachFileViewModel : IViewModel, INotifyPropertyChanged
    {
        #region フィールド

        /// <summary>
        /// Messages are shown against this owner view model rather than this one.
        /// </summary>
        private readonly IViewModel _ownerVm;

        /// <summary>
        /// 添付ファイル
        /// </summary>
        private IList<QueTodokedeJissekiAttachFileModel> _attachFileList;

        #endregion

        #region イベント

        /// <summary>
        /// プロパティ値変更イベント
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region プロパティ

        /// <summary>
        /// 読み取り専用フラグ
        /// </summary>
        public bool IsReadOnly
        {
            get;
            private set;
        }

        /// <summary>
        /// 変更入力あり
        /// </summary>
        public bool IsChangeEntry
        {
            get;
            private set;
        }

        /// <summary>
        /// 添付ファイル情報の元リストを取得(画面を離れた時点で、DBのレコードと同期を取る必要があるので)
        /// </summary>
        public IList<QueTodokedeJissekiAttachFileModel> OrgAttachFileList
        {
            get
            {
                return _attachFileList;
            }
        }

        /// <summary>
        /// 添付ファイルリスト
        /// </summary>
        public IList<QueTodokedeJissekiAttachFileModel> AttachFileList
        {
            get
            {
                // Builds a new filtered list on every read, so changes to the returned list do not
                // reach _attachFileList; nothing here sets the field before the setter runs, so it
                // must be assigned first.
                return _attachFileList.Where(m => !m.IsDelete).ToList();
            }
            set
            {
                // Replacing the list and raising PropertyChanged is how the view refreshes, which
                // is why the methods below assign a new list instead of editing the bound one.
                _attachFileList = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AttachFileList)));
            }
        }

        /// <summary>
        /// 添付ファイルコマンド
        /// </summary>
        public Commands.RelayCommand AttachFileCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// 添付ファイル削除コマンド
        /// </summary>
        public Commands.RelayCommand<QueTodokedeJissekiAttachFileModel> RemoveAttachFileCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// 添付ファイル表示コマンド
        /// </summary>
        public ICommand OpenAttachFileCommand
        {
            get;
            private set;
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ownerVm">呼び出し元ビューモデル</param>
        /// <param name="isReadOnly">読み取り専用モードフラグ</param>
        public SuryoReportAttachFileViewModel(IViewModel ownerVm, bool isReadOnly)
        {
            _ownerVm = ownerVm;
            IsReadOnly = isReadOnly;
            IsChangeEntry = false;

            // The can-execute checks disable adding and removing in read-only mode; opening has no
            // check, so files can still be viewed.
            AttachFileCommand = new RelayCommand(AttachFile, IsAttachFile, Tooltips.AttachFile);
            RemoveAttachFileCommand = new RelayCommand<QueTodokedeJissekiAttachFileModel>(RemoveAttachFile, IsRemoveAttachFile, Tooltips.RemoveFile);
            OpenAttachFileCommand = new RelayCommand<QueTodokedeJissekiAttachFileModel>(OpenAttachFile);
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 添付ファイルコマンド実行可能チェック
        /// </summary>
        /// <returns>true:実行可能 false:実行不可</returns>
        private bool IsAttachFile()
        {
            return !IsReadOnly;
        }

        /// <summary>
        /// 添付ファイル読み込み
        /// </summary>
        private void AttachFile()
        {
            try
            {

                var path = FileDownLoad.GetAttachFilePath();

                // A null path returns without any change.
                if (path == null) return;

                FileInfo addFileInfo = new FileInfo(path);

                // A path to a file that does not exist is ignored without a message.
                if (addFileInfo.Exists)
                {
                    // Names are compared with ordinal string equality among entries not flagged
                    // for deletion, so a.pdf and A.pdf can both be attached, and a flagged entry
                    // does not block its own name.
                    if (_attachFileList.Any(m => !m.IsDelete && m.AttachFileName == addFileInfo.Name))
                    {
                        // 同じファイル名が既に添付されているので処理中止
                        ViewModelManager.ShowMessage<IViewModel>(_ownerVm, new MessageBoxViewModel(MessageProperties.MessageId.E0000033));
                        return;
                    }

                    // 添付リスト追加
                    AttachFileList = new List<QueTodokedeJissekiAttachFileModel>(_attachFileList)
                    {
                        new QueTodokedeJissekiAttachFileModel()
                        {
                            // The copied list keeps flagged entries so OrgAttachFileList still
                            // carries them; the whole file is read into memory, and the new entry
                            // has no TorokuSeq yet.
                            AttachFileName = addFileInfo.Name,
                            AttachFile = File.ReadAllBytes(path)
                        }
                    };

                    IsChangeEntry = true;
                }
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage<IViewModel>(_ownerVm, new MessageBoxViewModel(MessageProperties.MessageId.E0000000, ex));
            }
        }

        /// <summary>
        /// 添付ファイル削除コマンド実行可能チェック
        /// </summary>
        /// <returns>true:実行可能 false:実行不可</returns>
        private bool IsRemoveAttachFile()
        {
            return !IsReadOnly;
        }

        /// <summary>
        /// 添付ファイル削除
        /// </summary>
        /// <param name="model">届出実績画面添付ファイルモデル</param>
        private void RemoveAttachFile(QueTodokedeJissekiAttachFileModel model)
        {
            try
            {
                // 添付リストから削除
                if (_attachFileList.Contains(model))
                {
                    // DBに登録されてない添付ファイルの場合はそのまま削除
                    if (model.TorokuSeq.HasValue)
                    {
                        // A TorokuSeq marks an entry that is already stored, so it is only
                        // flagged, to be deleted from the database later through
                        // OrgAttachFileList.
                        model.IsDelete = true;
                    }
                    else
                    {
                        _attachFileList.Remove(model);
                    }

                    IsChangeEntry = true;
                }

                // The list is reassigned even when the entry was not found, which still raises
                // PropertyChanged; IsChangeEntry is set only when something was removed or
                // flagged.
                AttachFileList = new List<QueTodokedeJissekiAttachFileModel>(_attachFileList);
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage<IViewModel>(_ownerVm, new MessageBoxViewModel(MessageProperties.MessageId.E0000000, ex));
            }
        }

        /// <summary>
        /// 添付ファイル表示
        /// </summary>
        /// <param name="model">届出実績画面添付ファイルモデル</param>
        private void OpenAttachFile(QueTodokedeJissekiAttachFileModel model)
        {
            try
            {
                // まだDBに登録していないfile
                byte[] obj = null;

                // In-memory bytes are used first, which covers files added since loading;
                // otherwise the bytes come from SuryoReportService by TorokuSeq and Uchiwake.
                if (model.AttachFile != null)
                {
                    obj = model.AttachFile;
                }
                else
                {
                    // DBから添付ファイルを取得
                    using (SuryoReportService service = new SuryoReportService(ConnectStringHelp.GetConnectString()))
                    {
                        obj = service.GetTodokedeAttachFile(model.TorokuSeq, model.Uchiwake);
                    }
                }

                // No bytes means nothing is opened and no message is shown.
                if (obj == null) return;

                // The temp file is named after the attachment, and File.Create truncates any
                // existing file of that name.
                string filePath = Path.Combine(Path.GetTempPath(), model.AttachFileName);

                // 添付ファイル指定フォルダに書く
                using (FileStream fileStream = File.Create(filePath))
                {
                    fileStream.Write(obj, 0, obj.Length);
                }

                // UseShellExecute opens the file with its associated application, and
                // EnableRaisingEvents is required for Exited to be raised.
                Process proc = new Process
                {
                    StartInfo = new ProcessStartInfo(filePath) { UseShellExecute = true },
                    EnableRaisingEvents = true
                };

                // 表示後、一時ファイルを削除
                proc.Exited += (s, e) =>
                {
                    // Deletes the temp file after the process exits; a failure to delete is
                    // ignored.
                    try { File.Delete(filePath); } catch { }
                };

                // ファイル起動
                proc.Start();                
            }
            catch (Exception ex)
            {
                ViewModelManager.ShowMessage<IViewModel>(_ownerVm, new MessageBoxViewModel(MessageProperties.MessageId.E0000000, ex));
            }
        }

        #endregion
    }
}
