/*
 * Prints a fixed heading in the group header and then the single address string from the model in
 * the detail. The text is bound through the JigyoshoJusho field, which DataInitialize registers
 * and FetchData fills. The detail's box is multi-line and can grow, so long addresses wrap
 * downward.
 */
using System;
using DataDynamics.ActiveReports;
using PrintPg.Model;

namespace PrintPg.Reports.Ar02
{
    /// <summary>
    /// Ar02Main のサブレポート。製造等を行った事業所の所在地（PrintService がまとめた一つの文字列）を印刷する。
    /// </summary>
    public class Ar02JigyoshoJusho : ActiveReport
    {
        private Ar02Model ar02Model;

        private GroupHeader groupHeader1;
        private Detail detail;

        public Ar02JigyoshoJusho(Ar02Model ar02Model)
        {
            InitializeComponent();
            this.ar02Model = ar02Model;
        }

        private void Ar02JigyoshoJusho_DataInitialize(object sender, EventArgs e)
        {
            Fields.Add("JigyoshoJusho");
        }

        private void Ar02JigyoshoJusho_FetchData(object sender, FetchEventArgs eArgs)
        {
            Fields["JigyoshoJusho"].Value = ar02Model.JigyoshoJusho;
        }

        private void InitializeComponent()
        {
            this.groupHeader1 = new GroupHeader();
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Height = 0.2F;
            ReportLayout.Caption(groupHeader1, "lblJigyoshoJusho", "製造等を行った事業所の所在地", 0F, 0F, 6.7F);
            this.detail = new Detail();
            this.detail.Name = "detail";
            this.detail.Height = 0.4F;
            TextBox jusho = ReportLayout.Box(detail, "JigyoshoJusho", 0F, 0F, 6.7F, 0.4F, "vertical-align: top");
            jusho.MultiLine = true;
            jusho.CanGrow = true;

            this.PrintWidth = 6.726624F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.DataInitialize += new EventHandler(this.Ar02JigyoshoJusho_DataInitialize);
            this.FetchData += new FetchEventHandler(this.Ar02JigyoshoJusho_FetchData);
        }
    }
}
