/*
 * Feeds an unbound ActiveReports subreport from an Ar03Model, one detail row per entry in its
 * Yotos list. The DataInitialize handler declares the fields the layout's text boxes bind to by
 * DataField name. Each FetchData call then copies the next entry into those fields and advances a
 * counter until the list runs out. With an empty list, the fields are set to empty strings and EOF
 * is left as the event supplied it.
 */
using System;
using System.Linq;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using PrintPg.Model;

namespace PrintPg.Reports.Ar03 {
    public partial class Ar03ShukkaJoho: ActiveReport {
        private Ar03Model ar03Model;
        /// <summary>
        /// Index of the next Yotos entry to emit; it is never reset, so one instance walks the list
        /// once.
        /// </summary>
        private int Shukka_Cnt = 0;
        private PrintCommon printCommon = new PrintCommon();

        public Ar03ShukkaJoho(Ar03Model ar03Model) {
            InitializeComponent();
            this.ar03Model = ar03Model;
        }

        /// <summary>
        /// Field names must match the DataField values set on the detail controls, or those boxes
        /// print nothing.
        /// </summary>
        private void Ar03ShukkaJoho_DataInitialize(object sender, EventArgs e) {
            Fields.Add("TorokuNo");
            Fields.Add("TodofukenKuniChiikiNo1");
            Fields.Add("TodofukenKuniChiikiNo2");
            Fields.Add("TodofukenKuniChiikiNo3");
            Fields.Add("YotoNo1");
            Fields.Add("YotoNo2");
            Fields.Add("YotoNo3");
            Fields.Add("ShosaiYotoNo");
            Fields.Add("GutaitekiYoto");
            Fields.Add("YotoShukkaSuryo");
        }

        private void Ar03ShukkaJoho_FetchData(object sender, ActiveReport.FetchEventArgs eArgs) {
            Fields["TorokuNo"].Value = ar03Model.TorokuNo;

            // With two entries, calls one and two emit rows (counter 0, then 1, then 2) and call
            // three sets EOF.
            if (Shukka_Cnt < ar03Model.Yotos.Count) {
                Fields["TodofukenKuniChiikiNo1"].Value = ar03Model.Yotos[Shukka_Cnt].TodofukenKuniChiikiNo.No1;
                Fields["TodofukenKuniChiikiNo2"].Value = ar03Model.Yotos[Shukka_Cnt].TodofukenKuniChiikiNo.No2;
                Fields["TodofukenKuniChiikiNo3"].Value = ar03Model.Yotos[Shukka_Cnt].TodofukenKuniChiikiNo.No3;
                Fields["YotoNo1"].Value = ar03Model.Yotos[Shukka_Cnt].YotoNo.No1;
                Fields["YotoNo2"].Value = ar03Model.Yotos[Shukka_Cnt].YotoNo.No2;
                Fields["YotoNo3"].Value = ar03Model.Yotos[Shukka_Cnt].YotoNo.No3;
                Fields["ShosaiYotoNo"].Value = ar03Model.Yotos[Shukka_Cnt].ShosaiYotoNo;
                Fields["GutaitekiYoto"].Value = ar03Model.Yotos[Shukka_Cnt].GutaitekiYoto;
                Fields["YotoShukkaSuryo"].Value = ar03Model.Yotos[Shukka_Cnt].ShukkaSuryo;
                // False tells the engine a row was supplied and to fetch again.
                eArgs.EOF = false;
                Shukka_Cnt += 1;
            } else {
                // 表示行0件
                if (ar03Model.Yotos.Count == 0) {
                    // Reached only when the list has no entries at all.
                    Fields["TodofukenKuniChiikiNo1"].Value = "";
                    Fields["TodofukenKuniChiikiNo2"].Value = "";
                    Fields["TodofukenKuniChiikiNo3"].Value = "";
                    Fields["YotoNo1"].Value = "";
                    Fields["YotoNo2"].Value = "";
                    Fields["YotoNo3"].Value = "";
                    Fields["ShosaiYotoNo"].Value = "";
                    Fields["GutaitekiYoto"].Value = "";
                    Fields["YotoShukkaSuryo"].Value = "";
                } else {
                    eArgs.EOF = true;
                }
            }
        }
    }
}
