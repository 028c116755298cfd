namespace PrintPg.Reports.Ar10
{
    partial class Ar10Main
    {
        private DataDynamics.ActiveReports.PageHeader pageHeader;
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.PageFooter pageFooter;
        private DataDynamics.ActiveReports.Label lblTitle;
        private DataDynamics.ActiveReports.ReportHeader reportHeader1;
        private DataDynamics.ActiveReports.ReportFooter reportFooter1;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.TextBox TeishutsuYmd;
        private DataDynamics.ActiveReports.TextBox KaishaName;
        private DataDynamics.ActiveReports.TextBox TodokedeshaYakushoku;
        private DataDynamics.ActiveReports.TextBox TodokedeshaName;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.TextBox TodokedeshaJusho;
        private DataDynamics.ActiveReports.Label label7;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.TextBox JigyoshaCd;
        private DataDynamics.ActiveReports.TextBox IpSuryoReportKensu;
        private DataDynamics.ActiveReports.TextBox YusenhyokaSuryoReportKensu;
        private DataDynamics.ActiveReports.TextBox KanshiSuryoReportKensu;
        private DataDynamics.ActiveReports.Label label5;
        private DataDynamics.ActiveReports.Label label6;
        private DataDynamics.ActiveReports.Label label8;
        private DataDynamics.ActiveReports.TextBox textBox2;
        private DataDynamics.ActiveReports.Label label10;
        private DataDynamics.ActiveReports.TextBox textBox3;
        private DataDynamics.ActiveReports.Label label11;
        private DataDynamics.ActiveReports.Label label15;
        private DataDynamics.ActiveReports.Label label9;
        private DataDynamics.ActiveReports.Label label12;
        private DataDynamics.ActiveReports.TextBox textBox1;
        private DataDynamics.ActiveReports.Label label13;
        private DataDynamics.ActiveReports.TextBox textBox4;
        private DataDynamics.ActiveReports.Label label14;
        private DataDynamics.ActiveReports.TextBox textBox5;
        private DataDynamics.ActiveReports.Label label16;
        private DataDynamics.ActiveReports.Label label17;
        private DataDynamics.ActiveReports.Label label18;
        private DataDynamics.ActiveReports.Label label19;
        private DataDynamics.ActiveReports.TextBox textBox6;
        private DataDynamics.ActiveReports.Label label20;
        private DataDynamics.ActiveReports.Label label21;
        private DataDynamics.ActiveReports.Label label22;
        private DataDynamics.ActiveReports.Label label23;
        private DataDynamics.ActiveReports.Label label24;
        private DataDynamics.ActiveReports.Label label25;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ar10Main));
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.label7 = new DataDynamics.ActiveReports.Label();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.JigyoshaCd = new DataDynamics.ActiveReports.TextBox();
            this.IpSuryoReportKensu = new DataDynamics.ActiveReports.TextBox();
            this.YusenhyokaSuryoReportKensu = new DataDynamics.ActiveReports.TextBox();
            this.KanshiSuryoReportKensu = new DataDynamics.ActiveReports.TextBox();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.label8 = new DataDynamics.ActiveReports.Label();
            this.textBox2 = new DataDynamics.ActiveReports.TextBox();
            this.label10 = new DataDynamics.ActiveReports.Label();
            this.textBox3 = new DataDynamics.ActiveReports.TextBox();
            this.label11 = new DataDynamics.ActiveReports.Label();
            this.label15 = new DataDynamics.ActiveReports.Label();
            this.label9 = new DataDynamics.ActiveReports.Label();
            this.label12 = new DataDynamics.ActiveReports.Label();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.label13 = new DataDynamics.ActiveReports.Label();
            this.textBox4 = new DataDynamics.ActiveReports.TextBox();
            this.label14 = new DataDynamics.ActiveReports.Label();
            this.textBox5 = new DataDynamics.ActiveReports.TextBox();
            this.label16 = new DataDynamics.ActiveReports.Label();
            this.label17 = new DataDynamics.ActiveReports.Label();
            this.label18 = new DataDynamics.ActiveReports.Label();
            this.label19 = new DataDynamics.ActiveReports.Label();
            this.textBox6 = new DataDynamics.ActiveReports.TextBox();
            this.label20 = new DataDynamics.ActiveReports.Label();
            this.label21 = new DataDynamics.ActiveReports.Label();
            this.label22 = new DataDynamics.ActiveReports.Label();
            this.label23 = new DataDynamics.ActiveReports.Label();
            this.label24 = new DataDynamics.ActiveReports.Label();
            this.label25 = new DataDynamics.ActiveReports.Label();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.lblTitle = new DataDynamics.ActiveReports.Label();
            this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.TeishutsuYmd = new DataDynamics.ActiveReports.TextBox();
            this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
            this.KaishaName = new DataDynamics.ActiveReports.TextBox();
            this.TodokedeshaYakushoku = new DataDynamics.ActiveReports.TextBox();
            this.TodokedeshaName = new DataDynamics.ActiveReports.TextBox();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.TodokedeshaJusho = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IpSuryoReportKensu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YusenhyokaSuryoReportKensu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KanshiSuryoReportKensu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeishutsuYmd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KaishaName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodokedeshaYakushoku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodokedeshaName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodokedeshaJusho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0.1968504F;
            this.pageHeader.Name = "pageHeader";
            // 
            // label3
            // 
            this.label3.Height = 0.1979167F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.03070866F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt; ddo-char-set: 128";
            this.label3.Text = "経済産業大臣\u3000殿";
            this.label3.Top = 1.181102F;
            this.label3.Width = 1.343701F;
            // 
            // detail
            // 
            this.detail.CanGrow = false;
            this.detail.CanShrink = true;
            this.detail.ColumnSpacing = 0.3937008F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label7,
            this.label1,
            this.label4,
            this.JigyoshaCd,
            this.IpSuryoReportKensu,
            this.YusenhyokaSuryoReportKensu,
            this.KanshiSuryoReportKensu,
            this.label5,
            this.label6,
            this.label8,
            this.textBox2,
            this.label10,
            this.textBox3,
            this.label11,
            this.label15,
            this.label9,
            this.label12,
            this.textBox1,
            this.label13,
            this.textBox4,
            this.label14,
            this.textBox5,
            this.label16,
            this.label17,
            this.label18,
            this.label19,
            this.textBox6,
            this.label20,
            this.label21,
            this.label22,
            this.label23,
            this.label24,
            this.label25});
            this.detail.Height = 5.772295F;
            this.detail.Name = "detail";
            // 
            // label7
            // 
            this.label7.Height = 1.308F;
            this.label7.HyperLink = null;
            this.label7.Left = 0.6472442F;
            this.label7.LineSpacing = 5F;
            this.label7.Name = "label7";
            this.label7.Style = "white-space: nowrap";
            this.label7.Text = "\u3000化学物質の審査及び製造等の規制に関する法律第8条第1項、第9条第1項、第13条\r\n第1項、第35条第1項、第35条第2項、第35条第6項の規定による申請（、届出又は報告）\r\nに際し提出すべき書類に記載すべきこととされている事項を記録した光ディスクを以下\r\nのとおり提出いたします。\r\n\u3000本票に添付されている光ディスクに記録された事項は、事実に相違ありません。\r\n１\u3000光ディスクに記録された事項\r\n";
            this.label7.Top = 0F;
            this.label7.Width = 6.138756F;
            // 
            // label1
            // 
            this.label1.Height = 2.643F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.647F;
            this.label1.LineSpacing = 5F;
            this.label1.Name = "label1";
            this.label1.Style = "";
            this.label1.Text = resources.GetString("label1.Text");
            this.label1.Top = 3.058F;
            this.label1.Width = 6.020489F;
            // 
            // label4
            // 
            this.label4.Height = 0.187F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.647F;
            this.label4.LineSpacing = 5F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 10pt; ddo-char-set: 1";
            this.label4.Text = "法人番号\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000：";
            this.label4.Top = 1.358F;
            this.label4.Width = 4.515F;
            // 
            // JigyoshaCd
            // 
            this.JigyoshaCd.CanGrow = false;
            this.JigyoshaCd.DataField = "JigyoshaCd";
            this.JigyoshaCd.Height = 0.1874015F;
            this.JigyoshaCd.Left = 5.8F;
            this.JigyoshaCd.Name = "JigyoshaCd";
            this.JigyoshaCd.Style = "text-align: right";
            this.JigyoshaCd.Text = "[JIGYOSHA_CD]";
            this.JigyoshaCd.Top = 1.358F;
            this.JigyoshaCd.Width = 1.077F;
            // 
            // IpSuryoReportKensu
            // 
            this.IpSuryoReportKensu.DataField = "IpSuryoReportKensu";
            this.IpSuryoReportKensu.Height = 0.1874015F;
            this.IpSuryoReportKensu.Left = 5.8F;
            this.IpSuryoReportKensu.Name = "IpSuryoReportKensu";
            this.IpSuryoReportKensu.OutputFormat = resources.GetString("IpSuryoReportKensu.OutputFormat");
            this.IpSuryoReportKensu.Style = "text-align: right";
            this.IpSuryoReportKensu.Text = "[#,###]";
            this.IpSuryoReportKensu.Top = 1.546F;
            this.IpSuryoReportKensu.Width = 0.8902198F;
            // 
            // YusenhyokaSuryoReportKensu
            // 
            this.YusenhyokaSuryoReportKensu.DataField = "YusenhyokaSuryoReportKensu";
            this.YusenhyokaSuryoReportKensu.Height = 0.1874015F;
            this.YusenhyokaSuryoReportKensu.Left = 5.8F;
            this.YusenhyokaSuryoReportKensu.Name = "YusenhyokaSuryoReportKensu";
            this.YusenhyokaSuryoReportKensu.OutputFormat = resources.GetString("YusenhyokaSuryoReportKensu.OutputFormat");
            this.YusenhyokaSuryoReportKensu.Style = "text-align: right";
            this.YusenhyokaSuryoReportKensu.Text = "[#,###]";
            this.YusenhyokaSuryoReportKensu.Top = 1.765291F;
            this.YusenhyokaSuryoReportKensu.Width = 0.89022F;
            // 
            // KanshiSuryoReportKensu
            // 
            this.KanshiSuryoReportKensu.DataField = "KanshiSuryoReportKensu";
            this.KanshiSuryoReportKensu.Height = 0.187F;
            this.KanshiSuryoReportKensu.Left = 5.507F;
            this.KanshiSuryoReportKensu.Name = "KanshiSuryoReportKensu";
            this.KanshiSuryoReportKensu.OutputFormat = resources.GetString("KanshiSuryoReportKensu.OutputFormat");
            this.KanshiSuryoReportKensu.Style = "text-align: right";
            this.KanshiSuryoReportKensu.Text = "[#,###]";
            this.KanshiSuryoReportKensu.Top = 2F;
            this.KanshiSuryoReportKensu.Width = 0.3F;
            // 
            // label5
            // 
            this.label5.Height = 0.1873524F;
            this.label5.HyperLink = null;
            this.label5.Left = 6.7F;
            this.label5.Name = "label5";
            this.label5.Style = "";
            this.label5.Text = "件";
            this.label5.Top = 1.545F;
            this.label5.Width = 0.1874018F;
            // 
            // label6
            // 
            this.label6.Height = 0.1873524F;
            this.label6.HyperLink = null;
            this.label6.Left = 6.7F;
            this.label6.Name = "label6";
            this.label6.Style = "";
            this.label6.Text = "件";
            this.label6.Top = 1.764291F;
            this.label6.Width = 0.1874018F;
            // 
            // label8
            // 
            this.label8.Height = 0.1873524F;
            this.label8.HyperLink = null;
            this.label8.Left = 5.83F;
            this.label8.Name = "label8";
            this.label8.Style = "";
            this.label8.Text = "件";
            this.label8.Top = 2F;
            this.label8.Width = 0.1874018F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "NitokuJissekiSuryoReportKensu";
            this.textBox2.Height = 0.187F;
            this.textBox2.Left = 6.38F;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "text-align: right";
            this.textBox2.Text = "[#,###]";
            this.textBox2.Top = 2F;
            this.textBox2.Width = 0.3F;
            // 
            // label10
            // 
            this.label10.Height = 0.1873524F;
            this.label10.HyperLink = null;
            this.label10.Left = 6.7F;
            this.label10.Name = "label10";
            this.label10.Style = "";
            this.label10.Text = "件";
            this.label10.Top = 2F;
            this.label10.Width = 0.1874018F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "NitokuJissekiSeihinSuryoReportKensu";
            this.textBox3.Height = 0.187F;
            this.textBox3.Left = 5.507F;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Style = "text-align: right";
            this.textBox3.Text = "[#,###]";
            this.textBox3.Top = 2.191F;
            this.textBox3.Width = 0.3F;
            // 
            // label11
            // 
            this.label11.Height = 0.1873524F;
            this.label11.HyperLink = null;
            this.label11.Left = 5.83F;
            this.label11.Name = "label11";
            this.label11.Style = "";
            this.label11.Text = "件";
            this.label11.Top = 2.191F;
            this.label11.Width = 0.1874018F;
            // 
            // label15
            // 
            this.label15.Height = 0.1873524F;
            this.label15.HyperLink = null;
            this.label15.Left = 5.212F;
            this.label15.Name = "label15";
            this.label15.Style = "";
            this.label15.Text = "(1)";
            this.label15.Top = 2F;
            this.label15.Width = 0.2659999F;
            // 
            // label9
            // 
            this.label9.Height = 0.1873524F;
            this.label9.HyperLink = null;
            this.label9.Left = 6.1F;
            this.label9.Name = "label9";
            this.label9.Style = "";
            this.label9.Text = "(2)";
            this.label9.Top = 2F;
            this.label9.Width = 0.2659999F;
            // 
            // label12
            // 
            this.label12.Height = 0.1873524F;
            this.label12.HyperLink = null;
            this.label12.Left = 5.217245F;
            this.label12.Name = "label12";
            this.label12.Style = "";
            this.label12.Text = "(3)";
            this.label12.Top = 2.191F;
            this.label12.Width = 0.2659999F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "NitokuYoteiSuryoReportKensu";
            this.textBox1.Height = 0.187F;
            this.textBox1.Left = 5.507F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "text-align: right";
            this.textBox1.Text = "[#,###]";
            this.textBox1.Top = 2.438F;
            this.textBox1.Width = 0.3F;
            // 
            // label13
            // 
            this.label13.Height = 0.1873524F;
            this.label13.HyperLink = null;
            this.label13.Left = 5.83F;
            this.label13.Name = "label13";
            this.label13.Style = "";
            this.label13.Text = "件";
            this.label13.Top = 2.438394F;
            this.label13.Width = 0.1874018F;
            // 
            // textBox4
            // 
            this.textBox4.DataField = "NitokuYoteiSeihinSuryoReportKensu";
            this.textBox4.Height = 0.187F;
            this.textBox4.Left = 6.38F;
            this.textBox4.Name = "textBox4";
            this.textBox4.OutputFormat = resources.GetString("textBox4.OutputFormat");
            this.textBox4.Style = "text-align: right";
            this.textBox4.Text = "[#,###]";
            this.textBox4.Top = 2.438339F;
            this.textBox4.Width = 0.3F;
            // 
            // label14
            // 
            this.label14.Height = 0.1873524F;
            this.label14.HyperLink = null;
            this.label14.Left = 6.7F;
            this.label14.Name = "label14";
            this.label14.Style = "";
            this.label14.Text = "件";
            this.label14.Top = 2.438341F;
            this.label14.Width = 0.1874018F;
            // 
            // textBox5
            // 
            this.textBox5.DataField = "NitokuYoteiHenkouSuryoReportKensu";
            this.textBox5.Height = 0.187F;
            this.textBox5.Left = 5.507F;
            this.textBox5.Name = "textBox5";
            this.textBox5.OutputFormat = resources.GetString("textBox5.OutputFormat");
            this.textBox5.Style = "text-align: right";
            this.textBox5.Text = "[#,###]";
            this.textBox5.Top = 2.695002F;
            this.textBox5.Width = 0.3F;
            // 
            // label16
            // 
            this.label16.Height = 0.1873524F;
            this.label16.HyperLink = null;
            this.label16.Left = 5.83F;
            this.label16.Name = "label16";
            this.label16.Style = "";
            this.label16.Text = "件";
            this.label16.Top = 2.697F;
            this.label16.Width = 0.1874018F;
            // 
            // label17
            // 
            this.label17.Height = 0.1873524F;
            this.label17.HyperLink = null;
            this.label17.Left = 5.217F;
            this.label17.Name = "label17";
            this.label17.Style = "";
            this.label17.Text = "(1)";
            this.label17.Top = 2.44F;
            this.label17.Width = 0.2659999F;
            // 
            // label18
            // 
            this.label18.Height = 0.1873524F;
            this.label18.HyperLink = null;
            this.label18.Left = 6.1F;
            this.label18.Name = "label18";
            this.label18.Style = "";
            this.label18.Text = "(2)";
            this.label18.Top = 2.440339F;
            this.label18.Width = 0.2659999F;
            // 
            // label19
            // 
            this.label19.Height = 0.1873524F;
            this.label19.HyperLink = null;
            this.label19.Left = 5.217F;
            this.label19.Name = "label19";
            this.label19.Style = "";
            this.label19.Text = "(3)";
            this.label19.Top = 2.695F;
            this.label19.Width = 0.2659999F;
            // 
            // textBox6
            // 
            this.textBox6.DataField = "NitokuYoteiHenkouSeihinSuryoReportKensu";
            this.textBox6.Height = 0.187F;
            this.textBox6.Left = 6.38F;
            this.textBox6.Name = "textBox6";
            this.textBox6.OutputFormat = resources.GetString("textBox6.OutputFormat");
            this.textBox6.Style = "text-align: right";
            this.textBox6.Text = "[#,###]";
            this.textBox6.Top = 2.697F;
            this.textBox6.Width = 0.3F;
            // 
            // label20
            // 
            this.label20.Height = 0.1873524F;
            this.label20.HyperLink = null;
            this.label20.Left = 6.7F;
            this.label20.Name = "label20";
            this.label20.Style = "";
            this.label20.Text = "件";
            this.label20.Top = 2.697396F;
            this.label20.Width = 0.1874018F;
            // 
            // label21
            // 
            this.label21.Height = 0.1873524F;
            this.label21.HyperLink = null;
            this.label21.Left = 6.1F;
            this.label21.Name = "label21";
            this.label21.Style = "";
            this.label21.Text = "(4)";
            this.label21.Top = 2.697F;
            this.label21.Width = 0.2659999F;
            // 
            // label22
            // 
            this.label22.Height = 0.187F;
            this.label22.HyperLink = null;
            this.label22.Left = 0.647F;
            this.label22.LineSpacing = 5F;
            this.label22.Name = "label22";
            this.label22.Style = "font-size: 10pt; ddo-char-set: 1";
            this.label22.Text = "一般化学物質製造数量等届出書\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000：";
            this.label22.Top = 1.546F;
            this.label22.Width = 4.515F;
            // 
            // label23
            // 
            this.label23.Height = 0.187F;
            this.label23.HyperLink = null;
            this.label23.Left = 0.647F;
            this.label23.LineSpacing = 5F;
            this.label23.Name = "label23";
            this.label23.Style = "font-size: 10pt; ddo-char-set: 1";
            this.label23.Text = "優先評価化学物質製造数量等届出書\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000：";
            this.label23.Top = 1.765F;
            this.label23.Width = 4.515F;
            // 
            // label24
            // 
            this.label24.Height = 0.187F;
            this.label24.HyperLink = null;
            this.label24.Left = 0.647F;
            this.label24.LineSpacing = 5F;
            this.label24.Name = "label24";
            this.label24.Style = "font-size: 10pt; ddo-char-set: 1";
            this.label24.Text = "監視化学物質又は第２種特定化学物質等製造数量等届出書\u3000\u3000\u3000\u3000\u3000：";
            this.label24.Top = 2F;
            this.label24.Width = 4.515F;
            // 
            // label25
            // 
            this.label25.Height = 0.5529999F;
            this.label25.HyperLink = null;
            this.label25.Left = 0.647F;
            this.label25.LineSpacing = 5F;
            this.label25.Name = "label25";
            this.label25.Style = "font-size: 10pt; ddo-char-set: 1";
            this.label25.Text = "第２種特定化学物質製造（輸入）予定数量等届出書又は変更届出書\u3000：\r\n（第２種特定化学物質使用製品輸入予定数量等届出書又は変更届出書）";
            this.label25.Top = 2.44F;
            this.label25.Width = 4.515F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // lblTitle
            // 
            this.lblTitle.Height = 0.2F;
            this.lblTitle.HyperLink = null;
            this.lblTitle.Left = 2.968504F;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt; ddo-char-set: 128";
            this.lblTitle.Text = "光ディスク提出票";
            this.lblTitle.Top = 0F;
            this.lblTitle.Width = 1.333071F;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label2});
            this.reportHeader1.Height = 0.6F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // label2
            // 
            this.label2.Height = 0.15625F;
            this.label2.HyperLink = null;
            this.label2.Left = 0F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt; ddo-char-set: 128";
            this.label2.Text = "様式第21（第22条関係）";
            this.label2.Top = 0.405F;
            this.label2.Width = 1.979134F;
            // 
            // TeishutsuYmd
            // 
            this.TeishutsuYmd.DataField = "TeishutsuYmd";
            this.TeishutsuYmd.Height = 0.1979167F;
            this.TeishutsuYmd.Left = 5.645276F;
            this.TeishutsuYmd.Name = "TeishutsuYmd";
            this.TeishutsuYmd.Text = "\u3000\u3000\u3000年\u3000月\u3000日";
            this.TeishutsuYmd.Top = 0.6889764F;
            this.TeishutsuYmd.Width = 1.416929F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0.25F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // KaishaName
            // 
            this.KaishaName.DataField = "KaishaName";
            this.KaishaName.Height = 0.1875F;
            this.KaishaName.Left = 2.687008F;
            this.KaishaName.Name = "KaishaName";
            this.KaishaName.Text = "[KAISHA_NAME]";
            this.KaishaName.Top = 1.7791F;
            this.KaishaName.Width = 4.099443F;
            // 
            // TodokedeshaYakushoku
            // 
            this.TodokedeshaYakushoku.DataField = "TodokedeshaYakushoku";
            this.TodokedeshaYakushoku.Height = 0.1770833F;
            this.TodokedeshaYakushoku.Left = 2.687008F;
            this.TodokedeshaYakushoku.Name = "TodokedeshaYakushoku";
            this.TodokedeshaYakushoku.Text = "[TODOKEDESHA_YAKUSHOKU]";
            this.TodokedeshaYakushoku.Top = 2.044758F;
            this.TodokedeshaYakushoku.Width = 4.099443F;
            // 
            // TodokedeshaName
            // 
            this.TodokedeshaName.DataField = "TodokedeshaName";
            this.TodokedeshaName.Height = 0.15625F;
            this.TodokedeshaName.Left = 2.687008F;
            this.TodokedeshaName.Name = "TodokedeshaName";
            this.TodokedeshaName.Text = "[TODOKEDESHA_NAME]";
            this.TodokedeshaName.Top = 2.299999F;
            this.TodokedeshaName.Width = 4.099443F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label3,
            this.KaishaName,
            this.TodokedeshaYakushoku,
            this.TodokedeshaName,
            this.TodokedeshaJusho,
            this.lblTitle,
            this.TeishutsuYmd});
            this.groupHeader1.Height = 3.294767F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // TodokedeshaJusho
            // 
            this.TodokedeshaJusho.DataField = "TodokedeshaJusho";
            this.TodokedeshaJusho.Height = 0.7498853F;
            this.TodokedeshaJusho.Left = 2.687008F;
            this.TodokedeshaJusho.Name = "TodokedeshaJusho";
            this.TodokedeshaJusho.Text = "[TODOKEDESHA_JUSHO]";
            this.TodokedeshaJusho.Top = 2.544882F;
            this.TodokedeshaJusho.Width = 4.099443F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // Ar10Main
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.7480315F;
            this.PageSettings.Margins.Left = 0.5905512F;
            this.PageSettings.Margins.Right = 0.5905512F;
            this.PageSettings.Margins.Top = 0.7480315F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.082677F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-family: \"ＭＳ 明朝\"; font-size: 11pt; ddo-char-set: 204", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 14pt; font-weight: bold", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.UserData = "Ar04Model";
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.Ar04Main_FetchData);
            this.DataInitialize += new System.EventHandler(this.Ar04Main_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IpSuryoReportKensu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YusenhyokaSuryoReportKensu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KanshiSuryoReportKensu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeishutsuYmd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KaishaName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodokedeshaYakushoku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodokedeshaName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodokedeshaJusho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
