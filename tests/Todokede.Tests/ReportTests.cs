/*
 * Builds print models for the report forms Ar01 to Ar04, runs each report and inspects the text
 * that named controls placed on the generated pages. Fill sets the fields all forms share, and
 * Ar02 and Ar03 add prefecture and country rows. Texts gathers the text of one control name across
 * pages in placement order, so counts show whether a value printed once per page, once per row or
 * not at all. When its annex flag is "1", LongName must be replaced on the form by 別紙のとおり。 and
 * printed on annex pages, either in the same document or in the report GetBesshi returns.
 */
using System.Collections.Generic;
using System.Linq;
using DataDynamics.ActiveReports;
using PrintPg.Model;
using PrintPg.Reports.Ar01;
using PrintPg.Reports.Ar02;
using PrintPg.Reports.Ar03;
using PrintPg.Reports.Ar04;
using Xunit;

namespace Todokede.Tests
{
    /// <summary>
    /// 帳票（Ar01～Ar04）: PrintCommand / PrintView と同じくモデルからレポートを作って実行し、ページに置かれた文字を見る。
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// Used only with an annex flag of "1" or in a model without it. The tests require it never
        /// to appear in the form's own name field.
        /// </summary>
        private const string LongName = "ポリ（オキシエチレン）＝アルキルエーテル（アルキル基の炭素数が十二から十五までのもの及びその混合物に限る。）";

        private static JigyoshaModel Jigyosha()
        {
            return new JigyoshaModel { KaishaName = "化審産業株式会社", TodokedeshaYakushoku = "代表取締役", TodokedeshaName = "経産太郎",
                TodokedeshaJusho = "東京都千代田区霞が関一丁目", JigyoshaCd1 = "7", TantoshaName = "担当花子", TelNo = "03-1111-2222" };
        }

        private static List<YotoModel> Yotos(params string[] names)
        {
            // Row i gets shipment quantity i+1 with three decimals (1.500, 2.500) and numbered
            // codes, so per-row output can be matched in order.
            return names.Select((n, i) => new YotoModel { GutaitekiYoto = n, ShukkaSuryo = (i + 1) + ".500", ShosaiYotoNo = "a",
                YotoNo = new YotoNoModel { No1 = "1" + i }, TodofukenKuniChiikiNo = new TodofukenKuniChiikiNoModel { No1 = "0" + i } }).ToList();
        }

        private static T Fill<T>(T m) where T : PrintBase
        {
            // dynamic makes each assignment bind to the concrete model type at run time. A model
            // lacking any of these properties throws RuntimeBinderException.
            dynamic d = m;
            d.TorokuNo = "20251234";
            d.TeishutsuYmd = "2026年06月30日";
            d.Jigyosha = Jigyosha();
            d.BussitsuKanriNo = new BussitsuKanriNoModel { No1 = "K" };
            // CasNo digit 13 is set to 9, which the Ar01 test reads from control CasNo13.
            d.CasNo = new CasNoModel { No1 = "5", No13 = "9" };
            d.TaishoNendo = new NendoModel { Nendo1 = "2", Nendo4 = "5" };
            d.NendokeiSeizoSuryo = "123.456";
            d.Yotos = Yotos("洗浄剤", "塗料");
            return m;
        }

        private static Ar02Model Ar02()
        {
            Ar02Model m = Fill(new Ar02Model { BesshiFlgNew = "0", BussitsuNameNew = "ベンゼン", MitiNo1 = new MitiNoModel(), MitiNo2 = new MitiNoModel(),
                MitiNo3 = new MitiNoModel(), JigyoshoJusho = "茨城県鹿嶋市光３" });
            // The form prints this one prefecture row followed by an empty one, as the Ar02 and
            // Ar04 assertions show.
            m.Todofukens = new List<TodofukenModel> { new TodofukenModel { TodofukenNo = new TodofukenKuniChiikiNoModel { No1 = "08" }, SeizoSuryo = "40.000" } };
            m.KuniChiikis = new List<KuniChiikiModel> { new KuniChiikiModel { KuniChiikiNo = new TodofukenKuniChiikiNoModel { No1 = "US" }, YunyuSuryo = "3.000" },
                new KuniChiikiModel { KuniChiikiNo = new TodofukenKuniChiikiNoModel { No1 = "CN" }, YunyuSuryo = "4.000" } };
            return m;
        }

        private static Ar03Model Ar03(string besshiFlg, string name)
        {
            Ar03Model m = Fill(new Ar03Model { BesshiFlg = besshiFlg, BussitsuName = name, SelectKanshi = "○", MitiNo = new MitiNoModel { No1 = "2" },
                CasNo1 = new CasNoModel(), CasNo2 = new CasNoModel(), CasNo3 = new CasNoModel(), JigyoshoJusho = "大阪府堺市" });
            m.Todofukens = new List<TodofukenModel>();
            m.KuniChiikis = new List<KuniChiikiModel> { new KuniChiikiModel { KuniChiikiNo = new TodofukenKuniChiikiNoModel { No1 = "DE" }, YunyuSuryo = "8.000" } };
            return m;
        }

