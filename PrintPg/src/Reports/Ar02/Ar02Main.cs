/*
 * Builds a one-sheet A4 portrait print of an Ar02Model with ActiveReports. The constructor stores
 * the model, a test-print flag and an attachment mode. DataInitialize declares the fields,
 * FetchData copies the model into them, and the group header, detail and group footer handlers
 * attach Ar02JigyoshoJusho, Ar02YunyuJoho and Ar02ShukkaJoho subreports built from the same model.
 * Each of the four name entries whose flag is "1" prints a fixed note on the main sheet, and its
 * full text goes into an Ar02Besshi attachment. With isBesshi true those attachments are embedded
 * in the report footer; with false the footer leaves them out and GetBesshi returns them as a
 * separate report, so they never appear in both.
 */
using System;
using System.Collections.Generic;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using PrintPg.Model;

namespace PrintPg.Reports.Ar02
{
    public partial class Ar02Main : DataDynamics.ActiveReports.ActiveReport
    {
        /// <summary>
        /// The data source for every field and subreport. It is set only by the three-argument
        /// constructor and never replaced. Its Jigyosha, BussitsuKanriNo, MitiNo1 to MitiNo3, CasNo
        /// and TaishoNendo members are dereferenced without null checks, so all of them must be
        /// non-null before the report runs.
        /// </summary>
        private Ar02Model ar02Model;
        /// <summary>
        /// Holds the test-print flag passed to the constructor; pageHeader_Format reads
        /// TestPrintFlg from it to decide whether the test-print mark stays visible.
        /// </summary>
        private PrintCommon printCommon = new PrintCommon();

        //別紙印刷有無フラグ
        private bool isBesshi;

