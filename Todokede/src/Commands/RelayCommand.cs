/*
 * Wraps delegates as ICommand so that view controls can call view-model methods. CanExecute defers
 * to an optional predicate, and Execute converts the XAML parameter to T before calling the
 * action. The non-generic form drops the parameter by wrapping a parameterless action. Nothing
 * here watches the predicate, so callers must call RaiseCanExecuteChanged whenever its answer may
 * have changed.
 */
using System;
using System.Windows.Input;

namespace Todokede.Commands
{
    /// <summary>
    /// ViewModelのメソッドを画面のコマンドとして中継するクラス
    /// </summary>
    public class RelayCommand : RelayCommand<object>
    {
        public RelayCommand(Action execute) : this(execute, null, null) { }

        public RelayCommand(Action execute, string toolTip) : this(execute, null, toolTip) { }

        public RelayCommand(Action execute, Func<bool> canExecute) : this(execute, canExecute, null) { }

        /// <summary>
        /// The lambda ignores its argument, so any CommandParameter is discarded. With T = object,
        /// Execute never converts a non-null parameter.
        /// </summary>
        public RelayCommand(Action execute, Func<bool> canExecute, string toolTip) : base(parameter => execute(), canExecute, toolTip) { }
    }

    /// <summary>
    /// 引数(CommandParameter)付きのメソッドを画面のコマンドとして中継するクラス
    /// </summary>
    /// <typeparam name="T">引数の型</typeparam>
    public class RelayCommand<T> : ICommand
    {
        /// <summary>実行する処理</summary>
        private readonly Action<T> _execute;

        /// <summary>実行可否の判定(nullは常に実行可)</summary>
        private readonly Func<bool> _canExecute;

        /// <summary>ツールチップ(ToolTips.Tooltipsの文言)</summary>
        public string ToolTip { get; }

        public RelayCommand(Action<T> execute) : this(execute, null, null) { }

        public RelayCommand(Action<T> execute, Func<bool> canExecute) : this(execute, canExecute, null) { }

        public RelayCommand(Action<T> execute, Func<bool> canExecute, string toolTip)
        {
            this._execute = execute;
            this._canExecute = canExecute;
            this.ToolTip = toolTip;
        }

        /// <summary>実行可否が変わったことの通知</summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>実行可否が変わったことを画面へ通知する</summary>
        public void RaiseCanExecuteChanged() => this.CanExecuteChanged?.Invoke(this, EventArgs.Empty);

        public bool CanExecute(object parameter) => this._canExecute == null || this._canExecute();

        public void Execute(object parameter)
        {
            // XAMLのCommandParameter(文字列)はTへ変換して渡す
            if (parameter != null && !(parameter is T) && parameter is IConvertible)
            {
                // For example, CommandParameter "3" with T = int becomes 3. A string that cannot
                // be parsed makes ChangeType throw here, before the action runs.
                parameter = Convert.ChangeType(parameter, typeof(T));
            }
            // A null parameter becomes default(T), for example 0 when T is int.
            this._execute(parameter == null ? default(T) : (T)parameter);
        }
    }
}
