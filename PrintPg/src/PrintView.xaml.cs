/*
 * Shows the reports for every item of the PrintViewModel in the ActiveReports viewer and replaces
 * the viewer's print button with one that prints them from freshly built reports. On load, each
 * item is matched against the five model types and its main report is run. Its pages go into the
 * viewer, followed by those of its attachment report where one exists. The custom print button
 * repeats that dispatch after a printer dialog and prints each report separately through Print,
 * which disposes it. A load failure closes the window and stores the exception on the view model;
 * a print failure stops the remaining items and is shown in a message box.
 */
using System;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using DataDynamics.ActiveReports;
using PrintPg.Reports.Ar10;
using PrintPg.Model;
using PrintPg.Reports.Ar04;
using PrintPg.Reports.Ar03;
using PrintPg.Reports.Ar02;
using PrintPg.Reports.Ar01;

namespace PrintPg {
	/// <summary>
	/// PrintView.xaml の相互作用ロジック
	/// </summary>
	public partial class PrintView : Window {
		private ToolStripButton tsbPrint = new ToolStripButton();
		private ToolStripButton tsbClose = new ToolStripButton();
		/// <summary>
		/// Passed to every Main report constructor; nothing in this file changes it from false.
		/// </summary>
		private bool isBesshi = false;

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PrintView() {
			InitializeComponent();
		}

		#endregion

		#region メソッド

		/// <summary>
		/// Viewerのツールバーを編集する
		/// </summary>
		private void CustomizeToolbar() {
			ToolStripItem item;// 削除するボタン
			ToolStripButton btnPrint = null;
			// The viewer's own item at index 2 must be a ToolStripButton: its text, tooltip and
			// image are copied so the replacement looks the same, while its clicks go to
			// PrintButtonClick.
			ToolStrip tool = ArViewer.Toolbar.ToolStrip;

			item = tool.Items[2];
			if( item is ToolStripButton ) btnPrint = ( ToolStripButton )item;
			tool.Items.RemoveAt( 2 );

			tsbPrint.Text = btnPrint.Text;
			tsbPrint.ToolTipText = btnPrint.ToolTipText;
			tsbPrint.Image = btnPrint.Image;
			tsbPrint.Enabled = true;
			tsbPrint.Click += new EventHandler( PrintButtonClick );
			tool.Items.Insert( 2, tsbPrint );

			tool.Items.Add( new ToolStripSeparator() );

			tsbClose.Text = "閉じる";
			tsbClose.Enabled = true;
			tsbClose.Click += new EventHandler( CloseButtonClick );
			tool.Items.Add( tsbClose );
		}

		#endregion

		#region イベント

		/// <summary>
		/// PrintViewがロードされた時
		/// </summary>
		private void Window_Loaded( object sender, RoutedEventArgs e ) {
			// The toolbar is changed before any page is loaded, so it is in place even when
			// loading fails and the window closes.
			CustomizeToolbar();

			var vm = this.DataContext as PrintViewModel;
			if( vm != null ) {
				try {
					var list = vm.PrintDataList;
					var testFlg = vm.TestFlag;
					// Pages are appended in list order, with each item's attachment pages right
					// after its main pages; AR10 items have no attachment.
					foreach( var data in list ) {
						Ar01Model m01 = data as Ar01Model;
						if( m01 != null ) {
							var report = new Ar01Main( testFlg, m01, isBesshi );
							report.Run( false );
							ArViewer.Document.Pages.AddRange( report.Document.Pages );
							var besshi = report.GetBesshi();
							ArViewer.Document.Pages.AddRange( besshi.Document.Pages );
							continue;
						}

						Ar02Model m02 = data as Ar02Model;
						if( m02 != null ) {
							var report = new Ar02Main( testFlg, m02, isBesshi );
							report.Run( false );
							ArViewer.Document.Pages.AddRange( report.Document.Pages );
							var besshi = report.GetBesshi();
							ArViewer.Document.Pages.AddRange( besshi.Document.Pages );
							continue;
						}

						Ar03Model m03 = data as Ar03Model;
						if( m03 != null ) {
							var report = new Ar03Main( testFlg, m03, isBesshi );
							report.Run( false );
							ArViewer.Document.Pages.AddRange( report.Document.Pages );
							var besshi = report.GetBesshi();
							ArViewer.Document.Pages.AddRange( besshi.Document.Pages );
							continue;
						}

						Ar04Model m04 = data as Ar04Model;
						if( m04 != null ) {
							var report = new Ar04Main( testFlg, m04, isBesshi );
							report.Run( false );
							ArViewer.Document.Pages.AddRange( report.Document.Pages );
							var besshi = report.GetBesshi();
							ArViewer.Document.Pages.AddRange( besshi.Document.Pages );
							continue;
						}

						Ar10Model m10 = data as Ar10Model;
						if( m10 != null ) {
							var report = new Ar10Main( testFlg, m10 );
							report.Run( false );
							ArViewer.Document.Pages.AddRange( report.Document.Pages );
							continue;
						}
					}
				} catch( Exception ex ) {
					// The window is closed and the exception is kept on the view model rather than
					// shown here.
					this.Close();
					vm.Exception = ex;
				}
			}
		}

