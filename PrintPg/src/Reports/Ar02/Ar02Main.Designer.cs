using System;
using System.Collections.Generic;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
#if AR02_REPEAT // 繰り返し領域だけが使う名前空間
using Syain.Reports.Common;
using Dravabex = TorroRen.Utils.Settei;
#endif

namespace PrintPg.Reports.Ar02
{
    /// <summary>
    /// Ar02Main の概要の説明です。
    /// </summary>
    public partial class Ar02Main : DataDynamics.ActiveReports.ActiveReport
    {
#if AR02_REPEAT // 下の領域は Ar02Main.cs の六つのハンドラーを別プログラムのコードで繰り返したもの: ビルドしない
        #region イベントプロシージャ

        #region Ar02Main_ReportStart
        /// <summary>
        /// レポート開始前処理
        /// </summary>
        private void Ar02Main_DataInitialize(object sender, EventArgs eArgs)
        {
            // 署名位置情報
            var itemList = new List<ReportDefineItem>();

            // 社員
            var ryIchiList = new List<string> { "08", "21", "25", "27", "32", "34", "40", "42", "07", "08" };
            // Branches are checked in order, so this one takes precedence even when the later
            // conditions also hold.
            if (this.WkRyId == "RY0471" && Dravabex.HaifuTarget())
            {
                // Only FIELD_3 is repositioned here, and no X is given.
                itemList = new List<ReportDefineItem> { new ReportDefineItem { Id = "FIELD_3", Y = 1.171F, Width = 3.00F , Height = 0.25F } };
            }
            else if (Dravabex.KesiZiTargetExist(this.WkRyId) && Dravabex.KonkyoShomeiUmu())
            {
                itemList = ReportUtil.DefShomeiPosition(this.WkRyId);
            }
            else if (Dravabex.DenshiTarget())
            {
                if (this.ShainFlg == "1")
                {
                    itemList = ReportUtil.DefShomeiPosition(this.WkRyId);
                }
                else
                {
                    // This list is used only for the electronic case when ShainFlg is not "1".
                    // Repeated entries do not change the Contains result.
                    if (ryIchiList.Contains(this.WkRyId))
                    {
                        itemList = ReportUtil.DefShomeiPosition(this.WkRyId);
                    }
                    else
                    {
                        itemList = new List<ReportDefineItem>
                        {
                            new ReportDefineItem { Id = "FIELD_1", X = 0.4F, Y = 1.171F, Width = 0.700F, Height = 0.25F },
                            new ReportDefineItem { Id = "FIELD_2", X = 1.1F, Y = 1.171F, Width = 0.660F, Height = 0.25F },
                            new ReportDefineItem { Id = "FIELD_3", X = 1.770F, Y = 1.171F, Width = 3.00F, Height = 0.25F },
                        };
                    }
                }
            }
            else
            {
                itemList = new List<ReportDefineItem>
                {
                    new ReportDefineItem { Id = "FIELD_1", X = 0.4F, Y = 1.171F, Width = 0.700F, Height = 0.25F },
                    new ReportDefineItem { Id = "FIELD_2", X = 1.1F, Y = 1.171F, Width = 0.660F, Height = 0.25F },
                    new ReportDefineItem { Id = "FIELD_3", X = 1.770F, Y = 1.171F, Width = 3.00F, Height = 0.25F },
                };
            }
            // Every branch assigns itemList, so the empty list from the declaration never reaches
            // here.
            this.定義体サイズ変更(itemList);
        }
        #endregion

        /// <summary>
        /// ページヘッダー出力時
        /// </summary>
        private void pageHeader_Format(object sender, EventArgs eArgs)
        {
            // ページ番号
            PageNum.Text = (pageNumber + GlobalData.pagePosition).ToString();
        }

        /// <summary>
        /// Detail Format イベント処理
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // 改ページ判定
            KaipageCheck.PageBreakCheck kaipageCheck1 = new KaipageCheck.PageBreakCheck(this.GlobalData, this);
            // Runs for every detail record, so the page-break decision is made per row.
            kaipageCheck1.Exec();
        }

        /// <summary>
        /// ReportHeader Format イベント処理
        /// </summary>
        private void groupHeader1_Format(object sender, EventArgs e)
        {
            // 署名の取得
            string isClear = "0";
            GyomuCommon.ShomeiInfo gyomuShomeiInfo = new GyomuCommon.ShomeiInfo(this.GlobalData, this.WkRyId, ref isClear);
            gyomuShomeiInfo.Exec();

            if (!string.IsNullOrEmpty(gyomuShomeiInfo.KesiZiImagePath))
            {
                this.lblYoshiki.Text = "";
            }

            if (!string.IsNullOrEmpty(gyomuShomeiInfo.TodokedeshaBusho))
            {
                this.FIELD_1.Text = gyomuShomeiInfo.TodokedeshaBusho;
            }

            if (!string.IsNullOrEmpty(gyomuShomeiInfo.TodokedeshaShokushu) && gyomuShomeiInfo.TodokedeshaShokushu.Length > 10)
            {
                // Only 10 characters fit, and unlike the name there is no overflow field, so
                // anything after them is dropped.
                this.FIELD_2.Text = gyomuShomeiInfo.TodokedeshaShokushu.Substring(0, 10);
            }
            else
            {
                this.FIELD_2.Text = gyomuShomeiInfo.TodokedeshaShokushu;
            }

            if (!string.IsNullOrEmpty(gyomuShomeiInfo.TodokedeshaName))
            {
                if (gyomuShomeiInfo.TodokedeshaName.Length > 10)
                {
                    this.FIELD_3.Text = gyomuShomeiInfo.TodokedeshaName.Substring(0, 10);
                }
                else
                {
                    this.FIELD_3.Text = gyomuShomeiInfo.TodokedeshaName;
                }
            }
            else
            {
                // A null or empty name is passed through, so FIELD_3 shows blank.
                this.FIELD_3.Text = gyomuShomeiInfo.TodokedeshaName;
            }

            if (!string.IsNullOrEmpty(gyomuShomeiInfo.TodokedeshaName))
            {
                if (gyomuShomeiInfo.TodokedeshaName.Length > 10)
                {
                    // Overflow past 10 characters goes here, so a 14-character name prints 10 in
                    // FIELD_3 and 4 in FIELD_4. FIELD_4 is not touched when the name is 10
                    // characters or fewer.
                    this.FIELD_4.Text = gyomuShomeiInfo.TodokedeshaName.Substring(10, gyomuShomeiInfo.TodokedeshaName.Length - 10);
                }
            }

            this.KesiZiShomei.Image = gyomuShomeiInfo.KesiZiImage;

            // 様式第十一表示制御
            if (GlobalData.KbnCsv == "2")
            {
                // This runs after the image-path check, so when KbnCsv is "2" this text wins even
                // if the label was just cleared.
                this.lblYoshiki.Text = "（「生態影響試験関連情報記載シート」添付分含む）";
            }

            // 加工審査用資料（任意）事業所
            if (this.KakuShuyou == "1" || this.KakuShuyou == "2")
            {
                // KakuShuyou "1" closes borders here and on both attachments, "2" only here, and
                // "3" only on the attachments.
                JigyoshoJusho_sub.CloseBorder = true; // 枠線表示制御
            }
            else
            {
                JigyoshoJusho_sub.CloseBorder = false; // 枠線表示制御
            }

            // 加工審査用資料（任意）添付
            if (this.KakuShuyou == "1" || this.KakuShuyou == "3")
            {
                YunyuJoho_sub.CloseBorder = true; // 枠線表示制御
                ShukkaJoho_sub.CloseBorder = true; // 枠線表示制御
            }
            else
            {
                YunyuJoho_sub.CloseBorder = false; // 枠線表示制御
                ShukkaJoho_sub.CloseBorder = false; // 枠線表示制御
            }
        }

        /// <summary>
        /// ReportFooter Format イベント処理
        /// </summary>
        private void reportFooter1_Format(object sender, EventArgs eArgs)
        {
            // 別紙１０
            this.BesshiSub1.BringToFront(); // 別紙10を最前面に表示（添付用）
            if (string.IsNullOrEmpty(GlobalData.WkTukiSu) && string.IsNullOrEmpty(GlobalData.WkErr))
            {
                this.PageBreakSub1.Enabled = true; // 改ページ有効化
                // Each break's Top builds on the one set before it, so keep this order. With
                // designer sizes, 0.648 + 0.2185 puts PageBreakSub1 at 0.8665, PageBreakSub2 at
                // 1.0951 and PageBreakSub3 at 1.3236.
                this.PageBreakSub1.Top = this.BesshiSub1.Top + this.BesshiSub1.Height; // 改ページを別紙10の直下に移動
                this.PageBreakSub2.Top = this.PageBreakSub1.Top + this.PageBreakSub1.Height + this.BesshiSub2.Height; // 別紙11下の改ページを移動
                this.PageBreakSub3.Top = this.PageBreakSub2.Top + this.PageBreakSub2.Height + this.BesshiSub3.Height; // 別紙12下の改ページを移動
            }
            else
            {
                this.PageBreakSub1.Enabled = false; // 改ページ無効化
                // PageBreakSub1 keeps its designer Top, so both annex heights are added to keep
                // PageBreakSub2 below them: 0.5973 + 0.01 + 0.2185 + 0.2185 = 1.0444.
                this.PageBreakSub2.Top = this.PageBreakSub1.Top + this.PageBreakSub1.Height + this.BesshiSub1.Height + this.BesshiSub2.Height; // 別紙11下の改ページを移動
                this.PageBreakSub3.Top = this.PageBreakSub2.Top + this.PageBreakSub2.Height + this.BesshiSub3.Height; // 別紙12下の改ページを移動

                // Runs only when WkTukiSu or WkErr is non-empty.
                GyomuCommon.Besshi10GappeiHakko clsBesshi10GappeiHakkoss = new GyomuCommon.Besshi10GappeiHakko(this.GlobalData);
                clsBesshi10GappeiHakkoss.Exec();
            }

            // The break positions above still count BesshiSub1's height, because hiding happens
            // only after they are set.
            if (GlobalData.KobunshiKagobutsuFlg == "3") // 高分子化合物かつ５年特例対象（年間1トン）の場合
            {
                this.BesshiSub1.Visible = false; // 別紙１０非表示
            }

            // 別紙１１
            this.BesshiSub2.BringToFront(); // 別紙11を最前面に表示（添付用）

            // 別紙１２
            this.BesshiSub3.BringToFront(); // 別紙12を最前面に表示（添付用）
        }

