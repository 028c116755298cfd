/*
 * Defines an unbound ActiveReports sub-report that prints one registration's per-prefecture
 * manufacturing quantities next to its per-country/region import quantities, all read from an
 * Ar02Model. DataInitialize declares the fields. Then each FetchData call fills one detail row,
 * taking the next prefecture entry and the next country entry. Two counters serve as cursors into
 * the model's two lists. The longer list sets the row count, the shorter side prints blank once it
 * runs out, and EOF is raised after the longer list is used up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using PrintPg.Model;

namespace PrintPg.Reports.Ar02
{
    /// <summary>
    /// Ar02YunyuJoho の概要の説明です。
    /// </summary>
    public class Ar02YunyuJoho : DataDynamics.ActiveReports.ActiveReport
    {
        #region Fields

        /// <summary>
        /// Set by the constructor and read on every FetchData call, so it and both of its lists
        /// must be non-null before the report runs.
        /// </summary>
        private Ar02Model ar02Model;

        int Seizo_Cnt;
        /// <summary>
        /// Index of the next KuniChiikis entry to print, advanced the same way as Seizo_Cnt.
        /// </summary>
        int Yunyu_Cnt;
        #endregion

        #region Constructors

        /// <summary>
        /// The model is stored after InitializeComponent, which is also where the FetchData and
        /// DataInitialize handlers are wired.
        /// </summary>
        public Ar02YunyuJoho(Ar02Model ar02Model)
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
            this.ar02Model = ar02Model;

        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReports デザイナで生成されたコード

        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.TextBox KuniChiikiYunyuSuryo;
        private DataDynamics.ActiveReports.TextBox TodofukenNo1;
        private DataDynamics.ActiveReports.TextBox TodofukenNo3;
        private DataDynamics.ActiveReports.TextBox TodofukenSeizoSuryo;
        private DataDynamics.ActiveReports.TextBox KuniChiikiNo2;
        private DataDynamics.ActiveReports.TextBox KuniChiikiNo1;
        private DataDynamics.ActiveReports.TextBox KuniChiikiNo3;
        private DataDynamics.ActiveReports.TextBox TodofukenNo2;
        private DataDynamics.ActiveReports.Label label30;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.Label label26;
        private DataDynamics.ActiveReports.Label label25;
        private DataDynamics.ActiveReports.Label label27;
        private DataDynamics.ActiveReports.Label label28;
        private DataDynamics.ActiveReports.Label label29;

        /// <summary>
        /// Builds the group header with column captions and the detail row, where each number is
        /// split into three boxes bound to No1, No2 and No3, and each quantity is a single-line,
        /// non-growing box whose OutputFormat comes from resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Ar02YunyuJoho));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.KuniChiikiYunyuSuryo = new DataDynamics.ActiveReports.TextBox();
            this.TodofukenNo1 = new DataDynamics.ActiveReports.TextBox();
            this.TodofukenNo3 = new DataDynamics.ActiveReports.TextBox();
            this.TodofukenSeizoSuryo = new DataDynamics.ActiveReports.TextBox();
            this.KuniChiikiNo2 = new DataDynamics.ActiveReports.TextBox();
            this.KuniChiikiNo1 = new DataDynamics.ActiveReports.TextBox();
            this.KuniChiikiNo3 = new DataDynamics.ActiveReports.TextBox();
            this.TodofukenNo2 = new DataDynamics.ActiveReports.TextBox();
            this.label30 = new DataDynamics.ActiveReports.Label();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.label26 = new DataDynamics.ActiveReports.Label();
            this.label25 = new DataDynamics.ActiveReports.Label();
            this.label27 = new DataDynamics.ActiveReports.Label();
            this.label28 = new DataDynamics.ActiveReports.Label();
            this.label29 = new DataDynamics.ActiveReports.Label();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.KuniChiikiYunyuSuryo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodofukenNo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodofukenNo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodofukenSeizoSuryo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KuniChiikiNo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KuniChiikiNo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KuniChiikiNo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodofukenNo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.KuniChiikiYunyuSuryo,
            this.TodofukenNo1,
            this.TodofukenNo3,
            this.TodofukenSeizoSuryo,
            this.KuniChiikiNo2,
            this.KuniChiikiNo1,
            this.KuniChiikiNo3,
            this.TodofukenNo2,
            this.label30,
            this.label1});
            this.detail.Height = 0.4771341F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            // 
            // KuniChiikiYunyuSuryo
            // 
            this.KuniChiikiYunyuSuryo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KuniChiikiYunyuSuryo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KuniChiikiYunyuSuryo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KuniChiikiYunyuSuryo.CanGrow = false;
            this.KuniChiikiYunyuSuryo.CharacterSpacing = 1F;
            this.KuniChiikiYunyuSuryo.DataField = "KuniChiikiYunyuSuryo";
            this.KuniChiikiYunyuSuryo.Height = 0.2716535F;
            this.KuniChiikiYunyuSuryo.Left = 4.67F;
            this.KuniChiikiYunyuSuryo.MultiLine = false;
            this.KuniChiikiYunyuSuryo.Name = "KuniChiikiYunyuSuryo";
            this.KuniChiikiYunyuSuryo.OutputFormat = resources.GetString("KuniChiikiYunyuSuryo.OutputFormat");
            this.KuniChiikiYunyuSuryo.Style = "text-align: right; text-justify: distribute; vertical-align: bottom; white-space: nowrap";
            this.KuniChiikiYunyuSuryo.Text = "[KUNI_CHIIKI_YUNYU_SURYO]";
            this.KuniChiikiYunyuSuryo.Top = 0.02F;
            this.KuniChiikiYunyuSuryo.Width = 1.850323F;
            // 
            // TodofukenNo1
            // 
            this.TodofukenNo1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TodofukenNo1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TodofukenNo1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TodofukenNo1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TodofukenNo1.DataField = "TodofukenNo1";
            this.TodofukenNo1.Height = 0.2362205F;
            this.TodofukenNo1.Left = 0.0206604F;
            this.TodofukenNo1.Name = "TodofukenNo1";
            this.TodofukenNo1.Style = "font-size: 12pt; text-align: center; vertical-align: bottom; ddo-char-set: 128";
            this.TodofukenNo1.Text = null;
            this.TodofukenNo1.Top = 0.05521744F;
            this.TodofukenNo1.Width = 0.3543307F;
            // 
            // TodofukenNo3
            // 
            this.TodofukenNo3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TodofukenNo3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TodofukenNo3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TodofukenNo3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TodofukenNo3.DataField = "TodofukenNo3";
            this.TodofukenNo3.Height = 0.2362205F;
            this.TodofukenNo3.Left = 0.7293215F;
            this.TodofukenNo3.Name = "TodofukenNo3";
            this.TodofukenNo3.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.TodofukenNo3.Text = null;
            this.TodofukenNo3.Top = 0.05521744F;
            this.TodofukenNo3.Width = 0.3543307F;
            // 
            // TodofukenSeizoSuryo
            // 
            this.TodofukenSeizoSuryo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TodofukenSeizoSuryo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TodofukenSeizoSuryo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TodofukenSeizoSuryo.CanGrow = false;
            this.TodofukenSeizoSuryo.CharacterSpacing = 1F;
            this.TodofukenSeizoSuryo.DataField = "TodofukenSeizoSuryo";
            this.TodofukenSeizoSuryo.Height = 0.2708334F;
            this.TodofukenSeizoSuryo.Left = 1.274F;
            this.TodofukenSeizoSuryo.MultiLine = false;
            this.TodofukenSeizoSuryo.Name = "TodofukenSeizoSuryo";
            this.TodofukenSeizoSuryo.OutputFormat = resources.GetString("TodofukenSeizoSuryo.OutputFormat");
            this.TodofukenSeizoSuryo.Style = "text-align: right; text-justify: distribute; vertical-align: bottom";
            this.TodofukenSeizoSuryo.Text = "[TODOFUKEN_SEIZO_SURYO]";
            this.TodofukenSeizoSuryo.Top = 0.031F;
            this.TodofukenSeizoSuryo.Width = 1.916535F;
            // 
            // KuniChiikiNo2
            // 
            this.KuniChiikiNo2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KuniChiikiNo2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KuniChiikiNo2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KuniChiikiNo2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KuniChiikiNo2.DataField = "KuniChiikiNo2";
            this.KuniChiikiNo2.Height = 0.2362205F;
            this.KuniChiikiNo2.Left = 3.855F;
            this.KuniChiikiNo2.Name = "KuniChiikiNo2";
            this.KuniChiikiNo2.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.KuniChiikiNo2.Text = null;
            this.KuniChiikiNo2.Top = 0.06500001F;
            this.KuniChiikiNo2.Width = 0.3543303F;
            // 
            // KuniChiikiNo1
            // 
            this.KuniChiikiNo1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KuniChiikiNo1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KuniChiikiNo1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KuniChiikiNo1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KuniChiikiNo1.DataField = "KuniChiikiNo1";
            this.KuniChiikiNo1.Height = 0.2362205F;
            this.KuniChiikiNo1.Left = 3.50067F;
            this.KuniChiikiNo1.Name = "KuniChiikiNo1";
            this.KuniChiikiNo1.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.KuniChiikiNo1.Text = null;
            this.KuniChiikiNo1.Top = 0.06500001F;
            this.KuniChiikiNo1.Width = 0.3543308F;
            // 
            // KuniChiikiNo3
            // 
            this.KuniChiikiNo3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KuniChiikiNo3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KuniChiikiNo3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KuniChiikiNo3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KuniChiikiNo3.DataField = "KuniChiikiNo3";
            this.KuniChiikiNo3.Height = 0.2362205F;
            this.KuniChiikiNo3.Left = 4.209331F;
            this.KuniChiikiNo3.Name = "KuniChiikiNo3";
            this.KuniChiikiNo3.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.KuniChiikiNo3.Text = null;
            this.KuniChiikiNo3.Top = 0.06500001F;
            this.KuniChiikiNo3.Width = 0.3543305F;
            // 
            // TodofukenNo2
            // 
            this.TodofukenNo2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TodofukenNo2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TodofukenNo2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TodofukenNo2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TodofukenNo2.DataField = "TodofukenNo2";
            this.TodofukenNo2.Height = 0.2362205F;
            this.TodofukenNo2.Left = 0.374991F;
            this.TodofukenNo2.Name = "TodofukenNo2";
            this.TodofukenNo2.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.TodofukenNo2.Text = null;
            this.TodofukenNo2.Top = 0.05521744F;
            this.TodofukenNo2.Width = 0.3543307F;
            // 
            // label30
            // 
            this.label30.Height = 0.1458334F;
            this.label30.HyperLink = null;
            this.label30.Left = 3.199F;
            this.label30.Name = "label30";
            this.label30.Style = "font-size: 8.25pt; ddo-char-set: 128";
            this.label30.Text = "(t)";
            this.label30.Top = 0.146F;
            this.label30.Width = 0.2196031F;
            // 
            // label1
            // 
            this.label1.Height = 0.1458334F;
            this.label1.HyperLink = null;
            this.label1.Left = 6.526F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 8.25pt; ddo-char-set: 128";
            this.label1.Text = "(t)";
            this.label1.Top = 0.149F;
            this.label1.Width = 0.2196031F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label26,
            this.label25,
            this.label27,
            this.label28,
            this.label29});
            this.groupHeader1.Height = 0.4635369F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // label26
            // 
            this.label26.Height = 0.1751963F;
            this.label26.HyperLink = null;
            this.label26.Left = 0.021F;
            this.label26.Name = "label26";
            this.label26.Style = "";
            this.label26.Text = "都道府県番号";
            this.label26.Top = 0.27F;
            this.label26.Width = 1.147F;
            // 
            // label25
            // 
            this.label25.Height = 0.1553478F;
            this.label25.HyperLink = null;
            this.label25.Left = 2.384186E-07F;
            this.label25.Name = "label25";
            this.label25.Style = "font-size: 10pt; ddo-char-set: 1";
            this.label25.Text = "(2)当該化学物質を製造した都道府県別製造数量又は輸入した場合は製造された国・地域別輸入数量";
            this.label25.Top = 0F;
            this.label25.Width = 6.752F;
            // 
            // label27
            // 
            this.label27.Height = 0.1738843F;
            this.label27.HyperLink = null;
            this.label27.Left = 1.274F;
            this.label27.Name = "label27";
            this.label27.Style = "text-align: left";
            this.label27.Text = "製造数量\u3000\u3000";
            this.label27.Top = 0.2711594F;
            this.label27.Width = 1.917F;
            // 
            // label28
            // 
            this.label28.Height = 0.1751963F;
            this.label28.HyperLink = null;
            this.label28.Left = 3.501F;
            this.label28.Name = "label28";
            this.label28.Style = "";
            this.label28.Text = "国・地域番号";
            this.label28.Top = 0.27F;
            this.label28.Width = 1.157F;
            // 
            // label29
            // 
            this.label29.Height = 0.1738843F;
            this.label29.HyperLink = null;
            this.label29.Left = 4.67F;
            this.label29.Name = "label29";
            this.label29.Style = "text-align: left";
            this.label29.Text = "輸入数量\u3000\u3000";
            this.label29.Top = 0.271F;
            this.label29.Width = 1.917F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // Ar02YunyuJoho
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 6.751968F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-family: \"ＭＳ 明朝\"; font-size: 11pt; ddo-char-set: 204", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 14pt; font-weight: bold", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.Ar02YunyuJoho_FetchData);
            this.DataInitialize += new System.EventHandler(this.Ar02YunyuJoho_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.KuniChiikiYunyuSuryo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodofukenNo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodofukenNo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodofukenSeizoSuryo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KuniChiikiNo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KuniChiikiNo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KuniChiikiNo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodofukenNo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
        #endregion

        #region Control Events

        /// <summary>
        /// These names must be registered before FetchData runs, because FetchData writes to them
        /// through the Fields indexer; TorokuNo is filled but no control in this layout binds it.
        /// </summary>
        private void Ar02YunyuJoho_DataInitialize(object sender, EventArgs e)
        {
            Fields.Add("TorokuNo");
            Fields.Add("TodofukenNo1");
            Fields.Add("TodofukenNo2");
            Fields.Add("TodofukenNo3");
            Fields.Add("TodofukenSeizoSuryo");
            Fields.Add("KuniChiikiNo1");
            Fields.Add("KuniChiikiNo2");
            Fields.Add("KuniChiikiNo3");
            Fields.Add("KuniChiikiYunyuSuryo");
        }

        private void Ar02YunyuJoho_FetchData(object sender, FetchEventArgs eArgs)
        {
            Fields["TorokuNo"].Value = ar02Model.TorokuNo;
            if (ar02Model.KuniChiikis.Count < ar02Model.Todofukens.Count)
            {
                if (Yunyu_Cnt < ar02Model.KuniChiikis.Count)
                {
                    Fields["KuniChiikiNo1"].Value = ar02Model.KuniChiikis[Yunyu_Cnt].KuniChiikiNo.No1;
                    Fields["KuniChiikiNo2"].Value = ar02Model.KuniChiikis[Yunyu_Cnt].KuniChiikiNo.No2;
                    Fields["KuniChiikiNo3"].Value = ar02Model.KuniChiikis[Yunyu_Cnt].KuniChiikiNo.No3;
                    Fields["KuniChiikiYunyuSuryo"].Value = ar02Model.KuniChiikis[Yunyu_Cnt].YunyuSuryo;
                    Yunyu_Cnt++;
                    eArgs.EOF = false;
                }
                else
                {
                    // Once the countries are used up, later rows show empty country cells beside
                    // the remaining prefectures.
                    Fields["KuniChiikiNo1"].Value = "";
                    Fields["KuniChiikiNo2"].Value = "";
                    Fields["KuniChiikiNo3"].Value = "";
                    Fields["KuniChiikiYunyuSuryo"].Value = "";
                }
                if (Seizo_Cnt < ar02Model.Todofukens.Count)
                {
                    Fields["TodofukenNo1"].Value = ar02Model.Todofukens[Seizo_Cnt].TodofukenNo.No1;
                    Fields["TodofukenNo2"].Value = ar02Model.Todofukens[Seizo_Cnt].TodofukenNo.No2;
                    Fields["TodofukenNo3"].Value = ar02Model.Todofukens[Seizo_Cnt].TodofukenNo.No3;
                    Fields["TodofukenSeizoSuryo"].Value = ar02Model.Todofukens[Seizo_Cnt].SeizoSuryo;
                    Seizo_Cnt++;
                    eArgs.EOF = false;
                }
                else
                {
                    // With 3 prefectures and 1 country, calls 1 to 3 produce rows and call 4 ends
                    // the data.
                    eArgs.EOF = true;
                }
            }
            else if(ar02Model.Todofukens.Count == 0 && ar02Model.KuniChiikis.Count == 0)
            {
                // With both lists empty, this writes one blank row and leaves EOF as the event
                // supplied it.
                Fields["TodofukenNo1"].Value = "";
                Fields["TodofukenNo2"].Value = "";
                Fields["TodofukenNo3"].Value = "";
                Fields["TodofukenSeizoSuryo"].Value = "";
                Fields["KuniChiikiNo1"].Value = "";
                Fields["KuniChiikiNo2"].Value = "";
                Fields["KuniChiikiNo3"].Value = "";
                Fields["KuniChiikiYunyuSuryo"].Value = "";
            }
            else
            {

                // Countries are at least as many as prefectures and not both lists are empty, so
                // the row count follows KuniChiikis.
                if (Yunyu_Cnt < ar02Model.KuniChiikis.Count)
                {
                    Fields["KuniChiikiNo1"].Value = ar02Model.KuniChiikis[Yunyu_Cnt].KuniChiikiNo.No1;
                    Fields["KuniChiikiNo2"].Value = ar02Model.KuniChiikis[Yunyu_Cnt].KuniChiikiNo.No2;
                    Fields["KuniChiikiNo3"].Value = ar02Model.KuniChiikis[Yunyu_Cnt].KuniChiikiNo.No3;
                    Fields["KuniChiikiYunyuSuryo"].Value = ar02Model.KuniChiikis[Yunyu_Cnt].YunyuSuryo;
                    Yunyu_Cnt++;
                    eArgs.EOF = false;
                }
                else
                {
                    eArgs.EOF = true;
                }
                if (Seizo_Cnt < ar02Model.Todofukens.Count)
                {
                    Fields["TodofukenNo1"].Value = ar02Model.Todofukens[Seizo_Cnt].TodofukenNo.No1;
                    Fields["TodofukenNo2"].Value = ar02Model.Todofukens[Seizo_Cnt].TodofukenNo.No2;
                    Fields["TodofukenNo3"].Value = ar02Model.Todofukens[Seizo_Cnt].TodofukenNo.No3;
                    Fields["TodofukenSeizoSuryo"].Value = ar02Model.Todofukens[Seizo_Cnt].SeizoSuryo;
                    Seizo_Cnt++;
                    eArgs.EOF = false;
                }
                else
                {
                    // Blanks the prefecture cells on rows after the last prefecture, so only the
                    // country columns show values.
                    Fields["TodofukenNo1"].Value = "";
                    Fields["TodofukenNo2"].Value = "";
                    Fields["TodofukenNo3"].Value = "";
                    Fields["TodofukenSeizoSuryo"].Value = "";
                }
            }
        }
        #endregion
    }
}
