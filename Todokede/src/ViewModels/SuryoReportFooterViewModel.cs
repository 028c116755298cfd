/*
 * Holds the footer state of the report edit screen: page navigation, the entry button and the
 * attachment dialog. The caller supplies the previous-page, next-page and entry actions. The
 * commands decide whether they can run from CurrentPage, AllPage and IsReadOnly. Setting
 * CurrentPage or IsReadOnly makes the matching commands re-query. AttachFile opens the attachment
 * dialog as a modal, takes its file list back and raises IsChangeEntry when the dialog reports a
 * change. Import mode forces read-only whatever IsReadOnly was last set to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Todokede.Commands;
using Todokede.Models;

namespace Todokede.ViewModels {
    /// <summary>
    /// 登録画面フッター(修正画面) の ViewModel。
    /// </summary>
    public class SuryoReportFooterViewModel : IViewModel, INotifyPropertyChanged {

        //---------------------------------------------------------------------
        // プライベートメンバ

        private readonly IViewModel _ownerVm;
        /// <summary>
        /// Fixed at construction; when true, IsReadOnly returns true no matter what is stored in
        /// _isReadOnly.
        /// </summary>
        private readonly bool _isImport;

        private bool _isReadOnly;
        private int _currentPage;

        //---------------------------------------------------------------------
        // パブリックメンバ

        /// <summary>
        /// プロパティ変更通知ハンドラ。
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsReadOnly {
            // Setting false has no effect in import mode, because the getter ORs in _isImport.
            get { return _isImport || _isReadOnly; }
            set {
                _isReadOnly = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsReadOnly"));
                // Entry and attachment availability depend on IsReadOnly, so both commands must be
                // told to re-query whenever the flag changes.
                EntryReportCommand.RaiseCanExecuteChanged();
                AttachiFileCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Within this class it is only ever set to true, by AttachFile; the constructor starts it
        /// at false.
        /// </summary>
        public bool IsChangeEntry { get; set; }

        public int CurrentPage {
            get {
                return _currentPage;
            }
            set {
                _currentPage = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CurrentPage"));
                // Both page commands depend on CurrentPage through IsPreviousPage and IsNextPage,
                // so they are re-queried on every change.
                PreviousPageCommand.RaiseCanExecuteChanged();
                NextPageCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Setting AllPage raises no notification; IsVisiblePage, EntryLabelName and the page
        /// commands see the new count only when they are next read or re-queried, for example after
        /// a CurrentPage change.
        /// </summary>
        public int AllPage { get; set; }

        public bool IsVisiblePage {
            // Paging controls show only for two or more pages, e.g. AllPage 1 gives false and
            // AllPage 3 gives true.
            get { return AllPage > 1; }
        }

        public string EntryLabelName {
            get {
                return IsVisiblePage ? "一括登録" : "登録";
            }
        }

        public IList<QueTodokedeJissekiAttachFileModel> AttachFileList { get; set; }

        //---------------------------------------------------------------------
        // コマンド

        public RelayCommand PreviousPageCommand { get; private set; }
        public RelayCommand NextPageCommand { get; private set; }
        public RelayCommand EntryReportCommand { get; private set; }
        public RelayCommand AttachiFileCommand { get; private set; }

        //---------------------------------------------------------------------
        // コンストラクタ

        public SuryoReportFooterViewModel(IViewModel ownerVm, Action previousPage, Action nextPage, Action entryReport, bool isImport = false) {
            _ownerVm = ownerVm;
            _isImport = isImport;

            IsChangeEntry = false;
            PreviousPageCommand = new RelayCommand(previousPage, IsPreviousPage, ToolTips.Tooltips.PrevPage);
            NextPageCommand = new RelayCommand(nextPage, IsNextPage, ToolTips.Tooltips.NextPage);
            EntryReportCommand = new RelayCommand(entryReport, IsEntryReport, ToolTips.Tooltips.TodokedeEntry);
            AttachiFileCommand = new RelayCommand(AttachFile, IsAttachFile, ToolTips.Tooltips.AttachFile);

            // Must come after the commands are created, because the CurrentPage setter calls
            // RaiseCanExecuteChanged on the page commands.
            CurrentPage = 1;
        }
        
        //---------------------------------------------------------------------
        // 内部メソッド
        
        bool IsPreviousPage() {
            // With AllPage 3: page 1 gives false and page 2 gives true; with a single page it is
            // always false.
            return (IsVisiblePage && CurrentPage != 1);
        }
        bool IsNextPage() {
            // Only the exact last page disables it, e.g. AllPage 3 with CurrentPage 3 gives false
            // and CurrentPage 2 gives true.
            return (IsVisiblePage && CurrentPage != AllPage);
        }
        bool IsEntryReport() {
            return !IsReadOnly;
        }
        public bool IsAttachFile() {
            return !IsReadOnly;
        }
        public void AttachFile() {
            try {
                // The dialog gets this footer as its owner and the current read-only state, so it
                // opens view-only in import mode.
                var vm = new SuryoReportAttachFileViewModel(this, IsReadOnly);
                vm.AttachFileList = AttachFileList;
                ViewModelManager.ShowModalView<IViewModel, SuryoReportAttachFileViewModel>(_ownerVm, vm);
                // After the modal closes, the dialog's OrgAttachFileList replaces the footer's
                // list.
                AttachFileList = vm.OrgAttachFileList;

                // Only raises the flag; a dialog that reports no change does not clear a change
                // recorded earlier.
                if (vm.IsChangeEntry) {
                    IsChangeEntry = true;
                }

            } catch (Exception err) {
                // Any failure is shown as a message box on the owner instead of propagating; if it
                // happens before the list is copied back, AttachFileList keeps its old value.
                ViewModelManager.ShowMessage(_ownerVm, new MessageBoxViewModel("E0000000", err));
            }
        }
    }
}
