using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using PrintPg.Model;
using PrintPg.Reports.Ar02;
using PrintPg.Reports.Ar03;

namespace PrintPg.Reports.Ar04
{
    /// <summary>
    /// 第二種特定化学物質製造（輸入）予定数量等届出書又は変更届出書（Ar04 様式）。
    /// 本体はグループヘッダー、都道府県別製造数量・国・地域別輸入数量は詳細のサブレポート（Ar03YunyuJoho）、
    /// 用途別出荷数量はグループフッターのサブレポート（Ar04ShukkaJoho）、別紙はレポートフッター。
    /// </summary>
    public class Ar04Main : ActiveReport
    {
        PrintCommon printCommon = new PrintCommon();
        Ar04Model ar04Model;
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
        public Ar04Main(string testFlg, Ar04Model ar04Model, bool isBesshi = true)
        {
            InitializeComponent();
            this.Document.Printer.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.Orientation = PageOrientation.Portrait;
            this.PageSettings.Margins = new Margins(0.5905512F, 0.4480315F, 0.5905512F, 0.6380315F);
            this.ar04Model = ar04Model;
            this.printCommon.TestPrintFlg = testFlg;
            this.isBesshi = isBesshi;
        }

        private void Ar04Main_DataInitialize(object sender, EventArgs e)
        {
            ReportLayout.FormFields(Fields);
            ReportLayout.AddFields(Fields, "SelectNitokuYotei", 4);
        }

        private void Ar04Main_FetchData(object sender, FetchEventArgs eArgs)
        {
            Fields["TorokuNo"].Value = ar04Model.TorokuNo;
            ReportLayout.SetFields(Fields, "SelectNitokuYotei", ar04Model.SelectNitokuYotei1, ar04Model.SelectNitokuYotei2,
                ar04Model.SelectNitokuYotei3, ar04Model.SelectNitokuYotei4);
            Fields["TeishutsuYmd"].Value = ar04Model.TeishutsuYmd;

            Fields["KaishaName"].Value = ar04Model.Jigyosha.KaishaName;
            Fields["TodokedeshaName"].Value = ar04Model.Jigyosha.TodokedeshaYakushoku + "　" + ar04Model.Jigyosha.TodokedeshaName;
            Fields["TodokedeshaJusho"].Value = ar04Model.Jigyosha.TodokedeshaJusho;
            ReportLayout.SetFields(Fields, "JigyoshaCd", ReportLayout.JigyoshaCd(ar04Model.Jigyosha));

            // フラグ "1" の名称は欄に収まらないので別紙に回す
            Fields["BussitsuName"].Value = Name(ar04Model.BesshiFlg, ar04Model.BussitsuName);
            Fields["BussitsuName1New"].Value = Name(ar04Model.BesshiFlg1, ar04Model.BussitsuName1New);
            Fields["BussitsuName2New"].Value = Name(ar04Model.BesshiFlg2, ar04Model.BussitsuName2New);
            Fields["BussitsuName3New"].Value = Name(ar04Model.BesshiFlg3, ar04Model.BussitsuName3New);

            ReportLayout.SetFields(Fields, "BussitsuKanriNo", ReportLayout.Parts(ar04Model.BussitsuKanriNo));
            ReportLayout.SetFields(Fields, "MitiNo", ReportLayout.Parts(ar04Model.MitiNo));
            ReportLayout.SetFields(Fields, "CasNo", ReportLayout.Parts(ar04Model.CasNo));
            ReportLayout.SetFields(Fields, "CasNo1_", ReportLayout.Parts(ar04Model.CasNo1));
            ReportLayout.SetFields(Fields, "CasNo2_", ReportLayout.Parts(ar04Model.CasNo2));
            ReportLayout.SetFields(Fields, "CasNo3_", ReportLayout.Parts(ar04Model.CasNo3));

            ReportLayout.SetFields(Fields, "TaishoNendo", ReportLayout.Parts(ar04Model.TaishoNendo));
            Fields["NendokeiGoukeiSuryo"].Value = ar04Model.NendokeiGoukeiSuryo;
            Fields["NendokeiSeizoSuryo"].Value = ar04Model.NendokeiSeizoSuryo;
            Fields["NendokeiYunyuSuryo"].Value = ar04Model.NendokeiYunyuSuryo;
            Fields["NitokuGanyuritsu"].Value = ar04Model.NitokuGanyuritsu;
            Fields["JigyoshoJusho"].Value = ar04Model.JigyoshoJusho;
            Fields["KeiShukkaSuryo"].Value = ar04Model.KeiShukkaSuryo;

            Fields["TantoshaName"].Value = ar04Model.Jigyosha.TantoshaName;
            Fields["TantoshaBusho"].Value = ar04Model.Jigyosha.TantoshaBusho;
            Fields["TelNo"].Value = ar04Model.Jigyosha.TelNo;
            Fields["Email"].Value = ar04Model.Jigyosha.Email;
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
            YunyuJoho_sub.Report = new Ar03YunyuJoho(new Ar03Model { TorokuNo = ar04Model.TorokuNo, Todofukens = ar04Model.Todofukens, KuniChiikis = ar04Model.KuniChiikis });
        }

        private void groupFooter1_Format(object sender, EventArgs e)
        {
            ShukkaJoho_sub.Report = new Ar04ShukkaJoho(this.ar04Model);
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
                ar04Model.BesshiFlg == "1" ? new Ar02Besshi("物質名称", ar04Model.BussitsuName, ar04Model.TorokuNo) : null,
                ar04Model.BesshiFlg1 == "1" ? new Ar02Besshi("官報公示名称１", ar04Model.BussitsuName1New, ar04Model.TorokuNo) : null,
                ar04Model.BesshiFlg2 == "1" ? new Ar02Besshi("官報公示名称２", ar04Model.BussitsuName2New, ar04Model.TorokuNo) : null,
                ar04Model.BesshiFlg3 == "1" ? new Ar02Besshi("官報公示名称３", ar04Model.BussitsuName3New, ar04Model.TorokuNo) : null };
        }

        private void InitializeComponent()
        {
            this.pageHeader = new PageHeader();
            this.pageHeader.Name = "pageHeader";
            this.TestPrintLogo = ReportLayout.PageHeader(this.pageHeader);
            this.pageHeader.Format += new EventHandler(this.pageHeader_Format);

            this.groupHeader1 = new GroupHeader();
            this.groupHeader1.Name = "groupHeader1";
            ReportLayout.FormBody(this.groupHeader1, "第二種特定化学物質製造（輸入）予定数量等届出書又は変更届出書",
                "SelectNitokuYotei1", "製造（輸入）予定数量", "SelectNitokuYotei2", "使用製品輸入予定数量",
                "SelectNitokuYotei3", "製造（輸入）予定数量の変更", "SelectNitokuYotei4", "使用製品輸入予定数量の変更");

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
            this.UserData = "Ar04Model";
            this.FetchData += new FetchEventHandler(this.Ar04Main_FetchData);
            this.DataInitialize += new EventHandler(this.Ar04Main_DataInitialize);
        }
    }
}
