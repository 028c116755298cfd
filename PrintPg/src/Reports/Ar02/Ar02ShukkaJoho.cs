/*
 * Lays out and fills a non-master ActiveReports report that prints one detail row per entry of the
 * model's Yotos list, under a header of column headings. The report runs unbound: DataInitialize
 * registers the field names, then the engine calls FetchData once per record, and each call copies
 * one list entry into those fields. The detail text boxes pick the values up through DataField
 * names that match the registered fields. The model comes in through the constructor, and the
 * private counter is the read position within the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using PrintPg.Model;

namespace PrintPg.Reports.Ar02 {
    /// <summary>
    /// Ar02ShukkaJoho の概要の説明です。
    /// </summary>
    public class Ar02ShukkaJoho : DataDynamics.ActiveReports.ActiveReport {
        /// <summary>
        /// Source for every field value; FetchData reads TorokuNo, the Yotos list and
        /// KeiShukkaSuryo from it.
        /// </summary>
        private Ar02Model ar02Model;
        /// <summary>
        /// Index of the next Yotos entry to emit; it starts at 0 and only FetchData changes it, by
        /// one per emitted row.
        /// </summary>
        private int Shukka_Cnt;

        public Ar02ShukkaJoho(Ar02Model ar02Model) {
            InitializeComponent();
            this.ar02Model = ar02Model;
        }

        #region ActiveReport Designer generated code

        private Detail detail;
        private GroupHeader groupHeader1;
		private Label label40;
		private Label label41;
		private Label label42;
		private Label label43;
		private GroupFooter groupFooter1;
		private TextBox TodofukenKuniChiikiNo2;
		private TextBox YotoShukkaSuryo;
		private TextBox ShosaiYotoNo;
		private TextBox hyphen;
		private TextBox GutaitekiYoto;
		private Label lblYoto2;
		private Label ton;
		private TextBox YotoNo2;
		private TextBox YotoNo1;
		private TextBox TodofukenKuniChiikiNo3;
		private TextBox lblYoto1;
		private TextBox TodofukenKuniChiikiNo1;
		private TextBox YotoNo3;
		#endregion

        /// <summary>
        /// Each name registered here must match a DataField in InitializeComponent for the value to
        /// reach a text box.
        /// </summary>
        private void Ar02ShukkaJoho_DataInitialize(object sender, EventArgs e) {
            this.Fields.Add("TorokuNo");
            this.Fields.Add("TodofukenKuniChiikiNo1");
            this.Fields.Add("TodofukenKuniChiikiNo2");
            this.Fields.Add("TodofukenKuniChiikiNo3");
            this.Fields.Add("YotoNo1");
            this.Fields.Add("YotoNo2");
            this.Fields.Add("YotoNo3");
            this.Fields.Add("ShosaiYotoNo");
            this.Fields.Add("GutaitekiYoto");
            this.Fields.Add("YotoShukkaSuryo");
            this.Fields.Add("KeiShukkaSuryo");
        }

        /// <summary>
        /// For a list of 2 entries, calls one and two fill rows from index 0 and 1 and leave the
        /// counter at 2. Call three takes the final branch and sets EOF.
        /// </summary>
        private void Ar02ShukkaJoho_FetchData(object sender, ActiveReport.FetchEventArgs eArgs) {
            this.Fields["TorokuNo"].Value = ar02Model.TorokuNo;

            if (Shukka_Cnt < ar02Model.Yotos.Count) {
                this.Fields["TodofukenKuniChiikiNo1"].Value = ar02Model.Yotos[Shukka_Cnt].TodofukenKuniChiikiNo.No1;
                this.Fields["TodofukenKuniChiikiNo2"].Value = ar02Model.Yotos[Shukka_Cnt].TodofukenKuniChiikiNo.No2;
                this.Fields["TodofukenKuniChiikiNo3"].Value = ar02Model.Yotos[Shukka_Cnt].TodofukenKuniChiikiNo.No3;
                this.Fields["YotoNo1"].Value = ar02Model.Yotos[Shukka_Cnt].YotoNo.No1;
                this.Fields["YotoNo2"].Value = ar02Model.Yotos[Shukka_Cnt].YotoNo.No2;
                this.Fields["YotoNo3"].Value = ar02Model.Yotos[Shukka_Cnt].YotoNo.No3;
                this.Fields["ShosaiYotoNo"].Value = ar02Model.Yotos[Shukka_Cnt].ShosaiYotoNo;
                this.Fields["GutaitekiYoto"].Value = ar02Model.Yotos[Shukka_Cnt].GutaitekiYoto;
                this.Fields["YotoShukkaSuryo"].Value = ar02Model.Yotos[Shukka_Cnt].ShukkaSuryo;
                eArgs.EOF = false;
                Shukka_Cnt++;
            } else if (ar02Model.Yotos.Count == 0) {
                this.Fields["TodofukenKuniChiikiNo1"].Value = "";
                this.Fields["TodofukenKuniChiikiNo2"].Value = "";
                this.Fields["TodofukenKuniChiikiNo3"].Value = "";
                this.Fields["YotoNo1"].Value = "";
                this.Fields["YotoNo2"].Value = "";
                this.Fields["YotoNo3"].Value = "";
                this.Fields["ShosaiYotoNo"].Value = "";
                this.Fields["GutaitekiYoto"].Value = "";
                this.Fields["YotoShukkaSuryo"].Value = "";
                this.Fields["KeiShukkaSuryo"].Value = "";
            } else {
                // Reached only when the list has entries and all of them have been emitted.
                eArgs.EOF = true;
            }
            // This runs after every branch, so the total always comes from the model, including
            // after the empty-list branch blanks it.
            this.Fields["KeiShukkaSuryo"].Value = ar02Model.KeiShukkaSuryo;
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Ar02ShukkaJoho));
			this.detail = new DataDynamics.ActiveReports.Detail();
			this.TodofukenKuniChiikiNo2 = new DataDynamics.ActiveReports.TextBox();
			this.YotoShukkaSuryo = new DataDynamics.ActiveReports.TextBox();
			this.ShosaiYotoNo = new DataDynamics.ActiveReports.TextBox();
			this.hyphen = new DataDynamics.ActiveReports.TextBox();
			this.GutaitekiYoto = new DataDynamics.ActiveReports.TextBox();
			this.lblYoto2 = new DataDynamics.ActiveReports.Label();
			this.ton = new DataDynamics.ActiveReports.Label();
			this.YotoNo2 = new DataDynamics.ActiveReports.TextBox();
			this.YotoNo1 = new DataDynamics.ActiveReports.TextBox();
			this.TodofukenKuniChiikiNo3 = new DataDynamics.ActiveReports.TextBox();
			this.lblYoto1 = new DataDynamics.ActiveReports.TextBox();
			this.TodofukenKuniChiikiNo1 = new DataDynamics.ActiveReports.TextBox();
			this.YotoNo3 = new DataDynamics.ActiveReports.TextBox();
			this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.label40 = new DataDynamics.ActiveReports.Label();
			this.label41 = new DataDynamics.ActiveReports.Label();
			this.label42 = new DataDynamics.ActiveReports.Label();
			this.label43 = new DataDynamics.ActiveReports.Label();
			this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.TodofukenKuniChiikiNo2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.YotoShukkaSuryo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ShosaiYotoNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hyphen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GutaitekiYoto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblYoto2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.YotoNo2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.YotoNo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TodofukenKuniChiikiNo3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblYoto1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TodofukenKuniChiikiNo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.YotoNo3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.TodofukenKuniChiikiNo2,
            this.YotoShukkaSuryo,
            this.ShosaiYotoNo,
            this.hyphen,
            this.GutaitekiYoto,
            this.lblYoto2,
            this.ton,
            this.YotoNo2,
            this.YotoNo1,
            this.TodofukenKuniChiikiNo3,
            this.lblYoto1,
            this.TodofukenKuniChiikiNo1,
            this.YotoNo3});
			this.detail.Height = 0.6770834F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			// 
			// TodofukenKuniChiikiNo2
			// 
			this.TodofukenKuniChiikiNo2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.TodofukenKuniChiikiNo2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.TodofukenKuniChiikiNo2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.TodofukenKuniChiikiNo2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.TodofukenKuniChiikiNo2.DataField = "TodofukenKuniChiikiNo2";
			this.TodofukenKuniChiikiNo2.Height = 0.2362205F;
			this.TodofukenKuniChiikiNo2.Left = 0.3543304F;
			this.TodofukenKuniChiikiNo2.Name = "TodofukenKuniChiikiNo2";
			this.TodofukenKuniChiikiNo2.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
			this.TodofukenKuniChiikiNo2.Text = null;
			this.TodofukenKuniChiikiNo2.Top = 0.03543198F;
			this.TodofukenKuniChiikiNo2.Width = 0.3543306F;
			// 
			// YotoShukkaSuryo
			// 
			this.YotoShukkaSuryo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.YotoShukkaSuryo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.YotoShukkaSuryo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.YotoShukkaSuryo.CanGrow = false;
			this.YotoShukkaSuryo.CharacterSpacing = 1F;
			this.YotoShukkaSuryo.DataField = "YotoShukkaSuryo";
			this.YotoShukkaSuryo.Height = 0.2716535F;
			this.YotoShukkaSuryo.Left = 4.559F;
			this.YotoShukkaSuryo.MultiLine = false;
			this.YotoShukkaSuryo.Name = "YotoShukkaSuryo";
			this.YotoShukkaSuryo.OutputFormat = resources.GetString("YotoShukkaSuryo.OutputFormat");
			this.YotoShukkaSuryo.Style = "text-align: right; text-justify: distribute-all-lines; vertical-align: bottom; wh" +
    "ite-space: nowrap";
			this.YotoShukkaSuryo.Text = "[YOTO_SHUKKA_SURYO]";
			this.YotoShukkaSuryo.Top = 0F;
			this.YotoShukkaSuryo.Width = 1.917323F;
			// 
			// ShosaiYotoNo
			// 
			this.ShosaiYotoNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.ShosaiYotoNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.ShosaiYotoNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.ShosaiYotoNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.ShosaiYotoNo.DataField = "ShosaiYotoNo";
			this.ShosaiYotoNo.Height = 0.2362205F;
			this.ShosaiYotoNo.Left = 3.614841F;
			this.ShosaiYotoNo.Name = "ShosaiYotoNo";
			this.ShosaiYotoNo.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
			this.ShosaiYotoNo.Text = null;
			this.ShosaiYotoNo.Top = 0.03456659F;
			this.ShosaiYotoNo.Width = 0.3543307F;
			// 
			// hyphen
			// 
			this.hyphen.DataField = "hyphen";
			this.hyphen.Height = 0.2362205F;
			this.hyphen.Left = 3.250275F;
			this.hyphen.Name = "hyphen";
			this.hyphen.Style = "text-align: center; vertical-align: middle";
			this.hyphen.Text = "―";
			this.hyphen.Top = 0.03456659F;
			this.hyphen.Width = 0.3543307F;
			// 
			// GutaitekiYoto
			// 
			this.GutaitekiYoto.DataField = "GutaitekiYoto";
			this.GutaitekiYoto.Height = 0.2083333F;
			this.GutaitekiYoto.Left = 1.748F;
			this.GutaitekiYoto.MultiLine = false;
			this.GutaitekiYoto.Name = "GutaitekiYoto";
			this.GutaitekiYoto.Style = "vertical-align: middle; white-space: nowrap";
			this.GutaitekiYoto.Text = "[GUTAITEKI_YOTO]";
			this.GutaitekiYoto.Top = 0.331F;
			this.GutaitekiYoto.Width = 2.907939F;
			// 
			// lblYoto2
			// 
			this.lblYoto2.Height = 0.1668143F;
			this.lblYoto2.HyperLink = null;
			this.lblYoto2.Left = 4.655874F;
			this.lblYoto2.Name = "lblYoto2";
			this.lblYoto2.Style = "font-size: 9pt; ddo-char-set: 128";
			this.lblYoto2.Text = "）";
			this.lblYoto2.Top = 0.37265F;
			this.lblYoto2.Width = 0.1040196F;
			// 
			// ton
			// 
			this.ton.Height = 0.1458334F;
			this.ton.HyperLink = null;
			this.ton.Left = 6.48F;
			this.ton.Name = "ton";
			this.ton.Style = "font-size: 8.25pt; ddo-char-set: 128";
			this.ton.Text = "(t)";
			this.ton.Top = 0.125F;
			this.ton.Width = 0.219603F;
			// 
			// YotoNo2
			// 
			this.YotoNo2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.YotoNo2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.YotoNo2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.YotoNo2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.YotoNo2.DataField = "YotoNo2";
			this.YotoNo2.Height = 0.2362205F;
			this.YotoNo2.Left = 2.542F;
			this.YotoNo2.Name = "YotoNo2";
			this.YotoNo2.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
			this.YotoNo2.Text = null;
			this.YotoNo2.Top = 0.035F;
			this.YotoNo2.Width = 0.3543307F;
			// 
			// YotoNo1
			// 
			this.YotoNo1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.YotoNo1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.YotoNo1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.YotoNo1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.YotoNo1.DataField = "YotoNo1";
			this.YotoNo1.Height = 0.2362205F;
			this.YotoNo1.Left = 2.187668F;
			this.YotoNo1.Name = "YotoNo1";
			this.YotoNo1.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
			this.YotoNo1.Text = null;
			this.YotoNo1.Top = 0.035F;
			this.YotoNo1.Width = 0.3543307F;
			// 
			// TodofukenKuniChiikiNo3
			// 
			this.TodofukenKuniChiikiNo3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.TodofukenKuniChiikiNo3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.TodofukenKuniChiikiNo3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.TodofukenKuniChiikiNo3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.TodofukenKuniChiikiNo3.DataField = "TodofukenKuniChiikiNo3";
			this.TodofukenKuniChiikiNo3.Height = 0.2362205F;
			this.TodofukenKuniChiikiNo3.Left = 0.7086608F;
			this.TodofukenKuniChiikiNo3.Name = "TodofukenKuniChiikiNo3";
			this.TodofukenKuniChiikiNo3.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
			this.TodofukenKuniChiikiNo3.Text = null;
			this.TodofukenKuniChiikiNo3.Top = 0.03543198F;
			this.TodofukenKuniChiikiNo3.Width = 0.3543306F;
			// 
			// lblYoto1
			// 
			this.lblYoto1.Height = 0.1666667F;
			this.lblYoto1.Left = 0.813F;
			this.lblYoto1.Name = "lblYoto1";
			this.lblYoto1.Style = "font-size: 9pt; ddo-char-set: 128";
			this.lblYoto1.Text = "具体的用途（";
			this.lblYoto1.Top = 0.373F;
			this.lblYoto1.Width = 0.9345753F;
			// 
			// TodofukenKuniChiikiNo1
			// 
			this.TodofukenKuniChiikiNo1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.TodofukenKuniChiikiNo1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.TodofukenKuniChiikiNo1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.TodofukenKuniChiikiNo1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.TodofukenKuniChiikiNo1.DataField = "TodofukenKuniChiikiNo1";
			this.TodofukenKuniChiikiNo1.Height = 0.2362205F;
			this.TodofukenKuniChiikiNo1.Left = 0F;
			this.TodofukenKuniChiikiNo1.Name = "TodofukenKuniChiikiNo1";
			this.TodofukenKuniChiikiNo1.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
			this.TodofukenKuniChiikiNo1.Text = null;
			this.TodofukenKuniChiikiNo1.Top = 0.03543198F;
			this.TodofukenKuniChiikiNo1.Width = 0.3543307F;
			// 
			// YotoNo3
			// 
			this.YotoNo3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.YotoNo3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.YotoNo3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.YotoNo3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.YotoNo3.DataField = "YotoNo3";
			this.YotoNo3.Height = 0.2362205F;
			this.YotoNo3.Left = 2.896275F;
			this.YotoNo3.Name = "YotoNo3";
			this.YotoNo3.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
			this.YotoNo3.Text = null;
			this.YotoNo3.Top = 0.03456658F;
			this.YotoNo3.Width = 0.3543307F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label40,
            this.label41,
            this.label42,
            this.label43});
			this.groupHeader1.Height = 0.7879583F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// label40
			// 
			this.label40.Height = 0.2181102F;
			this.label40.HyperLink = null;
			this.label40.Left = 0F;
			this.label40.Name = "label40";
			this.label40.Style = "";
			this.label40.Text = "(3)都道府県（又は国・地域別）ごとの用途別出荷数量";
			this.label40.Top = 0.31F;
			this.label40.Width = 3.969F;
			// 
			// label41
			// 
			this.label41.Height = 0.1738975F;
			this.label41.HyperLink = null;
			this.label41.Left = 1.955777E-08F;
			this.label41.Name = "label41";
			this.label41.Style = "font-size: 11pt; ddo-char-set: 1";
			this.label41.Text = "都道府県又は国・地域番号";
			this.label41.Top = 0.5911022F;
			this.label41.Width = 1.905F;
			// 
			// label42
			// 
			this.label42.Height = 0.1735767F;
			this.label42.HyperLink = null;
			this.label42.Left = 2.188F;
			this.label42.Name = "label42";
			this.label42.Style = "";
			this.label42.Text = "用途番号及び詳細用途番号";
			this.label42.Top = 0.5909997F;
			this.label42.Width = 2.02F;
			// 
			// label43
			// 
			this.label43.Height = 0.1736249F;
			this.label43.HyperLink = null;
			this.label43.Left = 4.563F;
			this.label43.Name = "label43";
			this.label43.Style = "text-align: left";
			this.label43.Text = "出荷数量　　";
			this.label43.Top = 0.591F;
			this.label43.Width = 1.917F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0.437958F;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// Ar02ShukkaJoho
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 6.726624F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-f" +
            "amily: \"ＭＳ 明朝\"; ddo-char-set: 204; font-size: 11pt", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 14pt; font-weight: bold", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.Ar02ShukkaJoho_FetchData);
			this.DataInitialize += new System.EventHandler(this.Ar02ShukkaJoho_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.TodofukenKuniChiikiNo2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.YotoShukkaSuryo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ShosaiYotoNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hyphen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GutaitekiYoto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblYoto2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.YotoNo2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.YotoNo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TodofukenKuniChiikiNo3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblYoto1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TodofukenKuniChiikiNo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.YotoNo3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label42)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label43)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
