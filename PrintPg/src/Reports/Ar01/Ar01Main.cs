/*
 * Builds an A4 portrait report from an Ar01Model. The constructor stores the model, the test-print
 * flag and the attachment mode. DataInitialize registers named unbound fields, and FetchData
 * copies model values into them. For each of four substance-name slots, a flag of "1" replaces the
 * printed name with a fixed referral text and moves the full name onto a separate attachment
 * report built by Ar01Besshi. Where those attachments go depends on isBesshi: when it is true the
 * report footer embeds them as subreports after page breaks, and when it is false GetBesshi runs
 * them on their own and returns their pages to the caller. The detail section embeds a shipment
 * subreport built from the same model, and the page header hides the test-print mark when the flag
 * is "0".
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using PrintPg.Model;
using System;

namespace PrintPg.Reports.Ar01
{
    /// <summary>
    /// ar01Main の概要の説明です。
    /// </summary>
    public partial class Ar01Main : ActiveReport
    {
        /// <summary>
        /// Holds the test-print flag that the constructor copies in; pageHeader_Format reads it
        /// back to decide whether the test-print mark stays on the page.
        /// </summary>
        PrintCommon printCommon = new PrintCommon();
        /// <summary>
        /// Source of every field value, subreport and attachment in this report. Only the
        /// three-argument constructor assigns it, and the event handlers and GetBesshi read it with
        /// no null check, so that constructor must be the one used before the report runs.
        /// </summary>
        Ar01Model ar01Model;
        /// <summary>
        /// Chooses where attachment pages go. When true, reportFooter1_Format embeds them in this
        /// report and GetBesshi returns an empty report. When false, the footer leaves them out and
        /// GetBesshi builds them separately. For either value, exactly one of the two paths
        /// produces them.
        /// </summary>
        bool isBesshi;

        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.ReportHeader reportHeader1;
        private DataDynamics.ActiveReports.ReportFooter reportFooter1;
        private DataDynamics.ActiveReports.Label label10;
        private DataDynamics.ActiveReports.TextBox PageSum;
        private DataDynamics.ActiveReports.TextBox PageNum;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.TextBox textBox11;
        private DataDynamics.ActiveReports.TextBox TeishutsuYmd;
        private DataDynamics.ActiveReports.Label textBox10;
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.Label label5;
        private DataDynamics.ActiveReports.Label label88;
        private DataDynamics.ActiveReports.Label label6;
        private DataDynamics.ActiveReports.TextBox JigyoshaCd3;
        private DataDynamics.ActiveReports.TextBox JigyoshaCd5;
        private DataDynamics.ActiveReports.TextBox JigyoshaCd6;
        private DataDynamics.ActiveReports.TextBox JigyoshaCd7;
        private DataDynamics.ActiveReports.TextBox JigyoshaCd8;
        private DataDynamics.ActiveReports.TextBox JigyoshaCd1;
        private DataDynamics.ActiveReports.TextBox JigyoshaCd2;
        private DataDynamics.ActiveReports.TextBox JigyoshaCd4;
        private DataDynamics.ActiveReports.TextBox KaishaName;
        private DataDynamics.ActiveReports.TextBox TodokedeshaJusho;
        private DataDynamics.ActiveReports.PageBreak pageBreak1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.Label label7;
        private DataDynamics.ActiveReports.Label label17;
        private DataDynamics.ActiveReports.Label label18;
        private DataDynamics.ActiveReports.Label label19;
        private DataDynamics.ActiveReports.Label label20;
        private DataDynamics.ActiveReports.TextBox TodokedeshaName;
        /// <summary>
        /// Subreport slot that detail_Format fills with a newly built Ar01ShukkaJoho on each pass
        /// of the detail section.
        /// </summary>
        private DataDynamics.ActiveReports.SubReport ShukkaJoho_sub;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.Line line2;
        private DataDynamics.ActiveReports.TextBox NendokeiYunyuSuryo;
        private DataDynamics.ActiveReports.TextBox NendokeiSeizoSuryo;
        private DataDynamics.ActiveReports.TextBox TaishoNendo1;
        private DataDynamics.ActiveReports.TextBox TaishoNendo2;
        private DataDynamics.ActiveReports.Line line4;
        /// <summary>
        /// Test-print mark; pageHeader_Format hides it only when the flag is exactly "0".
        /// </summary>
        private DataDynamics.ActiveReports.TextBox TestPrintLogo;
        /// <summary>
        /// Page break and subreport pair for the attachment of the new substance name;
        /// reportFooter1_Format enables and shows them only when isBesshi is true and BesshiFlgNew
        /// is "1".
        /// </summary>
        private DataDynamics.ActiveReports.PageBreak PageBreakSubNew;
        private DataDynamics.ActiveReports.SubReport BesshiSubNew;
        private DataDynamics.ActiveReports.PageBreak pageBreak3;
        private DataDynamics.ActiveReports.Label label14;
        private DataDynamics.ActiveReports.TextBox textBox24;
        private DataDynamics.ActiveReports.Label label16;
        private DataDynamics.ActiveReports.TextBox textBox22;
        private DataDynamics.ActiveReports.TextBox MitiNo12;
        private DataDynamics.ActiveReports.TextBox textBox23;
        private DataDynamics.ActiveReports.TextBox CasNo9;
        private DataDynamics.ActiveReports.Label label9;
        private DataDynamics.ActiveReports.TextBox CasNo12;
        private DataDynamics.ActiveReports.TextBox BussitsuNameNew;
        private DataDynamics.ActiveReports.TextBox KobunshiKagobutsuFlg;
        private DataDynamics.ActiveReports.TextBox CasNo1;
        private DataDynamics.ActiveReports.TextBox CasNo2;
        private DataDynamics.ActiveReports.TextBox CasNo3;
        private DataDynamics.ActiveReports.TextBox CasNo4;
        private DataDynamics.ActiveReports.TextBox CasNo5;
        private DataDynamics.ActiveReports.TextBox CasNo6;
        private DataDynamics.ActiveReports.TextBox CasNo7;
        private DataDynamics.ActiveReports.TextBox CasNo8;
        private DataDynamics.ActiveReports.TextBox CasNo10;
        private DataDynamics.ActiveReports.TextBox CasNo11;
        private DataDynamics.ActiveReports.TextBox CasNo13;
        private DataDynamics.ActiveReports.TextBox MitiNo11;
        private DataDynamics.ActiveReports.TextBox MitiNo13;
        private DataDynamics.ActiveReports.TextBox MitiNo14;
        private DataDynamics.ActiveReports.TextBox MitiNo15;
        private DataDynamics.ActiveReports.TextBox MitiNo16;
        private DataDynamics.ActiveReports.Line line3;
        private DataDynamics.ActiveReports.Label label8;
        private DataDynamics.ActiveReports.Label label13;
        private DataDynamics.ActiveReports.Label label15;
        private DataDynamics.ActiveReports.Label label21;
        private DataDynamics.ActiveReports.Label label22;
        private DataDynamics.ActiveReports.TextBox TantoshaName;
        private DataDynamics.ActiveReports.TextBox TantoshaBusho;
        private DataDynamics.ActiveReports.TextBox TelNo;
        private DataDynamics.ActiveReports.TextBox Email;
        private DataDynamics.ActiveReports.TextBox JigyoshaCd11;
        private DataDynamics.ActiveReports.TextBox JigyoshaCd13;
        private DataDynamics.ActiveReports.TextBox JigyoshaCd9;
        private DataDynamics.ActiveReports.TextBox JigyoshaCd10;
        private DataDynamics.ActiveReports.TextBox JigyoshaCd12;
        private DataDynamics.ActiveReports.Line line5;
        private DataDynamics.ActiveReports.Line line6;
        private DataDynamics.ActiveReports.Line line7;
        private DataDynamics.ActiveReports.Line line8;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.Label label23;
        private DataDynamics.ActiveReports.Label label24;
        private DataDynamics.ActiveReports.Label label27;
        private DataDynamics.ActiveReports.Label label29;
        private DataDynamics.ActiveReports.Label label30;
        private DataDynamics.ActiveReports.Label label28;
        private DataDynamics.ActiveReports.Label label31;
        private DataDynamics.ActiveReports.Label label32;
        private DataDynamics.ActiveReports.Label label33;
        private DataDynamics.ActiveReports.Label label34;
        private DataDynamics.ActiveReports.Label label35;
        private DataDynamics.ActiveReports.Label label36;
        private DataDynamics.ActiveReports.Label label37;
        private DataDynamics.ActiveReports.Label label38;
        private DataDynamics.ActiveReports.Label label41;
        private DataDynamics.ActiveReports.Label label42;
        private DataDynamics.ActiveReports.Label label43;
        private DataDynamics.ActiveReports.Label label44;
        private DataDynamics.ActiveReports.Label label45;
        private DataDynamics.ActiveReports.Label label46;
        private DataDynamics.ActiveReports.Shape shape1;
        private DataDynamics.ActiveReports.TextBox TaishoNendo3;
        private DataDynamics.ActiveReports.TextBox TaishoNendo4;
        private DataDynamics.ActiveReports.Label label47;
        private DataDynamics.ActiveReports.TextBox NendokeiGoukeiSuryo;
        private DataDynamics.ActiveReports.Label label48;
        private DataDynamics.ActiveReports.Label label25;
        private DataDynamics.ActiveReports.Label label26;
        private DataDynamics.ActiveReports.Label label49;
        private DataDynamics.ActiveReports.Label label50;
        private DataDynamics.ActiveReports.Label label51;
        private DataDynamics.ActiveReports.TextBox textBox2;
        private DataDynamics.ActiveReports.Line line9;
        private DataDynamics.ActiveReports.TextBox BussitsuName1;
        private DataDynamics.ActiveReports.TextBox textBox4;
        private DataDynamics.ActiveReports.TextBox MitiNo17;
        private DataDynamics.ActiveReports.TextBox MitiNo18;
        private DataDynamics.ActiveReports.TextBox MitiNo19;
        private DataDynamics.ActiveReports.TextBox textBox5;
        private DataDynamics.ActiveReports.TextBox MitiNo22;
        private DataDynamics.ActiveReports.TextBox MitiNo21;
        private DataDynamics.ActiveReports.TextBox MitiNo23;
        private DataDynamics.ActiveReports.TextBox MitiNo24;
        private DataDynamics.ActiveReports.TextBox MitiNo25;
        private DataDynamics.ActiveReports.TextBox MitiNo26;
        private DataDynamics.ActiveReports.TextBox textBox14;
        private DataDynamics.ActiveReports.TextBox BussitsuName2;
        private DataDynamics.ActiveReports.TextBox textBox16;
        private DataDynamics.ActiveReports.TextBox MitiNo27;
        private DataDynamics.ActiveReports.TextBox MitiNo28;
        private DataDynamics.ActiveReports.TextBox MitiNo29;
        private DataDynamics.ActiveReports.Line line10;
        private DataDynamics.ActiveReports.TextBox textBox20;
        private DataDynamics.ActiveReports.TextBox MitiNo32;
        private DataDynamics.ActiveReports.TextBox MitiNo31;
        private DataDynamics.ActiveReports.TextBox MitiNo33;
        private DataDynamics.ActiveReports.TextBox MitiNo34;
        private DataDynamics.ActiveReports.TextBox MitiNo35;
        private DataDynamics.ActiveReports.TextBox MitiNo36;
        private DataDynamics.ActiveReports.TextBox textBox30;
        private DataDynamics.ActiveReports.TextBox BussitsuName3;
        private DataDynamics.ActiveReports.TextBox textBox32;
        private DataDynamics.ActiveReports.TextBox MitiNo37;
        private DataDynamics.ActiveReports.TextBox MitiNo38;
        private DataDynamics.ActiveReports.TextBox MitiNo39;
        private DataDynamics.ActiveReports.Line line11;
        private DataDynamics.ActiveReports.Label label52;
        private DataDynamics.ActiveReports.TextBox BussitsuKanriNo1;
        private DataDynamics.ActiveReports.TextBox BussitsuKanriNo2;
        private DataDynamics.ActiveReports.TextBox BussitsuKanriNo4;
        private DataDynamics.ActiveReports.TextBox BussitsuKanriNo3;
        private DataDynamics.ActiveReports.TextBox BussitsuKanriNo5;
        /// <summary>
        /// Attachment slots for names 1 to 3, each paired by number with PageBreakSub1 to
        /// PageBreakSub3 below and switched on together with it by reportFooter1_Format.
        /// </summary>
        private DataDynamics.ActiveReports.SubReport BesshiSub1;
        private DataDynamics.ActiveReports.SubReport BesshiSub2;
        private DataDynamics.ActiveReports.SubReport BesshiSub3;
        private DataDynamics.ActiveReports.PageBreak PageBreakSub1;
        private DataDynamics.ActiveReports.PageBreak PageBreakSub2;
        private DataDynamics.ActiveReports.PageBreak PageBreakSub3;
        private DataDynamics.ActiveReports.Label label55;
        private DataDynamics.ActiveReports.TextBox TorokuNo;
        private DataDynamics.ActiveReports.Label label54;
        private DataDynamics.ActiveReports.Label Yoshiki;
        private DataDynamics.ActiveReports.Label label11;
        private DataDynamics.ActiveReports.Label label12;
        private DataDynamics.ActiveReports.Label label39;
        private DataDynamics.ActiveReports.Label label40;
        private DataDynamics.ActiveReports.TextBox KeiShukkaSuryo;
        private DataDynamics.ActiveReports.Label label53;
        private DataDynamics.ActiveReports.Label label56;
        private DataDynamics.ActiveReports.Label label57;

        /// <summary>
        /// Neither InitializeComponent nor the model assignment runs here, so a report built this
        /// way has no model for the data events to read.
        /// </summary>
        public Ar01Main()
        {
        }

        /// <summary>
        /// testFlg is stored in printCommon.TestPrintFlg, where "0" hides the test mark. isBesshi
        /// defaults to true, which places attachments inside this report; when the caller passes
        /// false, it must collect them through GetBesshi.
        /// </summary>
        public Ar01Main(string testFlg, Ar01Model ar01Model, bool isBesshi = true)
        {
            //
            // デザイナ サポートに必要です。
            //
            InitializeComponent();

            // Paper, orientation and margins are set after InitializeComponent, so these values
            // take precedence over anything the designer code assigned to the same properties.
            this.Document.Printer.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.Orientation = PageOrientation.Portrait;
            this.PageSettings.Margins = new DataDynamics.ActiveReports.Document.Margins(0.5905512F, 0.4480315F, 0.5905512F, 0.6380315F);
            this.ar01Model = ar01Model;
            this.printCommon.TestPrintFlg = testFlg;
            this.isBesshi = isBesshi;
        }

        /// <summary>
        /// Registers every unbound field name that FetchData writes to. FetchData indexes Fields by
        /// these exact strings, so adding or renaming a field means changing both methods together.
        /// </summary>
        private void Ar01Main_DataInitialize(object sender, System.EventArgs e)
        {
            Fields.Add("TorokuNo");
            Fields.Add("TeishutsuYmd");

            Fields.Add("KaishaName");
            Fields.Add("TodokedeshaName");
            Fields.Add("TodokedeshaJusho");

            // The business code is carried as thirteen separate fields, one per JigyoshaCd
            // control.
            Fields.Add("JigyoshaCd1");
            Fields.Add("JigyoshaCd2");
            Fields.Add("JigyoshaCd3");
            Fields.Add("JigyoshaCd4");
            Fields.Add("JigyoshaCd5");
            Fields.Add("JigyoshaCd6");
            Fields.Add("JigyoshaCd7");
            Fields.Add("JigyoshaCd8");
            Fields.Add("JigyoshaCd9");
            Fields.Add("JigyoshaCd10");
            Fields.Add("JigyoshaCd11");
            Fields.Add("JigyoshaCd12");
            Fields.Add("JigyoshaCd13");

            // Four name fields; FetchData decides per slot whether each holds the model's name or
            // the referral text.
            Fields.Add("BussitsuNameNew");
            Fields.Add("BussitsuName1");
            Fields.Add("BussitsuName2");
            Fields.Add("BussitsuName3");

            Fields.Add("BussitsuKanriNo1");
            Fields.Add("BussitsuKanriNo2");
            Fields.Add("BussitsuKanriNo3");
            Fields.Add("BussitsuKanriNo4");
            Fields.Add("BussitsuKanriNo5");

            // Registered in three blocks of nine to match the three MitiNo groups in the model;
            // the names skip MitiNo10, MitiNo20 and MitiNo30.
            Fields.Add("MitiNo11");
            Fields.Add("MitiNo12");
            Fields.Add("MitiNo13");
            Fields.Add("MitiNo14");
            Fields.Add("MitiNo15");
            Fields.Add("MitiNo16");
            Fields.Add("MitiNo17");
            Fields.Add("MitiNo18");
            Fields.Add("MitiNo19");

            Fields.Add("MitiNo21");
            Fields.Add("MitiNo22");
            Fields.Add("MitiNo23");
            Fields.Add("MitiNo24");
            Fields.Add("MitiNo25");
            Fields.Add("MitiNo26");
            Fields.Add("MitiNo27");
            Fields.Add("MitiNo28");
            Fields.Add("MitiNo29");

            Fields.Add("MitiNo31");
            Fields.Add("MitiNo32");
            Fields.Add("MitiNo33");
            Fields.Add("MitiNo34");
            Fields.Add("MitiNo35");
            Fields.Add("MitiNo36");
            Fields.Add("MitiNo37");
            Fields.Add("MitiNo38");
            Fields.Add("MitiNo39");

            // Thirteen CAS fields, filled one-to-one from CasNo.No1 through CasNo.No13.
            Fields.Add("CasNo1");
            Fields.Add("CasNo2");
            Fields.Add("CasNo3");
            Fields.Add("CasNo4");
            Fields.Add("CasNo5");
            Fields.Add("CasNo6");
            Fields.Add("CasNo7");
            Fields.Add("CasNo8");
            Fields.Add("CasNo9");
            Fields.Add("CasNo10");
            Fields.Add("CasNo11");
            Fields.Add("CasNo12");
            Fields.Add("CasNo13");

            Fields.Add("KobunshiKagobutsuFlg");

            Fields.Add("TaishoNendo1");
            Fields.Add("TaishoNendo2");
            Fields.Add("TaishoNendo3");
            Fields.Add("TaishoNendo4");
            Fields.Add("NendokeiGoukeiSuryo");
            Fields.Add("NendokeiSeizoSuryo");
            Fields.Add("NendokeiYunyuSuryo");
            Fields.Add("KeiShukkaSuryo");
            Fields.Add("NitokuGanyuritsu");

            Fields.Add("TantoshaName");
            Fields.Add("TantoshaBusho");
            Fields.Add("TelNo");
            Fields.Add("Email");
        }

        /// <summary>
        /// Copies model values into the registered fields. Nothing here reads eArgs, so every call
        /// writes the same values from the single model. The only values derived rather than copied
        /// are the combined notifier name and the four substance names governed by their Besshi
        /// flags.
        /// </summary>
        private void Ar01Main_FetchData(object sender, FetchEventArgs eArgs)
        {
            this.Fields["TorokuNo"].Value = ar01Model.TorokuNo;
            this.Fields["TeishutsuYmd"].Value = ar01Model.TeishutsuYmd;

            this.Fields["KaishaName"].Value = ar01Model.Jigyosha.KaishaName;
            this.Fields["TodokedeshaName"].Value = ar01Model.Jigyosha.TodokedeshaYakushoku + "　" + ar01Model.Jigyosha.TodokedeshaName;
            this.Fields["TodokedeshaJusho"].Value = ar01Model.Jigyosha.TodokedeshaJusho;

            // Copied position by position, JigyoshaCdN from Jigyosha.JigyoshaCdN, so the thirteen
            // positions keep their order.
            this.Fields["JigyoshaCd1"].Value = ar01Model.Jigyosha.JigyoshaCd1;
            this.Fields["JigyoshaCd2"].Value = ar01Model.Jigyosha.JigyoshaCd2;
            this.Fields["JigyoshaCd3"].Value = ar01Model.Jigyosha.JigyoshaCd3;
            this.Fields["JigyoshaCd4"].Value = ar01Model.Jigyosha.JigyoshaCd4;
            this.Fields["JigyoshaCd5"].Value = ar01Model.Jigyosha.JigyoshaCd5;
            this.Fields["JigyoshaCd6"].Value = ar01Model.Jigyosha.JigyoshaCd6;
            this.Fields["JigyoshaCd7"].Value = ar01Model.Jigyosha.JigyoshaCd7;
            this.Fields["JigyoshaCd8"].Value = ar01Model.Jigyosha.JigyoshaCd8;
            this.Fields["JigyoshaCd9"].Value = ar01Model.Jigyosha.JigyoshaCd9;
            this.Fields["JigyoshaCd10"].Value = ar01Model.Jigyosha.JigyoshaCd10;
            this.Fields["JigyoshaCd11"].Value = ar01Model.Jigyosha.JigyoshaCd11;
            this.Fields["JigyoshaCd12"].Value = ar01Model.Jigyosha.JigyoshaCd12;
            this.Fields["JigyoshaCd13"].Value = ar01Model.Jigyosha.JigyoshaCd13;

            // Each name slot follows the same rule: flag "0" prints the model's name, and flag "1"
            // prints the fixed referral text while the full name goes to an attachment. Any other
            // value, including null, leaves the field unassigned in this call.
            if (ar01Model.BesshiFlgNew == "0")
            {
                this.Fields["BussitsuNameNew"].Value = ar01Model.BussitsuNameNew;
            }
            else if (ar01Model.BesshiFlgNew == "1")
            {
                this.Fields["BussitsuNameNew"].Value = "別紙のとおり。";
            }

            if (ar01Model.BesshiFlg1 == "0")
            {
                this.Fields["BussitsuName1"].Value = ar01Model.BussitsuName1;
            }
            else if (ar01Model.BesshiFlg1 == "1")
            {
                this.Fields["BussitsuName1"].Value = "別紙のとおり。";
            }

            if (ar01Model.BesshiFlg2 == "0")
            {
                this.Fields["BussitsuName2"].Value = ar01Model.BussitsuName2;
            }
            else if (ar01Model.BesshiFlg2 == "1")
            {
                this.Fields["BussitsuName2"].Value = "別紙のとおり。";
            }

            if (ar01Model.BesshiFlg3 == "0")
            {
                this.Fields["BussitsuName3"].Value = ar01Model.BussitsuName3;
            }
            else if (ar01Model.BesshiFlg3 == "1")
            {
                this.Fields["BussitsuName3"].Value = "別紙のとおり。";
            }

            // The five management numbers map in order from BussitsuKanriNo.No1 to No5.
            this.Fields["BussitsuKanriNo1"].Value = ar01Model.BussitsuKanriNo.No1;
            this.Fields["BussitsuKanriNo2"].Value = ar01Model.BussitsuKanriNo.No2;
            this.Fields["BussitsuKanriNo3"].Value = ar01Model.BussitsuKanriNo.No3;
            this.Fields["BussitsuKanriNo4"].Value = ar01Model.BussitsuKanriNo.No4;
            this.Fields["BussitsuKanriNo5"].Value = ar01Model.BussitsuKanriNo.No5;

            // The first digit after MitiNo picks the model group and the second picks its member;
            // e.g. field MitiNo23 reads MitiNo2.No3, and MitiNo39 reads MitiNo3.No9.
            this.Fields["MitiNo11"].Value = ar01Model.MitiNo1.No1;
            this.Fields["MitiNo12"].Value = ar01Model.MitiNo1.No2;
            this.Fields["MitiNo13"].Value = ar01Model.MitiNo1.No3;
            this.Fields["MitiNo14"].Value = ar01Model.MitiNo1.No4;
            this.Fields["MitiNo15"].Value = ar01Model.MitiNo1.No5;
            this.Fields["MitiNo16"].Value = ar01Model.MitiNo1.No6;
            this.Fields["MitiNo17"].Value = ar01Model.MitiNo1.No7;
            this.Fields["MitiNo18"].Value = ar01Model.MitiNo1.No8;
            this.Fields["MitiNo19"].Value = ar01Model.MitiNo1.No9;

            this.Fields["MitiNo21"].Value = ar01Model.MitiNo2.No1;
            this.Fields["MitiNo22"].Value = ar01Model.MitiNo2.No2;
            this.Fields["MitiNo23"].Value = ar01Model.MitiNo2.No3;
            this.Fields["MitiNo24"].Value = ar01Model.MitiNo2.No4;
            this.Fields["MitiNo25"].Value = ar01Model.MitiNo2.No5;
            this.Fields["MitiNo26"].Value = ar01Model.MitiNo2.No6;
            this.Fields["MitiNo27"].Value = ar01Model.MitiNo2.No7;
            this.Fields["MitiNo28"].Value = ar01Model.MitiNo2.No8;
            this.Fields["MitiNo29"].Value = ar01Model.MitiNo2.No9;

            this.Fields["MitiNo31"].Value = ar01Model.MitiNo3.No1;
            this.Fields["MitiNo32"].Value = ar01Model.MitiNo3.No2;
            this.Fields["MitiNo33"].Value = ar01Model.MitiNo3.No3;
            this.Fields["MitiNo34"].Value = ar01Model.MitiNo3.No4;
            this.Fields["MitiNo35"].Value = ar01Model.MitiNo3.No5;
            this.Fields["MitiNo36"].Value = ar01Model.MitiNo3.No6;
            this.Fields["MitiNo37"].Value = ar01Model.MitiNo3.No7;
            this.Fields["MitiNo38"].Value = ar01Model.MitiNo3.No8;
            this.Fields["MitiNo39"].Value = ar01Model.MitiNo3.No9;

            this.Fields["CasNo1"].Value = ar01Model.CasNo.No1;
            this.Fields["CasNo2"].Value = ar01Model.CasNo.No2;
            this.Fields["CasNo3"].Value = ar01Model.CasNo.No3;
            this.Fields["CasNo4"].Value = ar01Model.CasNo.No4;
            this.Fields["CasNo5"].Value = ar01Model.CasNo.No5;
            this.Fields["CasNo6"].Value = ar01Model.CasNo.No6;
            this.Fields["CasNo7"].Value = ar01Model.CasNo.No7;
            this.Fields["CasNo8"].Value = ar01Model.CasNo.No8;
            this.Fields["CasNo9"].Value = ar01Model.CasNo.No9;
            this.Fields["CasNo10"].Value = ar01Model.CasNo.No10;
            this.Fields["CasNo11"].Value = ar01Model.CasNo.No11;
            this.Fields["CasNo12"].Value = ar01Model.CasNo.No12;
            this.Fields["CasNo13"].Value = ar01Model.CasNo.No13;

            this.Fields["KobunshiKagobutsuFlg"].Value = ar01Model.KobunshiKagobutsuFlg;

            // The four fiscal-year labels and the year totals are passed through unchanged. No
            // sums are computed here, so NendokeiGoukeiSuryo is whatever the model holds, not a
            // total of the production and import figures.
            this.Fields["TaishoNendo1"].Value = ar01Model.TaishoNendo.Nendo1;
            this.Fields["TaishoNendo2"].Value = ar01Model.TaishoNendo.Nendo2;
            this.Fields["TaishoNendo3"].Value = ar01Model.TaishoNendo.Nendo3;
            this.Fields["TaishoNendo4"].Value = ar01Model.TaishoNendo.Nendo4;
            this.Fields["NendokeiGoukeiSuryo"].Value = ar01Model.NendokeiGoukeiSuryo;
            this.Fields["NendokeiSeizoSuryo"].Value = ar01Model.NendokeiSeizoSuryo;
            this.Fields["NendokeiYunyuSuryo"].Value = ar01Model.NendokeiYunyuSuryo;
            this.Fields["KeiShukkaSuryo"].Value = ar01Model.KeiShukkaSuryo;

            // Contact details come from the same Jigyosha object as the company block above, so
            // Jigyosha must be non-null for the whole method to complete.
            this.Fields["TantoshaName"].Value = ar01Model.Jigyosha.TantoshaName;
            this.Fields["TantoshaBusho"].Value = ar01Model.Jigyosha.TantoshaBusho;
            this.Fields["TelNo"].Value = ar01Model.Jigyosha.TelNo;
            this.Fields["Email"].Value = ar01Model.Jigyosha.Email;
        }

        /// <summary>
        /// Runs each time the detail section formats. It builds a new Ar01ShukkaJoho from the same
        /// model and assigns it to the subreport control, so the shipment table reads ar01Model
        /// directly rather than the fields set in FetchData.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            Ar01ShukkaJoho shukkaJoho = new Ar01ShukkaJoho(this.ar01Model);
            ShukkaJoho_sub.Report = shukkaJoho;
        }

        /// <summary>
        /// Only the value "0" hides the mark. Any other flag value, including null, leaves
        /// TestPrintLogo with the visibility it already has.
        /// </summary>
        private void pageHeader_Format(object sender, EventArgs e)
        {
            if (this.printCommon.TestPrintFlg == "0")
            {
                this.TestPrintLogo.Visible = false;
            }
        }

        /// <summary>
        /// Embeds attachment subreports in the footer when isBesshi is true, checking the slots in
        /// the fixed order new name, name 1, name 2, name 3. Each slot whose flag is "1" gets an
        /// Ar01Besshi built from a heading, the full name and TorokuNo; the method shows that
        /// subreport, enables its page break and makes the footer visible. If isBesshi is false or
        /// no flag is "1", nothing here changes, and the footer keeps its existing visibility.
        /// </summary>
        private void reportFooter1_Format(object sender, EventArgs e)
        {
            if (isBesshi)
            {
                if (ar01Model.BesshiFlgNew == "1")
                {
                    Ar01Besshi besshi = new Ar01Besshi("物質名称", ar01Model.BussitsuNameNew, ar01Model.TorokuNo);
                    this.BesshiSubNew.Report = besshi;
                    this.BesshiSubNew.Visible = true;
                    // Enabling the break starts the attachment on a new page, separate from the
                    // form content before it.
                    this.PageBreakSubNew.Enabled = true;
                    this.reportFooter1.Visible = true;
                }
                // The slots are checked independently, so any combination of the four flags can be
                // set, and each set flag produces its own attachment with its own heading.
                if (ar01Model.BesshiFlg1 == "1")
                {
                    Ar01Besshi besshi = new Ar01Besshi("官報公示名称１", ar01Model.BussitsuName1, ar01Model.TorokuNo);
                    BesshiSub1.Report = besshi;
                    this.BesshiSub1.Visible = true;
                    this.PageBreakSub1.Enabled = true;
                    this.reportFooter1.Visible = true;
                }
                if (ar01Model.BesshiFlg2 == "1")
                {
                    Ar01Besshi besshi = new Ar01Besshi("官報公示名称２", ar01Model.BussitsuName2, ar01Model.TorokuNo);
                    BesshiSub2.Report = besshi;
                    this.BesshiSub2.Visible = true;
                    this.PageBreakSub2.Enabled = true;
                    this.reportFooter1.Visible = true;
                }
                if (ar01Model.BesshiFlg3 == "1")
                {
                    Ar01Besshi besshi = new Ar01Besshi("官報公示名称３", ar01Model.BussitsuName3, ar01Model.TorokuNo);
                    BesshiSub3.Report = besshi;
                    this.BesshiSub3.Visible = true;
                    this.PageBreakSub3.Enabled = true;
                    this.reportFooter1.Visible = true;
                }
            }
        }

        /// <summary>
        /// Separate-attachment path and counterpart to reportFooter1_Format. It returns an empty
        /// ActiveReport when isBesshi is true, so attachments are never produced by both paths.
        /// Otherwise it runs each flagged Ar01Besshi to completion and appends its rendered pages
        /// to the result in the order new name, 1, 2, 3. For example, BesshiFlgNew "1" and
        /// BesshiFlg2 "1" give the new-name pages followed by the name-2 pages. With no flag set to
        /// "1", the returned report has no pages.
        /// </summary>
        public ActiveReport GetBesshi()
        {
            // Created up front so that both the early return and the normal path hand back a
            // non-null report; this report itself is never run and only collects pages.
            ActiveReport result = new ActiveReport();

            if (isBesshi)
            {
                return result;
            }

            if (ar01Model.BesshiFlgNew == "1")
            {
                Ar01Besshi besshi = new Ar01Besshi("物質名称", ar01Model.BussitsuNameNew, ar01Model.TorokuNo);
                // Run must come before the pages are copied, because the attachment's document
                // holds no pages until the report has been generated.
                besshi.Run();
                result.Document.Pages.AddRange(besshi.Document.Pages);
            }
            if (ar01Model.BesshiFlg1 == "1")
            {
                Ar01Besshi besshi = new Ar01Besshi("官報公示名称１", ar01Model.BussitsuName1, ar01Model.TorokuNo);
                besshi.Run();
                result.Document.Pages.AddRange(besshi.Document.Pages);
            }
            if (ar01Model.BesshiFlg2 == "1")
            {
                Ar01Besshi besshi = new Ar01Besshi("官報公示名称２", ar01Model.BussitsuName2, ar01Model.TorokuNo);
                besshi.Run();
                result.Document.Pages.AddRange(besshi.Document.Pages);
            }
            if (ar01Model.BesshiFlg3 == "1")
            {
                Ar01Besshi besshi = new Ar01Besshi("官報公示名称３", ar01Model.BussitsuName3, ar01Model.TorokuNo);
                besshi.Run();
                result.Document.Pages.AddRange(besshi.Document.Pages);
            }
            return result;
        }

        #region ActiveReports デザイナで生成されたコード

        /// <summary>
        /// Defers entirely to the ActiveReport base implementation; nothing extra is released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion
    }
}
