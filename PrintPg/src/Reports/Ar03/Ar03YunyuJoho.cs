using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using PrintPg.Model;

namespace PrintPg.Reports.Ar03
{
	/// <summary>
	/// 化学物質製造・輸入届出書印刷処理
	/// 都道府県別製造数量・国・地域別輸入数量欄
	/// </summary>
	public class Ar03YunyuJoho : ActiveReport
	{
		#region Private Members

		/// <summary>
		/// Model given to the constructor; FetchData reads both lists from it on every call.
		/// </summary>
		private Model.Ar03Model ar03Model;
		private int Seizo_Cnt;
		/// <summary>
		/// Index of the next KuniChiikis entry to print; starts at zero and only increases.
		/// </summary>
		private int Yunyu_Cnt;

		#endregion

		#region Constractor

		public Ar03YunyuJoho(Ar03Model ar03Model)
		{
			InitializeComponent();
			this.ar03Model = ar03Model;
		}
		
		#endregion

		#region EventHandler

		/// <summary>
		/// Registers the field names that the detail text boxes bind to through DataField;
		/// FetchData writes to the same names, so a rename here must also be made there.
		/// </summary>
		private void Ar03YunyuJoho_DataInitialize(object sender, EventArgs e)
		{
			Fields.Add("TorokuNo");
			Fields.Add("TodofukenNo1");
			Fields.Add("TodofukenNo2");
			Fields.Add("TodofukenNo3");
			Fields.Add("TodofukenSeizoSuryo");
			Fields.Add("KuniChiikiNo1");
			Fields.Add("KuniChiikiNo2");
			Fields.Add("KuniChiikiNo3");
			Fields.Add("KuniChiikiYunyuSuryo");
		}

		private void Ar03YunyuJoho_FetchData(object sender, FetchEventArgs eArgs)
		{
			Fields["TorokuNo"].Value = ar03Model.TorokuNo;

			if(ar03Model.KuniChiikis.Count < ar03Model.Todofukens.Count)
			{
				if(Yunyu_Cnt < ar03Model.KuniChiikis.Count)
				{
					Fields["KuniChiikiNo1"].Value = ar03Model.KuniChiikis[Yunyu_Cnt].KuniChiikiNo.No1;
					Fields["KuniChiikiNo2"].Value = ar03Model.KuniChiikis[Yunyu_Cnt].KuniChiikiNo.No2;
					Fields["KuniChiikiNo3"].Value = ar03Model.KuniChiikis[Yunyu_Cnt].KuniChiikiNo.No3;
					Fields["KuniChiikiYunyuSuryo"].Value = ar03Model.KuniChiikis[Yunyu_Cnt].YunyuSuryo;

					Yunyu_Cnt++;
					eArgs.EOF = false;
				}
				else
				{
					// Overwrites the values written on the previous call, so an exhausted side
					// prints empty.
					Fields["KuniChiikiNo1"].Value = "";
					Fields["KuniChiikiNo2"].Value = "";
					Fields["KuniChiikiNo3"].Value = "";
					Fields["KuniChiikiYunyuSuryo"].Value = "";
				}

				// This runs after the import side, so the EOF it assigns is final for the call.
				if(Seizo_Cnt < ar03Model.Todofukens.Count)
				{
					Fields["TodofukenNo1"].Value = ar03Model.Todofukens[Seizo_Cnt].TodofukenNo.No1;
					Fields["TodofukenNo2"].Value = ar03Model.Todofukens[Seizo_Cnt].TodofukenNo.No2;
					Fields["TodofukenNo3"].Value = ar03Model.Todofukens[Seizo_Cnt].TodofukenNo.No3;
					Fields["TodofukenSeizoSuryo"].Value = ar03Model.Todofukens[Seizo_Cnt].SeizoSuryo;

					Seizo_Cnt++;

					eArgs.EOF = false;
				}
				else
				{
					eArgs.EOF = true;
				}
			}
			else
			{
				// Both lists are empty: only blanks are written, and EOF is not assigned here.
				if(ar03Model.Todofukens.Count == 0 && ar03Model.KuniChiikis.Count == 0)
				{
					Fields["TodofukenNo1"].Value = "";
					Fields["TodofukenNo2"].Value = "";
					Fields["TodofukenNo3"].Value = "";
					Fields["TodofukenSeizoSuryo"].Value = "";
					Fields["KuniChiikiNo1"].Value = "";
					Fields["KuniChiikiNo2"].Value = "";
					Fields["KuniChiikiNo3"].Value = "";
					Fields["KuniChiikiYunyuSuryo"].Value = "";
				}
				else
				{
					if(Yunyu_Cnt < ar03Model.KuniChiikis.Count)
					{
						Fields["KuniChiikiNo1"].Value = ar03Model.KuniChiikis[Yunyu_Cnt].KuniChiikiNo.No1;
						Fields["KuniChiikiNo2"].Value = ar03Model.KuniChiikis[Yunyu_Cnt].KuniChiikiNo.No2;
						Fields["KuniChiikiNo3"].Value = ar03Model.KuniChiikis[Yunyu_Cnt].KuniChiikiNo.No3;
						Fields["KuniChiikiYunyuSuryo"].Value = ar03Model.KuniChiikis[Yunyu_Cnt].YunyuSuryo;

						Yunyu_Cnt++;
						eArgs.EOF = false;
					}
					else
					{
						eArgs.EOF = true;
					}

					if(Seizo_Cnt < ar03Model.Todofukens.Count)
					{
						Fields["TodofukenNo1"].Value = ar03Model.Todofukens[Seizo_Cnt].TodofukenNo.No1;
						Fields["TodofukenNo2"].Value = ar03Model.Todofukens[Seizo_Cnt].TodofukenNo.No2;
						Fields["TodofukenNo3"].Value = ar03Model.Todofukens[Seizo_Cnt].TodofukenNo.No3;
						Fields["TodofukenSeizoSuryo"].Value = ar03Model.Todofukens[Seizo_Cnt].SeizoSuryo;

						Seizo_Cnt++;

						eArgs.EOF = false;
					}
					else
					{
						Fields["TodofukenNo1"].Value = "";
						Fields["TodofukenNo2"].Value = "";
						Fields["TodofukenNo3"].Value = "";
						Fields["TodofukenSeizoSuryo"].Value = "";
					}
				}
			}
		}

