/*
 * Feeds the use entries (Yotos) of an Ar01Model into an unbound ActiveReports subreport, one
 * detail row per entry. DataInitialize declares five fields, and the detail text boxes bind to
 * them by DataField name. FetchData then fills those fields from Yotos in list order, using a
 * counter that advances on each call. The model comes in through the constructor, and Yotos must
 * be non-null before the report runs.
 */
using System;
using PrintPg.Model;

namespace PrintPg.Reports.Ar01
{
    public class Ar01ShukkaJoho : DataDynamics.ActiveReports.ActiveReport
    {
        private Ar01Model ar01Model;
        /// <summary>
        /// Index of the next Yotos entry to emit. It starts at 0 and only grows, so one report
        /// instance reads the list once.
        /// </summary>
        private int Shukka_Cnt;

        public Ar01ShukkaJoho(Ar01Model ar01Model)
        {
            InitializeComponent();
            this.ar01Model = ar01Model;
        }

        private void Ar01ShukkaJoho_DataInitialize(object sender, EventArgs e)
        {
            // 該当フィールドを作成
            this.Fields.Add("YotoShukkaSuryo");
            this.Fields.Add("YotoNo1");
            this.Fields.Add("YotoNo2");
            this.Fields.Add("YotoNo3");
            this.Fields.Add("GutaitekiYoto");
        }

