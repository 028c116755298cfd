using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using PrintPg.Model;
using PrintPg.Reports.Ar02;

namespace PrintPg.Reports.Ar03
{
    /// <summary>
    /// 監視化学物質又は第二種特定化学物質製造数量等届出書（Ar03 様式）。
    /// 本体はグループヘッダー、都道府県別製造数量・国・地域別輸入数量は詳細のサブレポート（Ar03YunyuJoho）、
    /// 用途別出荷数量はグループフッターのサブレポート（Ar03ShukkaJoho）、別紙はレポートフッター。
    /// </summary>
    public class Ar03Main : ActiveReport
    {
        PrintCommon printCommon = new PrintCommon();
        Ar03Model ar03Model;
        bool isBesshi;

        private PageHeader pageHeader;
        private GroupHeader groupHeader1;
        private Detail detail;
        private GroupFooter groupFooter1;
        private ReportFooter reportFooter1;
        private TextBox TestPrintLogo;
        private SubReport YunyuJoho_sub;
        private SubReport ShukkaJoho_sub;
        private PageBreak[] PageBreakSub = { new PageBreak(), new PageBreak(), new PageBreak(), new PageBreak() };
        private SubReport[] BesshiSub = { new SubReport(), new SubReport(), new SubReport(), new SubReport() };

        /// <summary>
        /// isBesshi が true なら別紙をこのレポートのフッターに入れ、false なら GetBesshi が別のレポートとして返す。
        /// </summary>
        public Ar03Main(string testFlg, Ar03Model ar03Model, bool isBesshi = true)
        {
            InitializeComponent();
            this.Document.Printer.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.Orientation = PageOrientation.Portrait;
            this.PageSettings.Margins = new Margins(0.5905512F, 0.4480315F, 0.5905512F, 0.6380315F);
            this.ar03Model = ar03Model;
            this.printCommon.TestPrintFlg = testFlg;
            this.isBesshi = isBesshi;
        }

        private void Ar03Main_DataInitialize(object sender, EventArgs e)
        {
            ReportLayout.FormFields(Fields);
            Fields.Add("SelectKanshi");
            Fields.Add("SelectNitoku1");
            Fields.Add("SelectNitoku2");
        }

        private void Ar03Main_FetchData(object sender, FetchEventArgs eArgs)
        {
            Fields["TorokuNo"].Value = ar03Model.TorokuNo;
            Fields["SelectKanshi"].Value = ar03Model.SelectKanshi;
            Fields["SelectNitoku1"].Value = ar03Model.SelectNitoku1;
            Fields["SelectNitoku2"].Value = ar03Model.SelectNitoku2;
            Fields["TeishutsuYmd"].Value = ar03Model.TeishutsuYmd;

            Fields["KaishaName"].Value = ar03Model.Jigyosha.KaishaName;
            Fields["TodokedeshaName"].Value = ar03Model.Jigyosha.TodokedeshaYakushoku + "　" + ar03Model.Jigyosha.TodokedeshaName;
            Fields["TodokedeshaJusho"].Value = ar03Model.Jigyosha.TodokedeshaJusho;
            ReportLayout.SetFields(Fields, "JigyoshaCd", ReportLayout.JigyoshaCd(ar03Model.Jigyosha));

            // フラグ "1" の名称は欄に収まらないので別紙に回す
            Fields["BussitsuName"].Value = Name(ar03Model.BesshiFlg, ar03Model.BussitsuName);
            Fields["BussitsuName1New"].Value = Name(ar03Model.BesshiFlg1, ar03Model.BussitsuName1New);
            Fields["BussitsuName2New"].Value = Name(ar03Model.BesshiFlg2, ar03Model.BussitsuName2New);
            Fields["BussitsuName3New"].Value = Name(ar03Model.BesshiFlg3, ar03Model.BussitsuName3New);

            ReportLayout.SetFields(Fields, "BussitsuKanriNo", ReportLayout.Parts(ar03Model.BussitsuKanriNo));
            ReportLayout.SetFields(Fields, "MitiNo", ReportLayout.Parts(ar03Model.MitiNo));
            ReportLayout.SetFields(Fields, "CasNo", ReportLayout.Parts(ar03Model.CasNo));
            ReportLayout.SetFields(Fields, "CasNo1_", ReportLayout.Parts(ar03Model.CasNo1));
            ReportLayout.SetFields(Fields, "CasNo2_", ReportLayout.Parts(ar03Model.CasNo2));
            ReportLayout.SetFields(Fields, "CasNo3_", ReportLayout.Parts(ar03Model.CasNo3));

            ReportLayout.SetFields(Fields, "TaishoNendo", ReportLayout.Parts(ar03Model.TaishoNendo));
            Fields["NendokeiGoukeiSuryo"].Value = ar03Model.NendokeiGoukeiSuryo;
            Fields["NendokeiSeizoSuryo"].Value = ar03Model.NendokeiSeizoSuryo;
            Fields["NendokeiYunyuSuryo"].Value = ar03Model.NendokeiYunyuSuryo;
            Fields["NitokuGanyuritsu"].Value = ar03Model.NitokuGanyuritsu;
            Fields["JigyoshoJusho"].Value = ar03Model.JigyoshoJusho;
            Fields["KeiShukkaSuryo"].Value = ar03Model.KeiShukkaSuryo;

            Fields["TantoshaName"].Value = ar03Model.Jigyosha.TantoshaName;
            Fields["TantoshaBusho"].Value = ar03Model.Jigyosha.TantoshaBusho;
            Fields["TelNo"].Value = ar03Model.Jigyosha.TelNo;
            Fields["Email"].Value = ar03Model.Jigyosha.Email;
        }

