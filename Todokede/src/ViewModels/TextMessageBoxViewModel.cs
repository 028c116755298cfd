namespace Todokede.ViewModels {
	/// <summary>
	/// 長めのメッセージを出すダイアログの ViewModel。
	/// </summary>
	public class TextMessageBoxViewModel: IViewModel {
		
		//---------------------------------------------------------------------
		// パブリックメンバ
		
		/// <summary>
		/// タイトル。
		/// </summary>
		public string Title { get; private set; }
		
		/// <summary>
		/// メッセージ。
		/// </summary>
		public string Message { get; private set; }
		
		//---------------------------------------------------------------------
		// コンストラクタ
		
		/// <summary>
		/// エラー内容表示用のダイアログを生成し、初期化する。
		/// </summary>
		/// <param name="msg">
		/// 表示するメッセージ。
		/// </param>
		public TextMessageBoxViewModel(string msg)
			: this("エラー内容", msg) {
		}
		
		/// <summary>
		/// ダイアログを生成し、初期化する。
		/// </summary>
		/// <param name="title">
		/// タイトルバーに表示するテキスト。
		/// </param>
		/// <param name="msg">
		/// 表示するメッセージ。
		/// </param>
		public TextMessageBoxViewModel(string title, string msg) {
			// The single-argument constructor supplies the error-detail title, so this one is used
			// for any other heading.
			this.Title = title;
			this.Message = msg;
		}
	}
}