        /// <summary>
        /// GroupFooter Format イベント処理
        /// </summary>
        private void groupFooter1_Format(object sender, EventArgs eArgs)
        {
            // 加工審査用資料（任意）添付
            if (this.KakuShuyou != "1" && GlobalData.WkTukiSu != "12")
                this.ShukkaJoho_sub.CloseBorder = false; // 枠線表示制御
        }
        #endregion
#endif

        #region レイアウト定義
        /// <summary>
        /// レポートのレイアウトを初期化します。
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Ar02Main));
            this.pageHeader = new DataDynamics.ActiveReports.PageHeader();
            this.PageNum = new DataDynamics.ActiveReports.TextBox();
            this.label10 = new DataDynamics.ActiveReports.Label();
            this.PageSum = new DataDynamics.ActiveReports.TextBox();
            this.TestPrintLogo = new DataDynamics.ActiveReports.TextBox();
            this.label55 = new DataDynamics.ActiveReports.Label();
            this.TorokuNo = new DataDynamics.ActiveReports.TextBox();
            this.label18 = new DataDynamics.ActiveReports.Label();
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.YunyuJoho_sub = new DataDynamics.ActiveReports.SubReport();
            this.ShukkaJoho_sub = new DataDynamics.ActiveReports.SubReport();
            this.pageFooter = new DataDynamics.ActiveReports.PageFooter();
            this.reportHeader1 = new DataDynamics.ActiveReports.ReportHeader();
            this.lblYoshiki = new DataDynamics.ActiveReports.Label();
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
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.書類名 = new DataDynamics.ActiveReports.TextBox();
            this.pageBreak1 = new DataDynamics.ActiveReports.PageBreak();
            this.label9 = new DataDynamics.ActiveReports.Label();
            this.label11 = new DataDynamics.ActiveReports.Label();
            this.label17 = new DataDynamics.ActiveReports.Label();
            this.label19 = new DataDynamics.ActiveReports.Label();
            this.label20 = new DataDynamics.ActiveReports.Label();
            this.NendokeiGoukeiSuryo = new DataDynamics.ActiveReports.TextBox();
            this.label21 = new DataDynamics.ActiveReports.Label();
            this.NendokeiSeizoSuryo = new DataDynamics.ActiveReports.TextBox();
            this.label22 = new DataDynamics.ActiveReports.Label();
            this.NendokeiYunyuSuryo = new DataDynamics.ActiveReports.TextBox();
            this.label24 = new DataDynamics.ActiveReports.Label();
            this.label23 = new DataDynamics.ActiveReports.Label();
            this.JigyoshoJusho_sub = new DataDynamics.ActiveReports.SubReport();
            this.JigyoshaCd8 = new DataDynamics.ActiveReports.TextBox();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.label4 = new DataDynamics.ActiveReports.Label();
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
            this.JigyoshaCd1 = new DataDynamics.ActiveReports.TextBox();
            this.JigyoshaCd2 = new DataDynamics.ActiveReports.TextBox();
            this.JigyoshaCd4 = new DataDynamics.ActiveReports.TextBox();
            this.KaishaName = new DataDynamics.ActiveReports.TextBox();
            this.TodokedeshaName = new DataDynamics.ActiveReports.TextBox();
            this.TodokedeshaJusho = new DataDynamics.ActiveReports.TextBox();
            this.line1 = new DataDynamics.ActiveReports.Line();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.JigyoshaCd11 = new DataDynamics.ActiveReports.TextBox();
            this.JigyoshaCd13 = new DataDynamics.ActiveReports.TextBox();
            this.JigyoshaCd9 = new DataDynamics.ActiveReports.TextBox();
            this.JigyoshaCd10 = new DataDynamics.ActiveReports.TextBox();
            this.JigyoshaCd12 = new DataDynamics.ActiveReports.TextBox();
            this.label8 = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.label7 = new DataDynamics.ActiveReports.Label();
            this.label25 = new DataDynamics.ActiveReports.Label();
            this.label26 = new DataDynamics.ActiveReports.Label();
            this.TantoshaName = new DataDynamics.ActiveReports.TextBox();
            this.TantoshaBusho = new DataDynamics.ActiveReports.TextBox();
            this.TelNo = new DataDynamics.ActiveReports.TextBox();
            this.Email = new DataDynamics.ActiveReports.TextBox();
            this.line5 = new DataDynamics.ActiveReports.Line();
            this.line6 = new DataDynamics.ActiveReports.Line();
            this.line7 = new DataDynamics.ActiveReports.Line();
            this.line8 = new DataDynamics.ActiveReports.Line();
            this.shape1 = new DataDynamics.ActiveReports.Shape();
            this.label27 = new DataDynamics.ActiveReports.Label();
            this.label30 = new DataDynamics.ActiveReports.Label();
            this.label31 = new DataDynamics.ActiveReports.Label();
            this.label32 = new DataDynamics.ActiveReports.Label();
            this.label33 = new DataDynamics.ActiveReports.Label();
            this.label34 = new DataDynamics.ActiveReports.Label();
            this.label35 = new DataDynamics.ActiveReports.Label();
            this.label36 = new DataDynamics.ActiveReports.Label();
            this.label37 = new DataDynamics.ActiveReports.Label();
            this.label40 = new DataDynamics.ActiveReports.Label();
            this.label41 = new DataDynamics.ActiveReports.Label();
            this.label42 = new DataDynamics.ActiveReports.Label();
            this.label43 = new DataDynamics.ActiveReports.Label();
            this.label44 = new DataDynamics.ActiveReports.Label();
            this.label45 = new DataDynamics.ActiveReports.Label();
            this.label46 = new DataDynamics.ActiveReports.Label();
            this.label47 = new DataDynamics.ActiveReports.Label();
            this.label48 = new DataDynamics.ActiveReports.Label();
            this.label49 = new DataDynamics.ActiveReports.Label();
            this.label50 = new DataDynamics.ActiveReports.Label();
            this.label51 = new DataDynamics.ActiveReports.Label();
            this.label16 = new DataDynamics.ActiveReports.Label();
            this.textBox22 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo12 = new DataDynamics.ActiveReports.TextBox();
            this.textBox23 = new DataDynamics.ActiveReports.TextBox();
            this.CasNo9 = new DataDynamics.ActiveReports.TextBox();
            this.CasNo12 = new DataDynamics.ActiveReports.TextBox();
            this.BussitsuNameNew = new DataDynamics.ActiveReports.TextBox();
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
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.label12 = new DataDynamics.ActiveReports.Label();
            this.label14 = new DataDynamics.ActiveReports.Label();
            this.label15 = new DataDynamics.ActiveReports.Label();
            this.textBox2 = new DataDynamics.ActiveReports.TextBox();
            this.BussitsuName1 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo17 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo18 = new DataDynamics.ActiveReports.TextBox();
            this.MitiNo19 = new DataDynamics.ActiveReports.TextBox();
            this.line9 = new DataDynamics.ActiveReports.Line();
            this.BussitsuKanriNo1 = new DataDynamics.ActiveReports.TextBox();
            this.BussitsuKanriNo2 = new DataDynamics.ActiveReports.TextBox();
            this.BussitsuKanriNo4 = new DataDynamics.ActiveReports.TextBox();
            this.BussitsuKanriNo3 = new DataDynamics.ActiveReports.TextBox();
            this.BussitsuKanriNo5 = new DataDynamics.ActiveReports.TextBox();
            this.textBox3 = new DataDynamics.ActiveReports.TextBox();
            this.label52 = new DataDynamics.ActiveReports.Label();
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
            this.label13 = new DataDynamics.ActiveReports.Label();
            this.KobunshiKagobutsuFlg = new DataDynamics.ActiveReports.TextBox();
            this.label53 = new DataDynamics.ActiveReports.Label();
            this.textBox6 = new DataDynamics.ActiveReports.TextBox();
            this.textBox7 = new DataDynamics.ActiveReports.TextBox();
            this.TaishoNendo3 = new DataDynamics.ActiveReports.TextBox();
            this.TaishoNendo4 = new DataDynamics.ActiveReports.TextBox();
            this.label54 = new DataDynamics.ActiveReports.Label();
            this.label28 = new DataDynamics.ActiveReports.Label();
            this.label29 = new DataDynamics.ActiveReports.Label();
            this.KeiShukkaSuryo = new DataDynamics.ActiveReports.TextBox();
            this.label38 = new DataDynamics.ActiveReports.Label();
            this.label39 = new DataDynamics.ActiveReports.Label();
            this.label56 = new DataDynamics.ActiveReports.Label();
            this.label57 = new DataDynamics.ActiveReports.Label();
            this.label58 = new DataDynamics.ActiveReports.Label();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.PageNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TestPrintLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TorokuNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYoshiki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.書類名)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NendokeiGoukeiSuryo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NendokeiSeizoSuryo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NendokeiYunyuSuryo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KaishaName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodokedeshaName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodokedeshaJusho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TantoshaName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TantoshaBusho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuNameNew)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuKanriNo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuKanriNo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuKanriNo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuKanriNo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuKanriNo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label52)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KobunshiKagobutsuFlg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaishoNendo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaishoNendo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KeiShukkaSuryo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.PageNum,
            this.label10,
            this.PageSum,
            this.TestPrintLogo,
            this.label55,
            this.TorokuNo,
            this.label18});
            this.pageHeader.Height = 0.2205918F;
            this.pageHeader.Name = "pageHeader";
            this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
            // 
            // PageNum
            // 
            this.PageNum.Height = 0.1653543F;
            this.PageNum.Left = 4.976779F;
            this.PageNum.Name = "PageNum";
            this.PageNum.OutputFormat = resources.GetString("PageNum.OutputFormat");
            this.PageNum.SummaryRunning = DataDynamics.ActiveReports.SummaryRunning.All;
            this.PageNum.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.PageNum.Text = "[##] ";
            this.PageNum.Top = 0.023F;
            this.PageNum.Width = 0.3881893F;
            // 
            // label10
            // 
            this.label10.Height = 0.1574803F;
            this.label10.HyperLink = null;
            this.label10.Left = 5.313F;
            this.label10.Name = "label10";
            this.label10.Style = "";
            this.label10.Text = "／";
            this.label10.Top = 0.023F;
            this.label10.Width = 0.1614173F;
            // 
            // PageSum
            // 
            this.PageSum.Height = 0.1653543F;
            this.PageSum.Left = 5.474418F;
            this.PageSum.Name = "PageSum";
            this.PageSum.OutputFormat = resources.GetString("PageSum.OutputFormat");
            this.PageSum.SummaryType = DataDynamics.ActiveReports.SummaryType.PageCount;
            this.PageSum.Text = "[##] ";
            this.PageSum.Top = 0.023F;
            this.PageSum.Width = 0.3901577F;
            // 
            // TestPrintLogo
            // 
            this.TestPrintLogo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TestPrintLogo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TestPrintLogo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TestPrintLogo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.TestPrintLogo.Height = 0.1880085F;
            this.TestPrintLogo.Left = 4.028023F;
            this.TestPrintLogo.Name = "TestPrintLogo";
            this.TestPrintLogo.Style = "font-size: 12pt; font-weight: bold; text-align: center; ddo-char-set: 128";
            this.TestPrintLogo.Text = "テスト印刷";
            this.TestPrintLogo.Top = 0.023F;
            this.TestPrintLogo.Width = 0.9326771F;
            // 
            // label55
            // 
            this.label55.Height = 0.1736221F;
            this.label55.HyperLink = null;
            this.label55.Left = 5.900418F;
            this.label55.Name = "label55";
            this.label55.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label55.Text = "[登録番号";
            this.label55.Top = 0.023F;
            this.label55.Width = 0.7605824F;
            // 
            // TorokuNo
            // 
            this.TorokuNo.Culture = new System.Globalization.CultureInfo("ja-JP");
            this.TorokuNo.DataField = "TorokuNo";
            this.TorokuNo.Height = 0.1779855F;
            this.TorokuNo.Left = 6.688F;
            this.TorokuNo.MultiLine = false;
            this.TorokuNo.Name = "TorokuNo";
            this.TorokuNo.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt; text-align: right; white-space: nowrap";
            this.TorokuNo.Text = null;
            this.TorokuNo.Top = 0.023F;
            this.TorokuNo.Width = 0.3069992F;
            // 
            // label18
            // 
            this.label18.Height = 0.1736221F;
            this.label18.HyperLink = null;
            this.label18.Left = 6.996F;
            this.label18.Name = "label18";
            this.label18.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label18.Text = "]";
            this.label18.Top = 0.023F;
            this.label18.Width = 0.08858278F;
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.YunyuJoho_sub});
            this.detail.Height = 1.4F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // YunyuJoho_sub
            // 
            this.YunyuJoho_sub.CloseBorder = false;
            this.YunyuJoho_sub.Height = 1F;
            this.YunyuJoho_sub.Left = 0.01023622F;
            this.YunyuJoho_sub.Name = "YunyuJoho_sub";
            this.YunyuJoho_sub.Report = null;
            this.YunyuJoho_sub.ReportName = "YunyuJoho_sub";
            this.YunyuJoho_sub.Top = 0.146063F;
            this.YunyuJoho_sub.Width = 7.06811F;
            // 
            // ShukkaJoho_sub
            // 
            this.ShukkaJoho_sub.CloseBorder = false;
            this.ShukkaJoho_sub.Height = 1.598425F;
            this.ShukkaJoho_sub.Left = 0.0507874F;
            this.ShukkaJoho_sub.Name = "ShukkaJoho_sub";
            this.ShukkaJoho_sub.Report = null;
            this.ShukkaJoho_sub.ReportName = "ShukkaJoho_sub";
            this.ShukkaJoho_sub.Top = 0.1976378F;
            this.ShukkaJoho_sub.Width = 7.007874F;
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
            // 
            // lblYoshiki
            // 
            this.lblYoshiki.Height = 0.21F;
            this.lblYoshiki.HyperLink = null;
            this.lblYoshiki.Left = 0F;
            this.lblYoshiki.Name = "lblYoshiki";
            this.lblYoshiki.Style = "font-family: ＭＳ 明朝; font-size: 12.75pt; ddo-char-set: 128";
            this.lblYoshiki.Text = "様式第12（第９条の３第２項関係）";
            this.lblYoshiki.Top = 0F;
            this.lblYoshiki.Width = 3.4F;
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
            this.reportFooter1.Height = 1.666917F;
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
            this.PageBreakSubNew.Top = 0.198F;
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
            this.BesshiSubNew.Top = 0.248F;
            this.BesshiSubNew.Visible = false;
            this.BesshiSubNew.Width = 7.077951F;
            // 
            // BesshiSub1
            // 
            this.BesshiSub1.CloseBorder = false;
            this.BesshiSub1.Height = 0.2185276F;
            this.BesshiSub1.Left = 0F;
            this.BesshiSub1.Name = "BesshiSub1";
            this.BesshiSub1.Report = null;
            this.BesshiSub1.ReportName = "BesshiSub1";
            this.BesshiSub1.Top = 0.6479999F;
            this.BesshiSub1.Visible = false;
            this.BesshiSub1.Width = 7.077951F;
            // 
            // BesshiSub2
            // 
            this.BesshiSub2.CloseBorder = false;
            this.BesshiSub2.Height = 0.2185276F;
            this.BesshiSub2.Left = 0F;
            this.BesshiSub2.Name = "BesshiSub2";
            this.BesshiSub2.Report = null;
            this.BesshiSub2.ReportName = "BesshiSub2";
            this.BesshiSub2.Top = 1.048F;
            this.BesshiSub2.Visible = false;
            this.BesshiSub2.Width = 7.077951F;
            // 
            // BesshiSub3
            // 
            this.BesshiSub3.CloseBorder = false;
            this.BesshiSub3.Height = 0.2185276F;
            this.BesshiSub3.Left = 0F;
            this.BesshiSub3.Name = "BesshiSub3";
            this.BesshiSub3.Report = null;
            this.BesshiSub3.ReportName = "BesshiSub3";
            this.BesshiSub3.Top = 1.448F;
            this.BesshiSub3.Visible = false;
            this.BesshiSub3.Width = 7.077951F;
            // 
            // PageBreakSub1
            // 
            this.PageBreakSub1.Enabled = false;
            this.PageBreakSub1.Height = 0.01F;
            this.PageBreakSub1.Left = 0F;
            this.PageBreakSub1.Name = "PageBreakSub1";
            this.PageBreakSub1.Size = new System.Drawing.SizeF(6.5F, 0.01F);
            this.PageBreakSub1.Top = 0.5973055F;
            this.PageBreakSub1.Width = 6.5F;
            // 
            // PageBreakSub2
            // 
            this.PageBreakSub2.Enabled = false;
            this.PageBreakSub2.Height = 0.01F;
            this.PageBreakSub2.Left = 0F;
            this.PageBreakSub2.Name = "PageBreakSub2";
            this.PageBreakSub2.Size = new System.Drawing.SizeF(6.5F, 0.01F);
            this.PageBreakSub2.Top = 0.998F;
            this.PageBreakSub2.Width = 6.5F;
            // 
            // PageBreakSub3
            // 
            this.PageBreakSub3.Enabled = false;
            this.PageBreakSub3.Height = 0.01F;
            this.PageBreakSub3.Left = 0F;
            this.PageBreakSub3.Name = "PageBreakSub3";
            this.PageBreakSub3.Size = new System.Drawing.SizeF(6.5F, 0.01F);
            this.PageBreakSub3.Top = 1.398F;
            this.PageBreakSub3.Width = 6.5F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label1,
            this.書類名,
            this.pageBreak1,
            this.label9,
            this.label11,
            this.label17,
            this.label19,
            this.label20,
            this.NendokeiGoukeiSuryo,
            this.label21,
            this.NendokeiSeizoSuryo,
            this.label22,
            this.NendokeiYunyuSuryo,
            this.label24,
            this.label23,
            this.JigyoshoJusho_sub,
            this.JigyoshaCd8,
            this.label3,
            this.label4,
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
            this.JigyoshaCd1,
            this.JigyoshaCd2,
            this.JigyoshaCd4,
            this.KaishaName,
            this.TodokedeshaName,
            this.TodokedeshaJusho,
            this.line1,
            this.line2,
            this.line3,
            this.JigyoshaCd11,
            this.JigyoshaCd13,
            this.JigyoshaCd9,
            this.JigyoshaCd10,
            this.JigyoshaCd12,
            this.label8,
            this.label2,
            this.label7,
            this.label25,
            this.label26,
            this.TantoshaName,
            this.TantoshaBusho,
            this.TelNo,
            this.Email,
            this.line5,
            this.line6,
            this.line7,
            this.line8,
            this.shape1,
            this.label27,
            this.label30,
            this.label31,
            this.label32,
            this.label33,
            this.label34,
            this.label35,
            this.label36,
            this.label37,
            this.label40,
            this.label41,
            this.label42,
            this.label43,
            this.label44,
            this.label45,
            this.label46,
            this.label47,
            this.label48,
            this.label49,
            this.label50,
            this.label51,
            this.label16,
            this.textBox22,
            this.MitiNo12,
            this.textBox23,
            this.CasNo9,
            this.CasNo12,
            this.BussitsuNameNew,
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
            this.line4,
            this.label12,
            this.label14,
            this.label15,
            this.textBox2,
            this.BussitsuName1,
            this.MitiNo17,
            this.MitiNo18,
            this.MitiNo19,
            this.line9,
            this.BussitsuKanriNo1,
            this.BussitsuKanriNo2,
            this.BussitsuKanriNo4,
            this.BussitsuKanriNo3,
            this.BussitsuKanriNo5,
            this.textBox3,
            this.label52,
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
            this.label13,
            this.KobunshiKagobutsuFlg,
            this.label53,
            this.textBox6,
            this.textBox7,
            this.TaishoNendo3,
            this.TaishoNendo4,
            this.label54,
            this.label28,
            this.label29,
            this.KeiShukkaSuryo,
            this.label38,
            this.label39,
            this.label56,
            this.label57,
            this.label58,
            this.lblYoshiki});
            this.groupHeader1.Height = 18.85682F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.groupHeader1_Format);
            // 
            // label1
            // 
            this.label1.Height = 0.1736221F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt; ddo-char-set: 128";
            this.label1.Text = "書類名";
            this.label1.Top = 0.3999996F;
            this.label1.Width = 0.7330708F;
            // 
            // 書類名
            // 
            this.書類名.Height = 0.1736221F;
            this.書類名.Left = 1.282F;
            this.書類名.Name = "書類名";
            this.書類名.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt; ddo-char-set: 128";
            this.書類名.Text = "優先評価化学物質製造数量等届出書";
            this.書類名.Top = 0.3999996F;
            this.書類名.Width = 2.900574F;
            // 
            // pageBreak1
            // 
            this.pageBreak1.Height = 0.01F;
            this.pageBreak1.Left = 0F;
            this.pageBreak1.Name = "pageBreak1";
            this.pageBreak1.Size = new System.Drawing.SizeF(6.5F, 0.01F);
            this.pageBreak1.Top = 10.147F;
            this.pageBreak1.Width = 6.5F;
            // 
            // label9
            // 
            this.label9.Height = 0.1901569F;
            this.label9.HyperLink = null;
            this.label9.Left = 0.01041691F;
            this.label9.Name = "label9";
            this.label9.Style = "font-size: 11.25pt; text-decoration: underline; ddo-char-set: 128";
            this.label9.Text = "２．製造数量及び輸入数量等";
            this.label9.Top = 10.249F;
            this.label9.Width = 2.722261F;
            // 
            // label11
            // 
            this.label11.Height = 0.1866136F;
            this.label11.HyperLink = null;
            this.label11.Left = 0F;
            this.label11.Name = "label11";
            this.label11.Style = "";
            this.label11.Text = "(1)化学物質名称等";
            this.label11.Top = 10.439F;
            this.label11.Width = 1.435859F;
            // 
            // label17
            // 
            this.label17.Height = 0.18645F;
            this.label17.HyperLink = null;
            this.label17.Left = 2.477318E-07F;
            this.label17.Name = "label17";
            this.label17.Style = "";
            this.label17.Text = "(2)製造数量、輸入数量及び出荷数量        ";
            this.label17.Top = 15.723F;
            this.label17.Width = 4.243F;
            // 
            // label19
            // 
            this.label19.Height = 0.1850398F;
            this.label19.HyperLink = null;
            this.label19.Left = 0.639F;
            this.label19.Name = "label19";
            this.label19.Style = "text-align: left";
            this.label19.Text = "製造・輸入合計数量";
            this.label19.Top = 16.441F;
            this.label19.Width = 1.833F;
            // 
            // label20
            // 
            this.label20.Height = 0.1665356F;
            this.label20.HyperLink = null;
            this.label20.Left = 0.01020504F;
            this.label20.Name = "label20";
            this.label20.Style = "";
            this.label20.Text = "年度計";
            this.label20.Top = 16.67998F;
            this.label20.Width = 0.5326772F;
            // 
            // NendokeiGoukeiSuryo
            // 
            this.NendokeiGoukeiSuryo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.NendokeiGoukeiSuryo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.NendokeiGoukeiSuryo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.NendokeiGoukeiSuryo.CanGrow = false;
            this.NendokeiGoukeiSuryo.DataField = "NendokeiGoukeiSuryo";
            this.NendokeiGoukeiSuryo.Height = 0.2708333F;
            this.NendokeiGoukeiSuryo.Left = 0.6390001F;
            this.NendokeiGoukeiSuryo.MultiLine = false;
            this.NendokeiGoukeiSuryo.Name = "NendokeiGoukeiSuryo";
            this.NendokeiGoukeiSuryo.OutputFormat = resources.GetString("NendokeiGoukeiSuryo.OutputFormat");
            this.NendokeiGoukeiSuryo.Style = "text-align: right; text-justify: distribute; vertical-align: bottom";
            this.NendokeiGoukeiSuryo.Text = "[NENDOKEI_GOUKEI_SURYO]";
            this.NendokeiGoukeiSuryo.Top = 16.626F;
            this.NendokeiGoukeiSuryo.Width = 1.833F;
            // 
            // label21
            // 
            this.label21.Height = 0.1850398F;
            this.label21.HyperLink = null;
            this.label21.Left = 2.769F;
            this.label21.Name = "label21";
            this.label21.Style = "text-align: left";
            this.label21.Text = "製造数量\u3000\u3000";
            this.label21.Top = 16.441F;
            this.label21.Width = 1.833F;
            // 
            // NendokeiSeizoSuryo
            // 
            this.NendokeiSeizoSuryo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.NendokeiSeizoSuryo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.NendokeiSeizoSuryo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.NendokeiSeizoSuryo.CanGrow = false;
            this.NendokeiSeizoSuryo.DataField = "NendokeiSeizoSuryo";
            this.NendokeiSeizoSuryo.Height = 0.271F;
            this.NendokeiSeizoSuryo.Left = 2.769F;
            this.NendokeiSeizoSuryo.MultiLine = false;
            this.NendokeiSeizoSuryo.Name = "NendokeiSeizoSuryo";
            this.NendokeiSeizoSuryo.OutputFormat = resources.GetString("NendokeiSeizoSuryo.OutputFormat");
            this.NendokeiSeizoSuryo.Style = "text-align: right; text-justify: distribute; vertical-align: bottom; white-space: nowrap";
            this.NendokeiSeizoSuryo.Text = "[NENDOKEI_SEIZO_SURYO]";
            this.NendokeiSeizoSuryo.Top = 16.626F;
            this.NendokeiSeizoSuryo.Width = 1.833F;
            // 
            // label22
            // 
            this.label22.Height = 0.1850398F;
            this.label22.HyperLink = null;
            this.label22.Left = 4.943F;
            this.label22.Name = "label22";
            this.label22.Style = "text-align: left";
            this.label22.Text = "輸入数量 \u3000";
            this.label22.Top = 16.441F;
            this.label22.Width = 1.833F;
            // 
            // NendokeiYunyuSuryo
            // 
            this.NendokeiYunyuSuryo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.NendokeiYunyuSuryo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.NendokeiYunyuSuryo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.NendokeiYunyuSuryo.CanGrow = false;
            this.NendokeiYunyuSuryo.DataField = "NendokeiYunyuSuryo";
            this.NendokeiYunyuSuryo.Height = 0.271F;
            this.NendokeiYunyuSuryo.Left = 4.961F;
            this.NendokeiYunyuSuryo.MultiLine = false;
            this.NendokeiYunyuSuryo.Name = "NendokeiYunyuSuryo";
            this.NendokeiYunyuSuryo.OutputFormat = resources.GetString("NendokeiYunyuSuryo.OutputFormat");
            this.NendokeiYunyuSuryo.Style = "text-align: right; text-justify: distribute-all-lines; vertical-align: bottom; white-space: nowrap";
            this.NendokeiYunyuSuryo.Text = "[NENDOKEI_YUNYU_SURYO]";
            this.NendokeiYunyuSuryo.Top = 16.626F;
            this.NendokeiYunyuSuryo.Width = 1.833F;
            // 
            // label24
            // 
            this.label24.Height = 0.1553478F;
            this.label24.HyperLink = null;
            this.label24.Left = 0F;
            this.label24.Name = "label24";
            this.label24.Style = "";
            this.label24.Text = "(1)製造した事業所名及びその所在地";
            this.label24.Top = 17.79698F;
            this.label24.Width = 2.649606F;
            // 
            // label23
            // 
            this.label23.Height = 0.1898117F;
            this.label23.HyperLink = null;
            this.label23.Left = 0F;
            this.label23.Name = "label23";
            this.label23.Style = "font-size: 11.25pt; text-decoration: underline; ddo-char-set: 128";
            this.label23.Text = "３．化学物質の製造等";
            this.label23.Top = 17.471F;
            this.label23.Width = 1.698032F;
            // 
            // JigyoshoJusho_sub
            // 
            this.JigyoshoJusho_sub.CloseBorder = false;
            this.JigyoshoJusho_sub.Height = 0.8334723F;
            this.JigyoshoJusho_sub.Left = 0.1783467F;
            this.JigyoshoJusho_sub.Name = "JigyoshoJusho_sub";
            this.JigyoshoJusho_sub.Report = null;
            this.JigyoshoJusho_sub.ReportName = "JigyoshoJusho_sub";
            this.JigyoshoJusho_sub.Top = 18.02335F;
            this.JigyoshoJusho_sub.Width = 6.880315F;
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
            this.JigyoshaCd8.Top = 3.624F;
            this.JigyoshaCd8.Width = 0.3937007F;
            // 
            // label3
            // 
            this.label3.Height = 0.1736221F;
            this.label3.HyperLink = null;
            this.label3.Left = 0F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label3.Text = "提出日(西暦)";
            this.label3.Top = 0.7749996F;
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
            this.label4.Top = 1.148F;
            this.label4.Width = 0.6559055F;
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
            this.TeishutsuYmd.Text = "\u3000\u3000\u3000\u3000年\u3000\u3000月\u3000\u3000日";
            this.TeishutsuYmd.Top = 0.7749995F;
            this.TeishutsuYmd.Width = 2.823507F;
            // 
            // textBox10
            // 
            this.textBox10.Height = 0.1742945F;
            this.textBox10.HyperLink = null;
            this.textBox10.Left = 1.282F;
            this.textBox10.Name = "textBox10";
            this.textBox10.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.textBox10.Text = "経済産業大臣\u3000殿";
            this.textBox10.Top = 1.148F;
            this.textBox10.Width = 2.823507F;
            // 
            // textBox1
            // 
            this.textBox1.Height = 0.2083333F;
            this.textBox1.Left = 0F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt; text-decoration: underline";
            this.textBox1.Text = "１．届出者の氏名・住所";
            this.textBox1.Top = 1.529732F;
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
            this.label5.Top = 1.738F;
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
            this.label88.Top = 3.047055F;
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
            this.label6.Top = 3.624219F;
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
            this.JigyoshaCd3.Top = 3.624F;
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
            this.JigyoshaCd5.Top = 3.624F;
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
            this.JigyoshaCd6.Left = 3.250504F;
            this.JigyoshaCd6.MultiLine = false;
            this.JigyoshaCd6.Name = "JigyoshaCd6";
            this.JigyoshaCd6.Style = "font-size: 12pt; text-align: center; vertical-align: middle; white-space: nowrap";
            this.JigyoshaCd6.Text = null;
            this.JigyoshaCd6.Top = 3.624F;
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
            this.JigyoshaCd7.Top = 3.624F;
            this.JigyoshaCd7.Width = 0.3937007F;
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
            this.JigyoshaCd1.Top = 3.624F;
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
            this.JigyoshaCd2.Top = 3.624F;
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
            this.JigyoshaCd4.Top = 3.624F;
            this.JigyoshaCd4.Width = 0.3937007F;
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
            this.KaishaName.Top = 2.004929F;
            this.KaishaName.Width = 6.766142F;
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
            this.TodokedeshaName.Top = 2.593512F;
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
            this.TodokedeshaJusho.Top = 2.994692F;
            this.TodokedeshaJusho.Width = 5.484F;
            // 
            // line1
            // 
            this.line1.Height = 0.0003390312F;
            this.line1.Left = 1.282F;
            this.line1.LineStyle = DataDynamics.ActiveReports.LineStyle.Dash;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 3.432543F;
            this.line1.Width = 5.759736F;
            this.line1.X1 = 1.282F;
            this.line1.X2 = 7.041736F;
            this.line1.Y1 = 3.432543F;
            this.line1.Y2 = 3.432882F;
            // 
            // line2
            // 
            this.line2.Height = 1.192093E-06F;
            this.line2.Left = 0F;
            this.line2.LineStyle = DataDynamics.ActiveReports.LineStyle.Dash;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 2.443117F;
            this.line2.Width = 7.041736F;
            this.line2.X1 = 0F;
            this.line2.X2 = 7.041736F;
            this.line2.Y1 = 2.443118F;
            this.line2.Y2 = 2.443117F;
            // 
            // line3
            // 
            this.line3.Height = 9.536743E-07F;
            this.line3.Left = 0F;
            this.line3.LineStyle = DataDynamics.ActiveReports.LineStyle.Dash;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 2.864378F;
            this.line3.Width = 7.041736F;
            this.line3.X1 = 0F;
            this.line3.X2 = 7.041736F;
            this.line3.Y1 = 2.864378F;
            this.line3.Y2 = 2.864379F;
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
            this.JigyoshaCd11.Top = 3.624F;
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
            this.JigyoshaCd13.Top = 3.624F;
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
            this.JigyoshaCd9.Left = 4.4294F;
            this.JigyoshaCd9.MultiLine = false;
            this.JigyoshaCd9.Name = "JigyoshaCd9";
            this.JigyoshaCd9.Style = "font-size: 12pt; text-align: center; vertical-align: middle; white-space: nowrap";
            this.JigyoshaCd9.Text = null;
            this.JigyoshaCd9.Top = 3.624F;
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
            this.JigyoshaCd10.Top = 3.624F;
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
            this.JigyoshaCd12.Top = 3.624F;
            this.JigyoshaCd12.Width = 0.3937007F;
            // 
            // label8
            // 
            this.label8.Height = 0.24F;
            this.label8.HyperLink = null;
            this.label8.Left = 0F;
            this.label8.Name = "label8";
            this.label8.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label8.Text = "担当部署、担当者氏名及び連絡先";
            this.label8.Top = 4.094999F;
            this.label8.Width = 3.337F;
            // 
            // label2
            // 
            this.label2.Height = 0.24F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.07500014F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt; vertical-align: bottom; ddo-char-set: 1";
            this.label2.Text = "担当者氏名";
            this.label2.Top = 4.776464F;
            this.label2.Width = 1.217F;
            // 
            // label7
            // 
            this.label7.Height = 0.24F;
            this.label7.HyperLink = null;
            this.label7.Left = 0.07500014F;
            this.label7.Name = "label7";
            this.label7.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt; vertical-align: bottom; ddo-char-set: 1";
            this.label7.Text = "担当部署";
            this.label7.Top = 4.418132F;
            this.label7.Width = 1.217088F;
            // 
            // label25
            // 
            this.label25.Height = 0.24F;
            this.label25.HyperLink = null;
            this.label25.Left = 0.07500014F;
            this.label25.Name = "label25";
            this.label25.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt; vertical-align: bottom; ddo-char-set: 1";
            this.label25.Text = "電話番号";
            this.label25.Top = 5.134799F;
            this.label25.Width = 1.217481F;
            // 
            // label26
            // 
            this.label26.Height = 0.24F;
            this.label26.HyperLink = null;
            this.label26.Left = 0.07500014F;
            this.label26.Name = "label26";
            this.label26.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt; vertical-align: bottom; ddo-char-set: 1";
            this.label26.Text = "メールアドレス";
            this.label26.Top = 5.493133F;
            this.label26.Width = 1.217088F;
            // 
            // TantoshaName
            // 
            this.TantoshaName.DataField = "TantoshaName";
            this.TantoshaName.Height = 0.272F;
            this.TantoshaName.Left = 1.292F;
            this.TantoshaName.Name = "TantoshaName";
            this.TantoshaName.Style = "font-family: ＭＳ 明朝; font-size: 12pt; vertical-align: bottom; ddo-char-set: 1";
            this.TantoshaName.Text = "[TANTOSHA_NAME]";
            this.TantoshaName.Top = 4.740133F;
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
            this.TantoshaBusho.Top = 4.386133F;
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
            this.TelNo.Top = 5.103133F;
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
            this.Email.Top = 5.461132F;
            this.Email.Width = 3.26F;
            // 
            // line5
            // 
            this.line5.Height = 0.0003399849F;
            this.line5.Left = 1.292F;
            this.line5.LineStyle = DataDynamics.ActiveReports.LineStyle.Dash;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 4.658133F;
            this.line5.Width = 5.759736F;
            this.line5.X1 = 1.292F;
            this.line5.X2 = 7.051736F;
            this.line5.Y1 = 4.658133F;
            this.line5.Y2 = 4.658473F;
            // 
            // line6
            // 
            this.line6.Height = 0.0003390312F;
            this.line6.Left = 1.292F;
            this.line6.LineStyle = DataDynamics.ActiveReports.LineStyle.Dash;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 5.012134F;
            this.line6.Width = 5.759736F;
            this.line6.X1 = 1.292F;
            this.line6.X2 = 7.051736F;
            this.line6.Y1 = 5.012134F;
            this.line6.Y2 = 5.012473F;
            // 
            // line7
            // 
            this.line7.Height = 0.0003399849F;
            this.line7.Left = 1.292F;
            this.line7.LineStyle = DataDynamics.ActiveReports.LineStyle.Dash;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 5.375133F;
            this.line7.Width = 5.759736F;
            this.line7.X1 = 1.292F;
            this.line7.X2 = 7.051736F;
            this.line7.Y1 = 5.375133F;
            this.line7.Y2 = 5.375473F;
            // 
            // line8
            // 
            this.line8.Height = 0.0003371239F;
            this.line8.Left = 1.292F;
            this.line8.LineStyle = DataDynamics.ActiveReports.LineStyle.Dash;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 5.733133F;
            this.line8.Width = 5.759736F;
            this.line8.X1 = 1.292F;
            this.line8.X2 = 7.051736F;
            this.line8.Y1 = 5.733133F;
            this.line8.Y2 = 5.73347F;
            // 
            // shape1
            // 
            this.shape1.Height = 4.2F;
            this.shape1.Left = 0F;
            this.shape1.LineWeight = 3F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = 9.999999F;
            this.shape1.Top = 5.877F;
            this.shape1.Width = 7.05F;
            // 
            // label27
            // 
            this.label27.Height = 0.15F;
            this.label27.HyperLink = null;
            this.label27.Left = 0.027F;
            this.label27.Name = "label27";
            this.label27.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label27.Text = "備考";
            this.label27.Top = 5.932F;
            this.label27.Width = 1F;
            // 
            // label30
            // 
            this.label30.Height = 0.2F;
            this.label30.HyperLink = null;
            this.label30.Left = 0.05F;
            this.label30.LineSpacing = 3F;
            this.label30.Name = "label30";
            this.label30.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.label30.Text = "１．";
            this.label30.Top = 6.2F;
            this.label30.Width = 0.45F;
            // 
            // label31
            // 
            this.label31.Height = 0.2F;
            this.label31.HyperLink = null;
            this.label31.Left = 0.5F;
            this.label31.LineSpacing = 3F;
            this.label31.Name = "label31";
            this.label31.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label31.Text = "用紙の大きさは、日本産業規格Ａ４とすること。";
            this.label31.Top = 6.2F;
            this.label31.Width = 6.598F;
            // 
            // label32
            // 
            this.label32.Height = 0.2F;
            this.label32.HyperLink = null;
            this.label32.Left = 0.05F;
            this.label32.LineSpacing = 3F;
            this.label32.Name = "label32";
            this.label32.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.label32.Text = "２．";
            this.label32.Top = 6.4F;
            this.label32.Width = 0.45F;
            // 
            // label33
            // 
            this.label33.Height = 0.2F;
            this.label33.HyperLink = null;
            this.label33.Left = 0.5F;
            this.label33.LineSpacing = 3F;
            this.label33.Name = "label33";
            this.label33.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label33.Text = "本届出書の作成にあたつては、記載要領を参考とすること。";
            this.label33.Top = 6.4F;
            this.label33.Width = 6.598F;
            // 
            // label34
            // 
            this.label34.Height = 0.2F;
            this.label34.HyperLink = null;
            this.label34.Left = 0.5F;
            this.label34.LineSpacing = 3F;
            this.label34.Name = "label34";
            this.label34.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label34.Text = "四捨五入前の製造・輸入合計数量が１．０ t 以上の場合は届け出なければならない。";
            this.label34.Top = 6.599999F;
            this.label34.Width = 6.598F;
            // 
            // label35
            // 
            this.label35.Height = 0.2F;
            this.label35.HyperLink = null;
            this.label35.Left = 0.05F;
            this.label35.LineSpacing = 3F;
            this.label35.Name = "label35";
            this.label35.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.label35.Text = "３．";
            this.label35.Top = 6.599999F;
            this.label35.Width = 0.45F;
            // 
            // label36
            // 
            this.label36.Height = 0.4F;
            this.label36.HyperLink = null;
            this.label36.Left = 0.05F;
            this.label36.LineSpacing = 3F;
            this.label36.Name = "label36";
            this.label36.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.label36.Text = "４．";
            this.label36.Top = 6.8F;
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
            this.label37.Text = "法人番号とは、行政手続における特定の個人を識別するための番号の利用等に関する法律（平成二十五年法律第二十七号）第３９条第１項又は同条第２項の規定により指定されたものをいう。";
            this.label37.Top = 6.8F;
            this.label37.Width = 6.598F;
            // 
            // label40
            // 
            this.label40.Height = 0.4F;
            this.label40.HyperLink = null;
            this.label40.Left = 0.5F;
            this.label40.LineSpacing = 3F;
            this.label40.Name = "label40";
            this.label40.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label40.Text = "CAS登録番号（CAS RN）は、米国化学会（American Chemical Society）の情報部門であるCAS（Chemical Abstracts Service）によつて個々の化学物質に付与された識別番号である。把握している場合は記載すること。";
            this.label40.Top = 7.2F;
            this.label40.Width = 6.598F;
            // 
            // label41
            // 
            this.label41.Height = 0.4F;
            this.label41.HyperLink = null;
            this.label41.Left = 0.05F;
            this.label41.LineSpacing = 3F;
            this.label41.Name = "label41";
            this.label41.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.label41.Text = "５．";
            this.label41.Top = 7.2F;
            this.label41.Width = 0.45F;
            // 
            // label42
            // 
            this.label42.Height = 0.2F;
            this.label42.HyperLink = null;
            this.label42.Left = 0.5F;
            this.label42.LineSpacing = 3F;
            this.label42.Name = "label42";
            this.label42.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label42.Text = "記入単位は t として、小数点以下は四捨五入の上記入すること。";
            this.label42.Top = 7.599999F;
            this.label42.Width = 6.598F;
            // 
            // label43
            // 
            this.label43.Height = 0.2F;
            this.label43.HyperLink = null;
            this.label43.Left = 0.05F;
            this.label43.LineSpacing = 3F;
            this.label43.Name = "label43";
            this.label43.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.label43.Text = "６．";
            this.label43.Top = 7.599999F;
            this.label43.Width = 0.45F;
            // 
            // label44
            // 
            this.label44.Height = 0.4F;
            this.label44.HyperLink = null;
            this.label44.Left = 0.5F;
            this.label44.LineSpacing = 3F;
            this.label44.Name = "label44";
            this.label44.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label44.Text = "製造数量・出荷数量には、同一の製造・輸入者の事業所で全量他の化学物質に変化する数量を含めないものとすること。";
            this.label44.Top = 7.8F;
            this.label44.Width = 6.598F;
            // 
            // label45
            // 
            this.label45.Height = 0.4F;
            this.label45.HyperLink = null;
            this.label45.Left = 0.05F;
            this.label45.LineSpacing = 3F;
            this.label45.Name = "label45";
            this.label45.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.label45.Text = "７．";
            this.label45.Top = 7.8F;
            this.label45.Width = 0.45F;
            // 
            // label46
            // 
            this.label46.Height = 0.4F;
            this.label46.HyperLink = null;
            this.label46.Left = 0.05F;
            this.label46.LineSpacing = 3F;
            this.label46.Name = "label46";
            this.label46.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.label46.Text = "８．";
            this.label46.Top = 8.2F;
            this.label46.Width = 0.45F;
            // 
            // label47
            // 
            this.label47.Height = 0.4F;
            this.label47.HyperLink = null;
            this.label47.Left = 0.5F;
            this.label47.LineSpacing = 3F;
            this.label47.Name = "label47";
            this.label47.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label47.Text = "具体的用途の欄は、用途番号の欄に記載要領に掲げる用途のうち詳細用途番号「ｙ」又は「ｚ」と記入した場合には、具体的な用途名を記載すること。";
            this.label47.Top = 8.2F;
            this.label47.Width = 6.598F;
            // 
            // label48
            // 
            this.label48.Height = 0.4F;
            this.label48.HyperLink = null;
            this.label48.Left = 0.5F;
            this.label48.LineSpacing = 3F;
            this.label48.Name = "label48";
            this.label48.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label48.Text = "届出対象物質に関して得られた新たな知見及びその製造、輸入、用途等の状況について参考となる事項を記載した書類を添付することができる。";
            this.label48.Top = 8.599999F;
            this.label48.Width = 6.598F;
            // 
            // label49
            // 
            this.label49.Height = 0.4F;
            this.label49.HyperLink = null;
            this.label49.Left = 0.05F;
            this.label49.LineSpacing = 3F;
            this.label49.Name = "label49";
            this.label49.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.label49.Text = "９．";
            this.label49.Top = 8.599999F;
            this.label49.Width = 0.45F;
            // 
            // label50
            // 
            this.label50.Height = 0.2F;
            this.label50.HyperLink = null;
            this.label50.Left = 0.05F;
            this.label50.LineSpacing = 3F;
            this.label50.Name = "label50";
            this.label50.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
            this.label50.Text = "１０．";
            this.label50.Top = 9F;
            this.label50.Width = 0.45F;
            // 
            // label51
            // 
            this.label51.Height = 0.2F;
            this.label51.HyperLink = null;
            this.label51.Left = 0.5F;
            this.label51.LineSpacing = 3F;
            this.label51.Name = "label51";
            this.label51.Style = "font-size: 9pt; ddo-char-set: 1";
            this.label51.Text = "届出対象物質に関しての構造・組成について参考となる事項を記載した書類を必要に応じて添付すること。";
            this.label51.Top = 9F;
            this.label51.Width = 6.598F;
            // 
            // label16
            // 
            this.label16.Height = 0.2086614F;
            this.label16.HyperLink = null;
            this.label16.Left = 0.178F;
            this.label16.Name = "label16";
            this.label16.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label16.Text = "物質名称";
            this.label16.Top = 12.576F;
            this.label16.Width = 0.8791341F;
            // 
            // textBox22
            // 
            this.textBox22.Height = 0.2275591F;
            this.textBox22.Left = 0.148F;
            this.textBox22.Name = "textBox22";
            this.textBox22.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.textBox22.Text = "官報公示名称１";
            this.textBox22.Top = 10.873F;
            this.textBox22.Width = 1.359F;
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
            this.MitiNo12.Left = 2F;
            this.MitiNo12.Name = "MitiNo12";
            this.MitiNo12.Padding = new DataDynamics.ActiveReports.PaddingEx(4, 4, 4, 4);
            this.MitiNo12.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo12.Text = "―";
            this.MitiNo12.Top = 11.753F;
            this.MitiNo12.Width = 0.3937005F;
            // 
            // textBox23
            // 
            this.textBox23.Height = 0.2086611F;
            this.textBox23.Left = 0.178F;
            this.textBox23.Name = "textBox23";
            this.textBox23.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.textBox23.Text = "CAS登録番号(CAS RN)";
            this.textBox23.Top = 12.874F;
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
            this.CasNo9.Top = 12.874F;
            this.CasNo9.Width = 0.39F;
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
            this.CasNo12.Top = 12.874F;
            this.CasNo12.Width = 0.39F;
            // 
            // BussitsuNameNew
            // 
            this.BussitsuNameNew.DataField = "BussitsuNameNew";
            this.BussitsuNameNew.Height = 0.2401575F;
            this.BussitsuNameNew.Left = 1.118F;
            this.BussitsuNameNew.Name = "BussitsuNameNew";
            this.BussitsuNameNew.Style = "font-size: 11pt; text-justify: distribute; vertical-align: bottom; ddo-char-set: 1";
            this.BussitsuNameNew.Text = "[BUSSITSU_NAME_NEW]";
            this.BussitsuNameNew.Top = 12.545F;
            this.BussitsuNameNew.Width = 5.923623F;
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
            this.CasNo1.Top = 12.874F;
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
            this.CasNo2.Top = 12.874F;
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
            this.CasNo3.Top = 12.874F;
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
            this.CasNo4.Top = 12.874F;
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
            this.CasNo5.Top = 12.874F;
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
            this.CasNo6.Top = 12.874F;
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
            this.CasNo7.Top = 12.874F;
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
            this.CasNo8.Top = 12.874F;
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
            this.CasNo10.Top = 12.874F;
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
            this.CasNo11.Top = 12.874F;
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
            this.CasNo13.Top = 12.874F;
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
            this.MitiNo11.Left = 1.609843F;
            this.MitiNo11.Name = "MitiNo11";
            this.MitiNo11.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo11.Text = null;
            this.MitiNo11.Top = 11.753F;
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
            this.MitiNo13.Left = 2.393701F;
            this.MitiNo13.Name = "MitiNo13";
            this.MitiNo13.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo13.Text = null;
            this.MitiNo13.Top = 11.753F;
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
            this.MitiNo14.Left = 2.780316F;
            this.MitiNo14.Name = "MitiNo14";
            this.MitiNo14.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo14.Text = null;
            this.MitiNo14.Top = 11.753F;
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
            this.MitiNo15.Left = 3.171654F;
            this.MitiNo15.Name = "MitiNo15";
            this.MitiNo15.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo15.Text = null;
            this.MitiNo15.Top = 11.753F;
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
            this.MitiNo16.Left = 3.561812F;
            this.MitiNo16.Name = "MitiNo16";
            this.MitiNo16.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo16.Text = null;
            this.MitiNo16.Top = 11.753F;
            this.MitiNo16.Width = 0.3902061F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 1.118F;
            this.line4.LineStyle = DataDynamics.ActiveReports.LineStyle.Dash;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 12.78516F;
            this.line4.Width = 5.923625F;
            this.line4.X1 = 1.118F;
            this.line4.X2 = 7.041625F;
            this.line4.Y1 = 12.78516F;
            this.line4.Y2 = 12.78516F;
            // 
            // label12
            // 
            this.label12.Height = 0.2086614F;
            this.label12.HyperLink = null;
            this.label12.Left = 0F;
            this.label12.Name = "label12";
            this.label12.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label12.Text = "優先評価化学物質の官報公示名称と番号";
            this.label12.Top = 10.656F;
            this.label12.Width = 3.858F;
            // 
            // label14
            // 
            this.label14.Height = 0.2086614F;
            this.label14.HyperLink = null;
            this.label14.Left = 0F;
            this.label14.Name = "label14";
            this.label14.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label14.Text = "製造・輸入した化学物質の名称と番号";
            this.label14.Top = 12.129F;
            this.label14.Width = 5.482F;
            // 
            // label15
            // 
            this.label15.Height = 0.35F;
            this.label15.HyperLink = null;
            this.label15.Left = 0.178F;
            this.label15.Name = "label15";
            this.label15.Style = "font-family: ＭＳ 明朝; font-size: 10pt; ddo-char-set: 1";
            this.label15.Text = "製造・輸入した化学物質が２つ以上の官報整理番号で示される場合は、以下の欄も用いて当該官報整理番号と対応する官報公示名称を上記を含めて主要な３つまで記載すること。";
            this.label15.Top = 13.225F;
            this.label15.Width = 6.526F;
            // 
            // textBox2
            // 
            this.textBox2.Height = 0.2275591F;
            this.textBox2.Left = 0.148F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.textBox2.Text = "物質管理番号";
            this.textBox2.Top = 11.448F;
            this.textBox2.Width = 1.359F;
            // 
            // BussitsuName1
            // 
            this.BussitsuName1.DataField = "BussitsuName1";
            this.BussitsuName1.Height = 0.2401575F;
            this.BussitsuName1.Left = 1.118F;
            this.BussitsuName1.Name = "BussitsuName1";
            this.BussitsuName1.Style = "font-size: 11pt; text-justify: distribute; vertical-align: bottom; ddo-char-set: 1";
            this.BussitsuName1.Text = "[BUSSITSU_NAME1]";
            this.BussitsuName1.Top = 11.10099F;
            this.BussitsuName1.Width = 5.923623F;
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
            this.MitiNo17.Left = 3.947317F;
            this.MitiNo17.Name = "MitiNo17";
            this.MitiNo17.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo17.Text = null;
            this.MitiNo17.Top = 11.753F;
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
            this.MitiNo18.Left = 4.338655F;
            this.MitiNo18.Name = "MitiNo18";
            this.MitiNo18.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo18.Text = null;
            this.MitiNo18.Top = 11.753F;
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
            this.MitiNo19.Left = 4.728813F;
            this.MitiNo19.Name = "MitiNo19";
            this.MitiNo19.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo19.Text = null;
            this.MitiNo19.Top = 11.753F;
            this.MitiNo19.Width = 0.3902061F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 1.118F;
            this.line9.LineStyle = DataDynamics.ActiveReports.LineStyle.Dash;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 11.34099F;
            this.line9.Width = 5.923627F;
            this.line9.X1 = 1.118F;
            this.line9.X2 = 7.041627F;
            this.line9.Y1 = 11.34099F;
            this.line9.Y2 = 11.34099F;
            // 
            // BussitsuKanriNo1
            // 
            this.BussitsuKanriNo1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo1.DataField = "BussitsuKanriNo1";
            this.BussitsuKanriNo1.Height = 0.256F;
            this.BussitsuKanriNo1.Left = 1.61F;
            this.BussitsuKanriNo1.Name = "BussitsuKanriNo1";
            this.BussitsuKanriNo1.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.BussitsuKanriNo1.Text = null;
            this.BussitsuKanriNo1.Top = 11.41999F;
            this.BussitsuKanriNo1.Width = 0.39F;
            // 
            // BussitsuKanriNo2
            // 
            this.BussitsuKanriNo2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo2.DataField = "BussitsuKanriNo2";
            this.BussitsuKanriNo2.Height = 0.256F;
            this.BussitsuKanriNo2.Left = 2F;
            this.BussitsuKanriNo2.Name = "BussitsuKanriNo2";
            this.BussitsuKanriNo2.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.BussitsuKanriNo2.Text = null;
            this.BussitsuKanriNo2.Top = 11.41999F;
            this.BussitsuKanriNo2.Width = 0.39F;
            // 
            // BussitsuKanriNo4
            // 
            this.BussitsuKanriNo4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo4.DataField = "BussitsuKanriNo4";
            this.BussitsuKanriNo4.Height = 0.256F;
            this.BussitsuKanriNo4.Left = 2.781F;
            this.BussitsuKanriNo4.Name = "BussitsuKanriNo4";
            this.BussitsuKanriNo4.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.BussitsuKanriNo4.Text = null;
            this.BussitsuKanriNo4.Top = 11.41999F;
            this.BussitsuKanriNo4.Width = 0.39F;
            // 
            // BussitsuKanriNo3
            // 
            this.BussitsuKanriNo3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo3.DataField = "BussitsuKanriNo3";
            this.BussitsuKanriNo3.Height = 0.256F;
            this.BussitsuKanriNo3.Left = 2.394F;
            this.BussitsuKanriNo3.Name = "BussitsuKanriNo3";
            this.BussitsuKanriNo3.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.BussitsuKanriNo3.Text = null;
            this.BussitsuKanriNo3.Top = 11.41999F;
            this.BussitsuKanriNo3.Width = 0.39F;
            // 
            // BussitsuKanriNo5
            // 
            this.BussitsuKanriNo5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.BussitsuKanriNo5.DataField = "BussitsuKanriNo5";
            this.BussitsuKanriNo5.Height = 0.256F;
            this.BussitsuKanriNo5.Left = 3.172F;
            this.BussitsuKanriNo5.Name = "BussitsuKanriNo5";
            this.BussitsuKanriNo5.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.BussitsuKanriNo5.Text = null;
            this.BussitsuKanriNo5.Top = 11.41999F;
            this.BussitsuKanriNo5.Width = 0.39F;
            // 
            // textBox3
            // 
            this.textBox3.Height = 0.2275591F;
            this.textBox3.Left = 0.1478119F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.textBox3.Text = "官報整理番号１";
            this.textBox3.Top = 11.78101F;
            this.textBox3.Width = 1.359F;
            // 
            // label52
            // 
            this.label52.Height = 0.2086614F;
            this.label52.HyperLink = null;
            this.label52.Left = 0.178F;
            this.label52.Name = "label52";
            this.label52.Style = "font-family: ＭＳ 明朝; font-size: 10pt; ddo-char-set: 1";
            this.label52.Text = " 製造・輸入した化学物質が優先評価化学物質の官報公示名称と一致する場合は記載不要";
            this.label52.Top = 12.338F;
            this.label52.Width = 5.612F;
            // 
            // textBox5
            // 
            this.textBox5.Height = 0.2275591F;
            this.textBox5.Left = 0.178F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.textBox5.Text = "官報公示名称２";
            this.textBox5.Top = 13.575F;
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
            this.MitiNo22.Left = 1.987F;
            this.MitiNo22.Name = "MitiNo22";
            this.MitiNo22.Padding = new DataDynamics.ActiveReports.PaddingEx(4, 4, 4, 4);
            this.MitiNo22.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo22.Text = "―";
            this.MitiNo22.Top = 14.142F;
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
            this.MitiNo21.Left = 1.596844F;
            this.MitiNo21.Name = "MitiNo21";
            this.MitiNo21.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo21.Text = null;
            this.MitiNo21.Top = 14.142F;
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
            this.MitiNo23.Left = 2.380701F;
            this.MitiNo23.Name = "MitiNo23";
            this.MitiNo23.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo23.Text = null;
            this.MitiNo23.Top = 14.142F;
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
            this.MitiNo24.Left = 2.767316F;
            this.MitiNo24.Name = "MitiNo24";
            this.MitiNo24.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo24.Text = null;
            this.MitiNo24.Top = 14.142F;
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
            this.MitiNo25.Left = 3.158654F;
            this.MitiNo25.Name = "MitiNo25";
            this.MitiNo25.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo25.Text = null;
            this.MitiNo25.Top = 14.142F;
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
            this.MitiNo26.Left = 3.548813F;
            this.MitiNo26.Name = "MitiNo26";
            this.MitiNo26.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo26.Text = null;
            this.MitiNo26.Top = 14.142F;
            this.MitiNo26.Width = 0.3902061F;
            // 
            // textBox14
            // 
            this.textBox14.Height = 0.2275591F;
            this.textBox14.Left = 0.1776541F;
            this.textBox14.Name = "textBox14";
            this.textBox14.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.textBox14.Text = "官報整理番号２";
            this.textBox14.Top = 14.142F;
            this.textBox14.Width = 1.381F;
            // 
            // BussitsuName2
            // 
            this.BussitsuName2.DataField = "BussitsuName2";
            this.BussitsuName2.Height = 0.2401575F;
            this.BussitsuName2.Left = 1.121F;
            this.BussitsuName2.Name = "BussitsuName2";
            this.BussitsuName2.Style = "font-size: 11pt; text-justify: distribute; vertical-align: bottom; ddo-char-set: 1";
            this.BussitsuName2.Text = "[BUSSITSU_NAME2]";
            this.BussitsuName2.Top = 13.803F;
            this.BussitsuName2.Width = 5.923623F;
            // 
            // textBox16
            // 
            this.textBox16.Height = 0.2275591F;
            this.textBox16.Left = 5.092813F;
            this.textBox16.Name = "textBox16";
            this.textBox16.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.textBox16.Text = "（官報整理番号は左詰め）";
            this.textBox16.Top = 14.17F;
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
            this.MitiNo27.Left = 3.934316F;
            this.MitiNo27.Name = "MitiNo27";
            this.MitiNo27.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo27.Text = null;
            this.MitiNo27.Top = 14.142F;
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
            this.MitiNo28.Left = 4.325656F;
            this.MitiNo28.Name = "MitiNo28";
            this.MitiNo28.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo28.Text = null;
            this.MitiNo28.Top = 14.142F;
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
            this.MitiNo29.Left = 4.715813F;
            this.MitiNo29.Name = "MitiNo29";
            this.MitiNo29.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo29.Text = null;
            this.MitiNo29.Top = 14.142F;
            this.MitiNo29.Width = 0.3902061F;
            // 
            // line10
            // 
            this.line10.Height = 0F;
            this.line10.Left = 1.120812F;
            this.line10.LineStyle = DataDynamics.ActiveReports.LineStyle.Dash;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 14.043F;
            this.line10.Width = 5.923627F;
            this.line10.X1 = 1.120812F;
            this.line10.X2 = 7.044439F;
            this.line10.Y1 = 14.043F;
            this.line10.Y2 = 14.043F;
            // 
            // textBox20
            // 
            this.textBox20.Height = 0.2275591F;
            this.textBox20.Left = 0.178F;
            this.textBox20.Name = "textBox20";
            this.textBox20.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.textBox20.Text = "官報公示名称３";
            this.textBox20.Top = 14.465F;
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
            this.MitiNo32.Left = 1.988F;
            this.MitiNo32.Name = "MitiNo32";
            this.MitiNo32.Padding = new DataDynamics.ActiveReports.PaddingEx(4, 4, 4, 4);
            this.MitiNo32.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo32.Text = "―";
            this.MitiNo32.Top = 15.022F;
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
            this.MitiNo31.Left = 1.597844F;
            this.MitiNo31.Name = "MitiNo31";
            this.MitiNo31.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo31.Text = null;
            this.MitiNo31.Top = 15.022F;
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
            this.MitiNo33.Left = 2.381701F;
            this.MitiNo33.Name = "MitiNo33";
            this.MitiNo33.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo33.Text = null;
            this.MitiNo33.Top = 15.022F;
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
            this.MitiNo34.Left = 2.768316F;
            this.MitiNo34.Name = "MitiNo34";
            this.MitiNo34.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo34.Text = null;
            this.MitiNo34.Top = 15.022F;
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
            this.MitiNo35.Left = 3.159654F;
            this.MitiNo35.Name = "MitiNo35";
            this.MitiNo35.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo35.Text = null;
            this.MitiNo35.Top = 15.022F;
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
            this.MitiNo36.Left = 3.549813F;
            this.MitiNo36.Name = "MitiNo36";
            this.MitiNo36.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo36.Text = null;
            this.MitiNo36.Top = 15.022F;
            this.MitiNo36.Width = 0.3902061F;
            // 
            // textBox30
            // 
            this.textBox30.Height = 0.2275591F;
            this.textBox30.Left = 0.178654F;
            this.textBox30.Name = "textBox30";
            this.textBox30.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.textBox30.Text = "官報整理番号３";
            this.textBox30.Top = 15.022F;
            this.textBox30.Width = 1.381F;
            // 
            // BussitsuName3
            // 
            this.BussitsuName3.DataField = "BussitsuName3";
            this.BussitsuName3.Height = 0.2401575F;
            this.BussitsuName3.Left = 1.121158F;
            this.BussitsuName3.Name = "BussitsuName3";
            this.BussitsuName3.Style = "font-size: 11pt; text-justify: distribute; vertical-align: bottom; ddo-char-set: 1";
            this.BussitsuName3.Text = "[BUSSITSU_NAME3]";
            this.BussitsuName3.Top = 14.693F;
            this.BussitsuName3.Width = 5.923623F;
            // 
            // textBox32
            // 
            this.textBox32.Height = 0.2275591F;
            this.textBox32.Left = 5.093812F;
            this.textBox32.Name = "textBox32";
            this.textBox32.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.textBox32.Text = "（官報整理番号は左詰め）";
            this.textBox32.Top = 15.05F;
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
            this.MitiNo37.Left = 3.935317F;
            this.MitiNo37.Name = "MitiNo37";
            this.MitiNo37.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo37.Text = null;
            this.MitiNo37.Top = 15.022F;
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
            this.MitiNo38.Left = 4.326655F;
            this.MitiNo38.Name = "MitiNo38";
            this.MitiNo38.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo38.Text = null;
            this.MitiNo38.Top = 15.022F;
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
            this.MitiNo39.Left = 4.716813F;
            this.MitiNo39.Name = "MitiNo39";
            this.MitiNo39.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.MitiNo39.Text = null;
            this.MitiNo39.Top = 15.022F;
            this.MitiNo39.Width = 0.3902061F;
            // 
            // line11
            // 
            this.line11.Height = 0F;
            this.line11.Left = 1.121158F;
            this.line11.LineStyle = DataDynamics.ActiveReports.LineStyle.Dash;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 14.933F;
            this.line11.Width = 5.923627F;
            this.line11.X1 = 1.121158F;
            this.line11.X2 = 7.044785F;
            this.line11.Y1 = 14.933F;
            this.line11.Y2 = 14.933F;
            // 
            // label13
            // 
            this.label13.Height = 0.203937F;
            this.label13.HyperLink = null;
            this.label13.Left = 0F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label13.Text = "高分子化合物の該当の有無（該当する場合は○印を記入）";
            this.label13.Top = 15.39F;
            this.label13.Width = 4.725F;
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
            this.KobunshiKagobutsuFlg.Top = 15.334F;
            this.KobunshiKagobutsuFlg.Width = 0.3902063F;
            // 
            // label53
            // 
            this.label53.Height = 0.2360006F;
            this.label53.HyperLink = null;
            this.label53.Left = 2.025929F;
            this.label53.Name = "label53";
            this.label53.Style = "vertical-align: bottom";
            this.label53.Text = "年度実績値";
            this.label53.Top = 16.04556F;
            this.label53.Width = 0.9673237F;
            // 
            // textBox6
            // 
            this.textBox6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox6.CanGrow = false;
            this.textBox6.DataField = "TaishoNendo1";
            this.textBox6.Height = 0.2362204F;
            this.textBox6.Left = 0.561F;
            this.textBox6.Name = "textBox6";
            this.textBox6.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.textBox6.Text = null;
            this.textBox6.Top = 16.045F;
            this.textBox6.Width = 0.3543308F;
            // 
            // textBox7
            // 
            this.textBox7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.textBox7.CanGrow = false;
            this.textBox7.DataField = "TaishoNendo2";
            this.textBox7.Height = 0.2362203F;
            this.textBox7.Left = 0.9153314F;
            this.textBox7.Name = "textBox7";
            this.textBox7.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.textBox7.Text = null;
            this.textBox7.Top = 16.045F;
            this.textBox7.Width = 0.3543307F;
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
            this.TaishoNendo3.Left = 1.269598F;
            this.TaishoNendo3.Name = "TaishoNendo3";
            this.TaishoNendo3.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.TaishoNendo3.Text = null;
            this.TaishoNendo3.Top = 16.04456F;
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
            this.TaishoNendo4.Left = 1.62393F;
            this.TaishoNendo4.Name = "TaishoNendo4";
            this.TaishoNendo4.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
            this.TaishoNendo4.Text = null;
            this.TaishoNendo4.Top = 16.04456F;
            this.TaishoNendo4.Width = 0.3543307F;
            // 
            // label54
            // 
            this.label54.Height = 0.2360006F;
            this.label54.HyperLink = null;
            this.label54.Left = 0.1359999F;
            this.label54.Name = "label54";
            this.label54.Style = "vertical-align: bottom";
            this.label54.Text = "西暦";
            this.label54.Top = 16.046F;
            this.label54.Width = 0.4150001F;
            // 
            // label28
            // 
            this.label28.Height = 0.2086614F;
            this.label28.HyperLink = null;
            this.label28.Left = 3.577F;
            this.label28.Name = "label28";
            this.label28.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label28.Text = "（物質管理番号は左詰め）";
            this.label28.Top = 11.467F;
            this.label28.Width = 1.905F;
            // 
            // label29
            // 
            this.label29.Height = 0.2086614F;
            this.label29.HyperLink = null;
            this.label29.Left = 5.139F;
            this.label29.Name = "label29";
            this.label29.Style = "font-family: ＭＳ 明朝; font-size: 11.25pt";
            this.label29.Text = "（官報整理番号は左詰め）";
            this.label29.Top = 11.801F;
            this.label29.Width = 1.905001F;
            // 
            // KeiShukkaSuryo
            // 
            this.KeiShukkaSuryo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KeiShukkaSuryo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KeiShukkaSuryo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.KeiShukkaSuryo.CanGrow = false;
            this.KeiShukkaSuryo.CharacterSpacing = 1F;
            this.KeiShukkaSuryo.DataField = "KeiShukkaSuryo";
            this.KeiShukkaSuryo.Height = 0.271F;
            this.KeiShukkaSuryo.Left = 0.639F;
            this.KeiShukkaSuryo.MultiLine = false;
            this.KeiShukkaSuryo.Name = "KeiShukkaSuryo";
            this.KeiShukkaSuryo.OutputFormat = resources.GetString("KeiShukkaSuryo.OutputFormat");
            this.KeiShukkaSuryo.Style = "text-align: right; text-justify: distribute-all-lines; vertical-align: bottom; white-space: nowrap";
            this.KeiShukkaSuryo.Text = "[KEI_SHUKKA_SURYO]";
            this.KeiShukkaSuryo.Top = 17.119F;
            this.KeiShukkaSuryo.Width = 1.833F;
            // 
            // label38
            // 
            this.label38.Height = 0.1850398F;
            this.label38.HyperLink = null;
            this.label38.Left = 0.656F;
            this.label38.Name = "label38";
            this.label38.Style = "text-align: left";
            this.label38.Text = "出荷合計数量";
            this.label38.Top = 16.934F;
            this.label38.Width = 1.833F;
            // 
            // label39
            // 
            this.label39.Height = 0.1850398F;
            this.label39.HyperLink = null;
            this.label39.Left = 2.504F;
            this.label39.Name = "label39";
            this.label39.Style = "text-align: left";
            this.label39.Text = "(t)";
            this.label39.Top = 17.206F;
            this.label39.Width = 0.323F;
            // 
            // label56
            // 
            this.label56.Height = 0.1850398F;
            this.label56.HyperLink = null;
            this.label56.Left = 2.504001F;
            this.label56.Name = "label56";
            this.label56.Style = "text-align: left";
            this.label56.Text = "(t)";
            this.label56.Top = 16.671F;
            this.label56.Width = 0.2970001F;
            // 
            // label57
            // 
            this.label57.Height = 0.1850398F;
            this.label57.HyperLink = null;
            this.label57.Left = 4.628F;
            this.label57.Name = "label57";
            this.label57.Style = "text-align: left";
            this.label57.Text = "(t)";
            this.label57.Top = 16.679F;
            this.label57.Width = 0.2930002F;
            // 
            // label58
            // 
            this.label58.Height = 0.1850398F;
            this.label58.HyperLink = null;
            this.label58.Left = 6.798F;
            this.label58.Name = "label58";
            this.label58.Style = "text-align: left";
            this.label58.Text = "(t)";
            this.label58.Top = 16.712F;
            this.label58.Width = 0.3110003F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.ShukkaJoho_sub});
            this.groupFooter1.Height = 2F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Format += new System.EventHandler(this.groupFooter1_Format);
            // 
            // Ar02Main
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.7480315F;
            this.PageSettings.Margins.Left = 0.5905512F;
            this.PageSettings.Margins.Right = 0.5905512F;
            this.PageSettings.Margins.Top = 0.7480315F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.067335F;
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
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.Ar02Main_FetchData);
            this.DataInitialize += new System.EventHandler(this.Ar02Main_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.PageNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TestPrintLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TorokuNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYoshiki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.書類名)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NendokeiGoukeiSuryo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NendokeiSeizoSuryo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NendokeiYunyuSuryo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KaishaName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodokedeshaName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodokedeshaJusho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JigyoshaCd12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TantoshaName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TantoshaBusho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Email)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CasNo12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuNameNew)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MitiNo19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuKanriNo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuKanriNo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuKanriNo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuKanriNo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BussitsuKanriNo5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label52)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KobunshiKagobutsuFlg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaishoNendo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaishoNendo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KeiShukkaSuryo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