        /// <summary>名前のコントロールが置いた文字（全ページ、置いた順）。</summary>
        private static List<string> Texts(ActiveReport report, string name, int pages = int.MaxValue)
        {
            // Take(pages) restricts the search to the first pages; the default int.MaxValue reads
            // them all.
            return report.Document.Pages.Take(pages).SelectMany(p => p.Items).Where(i => i.Name == name).Select(i => i.Text).ToList();
        }

        private static ActiveReport Run(ActiveReport report)
        {
            // The report is run before it is returned, so Document.Pages is filled before any
            // assertion reads it.
            report.Run(false);
            return report;
        }

        [Fact]
        public void Ar01_PrintsModelAndEachShipmentRowOnce()
        {
            Ar01Model m = Fill(new Ar01Model { BesshiFlgNew = "0", BussitsuNameNew = "トルエン", BesshiFlg1 = "0", BussitsuName1 = "メチルベンゼン",
                MitiNo1 = new MitiNoModel { No1 = "3" }, MitiNo2 = new MitiNoModel(), MitiNo3 = new MitiNoModel(), KeiShukkaSuryo = "2.000" });
            // With constructor arguments "1" and true, the TestPrintLogo text contains テスト. With
            // "0" and false, as in the next test, that control prints nothing.
            ActiveReport r = Run(new Ar01Main("1", m, true));

            // The registration number appears once on every page, so its count equals the page
            // count.
            Assert.Equal(Enumerable.Repeat("20251234", r.Document.Pages.Count), Texts(r, "TorokuNo"));
            Assert.Equal(new[] { "代表取締役　経産太郎" }, Texts(r, "TodokedeshaName"));
            Assert.Equal(new[] { "トルエン" }, Texts(r, "BussitsuNameNew"));
            Assert.Equal(new[] { "メチルベンゼン" }, Texts(r, "BussitsuName1"));
            Assert.Equal(new[] { "3" }, Texts(r, "MitiNo11"));
            Assert.Equal(new[] { "9" }, Texts(r, "CasNo13"));
            Assert.Equal(new[] { "123.456" }, Texts(r, "NendokeiSeizoSuryo"));
            Assert.Equal(new[] { "洗浄剤", "塗料" }, Texts(r, "GutaitekiYoto"));
            Assert.Equal(new[] { "1.500", "2.500" }, Texts(r, "YotoShukkaSuryo"));
            Assert.Contains("テスト", string.Concat(Texts(r, "TestPrintLogo")));
            Assert.DoesNotContain(r.Document.Pages.SelectMany(p => p.Items), i => i.Text == LongName);
        }

        [Fact]
        public void Ar01_LongNameGoesToAnnexPagesThatGetBesshiReturns()
        {
            Ar01Model m = Fill(new Ar01Model { BesshiFlgNew = "1", BussitsuNameNew = LongName, MitiNo1 = new MitiNoModel(), MitiNo2 = new MitiNoModel(),
                MitiNo3 = new MitiNoModel() });
            Ar01Main report = new Ar01Main("0", m, false);
            Run(report);
            // GetBesshi is read after Run. For Ar01 the annex is a separate report holding the
            // long name with its own title and the registration number.
            ActiveReport besshi = report.GetBesshi();

            // With BesshiFlgNew "1" the field prints 別紙のとおり。. The main form carries no
            // BussitsuName control at all.
            Assert.Equal(new[] { "別紙のとおり。" }, Texts(report, "BussitsuNameNew"));
            Assert.Empty(Texts(report, "BussitsuName"));
            Assert.Empty(Texts(report, "TestPrintLogo"));
            Assert.Equal(new[] { LongName }, Texts(besshi, "BussitsuName"));
            Assert.Equal(new[] { "物質名称" }, Texts(besshi, "Title"));
            Assert.Equal(new[] { "20251234" }, Texts(besshi, "TorokuNo"));
        }