        /// <summary>
        /// Layout sections and controls created by InitializeComponent. Many TextBoxes share their
        /// names with the fields declared in Ar02Main_DataInitialize, and the SubReport and
        /// PageBreak members are filled or switched on by the Format handlers further down.
        /// </summary>
        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.ReportHeader reportHeader1;
        private DataDynamics.ActiveReports.ReportFooter reportFooter1;
        private DataDynamics.ActiveReports.TextBox PageNum;
        private DataDynamics.ActiveReports.Label label10;
        private DataDynamics.ActiveReports.TextBox PageSum;
        private DataDynamics.ActiveReports.Label lblYoshiki;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.TextBox 書類名;
        private DataDynamics.ActiveReports.PageBreak pageBreak1;
        private DataDynamics.ActiveReports.Label label9;
        private DataDynamics.ActiveReports.Label label11;
        private DataDynamics.ActiveReports.Label label17;
        private DataDynamics.ActiveReports.Label label19;
        private DataDynamics.ActiveReports.Label label20;
        private DataDynamics.ActiveReports.TextBox NendokeiGoukeiSuryo;
        private DataDynamics.ActiveReports.Label label21;
        private DataDynamics.ActiveReports.TextBox NendokeiSeizoSuryo;
        private DataDynamics.ActiveReports.Label label22;
        private DataDynamics.ActiveReports.TextBox NendokeiYunyuSuryo;
        private DataDynamics.ActiveReports.Label label24;
        private DataDynamics.ActiveReports.Label label23;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        /// <summary>
        /// Hosts for the three subreports that groupHeader1_Format, detail_Format and
        /// groupFooter1_Format assign each time their section is formatted.
        /// </summary>
        private DataDynamics.ActiveReports.SubReport JigyoshoJusho_sub;
        private DataDynamics.ActiveReports.SubReport YunyuJoho_sub;
        private DataDynamics.ActiveReports.SubReport ShukkaJoho_sub;
        /// <summary>
        /// Test-print mark; it is hidden in pageHeader_Format only when the test-print flag equals
        /// "0".
        /// </summary>
        private DataDynamics.ActiveReports.TextBox TestPrintLogo;
        private DataDynamics.ActiveReports.TextBox JigyoshaCd8;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.Label label4;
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
        private DataDynamics.ActiveReports.TextBox JigyoshaCd1;
        private DataDynamics.ActiveReports.TextBox JigyoshaCd2;
        private DataDynamics.ActiveReports.TextBox JigyoshaCd4;
        private DataDynamics.ActiveReports.TextBox KaishaName;
        private DataDynamics.ActiveReports.TextBox TodokedeshaName;
        private DataDynamics.ActiveReports.TextBox TodokedeshaJusho;
        private DataDynamics.ActiveReports.Line line1;
        private DataDynamics.ActiveReports.Line line2;
        private DataDynamics.ActiveReports.Line line3;
        private DataDynamics.ActiveReports.TextBox JigyoshaCd11;
        private DataDynamics.ActiveReports.TextBox JigyoshaCd13;
        private DataDynamics.ActiveReports.TextBox JigyoshaCd9;
        private DataDynamics.ActiveReports.TextBox JigyoshaCd10;
        private DataDynamics.ActiveReports.TextBox JigyoshaCd12;
        private DataDynamics.ActiveReports.Label label8;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.Label label7;
        private DataDynamics.ActiveReports.Label label25;
        private DataDynamics.ActiveReports.Label label26;
        private DataDynamics.ActiveReports.TextBox TantoshaName;
        private DataDynamics.ActiveReports.TextBox TantoshaBusho;
        private DataDynamics.ActiveReports.TextBox TelNo;
        private DataDynamics.ActiveReports.TextBox Email;
        private DataDynamics.ActiveReports.Line line5;
        private DataDynamics.ActiveReports.Line line6;
        private DataDynamics.ActiveReports.Line line7;
        private DataDynamics.ActiveReports.Line line8;
        private DataDynamics.ActiveReports.Shape shape1;
        private DataDynamics.ActiveReports.Label label27;
        private DataDynamics.ActiveReports.Label label30;
        private DataDynamics.ActiveReports.Label label31;
        private DataDynamics.ActiveReports.Label label32;
        private DataDynamics.ActiveReports.Label label33;
        private DataDynamics.ActiveReports.Label label34;
        private DataDynamics.ActiveReports.Label label35;
        private DataDynamics.ActiveReports.Label label36;
        private DataDynamics.ActiveReports.Label label37;
        private DataDynamics.ActiveReports.Label label40;
        private DataDynamics.ActiveReports.Label label41;
        private DataDynamics.ActiveReports.Label label42;
        private DataDynamics.ActiveReports.Label label43;
        private DataDynamics.ActiveReports.Label label44;
        private DataDynamics.ActiveReports.Label label45;
        private DataDynamics.ActiveReports.Label label46;
        private DataDynamics.ActiveReports.Label label47;
        private DataDynamics.ActiveReports.Label label48;
        private DataDynamics.ActiveReports.Label label49;
        private DataDynamics.ActiveReports.Label label50;
        private DataDynamics.ActiveReports.Label label51;
        private DataDynamics.ActiveReports.Label label16;
        private DataDynamics.ActiveReports.TextBox textBox22;
        private DataDynamics.ActiveReports.TextBox MitiNo12;
        private DataDynamics.ActiveReports.TextBox textBox23;
        private DataDynamics.ActiveReports.TextBox CasNo9;
        private DataDynamics.ActiveReports.TextBox CasNo12;
        private DataDynamics.ActiveReports.TextBox BussitsuNameNew;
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
        private DataDynamics.ActiveReports.Line line4;
        private DataDynamics.ActiveReports.Label label12;
        private DataDynamics.ActiveReports.Label label14;
        private DataDynamics.ActiveReports.Label label15;
        private DataDynamics.ActiveReports.TextBox textBox2;
        private DataDynamics.ActiveReports.TextBox BussitsuName1;
        private DataDynamics.ActiveReports.TextBox MitiNo17;
        private DataDynamics.ActiveReports.TextBox MitiNo18;
        private DataDynamics.ActiveReports.TextBox MitiNo19;
        private DataDynamics.ActiveReports.Line line9;
        private DataDynamics.ActiveReports.TextBox BussitsuKanriNo1;
        private DataDynamics.ActiveReports.TextBox BussitsuKanriNo2;
        private DataDynamics.ActiveReports.TextBox BussitsuKanriNo4;
        private DataDynamics.ActiveReports.TextBox BussitsuKanriNo3;
        private DataDynamics.ActiveReports.TextBox BussitsuKanriNo5;
        private DataDynamics.ActiveReports.TextBox textBox3;
        private DataDynamics.ActiveReports.Label label52;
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
        private DataDynamics.ActiveReports.Label label13;
        private DataDynamics.ActiveReports.TextBox KobunshiKagobutsuFlg;
        private DataDynamics.ActiveReports.Label label53;
        private DataDynamics.ActiveReports.TextBox textBox6;
        private DataDynamics.ActiveReports.TextBox textBox7;
        private DataDynamics.ActiveReports.TextBox TaishoNendo3;
        private DataDynamics.ActiveReports.TextBox TaishoNendo4;
        private DataDynamics.ActiveReports.Label label54;
        /// <summary>
        /// Attachment hosts and their page breaks for BussitsuNameNew and BussitsuName1 to
        /// BussitsuName3. While isBesshi is true, reportFooter1_Format assigns a report, shows the
        /// host and enables the break for each entry whose flag is "1".
        /// </summary>
        private DataDynamics.ActiveReports.PageBreak PageBreakSubNew;
        private DataDynamics.ActiveReports.SubReport BesshiSubNew;
        private DataDynamics.ActiveReports.SubReport BesshiSub1;
        private DataDynamics.ActiveReports.SubReport BesshiSub2;
        private DataDynamics.ActiveReports.SubReport BesshiSub3;
        private DataDynamics.ActiveReports.PageBreak PageBreakSub1;
        private DataDynamics.ActiveReports.PageBreak PageBreakSub2;
        private DataDynamics.ActiveReports.PageBreak PageBreakSub3;
        private DataDynamics.ActiveReports.Label label55;
        private DataDynamics.ActiveReports.TextBox TorokuNo;
        private DataDynamics.ActiveReports.Label label18;
        private DataDynamics.ActiveReports.Label label28;
        private DataDynamics.ActiveReports.Label label29;
        private DataDynamics.ActiveReports.TextBox KeiShukkaSuryo;
        private DataDynamics.ActiveReports.Label label38;
        private DataDynamics.ActiveReports.Label label39;
        private DataDynamics.ActiveReports.Label label56;
        private DataDynamics.ActiveReports.Label label57;
        private DataDynamics.ActiveReports.Label label58;

