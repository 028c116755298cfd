namespace PrintPg.Reports.Ar04
{
    /// <summary>
    /// 製造所等の出荷情報を出力するデータ定義用テンプレートクラス
    /// </summary>
    partial class Ar04ShukkaJoho
    {
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Ar04ShukkaJoho));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.textBox86 = new DataDynamics.ActiveReports.TextBox();
            this.ShosaiYotoNo = new DataDynamics.ActiveReports.TextBox();
            this.GutaitekiYoto = new DataDynamics.ActiveReports.TextBox();
            this.lblYoto1 = new DataDynamics.ActiveReports.TextBox();
            this.YotoNo1 = new DataDynamics.ActiveReports.TextBox();
            this.YotoNo2 = new DataDynamics.ActiveReports.TextBox();
            this.YotoShukkaSuryo = new DataDynamics.ActiveReports.TextBox();
            this.label44 = new DataDynamics.ActiveReports.Label();
            this.lblYoto2 = new DataDynamics.ActiveReports.Label();
            this.YotoNo3 = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.label40 = new DataDynamics.ActiveReports.Label();
            this.label43 = new DataDynamics.ActiveReports.Label();
            this.label42 = new DataDynamics.ActiveReports.Label();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.textBox86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShosaiYotoNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GutaitekiYoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYoto1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YotoNo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YotoNo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YotoShukkaSuryo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYoto2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YotoNo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.textBox86,
            this.ShosaiYotoNo,
            this.GutaitekiYoto,
            this.lblYoto1,
            this.YotoNo1,
            this.YotoNo2,
            this.YotoShukkaSuryo,
            this.label44,
            this.lblYoto2,
            this.YotoNo3});
            this.detail.Height = 0.5836614F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // textBox86
            // 
            this.textBox86.Height = 0.2362205F;
            this.textBox86.Left = 1.06367F;
            this.textBox86.Name = "textBox86";
            this.textBox86.Style = "text-align: center; vertical-align: middle";
            this.textBox86.Tag = "";
            this.textBox86.Text = "―";
            this.textBox86.Top = 0.035F;
            this.textBox86.Width = 0.3543307F;
            // 
            // ShosaiYotoNo
            // 
            this.ShosaiYotoNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.ShosaiYotoNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.ShosaiYotoNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.ShosaiYotoNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.ShosaiYotoNo.DataField = "ShosaiYotoNo";
            this.ShosaiYotoNo.Height = 0.2362205F;
            this.ShosaiYotoNo.Left = 1.418F;
            this.ShosaiYotoNo.Name = "ShosaiYotoNo";
            this.ShosaiYotoNo.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.ShosaiYotoNo.Text = null;
            this.ShosaiYotoNo.Top = 0.035F;
            this.ShosaiYotoNo.Width = 0.3543307F;
            // 
            // GutaitekiYoto
            // 
            this.GutaitekiYoto.DataField = "GutaitekiYoto";
            this.GutaitekiYoto.Height = 0.2083333F;
            this.GutaitekiYoto.Left = 2.555F;
            this.GutaitekiYoto.MultiLine = false;
            this.GutaitekiYoto.Name = "GutaitekiYoto";
            this.GutaitekiYoto.Style = "vertical-align: middle; white-space: nowrap";
            this.GutaitekiYoto.Text = "[GUTAITEKI_YOTO]";
            this.GutaitekiYoto.Top = 0.063F;
            this.GutaitekiYoto.Width = 2.169F;
            // 
            // lblYoto1
            // 
            this.lblYoto1.Height = 0.1666667F;
            this.lblYoto1.Left = 1.78F;
            this.lblYoto1.Name = "lblYoto1";
            this.lblYoto1.Style = "font-size: 9pt; ddo-char-set: 128";
            this.lblYoto1.Text = "具体的用途（";
            this.lblYoto1.Top = 0.105F;
            this.lblYoto1.Width = 0.7911583F;
            // 
            // YotoNo1
            // 
            this.YotoNo1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoNo1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoNo1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoNo1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoNo1.DataField = "YotoNo1";
            this.YotoNo1.Height = 0.2362205F;
            this.YotoNo1.Left = 6.41346E-05F;
            this.YotoNo1.Name = "YotoNo1";
            this.YotoNo1.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.YotoNo1.Text = null;
            this.YotoNo1.Top = 0.03543305F;
            this.YotoNo1.Width = 0.3543307F;
            // 
            // YotoNo2
            // 
            this.YotoNo2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoNo2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoNo2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoNo2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoNo2.DataField = "YotoNo2";
            this.YotoNo2.Height = 0.2362205F;
            this.YotoNo2.Left = 0.354395F;
            this.YotoNo2.Name = "YotoNo2";
            this.YotoNo2.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.YotoNo2.Text = null;
            this.YotoNo2.Top = 0.03543305F;
            this.YotoNo2.Width = 0.3543307F;
            // 
            // YotoShukkaSuryo
            // 
            this.YotoShukkaSuryo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoShukkaSuryo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoShukkaSuryo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoShukkaSuryo.CanGrow = false;
            this.YotoShukkaSuryo.DataField = "YotoShukkaSuryo";
            this.YotoShukkaSuryo.Height = 0.2716535F;
            this.YotoShukkaSuryo.Left = 4.891F;
            this.YotoShukkaSuryo.MultiLine = false;
            this.YotoShukkaSuryo.Name = "YotoShukkaSuryo";
            this.YotoShukkaSuryo.OutputFormat = resources.GetString("YotoShukkaSuryo.OutputFormat");
            this.YotoShukkaSuryo.Style = "font-size: 11.25pt; text-align: right; text-justify: distribute-all-lines; vertical-align: bottom; white-space: nowrap; ddo-char-set: 128";
            this.YotoShukkaSuryo.Text = "[YOTO_SHUKKA_SURYO]";
            this.YotoShukkaSuryo.Top = 0F;
            this.YotoShukkaSuryo.Width = 1.558536F;
            // 
            // label44
            // 
            this.label44.Height = 0.1458334F;
            this.label44.HyperLink = null;
            this.label44.Left = 6.445F;
            this.label44.Name = "label44";
            this.label44.Style = "font-size: 8.25pt; ddo-char-set: 128";
            this.label44.Text = "(kg)";
            this.label44.Top = 0.105F;
            this.label44.Width = 0.2870002F;
            // 
            // lblYoto2
            // 
            this.lblYoto2.Height = 0.1667652F;
            this.lblYoto2.HyperLink = null;
            this.lblYoto2.Left = 4.775F;
            this.lblYoto2.Name = "lblYoto2";
            this.lblYoto2.Style = "font-size: 9pt; ddo-char-set: 128";
            this.lblYoto2.Text = "）";
            this.lblYoto2.Top = 0.105F;
            this.lblYoto2.Width = 0.1084976F;
            // 
            // YotoNo3
            // 
            this.YotoNo3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoNo3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoNo3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoNo3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoNo3.DataField = "YotoNo3";
            this.YotoNo3.Height = 0.2362205F;
            this.YotoNo3.Left = 0.7086703F;
            this.YotoNo3.Name = "YotoNo3";
            this.YotoNo3.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.YotoNo3.Text = null;
            this.YotoNo3.Top = 0.035F;
            this.YotoNo3.Width = 0.3543307F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label40,
            this.label43,
            this.label42});
            this.groupHeader1.Height = 0.4482775F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // label40
            // 
            this.label40.Height = 0.2181102F;
            this.label40.HyperLink = null;
            this.label40.Left = 0F;
            this.label40.Name = "label40";
            this.label40.Style = "";
            this.label40.Text = "(2)用途別出荷予定数量";
            this.label40.Top = 0F;
            this.label40.Width = 3.937402F;
            // 
            // label43
            // 
            this.label43.Height = 0.1586629F;
            this.label43.HyperLink = null;
            this.label43.Left = 4.911F;
            this.label43.Name = "label43";
            this.label43.Style = "";
            this.label43.Text = "出荷予定数量";
            this.label43.Top = 0.281F;
            this.label43.Width = 1.534F;
            // 
            // label42
            // 
            this.label42.Height = 0.1982775F;
            this.label42.HyperLink = null;
            this.label42.Left = 0F;
            this.label42.Name = "label42";
            this.label42.Style = "";
            this.label42.Text = "用途番号及び詳細用途番号";
            this.label42.Top = 0.25F;
            this.label42.Width = 1.874F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // Ar04ShukkaJoho
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.7480315F;
            this.PageSettings.Margins.Left = 0.5905512F;
            this.PageSettings.Margins.Right = 0.5905512F;
            this.PageSettings.Margins.Top = 0.7480315F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 6.738927F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-family: \"ＭＳ 明朝\"; ddo-char-set: 204; font-size: 11pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 14pt; font-weight: bold", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.Ar04ShukkaJoho_FetchData);
            this.DataInitialize += new System.EventHandler(this.Ar04ShukkaJoho_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.textBox86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShosaiYotoNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GutaitekiYoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYoto1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YotoNo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YotoNo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YotoShukkaSuryo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYoto2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YotoNo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.Label label40;
        private DataDynamics.ActiveReports.Label label43;
        private DataDynamics.ActiveReports.Label label42;
        private DataDynamics.ActiveReports.TextBox textBox86;
        private DataDynamics.ActiveReports.TextBox ShosaiYotoNo;
        private DataDynamics.ActiveReports.TextBox GutaitekiYoto;
        private DataDynamics.ActiveReports.TextBox lblYoto1;
        private DataDynamics.ActiveReports.TextBox YotoNo1;
        private DataDynamics.ActiveReports.TextBox YotoNo2;
        private DataDynamics.ActiveReports.TextBox YotoShukkaSuryo;
        private DataDynamics.ActiveReports.Label label44;
        private DataDynamics.ActiveReports.Label lblYoto2;
        private DataDynamics.ActiveReports.TextBox YotoNo3;
    }
}