        private void Ar01ShukkaJoho_FetchData(object sender, FetchEventArgs eArgs)
        {
            // 最終出荷数分未満の場合、レコードを取得
            if (this.Shukka_Cnt < this.ar01Model.Yotos.Count)
            {
                this.Fields["YotoShukkaSuryo"].Value = this.ar01Model.Yotos[this.Shukka_Cnt].ShukkaSuryo;
                // Each entry's YotoNo must be non-null, or this line throws.
                this.Fields["YotoNo1"].Value = this.ar01Model.Yotos[this.Shukka_Cnt].YotoNo.No1;
                this.Fields["YotoNo2"].Value = this.ar01Model.Yotos[this.Shukka_Cnt].YotoNo.No2;
                this.Fields["YotoNo3"].Value = this.ar01Model.Yotos[this.Shukka_Cnt].YotoNo.No3;
                this.Fields["GutaitekiYoto"].Value = this.ar01Model.Yotos[this.Shukka_Cnt].GutaitekiYoto;
                // Advance only after the row is filled. With two entries, calls 1 and 2 emit rows
                // 0 and 1, and call 3 sets EOF.
                this.Shukka_Cnt++;
                eArgs.EOF = false;
            }
            // レコードが0件の場合、空文字を取得
            else if (this.ar01Model.Yotos.Count == 0)
            {
                // An empty list gets blank fields instead of nulls, and eArgs.EOF is left
                // unchanged here.
                this.Fields["YotoShukkaSuryo"].Value = "";
                this.Fields["YotoNo1"].Value = "";
                this.Fields["YotoNo2"].Value = "";
                this.Fields["YotoNo3"].Value = "";
                this.Fields["GutaitekiYoto"].Value = "";
            }
            // 最終出荷数以上に達した場合、終了
            else
            {
                eArgs.EOF = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.TextBox YotoNo1;
        private DataDynamics.ActiveReports.TextBox YotoNo2;
        private DataDynamics.ActiveReports.TextBox YotoShukkaSuryo;
        private DataDynamics.ActiveReports.TextBox GutaitekiYoto;
        private DataDynamics.ActiveReports.Label lblYoto2;
        private DataDynamics.ActiveReports.TextBox lblYoto1;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.TextBox YotoNo3;
        private DataDynamics.ActiveReports.Label label25;
        private DataDynamics.ActiveReports.Label label26;
        private DataDynamics.ActiveReports.Label label1;
        /// <summary>
        /// The DataField values below must match the names added in DataInitialize, or the boxes
        /// print nothing. The FetchData and DataInitialize handlers are attached near the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Ar01ShukkaJoho));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.YotoNo1 = new DataDynamics.ActiveReports.TextBox();
            this.YotoNo2 = new DataDynamics.ActiveReports.TextBox();
            this.YotoShukkaSuryo = new DataDynamics.ActiveReports.TextBox();
            this.GutaitekiYoto = new DataDynamics.ActiveReports.TextBox();
            this.lblYoto2 = new DataDynamics.ActiveReports.Label();
            this.lblYoto1 = new DataDynamics.ActiveReports.TextBox();
            this.YotoNo3 = new DataDynamics.ActiveReports.TextBox();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.label25 = new DataDynamics.ActiveReports.Label();
            this.label26 = new DataDynamics.ActiveReports.Label();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.YotoNo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YotoNo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YotoShukkaSuryo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GutaitekiYoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYoto2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYoto1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YotoNo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
YotoNo1,
YotoNo2,
YotoShukkaSuryo,
GutaitekiYoto,
lblYoto2,
lblYoto1,
YotoNo3,
label1});
            this.detail.Height = 0.5068333F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // YotoNo1
            // 
            this.YotoNo1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoNo1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoNo1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoNo1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoNo1.CanGrow = false;
            this.YotoNo1.DataField = "YotoNo1";
            this.YotoNo1.Height = 0.2362205F;
            this.YotoNo1.Left = 0.07000005F;
            this.YotoNo1.Name = "YotoNo1";
            this.YotoNo1.Style = "font-size: 12pt; text-align: center; vertical-align: middle";
            this.YotoNo1.Text = null;
            this.YotoNo1.Top = 0F;
            this.YotoNo1.Width = 0.3543307F;
            // 
            // YotoNo2
            // 
            this.YotoNo2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoNo2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoNo2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoNo2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoNo2.CanGrow = false;
            this.YotoNo2.DataField = "YotoNo2";
            this.YotoNo2.Height = 0.2362205F;
            this.YotoNo2.Left = 0.4243332F;
            this.YotoNo2.Name = "YotoNo2";
            this.YotoNo2.Style = "font-size: 12pt; text-align: center; vertical-align: middle";
            this.YotoNo2.Text = null;
            this.YotoNo2.Top = 0F;
            this.YotoNo2.Width = 0.3543307F;
            // 
            // YotoShukkaSuryo
            // 
            this.YotoShukkaSuryo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoShukkaSuryo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoShukkaSuryo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoShukkaSuryo.CanGrow = false;
            this.YotoShukkaSuryo.DataField = "YotoShukkaSuryo";
            this.YotoShukkaSuryo.Height = 0.2708333F;
            this.YotoShukkaSuryo.Left = 4.358F;
            this.YotoShukkaSuryo.MultiLine = false;
            this.YotoShukkaSuryo.Name = "YotoShukkaSuryo";
            this.YotoShukkaSuryo.OutputFormat = resources.GetString("YotoShukkaSuryo.OutputFormat");
            this.YotoShukkaSuryo.Style = "text-align: right; text-justify: auto; vertical-align: bottom; white-space: nowr" +
    "ap";
            this.YotoShukkaSuryo.Text = "[YOTO_SHUKKA_SURYO]";
            this.YotoShukkaSuryo.Top = 0.07300001F;
            this.YotoShukkaSuryo.Width = 1.643F;
            // 
            // GutaitekiYoto
            // 
            this.GutaitekiYoto.CanGrow = false;
            this.GutaitekiYoto.Culture = new System.Globalization.CultureInfo("ja-JP");
            this.GutaitekiYoto.DataField = "GutaitekiYoto";
            this.GutaitekiYoto.Height = 0.1590388F;
            this.GutaitekiYoto.Left = 2.111817F;
            this.GutaitekiYoto.MultiLine = false;
            this.GutaitekiYoto.Name = "GutaitekiYoto";
            this.GutaitekiYoto.Style = "font-size: 9.75pt; white-space: inherit; ddo-char-set: 128";
            this.GutaitekiYoto.Text = "ｘｘｘｘｘｘｘｘｘｘｘｘｘｘｘ";
            this.GutaitekiYoto.Top = 0.07300001F;
            this.GutaitekiYoto.Width = 2.097637F;
            // 
            // lblYoto2
            // 
            this.lblYoto2.Height = 0.1591864F;
            this.lblYoto2.HyperLink = null;
            this.lblYoto2.Left = 4.241919F;
            this.lblYoto2.Name = "lblYoto2";
            this.lblYoto2.Style = "font-size: 9pt";
            this.lblYoto2.Text = "）";
            this.lblYoto2.Top = 0.07699972F;
            this.lblYoto2.Width = 0.1082673F;
            // 
            // lblYoto1
            // 
            this.lblYoto1.Height = 0.1574803F;
            this.lblYoto1.Left = 1.194817F;
            this.lblYoto1.Name = "lblYoto1";
            this.lblYoto1.Style = "font-size: 9pt";
            this.lblYoto1.Text = "具体的用途（";
            this.lblYoto1.Top = 0.075F;
            this.lblYoto1.Width = 0.9799999F;
            // 
            // YotoNo3
            // 
            this.YotoNo3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoNo3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoNo3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoNo3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.YotoNo3.CanGrow = false;
            this.YotoNo3.DataField = "YotoNo3";
            this.YotoNo3.Height = 0.2362205F;
            this.YotoNo3.Left = 0.7788171F;
            this.YotoNo3.Name = "YotoNo3";
            this.YotoNo3.Style = "font-size: 12pt; text-align: center; vertical-align: middle";
            this.YotoNo3.Text = null;
            this.YotoNo3.Top = 0F;
            this.YotoNo3.Width = 0.3543307F;
            // 
            // label1
            // 
            this.label1.Height = 0.1591864F;
            this.label1.HyperLink = null;
            this.label1.Left = 6.059F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9pt";
            this.label1.Text = "(t)";
            this.label1.Top = 0.149F;
            this.label1.Width = 0.2490001F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
this.label25,
this.label26});
            this.groupHeader1.Height = 0.1668307F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // label25
            // 
            this.label25.Height = 0.1668307F;
            this.label25.HyperLink = null;
            this.label25.Left = 4.358F;
            this.label25.Name = "label25";
            this.label25.Style = "text-align: left";
            this.label25.Text = "出荷数量     ";
            this.label25.Top = 0F;
            this.label25.Width = 1.701F;
            // 
            // label26
            // 
            this.label26.Height = 0.1666667F;
            this.label26.HyperLink = null;
            this.label26.Left = 0.07F;
            this.label26.Name = "label26";
            this.label26.Style = "text-align: left";
            this.label26.Text = "用途番号";
            this.label26.Top = 0F;
            this.label26.Width = 1.085F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.528248F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.7480315F;
            this.PageSettings.Margins.Left = 0.5905512F;
            this.PageSettings.Margins.Right = 0.5905512F;
            this.PageSettings.Margins.Top = 0.7480315F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 6.339369F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; fo" +
            "nt-family: \"ＭＳ 明朝\"; ddo-char-set: 204; font-size: 11pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 14pt; font-weight: bold", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.UserData = "Ar01Model";
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.Ar01ShukkaJoho_FetchData);
            this.DataInitialize += new System.EventHandler(this.Ar01ShukkaJoho_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.YotoNo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YotoNo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YotoShukkaSuryo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GutaitekiYoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYoto2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYoto1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YotoNo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion


    }
}