        /// <summary>
        /// フラグ "0" は名称そのもの、"1" は別紙への参照。それ以外は何も入れない。
        /// </summary>
        private static string Name(string besshiFlg, string name)
        {
            if (besshiFlg == "0") return name;
            if (besshiFlg == "1") return "別紙のとおり。";
            return null;
        }

        private void pageHeader_Format(object sender, EventArgs e)
        {
            if (this.printCommon.TestPrintFlg == "0")
            {
                this.TestPrintLogo.Visible = false;
            }
        }

        private void detail_Format(object sender, EventArgs e)
        {
            YunyuJoho_sub.Report = new Ar03YunyuJoho(this.ar03Model);
        }

        private void groupFooter1_Format(object sender, EventArgs e)
        {
            ShukkaJoho_sub.Report = new Ar03ShukkaJoho(this.ar03Model);
        }

        /// <summary>
        /// isBesshi のときだけ、フラグ "1" の名称ごとに別紙のサブレポートと改ページを有効にする。
        /// </summary>
        private void reportFooter1_Format(object sender, EventArgs e)
        {
            if (!isBesshi) return;
            ActiveReport[] besshi = Besshi();
            for (int i = 0; i < besshi.Length; i++)
            {
                if (besshi[i] == null) continue;
                BesshiSub[i].Report = besshi[i];
                BesshiSub[i].Visible = true;
                PageBreakSub[i].Enabled = true;
                reportFooter1.Visible = true;
            }
        }

        /// <summary>
        /// isBesshi が false のとき、別紙のページを別のレポートにして返す（true なら空のレポート）。
        /// </summary>
        public ActiveReport GetBesshi()
        {
            ActiveReport result = new ActiveReport();
            if (isBesshi)
            {
                return result;
            }
            foreach (ActiveReport besshi in Besshi())
            {
                if (besshi == null) continue;
                besshi.Run();
                result.Document.Pages.AddRange(besshi.Document.Pages);
            }
            return result;
        }

        /// <summary>
        /// 物質名称、官報公示名称１～３の順に、フラグ "1" のものの別紙（それ以外は null）。
        /// </summary>
        private ActiveReport[] Besshi()
        {
            return new ActiveReport[] {
                ar03Model.BesshiFlg == "1" ? new Ar02Besshi("物質名称", ar03Model.BussitsuName, ar03Model.TorokuNo) : null,
                ar03Model.BesshiFlg1 == "1" ? new Ar02Besshi("官報公示名称１", ar03Model.BussitsuName1New, ar03Model.TorokuNo) : null,
                ar03Model.BesshiFlg2 == "1" ? new Ar02Besshi("官報公示名称２", ar03Model.BussitsuName2New, ar03Model.TorokuNo) : null,
                ar03Model.BesshiFlg3 == "1" ? new Ar02Besshi("官報公示名称３", ar03Model.BussitsuName3New, ar03Model.TorokuNo) : null };
        }

        private void InitializeComponent()
        {
            this.pageHeader = new PageHeader();
            this.pageHeader.Name = "pageHeader";
            this.TestPrintLogo = ReportLayout.PageHeader(this.pageHeader);
            this.pageHeader.Format += new EventHandler(this.pageHeader_Format);

            this.groupHeader1 = new GroupHeader();
            this.groupHeader1.Name = "groupHeader1";
            ReportLayout.FormBody(this.groupHeader1, "監視化学物質又は第二種特定化学物質製造数量等届出書",
                "SelectKanshi", "監視化学物質", "SelectNitoku1", "第二種特定化学物質", "SelectNitoku2", "第二種特定化学物質使用製品");

            this.detail = new Detail();
            this.detail.Name = "detail";
            this.detail.Height = 0.5F;
            this.YunyuJoho_sub = new SubReport();
            this.YunyuJoho_sub.Name = "YunyuJoho_sub";
            this.YunyuJoho_sub.Width = 7F;
            this.YunyuJoho_sub.Height = 0.5F;
            this.detail.Controls.Add(this.YunyuJoho_sub);
            this.detail.Format += new EventHandler(this.detail_Format);

            this.groupFooter1 = new GroupFooter();
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Height = 0.8F;
            this.ShukkaJoho_sub = new SubReport();
            this.ShukkaJoho_sub.Name = "ShukkaJoho_sub";
            this.ShukkaJoho_sub.Width = 7F;
            this.ShukkaJoho_sub.Height = 0.5F;
            this.groupFooter1.Controls.Add(this.ShukkaJoho_sub);
            ReportLayout.Caption(this.groupFooter1, "lblKeiShukkaSuryo", "計（出荷数量）", 3.5F, 0.55F, 1.5F);
            ReportLayout.Box(this.groupFooter1, "KeiShukkaSuryo", 5F, 0.55F, 2F, 0.2F, "text-align: right").OutputFormat = "#,##0.000";
            this.groupFooter1.Format += new EventHandler(this.groupFooter1_Format);

            this.reportFooter1 = new ReportFooter();
            this.reportFooter1.Name = "reportFooter1";
            ReportLayout.BesshiFooter(this.reportFooter1, this.PageBreakSub, this.BesshiSub);
            this.reportFooter1.Format += new EventHandler(this.reportFooter1_Format);

            this.PageSettings.PaperHeight = 11.69291F;
            this.PageSettings.PaperWidth = 8.267716F;
            this.PrintWidth = 7.083F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.reportFooter1);
            this.UserData = "Ar03Model";
            this.FetchData += new FetchEventHandler(this.Ar03Main_FetchData);
            this.DataInitialize += new EventHandler(this.Ar03Main_DataInitialize);
        }
    }
}