        //空白ドキュメント作成
        public Ar02Main()
        {
        }

        /// <summary>
        /// Prepares the report for running. InitializeComponent builds the layout first, so the
        /// Document and PageSettings configured next already exist. Paper size, orientation and
        /// margins are then fixed, and the model, the test-print flag and the attachment mode are
        /// stored for the event handlers. isBesshi defaults to true, which embeds attachments in
        /// the report footer; passing false leaves them to GetBesshi.
        /// </summary>
        public Ar02Main(String testFlg, Ar02Model ar02Model , bool isBesshi = true) : base()
        {
            InitializeComponent();
            // Paper kind is set on the document's printer, while orientation and margins go on the
            // page settings; none of the three is taken from the model.
            this.Document.Printer.PaperKind = System.Drawing.Printing.PaperKind.A4;
            base.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
            base.PageSettings.Margins = new Margins(0.5905512F, 0.4480315F, 0.5905512F, 0.6380315F);
            this.ar02Model = ar02Model;
            // The flag is kept as text. Later only the exact string "0" hides the test-print mark,
            // so null, empty or any other value leaves the mark's layout visibility unchanged.
            this.printCommon.TestPrintFlg = testFlg;
            // Decides once, for the whole report, where attachments go; reportFooter1_Format and
            // GetBesshi each act only on opposite values of this flag.
            this.isBesshi = isBesshi;
        }

