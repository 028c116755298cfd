/*
 * Prints every item of a PrintViewModel's list to one printer chosen in a dialog, as a command a
 * view can bind to. Execute tests each item against the five model types in turn and calls the
 * matching overload. Each overload builds its report and hands it to Print(ActiveReport,
 * PrinterSettings), which runs, prints and disposes it. The AR01 path also gathers attachment
 * pages into one extra report that prints after the main one.
 */
using System;
using System.Windows.Input;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections.Generic;
using DataDynamics.ActiveReports;
using PrintPg.Reports.Ar10;
using PrintPg.Model;
using PrintPg.Reports.Ar04;
using PrintPg.Reports.Ar03;
using PrintPg.Reports.Ar02;
using PrintPg.Reports.Ar01;

namespace PrintPg {
	/// <summary>
	/// PrintViewModel用
	/// </summary>
	public class PrintCommand : ICommand {
		/// <summary>
		/// コマンドが実行される時に
		/// フィールドがチェックされるイベント
		/// </summary>
		public event EventHandler CanExecuteChanged;
		/// <summary>
		/// CanExecuteChangedイベントを発行する
		/// </summary>
		public void RaiseCanExecuteChanged() {
			// Copying the delegate to a local first means a handler removed between the null check
			// and the call cannot make the call throw.
			var handler = CanExecuteChanged;
			if (handler != null) {
				handler(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// コマンドを実行するかどうかを返す
		/// </summary>
		/// <param name="parameter">コマンドのパラメータ</param>
		/// <returns>コマンドを実行できる時はtrue</returns>
		public bool CanExecute( object parameter ) {
			return true;
		}
		/// <summary>
		/// プリンターに印刷をする。
		/// </summary>
		/// <param name="parameter">コマンドのパラメータ</param>
		public void Execute( object parameter ) {
			// Anything other than a PrintViewModel, including null, makes the command do nothing;
			// so does cancelling the dialog below.
			var vm = parameter as PrintViewModel;
			if( vm == null ) return;

			var dialog = new PrintDialog();
			if( dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK ) return;
			var setting = dialog.PrinterSettings;

			var list = vm.PrintDataList;
			var testFlg = vm.TestFlag;
			// The first matching type wins, and an item of none of the five types is skipped
			// without notice; every item uses the settings picked once above.
			foreach( var data in list ) {
				Ar01Model m01 = data as Ar01Model;
				if( m01 != null ) {
					Print( setting, testFlg, m01 );
					continue;
				}

				Ar02Model m02 = data as Ar02Model;
				if( m02 != null ) {
					Print( setting, testFlg, m02 );
					continue;
				}

				Ar03Model m03 = data as Ar03Model;
				if( m03 != null ) {
					Print( setting, testFlg, m03 );
					continue;
				}

				Ar04Model m04 = data as Ar04Model;
				if( m04 != null ) {
					Print( setting, testFlg, m04 );
					continue;
				}

				Ar10Model m10 = data as Ar10Model;
				if( m10 != null ) {
					Print( new Ar10Main( testFlg, m10 ), setting );
					continue;
				}
			}
		}

		/// <summary>
		/// AR01様式印刷
		/// </summary>
		private void Print( PrinterSettings pSettings, string testFlg, Ar01Model model ) {
			Print( new Ar01Main( testFlg, model, false ), pSettings );
			// Set only when at least one attachment was added, so an empty combined report is
			// never sent to the printer.
			bool printFlag = false;
			var besshiReports = new ActiveReport();
			// Each flag equal to "1" runs one attachment with its own label and name and the
			// shared registration number; e.g. BesshiFlgNew and BesshiFlg2 both "1" give the new
			// name's pages followed by name 2's.
			if (model.BesshiFlgNew == "1"){
              Ar01Besshi report = new Ar01Besshi("物質名称", model.BussitsuNameNew,
model.TorokuNo);
              report.Run();
              besshiReports.Document.Pages.AddRange(report.Document.Pages);
			  printFlag = true;
			}
			if (model.BesshiFlg1 == "1"){
              Ar01Besshi report = new Ar01Besshi("官報公示名称１", model.BussitsuName1,
model.TorokuNo);
              report.Run();
              besshiReports.Document.Pages.AddRange(report.Document.Pages);
			  printFlag = true;
			}
			if (model.BesshiFlg2 == "1"){
              Ar01Besshi report = new Ar01Besshi("官報公示名称２", model.BussitsuName2,
model.TorokuNo);
              report.Run();
              besshiReports.Document.Pages.AddRange(report.Document.Pages);
			  printFlag = true;
			}
			if (model.BesshiFlg3 == "1"){
              Ar01Besshi report = new Ar01Besshi("官報公示名称３", model.BussitsuName3,
model.TorokuNo);
              report.Run();
              besshiReports.Document.Pages.AddRange(report.Document.Pages);
			  printFlag = true;
			}
			// The combined report already has pages, so the page-count check in Print skips Run
			// and prints the collected pages as they are.
			if (printFlag == true){
              Print(besshiReports, pSettings);
			}
		}
		/// <summary>
		/// AR02様式印刷
		/// </summary>
		private void Print( PrinterSettings pSettings, string testFlg, Ar02Model model ) {
			Print( new Ar02Main( testFlg, model, true ), pSettings );
		}
		/// <summary>
		/// AR03様式印刷
		/// </summary>
		private void Print( PrinterSettings pSettings, string testFlg, Ar03Model model ) {
			Print( new Ar03Main( testFlg, model, true ), pSettings );
		}
		/// <summary>
		/// AR04様式印刷
		/// </summary>
		private void Print( PrinterSettings pSettings, string testFlg, Ar04Model model ) {
			Print( new Ar04Main( testFlg, model, true ), pSettings );
		}
		/// <summary>
		/// ActiveReportを印刷する。
		/// </summary>
		private void Print( ActiveReport report, PrinterSettings pSettings ) {
			try {
				// A report that was already run before arriving here is not run again; any other
				// report is run here to produce its pages.
				if( report.Document.Pages.Count <= 0 ) report.Run();
				report.Document.Printer.PrinterSettings = pSettings;
				report.Document.Print( false, true, false );
			} catch( Exception e ) {
				// Catching here keeps one failed report from stopping the remaining items in
				// Execute.
				MessageBox.Show( "印刷に失敗しました。\nメッセージ：" + e.Message );
			} finally {
				// The report is disposed whether printing worked or not, so callers must not use
				// it afterwards.
				if( report != null ) report.Dispose();
			}
		}
	}
}
