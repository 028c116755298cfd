/*
 * Prints a one-page optical disc submission form from a single Ar10Model, using the layout built
 * in the designer file. The constructor keeps the model and the test-print flag. When the report
 * runs, the DataInitialize handler registers fifteen fields and the FetchData handler fills each
 * from the model; text boxes show them through their DataField bindings.
 */
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using PrintPg.Model;
using System;

namespace PrintPg.Reports.Ar10
{
    /// <summary>
    /// Ar10Main の概要の説明です。
    /// </summary>
    public partial class Ar10Main : ActiveReport
    {
        PrintCommon printCommon = new PrintCommon();
        /// <summary>
        /// Set once in the constructor and read on every fetch. A null model is not checked here
        /// and would throw in FetchData.
        /// </summary>
        private Ar10Model ar10Model;
        /// <summary>
        /// A simple active report.
        /// </summary>
        public Ar10Main(string testFlg, Ar10Model ar10Model)
        {
            InitializeComponent();
            // Picks A4 paper on the printer, while the designer's page settings describe an 8.5 by
            // 11 inch page with the margins the layout was drawn for.
            this.Document.Printer.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.Orientation = PageOrientation.Portrait;
            this.ar10Model = ar10Model;
            printCommon.TestPrintFlg = testFlg;
        }

        /// <summary>
        /// The designer wires this handler to DataInitialize. Each name added must exactly match a
        /// text box DataField, such as textBox2 bound to NitokuJissekiSuryoReportKensu, and
        /// FetchData's lookups rely on these fields existing.
        /// </summary>
        private void Ar04Main_DataInitialize(object sender, EventArgs e)
        {
            this.Fields.Add("TeishutsuYmd");
            this.Fields.Add("KaishaName");
            this.Fields.Add("TodokedeshaYakushoku");
            this.Fields.Add("TodokedeshaName");
            this.Fields.Add("TodokedeshaJusho");
            this.Fields.Add("JigyoshaCd");
            this.Fields.Add("IpSuryoReportKensu");
            this.Fields.Add("YusenhyokaSuryoReportKensu");
            this.Fields.Add("KanshiSuryoReportKensu");
            this.Fields.Add("NitokuJissekiSuryoReportKensu");
            this.Fields.Add("NitokuJissekiSeihinSuryoReportKensu");
            this.Fields.Add("NitokuYoteiSuryoReportKensu");
            this.Fields.Add("NitokuYoteiSeihinSuryoReportKensu");
            this.Fields.Add("NitokuYoteiHenkouSuryoReportKensu");
            this.Fields.Add("NitokuYoteiHenkouSeihinSuryoReportKensu");
        }

        /// <summary>
        /// Copies model values into fields by name; each count box formats its value with its own
        /// OutputFormat from resources, not here.
        /// </summary>
        private void Ar04Main_FetchData(object sender, FetchEventArgs eArgs)
        {
            this.Fields["TeishutsuYmd"].Value = ar10Model.TeishutsuYmd;
            this.Fields["KaishaName"].Value = ar10Model.KaishaName;
            this.Fields["TodokedeshaYakushoku"].Value = ar10Model.TodokedeshaYakushoku;
            this.Fields["TodokedeshaName"].Value = ar10Model.TodokedeshaName;
            this.Fields["TodokedeshaJusho"].Value = ar10Model.TodokedeshaJusho;
            this.Fields["JigyoshaCd"].Value = ar10Model.JigyoshaCd;
            this.Fields["IpSuryoReportKensu"].Value = ar10Model.IpSuryoReportKensu;
            this.Fields["YusenhyokaSuryoReportKensu"].Value = ar10Model.YusenhyokaSuryoReportKensu;
            this.Fields["KanshiSuryoReportKensu"].Value = ar10Model.KanshiSuryoReportKensu;
            this.Fields["NitokuJissekiSuryoReportKensu"].Value = ar10Model.NitokuJissekiSuryoReportKensu;
            this.Fields["NitokuJissekiSeihinSuryoReportKensu"].Value = ar10Model.NitokuJissekiSeihinSuryoReportKensu;
            this.Fields["NitokuYoteiSuryoReportKensu"].Value = ar10Model.NitokuYoteiSuryoReportKensu;
            this.Fields["NitokuYoteiSeihinSuryoReportKensu"].Value = ar10Model.NitokuYoteiSeihinSuryoReportKensu;
            this.Fields["NitokuYoteiHenkouSuryoReportKensu"].Value = ar10Model.NitokuYoteiHenkouSuryoReportKensu;
            this.Fields["NitokuYoteiHenkouSeihinSuryoReportKensu"].Value = ar10Model.NitokuYoteiHenkouSeihinSuryoReportKensu;
        }
     }
}
