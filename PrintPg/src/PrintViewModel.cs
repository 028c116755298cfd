using System;
using System.Collections.Generic;
using PrintPg.Model;

namespace PrintPg {
	/// <summary>
	/// 印刷処理用ViewModelを表します。
	/// </summary>
	public class PrintViewModel {
		/// <summary>
		/// 印刷用のリストを取得する。
		/// </summary>
		public IList<PrintBase> PrintDataList { get; private set; }
		/// <summary>
		/// 試験物質フラグを取得する。
		/// </summary>
		public string TestFlag { get; private set; }
		/// <summary>
		/// 例外を取得または設定する。
		/// </summary>
		public Exception Exception { get; set; }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PrintViewModel( PrintCommon printcommon ) {
			// printcommon must not be null, and a null PrintBase list fails later when printing or
			// preview iterates it.
			PrintDataList = printcommon.PrintBase;
			TestFlag = printcommon.TestPrintFlg;
		}
	}
}