        //フィールド定義
        private void Ar02Main_DataInitialize(object sender, EventArgs e)
        {
            // Declares every field by name before any data is fetched. FetchData and
            // pageHeader_Format index Fields by these same strings, so this list and the keys
            // assigned there must be kept in step when a field is added or renamed.
            this.Fields.Add("TorokuNo");
            this.Fields.Add("TeishutsuYmd");
            this.Fields.Add("KaishaName");
            this.Fields.Add("TodokedeshaName");
            this.Fields.Add("TodokedeshaJusho");
            this.Fields.Add("JigyoshaCd1");
            this.Fields.Add("JigyoshaCd2");
            this.Fields.Add("JigyoshaCd3");
            this.Fields.Add("JigyoshaCd4");
            this.Fields.Add("JigyoshaCd5");
            this.Fields.Add("JigyoshaCd6");
            this.Fields.Add("JigyoshaCd7");
            this.Fields.Add("JigyoshaCd8");
            this.Fields.Add("JigyoshaCd9");
            this.Fields.Add("JigyoshaCd10");
            this.Fields.Add("JigyoshaCd11");
            this.Fields.Add("JigyoshaCd12");
            this.Fields.Add("JigyoshaCd13");
            this.Fields.Add("BussitsuNameNew");
            this.Fields.Add("BussitsuName1");
            this.Fields.Add("BussitsuName2");
            this.Fields.Add("BussitsuName3");
            this.Fields.Add("BussitsuKanriNo1");
            this.Fields.Add("BussitsuKanriNo2");
            this.Fields.Add("BussitsuKanriNo3");
            this.Fields.Add("BussitsuKanriNo4");
            this.Fields.Add("BussitsuKanriNo5");
            this.Fields.Add("MitiNo11");
            this.Fields.Add("MitiNo12");
            this.Fields.Add("MitiNo13");
            this.Fields.Add("MitiNo14");
            this.Fields.Add("MitiNo15");
            this.Fields.Add("MitiNo16");
            this.Fields.Add("MitiNo17");
            this.Fields.Add("MitiNo18");
            this.Fields.Add("MitiNo19");
            this.Fields.Add("MitiNo21");
            this.Fields.Add("MitiNo22");
            this.Fields.Add("MitiNo23");
            this.Fields.Add("MitiNo24");
            this.Fields.Add("MitiNo25");
            this.Fields.Add("MitiNo26");
            this.Fields.Add("MitiNo27");
            this.Fields.Add("MitiNo28");
            this.Fields.Add("MitiNo29");
            this.Fields.Add("MitiNo31");
            this.Fields.Add("MitiNo32");
            this.Fields.Add("MitiNo33");
            this.Fields.Add("MitiNo34");
            this.Fields.Add("MitiNo35");
            this.Fields.Add("MitiNo36");
            this.Fields.Add("MitiNo37");
            this.Fields.Add("MitiNo38");
            this.Fields.Add("MitiNo39");
            this.Fields.Add("CasNo1");
            this.Fields.Add("CasNo2");
            this.Fields.Add("CasNo3");
            this.Fields.Add("CasNo4");
            this.Fields.Add("CasNo5");
            this.Fields.Add("CasNo6");
            this.Fields.Add("CasNo7");
            this.Fields.Add("CasNo8");
            this.Fields.Add("CasNo9");
            this.Fields.Add("CasNo10");
            this.Fields.Add("CasNo11");
            this.Fields.Add("CasNo12");
            this.Fields.Add("CasNo13");
            this.Fields.Add("KobunshiKagobutsuFlg");
            this.Fields.Add("TaishoNendo1");
            this.Fields.Add("TaishoNendo2");
            this.Fields.Add("TaishoNendo3");
            this.Fields.Add("TaishoNendo4");
            this.Fields.Add("NendokeiGoukeiSuryo");
            this.Fields.Add("NendokeiSeizoSuryo");
            this.Fields.Add("NendokeiYunyuSuryo");
            this.Fields.Add("KeiShukkaSuryo");
            this.Fields.Add("TantoshaName");
            this.Fields.Add("TantoshaBusho");
            this.Fields.Add("TelNo");
            this.Fields.Add("Email");
        }

