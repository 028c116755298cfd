/*
 * Prints one continuation sheet for a single name that is too long for the form. The constructor
 * stores the heading, the name and the registration number. DataInitialize registers three fields,
 * and FetchData copies the stored values into them. The name box is multi-line and can grow, so a
 * long name wraps downward instead of being cut off.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace PrintPg.Reports.Ar01
{
    /// <summary>
    /// 別紙。様式の欄に収まらない名称（Shift-JIS で 76 バイトを超えるもの）を、欄の見出しと登録番号を付けて全文印刷する。
    /// 様式のレポートフッターのサブレポートとして、または単独で実行して GetBesshi のページになる。
    /// </summary>
    public class Ar01Besshi : ActiveReport
    {
        private string title;
        private string name;
        private string torokuNo;

        private Detail detail;

        /// <param name="title">欄の見出し（例: 物質名称、官報公示名称１）</param>
        /// <param name="name">全文を印刷する名称</param>
        /// <param name="torokuNo">様式と同じ登録番号</param>
        public Ar01Besshi(string title, string name, string torokuNo)
        {
            InitializeComponent();
            this.Document.Printer.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.Orientation = PageOrientation.Portrait;
            this.PageSettings.Margins = new Margins(0.5905512F, 0.4480315F, 0.5905512F, 0.6380315F);
            this.title = title;
            this.name = name;
            this.torokuNo = torokuNo;
        }

        private void Besshi_DataInitialize(object sender, EventArgs e)
        {
            Fields.Add("TorokuNo");
            Fields.Add("Title");
            Fields.Add("BussitsuName");
        }

        /// <summary>
        /// Each field name here must equal the DataField of a box from InitializeComponent, because
        /// ReportLayout.Box binds each box to its own control name; a name that differs leaves that
        /// box empty.
        /// </summary>
        private void Besshi_FetchData(object sender, FetchEventArgs eArgs)
        {
            Fields["TorokuNo"].Value = torokuNo;
            Fields["Title"].Value = title;
            Fields["BussitsuName"].Value = name;
        }

        private void InitializeComponent()
        {
            this.detail = new Detail();
            this.detail.Name = "detail";
            this.detail.Height = 1.2F;
            this.detail.CanGrow = true;
            ReportLayout.Caption(detail, "lblBesshi", "別紙", 0F, 0F, 1F, 0.25F, "font-size: 14pt");
            ReportLayout.Caption(detail, "lblTorokuNo", "登録番号", 4.8F, 0F, 0.8F);
            ReportLayout.Box(detail, "TorokuNo", 5.6F, 0F, 1.4F);
            ReportLayout.Box(detail, "Title", 0F, 0.4F, 7F, 0.25F, "vertical-align: middle");
            TextBox bussitsuName = ReportLayout.Box(detail, "BussitsuName", 0F, 0.65F, 7F, 0.5F, "vertical-align: top");
            bussitsuName.MultiLine = true;
            bussitsuName.CanGrow = true;

            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.083F;
            this.Sections.Add(this.detail);
            this.DataInitialize += new EventHandler(this.Besshi_DataInitialize);
            this.FetchData += new FetchEventHandler(this.Besshi_FetchData);
        }
    }
}