		/// <summary>
		/// プリントボタンが押された時
		/// </summary>
		private void PrintButtonClick( object sender, EventArgs e ) {
			try {
				var vm = this.DataContext as PrintViewModel;
				if( vm != null ) {
					var dialog = new PrintDialog();
					if( dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK ) return;
					var setting = dialog.PrinterSettings;

					var list = vm.PrintDataList;
					var testFlg = vm.TestFlag;
					// Unlike loading, each report here is built and run again and printed as its
					// own job.
					foreach( var data in list ) {
						Ar01Model m01 = data as Ar01Model;
						if( m01 != null ) {
							var report = new Ar01Main( testFlg, m01, isBesshi );
							report.Run();
							Print( report, setting );
							var besshi = report.GetBesshi();
							Print(besshi, setting);
							continue;
						}

						Ar02Model m02 = data as Ar02Model;
						if( m02 != null ) {
							var report = new Ar02Main( testFlg, m02, isBesshi );
							report.Run();
							Print( report, setting );
							var besshi = report.GetBesshi();
							Print( besshi, setting );
							continue;
						}

						Ar03Model m03 = data as Ar03Model;
						if( m03 != null ) {
							var report = new Ar03Main( testFlg, m03, isBesshi );
							report.Run();
							Print( report, setting );
							var besshi = report.GetBesshi();
							Print( besshi, setting );
							continue;
						}

						Ar04Model m04 = data as Ar04Model;
						if( m04 != null ) {
							var report = new Ar04Main( testFlg, m04, isBesshi );
							report.Run();
							Print( report, setting );
							var besshi = report.GetBesshi();
							Print( besshi, setting );
							continue;
						}

						Ar10Model m10 = data as Ar10Model;
						if( m10 != null ) {
							var report = new Ar10Main( testFlg, m10 );
							report.Run();
							Print( report, setting );
							continue;
						}
					}
				}
			} catch( Exception ex ) {
				// One catch wraps the whole loop, so the first failure ends printing and the items
				// after it are not printed.
				System.Windows.MessageBox.Show( "印刷に失敗しました。\nメッセージ：" + ex.Message );
			}
		}

		/// <summary>
		/// ActiveReportを印刷する。
		/// </summary>
		private void Print( ActiveReport report, PrinterSettings pSettings ) {
			try {
				// A report without pages is not sent to the printer; exceptions pass to the
				// caller, while finally still disposes the report.
				if( report.Document.Pages.Count > 0 ) {
					report.Document.Printer.PrinterSettings = pSettings;
					report.Document.Print( false, true, false );
				}
			} finally {
				report.Dispose();
			}
		}

		/// <summary>
		/// CloseButtonをクリックされた時
		/// </summary>
		private void CloseButtonClick( object sender, EventArgs e ) {
			Close();
		}

		#endregion
	}
}