		#endregion

		#region ActiveReports Designer generated code

		protected override void Dispose( bool disposing )
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// The page header, page footer and group footer are hidden with zero height, and the group
		/// header holds the column captions. The detail band holds the eight bound boxes plus two
		/// fixed "(kg)" unit boxes. This method also hooks FetchData and DataInitialize, so both
		/// handlers rely on the constructor calling it.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Ar03YunyuJoho));
			this.pageHeader = new PageHeader();
			this.detail = new Detail();
			this.KuniChiikiYunyuSuryo = new TextBox();
			this.TodofukenNo1 = new TextBox();
			this.TodofukenNo3 = new TextBox();
			this.TodofukenSeizoSuryo = new TextBox();
			this.KuniChiikiNo2 = new TextBox();
			this.KuniChiikiNo1 = new TextBox();
			this.KuniChiikiNo3 = new TextBox();
			this.TodofukenNo2 = new TextBox();
			this.textBox59 = new TextBox();
			this.textBox60 = new TextBox();
			this.pageFooter = new PageFooter();
			this.groupHeader1 = new GroupHeader();
			this.label35 = new Label();
			this.label31 = new Label();
			this.label32 = new Label();
			this.label33 = new Label();
			this.label29 = new Label();
			this.label30 = new Label();
			this.groupFooter1 = new GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.KuniChiikiYunyuSuryo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TodofukenNo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TodofukenNo3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TodofukenSeizoSuryo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.KuniChiikiNo2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.KuniChiikiNo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.KuniChiikiNo3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TodofukenNo2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox59)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox60)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label30)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Height = 0F;
			this.pageHeader.Name = "pageHeader";
			this.pageHeader.Visible = false;
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new ARControl[] {
				this.KuniChiikiYunyuSuryo,
				this.TodofukenNo1,
				this.TodofukenNo3,
				this.TodofukenSeizoSuryo,
				this.KuniChiikiNo2,
				this.KuniChiikiNo1,
				this.KuniChiikiNo3,
				this.TodofukenNo2,
				this.textBox59,
				this.textBox60});
			this.detail.Height = 0.4937499F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			// 
			// KuniChiikiYunyuSuryo
			// 
			this.KuniChiikiYunyuSuryo.Border.BottomStyle = BorderLineStyle.Solid;
			this.KuniChiikiYunyuSuryo.Border.LeftStyle = BorderLineStyle.Solid;
			this.KuniChiikiYunyuSuryo.Border.RightStyle = BorderLineStyle.Solid;
			this.KuniChiikiYunyuSuryo.CanGrow = false;
			this.KuniChiikiYunyuSuryo.DataField = "KuniChiikiYunyuSuryo";
			this.KuniChiikiYunyuSuryo.Height = 0.2716535F;
			this.KuniChiikiYunyuSuryo.Left = 4.775F;
			this.KuniChiikiYunyuSuryo.MultiLine = false;
			this.KuniChiikiYunyuSuryo.Name = "KuniChiikiYunyuSuryo";
			this.KuniChiikiYunyuSuryo.OutputFormat = resources.GetString("KuniChiikiYunyuSuryo.OutputFormat");
			this.KuniChiikiYunyuSuryo.Style = "font-size: 11.25pt; text-align: right; text-justify: distribute; vertical-align: bottom; white-space: nowrap; ddo-char-set: 128";
			this.KuniChiikiYunyuSuryo.Text = "[KUNI_CHIIKI_YUNYU_SURYO]";
			this.KuniChiikiYunyuSuryo.Top = 0F;
			this.KuniChiikiYunyuSuryo.Width = 1.917323F;
			// 
			// TodofukenNo1
			// 
			this.TodofukenNo1.Border.BottomStyle = BorderLineStyle.Solid;
			this.TodofukenNo1.Border.LeftStyle = BorderLineStyle.Solid;
			this.TodofukenNo1.Border.RightStyle = BorderLineStyle.Solid;
			this.TodofukenNo1.Border.TopStyle = BorderLineStyle.Solid;
			this.TodofukenNo1.DataField = "TodofukenNo1";
			this.TodofukenNo1.Height = 0.2362205F;
			this.TodofukenNo1.Left = 0F;
			this.TodofukenNo1.Name = "TodofukenNo1";
			this.TodofukenNo1.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
			this.TodofukenNo1.Text = null;
			this.TodofukenNo1.Top = 0.03474498F;
			this.TodofukenNo1.Width = 0.3543307F;
			// 
			// TodofukenNo3
			// 
			this.TodofukenNo3.Border.BottomStyle = BorderLineStyle.Solid;
			this.TodofukenNo3.Border.LeftStyle = BorderLineStyle.Solid;
			this.TodofukenNo3.Border.RightStyle = BorderLineStyle.Solid;
			this.TodofukenNo3.Border.TopStyle = BorderLineStyle.Solid;
			this.TodofukenNo3.DataField = "TodofukenNo3";
			this.TodofukenNo3.Height = 0.2362205F;
			this.TodofukenNo3.Left = 0.7086611F;
			this.TodofukenNo3.Name = "TodofukenNo3";
			this.TodofukenNo3.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
			this.TodofukenNo3.Text = null;
			this.TodofukenNo3.Top = 0.03474498F;
			this.TodofukenNo3.Width = 0.3543307F;
			// 
			// TodofukenSeizoSuryo
			// 
			this.TodofukenSeizoSuryo.Border.BottomStyle = BorderLineStyle.Solid;
			this.TodofukenSeizoSuryo.Border.LeftStyle = BorderLineStyle.Solid;
			this.TodofukenSeizoSuryo.Border.RightStyle = BorderLineStyle.Solid;
			this.TodofukenSeizoSuryo.CanGrow = false;
			this.TodofukenSeizoSuryo.DataField = "TodofukenSeizoSuryo";
			this.TodofukenSeizoSuryo.Height = 0.2708334F;
			this.TodofukenSeizoSuryo.Left = 1.231F;
			this.TodofukenSeizoSuryo.MultiLine = false;
			this.TodofukenSeizoSuryo.Name = "TodofukenSeizoSuryo";
			this.TodofukenSeizoSuryo.OutputFormat = resources.GetString("TodofukenSeizoSuryo.OutputFormat");
			this.TodofukenSeizoSuryo.Style = "font-size: 11.25pt; text-align: right; text-justify: distribute; vertical-align: bottom; ddo-char-set: 128";
			this.TodofukenSeizoSuryo.Text = "[TODOFUKEN_SEIZO_SURYO]";
			this.TodofukenSeizoSuryo.Top = 0F;
			this.TodofukenSeizoSuryo.Width = 1.916535F;
			// 
			// KuniChiikiNo2
			// 
			this.KuniChiikiNo2.Border.BottomStyle = BorderLineStyle.Solid;
			this.KuniChiikiNo2.Border.LeftStyle = BorderLineStyle.Solid;
			this.KuniChiikiNo2.Border.RightStyle = BorderLineStyle.Solid;
			this.KuniChiikiNo2.Border.TopStyle = BorderLineStyle.Solid;
			this.KuniChiikiNo2.DataField = "KuniChiikiNo2";
			this.KuniChiikiNo2.Height = 0.2362205F;
			this.KuniChiikiNo2.Left = 3.823228F;
			this.KuniChiikiNo2.Name = "KuniChiikiNo2";
			this.KuniChiikiNo2.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
			this.KuniChiikiNo2.Text = null;
			this.KuniChiikiNo2.Top = 0.03474593F;
			this.KuniChiikiNo2.Width = 0.3543305F;
			// 
			// KuniChiikiNo1
			// 
			this.KuniChiikiNo1.Border.BottomStyle = BorderLineStyle.Solid;
			this.KuniChiikiNo1.Border.LeftStyle = BorderLineStyle.Solid;
			this.KuniChiikiNo1.Border.RightStyle = BorderLineStyle.Solid;
			this.KuniChiikiNo1.Border.TopStyle = BorderLineStyle.Solid;
			this.KuniChiikiNo1.DataField = "KuniChiikiNo1";
			this.KuniChiikiNo1.Height = 0.2362205F;
			this.KuniChiikiNo1.Left = 3.468898F;
			this.KuniChiikiNo1.Name = "KuniChiikiNo1";
			this.KuniChiikiNo1.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
			this.KuniChiikiNo1.Text = null;
			this.KuniChiikiNo1.Top = 0.03474593F;
			this.KuniChiikiNo1.Width = 0.3543308F;
			// 
			// KuniChiikiNo3
			// 
			this.KuniChiikiNo3.Border.BottomStyle = BorderLineStyle.Solid;
			this.KuniChiikiNo3.Border.LeftStyle = BorderLineStyle.Solid;
			this.KuniChiikiNo3.Border.RightStyle = BorderLineStyle.Solid;
			this.KuniChiikiNo3.Border.TopStyle = BorderLineStyle.Solid;
			this.KuniChiikiNo3.DataField = "KuniChiikiNo3";
			this.KuniChiikiNo3.Height = 0.2362205F;
			this.KuniChiikiNo3.Left = 4.177559F;
			this.KuniChiikiNo3.Name = "KuniChiikiNo3";
			this.KuniChiikiNo3.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
			this.KuniChiikiNo3.Text = null;
			this.KuniChiikiNo3.Top = 0.03474593F;
			this.KuniChiikiNo3.Width = 0.3543305F;
			// 
			// TodofukenNo2
			// 
			this.TodofukenNo2.Border.BottomStyle = BorderLineStyle.Solid;
			this.TodofukenNo2.Border.LeftStyle = BorderLineStyle.Solid;
			this.TodofukenNo2.Border.RightStyle = BorderLineStyle.Solid;
			this.TodofukenNo2.Border.TopStyle = BorderLineStyle.Solid;
			this.TodofukenNo2.DataField = "TodofukenNo2";
			this.TodofukenNo2.Height = 0.2362205F;
			this.TodofukenNo2.Left = 0.354F;
			this.TodofukenNo2.Name = "TodofukenNo2";
			this.TodofukenNo2.Style = "font-size: 12pt; text-align: center; vertical-align: middle; ddo-char-set: 128";
			this.TodofukenNo2.Text = null;
			this.TodofukenNo2.Top = 0.035F;
			this.TodofukenNo2.Width = 0.3543307F;
			// 
			// textBox59
			// 
			this.textBox59.Height = 0.1666667F;
			this.textBox59.Left = 3.163F;
			this.textBox59.Name = "textBox59";
			this.textBox59.Style = "font-size: 8.25pt; ddo-char-set: 128";
			this.textBox59.Text = "(kg)";
			this.textBox59.Top = 0.114F;
			this.textBox59.Width = 0.2708333F;
			// 
			// textBox60
			// 
			this.textBox60.Height = 0.1666667F;
			this.textBox60.Left = 6.703001F;
			this.textBox60.Name = "textBox60";
			this.textBox60.Style = "font-size: 8.25pt; ddo-char-set: 128";
			this.textBox60.Text = "(kg)";
			this.textBox60.Top = 0.104F;
			this.textBox60.Width = 0.2949994F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			this.pageFooter.Visible = false;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new ARControl[] {
				this.label35,
				this.label31,
				this.label32,
				this.label33,
				this.label29,
				this.label30});
			this.groupHeader1.Height = 0.6770834F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// label35
			// 
			this.label35.Height = 0.1738835F;
			this.label35.HyperLink = null;
			this.label35.Left = 4.775F;
			this.label35.Name = "label35";
			this.label35.Style = "text-align: left";
			this.label35.Text = "輸入数量";
			this.label35.Top = 0.467F;
			this.label35.Width = 1.917F;
			// 
			// label31
			// 
			this.label31.Height = 0.1751957F;
			this.label31.HyperLink = null;
			this.label31.Left = 4.768372E-07F;
			this.label31.Name = "label31";
			this.label31.Style = "";
			this.label31.Text = "都道府県番号";
			this.label31.Top = 0.4668684F;
			this.label31.Width = 1.063F;
			// 
			// label32
			// 
			this.label32.Height = 0.1738835F;
			this.label32.HyperLink = null;
			this.label32.Left = 1.23119F;
			this.label32.Name = "label32";
			this.label32.Style = "text-align: left";
			this.label32.Text = "製造数量";
			this.label32.Top = 0.4669011F;
			this.label32.Width = 1.916F;
			// 
			// label33
			// 
			this.label33.Height = 0.1751957F;
			this.label33.HyperLink = null;
			this.label33.Left = 3.469001F;
			this.label33.Name = "label33";
			this.label33.Style = "";
			this.label33.Text = "国・地域番号";
			this.label33.Top = 0.4656801F;
			this.label33.Width = 1.063F;
			// 
			// label29
			// 
			this.label29.Height = 0.18645F;
			this.label29.HyperLink = null;
			this.label29.Left = 0F;
			this.label29.Name = "label29";
			this.label29.Style = "";
			this.label29.Text = "(2)当該化学物質を製造した都道府県別製造数量又は輸入した場合は製造された国・地域別輸入数量";
			this.label29.Top = 0F;
			this.label29.Width = 6.998F;
			// 
			// label30
			// 
			this.label30.Height = 0.15625F;
			this.label30.HyperLink = null;
			this.label30.Left = 0.3228347F;
			this.label30.Name = "label30";
			this.label30.Style = "font-size: 9pt; ddo-char-set: 128";
			this.label30.Text = "《注：第２種特定化学物質使用製品の輸入数量を含む》";
			this.label30.Top = 0.2051182F;
			this.label30.Width = 4.291667F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Visible = false;
			// 
			// Ar03YunyuJoho
			// 
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0.7480315F;
			this.PageSettings.Margins.Left = 0.5905512F;
			this.PageSettings.Margins.Right = 0.5905512F;
			this.PageSettings.Margins.Top = 0.7480315F;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.08276F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; color: Black; font-family: \"ＭＳ 明朝\"; ddo-char-set: 204; font-size: 11pt", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 14pt; font-weight: bold", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.FetchData += new FetchEventHandler(this.Ar03YunyuJoho_FetchData);
			this.DataInitialize += new System.EventHandler(this.Ar03YunyuJoho_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.KuniChiikiYunyuSuryo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TodofukenNo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TodofukenNo3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TodofukenSeizoSuryo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.KuniChiikiNo2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.KuniChiikiNo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.KuniChiikiNo3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TodofukenNo2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox59)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox60)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label30)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion

		private PageHeader pageHeader;
		private Detail detail;
		private PageFooter pageFooter;
		private GroupHeader groupHeader1;
		private GroupFooter groupFooter1;
		private TextBox KuniChiikiYunyuSuryo;
		private TextBox TodofukenNo1;
		private TextBox TodofukenNo3;
		private TextBox TodofukenSeizoSuryo;
		private TextBox KuniChiikiNo2;
		private TextBox KuniChiikiNo1;
		private TextBox KuniChiikiNo3;
		private TextBox TodofukenNo2;
		private TextBox textBox59;
		private TextBox textBox60;
		private Label label35;
		private Label label31;
		private Label label32;
		private Label label33;
		private Label label29;
		private Label label30;
	}
}