        //フィールドバインド
        private void Ar02Main_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {
            // Copies values straight from ar02Model, reading the same instance each time it runs.
            // Nothing is converted or formatted, so whatever the model holds (text, numbers or
            // null) is what the fields receive.
            this.Fields["TorokuNo"].Value = this.ar02Model.TorokuNo;
            this.Fields["TeishutsuYmd"].Value = this.ar02Model.TeishutsuYmd;
            this.Fields["KaishaName"].Value = this.ar02Model.Jigyosha.KaishaName;
            this.Fields["TodokedeshaName"].Value = this.ar02Model.Jigyosha.TodokedeshaYakushoku + "　" + this.ar02Model.Jigyosha.TodokedeshaName;
            this.Fields["TodokedeshaJusho"].Value = this.ar02Model.Jigyosha.TodokedeshaJusho;
            this.Fields["JigyoshaCd1"].Value = this.ar02Model.Jigyosha.JigyoshaCd1;
            this.Fields["JigyoshaCd2"].Value = this.ar02Model.Jigyosha.JigyoshaCd2;
            this.Fields["JigyoshaCd3"].Value = this.ar02Model.Jigyosha.JigyoshaCd3;
            this.Fields["JigyoshaCd4"].Value = this.ar02Model.Jigyosha.JigyoshaCd4;
            this.Fields["JigyoshaCd5"].Value = this.ar02Model.Jigyosha.JigyoshaCd5;
            this.Fields["JigyoshaCd6"].Value = this.ar02Model.Jigyosha.JigyoshaCd6;
            this.Fields["JigyoshaCd7"].Value = this.ar02Model.Jigyosha.JigyoshaCd7;
            this.Fields["JigyoshaCd8"].Value = this.ar02Model.Jigyosha.JigyoshaCd8;
            this.Fields["JigyoshaCd9"].Value = this.ar02Model.Jigyosha.JigyoshaCd9;
            this.Fields["JigyoshaCd10"].Value = this.ar02Model.Jigyosha.JigyoshaCd10;
            this.Fields["JigyoshaCd11"].Value = this.ar02Model.Jigyosha.JigyoshaCd11;
            this.Fields["JigyoshaCd12"].Value = this.ar02Model.Jigyosha.JigyoshaCd12;
            this.Fields["JigyoshaCd13"].Value = this.ar02Model.Jigyosha.JigyoshaCd13;
            // All four name entries follow the same rule. Flag "0" prints the model's name, and
            // flag "1" prints a fixed note pointing to the attachment, whose full name text is
            // then handled by reportFooter1_Format or GetBesshi. Any other flag value, including
            // null, leaves the field unassigned in this pass.
            if (this.ar02Model.BesshiFlgNew == "0")
            {
                this.Fields["BussitsuNameNew"].Value = this.ar02Model.BussitsuNameNew;
            }
            else if (this.ar02Model.BesshiFlgNew == "1")
            {
                this.Fields["BussitsuNameNew"].Value = "別紙のとおり。";
            }
            if (this.ar02Model.BesshiFlg1 == "0")
            {
                this.Fields["BussitsuName1"].Value = this.ar02Model.BussitsuName1;
            }
            else if (this.ar02Model.BesshiFlg1 == "1")
            {
                this.Fields["BussitsuName1"].Value = "別紙のとおり。";
            }
            if (this.ar02Model.BesshiFlg2 == "0")
            {
                this.Fields["BussitsuName2"].Value = this.ar02Model.BussitsuName2;
            }
            else if (this.ar02Model.BesshiFlg2 == "1")
            {
                this.Fields["BussitsuName2"].Value = "別紙のとおり。";
            }
            if (this.ar02Model.BesshiFlg3 == "0")
            {
                this.Fields["BussitsuName3"].Value = this.ar02Model.BussitsuName3;
            }
            else if (this.ar02Model.BesshiFlg3 == "1")
            {
                this.Fields["BussitsuName3"].Value = "別紙のとおり。";
            }
            // Each numbered part of these codes is copied one to one into its own field, so a code
            // is spread across several controls in the layout rather than printed as one string.
            this.Fields["BussitsuKanriNo1"].Value = this.ar02Model.BussitsuKanriNo.No1;
            this.Fields["BussitsuKanriNo2"].Value = this.ar02Model.BussitsuKanriNo.No2;
            this.Fields["BussitsuKanriNo3"].Value = this.ar02Model.BussitsuKanriNo.No3;
            this.Fields["BussitsuKanriNo4"].Value = this.ar02Model.BussitsuKanriNo.No4;
            this.Fields["BussitsuKanriNo5"].Value = this.ar02Model.BussitsuKanriNo.No5;
            // MitiNo1, MitiNo2 and MitiNo3 map to the field groups 11–19, 21–29 and 31–39. The
            // first digit picks the model member and the second picks No1 to No9, so field
            // MitiNo23 receives MitiNo2.No3.
            this.Fields["MitiNo11"].Value = this.ar02Model.MitiNo1.No1;
            this.Fields["MitiNo12"].Value = this.ar02Model.MitiNo1.No2;
            this.Fields["MitiNo13"].Value = this.ar02Model.MitiNo1.No3;
            this.Fields["MitiNo14"].Value = this.ar02Model.MitiNo1.No4;
            this.Fields["MitiNo15"].Value = this.ar02Model.MitiNo1.No5;
            this.Fields["MitiNo16"].Value = this.ar02Model.MitiNo1.No6;
            this.Fields["MitiNo17"].Value = this.ar02Model.MitiNo1.No7;
            this.Fields["MitiNo18"].Value = this.ar02Model.MitiNo1.No8;
            this.Fields["MitiNo19"].Value = this.ar02Model.MitiNo1.No9;
            this.Fields["MitiNo21"].Value = this.ar02Model.MitiNo2.No1;
            this.Fields["MitiNo22"].Value = this.ar02Model.MitiNo2.No2;
            this.Fields["MitiNo23"].Value = this.ar02Model.MitiNo2.No3;
            this.Fields["MitiNo24"].Value = this.ar02Model.MitiNo2.No4;
            this.Fields["MitiNo25"].Value = this.ar02Model.MitiNo2.No5;
            this.Fields["MitiNo26"].Value = this.ar02Model.MitiNo2.No6;
            this.Fields["MitiNo27"].Value = this.ar02Model.MitiNo2.No7;
            this.Fields["MitiNo28"].Value = this.ar02Model.MitiNo2.No8;
            this.Fields["MitiNo29"].Value = this.ar02Model.MitiNo2.No9;
            this.Fields["MitiNo31"].Value = this.ar02Model.MitiNo3.No1;
            this.Fields["MitiNo32"].Value = this.ar02Model.MitiNo3.No2;
            this.Fields["MitiNo33"].Value = this.ar02Model.MitiNo3.No3;
            this.Fields["MitiNo34"].Value = this.ar02Model.MitiNo3.No4;
            this.Fields["MitiNo35"].Value = this.ar02Model.MitiNo3.No5;
            this.Fields["MitiNo36"].Value = this.ar02Model.MitiNo3.No6;
            this.Fields["MitiNo37"].Value = this.ar02Model.MitiNo3.No7;
            this.Fields["MitiNo38"].Value = this.ar02Model.MitiNo3.No8;
            this.Fields["MitiNo39"].Value = this.ar02Model.MitiNo3.No9;
            // CasNo parts No1 to No13 go, in order, to fields CasNo1 to CasNo13.
            this.Fields["CasNo1"].Value = this.ar02Model.CasNo.No1;
            this.Fields["CasNo2"].Value = this.ar02Model.CasNo.No2;
            this.Fields["CasNo3"].Value = this.ar02Model.CasNo.No3;
            this.Fields["CasNo4"].Value = this.ar02Model.CasNo.No4;
            this.Fields["CasNo5"].Value = this.ar02Model.CasNo.No5;
            this.Fields["CasNo6"].Value = this.ar02Model.CasNo.No6;
            this.Fields["CasNo7"].Value = this.ar02Model.CasNo.No7;
            this.Fields["CasNo8"].Value = this.ar02Model.CasNo.No8;
            this.Fields["CasNo9"].Value = this.ar02Model.CasNo.No9;
            this.Fields["CasNo10"].Value = this.ar02Model.CasNo.No10;
            this.Fields["CasNo11"].Value = this.ar02Model.CasNo.No11;
            this.Fields["CasNo12"].Value = this.ar02Model.CasNo.No12;
            this.Fields["CasNo13"].Value = this.ar02Model.CasNo.No13;
            this.Fields["KobunshiKagobutsuFlg"].Value = this.ar02Model.KobunshiKagobutsuFlg;
            // Nendo1 to Nendo4 of TaishoNendo fill TaishoNendo1 to TaishoNendo4. The three yearly
            // totals and KeiShukkaSuryo follow unchanged from the model.
            this.Fields["TaishoNendo1"].Value = this.ar02Model.TaishoNendo.Nendo1;
            this.Fields["TaishoNendo2"].Value = this.ar02Model.TaishoNendo.Nendo2;
            this.Fields["TaishoNendo3"].Value = this.ar02Model.TaishoNendo.Nendo3;
            this.Fields["TaishoNendo4"].Value = this.ar02Model.TaishoNendo.Nendo4;
            this.Fields["NendokeiGoukeiSuryo"].Value = this.ar02Model.NendokeiGoukeiSuryo;
            this.Fields["NendokeiSeizoSuryo"].Value = this.ar02Model.NendokeiSeizoSuryo;
            this.Fields["NendokeiYunyuSuryo"].Value = this.ar02Model.NendokeiYunyuSuryo;
            this.Fields["KeiShukkaSuryo"].Value = this.ar02Model.KeiShukkaSuryo;
            // The contact details come from Jigyosha, the same object that supplies the company
            // name and code fields above.
            this.Fields["TantoshaName"].Value = this.ar02Model.Jigyosha.TantoshaName;
            this.Fields["TantoshaBusho"].Value = this.ar02Model.Jigyosha.TantoshaBusho;
            this.Fields["TelNo"].Value = this.ar02Model.Jigyosha.TelNo;
            this.Fields["Email"].Value = this.ar02Model.Jigyosha.Email;
        }

