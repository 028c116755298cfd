/*
 * Runs an assigned Action on a thread-pool thread when ExecuteCommand fires. It records success or
 * the exception, then sets IsClose and closes its view. Action must be set before the command
 * runs. The Action reports through UpdateMessage and UpdateValue, which pass through Progress<T>
 * objects so the bound properties change on the thread that created this view model.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Todokede.Commands;

namespace Todokede.ViewModels
{
    /// <summary>
    /// 処理中ダイアログのViewModelクラス
    /// </summary>
    public class ProgressViewModel : IViewModel, INotifyPropertyChanged
    {
        /// <summary>
        /// 表示内容
        /// </summary>
        private string _message;
        public string Message
        {
            get => _message;
            set
            {
                _message = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Message)));
            }
        }

        /// <summary>
        /// 進捗状況
        /// </summary>
        private int _value;
        public int Value
        {
            get => _value;
            set
            {
                _value = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Value)));
            }
        }

        /// <summary>
        /// プログレスバーの表示フラグ
        /// </summary>
        public Visibility Visibility { get; set; }

        /// <summary>
        /// 実行処理
        /// </summary>
        public Action Action { get; set; }

        /// <summary>
        /// 実行結果:成功時：true、失敗時：false
        /// </summary>
        public bool Result { get; private set; }

        /// <summary>
        /// 例外
        /// </summary>
        public Exception Exception { get; private set; }

        /// <summary>
        /// 処理終了:終了時：true、実行中：false
        /// </summary>
        public bool IsClose { get; set; }

        /// <summary>
        /// 処理中ダイアログ起動時のコマンド
        /// </summary>
        public ICommand ExecuteCommand { get; private set; }

        // 表示メッセージ変更通知
        private IProgress<string> _progressMessage;

        // 進捗状況変更通知
        private IProgress<int> _progressValue;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProgressViewModel()
        {
            // The Progress<T> instances capture the SynchronizationContext of the thread running
            // this constructor, and every report is posted to that context.
            ExecuteCommand = new RelayCommand(Execute);

            // 進捗状況変更通知
            _progressMessage = new Progress<string>(UpdateProgressMessage);
            _progressValue = new Progress<int>(UpdateProgressValue);

            // The field is set directly, so no PropertyChanged is raised here.
            this._value = 0;
            this.IsClose = false;     // 処理中
        }

        /// <summary>
        /// 表示メッセージ変更
        /// </summary>
        /// <param name="message">表示メッセージ</param>
        public void UpdateMessage(string message)
        {
            // Report posts rather than running inline, so Message may change after this call
            // returns, even after the Action ends.
            _progressMessage.Report(message);
        }

        /// <summary>
        /// 進捗状況変更
        /// </summary>
        /// <param name="value">進捗状況</param>
        public void UpdateValue(int value)
        {
            _progressValue.Report(value);
        }
        /// <summary>
        /// 表示メッセージ変更
        /// </summary>
        /// <param name="message">表示メッセージ</param>
        private void UpdateProgressMessage(string message)
        {
            this.Message = message;
        }

        /// <summary>
        /// 進捗状況変更
        /// </summary>
        /// <param name="value">進捗状況</param>
        private void UpdateProgressValue(int value)
        {
            this.Value = value;
        }

        /// <summary>
        /// 処理実行
        /// </summary>
        private async void Execute()
        {
            // A null Action throws inside the try and ends as Result false. The await resumes on
            // the command's context before IsClose is set.
            await Task.Run(() =>
            {
                try
                {
                    // 指定された処理を実行
                    Action.Invoke();

                    // 成功
                    this.Result = true;
                }
                catch (Exception ex)
                {
                    // 失敗
                    this.Result = false;
                    // The exception is stored, not rethrown, so callers read Result and Exception
                    // after the dialog closes.
                    this.Exception = ex;
                }
            });

            // 処理終了
            IsClose = true;

            // 処理中ダイアログを非表示
            ViewModelManager.CloseView(this);
        }
    }
}
