using System;
using System.Windows.Input;
using Todokede.Commands;

namespace Todokede.ViewModels
{
    /// <summary>
    /// 帳票出力確認ダイアログのViewModelクラス
    /// </summary>
    public class PrintConfirmViewModel
    {
        /// <summary>
        /// 印刷した時にtrue
        /// </summary>
        public bool IsOutput { get; private set; }

        /// <summary>
        /// 提出年月日
        /// </summary>
        public DateTime TeishutsuYmd { get; set; }

        /// <summary>
        /// 全体印影の表示:表示時True,非表示時false
        /// </summary>
        public bool IsVisibleMarginalSeal { get; set; }

        /// <summary>
        /// 全体印影の出力:出力時True,未出力時false
        /// </summary>
        public bool IsMarginalSeal { get; set; }

        /// <summary>
        /// 出力ボタン名
        /// </summary>
        public string OutputButtonName { get; set; }

        /// <summary>
        /// 帳票出力ボタンのコマンド
        /// </summary>
        public ICommand OutputCommand { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintConfirmViewModel()
        {
            // 印刷ボタンのコマンド
            OutputCommand = new RelayCommand(Output, ToolTips.Tooltips.OutputReport);
            this.IsOutput = false;
            // The submission date defaults to the current date and time whenever the dialog opens.
            this.TeishutsuYmd = DateTime.Now;
        }

        /// <summary>
        /// 出力ボタンのハンドルメソッド
        /// </summary>
        private void Output()
        {
            // IsOutput is the only result of the dialog; closing it any other way leaves IsOutput
            // false.
            IsOutput = true;

            // 画面を閉じる
            ViewModelManager.CloseView(this);
        }
    }
}