        //事業場所住情報の別帳票を呼ぶ
        private void groupHeader1_Format(object sender, EventArgs e)
        {
            // Builds a fresh Ar02JigyoshoJusho from the shared model each time the group header is
            // formatted and hands it to its host. The subreport reads the same ar02Model instance
            // as the main report, so both print from one set of data.
            var JigyoshoJusho = new Ar02JigyoshoJusho(this.ar02Model);
            JigyoshoJusho_sub.Report = JigyoshoJusho;

        }

        //前年度輸入情報の別帳票を呼ぶ
        private void detail_Format(object sender, EventArgs e)
        {
            // Same pattern for the detail section: a new Ar02YunyuJoho is created on every detail
            // format, so each formatting pass gets its own instance instead of reusing an earlier
            // one.
            var YunyuJoho = new Ar02YunyuJoho(this.ar02Model);
            YunyuJoho_sub.Report = YunyuJoho;

        }

        //出荷情報の別帳票を呼ぶ
        private void groupFooter1_Format(object sender, EventArgs e)
        {
            // Same pattern for the group footer, with a new Ar02ShukkaJoho built from the shared
            // model on each format.
            var ShukkaJoho = new Ar02ShukkaJoho(this.ar02Model);
            ShukkaJoho_sub.Report = ShukkaJoho;

        }


