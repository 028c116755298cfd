using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace PrintPg.Reports.Ar01
{
    public partial class Ar01Main : ActiveReport
    {
        /// <summary>
        /// Sizes are in inches: A4's 8.268 width minus two 0.591 margins leaves 7.087, just over
        /// PrintWidth 7.083.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Ar01Main));
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.label10 = new DataDynamics.ActiveReports.Label();
            this.PageSum = new DataDynamics.ActiveReports.TextBox();
            this.PageNum = new DataDynamics.ActiveReports.TextBox();
            this.TestPrintLogo = new DataDynamics.ActiveReports.TextBox();
            this.label55 = new DataDynamics.ActiveReports.Label();
            this.TorokuNo = new DataDynamics.ActiveReports.TextBox();
            this.label54 = new DataDynamics.ActiveReports.Label();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.ShukkaJoho_sub = new DataDynamics.ActiveReports.SubReport();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
            this.reportFooter1 = new DataDynamics.ActiveReports.ReportFooter();
            this.PageBreakSubNew = new DataDynamics.ActiveReports.PageBreak();
            this.BesshiSubNew = new DataDynamics.ActiveReports.SubReport();
            this.BesshiSub1 = new DataDynamics.ActiveReports.SubReport();
            this.BesshiSub2 = new DataDynamics.ActiveReports.SubReport();
            this.BesshiSub3 = new DataDynamics.ActiveReports.SubReport();
            this.PageBreakSub1 = new DataDynamics.ActiveReports.PageBreak();
            this.PageBreakSub2 = new DataDynamics.ActiveReports.PageBreak();
            this.PageBreakSub3 = new DataDynamics.ActiveReports.PageBreak();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.textBox11 = new DataDynamics.ActiveReports.TextBox();
            this.TeishutsuYmd = new DataDynamics.ActiveReports.TextBox();
            this.textBox10 = new DataDynamics.ActiveReports.Label();
            this.textBox1 = new DataDynamics.ActiveReports.TextBox();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.label88 = new DataDynamics.ActiveReports.Label();
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.JigyoshaCd3 = new DataDynamics.ActiveReports.TextBox();
            this.JigyoshaCd5 = new DataDynamics.ActiveReports.TextBox();
            this.JigyoshaCd6 = new DataDynamics.ActiveReports.TextBox();
            this.JigyoshaCd7 = new DataDynamics.ActiveReports.TextBox();
            this.JigyoshaCd8 = new DataDynamics.ActiveReports.TextBox();
            this.label14 = new DataDynamics.ActiveReports.Label();
            this.textBox24 = new DataDynamics.ActiveReports.TextBox();
            this.label16 = new DataDynamics.ActiveReports.Label();
            this.textBox22 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo12 = new DataDynamics.ActiveReports.TextBox();
            this.textBox23 = new DataDynamics.ActiveReports.TextBox();
            this.CasNo9 = new DataDynamics.ActiveReports.TextBox();
            this.label9 = new DataDynamics.ActiveReports.Label();
            this.CasNo12 = new DataDynamics.ActiveReports.TextBox();
            this.JigyoshaCd1 = new DataDynamics.ActiveReports.TextBox();
            this.JigyoshaCd2 = new DataDynamics.ActiveReports.TextBox();
            this.JigyoshaCd4 = new DataDynamics.ActiveReports.TextBox();
            this.BussitsuNameNew = new DataDynamics.ActiveReports.TextBox();
            this.KaishaName = new DataDynamics.ActiveReports.TextBox();
            this.pageBreak1 = new DataDynamics.ActiveReports.PageBreak();
            this.label7 = new DataDynamics.ActiveReports.Label();
            this.label17 = new DataDynamics.ActiveReports.Label();
            this.label18 = new DataDynamics.ActiveReports.Label();
            this.label19 = new DataDynamics.ActiveReports.Label();
            this.label20 = new DataDynamics.ActiveReports.Label();
            this.TodokedeshaName = new DataDynamics.ActiveReports.TextBox();
            this.TodokedeshaJusho = new DataDynamics.ActiveReports.TextBox();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.NendokeiYunyuSuryo = new DataDynamics.ActiveReports.TextBox();
            this.NendokeiSeizoSuryo = new DataDynamics.ActiveReports.TextBox();
            this.TaishoNendo1 = new DataDynamics.ActiveReports.TextBox();
            this.TaishoNendo2 = new DataDynamics.ActiveReports.TextBox();
            this.KobunshiKagobutsuFlg = new DataDynamics.ActiveReports.TextBox();
            this.CasNo1 = new DataDynamics.ActiveReports.TextBox();
            this.CasNo2 = new DataDynamics.ActiveReports.TextBox();
            this.CasNo3 = new DataDynamics.ActiveReports.TextBox();
            this.CasNo4 = new DataDynamics.ActiveReports.TextBox();
            this.CasNo5 = new DataDynamics.ActiveReports.TextBox();
            this.CasNo6 = new DataDynamics.ActiveReports.TextBox();
            this.CasNo7 = new DataDynamics.ActiveReports.TextBox();
            this.CasNo8 = new DataDynamics.ActiveReports.TextBox();
            this.CasNo10 = new DataDynamics.ActiveReports.TextBox();
            this.CasNo11 = new DataDynamics.ActiveReports.TextBox();
            this.CasNo13 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo11 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo13 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo14 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo15 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo16 = new DataDynamics.ActiveReports.TextBox();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.pageBreak3 = new DataDynamics.ActiveReports.PageBreak();
            this.label8 = new DataDynamics.ActiveReports.Label();
            this.label13 = new DataDynamics.ActiveReports.Label();
            this.label15 = new DataDynamics.ActiveReports.Label();
            this.label21 = new DataDynamics.ActiveReports.Label();
            this.label22 = new DataDynamics.ActiveReports.Label();
            this.TantoshaName = new DataDynamics.ActiveReports.TextBox();
            this.TantoshaBusho = new DataDynamics.ActiveReports.TextBox();
            this.TelNo = new DataDynamics.ActiveReports.TextBox();
            this.Email = new DataDynamics.ActiveReports.TextBox();
            this.JigyoshaCd11 = new DataDynamics.ActiveReports.TextBox();
            this.JigyoshaCd13 = new DataDynamics.ActiveReports.TextBox();
            this.JigyoshaCd9 = new DataDynamics.ActiveReports.TextBox();
            this.JigyoshaCd10 = new DataDynamics.ActiveReports.TextBox();
            this.JigyoshaCd12 = new DataDynamics.ActiveReports.TextBox();
            this.line5 = new DataDynamics.ActiveReports.Line();
            this.line6 = new DataDynamics.ActiveReports.Line();
            this.line7 = new DataDynamics.ActiveReports.Line();
            this.line8 = new DataDynamics.ActiveReports.Line();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.label23 = new DataDynamics.ActiveReports.Label();
            this.label24 = new DataDynamics.ActiveReports.Label();
            this.label27 = new DataDynamics.ActiveReports.Label();
            this.label29 = new DataDynamics.ActiveReports.Label();
            this.label30 = new DataDynamics.ActiveReports.Label();
            this.label28 = new DataDynamics.ActiveReports.Label();
            this.label31 = new DataDynamics.ActiveReports.Label();
            this.label32 = new DataDynamics.ActiveReports.Label();
            this.label33 = new DataDynamics.ActiveReports.Label();
            this.label34 = new DataDynamics.ActiveReports.Label();
            this.label35 = new DataDynamics.ActiveReports.Label();
            this.label36 = new DataDynamics.ActiveReports.Label();
            this.label37 = new DataDynamics.ActiveReports.Label();
            this.label38 = new DataDynamics.ActiveReports.Label();
            this.label41 = new DataDynamics.ActiveReports.Label();
            this.label42 = new DataDynamics.ActiveReports.Label();
            this.label43 = new DataDynamics.ActiveReports.Label();
            this.label44 = new DataDynamics.ActiveReports.Label();
            this.label45 = new DataDynamics.ActiveReports.Label();
            this.label46 = new DataDynamics.ActiveReports.Label();
            this.TaishoNendo3 = new DataDynamics.ActiveReports.TextBox();
            this.TaishoNendo4 = new DataDynamics.ActiveReports.TextBox();
            this.label47 = new DataDynamics.ActiveReports.Label();
            this.NendokeiGoukeiSuryo = new DataDynamics.ActiveReports.TextBox();
            this.label48 = new DataDynamics.ActiveReports.Label();
            this.label25 = new DataDynamics.ActiveReports.Label();
            this.label26 = new DataDynamics.ActiveReports.Label();
            this.label49 = new DataDynamics.ActiveReports.Label();
            this.label50 = new DataDynamics.ActiveReports.Label();
            this.label51 = new DataDynamics.ActiveReports.Label();
            this.textBox2 = new DataDynamics.ActiveReports.TextBox();
            this.BussitsuName1 = new DataDynamics.ActiveReports.TextBox();
            this.textBox4 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo17 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo18 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo19 = new DataDynamics.ActiveReports.TextBox();
            this.line9 = new DataDynamics.ActiveReports.Line();
            this.textBox5 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo22 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo21 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo23 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo24 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo25 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo26 = new DataDynamics.ActiveReports.TextBox();
            this.textBox14 = new DataDynamics.ActiveReports.TextBox();
            this.BussitsuName2 = new DataDynamics.ActiveReports.TextBox();
            this.textBox16 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo27 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo28 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo29 = new DataDynamics.ActiveReports.TextBox();
            this.line10 = new DataDynamics.ActiveReports.Line();
            this.textBox20 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo32 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo31 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo33 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo34 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo35 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo36 = new DataDynamics.ActiveReports.TextBox();
            this.textBox30 = new DataDynamics.ActiveReports.TextBox();
            this.BussitsuName3 = new DataDynamics.ActiveReports.TextBox();
            this.textBox32 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo37 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo38 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo39 = new DataDynamics.ActiveReports.TextBox();
            this.line11 = new DataDynamics.ActiveReports.Line();
            this.label52 = new DataDynamics.ActiveReports.Label();
            this.BussitsuKanriNo1 = new DataDynamics.ActiveReports.TextBox();
            this.BussitsuKanriNo2 = new DataDynamics.ActiveReports.TextBox();
            this.BussitsuKanriNo4 = new DataDynamics.ActiveReports.TextBox();
            this.BussitsuKanriNo3 = new DataDynamics.ActiveReports.TextBox();
            this.BussitsuKanriNo5 = new DataDynamics.ActiveReports.TextBox();
            this.Yoshiki = new DataDynamics.ActiveReports.Label();
            this.label11 = new DataDynamics.ActiveReports.Label();
            this.label12 = new DataDynamics.ActiveReports.Label();
            this.label39 = new DataDynamics.ActiveReports.Label();
            this.label40 = new DataDynamics.ActiveReports.Label();
            this.KeiShukkaSuryo = new DataDynamics.ActiveReports.TextBox();
            this.label53 = new DataDynamics.ActiveReports.Label();
            this.label56 = new DataDynamics.ActiveReports.Label();
            this.label57 = new DataDynamics.ActiveReports.Label();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TestPrintLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TorokuNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeishutsuYmd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label88)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuNameNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KaishaName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodokedeshaName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodokedeshaJusho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NendokeiYunyuSuryo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NendokeiSeizoSuryo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaishoNendo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaishoNendo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KobunshiKagobutsuFlg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TantoshaName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TantoshaBusho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaishoNendo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaishoNendo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NendokeiGoukeiSuryo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuName3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuKanriNo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuKanriNo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuKanriNo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuKanriNo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuKanriNo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Yoshiki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KeiShukkaSuryo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label10,
            this.PageSum,
            this.PageNum,
            this.TestPrintLogo,
            this.label55,
            this.TorokuNo,
            this.label54});
            this.pageHeader.Height = 0.2044108F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // label10
            // 
            this.label10.Height = 0.1574803F;
            this.label10.HyperLink = null;
            this.label10.Left = 5.329F;
            this.label10.Name = "label10";
            this.label10.Style = "";
            this.label10.Text = "／";
            this.label10.Top = 0F;
            this.label10.Width = 0.1614173F;
            // 
            // PageSum
            // 
            this.PageSum.Height = 0.1653543F;
            this.PageSum.Left = 5.490417F;
            this.PageSum.Name = "PageSum";
            this.PageSum.OutputFormat = resources.GetString("PageSum.OutputFormat");
            this.PageSum.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.PageSum.Text = "[##] ";
            this.PageSum.Top = 0F;
            this.PageSum.Width = 0.3901577F;
            // 
            // PageNum
            // 
            this.PageNum.Height = 0.1653543F;
            this.PageNum.Left = 4.99278F;
            this.PageNum.Name = "PageNum";
            this.PageNum.OutputFormat = resources.GetString("PageNum.OutputFormat");
            this.PageNum.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.PageNum.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.PageNum.Text = "[##] ";
            this.PageNum.Top = 0F;
            this.PageNum.Width = 0.3881893F;
            // 
            // TestPrintLogo
            // 
            this.TestPrintLogo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TestPrintLogo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TestPrintLogo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TestPrintLogo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TestPrintLogo.Height = 0.1880085F;
            this.TestPrintLogo.Left = 4.020024F;
            this.TestPrintLogo.Name = "TestPrintLogo";
            this.TestPrintLogo.Style = "font-size: 12pt; font-weight: bold; text-align: center; ddo-char-set: 128";
            this.TestPrintLogo.Text = "テスト印刷";
            this.TestPrintLogo.Top = 0F;
            this.TestPrintLogo.Width = 0.9326773F;
            // 
            // label55
            // 
            this.label55.Height = 0.1736221F;
            this.label55.HyperLink = null;
            this.label55.Left = 5.792418F;
            this.label55.Name = "label55";
            this.label55.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label55.Text = "[登録番号";
            this.label55.Top = 0.002999999F;
            this.label55.Width = 0.7615827F;
            // 
            // TorokuNo
            // 
            this.TorokuNo.Culture = new System.Globalization.CultureInfo("ja-JP");
            this.TorokuNo.DataField = "TorokuNo";
            this.TorokuNo.Height = 0.1779855F;
            this.TorokuNo.Left = 6.554F;
            this.TorokuNo.MultiLine = false;
            this.TorokuNo.Name = "TorokuNo";
            this.TorokuNo.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt; text-align: right; white-space: nowrap";
            this.TorokuNo.Text = null;
            this.TorokuNo.Top = 0.003F;
            this.TorokuNo.Width = 0.4229994F;
            // 
            // label54
            // 
            this.label54.Height = 0.1736221F;
            this.label54.HyperLink = null;
            this.label54.Left = 6.989F;
            this.label54.Name = "label54";
            this.label54.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label54.Text = "]";
            this.label54.Top = 0.003F;
            this.label54.Width = 0.08858275F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.ShukkaJoho_sub});
            this.detail.Height = 0.8333333F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // ShukkaJoho_sub
            // 
            this.ShukkaJoho_sub.CloseBorder = false;
            this.ShukkaJoho_sub.Height = 0.76063F;
            this.ShukkaJoho_sub.Left = 0.6889764F;
            this.ShukkaJoho_sub.Name = "ShukkaJoho_sub";
            this.ShukkaJoho_sub.Report = null;
            this.ShukkaJoho_sub.ReportName = "ShukkaJoho_sub";
            this.ShukkaJoho_sub.Top = 0F;
            this.ShukkaJoho_sub.Width = 6.446785F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Visible = false;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Height = 0F;
            this.reportHeader1.Name = "reportHeader1";
            this.reportHeader1.Visible = false;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.PageBreakSubNew,
            this.BesshiSubNew,
            this.BesshiSub1,
            this.BesshiSub2,
            this.BesshiSub3,
            this.PageBreakSub1,
            this.PageBreakSub2,
            this.PageBreakSub3});
            this.reportFooter1.Height = 1.718701F;
            this.reportFooter1.Name = "reportFooter1";
            this.reportFooter1.Visible = false;
            this.reportFooter1.Format += new System.EventHandler(this.reportFooter1_Format);
            // 
            // PageBreakSubNew
            // 
            this.PageBreakSubNew.Enabled = false;
            this.PageBreakSubNew.Height = 0.01F;
            this.PageBreakSubNew.Left = 0F;
            this.PageBreakSubNew.Name = "PageBreakSubNew";
            this.PageBreakSubNew.Size = new System.Drawing.SizeF(6.5F, 0.01F);
            this.PageBreakSubNew.Top = 0.05F;
            this.PageBreakSubNew.Width = 6.5F;
            // 
            // BesshiSubNew
            // 
            this.BesshiSubNew.CloseBorder = false;
            this.BesshiSubNew.Height = 0.2185276F;
            this.BesshiSubNew.Left = 0F;
            this.BesshiSubNew.Name = "BesshiSubNew";
            this.BesshiSubNew.Report = null;
            this.BesshiSubNew.ReportName = "BesshiSubNew";
            this.BesshiSubNew.Top = 0.1F;
            this.BesshiSubNew.Width = 7.077953F;
            this.BesshiSubNew.Visible = false;
            // 
            // BesshiSub1
            // 
            this.BesshiSub1.CloseBorder = false;
            this.BesshiSub1.Height = 0.2185276F;
            this.BesshiSub1.Left = 0F;
            this.BesshiSub1.Name = "BesshiSub1";
            this.BesshiSub1.Report = null;
            this.BesshiSub1.ReportName = "BesshiSub1";
            this.BesshiSub1.Top = 0.5F;
            this.BesshiSub1.Width = 7.077951F;
            this.BesshiSub1.Visible = false;
            // 
            // BesshiSub2
            // 
            this.BesshiSub2.CloseBorder = false;
            this.BesshiSub2.Height = 0.2185276F;
            this.BesshiSub2.Left = 0F;
            this.BesshiSub2.Name = "BesshiSub2";
            this.BesshiSub2.Report = null;
            this.BesshiSub2.ReportName = "BesshiSub2";
            this.BesshiSub2.Top = 0.9F;
            this.BesshiSub2.Width = 7.077951F;
            this.BesshiSub2.Visible = false;
            // 
            // BesshiSub3
            // 
            this.BesshiSub3.CloseBorder = false;
            this.BesshiSub3.Height = 0.2185276F;
            this.BesshiSub3.Left = 0F;
            this.BesshiSub3.Name = "BesshiSub3";
            this.BesshiSub3.Report = null;
            this.BesshiSub3.ReportName = "BesshiSub3";
            this.BesshiSub3.Top = 1.3F;
            this.BesshiSub3.Width = 7.077951F;
            this.BesshiSub3.Visible = false;
            // 
            // PageBreakSub1
            // 
            this.PageBreakSub1.Enabled = false;
            this.PageBreakSub1.Height = 0.01F;
            this.PageBreakSub1.Left = 0F;
            this.PageBreakSub1.Name = "PageBreakSub1";
            this.PageBreakSub1.Size = new System.Drawing.SizeF(6.5F, 0.01F);
            this.PageBreakSub1.Top = 0.45F;
            this.PageBreakSub1.Width = 6.5F;
            // 
            // PageBreakSub2
            // 
            this.PageBreakSub2.Enabled = false;
            this.PageBreakSub2.Height = 0.01F;
            this.PageBreakSub2.Left = 0F;
            this.PageBreakSub2.Name = "PageBreakSub2";
            this.PageBreakSub2.Size = new System.Drawing.SizeF(6.5F, 0.01F);
            this.PageBreakSub2.Top = 0.85F;
            this.PageBreakSub2.Width = 6.5F;
            // 
            // PageBreakSub3
            // 
            this.PageBreakSub3.Enabled = false;
            this.PageBreakSub3.Height = 0.01F;
            this.PageBreakSub3.Left = 0F;
            this.PageBreakSub3.Name = "PageBreakSub3";
            this.PageBreakSub3.Size = new System.Drawing.SizeF(6.5F, 0.01F);
            this.PageBreakSub3.Top = 1.25F;
            this.PageBreakSub3.Width = 6.5F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.shape1,
            this.label1,
            this.label3,
            this.label4,
            this.textBox11,
            this.TeishutsuYmd,
            this.textBox10,
            this.textBox1,
            this.label5,
            this.label88,
            this.label6,
            this.JigyoshaCd3,
            this.JigyoshaCd5,
            this.JigyoshaCd6,
            this.JigyoshaCd7,
            this.JigyoshaCd8,
            this.label14,
            this.textBox24,
            this.label16,
            this.textBox22,
            this.MitiNo12,
            this.textBox23,
            this.CasNo9,
            this.label9,
            this.CasNo12,
            this.JigyoshaCd1,
            this.JigyoshaCd2,
            this.JigyoshaCd4,
            this.BussitsuNameNew,
            this.KaishaName,
            this.pageBreak1,
            this.label7,
            this.label17,
            this.label18,
            this.label19,
            this.label20,
            this.TodokedeshaName,
            this.TodokedeshaJusho,
            this.line1,
            this.line2,
            this.NendokeiYunyuSuryo,
            this.NendokeiSeizoSuryo,
            this.TaishoNendo1,
            this.TaishoNendo2,
            this.KobunshiKagobutsuFlg,
            this.CasNo1,
            this.CasNo2,
            this.CasNo3,
            this.CasNo4,
            this.CasNo5,
            this.CasNo6,
            this.CasNo7,
            this.CasNo8,
            this.CasNo10,
            this.CasNo11,
            this.CasNo13,
            this.MitiNo11,
            this.MitiNo13,
            this.MitiNo14,
            this.MitiNo15,
            this.MitiNo16,
            this.line3,
            this.line4,
            this.pageBreak3,
            this.label8,
            this.label13,
            this.label15,
            this.label21,
            this.label22,
            this.TantoshaName,
            this.TantoshaBusho,
            this.TelNo,
            this.Email,
            this.JigyoshaCd11,
            this.JigyoshaCd13,
            this.JigyoshaCd9,
            this.JigyoshaCd10,
            this.JigyoshaCd12,
            this.line5,
            this.line6,
            this.line7,
            this.line8,
            this.label2,
            this.label23,
            this.label24,
            this.label27,
            this.label29,
            this.label30,
            this.label28,
            this.label31,
            this.label32,
            this.label33,
            this.label34,
            this.label35,
            this.label36,
            this.label37,
            this.label38,
            this.label41,
            this.label42,
            this.label43,
            this.label44,
            this.label45,
            this.label46,
            this.TaishoNendo3,
            this.TaishoNendo4,
            this.label47,
            this.NendokeiGoukeiSuryo,
            this.label48,
            this.label25,
            this.label26,
            this.label49,
            this.label50,
            this.label51,
            this.textBox2,
            this.BussitsuName1,
            this.textBox4,
            this.MitiNo17,
            this.MitiNo18,
            this.MitiNo19,
            this.line9,
            this.textBox5,
            this.MitiNo22,
            this.MitiNo21,
            this.MitiNo23,
            this.MitiNo24,
            this.MitiNo25,
            this.MitiNo26,
            this.textBox14,
            this.BussitsuName2,
            this.textBox16,
            this.MitiNo27,
            this.MitiNo28,
            this.MitiNo29,
            this.line10,
            this.textBox20,
            this.MitiNo32,
            this.MitiNo31,
            this.MitiNo33,
            this.MitiNo34,
            this.MitiNo35,
            this.MitiNo36,
            this.textBox30,
            this.BussitsuName3,
            this.textBox32,
            this.MitiNo37,
            this.MitiNo38,
            this.MitiNo39,
            this.line11,
            this.label52,
            this.BussitsuKanriNo1,
            this.BussitsuKanriNo2,
            this.BussitsuKanriNo4,
            this.BussitsuKanriNo3,
            this.BussitsuKanriNo5,
            this.Yoshiki,
            this.label11,
            this.label12,
            this.label39,
            this.label40,
            this.KeiShukkaSuryo,
            this.label53,
            this.label56,
            this.label57});
            this.groupHeader1.Height = 20.57291F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // shape1
            // 
            this.shape1.Height = 4.215F;
            this.shape1.Left = 0F;
            this.shape1.LineWeight = 3F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = 9.999999F;
            this.shape1.Top = 6.076F;
            this.shape1.Width = 7.083F;
            // 
            // label1
            // 
            this.label1.Height = 0.1736221F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label1.Text = "書類名";
            this.label1.Top = 0.61F;
            this.label1.Width = 0.6559055F;
            // 
            // label3
            // 
            this.label3.Height = 0.1736221F;
            this.label3.HyperLink = null;
            this.label3.Left = 0F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label3.Text = "提出日(西暦)";
            this.label3.Top = 0.9830003F;
            this.label3.Width = 1.181F;
            // 
            // label4
            // 
            this.label4.Height = 0.1736221F;
            this.label4.HyperLink = null;
            this.label4.Left = 0F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label4.Text = "あて先";
            this.label4.Top = 1.356F;
            this.label4.Width = 0.6559055F;
            // 
            // textBox11
            // 
            this.textBox11.Height = 0.1736221F;
            this.textBox11.Left = 1.282F;
            this.textBox11.Name = "textBox11";
            this.textBox11.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.textBox11.Text = "一般化学物質製造数量等届出書";
            this.textBox11.Top = 0.6110001F;
            this.textBox11.Width = 2.823409F;
            // 
            // TeishutsuYmd
            // 
            this.TeishutsuYmd.Culture = new System.Globalization.CultureInfo("ja-JP");
            this.TeishutsuYmd.DataField = "TeishutsuYmd";
            this.TeishutsuYmd.Height = 0.1779855F;
            this.TeishutsuYmd.Left = 1.282F;
            this.TeishutsuYmd.MultiLine = false;
            this.TeishutsuYmd.Name = "TeishutsuYmd";
            this.TeishutsuYmd.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt; white-space: nowrap";
            this.TeishutsuYmd.Text = "　　　　年　　月　　日";
            this.TeishutsuYmd.Top = 0.9830002F;
            this.TeishutsuYmd.Width = 2.823507F;
            // 
            // textBox10
            // 
            this.textBox10.Height = 0.1742945F;
            this.textBox10.HyperLink = null;
            this.textBox10.Left = 1.282F;
            this.textBox10.Name = "textBox10";
            this.textBox10.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.textBox10.Text = "経済産業大臣　殿";
            this.textBox10.Top = 1.356F;
            this.textBox10.Width = 2.823507F;
            // 
            // textBox1
            // 
            this.textBox1.Height = 0.2083333F;
            this.textBox1.Left = 0F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt; text-decoration: underline";
            this.textBox1.Text = "１．届出者の氏名・住所";
            this.textBox1.Top = 1.737732F;
            this.textBox1.Width = 1.811024F;
            // 
            // label5
            // 
            this.label5.Height = 0.2395833F;
            this.label5.HyperLink = null;
            this.label5.Left = 0F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label5.Text = "届出者の氏名又は名称及び法人にあつては、その代表者の氏名";
            this.label5.Top = 1.946F;
            this.label5.Width = 4.912F;
            // 
            // label88
            // 
            this.label88.Height = 0.2283465F;
            this.label88.HyperLink = null;
            this.label88.Left = 3.72529E-09F;
            this.label88.Name = "label88";
            this.label88.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label88.Text = "届出者の住所";
            this.label88.Top = 3.255055F;
            this.label88.Width = 1.282F;
            // 
            // label6
            // 
            this.label6.Height = 0.2401575F;
            this.label6.HyperLink = null;
            this.label6.Left = 0F;
            this.label6.Name = "label6";
            this.label6.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label6.Text = "法人番号";
            this.label6.Top = 3.832219F;
            this.label6.Width = 1.282F;
            // 
            // JigyoshaCd3
            // 
            this.JigyoshaCd3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd3.CanGrow = false;
            this.JigyoshaCd3.DataField = "JigyoshaCd3";
            this.JigyoshaCd3.Height = 0.2559055F;
            this.JigyoshaCd3.Left = 2.069401F;
            this.JigyoshaCd3.MultiLine = false;
            this.JigyoshaCd3.Name = "JigyoshaCd3";
            this.JigyoshaCd3.Style = "font-size: 12pt; text-align: center; vertical-align: middle; white-space: nowrap";
            this.JigyoshaCd3.Text = null;
            this.JigyoshaCd3.Top = 3.832F;
            this.JigyoshaCd3.Width = 0.3937007F;
            // 
            // JigyoshaCd5
            // 
            this.JigyoshaCd5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd5.CanGrow = false;
            this.JigyoshaCd5.DataField = "JigyoshaCd5";
            this.JigyoshaCd5.Height = 0.2559055F;
            this.JigyoshaCd5.Left = 2.857F;
            this.JigyoshaCd5.MultiLine = false;
            this.JigyoshaCd5.Name = "JigyoshaCd5";
            this.JigyoshaCd5.Style = "font-size: 12pt; text-align: center; vertical-align: middle; white-space: nowrap";
            this.JigyoshaCd5.Text = null;
            this.JigyoshaCd5.Top = 3.832F;
            this.JigyoshaCd5.Width = 0.3937007F;
            // 
            // JigyoshaCd6
            // 
            this.JigyoshaCd6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd6.CanGrow = false;
            this.JigyoshaCd6.DataField = "JigyoshaCd6";
            this.JigyoshaCd6.Height = 0.2559055F;
            this.JigyoshaCd6.Left = 3.250503F;
            this.JigyoshaCd6.MultiLine = false;
            this.JigyoshaCd6.Name = "JigyoshaCd6";
            this.JigyoshaCd6.Style = "font-size: 12pt; text-align: center; vertical-align: middle; white-space: nowrap";
            this.JigyoshaCd6.Text = null;
            this.JigyoshaCd6.Top = 3.832F;
            this.JigyoshaCd6.Width = 0.3937007F;
            // 
            // JigyoshaCd7
            // 
            this.JigyoshaCd7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd7.CanGrow = false;
            this.JigyoshaCd7.DataField = "JigyoshaCd7";
            this.JigyoshaCd7.Height = 0.2559055F;
            this.JigyoshaCd7.Left = 3.644201F;
            this.JigyoshaCd7.MultiLine = false;
            this.JigyoshaCd7.Name = "JigyoshaCd7";
            this.JigyoshaCd7.Style = "font-size: 12pt; text-align: center; vertical-align: middle; white-space: nowrap";
            this.JigyoshaCd7.Text = null;
            this.JigyoshaCd7.Top = 3.832F;
            this.JigyoshaCd7.Width = 0.3937007F;
            // 
            // JigyoshaCd8
            // 
            this.JigyoshaCd8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd8.CanGrow = false;
            this.JigyoshaCd8.DataField = "JigyoshaCd8";
            this.JigyoshaCd8.Height = 0.2559055F;
            this.JigyoshaCd8.Left = 4.037898F;
            this.JigyoshaCd8.MultiLine = false;
            this.JigyoshaCd8.Name = "JigyoshaCd8";
            this.JigyoshaCd8.Style = "font-size: 12pt; text-align: center; vertical-align: middle; white-space: nowrap";
            this.JigyoshaCd8.Text = null;
            this.JigyoshaCd8.Top = 3.832F;
            this.JigyoshaCd8.Width = 0.3937007F;
            // 
            // label14
            // 
            this.label14.Height = 0.21875F;
            this.label14.HyperLink = null;
            this.label14.Left = 0F;
            this.label14.Name = "label14";
            this.label14.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt; text-decoration: underline";
            this.label14.Text = "２．製造数量及び輸入数量等";
            this.label14.Top = 10.46001F;
            this.label14.Width = 2.739764F;
            // 
            // textBox24
            // 
            this.textBox24.Height = 0.2395833F;
            this.textBox24.Left = 3.72529E-09F;
            this.textBox24.Name = "textBox24";
            this.textBox24.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.textBox24.Text = "(1)化学物質名称等";
            this.textBox24.Top = 10.76501F;
            this.textBox24.Width = 1.632284F;
            // 
            // label16
            // 
            this.label16.Height = 0.2086614F;
            this.label16.HyperLink = null;
            this.label16.Left = 0.1478901F;
            this.label16.Name = "label16";
            this.label16.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label16.Text = "物質名称";
            this.label16.Top = 11.7637F;
            this.label16.Width = 0.8791339F;
            // 
            // textBox22
            // 
            this.textBox22.Height = 0.2275591F;
            this.textBox22.Left = 0.1481583F;
            this.textBox22.Name = "textBox22";
            this.textBox22.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.textBox22.Text = "官報公示名称１";
            this.textBox22.Top = 13.35901F;
            this.textBox22.Width = 1.389F;
            // 
            // MitiNo12
            // 
            this.MitiNo12.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo12.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo12.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo12.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo12.CanGrow = false;
            this.MitiNo12.DataField = "MitiNo12";
            this.MitiNo12.Height = 0.2559056F;
            this.MitiNo12.Left = 1.984346F;
            this.MitiNo12.Name = "MitiNo12";
            this.MitiNo12.Padding = new DataDynamics.ActiveReports.PaddingEx(4, 4, 4, 4);
            this.MitiNo12.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo12.Text = "―";
            this.MitiNo12.Top = 13.92601F;
            this.MitiNo12.Width = 0.3937006F;
            // 
            // textBox23
            // 
            this.textBox23.Height = 0.2086611F;
            this.textBox23.Left = 0.156F;
            this.textBox23.Name = "textBox23";
            this.textBox23.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.textBox23.Text = "CAS登録番号(CAS RN)";
            this.textBox23.Top = 12.05101F;
            this.textBox23.Width = 1.675668F;
            // 
            // CasNo9
            // 
            this.CasNo9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo9.CanGrow = false;
            this.CasNo9.DataField = "CasNo9";
            this.CasNo9.Height = 0.256F;
            this.CasNo9.Left = 5.086504F;
            this.CasNo9.MultiLine = false;
            this.CasNo9.Name = "CasNo9";
            this.CasNo9.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.CasNo9.Text = null;
            this.CasNo9.Top = 12.05101F;
            this.CasNo9.Width = 0.39F;
            // 
            // label9
            // 
            this.label9.Height = 0.203937F;
            this.label9.HyperLink = null;
            this.label9.Left = 0F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label9.Text = "高分子化合物の該当の有無（該当する場合は○印を記入）";
            this.label9.Top = 18.08201F;
            this.label9.Width = 4.725F;
            // 
            // CasNo12
            // 
            this.CasNo12.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo12.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo12.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo12.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo12.CanGrow = false;
            this.CasNo12.DataField = "CasNo12";
            this.CasNo12.Height = 0.256F;
            this.CasNo12.Left = 6.267604F;
            this.CasNo12.Name = "CasNo12";
            this.CasNo12.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.CasNo12.Text = null;
            this.CasNo12.Top = 12.05101F;
            this.CasNo12.Width = 0.39F;
            // 
            // JigyoshaCd1
            // 
            this.JigyoshaCd1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd1.CanGrow = false;
            this.JigyoshaCd1.DataField = "JigyoshaCd1";
            this.JigyoshaCd1.Height = 0.2559055F;
            this.JigyoshaCd1.Left = 1.282F;
            this.JigyoshaCd1.MultiLine = false;
            this.JigyoshaCd1.Name = "JigyoshaCd1";
            this.JigyoshaCd1.Style = "font-size: 12pt; text-align: center; vertical-align: middle; white-space: nowrap";
            this.JigyoshaCd1.Text = null;
            this.JigyoshaCd1.Top = 3.832F;
            this.JigyoshaCd1.Width = 0.3937007F;
            // 
            // JigyoshaCd2
            // 
            this.JigyoshaCd2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd2.CanGrow = false;
            this.JigyoshaCd2.DataField = "JigyoshaCd2";
            this.JigyoshaCd2.Height = 0.2559055F;
            this.JigyoshaCd2.Left = 1.675701F;
            this.JigyoshaCd2.MultiLine = false;
            this.JigyoshaCd2.Name = "JigyoshaCd2";
            this.JigyoshaCd2.Style = "font-size: 12pt; text-align: center; vertical-align: middle; white-space: nowrap";
            this.JigyoshaCd2.Text = null;
            this.JigyoshaCd2.Top = 3.832F;
            this.JigyoshaCd2.Width = 0.3937007F;
            // 
            // JigyoshaCd4
            // 
            this.JigyoshaCd4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd4.CanGrow = false;
            this.JigyoshaCd4.DataField = "JigyoshaCd4";
            this.JigyoshaCd4.Height = 0.2559055F;
            this.JigyoshaCd4.Left = 2.463102F;
            this.JigyoshaCd4.MultiLine = false;
            this.JigyoshaCd4.Name = "JigyoshaCd4";
            this.JigyoshaCd4.Style = "font-size: 12pt; text-align: center; vertical-align: middle; white-space: nowrap";
            this.JigyoshaCd4.Text = null;
            this.JigyoshaCd4.Top = 3.832F;
            this.JigyoshaCd4.Width = 0.3937007F;
            // 
            // BussitsuNameNew
            // 
            this.BussitsuNameNew.DataField = "BussitsuNameNew";
            this.BussitsuNameNew.Height = 0.2401575F;
            this.BussitsuNameNew.Left = 1.118F;
            this.BussitsuNameNew.Name = "BussitsuNameNew";
            this.BussitsuNameNew.Style = "font-size: 11pt; text-justify: distribute; vertical-align: bottom; ddo-char-set:" +
    " 1";
            this.BussitsuNameNew.Text = "[BUSSITSU_NAME_NEW]";
            this.BussitsuNameNew.Top = 11.73201F;
            this.BussitsuNameNew.Width = 5.923623F;
            // 
            // KaishaName
            // 
            this.KaishaName.CanGrow = false;
            this.KaishaName.DataField = "KaishaName";
            this.KaishaName.Height = 0.4381908F;
            this.KaishaName.Left = 0F;
            this.KaishaName.Name = "KaishaName";
            this.KaishaName.Style = "font-size: 12pt; vertical-align: bottom";
            this.KaishaName.Text = "[KAISHA_NAME]";
            this.KaishaName.Top = 2.212929F;
            this.KaishaName.Width = 6.766142F;
            // 
            // pageBreak1
            // 
            this.pageBreak1.Height = 0.01F;
            this.pageBreak1.Left = 0F;
            this.pageBreak1.Name = "pageBreak1";
            this.pageBreak1.Size = new System.Drawing.SizeF(6.5F, 0.01F);
            this.pageBreak1.Top = 18.37141F;
            this.pageBreak1.Width = 6.5F;
            // 
            // label7
            // 
            this.label7.Height = 0.1874014F;
            this.label7.HyperLink = null;
            this.label7.Left = 0.02677166F;
            this.label7.Name = "label7";
            this.label7.Style = "";
            this.label7.Text = "(2)製造数量、輸入数量及び出荷数量";
            this.label7.Top = 18.56093F;
            this.label7.Width = 5.279134F;
            // 
            // label17
            // 
            this.label17.Height = 0.2360006F;
            this.label17.HyperLink = null;
            this.label17.Left = 2.198F;
            this.label17.Name = "label17";
            this.label17.Style = "vertical-align: bottom";
            this.label17.Text = "年度実績値";
            this.label17.Top = 18.89101F;
            this.label17.Width = 0.9673237F;
            // 
            // label18
            // 
            this.label18.Height = 0.1952749F;
            this.label18.HyperLink = null;
            this.label18.Left = 2.803F;
            this.label18.Name = "label18";
            this.label18.Style = "text-align: left";
            this.label18.Text = "製造数量       ";
            this.label18.Top = 19.30074F;
            this.label18.Width = 1.922F;
            // 
            // label19
            // 
            this.label19.Height = 0.1665356F;
            this.label19.HyperLink = null;
            this.label19.Left = 0F;
            this.label19.Name = "label19";
            this.label19.Style = "";
            this.label19.Text = "年度計";
            this.label19.Top = 19.55266F;
            this.label19.Width = 0.515748F;
            // 
            // label20
            // 
            this.label20.Height = 0.1952757F;
            this.label20.HyperLink = null;
            this.label20.Left = 4.899F;
            this.label20.Name = "label20";
            this.label20.Style = "text-align: left";
            this.label20.Text = "輸入数量       ";
            this.label20.Top = 19.30001F;
            this.label20.Width = 1.921F;
            // 
            // TodokedeshaName
            // 
            this.TodokedeshaName.CanGrow = false;
            this.TodokedeshaName.DataField = "TodokedeshaName";
            this.TodokedeshaName.Height = 0.2716534F;
            this.TodokedeshaName.Left = 0F;
            this.TodokedeshaName.Name = "TodokedeshaName";
            this.TodokedeshaName.Style = "font-size: 12pt; vertical-align: bottom; ddo-char-set: 128";
            this.TodokedeshaName.Text = "[TODOKEDESHA_NAME]";
            this.TodokedeshaName.Top = 2.801512F;
            this.TodokedeshaName.Width = 6.755907F;
            // 
            // TodokedeshaJusho
            // 
            this.TodokedeshaJusho.CanGrow = false;
            this.TodokedeshaJusho.DataField = "TodokedeshaJusho";
            this.TodokedeshaJusho.DistinctField = "Todokedesha_Jusho";
            this.TodokedeshaJusho.Height = 0.4381897F;
            this.TodokedeshaJusho.Left = 1.282F;
            this.TodokedeshaJusho.Name = "TodokedeshaJusho";
            this.TodokedeshaJusho.Style = "font-size: 12pt; vertical-align: bottom";
            this.TodokedeshaJusho.Text = "[TODOKEDESHA_JUSHO]";
            this.TodokedeshaJusho.Top = 3.202692F;
            this.TodokedeshaJusho.Width = 5.484F;
            // 
            // line1
            // 
            this.line1.Height = 0.0003390312F;
            this.line1.Left = 1.282F;
            this.line1.LineStyle = DataDynamics.ActiveReports.LineStyle.Dot;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 3.640543F;
            this.line1.Width = 5.759733F;
            this.line1.X1 = 1.282F;
            this.line1.X2 = 7.041733F;
            this.line1.Y1 = 3.640543F;
            this.line1.Y2 = 3.640882F;
            // 
            // line2
            // 
            this.line2.Height = 9.536743E-07F;
            this.line2.Left = 0F;
            this.line2.LineStyle = DataDynamics.ActiveReports.LineStyle.Dot;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 2.651117F;
            this.line2.Width = 7.041733F;
            this.line2.X1 = 0F;
            this.line2.X2 = 7.041733F;
            this.line2.Y1 = 2.651118F;
            this.line2.Y2 = 2.651117F;
            // 
            // NendokeiYunyuSuryo
            // 
            this.NendokeiYunyuSuryo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.NendokeiYunyuSuryo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.NendokeiYunyuSuryo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.NendokeiYunyuSuryo.CanGrow = false;
            this.NendokeiYunyuSuryo.DataField = "NendokeiYunyuSuryo";
            this.NendokeiYunyuSuryo.Height = 0.2804623F;
            this.NendokeiYunyuSuryo.Left = 4.899F;
            this.NendokeiYunyuSuryo.MultiLine = false;
            this.NendokeiYunyuSuryo.Name = "NendokeiYunyuSuryo";
            this.NendokeiYunyuSuryo.OutputFormat = resources.GetString("NendokeiYunyuSuryo.OutputFormat");
            this.NendokeiYunyuSuryo.Style = "text-align: right; vertical-align: bottom";
            this.NendokeiYunyuSuryo.Text = "[NENDOKEI_YUNYU_SURYO]";
            this.NendokeiYunyuSuryo.Top = 19.49601F;
            this.NendokeiYunyuSuryo.Width = 1.867F;
            // 
            // NendokeiSeizoSuryo
            // 
            this.NendokeiSeizoSuryo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.NendokeiSeizoSuryo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.NendokeiSeizoSuryo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.NendokeiSeizoSuryo.CanGrow = false;
            this.NendokeiSeizoSuryo.DataField = "NendokeiSeizoSuryo";
            this.NendokeiSeizoSuryo.Height = 0.2804623F;
            this.NendokeiSeizoSuryo.Left = 2.8035F;
            this.NendokeiSeizoSuryo.MultiLine = false;
            this.NendokeiSeizoSuryo.Name = "NendokeiSeizoSuryo";
            this.NendokeiSeizoSuryo.OutputFormat = resources.GetString("NendokeiSeizoSuryo.OutputFormat");
            this.NendokeiSeizoSuryo.Style = "text-align: right; vertical-align: bottom";
            this.NendokeiSeizoSuryo.Text = "[NENDOKEI_SEIZO_SURYO]";
            this.NendokeiSeizoSuryo.Top = 19.49601F;
            this.NendokeiSeizoSuryo.Width = 1.7485F;
            // 
            // TaishoNendo1
            // 
            this.TaishoNendo1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TaishoNendo1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TaishoNendo1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TaishoNendo1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TaishoNendo1.CanGrow = false;
            this.TaishoNendo1.DataField = "TaishoNendo1";
            this.TaishoNendo1.Height = 0.2362204F;
            this.TaishoNendo1.Left = 0.7330709F;
            this.TaishoNendo1.Name = "TaishoNendo1";
            this.TaishoNendo1.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.TaishoNendo1.Text = null;
            this.TaishoNendo1.Top = 18.89045F;
            this.TaishoNendo1.Width = 0.3543308F;
            // 
            // TaishoNendo2
            // 
            this.TaishoNendo2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TaishoNendo2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TaishoNendo2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TaishoNendo2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TaishoNendo2.CanGrow = false;
            this.TaishoNendo2.DataField = "TaishoNendo2";
            this.TaishoNendo2.Height = 0.2362203F;
            this.TaishoNendo2.Left = 1.087402F;
            this.TaishoNendo2.Name = "TaishoNendo2";
            this.TaishoNendo2.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.TaishoNendo2.Text = null;
            this.TaishoNendo2.Top = 18.89045F;
            this.TaishoNendo2.Width = 0.3543307F;
            // 
            // KobunshiKagobutsuFlg
            // 
            this.KobunshiKagobutsuFlg.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KobunshiKagobutsuFlg.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KobunshiKagobutsuFlg.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KobunshiKagobutsuFlg.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KobunshiKagobutsuFlg.CanGrow = false;
            this.KobunshiKagobutsuFlg.DataField = "KobunshiKagobutsuFlg";
            this.KobunshiKagobutsuFlg.Height = 0.259481F;
            this.KobunshiKagobutsuFlg.Left = 4.822F;
            this.KobunshiKagobutsuFlg.Name = "KobunshiKagobutsuFlg";
            this.KobunshiKagobutsuFlg.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.KobunshiKagobutsuFlg.Text = null;
            this.KobunshiKagobutsuFlg.Top = 18.02601F;
            this.KobunshiKagobutsuFlg.Width = 0.3902063F;
            // 
            // CasNo1
            // 
            this.CasNo1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo1.CanGrow = false;
            this.CasNo1.DataField = "CasNo1";
            this.CasNo1.Height = 0.2559056F;
            this.CasNo1.Left = 1.968F;
            this.CasNo1.Name = "CasNo1";
            this.CasNo1.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.CasNo1.Text = null;
            this.CasNo1.Top = 12.05101F;
            this.CasNo1.Width = 0.3902063F;
            // 
            // CasNo2
            // 
            this.CasNo2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo2.CanGrow = false;
            this.CasNo2.DataField = "CasNo2";
            this.CasNo2.Height = 0.2559056F;
            this.CasNo2.Left = 2.358157F;
            this.CasNo2.Name = "CasNo2";
            this.CasNo2.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.CasNo2.Text = null;
            this.CasNo2.Top = 12.05101F;
            this.CasNo2.Width = 0.3902063F;
            // 
            // CasNo3
            // 
            this.CasNo3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo3.CanGrow = false;
            this.CasNo3.DataField = "CasNo3";
            this.CasNo3.Height = 0.2559056F;
            this.CasNo3.Left = 2.748315F;
            this.CasNo3.Name = "CasNo3";
            this.CasNo3.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.CasNo3.Text = null;
            this.CasNo3.Top = 12.05101F;
            this.CasNo3.Width = 0.3902063F;
            // 
            // CasNo4
            // 
            this.CasNo4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo4.CanGrow = false;
            this.CasNo4.DataField = "CasNo4";
            this.CasNo4.Height = 0.2559056F;
            this.CasNo4.Left = 3.138473F;
            this.CasNo4.Name = "CasNo4";
            this.CasNo4.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.CasNo4.Text = null;
            this.CasNo4.Top = 12.05101F;
            this.CasNo4.Width = 0.3902063F;
            // 
            // CasNo5
            // 
            this.CasNo5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo5.CanGrow = false;
            this.CasNo5.DataField = "CasNo5";
            this.CasNo5.Height = 0.2559056F;
            this.CasNo5.Left = 3.529811F;
            this.CasNo5.Name = "CasNo5";
            this.CasNo5.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.CasNo5.Text = null;
            this.CasNo5.Top = 12.05101F;
            this.CasNo5.Width = 0.3902063F;
            // 
            // CasNo6
            // 
            this.CasNo6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo6.CanGrow = false;
            this.CasNo6.DataField = "CasNo6";
            this.CasNo6.Height = 0.2559056F;
            this.CasNo6.Left = 3.919968F;
            this.CasNo6.Name = "CasNo6";
            this.CasNo6.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.CasNo6.Text = null;
            this.CasNo6.Top = 12.05101F;
            this.CasNo6.Width = 0.3902063F;
            // 
            // CasNo7
            // 
            this.CasNo7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo7.CanGrow = false;
            this.CasNo7.DataField = "CasNo7";
            this.CasNo7.Height = 0.2559056F;
            this.CasNo7.Left = 4.310126F;
            this.CasNo7.Name = "CasNo7";
            this.CasNo7.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.CasNo7.Text = null;
            this.CasNo7.Top = 12.05101F;
            this.CasNo7.Width = 0.3902063F;
            // 
            // CasNo8
            // 
            this.CasNo8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo8.CanGrow = false;
            this.CasNo8.DataField = "CasNo8";
            this.CasNo8.Height = 0.2559056F;
            this.CasNo8.Left = 4.700284F;
            this.CasNo8.Name = "CasNo8";
            this.CasNo8.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.CasNo8.Text = null;
            this.CasNo8.Top = 12.05101F;
            this.CasNo8.Width = 0.3902063F;
            // 
            // CasNo10
            // 
            this.CasNo10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo10.CanGrow = false;
            this.CasNo10.DataField = "CasNo10";
            this.CasNo10.Height = 0.2559056F;
            this.CasNo10.Left = 5.48178F;
            this.CasNo10.Name = "CasNo10";
            this.CasNo10.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.CasNo10.Text = null;
            this.CasNo10.Top = 12.05101F;
            this.CasNo10.Width = 0.3902063F;
            // 
            // CasNo11
            // 
            this.CasNo11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo11.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo11.CanGrow = false;
            this.CasNo11.DataField = "CasNo11";
            this.CasNo11.Height = 0.2559056F;
            this.CasNo11.Left = 5.871937F;
            this.CasNo11.Name = "CasNo11";
            this.CasNo11.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.CasNo11.Text = null;
            this.CasNo11.Top = 12.05101F;
            this.CasNo11.Width = 0.3902063F;
            // 
            // CasNo13
            // 
            this.CasNo13.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo13.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo13.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo13.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.CasNo13.CanGrow = false;
            this.CasNo13.DataField = "CasNo13";
            this.CasNo13.Height = 0.2559056F;
            this.CasNo13.Left = 6.661308F;
            this.CasNo13.Name = "CasNo13";
            this.CasNo13.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.CasNo13.Text = null;
            this.CasNo13.Top = 12.05101F;
            this.CasNo13.Width = 0.3902063F;
            // 
            // MitiNo11
            // 
            this.MitiNo11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo11.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo11.CanGrow = false;
            this.MitiNo11.DataField = "MitiNo11";
            this.MitiNo11.Height = 0.2559056F;
            this.MitiNo11.Left = 1.594189F;
            this.MitiNo11.Name = "MitiNo11";
            this.MitiNo11.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo11.Text = null;
            this.MitiNo11.Top = 13.92601F;
            this.MitiNo11.Width = 0.3902063F;
            // 
            // MitiNo13
            // 
            this.MitiNo13.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo13.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo13.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo13.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo13.CanGrow = false;
            this.MitiNo13.DataField = "MitiNo13";
            this.MitiNo13.Height = 0.2559056F;
            this.MitiNo13.Left = 2.378047F;
            this.MitiNo13.Name = "MitiNo13";
            this.MitiNo13.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo13.Text = null;
            this.MitiNo13.Top = 13.92601F;
            this.MitiNo13.Width = 0.3902063F;
            // 
            // MitiNo14
            // 
            this.MitiNo14.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo14.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo14.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo14.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo14.CanGrow = false;
            this.MitiNo14.DataField = "MitiNo14";
            this.MitiNo14.Height = 0.2559056F;
            this.MitiNo14.Left = 2.764662F;
            this.MitiNo14.Name = "MitiNo14";
            this.MitiNo14.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo14.Text = null;
            this.MitiNo14.Top = 13.92601F;
            this.MitiNo14.Width = 0.3902063F;
            // 
            // MitiNo15
            // 
            this.MitiNo15.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo15.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo15.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo15.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo15.CanGrow = false;
            this.MitiNo15.DataField = "MitiNo15";
            this.MitiNo15.Height = 0.2559056F;
            this.MitiNo15.Left = 3.156F;
            this.MitiNo15.Name = "MitiNo15";
            this.MitiNo15.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo15.Text = null;
            this.MitiNo15.Top = 13.92601F;
            this.MitiNo15.Width = 0.3902063F;
            // 
            // MitiNo16
            // 
            this.MitiNo16.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo16.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo16.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo16.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo16.CanGrow = false;
            this.MitiNo16.DataField = "MitiNo16";
            this.MitiNo16.Height = 0.2559056F;
            this.MitiNo16.Left = 3.546158F;
            this.MitiNo16.Name = "MitiNo16";
            this.MitiNo16.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo16.Text = null;
            this.MitiNo16.Top = 13.92601F;
            this.MitiNo16.Width = 0.3902061F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 1.118F;
            this.line3.LineStyle = DataDynamics.ActiveReports.LineStyle.Dot;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 11.97217F;
            this.line3.Width = 5.923626F;
            this.line3.X1 = 1.118F;
            this.line3.X2 = 7.041626F;
            this.line3.Y1 = 11.97217F;
            this.line3.Y2 = 11.97217F;
            // 
            // line4
            // 
            this.line4.Height = 1.192093E-06F;
            this.line4.Left = 0F;
            this.line4.LineStyle = DataDynamics.ActiveReports.LineStyle.Dot;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 3.072378F;
            this.line4.Width = 7.041736F;
            this.line4.X1 = 0F;
            this.line4.X2 = 7.041736F;
            this.line4.Y1 = 3.072378F;
            this.line4.Y2 = 3.072379F;
            // 
            // pageBreak3
            // 
            this.pageBreak3.Height = 0.01F;
            this.pageBreak3.Left = 0F;
            this.pageBreak3.Name = "pageBreak3";
            this.pageBreak3.Size = new System.Drawing.SizeF(6.5F, 0.01F);
            this.pageBreak3.Top = 10.34901F;
            this.pageBreak3.Width = 6.5F;
            // 
            // label8
            // 
            this.label8.Height = 0.24F;
            this.label8.HyperLink = null;
            this.label8.Left = 0F;
            this.label8.Name = "label8";
            this.label8.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label8.Text = "担当部署、担当者氏名及び連絡先";
            this.label8.Top = 4.296866F;
            this.label8.Width = 3.337F;
            // 
            // label13
            // 
            this.label13.Height = 0.24F;
            this.label13.HyperLink = null;
            this.label13.Left = 0.07500012F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt; vertical-align: bottom; ddo-char-set: 1";
            this.label13.Text = "担当者氏名";
            this.label13.Top = 4.978333F;
            this.label13.Width = 1.217F;
            // 
            // label15
            // 
            this.label15.Height = 0.24F;
            this.label15.HyperLink = null;
            this.label15.Left = 0.07500017F;
            this.label15.Name = "label15";
            this.label15.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt; vertical-align: bottom; ddo-char-set: 1";
            this.label15.Text = "担当部署";
            this.label15.Top = 4.62F;
            this.label15.Width = 1.217088F;
            // 
            // label21
            // 
            this.label21.Height = 0.24F;
            this.label21.HyperLink = null;
            this.label21.Left = 0.07500012F;
            this.label21.Name = "label21";
            this.label21.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt; vertical-align: bottom; ddo-char-set: 1";
            this.label21.Text = "電話番号";
            this.label21.Top = 5.336667F;
            this.label21.Width = 1.217481F;
            // 
            // label22
            // 
            this.label22.Height = 0.24F;
            this.label22.HyperLink = null;
            this.label22.Left = 0.07500012F;
            this.label22.Name = "label22";
            this.label22.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt; vertical-align: bottom; ddo-char-set: 1";
            this.label22.Text = "メールアドレス";
            this.label22.Top = 5.695001F;
            this.label22.Width = 1.217088F;
            // 
            // TantoshaName
            // 
            this.TantoshaName.DataField = "TantoshaName";
            this.TantoshaName.Height = 0.272F;
            this.TantoshaName.Left = 1.292F;
            this.TantoshaName.Name = "TantoshaName";
            this.TantoshaName.Style = "font-family: ＭＳ 明朝; font-size: 12pt; vertical-align: bottom; ddo-char-set: 1";
            this.TantoshaName.Text = "[TANTOSHA_NAME]";
            this.TantoshaName.Top = 4.942F;
            this.TantoshaName.Width = 5.474F;
            // 
            // TantoshaBusho
            // 
            this.TantoshaBusho.DataField = "TantoshaBusho";
            this.TantoshaBusho.Height = 0.272F;
            this.TantoshaBusho.Left = 1.292F;
            this.TantoshaBusho.Name = "TantoshaBusho";
            this.TantoshaBusho.Style = "font-family: ＭＳ 明朝; font-size: 12pt; vertical-align: bottom; ddo-char-set: 1";
            this.TantoshaBusho.Text = "[TANTOSHA_BUSHO]";
            this.TantoshaBusho.Top = 4.588F;
            this.TantoshaBusho.Width = 5.484F;
            // 
            // TelNo
            // 
            this.TelNo.DataField = "TelNo";
            this.TelNo.Height = 0.272F;
            this.TelNo.Left = 1.292F;
            this.TelNo.Name = "TelNo";
            this.TelNo.Style = "font-family: ＭＳ 明朝; font-size: 12pt; vertical-align: bottom; ddo-char-set: 1";
            this.TelNo.Text = "[TEL_NO]";
            this.TelNo.Top = 5.305F;
            this.TelNo.Width = 3.26F;
            // 
            // Email
            // 
            this.Email.DataField = "Email";
            this.Email.Height = 0.272F;
            this.Email.Left = 1.292F;
            this.Email.Name = "Email";
            this.Email.Style = "font-family: ＭＳ 明朝; font-size: 12pt; vertical-align: bottom; ddo-char-set: 1";
            this.Email.Text = "[EMAIL]";
            this.Email.Top = 5.663F;
            this.Email.Width = 3.26F;
            // 
            // JigyoshaCd11
            // 
            this.JigyoshaCd11.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd11.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd11.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd11.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd11.CanGrow = false;
            this.JigyoshaCd11.DataField = "JigyoshaCd11";
            this.JigyoshaCd11.Height = 0.2559055F;
            this.JigyoshaCd11.Left = 5.218401F;
            this.JigyoshaCd11.MultiLine = false;
            this.JigyoshaCd11.Name = "JigyoshaCd11";
            this.JigyoshaCd11.Style = "font-size: 12pt; text-align: center; vertical-align: middle; white-space: nowrap";
            this.JigyoshaCd11.Text = null;
            this.JigyoshaCd11.Top = 3.832F;
            this.JigyoshaCd11.Width = 0.3937007F;
            // 
            // JigyoshaCd13
            // 
            this.JigyoshaCd13.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd13.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd13.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd13.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd13.CanGrow = false;
            this.JigyoshaCd13.DataField = "JigyoshaCd13";
            this.JigyoshaCd13.Height = 0.2559055F;
            this.JigyoshaCd13.Left = 6.003401F;
            this.JigyoshaCd13.MultiLine = false;
            this.JigyoshaCd13.Name = "JigyoshaCd13";
            this.JigyoshaCd13.Style = "font-size: 12pt; text-align: center; vertical-align: middle; white-space: nowrap";
            this.JigyoshaCd13.Text = null;
            this.JigyoshaCd13.Top = 3.832F;
            this.JigyoshaCd13.Width = 0.3937007F;
            // 
            // JigyoshaCd9
            // 
            this.JigyoshaCd9.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd9.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd9.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd9.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd9.CanGrow = false;
            this.JigyoshaCd9.DataField = "JigyoshaCd9";
            this.JigyoshaCd9.Height = 0.2559055F;
            this.JigyoshaCd9.Left = 4.429401F;
            this.JigyoshaCd9.MultiLine = false;
            this.JigyoshaCd9.Name = "JigyoshaCd9";
            this.JigyoshaCd9.Style = "font-size: 12pt; text-align: center; vertical-align: middle; white-space: nowrap";
            this.JigyoshaCd9.Text = null;
            this.JigyoshaCd9.Top = 3.832F;
            this.JigyoshaCd9.Width = 0.3937007F;
            // 
            // JigyoshaCd10
            // 
            this.JigyoshaCd10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd10.CanGrow = false;
            this.JigyoshaCd10.DataField = "JigyoshaCd10";
            this.JigyoshaCd10.Height = 0.2559055F;
            this.JigyoshaCd10.Left = 4.822401F;
            this.JigyoshaCd10.MultiLine = false;
            this.JigyoshaCd10.Name = "JigyoshaCd10";
            this.JigyoshaCd10.Style = "font-size: 12pt; text-align: center; vertical-align: middle; white-space: nowrap";
            this.JigyoshaCd10.Text = null;
            this.JigyoshaCd10.Top = 3.832F;
            this.JigyoshaCd10.Width = 0.3937007F;
            // 
            // JigyoshaCd12
            // 
            this.JigyoshaCd12.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd12.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd12.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd12.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.JigyoshaCd12.CanGrow = false;
            this.JigyoshaCd12.DataField = "JigyoshaCd12";
            this.JigyoshaCd12.Height = 0.2559055F;
            this.JigyoshaCd12.Left = 5.609401F;
            this.JigyoshaCd12.MultiLine = false;
            this.JigyoshaCd12.Name = "JigyoshaCd12";
            this.JigyoshaCd12.Style = "font-size: 12pt; text-align: center; vertical-align: middle; white-space: nowrap";
            this.JigyoshaCd12.Text = null;
            this.JigyoshaCd12.Top = 3.832F;
            this.JigyoshaCd12.Width = 0.3937007F;
            // 
            // line5
            // 
            this.line5.Height = 0.0003399849F;
            this.line5.Left = 1.292F;
            this.line5.LineStyle = DataDynamics.ActiveReports.LineStyle.Dot;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 4.86F;
            this.line5.Width = 5.759736F;
            this.line5.X1 = 1.292F;
            this.line5.X2 = 7.051736F;
            this.line5.Y1 = 4.86F;
            this.line5.Y2 = 4.86034F;
            // 
            // line6
            // 
            this.line6.Height = 0.0003376007F;
            this.line6.Left = 1.292F;
            this.line6.LineStyle = DataDynamics.ActiveReports.LineStyle.Dot;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 5.214001F;
            this.line6.Width = 5.759736F;
            this.line6.X1 = 1.292F;
            this.line6.X2 = 7.051736F;
            this.line6.Y1 = 5.214001F;
            this.line6.Y2 = 5.214339F;
            // 
            // line7
            // 
            this.line7.Height = 0.0003399849F;
            this.line7.Left = 1.292F;
            this.line7.LineStyle = DataDynamics.ActiveReports.LineStyle.Dot;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 5.577F;
            this.line7.Width = 5.759736F;
            this.line7.X1 = 1.292F;
            this.line7.X2 = 7.051736F;
            this.line7.Y1 = 5.577F;
            this.line7.Y2 = 5.57734F;
            // 
            // line8
            // 
            this.line8.Height = 0.0003390312F;
            this.line8.Left = 1.292F;
            this.line8.LineStyle = DataDynamics.ActiveReports.LineStyle.Dot;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 5.935F;
            this.line8.Width = 5.759736F;
            this.line8.X1 = 1.292F;
            this.line8.X2 = 7.051736F;
            this.line8.Y1 = 5.935F;
            this.line8.Y2 = 5.935339F;
            // 
            // label2
            // 
            this.label2.Height = 0.15F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.027F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label2.Text = "備考";
            this.label2.Top = 6.131F;
            this.label2.Width = 1F;
            // 
            // label23
            // 
            this.label23.Height = 0.1999997F;
            this.label23.HyperLink = null;
            this.label23.Left = 0.05F;
            this.label23.LineSpacing = 3F;
            this.label23.Name = "label23";
            this.label23.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.label23.Text = "１．";
            this.label23.Top = 6.4F;
            this.label23.Width = 0.45F;
            // 
            // label24
            // 
            this.label24.Height = 0.2F;
            this.label24.HyperLink = null;
            this.label24.Left = 0.5F;
            this.label24.LineSpacing = 3F;
            this.label24.Name = "label24";
            this.label24.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label24.Text = "用紙の大きさは、日本産業規格Ａ４とすること。";
            this.label24.Top = 6.4F;
            this.label24.Width = 6.55F;
            // 
            // label27
            // 
            this.label27.Height = 0.2F;
            this.label27.HyperLink = null;
            this.label27.Left = 0.05F;
            this.label27.LineSpacing = 3F;
            this.label27.Name = "label27";
            this.label27.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.label27.Text = "２．";
            this.label27.Top = 6.6F;
            this.label27.Width = 0.45F;
            // 
            // label29
            // 
            this.label29.Height = 0.2F;
            this.label29.HyperLink = null;
            this.label29.Left = 0.5F;
            this.label29.LineSpacing = 3F;
            this.label29.Name = "label29";
            this.label29.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label29.Text = "本届出書の作成にあたつては、記載要領を参考とすること。";
            this.label29.Top = 6.6F;
            this.label29.Width = 6.55F;
            // 
            // label30
            // 
            this.label30.Height = 0.2F;
            this.label30.HyperLink = null;
            this.label30.Left = 0.5F;
            this.label30.LineSpacing = 3F;
            this.label30.Name = "label30";
            this.label30.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label30.Text = "四捨五入前の製造・輸入合計数量が１．０ t 以上の場合は届け出なければならない。";
            this.label30.Top = 6.8F;
            this.label30.Width = 6.55F;
            // 
            // label28
            // 
            this.label28.Height = 0.2F;
            this.label28.HyperLink = null;
            this.label28.Left = 0.05F;
            this.label28.LineSpacing = 3F;
            this.label28.Name = "label28";
            this.label28.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.label28.Text = "３．";
            this.label28.Top = 6.8F;
            this.label28.Width = 0.45F;
            // 
            // label31
            // 
            this.label31.Height = 0.4F;
            this.label31.HyperLink = null;
            this.label31.Left = 0.05F;
            this.label31.LineSpacing = 3F;
            this.label31.Name = "label31";
            this.label31.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.label31.Text = "４．";
            this.label31.Top = 7F;
            this.label31.Width = 0.45F;
            // 
            // label32
            // 
            this.label32.Height = 0.4F;
            this.label32.HyperLink = null;
            this.label32.Left = 0.5F;
            this.label32.LineSpacing = 3F;
            this.label32.Name = "label32";
            this.label32.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label32.Text = "法人番号とは、行政手続における特定の個人を識別するための番号の利用等に関する法律（平成二十五年法律第二十七号）第３９条第１項又は同条第２項の規定により指定されたものをいう。";
            this.label32.Top = 7F;
            this.label32.Width = 6.55F;
            // 
            // label33
            // 
            this.label33.Height = 0.4F;
            this.label33.HyperLink = null;
            this.label33.Left = 0.5F;
            this.label33.LineSpacing = 3F;
            this.label33.Name = "label33";
            this.label33.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label33.Text = "CAS登録番号（CAS RN）は、米国化学会（American Chemical Society）の情報部門であるC" +
    "AS（Chemical Abstracts Service）によつて個々の化学物質に付与された識別" +
    "番号である。把握している場合は記載すること。";
            this.label33.Top = 7.4F;
            this.label33.Width = 6.55F;
            // 
            // label34
            // 
            this.label34.Height = 0.4F;
            this.label34.HyperLink = null;
            this.label34.Left = 0.05F;
            this.label34.LineSpacing = 3F;
            this.label34.Name = "label34";
            this.label34.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.label34.Text = "５．";
            this.label34.Top = 7.4F;
            this.label34.Width = 0.45F;
            // 
            // label35
            // 
            this.label35.Height = 0.4F;
            this.label35.HyperLink = null;
            this.label35.Left = 0.5F;
            this.label35.LineSpacing = 3F;
            this.label35.Name = "label35";
            this.label35.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label35.Text = "記入単位は t として、小数点以下は四捨五入の上、有効数字を１桁として記入すること。なお、小数点以下は四捨五入の上、実数で記入することもできる。";
            this.label35.Top = 7.8F;
            this.label35.Width = 6.55F;
            // 
            // label36
            // 
            this.label36.Height = 0.4F;
            this.label36.HyperLink = null;
            this.label36.Left = 0.05F;
            this.label36.LineSpacing = 3F;
            this.label36.Name = "label36";
            this.label36.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.label36.Text = "６．";
            this.label36.Top = 7.8F;
            this.label36.Width = 0.45F;
            // 
            // label37
            // 
            this.label37.Height = 0.4F;
            this.label37.HyperLink = null;
            this.label37.Left = 0.5F;
            this.label37.LineSpacing = 3F;
            this.label37.Name = "label37";
            this.label37.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label37.Text = "製造数量・出荷数量には、同一の製造・輸入者の事業所で全量他の化学物質に変化する数量を含めないものとすること。";
            this.label37.Top = 8.2F;
            this.label37.Width = 6.55F;
            // 
            // label38
            // 
            this.label38.Height = 0.4F;
            this.label38.HyperLink = null;
            this.label38.Left = 0.05F;
            this.label38.LineSpacing = 3F;
            this.label38.Name = "label38";
            this.label38.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.label38.Text = "７．";
            this.label38.Top = 8.2F;
            this.label38.Width = 0.45F;
            // 
            // label41
            // 
            this.label41.Height = 0.4F;
            this.label41.HyperLink = null;
            this.label41.Left = 0.05F;
            this.label41.LineSpacing = 3F;
            this.label41.Name = "label41";
            this.label41.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.label41.Text = "８．";
            this.label41.Top = 8.6F;
            this.label41.Width = 0.45F;
            // 
            // label42
            // 
            this.label42.Height = 0.4F;
            this.label42.HyperLink = null;
            this.label42.Left = 0.5F;
            this.label42.LineSpacing = 3F;
            this.label42.Name = "label42";
            this.label42.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label42.Text = "具体的用途の欄は、用途番号の欄に記載要領に掲げる用途のうち「109」又は「198」と記入した場合には、具体的な用途名を記載すること。";
            this.label42.Top = 8.6F;
            this.label42.Width = 6.55F;
            // 
            // label43
            // 
            this.label43.Height = 0.4F;
            this.label43.HyperLink = null;
            this.label43.Left = 0.5F;
            this.label43.LineSpacing = 3F;
            this.label43.Name = "label43";
            this.label43.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label43.Text = "届出対象物質に関して得られた新たな知見及びその製造、輸入、用途等の状況について参考となる事項を記載した書類を添付することができる。";
            this.label43.Top = 9F;
            this.label43.Width = 6.598F;
            // 
            // label44
            // 
            this.label44.Height = 0.4F;
            this.label44.HyperLink = null;
            this.label44.Left = 0.05F;
            this.label44.LineSpacing = 3F;
            this.label44.Name = "label44";
            this.label44.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.label44.Text = "９．";
            this.label44.Top = 9F;
            this.label44.Width = 0.45F;
            // 
            // label45
            // 
            this.label45.Height = 0.4F;
            this.label45.HyperLink = null;
            this.label45.Left = 0.05F;
            this.label45.LineSpacing = 3F;
            this.label45.Name = "label45";
            this.label45.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.label45.Text = "１０．";
            this.label45.Top = 9.4F;
            this.label45.Width = 0.45F;
            // 
            // label46
            // 
            this.label46.Height = 0.4F;
            this.label46.HyperLink = null;
            this.label46.Left = 0.5F;
            this.label46.LineSpacing = 3F;
            this.label46.Name = "label46";
            this.label46.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label46.Text = "届出対象物質に関しての構造・組成について参考となる事項を記載した書類を必要に応じて添付すること。";
            this.label46.Top = 9.4F;
            this.label46.Width = 6.598F;
            // 
            // TaishoNendo3
            // 
            this.TaishoNendo3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TaishoNendo3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TaishoNendo3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TaishoNendo3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TaishoNendo3.CanGrow = false;
            this.TaishoNendo3.DataField = "TaishoNendo3";
            this.TaishoNendo3.Height = 0.2362204F;
            this.TaishoNendo3.Left = 1.441669F;
            this.TaishoNendo3.Name = "TaishoNendo3";
            this.TaishoNendo3.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.TaishoNendo3.Text = null;
            this.TaishoNendo3.Top = 18.89001F;
            this.TaishoNendo3.Width = 0.3543308F;
            // 
            // TaishoNendo4
            // 
            this.TaishoNendo4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TaishoNendo4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TaishoNendo4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TaishoNendo4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TaishoNendo4.CanGrow = false;
            this.TaishoNendo4.DataField = "TaishoNendo4";
            this.TaishoNendo4.Height = 0.2362203F;
            this.TaishoNendo4.Left = 1.796F;
            this.TaishoNendo4.Name = "TaishoNendo4";
            this.TaishoNendo4.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.TaishoNendo4.Text = null;
            this.TaishoNendo4.Top = 18.89001F;
            this.TaishoNendo4.Width = 0.3543307F;
            // 
            // label47
            // 
            this.label47.Height = 0.2360006F;
            this.label47.HyperLink = null;
            this.label47.Left = 0.3180001F;
            this.label47.Name = "label47";
            this.label47.Style = "vertical-align: bottom";
            this.label47.Text = "西暦";
            this.label47.Top = 18.89101F;
            this.label47.Width = 0.4150001F;
            // 
            // NendokeiGoukeiSuryo
            // 
            this.NendokeiGoukeiSuryo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.NendokeiGoukeiSuryo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.NendokeiGoukeiSuryo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.NendokeiGoukeiSuryo.CanGrow = false;
            this.NendokeiGoukeiSuryo.DataField = "NendokeiGoukeiSuryo";
            this.NendokeiGoukeiSuryo.Height = 0.2804623F;
            this.NendokeiGoukeiSuryo.Left = 0.708F;
            this.NendokeiGoukeiSuryo.MultiLine = false;
            this.NendokeiGoukeiSuryo.Name = "NendokeiGoukeiSuryo";
            this.NendokeiGoukeiSuryo.OutputFormat = resources.GetString("NendokeiGoukeiSuryo.OutputFormat");
            this.NendokeiGoukeiSuryo.Style = "text-align: right; vertical-align: bottom";
            this.NendokeiGoukeiSuryo.Text = "[NENDOKEI_GOUKEI_SURYO]";
            this.NendokeiGoukeiSuryo.Top = 19.49601F;
            this.NendokeiGoukeiSuryo.Width = 1.755F;
            // 
            // label48
            // 
            this.label48.Height = 0.1952757F;
            this.label48.HyperLink = null;
            this.label48.Left = 0.708F;
            this.label48.Name = "label48";
            this.label48.Style = "text-align: left";
            this.label48.Text = "製造・輸入合計数量";
            this.label48.Top = 19.30046F;
            this.label48.Width = 1.921F;
            // 
            // label25
            // 
            this.label25.Height = 0.2086614F;
            this.label25.HyperLink = null;
            this.label25.Left = 0F;
            this.label25.Name = "label25";
            this.label25.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label25.Text = "製造・輸入した一般化学物質の名称と番号";
            this.label25.Top = 11.05601F;
            this.label25.Width = 3.858F;
            // 
            // label26
            // 
            this.label26.Height = 0.35F;
            this.label26.HyperLink = null;
            this.label26.Left = 0.516F;
            this.label26.Name = "label26";
            this.label26.Style = "font-family: ＭＳ 明朝; font-size: 10pt; ddo-char-set: 1";
            this.label26.Text = "法第８条第２項において準用する新規化学物質に係る届出である場合は、物質名称欄に法第4条第5項に規定する通知に係る判定通知書の物質名称を記載すること。";
            this.label26.Top = 11.26501F;
            this.label26.Width = 6.526F;
            // 
            // label49
            // 
            this.label49.Height = 0.2086614F;
            this.label49.HyperLink = null;
            this.label49.Left = 0F;
            this.label49.Name = "label49";
            this.label49.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label49.Text = "製造・輸入した一般化学物質に対応する官報公示名称と官報整理番号";
            this.label49.Top = 12.56901F;
            this.label49.Width = 5.482F;
            // 
            // label50
            // 
            this.label50.Height = 0.35F;
            this.label50.HyperLink = null;
            this.label50.Left = 0.516F;
            this.label50.Name = "label50";
            this.label50.Style = "font-family: ＭＳ 明朝; font-size: 10pt; ddo-char-set: 1";
            this.label50.Text = "法第８条第２項において準用する新規化学物質に係る届出である場合は、官報整理番号１の欄に右詰めで新規化学物質に関する審査の処理番号（７桁）を記載すること。";
            this.label50.Top = 12.77801F;
            this.label50.Width = 6.526F;
            // 
            // label51
            // 
            this.label51.Height = 0.35F;
            this.label51.HyperLink = null;
            this.label51.Left = 0.1481583F;
            this.label51.Name = "label51";
            this.label51.Style = "font-family: ＭＳ 明朝; font-size: 10pt; ddo-char-set: 1";
            this.label51.Text = "製造・輸入した化学物質が２つ以上の官報整理番号で示される場合は、以下の欄も用いて当該官報整理番号と対応する官報公示名称を上記を含めて主要な３つまで記載すること。";
            this.label51.Top = 14.37801F;
            this.label51.Width = 6.526F;
            // 
            // textBox2
            // 
            this.textBox2.Height = 0.2275591F;
            this.textBox2.Left = 0.1561583F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.textBox2.Text = "官報整理番号１";
            this.textBox2.Top = 13.92601F;
            this.textBox2.Width = 1.381F;
            // 
            // BussitsuName1
            // 
            this.BussitsuName1.DataField = "BussitsuName1";
            this.BussitsuName1.Height = 0.2401575F;
            this.BussitsuName1.Left = 1.118158F;
            this.BussitsuName1.Name = "BussitsuName1";
            this.BussitsuName1.Style = "font-size: 11pt; text-justify: distribute; vertical-align: bottom; ddo-char-set:" +
    " 1";
            this.BussitsuName1.Text = "[BUSSITSU_NAME1]";
            this.BussitsuName1.Top = 13.58701F;
            this.BussitsuName1.Width = 5.923623F;
            // 
            // textBox4
            // 
            this.textBox4.Height = 0.2275591F;
            this.textBox4.Left = 5.090158F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.textBox4.Text = "（官報整理番号は左詰め）";
            this.textBox4.Top = 13.95401F;
            this.textBox4.Width = 1.953F;
            // 
            // MitiNo17
            // 
            this.MitiNo17.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo17.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo17.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo17.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo17.CanGrow = false;
            this.MitiNo17.DataField = "MitiNo17";
            this.MitiNo17.Height = 0.2559056F;
            this.MitiNo17.Left = 3.931663F;
            this.MitiNo17.Name = "MitiNo17";
            this.MitiNo17.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo17.Text = null;
            this.MitiNo17.Top = 13.92601F;
            this.MitiNo17.Width = 0.3902063F;
            // 
            // MitiNo18
            // 
            this.MitiNo18.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo18.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo18.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo18.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo18.CanGrow = false;
            this.MitiNo18.DataField = "MitiNo18";
            this.MitiNo18.Height = 0.2559056F;
            this.MitiNo18.Left = 4.323001F;
            this.MitiNo18.Name = "MitiNo18";
            this.MitiNo18.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo18.Text = null;
            this.MitiNo18.Top = 13.92601F;
            this.MitiNo18.Width = 0.3902063F;
            // 
            // MitiNo19
            // 
            this.MitiNo19.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo19.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo19.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo19.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo19.CanGrow = false;
            this.MitiNo19.DataField = "MitiNo19";
            this.MitiNo19.Height = 0.2559056F;
            this.MitiNo19.Left = 4.713159F;
            this.MitiNo19.Name = "MitiNo19";
            this.MitiNo19.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo19.Text = null;
            this.MitiNo19.Top = 13.92601F;
            this.MitiNo19.Width = 0.3902061F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 1.118158F;
            this.line9.LineStyle = DataDynamics.ActiveReports.LineStyle.Dot;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 13.82701F;
            this.line9.Width = 5.923626F;
            this.line9.X1 = 1.118158F;
            this.line9.X2 = 7.041784F;
            this.line9.Y1 = 13.82701F;
            this.line9.Y2 = 13.82701F;
            // 
            // textBox5
            // 
            this.textBox5.Height = 0.2275591F;
            this.textBox5.Left = 0.1591583F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.textBox5.Text = "官報公示名称２";
            this.textBox5.Top = 14.83801F;
            this.textBox5.Width = 1.389F;
            // 
            // MitiNo22
            // 
            this.MitiNo22.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo22.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo22.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo22.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo22.CanGrow = false;
            this.MitiNo22.DataField = "MitiNo22";
            this.MitiNo22.Height = 0.2559056F;
            this.MitiNo22.Left = 1.995346F;
            this.MitiNo22.Name = "MitiNo22";
            this.MitiNo22.Padding = new DataDynamics.ActiveReports.PaddingEx(4, 4, 4, 4);
            this.MitiNo22.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo22.Text = "―";
            this.MitiNo22.Top = 15.40501F;
            this.MitiNo22.Width = 0.3937005F;
            // 
            // MitiNo21
            // 
            this.MitiNo21.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo21.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo21.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo21.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo21.CanGrow = false;
            this.MitiNo21.DataField = "MitiNo21";
            this.MitiNo21.Height = 0.2559056F;
            this.MitiNo21.Left = 1.60519F;
            this.MitiNo21.Name = "MitiNo21";
            this.MitiNo21.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo21.Text = null;
            this.MitiNo21.Top = 15.40501F;
            this.MitiNo21.Width = 0.3902063F;
            // 
            // MitiNo23
            // 
            this.MitiNo23.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo23.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo23.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo23.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo23.CanGrow = false;
            this.MitiNo23.DataField = "MitiNo23";
            this.MitiNo23.Height = 0.2559056F;
            this.MitiNo23.Left = 2.389047F;
            this.MitiNo23.Name = "MitiNo23";
            this.MitiNo23.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo23.Text = null;
            this.MitiNo23.Top = 15.40501F;
            this.MitiNo23.Width = 0.3902063F;
            // 
            // MitiNo24
            // 
            this.MitiNo24.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo24.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo24.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo24.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo24.CanGrow = false;
            this.MitiNo24.DataField = "MitiNo24";
            this.MitiNo24.Height = 0.2559056F;
            this.MitiNo24.Left = 2.775662F;
            this.MitiNo24.Name = "MitiNo24";
            this.MitiNo24.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo24.Text = null;
            this.MitiNo24.Top = 15.40501F;
            this.MitiNo24.Width = 0.3902063F;
            // 
            // MitiNo25
            // 
            this.MitiNo25.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo25.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo25.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo25.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo25.CanGrow = false;
            this.MitiNo25.DataField = "MitiNo25";
            this.MitiNo25.Height = 0.2559056F;
            this.MitiNo25.Left = 3.167F;
            this.MitiNo25.Name = "MitiNo25";
            this.MitiNo25.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo25.Text = null;
            this.MitiNo25.Top = 15.40501F;
            this.MitiNo25.Width = 0.3902063F;
            // 
            // MitiNo26
            // 
            this.MitiNo26.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo26.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo26.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo26.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo26.CanGrow = false;
            this.MitiNo26.DataField = "MitiNo26";
            this.MitiNo26.Height = 0.2559056F;
            this.MitiNo26.Left = 3.557158F;
            this.MitiNo26.Name = "MitiNo26";
            this.MitiNo26.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo26.Text = null;
            this.MitiNo26.Top = 15.40501F;
            this.MitiNo26.Width = 0.3902061F;
            // 
            // textBox14
            // 
            this.textBox14.Height = 0.2275591F;
            this.textBox14.Left = 0.1671583F;
            this.textBox14.Name = "textBox14";
            this.textBox14.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.textBox14.Text = "官報整理番号２";
            this.textBox14.Top = 15.40501F;
            this.textBox14.Width = 1.381F;
            // 
            // BussitsuName2
            // 
            this.BussitsuName2.DataField = "BussitsuName2";
            this.BussitsuName2.Height = 0.2401575F;
            this.BussitsuName2.Left = 1.129F;
            this.BussitsuName2.Name = "BussitsuName2";
            this.BussitsuName2.Style = "font-size: 11pt; text-justify: distribute; vertical-align: bottom; ddo-char-set:" +
    " 1";
            this.BussitsuName2.Text = "[BUSSITSU_NAME2]";
            this.BussitsuName2.Top = 15.06601F;
            this.BussitsuName2.Width = 5.923623F;
            // 
            // textBox16
            // 
            this.textBox16.Height = 0.2275591F;
            this.textBox16.Left = 5.101159F;
            this.textBox16.Name = "textBox16";
            this.textBox16.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.textBox16.Text = "（官報整理番号は左詰め）";
            this.textBox16.Top = 15.43301F;
            this.textBox16.Width = 1.953F;
            // 
            // MitiNo27
            // 
            this.MitiNo27.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo27.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo27.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo27.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo27.CanGrow = false;
            this.MitiNo27.DataField = "MitiNo27";
            this.MitiNo27.Height = 0.2559056F;
            this.MitiNo27.Left = 3.942662F;
            this.MitiNo27.Name = "MitiNo27";
            this.MitiNo27.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo27.Text = null;
            this.MitiNo27.Top = 15.40501F;
            this.MitiNo27.Width = 0.3902063F;
            // 
            // MitiNo28
            // 
            this.MitiNo28.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo28.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo28.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo28.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo28.CanGrow = false;
            this.MitiNo28.DataField = "MitiNo28";
            this.MitiNo28.Height = 0.2559056F;
            this.MitiNo28.Left = 4.334002F;
            this.MitiNo28.Name = "MitiNo28";
            this.MitiNo28.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo28.Text = null;
            this.MitiNo28.Top = 15.40501F;
            this.MitiNo28.Width = 0.3902063F;
            // 
            // MitiNo29
            // 
            this.MitiNo29.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo29.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo29.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo29.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo29.CanGrow = false;
            this.MitiNo29.DataField = "MitiNo29";
            this.MitiNo29.Height = 0.2559056F;
            this.MitiNo29.Left = 4.724159F;
            this.MitiNo29.Name = "MitiNo29";
            this.MitiNo29.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo29.Text = null;
            this.MitiNo29.Top = 15.40501F;
            this.MitiNo29.Width = 0.3902061F;
            // 
            // line10
            // 
            this.line10.Height = 0F;
            this.line10.Left = 1.129158F;
            this.line10.LineStyle = DataDynamics.ActiveReports.LineStyle.Dot;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 15.30601F;
            this.line10.Width = 5.923626F;
            this.line10.X1 = 1.129158F;
            this.line10.X2 = 7.052784F;
            this.line10.Y1 = 15.30601F;
            this.line10.Y2 = 15.30601F;
            // 
            // textBox20
            // 
            this.textBox20.Height = 0.2275591F;
            this.textBox20.Left = 0.1591584F;
            this.textBox20.Name = "textBox20";
            this.textBox20.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.textBox20.Text = "官報公示名称３";
            this.textBox20.Top = 15.82801F;
            this.textBox20.Width = 1.389F;
            // 
            // MitiNo32
            // 
            this.MitiNo32.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo32.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo32.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo32.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo32.CanGrow = false;
            this.MitiNo32.DataField = "MitiNo32";
            this.MitiNo32.Height = 0.2559056F;
            this.MitiNo32.Left = 1.995346F;
            this.MitiNo32.Name = "MitiNo32";
            this.MitiNo32.Padding = new DataDynamics.ActiveReports.PaddingEx(4, 4, 4, 4);
            this.MitiNo32.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo32.Text = "―";
            this.MitiNo32.Top = 16.39501F;
            this.MitiNo32.Width = 0.3937005F;
            // 
            // MitiNo31
            // 
            this.MitiNo31.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo31.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo31.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo31.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo31.CanGrow = false;
            this.MitiNo31.DataField = "MitiNo31";
            this.MitiNo31.Height = 0.2559056F;
            this.MitiNo31.Left = 1.60519F;
            this.MitiNo31.Name = "MitiNo31";
            this.MitiNo31.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo31.Text = null;
            this.MitiNo31.Top = 16.39501F;
            this.MitiNo31.Width = 0.3902063F;
            // 
            // MitiNo33
            // 
            this.MitiNo33.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo33.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo33.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo33.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo33.CanGrow = false;
            this.MitiNo33.DataField = "MitiNo33";
            this.MitiNo33.Height = 0.2559056F;
            this.MitiNo33.Left = 2.389047F;
            this.MitiNo33.Name = "MitiNo33";
            this.MitiNo33.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo33.Text = null;
            this.MitiNo33.Top = 16.39501F;
            this.MitiNo33.Width = 0.3902063F;
            // 
            // MitiNo34
            // 
            this.MitiNo34.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo34.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo34.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo34.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo34.CanGrow = false;
            this.MitiNo34.DataField = "MitiNo34";
            this.MitiNo34.Height = 0.2559056F;
            this.MitiNo34.Left = 2.775662F;
            this.MitiNo34.Name = "MitiNo34";
            this.MitiNo34.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo34.Text = null;
            this.MitiNo34.Top = 16.39501F;
            this.MitiNo34.Width = 0.3902063F;
            // 
            // MitiNo35
            // 
            this.MitiNo35.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo35.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo35.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo35.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo35.CanGrow = false;
            this.MitiNo35.DataField = "MitiNo35";
            this.MitiNo35.Height = 0.2559056F;
            this.MitiNo35.Left = 3.167F;
            this.MitiNo35.Name = "MitiNo35";
            this.MitiNo35.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo35.Text = null;
            this.MitiNo35.Top = 16.39501F;
            this.MitiNo35.Width = 0.3902063F;
            // 
            // MitiNo36
            // 
            this.MitiNo36.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo36.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo36.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo36.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo36.CanGrow = false;
            this.MitiNo36.DataField = "MitiNo36";
            this.MitiNo36.Height = 0.2559056F;
            this.MitiNo36.Left = 3.557158F;
            this.MitiNo36.Name = "MitiNo36";
            this.MitiNo36.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo36.Text = null;
            this.MitiNo36.Top = 16.39501F;
            this.MitiNo36.Width = 0.3902061F;
            // 
            // textBox30
            // 
            this.textBox30.Height = 0.2275591F;
            this.textBox30.Left = 0.1671584F;
            this.textBox30.Name = "textBox30";
            this.textBox30.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.textBox30.Text = "官報整理番号３";
            this.textBox30.Top = 16.39501F;
            this.textBox30.Width = 1.381F;
            // 
            // BussitsuName3
            // 
            this.BussitsuName3.DataField = "BussitsuName3";
            this.BussitsuName3.Height = 0.2401575F;
            this.BussitsuName3.Left = 1.129158F;
            this.BussitsuName3.Name = "BussitsuName3";
            this.BussitsuName3.Style = "font-size: 11pt; text-justify: distribute; vertical-align: bottom; ddo-char-set:" +
    " 1";
            this.BussitsuName3.Text = "[BUSSITSU_NAME3]";
            this.BussitsuName3.Top = 16.05601F;
            this.BussitsuName3.Width = 5.923623F;
            // 
            // textBox32
            // 
            this.textBox32.Height = 0.2275591F;
            this.textBox32.Left = 5.101158F;
            this.textBox32.Name = "textBox32";
            this.textBox32.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.textBox32.Text = "（官報整理番号は左詰め）";
            this.textBox32.Top = 16.42301F;
            this.textBox32.Width = 1.953F;
            // 
            // MitiNo37
            // 
            this.MitiNo37.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo37.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo37.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo37.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo37.CanGrow = false;
            this.MitiNo37.DataField = "MitiNo37";
            this.MitiNo37.Height = 0.2559056F;
            this.MitiNo37.Left = 3.942663F;
            this.MitiNo37.Name = "MitiNo37";
            this.MitiNo37.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo37.Text = null;
            this.MitiNo37.Top = 16.39501F;
            this.MitiNo37.Width = 0.3902063F;
            // 
            // MitiNo38
            // 
            this.MitiNo38.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo38.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo38.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo38.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo38.CanGrow = false;
            this.MitiNo38.DataField = "MitiNo38";
            this.MitiNo38.Height = 0.2559056F;
            this.MitiNo38.Left = 4.334001F;
            this.MitiNo38.Name = "MitiNo38";
            this.MitiNo38.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo38.Text = null;
            this.MitiNo38.Top = 16.39501F;
            this.MitiNo38.Width = 0.3902063F;
            // 
            // MitiNo39
            // 
            this.MitiNo39.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo39.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo39.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo39.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.MitiNo39.CanGrow = false;
            this.MitiNo39.DataField = "MitiNo39";
            this.MitiNo39.Height = 0.2559056F;
            this.MitiNo39.Left = 4.724159F;
            this.MitiNo39.Name = "MitiNo39";
            this.MitiNo39.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo39.Text = null;
            this.MitiNo39.Top = 16.39501F;
            this.MitiNo39.Width = 0.3902061F;
            // 
            // line11
            // 
            this.line11.Height = 0F;
            this.line11.Left = 1.129158F;
            this.line11.LineStyle = DataDynamics.ActiveReports.LineStyle.Dot;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 16.29601F;
            this.line11.Width = 5.923625F;
            this.line11.X1 = 1.129158F;
            this.line11.X2 = 7.052783F;
            this.line11.Y1 = 16.29601F;
            this.line11.Y2 = 16.29601F;
            // 
            // label52
            // 
            this.label52.Height = 0.506F;
            this.label52.HyperLink = null;
            this.label52.Left = 0F;
            this.label52.Name = "label52";
            this.label52.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label52.Text = "製造・輸入した一般化学物質が法第11条(第2号ニに係る部分に限る。)の規定により\r\n　　優" +
    "先評価化学物質の指定を取り消された化学物質に該当する場合は優先評価化学物質\r\n　" +
    "　であつたときの物質管理番号";
            this.label52.Top = 17.00601F;
            this.label52.Width = 6.33F;
            // 
            // BussitsuKanriNo1
            // 
            this.BussitsuKanriNo1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo1.DataField = "BussitsuKanriNo1";
            this.BussitsuKanriNo1.Height = 0.2362204F;
            this.BussitsuKanriNo1.Left = 1.605F;
            this.BussitsuKanriNo1.Name = "BussitsuKanriNo1";
            this.BussitsuKanriNo1.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.BussitsuKanriNo1.Text = null;
            this.BussitsuKanriNo1.Top = 17.57201F;
            this.BussitsuKanriNo1.Width = 0.3543307F;
            // 
            // BussitsuKanriNo2
            // 
            this.BussitsuKanriNo2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo2.DataField = "BussitsuKanriNo2";
            this.BussitsuKanriNo2.Height = 0.2362204F;
            this.BussitsuKanriNo2.Left = 1.959331F;
            this.BussitsuKanriNo2.Name = "BussitsuKanriNo2";
            this.BussitsuKanriNo2.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.BussitsuKanriNo2.Text = null;
            this.BussitsuKanriNo2.Top = 17.57201F;
            this.BussitsuKanriNo2.Width = 0.3543308F;
            // 
            // BussitsuKanriNo4
            // 
            this.BussitsuKanriNo4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo4.DataField = "BussitsuKanriNo4";
            this.BussitsuKanriNo4.Height = 0.2362204F;
            this.BussitsuKanriNo4.Left = 2.667992F;
            this.BussitsuKanriNo4.Name = "BussitsuKanriNo4";
            this.BussitsuKanriNo4.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.BussitsuKanriNo4.Text = null;
            this.BussitsuKanriNo4.Top = 17.57201F;
            this.BussitsuKanriNo4.Width = 0.3543308F;
            // 
            // BussitsuKanriNo3
            // 
            this.BussitsuKanriNo3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo3.DataField = "BussitsuKanriNo3";
            this.BussitsuKanriNo3.Height = 0.2362204F;
            this.BussitsuKanriNo3.Left = 2.313662F;
            this.BussitsuKanriNo3.Name = "BussitsuKanriNo3";
            this.BussitsuKanriNo3.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.BussitsuKanriNo3.Text = null;
            this.BussitsuKanriNo3.Top = 17.57201F;
            this.BussitsuKanriNo3.Width = 0.3543308F;
            // 
            // BussitsuKanriNo5
            // 
            this.BussitsuKanriNo5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo5.DataField = "BussitsuKanriNo5";
            this.BussitsuKanriNo5.Height = 0.2362204F;
            this.BussitsuKanriNo5.Left = 3.022323F;
            this.BussitsuKanriNo5.Name = "BussitsuKanriNo5";
            this.BussitsuKanriNo5.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.BussitsuKanriNo5.Text = null;
            this.BussitsuKanriNo5.Top = 17.57201F;
            this.BussitsuKanriNo5.Width = 0.3543308F;
            // 
            // Yoshiki
            // 
            this.Yoshiki.Height = 0.1980315F;
            this.Yoshiki.HyperLink = null;
            this.Yoshiki.Left = 0F;
            this.Yoshiki.Name = "Yoshiki";
            this.Yoshiki.Style = "font-family: ＭＳ 明朝; font-size: 12.75pt; ddo-char-set: 128";
            this.Yoshiki.Text = "様式第11（第９条の２第２項関係）";
            this.Yoshiki.Top = 0.194F;
            this.Yoshiki.Width = 3.628741F;
            // 
            // label11
            // 
            this.label11.Height = 0.2359995F;
            this.label11.HyperLink = null;
            this.label11.Left = 3.401F;
            this.label11.Name = "label11";
            this.label11.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label11.Text = "（物質管理番号は左詰め）";
            this.label11.Top = 17.639F;
            this.label11.Width = 1.948F;
            // 
            // label12
            // 
            this.label12.Height = 0.1952757F;
            this.label12.HyperLink = null;
            this.label12.Left = 2.479F;
            this.label12.Name = "label12";
            this.label12.Style = "text-align: right";
            this.label12.Text = "(t)";
            this.label12.Top = 19.553F;
            this.label12.Width = 0.277F;
            // 
            // label39
            // 
            this.label39.Height = 0.1952757F;
            this.label39.HyperLink = null;
            this.label39.Left = 4.545F;
            this.label39.Name = "label39";
            this.label39.Style = "text-align: right";
            this.label39.Text = "(t)";
            this.label39.Top = 19.553F;
            this.label39.Width = 0.277F;
            // 
            // label40
            // 
            this.label40.Height = 0.1952757F;
            this.label40.HyperLink = null;
            this.label40.Left = 6.756001F;
            this.label40.Name = "label40";
            this.label40.Style = "text-align: right";
            this.label40.Text = "(t)";
            this.label40.Top = 19.553F;
            this.label40.Width = 0.277F;
            // 
            // KeiShukkaSuryo
            // 
            this.KeiShukkaSuryo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KeiShukkaSuryo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KeiShukkaSuryo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KeiShukkaSuryo.CanGrow = false;
            this.KeiShukkaSuryo.DataField = "KeiShukkaSuryo";
            this.KeiShukkaSuryo.Height = 0.2708333F;
            this.KeiShukkaSuryo.Left = 0.698F;
            this.KeiShukkaSuryo.MultiLine = false;
            this.KeiShukkaSuryo.Name = "KeiShukkaSuryo";
            this.KeiShukkaSuryo.Style = "font-size: 11pt; text-align: right; vertical-align: bottom; ddo-font-vertical: n" +
    "one";
            this.KeiShukkaSuryo.Text = "[KEI_SHUKKA_SURYO]";
            this.KeiShukkaSuryo.Top = 20.024F;
            this.KeiShukkaSuryo.Width = 1.765F;
            // 
            // label53
            // 
            this.label53.Height = 0.1850394F;
            this.label53.HyperLink = null;
            this.label53.Left = 0.733F;
            this.label53.Name = "label53";
            this.label53.Style = "text-align: left";
            this.label53.Text = "出荷合計数量  ";
            this.label53.Top = 19.824F;
            this.label53.Width = 1.739764F;
            // 
            // label56
            // 
            this.label56.Height = 0.1952757F;
            this.label56.HyperLink = null;
            this.label56.Left = 2.503F;
            this.label56.Name = "label56";
            this.label56.Style = "text-align: right";
            this.label56.Text = "(t)";
            this.label56.Top = 20.1F;
            this.label56.Width = 0.277F;
            // 
            // label57
            // 
            this.label57.Height = 0.1874014F;
            this.label57.HyperLink = null;
            this.label57.Left = 0F;
            this.label57.Name = "label57";
            this.label57.Style = "";
            this.label57.Text = "(3)用途別出荷数量";
            this.label57.Top = 20.391F;
            this.label57.Width = 5.279134F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // Ar01Main
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Margins.Bottom = 0.7480315F;
            this.PageSettings.Margins.Left = 0.5905512F;
            this.PageSettings.Margins.Right = 0.5905512F;
            this.PageSettings.Margins.Top = 0.7480315F;
            this.PageSettings.Orientation = DataDynamics.ActiveReports.Document.PageOrientation.Portrait;
            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.083F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-fa" +
                        "mily: \"ＭＳ 明朝\"; font-size: 11pt; ddo-char-set: 204", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 14pt; font-weight: bold", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.UserData = "Ar01Model";
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.Ar01Main_FetchData);
            this.DataInitialize += new System.EventHandler(this.Ar01Main_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TestPrintLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TorokuNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TeishutsuYmd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuNameNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KaishaName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodokedeshaName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodokedeshaJusho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NendokeiYunyuSuryo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NendokeiSeizoSuryo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaishoNendo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaishoNendo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KobunshiKagobutsuFlg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TantoshaName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TantoshaBusho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Email)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaishoNendo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaishoNendo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NendokeiGoukeiSuryo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuName2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuName3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuKanriNo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuKanriNo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuKanriNo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuKanriNo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuKanriNo5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Yoshiki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KeiShukkaSuryo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