        [Fact]
        public void Ar02_PrintsSiteImportAndShipmentRowsOnceAndAnnexInline()
        {
            Ar02Model m = Ar02();
            m.BesshiFlg2 = "1";
            m.BussitsuName2 = LongName;
            Ar02Main report = new Ar02Main("1", m, true);
            Run(report);

            Assert.Equal(new[] { "茨城県鹿嶋市光３" }, Texts(report, "JigyoshoJusho"));
            Assert.Equal(new[] { "US", "CN" }, Texts(report, "KuniChiikiNo1"));
            Assert.Equal(new[] { "40.000", "" }, Texts(report, "TodofukenSeizoSuryo"));
            Assert.Equal(new[] { "洗浄剤", "塗料" }, Texts(report, "GutaitekiYoto"));
            Assert.Equal(new[] { "ベンゼン" }, Texts(report, "BussitsuNameNew"));
            Assert.Equal(new[] { "別紙のとおり。" }, Texts(report, "BussitsuName2"));
            // 別紙は様式の後の新しいページから
            Assert.Equal(LongName, report.Document.Pages.Last().Items.Single(i => i.Name == "BussitsuName").Text);
            // Ar02 appends the annex to its own document, so the long name is on the last page and
            // not the first. The separate annex report stays empty.
            Assert.DoesNotContain(report.Document.Pages.First().Items, i => i.Text == LongName);
            Assert.Empty(report.GetBesshi().Document.Pages);
        }

        [Fact]
        public void Ar03_PrintsModelImportAndShipmentRowsAndAnnex()
        {
            Ar03Main report = new Ar03Main("1", Ar03("1", LongName), false);
            Run(report);

            Assert.Equal(new[] { "○" }, Texts(report, "SelectKanshi"));
            Assert.Equal(new[] { "化審産業株式会社" }, Texts(report, "KaishaName"));
            Assert.Equal(new[] { "7" }, Texts(report, "JigyoshaCd1"));
            Assert.Equal(new[] { "2" }, Texts(report, "MitiNo1"));
            Assert.Equal(new[] { "大阪府堺市" }, Texts(report, "JigyoshoJusho"));
            Assert.Equal(new[] { "DE" }, Texts(report, "KuniChiikiNo1"));
            Assert.Equal(new[] { "8.000" }, Texts(report, "KuniChiikiYunyuSuryo"));
            // The label text is checked too, so a change to the quantity label on the Ar03 form
            // shows here.
            Assert.Equal(new[] { "年度計製造数量（kg）" }, Texts(report, "lblNendokeiSeizoSuryo"));
            Assert.Equal(new[] { "洗浄剤", "塗料" }, Texts(report, "GutaitekiYoto"));
            Assert.Equal(new[] { "別紙のとおり。" }, Texts(report, "BussitsuName"));
            Assert.Equal(new[] { LongName }, Texts(report.GetBesshi(), "BussitsuName"));
        }

        [Fact]
        public void Ar04_PrintsModelPrefectureCountryAndShipmentRowsAndAnnexInline()
        {
            // BesshiFlg3 "1" sends name 3 to the annex, while BesshiFlg "0" keeps 塩化ビニル on the
            // form. CasNo3 digit 2 is 4 for control CasNo3_2.
            Ar04Model m = Fill(new Ar04Model { SelectNitokuYotei3 = "○", BesshiFlg = "0", BussitsuName = "塩化ビニル", BesshiFlg3 = "1",
                BussitsuName3New = LongName, MitiNo = new MitiNoModel(), CasNo1 = new CasNoModel(), CasNo2 = new CasNoModel(),
                CasNo3 = new CasNoModel { No2 = "4" }, NitokuGanyuritsu = "15", KeiShukkaSuryo = "4.000" });
            m.Todofukens = Ar02().Todofukens;
            m.KuniChiikis = Ar02().KuniChiikis;
            Ar04Main report = new Ar04Main("1", m, true);
            Run(report);

            Assert.Equal(new[] { "○" }, Texts(report, "SelectNitokuYotei3"));
            // Only page 1 is read, because the inline annex pages also place the long name in a
            // BussitsuName control.
            Assert.Equal(new[] { "塩化ビニル" }, Texts(report, "BussitsuName", 1));
            Assert.Equal(new[] { "4" }, Texts(report, "CasNo3_2"));
            Assert.Equal(new[] { "15" }, Texts(report, "NitokuGanyuritsu"));
            Assert.Equal(new[] { "08", "" }, Texts(report, "TodofukenNo1"));
            Assert.Equal(new[] { "US", "CN" }, Texts(report, "KuniChiikiNo1"));
            Assert.Equal(new[] { "4.000" }, Texts(report, "KeiShukkaSuryo"));
            Assert.Equal(new[] { "洗浄剤", "塗料" }, Texts(report, "GutaitekiYoto"));
            Assert.Equal(new[] { "別紙のとおり。" }, Texts(report, "BussitsuName3New"));
            Assert.Equal(new[] { "官報公示名称３" }, Texts(report, "Title"));
            // The inline annex makes at least two pages, and every PageSum control shows that same
            // total.
            Assert.True(report.Document.Pages.Count >= 2);
            Assert.Equal(new[] { report.Document.Pages.Count.ToString() }, Texts(report, "PageSum").Distinct());
        }
    }
}