        // ページヘッダー
        private void pageHeader_Format(object sender, EventArgs e)
        {
            // Reassigns TorokuNo from the model each time a page header is formatted, using the
            // same value that FetchData writes.
            this.Fields["TorokuNo"].Value = this.ar02Model.TorokuNo;

            //テスト印刷判定
            if (this.printCommon.TestPrintFlg == "0")
            {
                // Only the exact flag "0" hides the mark. The code never sets Visible to true, so
                // any other value keeps whatever visibility the layout gives it.
                this.TestPrintLogo.Visible = false;
            }
        }

        /// <summary>
        /// Fills the attachment subreports in the report footer, but only when isBesshi is true.
        /// With false it changes nothing here, so the footer keeps its layout settings and the
        /// attachments are left to GetBesshi.
        /// </summary>
        private void reportFooter1_Format(object sender, EventArgs e)
        {
            if (this.isBesshi)
            {
                // The four checks are independent and run in the order New, 1, 2, 3. Each entry
                // with flag "1" gets its own Ar02Besshi built from a heading, the full name text
                // and TorokuNo; its host is then shown, its page break enabled and the footer made
                // visible. With flags New="1", 1="0", 2="1" and 3="0", two attachments appear and
                // the footer is shown; with no "1" flags the footer's visibility stays as the
                // layout sets it.
                if (this.ar02Model.BesshiFlgNew == "1")
                {
                    //別帳用のサブレポートを使用
                    Ar02Besshi besshi = new Ar02Besshi("物質名称", this.ar02Model.BussitsuNameNew, this.ar02Model.TorokuNo);
                    this.BesshiSubNew.Report = besshi;
                    this.BesshiSubNew.Visible = true;
                    this.PageBreakSubNew.Enabled = true;
                    this.reportFooter1.Visible = true;
                }
                if (this.ar02Model.BesshiFlg1 == "1")
                {
                    Ar02Besshi besshi = new Ar02Besshi("官報公示名称", ar02Model.BussitsuName1, ar02Model.TorokuNo);
                    this.BesshiSub1.Report = besshi;
                    this.BesshiSub1.Visible = true;
                    this.PageBreakSub1.Enabled = true;
                    this.reportFooter1.Visible = true;
                }
                if (this.ar02Model.BesshiFlg2 == "1")
                {
                    //別帳用のサブレポートを使用
                    Ar02Besshi besshi = new Ar02Besshi("官報公示名称２", this.ar02Model.BussitsuName2, this.ar02Model.TorokuNo);
                    this.BesshiSub2.Report = besshi;
                    this.BesshiSub2.Visible = true;
                    this.PageBreakSub2.Enabled = true;
                    this.reportFooter1.Visible = true;
                }
                if (this.ar02Model.BesshiFlg3 == "1")
                {
                    //別帳用のサブレポートを使用
                    Ar02Besshi besshi = new Ar02Besshi("官報公示名称３", this.ar02Model.BussitsuName3, this.ar02Model.TorokuNo);
                    this.BesshiSub3.Report = besshi;
                    this.BesshiSub3.Visible = true;
                    this.PageBreakSub3.Enabled = true;
                    this.reportFooter1.Visible = true;
                }
            }
        }

