/*
 * Only loads the XAML layout of the attachment file window.
 */
using System.Windows;

namespace Todokede.Views
{
    /// <summary>
    /// 添付ファイル画面
    /// </summary>
    public partial class SuryoReportAttachFileView : Window
    {
        public SuryoReportAttachFileView()
        {
            InitializeComponent();
        }
    }
}
