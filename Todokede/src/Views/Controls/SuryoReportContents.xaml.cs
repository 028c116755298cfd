using System.Windows.Controls;

namespace Todokede.Views.Controls
{

    /// <summary>
    /// 数量一覧（入外）のレポートコンテンツ
    /// </summary>
    public partial class SuryoReportContentsNitoku : UserControl
    {

        /// <summary>
        /// 数量一覧（入外）のレポートコンテンツの初期化
        /// </summary>
        public SuryoReportContentsNitoku()
        {
            // InitializeComponent loads the paired XAML. Without it the control shows nothing and
            // its x:Name fields stay null. Each panel below needs the same call.
            this.InitializeComponent();
        }

    }

    /// <summary>
    /// 数量一覧（その他）のレポートコンテンツ
    /// </summary>
    public partial class SuryoReportContentsOther : UserControl
    {

        /// <summary>
        /// 数量一覧（その他）のレポートコンテンツの初期化
        /// </summary>
        public SuryoReportContentsOther()
        {
            this.InitializeComponent();
        }

    }

    /// <summary>
    /// 数量一覧（入院）のレポートコンテンツ
    /// </summary>
    public partial class SuryoReportContentsIp : UserControl
    {

        /// <summary>
        /// 数量一覧（入院）のレポートコンテンツの初期化
        /// </summary>
        public SuryoReportContentsIp()
        {
            this.InitializeComponent();
        }

    }

    /// <summary>
    /// 数量一覧（入外予定）のレポートヘッダー
    /// </summary>
    public partial class SuryoReportHeaderNitokuYotei : UserControl
    {

        /// <summary>
        /// 数量一覧（入外予定）のレポートヘッダーの初期化
        /// </summary>
        public SuryoReportHeaderNitokuYotei()
        {
            // Header panels hold no logic of their own. All layout and bindings live in the XAML
            // loaded here.
            this.InitializeComponent();
        }

    }

    /// <summary>
    /// 数量一覧（入外）のレポートヘッダー
    /// </summary>
    public partial class SuryoReportHeaderNitoku : UserControl
    {

        /// <summary>
        /// 数量一覧（入外）のレポートヘッダーの初期化
        /// </summary>
        public SuryoReportHeaderNitoku()
        {
            this.InitializeComponent();
        }

    }

    /// <summary>
    /// 数量一覧（監視料）のレポートヘッダー
    /// </summary>
    public partial class SuryoReportHeaderKanshi : UserControl
    {

        /// <summary>
        /// 数量一覧（監視料）のレポートヘッダーの初期化
        /// </summary>
        public SuryoReportHeaderKanshi()
        {
            this.InitializeComponent();
        }

    }

    /// <summary>
    /// 数量一覧（優先）のレポートヘッダー
    /// </summary>
    public partial class SuryoReportHeaderYusen : UserControl
    {

        /// <summary>
        /// 数量一覧（優先）のレポートヘッダーの初期化
        /// </summary>
        public SuryoReportHeaderYusen()
        {
            this.InitializeComponent();
        }

    }

    /// <summary>
    /// 数量一覧（入院）のレポートヘッダー
    /// </summary>
    public partial class SuryoReportHeaderIp : UserControl
    {

        /// <summary>
        /// 数量一覧（入院）のレポートヘッダーの初期化
        /// </summary>
        public SuryoReportHeaderIp()
        {
            this.InitializeComponent();
        }

    }

}