        /// <summary>
        /// Returns the attachments as a separate report for printing apart from the main sheet.
        /// With isBesshi true it returns an empty ActiveReport at once, since in that mode
        /// reportFooter1_Format embeds them. Otherwise each entry with flag "1" gets an Ar02Besshi
        /// that is run immediately, and its pages are appended to rpt in the order New, 1, 2, 3. It
        /// reads only the model, so it does not depend on the main report having run.
        /// </summary>
        public ActiveReport GetBesshi()
        {

            // This report is not run here; its only content is the pages copied from the
            // attachment documents, so with no "1" flags it comes back with no pages.
            ActiveReport rpt = new ActiveReport();
            if (this.isBesshi)
            {
                return rpt;
            }

            if (this.ar02Model.BesshiFlgNew == "1")
            {
                Ar02Besshi besshi = new Ar02Besshi("物質名称", this.ar02Model.BussitsuNameNew, this.ar02Model.TorokuNo);
                // Run must come before the page copy, because an attachment's Document holds pages
                // only after that report has been generated.
                besshi.Run();
                rpt.Document.Pages.AddRange(besshi.Document.Pages);
            }
            if (this.ar02Model.BesshiFlg1 == "1")
            {
                Ar02Besshi besshi = new Ar02Besshi("官報公示名称１", this.ar02Model.BussitsuName1, this.ar02Model.TorokuNo);
                besshi.Run();
                rpt.Document.Pages.AddRange(besshi.Document.Pages);
            }
            if (this.ar02Model.BesshiFlg2 == "1")
            {
                Ar02Besshi besshi = new Ar02Besshi("官報公示名称２", this.ar02Model.BussitsuName2, this.ar02Model.TorokuNo);
                besshi.Run();
                rpt.Document.Pages.AddRange(besshi.Document.Pages);
            }
            if (this.ar02Model.BesshiFlg3 == "1")
            {
                Ar02Besshi besshi = new Ar02Besshi("官報公示名称３", this.ar02Model.BussitsuName3, this.ar02Model.TorokuNo);
                besshi.Run();
                rpt.Document.Pages.AddRange(besshi.Document.Pages);
            }

            return rpt;
        }

        /// <summary>
        /// Passes disposal straight to the base report. No extra cleanup is done here for the
        /// subreports or attachment reports this class creates.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

    }
}
