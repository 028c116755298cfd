/*
 * Carries the settings shared by one print run: a test-print flag and the list of models to print.
 */
using PrintPg.Model;

namespace PrintPg.Model
{
    /// <summary>
    /// 印刷機能で使用する汎用クラス
    /// </summary>
    public class PrintCommon
    {
        /// <summary>
        /// テスト印刷フラグ※画面に未表示です。
        /// </summary>
        private string _TestPrintFlg;
        /// <summary>
        /// ReportItemConst defines "0" and "1" for this flag, but the property itself accepts any
        /// string and is null by default.
        /// </summary>
        public string TestPrintFlg
        {
            get { return _TestPrintFlg; }
            set { _TestPrintFlg = value; }
        }
        /// <summary>
        /// 印刷対象一覧
        /// </summary>
        private System.Collections.Generic.IList<PrintBase> _PrintBase = new System.Collections.Generic.List<PrintBase>();
        public System.Collections.Generic.IList<PrintBase> PrintBase
        {
            get { return _PrintBase; }
            set { _PrintBase = value; }
        }
    }
}
