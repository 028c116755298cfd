/*
 * Builds and fills the shared layout for the Ar03 and Ar04 forms. The static helpers place
 * bordered boxes and labels whose control names double as field names. FormReport puts these into
 * a page header, a group header holding the form body, a detail and a group footer holding
 * subreports, and a report footer holding continuation sheets. At run time FormReport registers
 * fields in DataInitialize, fills them from a dynamically typed model in FetchData, and creates
 * subreports in each section's Format handler. A name that is too long is replaced by reference
 * text and printed either inside the report footer or as separate pages returned by GetBesshi.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using PrintPg.Model;
using PrintPg.Reports.Ar02;

namespace PrintPg.Reports
{
    /// <summary>
    /// 別紙・事業所所在地・Ar03/Ar04 様式の帳票が使うレイアウト部品。寸法はインチ。
    /// </summary>
    internal static class ReportLayout
    {
        /// <summary>
        /// 枠付きのテキストボックスをセクションに置く。DataField はコントロール名と同じ。
        /// </summary>
        internal static TextBox Box(Section section, string name, float left, float top, float width, float height = 0.2F, string style = "text-align: center; vertical-align: middle")
        {
            TextBox box = new TextBox();
            box.Name = name;
            // Because DataField equals the control name, the box shows whatever is stored in the
            // field of that name. Boxes that need fixed text, such as the ones in PageHeader,
            // clear DataField after this call.
            box.DataField = name;
            box.Left = left;
            box.Top = top;
            box.Width = width;
            box.Height = height;
            box.Style = style;
            box.Text = "";
            // All four sides are drawn, so the cells placed side by side by Cells share their
            // edges and print as a continuous grid.
            box.Border.TopStyle = BorderLineStyle.Solid;
            box.Border.BottomStyle = BorderLineStyle.Solid;
            box.Border.LeftStyle = BorderLineStyle.Solid;
            box.Border.RightStyle = BorderLineStyle.Solid;
            section.Controls.Add(box);
            return box;
        }

        /// <summary>
        /// 見出しのラベルをセクションに置く。
        /// </summary>
        internal static Label Caption(Section section, string name, string text, float left, float top, float width, float height = 0.2F, string style = "vertical-align: middle")
        {
            Label label = new Label();
            label.Name = name;
            label.Text = text;
            label.Left = left;
            label.Top = top;
            label.Width = width;
            label.Height = height;
            label.Style = style;
            section.Controls.Add(label);
            return label;
        }

        /// <summary>
        /// 一桁ずつの枠（prefix1～prefixN）を横に並べる。
        /// </summary>
        internal static void Cells(Section section, string prefix, int count, float left, float top, float cellWidth)
        {
            // Numbering starts at 1 to match AddFields and SetFields. For example, prefix "CasNo"
            // with count 13, left 1.5 and width 0.2 puts CasNo1 at 1.5 and CasNo13 at 1.5 + 0.2 ×
            // 12 = 3.9.
            for (int i = 1; i <= count; i++)
            {
                Box(section, prefix + i, left + cellWidth * (i - 1), top, cellWidth);
            }
        }

        /// <summary>
        /// prefix1～prefixN のフィールドを登録する。
        /// </summary>
        internal static void AddFields(FieldCollection fields, string prefix, int count)
        {
            // Call this with the same prefix and count that Cells used, so every box it placed has
            // a registered field of the same name.
            for (int i = 1; i <= count; i++)
            {
                fields.Add(prefix + i);
            }
        }

        /// <summary>
        /// prefix1 から順に値を入れる。
        /// </summary>
        internal static void SetFields(FieldCollection fields, string prefix, params string[] values)
        {
            // values[i] goes to prefix + (i + 1), so values[0] fills prefix1. If fewer values are
            // passed than fields were registered, the trailing fields are left untouched.
            for (int i = 0; i < values.Length; i++)
            {
                fields[prefix + (i + 1)].Value = values[i];
            }
        }

        /// <summary>
        /// Each Parts overload turns one model's digit properties into an ordered array for
        /// SetFields. The array lengths 13, 9, 5 and 4 match the counts used by Cells and AddFields
        /// for CasNo, MitiNo, BussitsuKanriNo and TaishoNendo. FormReport passes dynamic values, so
        /// the overload is chosen at run time from the actual type of the property.
        /// </summary>
        internal static string[] Parts(CasNoModel m)
        {
            return new string[] { m.No1, m.No2, m.No3, m.No4, m.No5, m.No6, m.No7, m.No8, m.No9, m.No10, m.No11, m.No12, m.No13 };
        }

        internal static string[] Parts(MitiNoModel m)
        {
            return new string[] { m.No1, m.No2, m.No3, m.No4, m.No5, m.No6, m.No7, m.No8, m.No9 };
        }

        internal static string[] Parts(BussitsuKanriNoModel m)
        {
            return new string[] { m.No1, m.No2, m.No3, m.No4, m.No5 };
        }

        internal static string[] Parts(NendoModel m)
        {
            return new string[] { m.Nendo1, m.Nendo2, m.Nendo3, m.Nendo4 };
        }

        /// <summary>
        /// Same role as Parts, for the 13 company-code digits stored on JigyoshaModel, matching the
        /// 13 JigyoshaCd cells.
        /// </summary>
        internal static string[] JigyoshaCd(JigyoshaModel m)
        {
            return new string[] { m.JigyoshaCd1, m.JigyoshaCd2, m.JigyoshaCd3, m.JigyoshaCd4, m.JigyoshaCd5, m.JigyoshaCd6, m.JigyoshaCd7,
                m.JigyoshaCd8, m.JigyoshaCd9, m.JigyoshaCd10, m.JigyoshaCd11, m.JigyoshaCd12, m.JigyoshaCd13 };
        }

        /// <summary>
        /// Ar03・Ar04 様式の本体（グループヘッダー）を置く。selects は届出の種類の選択欄（コントロール名, 見出し）。
        /// </summary>
        internal static void FormBody(Section s, string title, params string[] selects)
        {
            Caption(s, "lblTitle", title, 0F, 0F, 7F, 0.3F, "font-size: 14pt; text-align: center");
            // selects holds name/caption pairs, so the loop runs Length / 2 times and a trailing
            // odd entry gets no box. Each pair is shifted 1.75 inches to the right; the third pair
            // (i = 2) puts its box at 0.1 + 3.5 = 3.6 and its caption at 3.85.
            for (int i = 0; i < selects.Length / 2; i++)
            {
                Box(s, selects[i * 2], 0.1F + 1.75F * i, 0.35F, 0.2F);
                Caption(s, "lbl" + selects[i * 2], selects[i * 2 + 1], 0.35F + 1.75F * i, 0.35F, 1.5F, 0.2F, "font-size: 7pt; vertical-align: middle");
            }
            Box(s, "TeishutsuYmd", 5F, 0.65F, 2F, 0.2F, "text-align: right");
            Caption(s, "lblDaijin", "経済産業大臣\u3000殿", 0.1F, 0.9F, 2F);
            // Uses the same name/caption pairing as selects. The rows are 0.25 apart from 1.15, so
            // the third row sits at 1.65 and the company-code row follows at 1.9.
            string[] rows = { "KaishaName", "氏名又は名称", "TodokedeshaName", "代表者の氏名", "TodokedeshaJusho", "住所" };
            for (int i = 0; i < rows.Length / 2; i++)
            {
                Caption(s, "lbl" + rows[i * 2], rows[i * 2 + 1], 0.1F, 1.15F + 0.25F * i, 1.3F);
                Box(s, rows[i * 2], 1.5F, 1.15F + 0.25F * i, 5.5F, 0.2F, "vertical-align: middle");
            }
            Caption(s, "lblJigyoshaCd", "法人番号等", 0.1F, 1.9F, 1.3F);
            Cells(s, "JigyoshaCd", 13, 1.5F, 1.9F, 0.2F);
            Caption(s, "lblBussitsuKanriNo", "物質管理番号", 0.1F, 2.15F, 1.3F);
            Cells(s, "BussitsuKanriNo", 5, 1.5F, 2.15F, 0.2F);
            Caption(s, "lblBussitsuName", "物質名称", 0.1F, 2.4F, 1.3F);
            // This is the only multi-line, taller name box. When the name is flagged for a
            // continuation sheet, FormReport puts the short reference text here instead of the
            // name.
            Box(s, "BussitsuName", 1.5F, 2.4F, 5.5F, 0.3F, "vertical-align: middle").MultiLine = true;
            Caption(s, "lblMitiNo", "官報公示整理番号", 0.1F, 2.75F, 1.3F);
            Cells(s, "MitiNo", 9, 1.5F, 2.75F, 0.2F);
            Caption(s, "lblCasNo", "CAS番号", 0.1F, 3F, 1.3F);
            Cells(s, "CasNo", 13, 1.5F, 3F, 0.2F);
            // Three name-plus-CAS blocks, each 0.5 inches tall. For n = 1, 2 and 3 they start at
            // 3.25, 3.75 and 4.25, so the last CAS row is at 4.5 and the fiscal-year row follows
            // at 4.8.
            for (int n = 1; n <= 3; n++)
            {
                float top = 3.25F + 0.5F * (n - 1);
                Caption(s, "lblBussitsuName" + n + "New", "官報公示名称" + n, 0.1F, top, 1.3F);
                Box(s, "BussitsuName" + n + "New", 1.5F, top, 5.5F, 0.2F, "vertical-align: middle");
                Caption(s, "lblCasNo" + n + "_", "CAS番号" + n, 0.1F, top + 0.25F, 1.3F);
                // The underscore keeps these cell names apart from the main CAS row. Without it,
                // block 1's first cell would be "CasNo" + 1 + 1 = CasNo11, which is the main row's
                // eleventh cell.
                Cells(s, "CasNo" + n + "_", 13, 1.5F, top + 0.25F, 0.2F);
            }
            Caption(s, "lblTaishoNendo", "対象年度", 0.1F, 4.8F, 1.3F);
            Cells(s, "TaishoNendo", 4, 1.5F, 4.8F, 0.2F);
            // Four quantity rows placed from 5.05 to 5.8 in steps of 0.25. The #,##0 format prints
            // thousands separators and no decimals, so 1234.6 prints as "1,235".
            string[] suryo = { "NendokeiGoukeiSuryo", "年度計合計数量（kg）", "NendokeiSeizoSuryo", "年度計製造数量（kg）",
                "NendokeiYunyuSuryo", "年度計輸入数量（kg）", "NitokuGanyuritsu", "含有率（％）" };
            for (int i = 0; i < suryo.Length / 2; i++)
            {
                Caption(s, "lbl" + suryo[i * 2], suryo[i * 2 + 1], 0.1F, 5.05F + 0.25F * i, 2F);
                Box(s, suryo[i * 2], 2.2F, 5.05F + 0.25F * i, 1.5F, 0.2F, "text-align: right").OutputFormat = "#,##0";
            }
            Caption(s, "lblJigyoshoJusho", "製造等を行った事業所の所在地", 0.1F, 6.05F, 2F);
            // The address box is 4.8 inches wide and two lines tall, starting beside its caption
            // at 2.2.
            Box(s, "JigyoshoJusho", 2.2F, 6.05F, 4.8F, 0.4F, "vertical-align: top").MultiLine = true;
            string[] tanto = { "TantoshaName", "連絡担当者氏名", "TantoshaBusho", "所属部署", "TelNo", "電話番号", "Email", "電子メール" };
            for (int i = 0; i < tanto.Length / 2; i++)
            {
                Caption(s, "lbl" + tanto[i * 2], tanto[i * 2 + 1], 0.1F, 6.55F + 0.25F * i, 1.3F);
                Box(s, tanto[i * 2], 1.5F, 6.55F + 0.25F * i, 5.5F, 0.2F, "vertical-align: middle");
            }
            // 7.6 leaves room below the last contact row, which starts at 6.55 + 0.25 × 3 = 7.3
            // and ends at 7.5.
            s.Height = 7.6F;
        }

        /// <summary>
        /// FormBody の欄のフィールドを登録する（選択欄の名前は別に登録する）。
        /// </summary>
        internal static void FormFields(FieldCollection f)
        {
            // This list covers every bound name placed by FormBody, plus TorokuNo from PageHeader
            // and KeiShukkaSuryo from FormReport's group footer. The selection-box names vary by
            // form, so FormReport_DataInitialize adds them separately.
            foreach (string name in new string[] { "TorokuNo", "TeishutsuYmd", "KaishaName", "TodokedeshaName", "TodokedeshaJusho",
                "BussitsuName", "BussitsuName1New", "BussitsuName2New", "BussitsuName3New", "NendokeiGoukeiSuryo", "NendokeiSeizoSuryo",
                "NendokeiYunyuSuryo", "NitokuGanyuritsu", "JigyoshoJusho", "KeiShukkaSuryo", "TantoshaName", "TantoshaBusho", "TelNo", "Email" })
            {
                f.Add(name);
            }
            AddFields(f, "JigyoshaCd", 13);
            AddFields(f, "BussitsuKanriNo", 5);
            AddFields(f, "MitiNo", 9);
            AddFields(f, "CasNo", 13);
            AddFields(f, "CasNo1_", 13);
            AddFields(f, "CasNo2_", 13);
            AddFields(f, "CasNo3_", 13);
            AddFields(f, "TaishoNendo", 4);
        }

        /// <summary>
        /// Ar03・Ar04 様式の別紙の欄（レポートフッター）を置く。名称ごとに改ページとサブレポートを一組、初めは無効・非表示で置く。
        /// </summary>
        internal static void BesshiFooter(Section s, PageBreak[] breaks, SubReport[] subs)
        {
            // breaks and subs are paired by index, and breaks must be at least as long as subs;
            // FormReport passes four of each. Slot i sits at 0.4 × i, so slot 2 has its break at
            // 0.8 and its subreport at 0.85. The slot order is the order of the array returned by
            // FormReport.Besshi.
            for (int i = 0; i < subs.Length; i++)
            {
                breaks[i].Name = i == 0 ? "PageBreakSubNew" : "PageBreakSub" + i;
                breaks[i].Top = 0.4F * i;
                // Slots start disabled and hidden so that a form with no long names adds no page
                // break or empty area. reportFooter1_Format switches on only the slots that
                // receive a sheet.
                breaks[i].Enabled = false;
                subs[i].Name = i == 0 ? "BesshiSubNew" : "BesshiSub" + i;
                subs[i].Top = 0.4F * i + 0.05F;
                subs[i].Width = 7F;
                subs[i].Height = 0.3F;
                subs[i].Visible = false;
                s.Controls.Add(breaks[i]);
                s.Controls.Add(subs[i]);
            }
            // The height holds every slot; with FormReport's four slots that is 0.4 × 4 = 1.6. The
            // whole footer stays hidden until a slot is used.
            s.Height = 0.4F * subs.Length;
            s.Visible = false;
        }

        /// <summary>
        /// ページヘッダー（テスト印刷の印、登録番号、ページ番号／ページ数）を置いて、テスト印刷の印を返す。
        /// </summary>
        internal static TextBox PageHeader(Section s)
        {
            // The logo is built with Box only for its border and style. Clearing DataField
            // afterwards makes it print the fixed text instead of a field value. FormReport hides
            // it when the test flag is "0".
            TextBox logo = Box(s, "TestPrintLogo", 0F, 0F, 1.5F, 0.25F, "font-size: 12pt; color: Red");
            logo.DataField = null;
            logo.Text = "テスト印刷";
            Caption(s, "lblTorokuNo", "登録番号", 4.3F, 0F, 0.8F);
            Box(s, "TorokuNo", 5.1F, 0F, 1.2F);
            TextBox pageNum = Box(s, "PageNum", 6.3F, 0F, 0.3F);
            pageNum.DataField = null;
            // A running page count gives the current page number, and PageSum keeps the default
            // running mode. Together they fill the header's page number / page count pair, for
            // example "2 / 3".
            pageNum.SummaryType = SummaryType.PageCount;
            pageNum.SummaryRunning = SummaryRunning.All;
            Caption(s, "lblPage", "/", 6.6F, 0F, 0.1F);
            TextBox pageSum = Box(s, "PageSum", 6.7F, 0F, 0.3F);
            pageSum.DataField = null;
            pageSum.SummaryType = SummaryType.PageCount;
            s.Height = 0.3F;
            return logo;
        }
    }

    /// <summary>
    /// Ar03・Ar04 様式の帳票の共通部分。本体はグループヘッダー、都道府県別製造数量・国・地域別輸入数量は詳細のサブレポート、
    /// 用途別出荷数量はグループフッターのサブレポート、別紙はレポートフッター。
    /// モデル（Ar03Model・Ar04Model）の同じ名前の項目を読む。選択欄の値は派生クラスが入れる。
    /// </summary>
    public abstract class FormReport : ActiveReport
    {
        /// <summary>
        /// Only its TestPrintFlg is used here, to decide whether the test-print logo appears.
        /// </summary>
        PrintCommon printCommon = new PrintCommon();
        /// <summary>
        /// Held as dynamic so the same FetchData and Besshi code can read both Ar03Model and
        /// Ar04Model by member name. A missing member is reported only at run time, when that line
        /// executes.
        /// </summary>
        dynamic model;
        bool isBesshi;
        /// <summary>
        /// Alternating field name and caption from the derived class. It is used both to lay out
        /// the selection boxes and to register their fields.
        /// </summary>
        string[] selects;

        private PageHeader pageHeader;
        private GroupHeader groupHeader1;
        private Detail detail;
        private GroupFooter groupFooter1;
        private ReportFooter reportFooter1;
        private TextBox TestPrintLogo;
        private SubReport YunyuJoho_sub;
        private SubReport ShukkaJoho_sub;
        /// <summary>
        /// Four slots, one for each name that can go to a continuation sheet: BussitsuName and
        /// BussitsuName1New to BussitsuName3New. They match the four entries returned by Besshi.
        /// </summary>
        private PageBreak[] PageBreakSub = { new PageBreak(), new PageBreak(), new PageBreak(), new PageBreak() };
        private SubReport[] BesshiSub = { new SubReport(), new SubReport(), new SubReport(), new SubReport() };

        /// <summary>
        /// isBesshi が true なら別紙をこのレポートのフッターに入れ、false なら GetBesshi が別のレポートとして返す。
        /// selects は選択欄の（フィールド名、見出し）の並び。
        /// </summary>
        protected FormReport(string testFlg, object model, bool isBesshi, string title, params string[] selects)
        {
            // Must be set before InitializeComponent, which passes selects to FormBody; setting it
            // afterwards would hand FormBody a null array.
            this.selects = selects;
            InitializeComponent(title);
            this.Document.Printer.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PageSettings.Orientation = PageOrientation.Portrait;
            this.PageSettings.Margins = new Margins(0.5905512F, 0.4480315F, 0.5905512F, 0.6380315F);
            this.model = model;
            this.printCommon.TestPrintFlg = testFlg;
            this.isBesshi = isBesshi;
            // Stores the model's type name on the report, for example "Ar03Model".
            this.UserData = model.GetType().Name;
        }

        /// <summary>都道府県別製造数量・国・地域別輸入数量のサブレポート。</summary>
        protected abstract ActiveReport YunyuJoho();

        /// <summary>用途別出荷数量のサブレポート。</summary>
        protected abstract ActiveReport ShukkaJoho();

        private void FormReport_DataInitialize(object sender, EventArgs e)
        {
            ReportLayout.FormFields(Fields);
            // Steps by 2 so only the names are registered and the captions are skipped. Ar03
            // passes six strings and so registers SelectKanshi, SelectNitoku1 and SelectNitoku2.
            for (int i = 0; i < selects.Length; i += 2)
            {
                Fields.Add(selects[i]);
            }
        }

        private void FormReport_FetchData(object sender, FetchEventArgs eArgs)
        {
            // This handler is added inside the base constructor, before the derived class adds its
            // own, so the common fields are filled first and the selection boxes second.
            Fields["TorokuNo"].Value = model.TorokuNo;
            Fields["TeishutsuYmd"].Value = model.TeishutsuYmd;

            Fields["KaishaName"].Value = model.Jigyosha.KaishaName;
            // The title and the name are joined with a full-width space into a single line.
            Fields["TodokedeshaName"].Value = model.Jigyosha.TodokedeshaYakushoku + "　" + model.Jigyosha.TodokedeshaName;
            Fields["TodokedeshaJusho"].Value = model.Jigyosha.TodokedeshaJusho;
            ReportLayout.SetFields(Fields, "JigyoshaCd", ReportLayout.JigyoshaCd(model.Jigyosha));

            // フラグ "1" の名称は欄に収まらないので別紙に回す
            Fields["BussitsuName"].Value = Name(model.BesshiFlg, model.BussitsuName);
            Fields["BussitsuName1New"].Value = Name(model.BesshiFlg1, model.BussitsuName1New);
            Fields["BussitsuName2New"].Value = Name(model.BesshiFlg2, model.BussitsuName2New);
            Fields["BussitsuName3New"].Value = Name(model.BesshiFlg3, model.BussitsuName3New);

            // The runtime type of each model property decides which Parts overload is called, and
            // that fixes the number of digits spread across the cells.
            ReportLayout.SetFields(Fields, "BussitsuKanriNo", ReportLayout.Parts(model.BussitsuKanriNo));
            ReportLayout.SetFields(Fields, "MitiNo", ReportLayout.Parts(model.MitiNo));
            ReportLayout.SetFields(Fields, "CasNo", ReportLayout.Parts(model.CasNo));
            ReportLayout.SetFields(Fields, "CasNo1_", ReportLayout.Parts(model.CasNo1));
            ReportLayout.SetFields(Fields, "CasNo2_", ReportLayout.Parts(model.CasNo2));
            ReportLayout.SetFields(Fields, "CasNo3_", ReportLayout.Parts(model.CasNo3));

            ReportLayout.SetFields(Fields, "TaishoNendo", ReportLayout.Parts(model.TaishoNendo));
            // Quantities are passed through unchanged; the #,##0 output format set in FormBody
            // handles their display.
            Fields["NendokeiGoukeiSuryo"].Value = model.NendokeiGoukeiSuryo;
            Fields["NendokeiSeizoSuryo"].Value = model.NendokeiSeizoSuryo;
            Fields["NendokeiYunyuSuryo"].Value = model.NendokeiYunyuSuryo;
            Fields["NitokuGanyuritsu"].Value = model.NitokuGanyuritsu;
            Fields["JigyoshoJusho"].Value = model.JigyoshoJusho;
            Fields["KeiShukkaSuryo"].Value = model.KeiShukkaSuryo;

            Fields["TantoshaName"].Value = model.Jigyosha.TantoshaName;
            Fields["TantoshaBusho"].Value = model.Jigyosha.TantoshaBusho;
            Fields["TelNo"].Value = model.Jigyosha.TelNo;
            Fields["Email"].Value = model.Jigyosha.Email;
        }

        /// <summary>
        /// フラグ "0" は名称そのもの、"1" は別紙への参照。それ以外は何も入れない。
        /// </summary>
        private static string Name(string besshiFlg, string name)
        {
            // Any flag other than "0" or "1", including null, leaves the box blank. Besshi tests
            // the same "1" flag, so every name replaced by the reference text has a matching
            // continuation sheet.
            if (besshiFlg == "0") return name;
            if (besshiFlg == "1") return "別紙のとおり。";
            return null;
        }

        private void pageHeader_Format(object sender, EventArgs e)
        {
            // The logo prints for every flag value except "0", including null.
            if (this.printCommon.TestPrintFlg == "0")
            {
                this.TestPrintLogo.Visible = false;
            }
        }

        private void detail_Format(object sender, EventArgs e)
        {
            // A new subreport instance is built from the derived class's override each time this
            // section formats.
            YunyuJoho_sub.Report = YunyuJoho();
        }

        private void groupFooter1_Format(object sender, EventArgs e)
        {
            ShukkaJoho_sub.Report = ShukkaJoho();
        }

        /// <summary>
        /// isBesshi のときだけ、フラグ "1" の名称ごとに別紙のサブレポートと改ページを有効にする。
        /// </summary>
        private void reportFooter1_Format(object sender, EventArgs e)
        {
            // When isBesshi is false the footer stays hidden and the sheets come from GetBesshi
            // instead, so they are not printed twice.
            if (!isBesshi) return;
            ActiveReport[] besshi = Besshi();
            for (int i = 0; i < besshi.Length; i++)
            {
                // A null slot keeps its break disabled and its subreport hidden. With flags "1",
                // "0", "1", "0" only slots 0 and 2 appear, each starting on a new page. The footer
                // becomes visible as soon as one slot is used.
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
            // When isBesshi is true, this returns an empty report rather than null.
            ActiveReport result = new ActiveReport();
            if (isBesshi)
            {
                return result;
            }
            foreach (ActiveReport besshi in Besshi())
            {
                if (besshi == null) continue;
                // Each sheet is run separately and its rendered pages are appended. The result
                // therefore holds the sheets' pages in the fixed order from Besshi: the substance
                // name first, then official names 1 to 3.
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
            // The index order must match the BesshiSub and PageBreakSub slots. Each call creates
            // new report objects, so reportFooter1_Format and GetBesshi never share an instance.
            return new ActiveReport[] {
                model.BesshiFlg == "1" ? new Ar02Besshi("物質名称", model.BussitsuName, model.TorokuNo) : null,
                model.BesshiFlg1 == "1" ? new Ar02Besshi("官報公示名称１", model.BussitsuName1New, model.TorokuNo) : null,
                model.BesshiFlg2 == "1" ? new Ar02Besshi("官報公示名称２", model.BussitsuName2New, model.TorokuNo) : null,
                model.BesshiFlg3 == "1" ? new Ar02Besshi("官報公示名称３", model.BussitsuName3New, model.TorokuNo) : null };
        }

        /// <summary>
        /// The order in which sections are added is the print order: page header, form body, import
        /// subreport, shipment subreport with its total, then the continuation sheets. The shipment
        /// total uses #,##0.000, so 1234.5 prints as "1,234.500".
        /// </summary>
        private void InitializeComponent(string title)
        {
            this.pageHeader = new PageHeader();
            this.pageHeader.Name = "pageHeader";
            this.TestPrintLogo = ReportLayout.PageHeader(this.pageHeader);
            this.pageHeader.Format += new EventHandler(this.pageHeader_Format);

            this.groupHeader1 = new GroupHeader();
            this.groupHeader1.Name = "groupHeader1";
            ReportLayout.FormBody(this.groupHeader1, title, selects);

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
            this.FetchData += new FetchEventHandler(this.FormReport_FetchData);
            this.DataInitialize += new EventHandler(this.FormReport_DataInitialize);
        }
    }
}
