using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Common;
using PrintPg.Model;
using Todokede.Const;
using Todokede.DAL;
using Todokede.Models;
using Todokede.ViewModels;

namespace Todokede.Service
{
    /// <summary>
    /// 帳票出力Service（届出一覧、書面印刷、光ディスク届出、電子届出）
    /// </summary>
    public class ChohyoOutPutService : ServiceBase
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="ConnectString">接続文字列</param>
        public ChohyoOutPutService(string ConnectString)
            : base(ConnectString)
        {
        }

        #region 届出一覧
        /// <summary>
        /// 対象年度の届出一覧を取得する
        /// </summary>
        /// <param name="SearchCond">検索条件（届出年度）</param>
        /// <returns>届出一覧</returns>
        public IList<QueTodokedeJissekiModel> Select(CF05SearchCondModel SearchCond)
        {
            // The finally closes the shared connection even when the query throws, so the next
            // method can open it again.
            try
            {
                this.Conn.Open();
                QueTodokedeJissekiDataAccess queTodokedeJissekiDataAccess = new QueTodokedeJissekiDataAccess(this.Conn);
                return DataGridParts.ConvertToList<QueTodokedeJissekiModel>(queTodokedeJissekiDataAccess.SelectQueTodokedeJissekiList(SearchCond));
            }
            finally
            {
                this.Conn.Close();
            }
        }
        #endregion

        #region 届出書作成可否
        /// <summary>
        /// 選択した届出から届出書を作成できるか確認し、作成する届出を返す。
        /// 作成できない場合はメッセージを表示してfalseを返す。
        /// </summary>
        /// <param name="vm">メッセージの表示元</param>
        /// <param name="shinseiKbn">届出区分</param>
        /// <param name="selectedList">選択した届出</param>
        /// <param name="svcTodokedeSho">届出書登録Service</param>
        /// <param name="todokedeList">作成する届出（届出不要を除く）</param>
        /// <returns>作成可能な場合true</returns>
        public bool CheckTodokedeshoSakuseiKaFuka(IViewModel vm, string shinseiKbn, IList<QueTodokedeJissekiModel> selectedList,
                                                  TodokedeshoTorokuService svcTodokedeSho, out IList<TodokedeModel> todokedeList)
        {
            // An out parameter must be set on every path; on a false return the caller receives
            // this empty list.
            todokedeList = new List<TodokedeModel>();

            string messageId = CheckOutputStatus(selectedList, out List<QueTodokedeJissekiModel> outputList);
            if (messageId != null)
            {
                ViewModelManager.ShowMessage(vm, new MessageBoxViewModel(messageId));
                return false;
            }
            if (outputList.Count != selectedList.Count)
            {
                ViewModelManager.ShowMessage(vm, new MessageBoxViewModel("W0500004"));
            }

            foreach (QueTodokedeJissekiModel model in outputList)
            {
                // Builds one model per record, in selection order, loaded by its TorokuSeq.
                todokedeList.Add(svcTodokedeSho.CreateTodokedeModelByTorokuSeq(model.TorokuSeq));
            }
            return true;
        }

        /// <summary>
        /// ステータスから出力できるか確認する（物質区分は混在可：光ディスク提出票は様式ごとに件数を記載する）
        /// </summary>
        /// <param name="selectedList">選択した届出</param>
        /// <param name="outputList">出力する届出（届出不要を除く）</param>
        /// <returns>出力できない場合はメッセージID、出力できる場合null</returns>
        internal static string CheckOutputStatus(IList<QueTodokedeJissekiModel> selectedList, out List<QueTodokedeJissekiModel> outputList)
        {
            // outputList is filled first so the out parameter is set on every return path,
            // including the error ones.
            outputList = selectedList.Where(m => Status.SHINSEI_KA.Equals(m.Status) || Status.SHINSEI_ZUMI.Equals(m.Status)).ToList();

            // 不備有り
            if (selectedList.Any(m => Status.TOROKU_CHU.Equals(m.Status)))
            {
                // TOROKU_CHU is tested before the general status check, which would also reject
                // it, so that it gets its own message.
                return "E030002B";
            }
            // 出力できるのは不備無し、届出済、届出不要のみ
            if (selectedList.Any(m => !Status.SHINSEI_KA.Equals(m.Status) && !Status.SHINSEI_ZUMI.Equals(m.Status)
                                      && !Status.TOROKU_ZUMI.Equals(m.Status) && !Status.TODOKEDE_NONEED.Equals(m.Status)))
            {
                // Any status outside the four allowed ones rejects the whole selection, not only
                // that record.
                return "E0300026";
            }
            // 届出不要は出力対象外
            if (outputList.Count == 0)
            {
                return "E030002A";
            }
            // 届出済とこれから届出するものは混在させない
            string status = outputList[0].Status;
            // Compares against the first record's status, so SHINSEI_KA and SHINSEI_ZUMI selected
            // together fail here. IsTodokedeZumi, which looks only at the first record, relies on
            // this check.
            if (outputList.Any(m => m.Status != status))
            {
                return "E0300022";
            }
            return null;
        }
        #endregion

        #region 書面印刷・光ディスク届出・電子届出
        /// <summary>
        /// 届出書を書面印刷する（印刷プレビューを表示）
        /// </summary>
        public void Print(IViewModel vm, IList<TodokedeModel> todokedeList, string shinseiKbn, PrintService svcPrint, int nendo)
        {
            // A false result means the user cancelled the date dialog; nothing is printed and
            // nothing is saved.
            if (!ConfirmOutput(vm, todokedeList, Sinseihoho.KAMI, "印刷", false, out bool isMarginalSeal))
            {
                return;
            }

            // ShowPrintView throws if the preview failed, so UpdateOutput below is skipped and no
            // output is recorded.
            ShowPrintView(vm, CreatePrintCommon(todokedeList, svcPrint, false));

            // Saving comes after the preview, so a record is marked as output only once the form
            // was produced.
            UpdateOutput(todokedeList);
            ViewModelManager.ShowMessage(vm, new MessageBoxViewModel("I0000009"));
        }

        /// <summary>
        /// 光ディスク提出用の届出ファイルを作成し、光ディスク提出票（AR10）を印刷する
        /// </summary>
        public void CdromShinsei(IViewModel vm, IList<TodokedeModel> todokedeList, string shinseiKbn, PrintService svcPrint, int nendo)
        {
            if (!ConfirmOutput(vm, todokedeList, Sinseihoho.CD, "光ディスク作成", true, out bool isMarginalSeal))
            {
                return;
            }
            // Cancelling the save dialog returns here. ConfirmOutput has already stamped the
            // models in memory at this point, but nothing is saved or printed.
            if (!WriteReportFile(todokedeList, Sinseihoho.CD, isMarginalSeal))
            {
                return;
            }

            // true selects the cover sheet only; the report contents go into the XML file written
            // above.
            ShowPrintView(vm, CreatePrintCommon(todokedeList, svcPrint, true));

            UpdateOutput(todokedeList);
            ViewModelManager.ShowMessage(vm, new MessageBoxViewModel("I0000006"));
        }

        /// <summary>
        /// 電子届出用の届出ファイルを作成する
        /// </summary>
        public void DensiShinsei(IViewModel vm, IList<TodokedeModel> todokedeList, string shinseiKbn, PrintService svcPrint, int nendo)
        {
            if (!ConfirmOutput(vm, todokedeList, Sinseihoho.DENSHI, "電子届出作成", true, out bool isMarginalSeal))
            {
                return;
            }
            if (!WriteReportFile(todokedeList, Sinseihoho.DENSHI, isMarginalSeal))
            {
                return;
            }

            // Electronic submission prints nothing, so the records are saved right after the file
            // is written.
            UpdateOutput(todokedeList);
            ViewModelManager.ShowMessage(vm, new MessageBoxViewModel("I0000006"));
        }

        /// <summary>
        /// これから届出する届出書は、連絡先担当者（RenrakusakiTantoshaHenko）と提出年月日・全体印影（PrintConfirm）を
        /// 確認して各届出に設定する。届出済の届出書は登録内容のまま出力する。
        /// </summary>
        /// <returns>出力する場合true</returns>
        private bool ConfirmOutput(IViewModel vm, IList<TodokedeModel> todokedeList, string shinseiHoho, string outputButtonName,
                                   bool isVisibleMarginalSeal, out bool isMarginalSeal)
        {
            // Set before the early return, so output of already-submitted records always carries
            // false here.
            isMarginalSeal = false;
            // Already-submitted records are output as registered: no dialogs and no SetOutput, and
            // UpdateOutput skips them too.
            if (IsTodokedeZumi(todokedeList))
            {
                return true;
            }

            // 連絡先担当者（先頭の届出で確認し、変更したら全届出に反映）
            QueTodokedeJissekiModel first = todokedeList[0].TodokedeJissekiModel;
            RenrakusakiTantoshaHenkoViewModel renrakusakiVm = new RenrakusakiTantoshaHenkoViewModel(first);
            ViewModelManager.ShowModalView(vm, renrakusakiVm);
            // After an entry, the contact fields on the first record, as the dialog left them, are
            // copied to the rest; Skip(1) leaves the first record as it is. Without an entry, each
            // record keeps its own contact.
            if (renrakusakiVm.IsEntry)
            {
                foreach (TodokedeModel todokedeModel in todokedeList.Skip(1))
                {
                    QueTodokedeJissekiModel m = todokedeModel.TodokedeJissekiModel;
                    m.RenrakutantoNameKanji = first.RenrakutantoNameKanji;
                    m.RenrakutantoNameKana = first.RenrakutantoNameKana;
                    m.RenrakutantoBusho = first.RenrakutantoBusho;
                    m.RenrakutantoYakushoku = first.RenrakutantoYakushoku;
                    m.RenrakutantoYubinNo = first.RenrakutantoYubinNo;
                    m.RenrakutantoTelNo = first.RenrakutantoTelNo;
                    m.RenrakutantoJusho = first.RenrakutantoJusho;
                    m.RenrakutantoFaxNo = first.RenrakutantoFaxNo;
                    m.RenrakutantoMailAddress = first.RenrakutantoMailAddress;
                }
            }

            // 提出年月日・全体印影
            PrintConfirmViewModel confirmVm = new PrintConfirmViewModel
            {
                OutputButtonName = outputButtonName,
                IsVisibleMarginalSeal = isVisibleMarginalSeal
            };
            ViewModelManager.ShowModalView(vm, confirmVm);
            // Cancelling here returns false, while any contact values copied above stay on the
            // in-memory models, unsaved.
            if (!confirmVm.IsOutput)
            {
                return false;
            }
            isMarginalSeal = confirmVm.IsMarginalSeal;
            // SetOutput runs only after both dialogs have been confirmed.
            SetOutput(todokedeList, confirmVm.TeishutsuYmd, shinseiHoho);
            return true;
        }

        /// <summary>
        /// 提出年月日、申請方法、帳票出力済、届出書発行時刻を各届出に設定する
        /// </summary>
        internal static void SetOutput(IList<TodokedeModel> todokedeList, DateTime teishutsuYmd, string shinseiHoho)
        {
            // Taken once before the loop so every record in one batch carries the same issue time.
            DateTime outTime = DateTime.Now;
            foreach (TodokedeModel todokedeModel in todokedeList)
            {
                // .Date drops the time part of the chosen date and keeps only the day.
                todokedeModel.TodokedeJissekiModel.TeishutsuYmd = teishutsuYmd.Date;
                todokedeModel.TodokedeJissekiModel.ShinseiHoho = shinseiHoho;
                todokedeModel.TodokedeJissekiModel.ChohyoZumiFlg = ReportOutputZumiFlg.OUTPUT_ZUMI;
                todokedeModel.TodokedeJissekiModel.TodokedeOutTime = outTime;
            }
        }

        /// <summary>
        /// 届出済の届出書か
        /// </summary>
        private static bool IsTodokedeZumi(IList<TodokedeModel> todokedeList)
        {
            // Only the first record is checked; CheckOutputStatus has already refused batches
            // mixing SHINSEI_ZUMI with other statuses, so the first record speaks for all. An
            // empty list throws on index 0.
            return Status.SHINSEI_ZUMI.Equals(todokedeList[0].TodokedeJissekiModel.Status);
        }

        /// <summary>
        /// 出力した内容（提出年月日、申請方法、帳票出力済、届出書発行時刻、連絡先担当者）を届出実績に登録する
        /// </summary>
        internal void UpdateOutput(IList<TodokedeModel> todokedeList)
        {
            // Already-submitted records were not changed by ConfirmOutput, so there is nothing to
            // save.
            if (IsTodokedeZumi(todokedeList))
            {
                return;
            }

            OleDbTransaction trans = null;
            try
            {
                this.Conn.Open();
                // One transaction covers every record, so the batch is saved completely or not at
                // all.
                using (trans = this.Conn.BeginTransaction())
                {
                    try
                    {
                        TblTodokedeJissekiDataAccess tblTodokedeJissekiDataAccess = new TblTodokedeJissekiDataAccess(this.Conn, trans);
                        foreach (TodokedeModel todokedeModel in todokedeList)
                        {
                            // Writes each record's stamped values through the data access bound to
                            // the transaction.
                            tblTodokedeJissekiDataAccess.UpdateSeq(todokedeModel.TodokedeJissekiModel);
                        }
                        trans.Commit();
                    }
                    catch (Exception)
                    {
                        // Rolls back every update in the batch and rethrows the exception to the
                        // caller; the outer finally still closes the connection.
                        trans.Rollback();
                        throw;
                    }
                }
            }
            finally
            {
                this.Conn.Close();
            }
        }

        /// <summary>
        /// 事業者情報
        /// </summary>
        private QueJigyoshaModel GetJigyosha()
        {
            // Uses its own service and connection string rather than this.Conn; the using block
            // disposes it when done.
            using (JigyoshaService service = new JigyoshaService(ConnectStringHelp.GetConnectString()))
            {
                return service.GetCurrent();
            }
        }

        /// <summary>
        /// 印刷プレビューを表示する。帳票作成に失敗した場合は例外を返す。
        /// </summary>
        private static void ShowPrintView(IViewModel vm, PrintCommon printCommon)
        {
            PrintPg.PrintViewModel printVm = new PrintPg.PrintViewModel(printCommon);
            ViewModelManager.ShowModalView(vm, printVm);
            // The preview view model keeps a failure instead of throwing it; rethrowing here stops
            // the calling output method before UpdateOutput.
            if (printVm.Exception != null)
            {
                throw printVm.Exception;
            }
        }

        /// <summary>
        /// 印刷する帳票：書面印刷は届出ごとの様式、光ディスク届出は光ディスク提出票（AR10）
        /// </summary>
        internal PrintCommon CreatePrintCommon(IList<TodokedeModel> todokedeList, PrintService svcPrint, bool isKagami)
        {
            QueJigyoshaModel jigyosha = GetJigyosha();
            PrintCommon printCommon = new PrintCommon { TestPrintFlg = "0" };
            // The cover sheet is one page for the whole batch, so the method returns right after
            // adding it.
            if (isKagami)
            {
                printCommon.PrintBase.Add(CreateKagami(todokedeList, jigyosha, svcPrint));
                return printCommon;
            }
            foreach (TodokedeModel todokedeModel in todokedeList)
            {
                // Adds one form per record, in list order; printCommon is passed so each form
                // builder receives it.
                printCommon.PrintBase.Add(CreateArModel(todokedeModel, jigyosha, svcPrint, printCommon));
            }
            return printCommon;
        }

        /// <summary>
        /// 物質区分の様式の帳票モデル（一般：AR01、優先評価：AR02、監視・二特実績：AR03、二特予定：AR04）
        /// </summary>
        private static PrintBase CreateArModel(TodokedeModel todokedeModel, QueJigyoshaModel jigyosha, PrintService svcPrint, PrintCommon printCommon)
        {
            string bussitsuKbn = todokedeModel.TodokedeJissekiModel.BussitsuKbn;
            // Any kind not listed, KANSHI and NITOKU included, falls to SetAr03Print, which also
            // receives bussitsuKbn.
            switch (bussitsuKbn)
            {
                case BusitsuKbn.IP:
                    return svcPrint.SetAr01Print(todokedeModel, jigyosha, printCommon);
                case BusitsuKbn.YUSENHYOKA:
                    return svcPrint.SetAr02Print(todokedeModel, jigyosha, printCommon);
                case BusitsuKbn.NITOKU_YOTEI:
                    return svcPrint.SetAr04Print(todokedeModel, jigyosha, printCommon, bussitsuKbn);
                default:
                    return svcPrint.SetAr03Print(todokedeModel, jigyosha, printCommon, bussitsuKbn);
            }
        }

        /// <summary>
        /// 光ディスク提出票（AR10）：提出者と様式ごとの届出書の件数
        /// </summary>
        private static Ar10Model CreateKagami(IList<TodokedeModel> todokedeList, QueJigyoshaModel jigyosha, PrintService svcPrint)
        {
            // The cover sheet header is filled from the first record and the company data.
            Ar10Model kagami = svcPrint.SetAr10Print(todokedeList[0].TodokedeJissekiModel, jigyosha);
            // count returns, as text, the number of records with the given substance kind and,
            // when shurui is not null, the given substance type too. For example, take two IP
            // records and one NITOKU record whose BussitsuShurui equals NitokuJisseki1's value.
            // Then IpSuryoReportKensu is "2", NitokuJissekiSuryoReportKensu is "1" and the rest
            // are "0".
            Func<string, BussitsuShurui?, string> count = (kbn, shurui) => todokedeList.Count(m =>
                kbn.Equals(m.TodokedeJissekiModel.BussitsuKbn)
                && (shurui == null || shurui.Value.Value().Equals(m.TodokedeJissekiModel.BussitsuShurui))).ToString();
            kagami.IpSuryoReportKensu = count(BusitsuKbn.IP, null);
            kagami.YusenhyokaSuryoReportKensu = count(BusitsuKbn.YUSENHYOKA, null);
            kagami.KanshiSuryoReportKensu = count(BusitsuKbn.KANSHI, null);
            // NITOKU and NITOKU_YOTEI records are split by type, so a record whose type matches
            // none of the listed values is counted in no field.
            kagami.NitokuJissekiSuryoReportKensu = count(BusitsuKbn.NITOKU, BussitsuShurui.NitokuJisseki1);
            kagami.NitokuJissekiSeihinSuryoReportKensu = count(BusitsuKbn.NITOKU, BussitsuShurui.NitokuJisseki2);
            kagami.NitokuYoteiSuryoReportKensu = count(BusitsuKbn.NITOKU_YOTEI, BussitsuShurui.NitokuYotei1);
            kagami.NitokuYoteiSeihinSuryoReportKensu = count(BusitsuKbn.NITOKU_YOTEI, BussitsuShurui.NitokuYotei2);
            kagami.NitokuYoteiHenkouSuryoReportKensu = count(BusitsuKbn.NITOKU_YOTEI, BussitsuShurui.NitokuYotei3);
            kagami.NitokuYoteiHenkouSeihinSuryoReportKensu = count(BusitsuKbn.NITOKU_YOTEI, BussitsuShurui.NitokuYotei4);
            return kagami;
        }
        #endregion

        #region 届出ファイル（XML）
        /// <summary>
        /// 届出ファイル（Report XML）と添付ファイルのZIPを保存先に作成する
        /// </summary>
        /// <returns>作成した場合true（保存先の選択を取り消した場合false）</returns>
        private bool WriteReportFile(IList<TodokedeModel> todokedeList, string shinseiHoho, bool isMarginalSeal)
        {
            // The name is the trimmed text from Sinseihoho.GetSinseihoho, an underscore and the
            // current time to the second. Files made in different seconds therefore get different
            // names.
            string fileName = Sinseihoho.GetSinseihoho(shinseiHoho).Trim() + "_" + DateTime.Now.ToString("yyyyMMddHHmmss");
            string xmlPath = FileUtil.SelectSaveFileName(ConfigUtil.GetConfigItem(ConfigUtil.XML_OUTPUT_FOLDER_PATH), fileName + ".xml", FileUtil.FileType.Xml);
            // null means the user cancelled the save dialog, and nothing is written.
            if (xmlPath == null)
            {
                return false;
            }
            WriteReportFile(xmlPath, todokedeList, shinseiHoho, isMarginalSeal);
            return true;
        }

        /// <summary>
        /// Report XMLを保存する（UTF-8）。添付ファイルがあれば同じフォルダにATTACH_ZIPFILEのZIPを作成する。
        /// </summary>
        internal void WriteReportFile(string xmlPath, IList<TodokedeModel> todokedeList, string shinseiHoho, bool isMarginalSeal)
        {
            // The zip name follows the XML name, so "out.xml" yields "out.zip" in the same folder.
            Report report = CreateReport(todokedeList, shinseiHoho, isMarginalSeal, Path.GetFileNameWithoutExtension(xmlPath) + ".zip");
            // GetFullPath comes first so that a relative xmlPath still gives a real folder for the
            // zip.
            string dir = Path.GetDirectoryName(Path.GetFullPath(xmlPath));
            // ATTACH_ZIPFILE is set only when some record has attachments, so otherwise no zip is
            // made.
            if (report.ATTACH_ZIPFILE != null)
            {
                // A randomly named folder under the temp path collects the attachment files before
                // zipping.
                string work = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(work);
                try
                {
                    // 届出の添付ファイル一覧は内容を持たないため、内容は登録先から読む
                    using (SuryoReportService service = new SuryoReportService(ConnectStringHelp.GetConnectString()))
                    {
                        foreach (TodokedeModel todokedeModel in todokedeList.Where(m => m.AttachFileList != null))
                        {
                            foreach (QueTodokedeJissekiAttachFileModel attach in todokedeModel.AttachFileList)
                            {
                                // Each file is saved under its own name. Content already on the
                                // model is used; otherwise it is read by TorokuSeq and Uchiwake.
                                File.WriteAllBytes(Path.Combine(work, attach.AttachFileName), attach.AttachFile ?? service.GetTodokedeAttachFile(attach.TorokuSeq, attach.Uchiwake));
                            }
                        }
                    }
                    // The zip is written before the XML, so if this step throws, no XML is
                    // written.
                    FileUtil.CreateZipFile(Path.Combine(dir, report.ATTACH_ZIPFILE), work, false);
                }
                finally
                {
                    // Deletes the temp folder and its files whether or not zipping succeeded.
                    Directory.Delete(work, true);
                }
            }

            // UTF8Encoding(false) writes no byte order mark, and false for append replaces any
            // file already at xmlPath.
            using (StreamWriter sw = new StreamWriter(xmlPath, false, new UTF8Encoding(false)))
            {
                new XmlSerializer(typeof(Report)).Serialize(sw, report);
            }
        }

        /// <summary>
        /// 届出からReport（届出ファイル）を作成する。項目は届出取込（FileImportService）が読む項目と同じ。
        /// </summary>
        private Report CreateReport(IList<TodokedeModel> todokedeList, string shinseiHoho, bool isMarginalSeal, string attachZipFile)
        {
            QueJigyoshaModel jigyosha = GetJigyosha();
            // KAGAMI_JOHO holds the same trimmed text that starts the file name.
            Report report = new Report { KAGAMI_JOHO = Sinseihoho.GetSinseihoho(shinseiHoho).Trim() };
            using (VersionInfoService service = new VersionInfoService(ConnectStringHelp.GetConnectString()))
            {
                // The software and dictionary versions are read through VersionInfoService with
                // its own connection, disposed after both reads.
                report.SOFT_JOHO = service.GetNewestNotJishoVersion();
                report.JISHO_JOHO = service.GetNewestJishoVersion();
            }

            // A record with an empty, non-null attachment list does not count, so the zip name is
            // given only if at least one file exists.
            if (todokedeList.Any(m => m.AttachFileList != null && m.AttachFileList.Count > 0))
            {
                report.ATTACH_ZIPFILE = attachZipFile;
            }

            // Creates one CHOHYO_JOHO per record, in list order.
            report.CHOHYO_JOHO = todokedeList.Select(m => new ReportCHOHYO_JOHO
            {
                KOBETSU_CHOHYO = CreateKobetsuChohyo(m, jigyosha, isMarginalSeal)
            }).ToArray();
            return report;
        }

        /// <summary>
        /// 届出1件の個別帳票
        /// </summary>
        private static ReportCHOHYO_JOHOKOBETSU_CHOHYO CreateKobetsuChohyo(TodokedeModel todokedeModel, QueJigyoshaModel jigyosha, bool isMarginalSeal)
        {
            QueTodokedeJissekiModel t = todokedeModel.TodokedeJissekiModel;
            // The form ID is "1" followed by the substance kind, so a kind of "2" gives "12"; this
            // ID keys both name tables.
            string yoshikiId = "1" + t.BussitsuKbn;
            // 連絡先担当者は届出の値、未設定なら事業者情報の値
            TblJigyoshaModel tanto = StringUtil.IsEmpty(t.RenrakutantoNameKanji) ? jigyosha
                : new TblJigyoshaModel
                {
                    RenrakutantoBusho = t.RenrakutantoBusho, RenrakutantoYakushoku = t.RenrakutantoYakushoku,
                    RenrakutantoNameKanji = t.RenrakutantoNameKanji, RenrakutantoNameKana = t.RenrakutantoNameKana,
                    RenrakutantoYubinNo = t.RenrakutantoYubinNo, RenrakutantoJusho = t.RenrakutantoJusho,
                    RenrakutantoTelNo = t.RenrakutantoTelNo, RenrakutantoFaxNo = t.RenrakutantoFaxNo,
                    RenrakutantoMailAddress = t.RenrakutantoMailAddress
                };

            // Names missing from a table come out null. Numeric fields pass through
            // Convert.ToString, which turns a null value into an empty string. The contact block
            // reads from tanto, so an empty contact name on the record takes every contact field
            // from the company data. ATTACH_FILENAME is null when the record has no attachment
            // list.
            return new ReportCHOHYO_JOHOKOBETSU_CHOHYO
            {
                YOSHIKI_NAME = YoshikiName.YoshikiNameDic.ContainsKey(yoshikiId) ? YoshikiName.GetYoshikiName(yoshikiId) : null,
                SHORUI_NAME = ShoruiName.ShoruiNameDic.ContainsKey(yoshikiId) ? ShoruiName.GetShoruiName(yoshikiId) : null,
                TEISHUTSU_YMD = CalendarUtil.StringDateTime(t.TeishutsuYmd),
                MARGINAL_SEAL = isMarginalSeal ? "1" : "0",
                ISROUND = t.IsRound,
                KAISHA_NAME = jigyosha.KaishaNameKanji,
                KAISHA_NAME_KANA = jigyosha.KaishaNameKana,
                TODOKEDESHA_YAKUSHOKU = jigyosha.TodokedeshaYakushoku,
                TODOKEDESHA_NAME = jigyosha.DaihyoNameKanji,
                TODOKEDESHA_NAME_KANA = jigyosha.DaihyoNameKana,
                TODOKEDESHA_JUSHO = jigyosha.Jusho,
                TODOKEDESHA_TELNO = jigyosha.TelNo,
                JIGYOSHA_CD = jigyosha.JigyoshaCd,
                KOBETSU_TODOKEDE = t.KobetsuTodokede,
                BUSSITSU_SHURUI = t.BussitsuShurui,
                BUSSITSU_NAME1 = t.BussitsuName,
                BUSSITSU_NAME2 = t.BussitsuName2,
                BUSSITSU_NAME3 = t.BussitsuName3,
                BUSSITSU_KANRI_NO = t.BussitsuKanriNo,
                MOTO_BUSSITSU_KANRI_NO = t.MotoBussitsuKanriNo,
                MITI_NO1 = t.MitiNo,
                MITI_NO2 = t.MitiNo2,
                MITI_NO3 = t.MitiNo3,
                BUSSITSU_NAME_NEW = t.BussitsuNameNew,
                BUSSITSU_NAME1_NEW = t.BussitsuName1New,
                BUSSITSU_NAME2_NEW = t.BussitsuName2New,
                BUSSITSU_NAME3_NEW = t.BussitsuName3New,
                CAS_NO = t.CasNo,
                CAS_NO1 = t.CasNo1,
                CAS_NO2 = t.CasNo2,
                CAS_NO3 = t.CasNo3,
                KOBUNSHI_KAGOBUTSU_FLG = t.KobunshiKagobutsuFlg,
                TAISHO_NENDO = t.TodokedeNendo,
                NENDOKEI_SEIZO_SURYO = Convert.ToString(t.NendokeiSeizoSuryoIn),
                NENDOKEI_YUNYU_SURYO = Convert.ToString(t.NendokeiYunyuSuryoIn),
                NENDOKEI_GOUKEI_SURYO = Convert.ToString(t.NendokeiGoukeiSuryoIn),
                NITOKU_GANYURITSU = Convert.ToString(t.NitokuGanyuritsu),
                SEIZOJIGYOSHO_JOHO = todokedeModel.TodokedeJissekiJigyoshoModelList.Select(j => new ReportCHOHYO_JOHOKOBETSU_CHOHYOSEIZOJIGYOSHO_JOHO
                {
                    SEIZOJIGYOSHO_NAME = j.SeizojigyoshoName,
                    SEIZOJIGYOSHO_TODOFUKEN_NO = j.TodofukenCd,
                    SEIZOJIGYOSHO_SHOZAICHI = j.SeizojigyoshoShozaichi
                }).ToArray(),
                SEIZO_JOHO = todokedeModel.TodokedeJissekiTodofukenModelList.Select(s => new ReportCHOHYO_JOHOKOBETSU_CHOHYOSEIZO_JOHO
                {
                    TODOFUKEN_NO = s.TodofukenCd,
                    TODOFUKEN_SEIZO_SURYO = Convert.ToString(s.TodofukenSeizoSuryoIn)
                }).ToArray(),
                YUNYU_JOHO = todokedeModel.TodokedeJissekiKuniChiikiModelList.Select(y => new ReportCHOHYO_JOHOKOBETSU_CHOHYOYUNYU_JOHO
                {
                    KUNI_CHIIKI_NO = y.KuniChiikiCd,
                    KUNI_CHIIKI_YUNYU_SURYO = Convert.ToString(y.KuniChiikiYunyuSuryoIn)
                }).ToArray(),
                SHUKKA_JOHO = todokedeModel.TodokedeJissekiYotoModelList.Select(y => new ReportCHOHYO_JOHOKOBETSU_CHOHYOSHUKKA_JOHO
                {
                    TODOFUKEN_KUNI_CHIIKI_NO = y.TodofukenKuniChiikiCd,
                    YOTO_NO = y.YotoCd,
                    SHOSAI_YOTO_NO = y.YotoShosaiCd,
                    GUTAITEKI_YOTO = y.GutaitekiYoto,
                    YOTO_SHUKKA_SURYO = Convert.ToString(y.YotoShukkaSuryoIn)
                }).ToArray(),
                ATTACH_FILENAME = todokedeModel.AttachFileList?.Select(a => a.AttachFileName).ToArray(),
                KEI_SHUKKA_SURYO = Convert.ToString(t.KeiShukkaSuryoIn),
                SHOZOKU_BUSHO_NAME = tanto.RenrakutantoBusho,
                YAKUSHOKU = tanto.RenrakutantoYakushoku,
                TANTOSHA_NAME = tanto.RenrakutantoNameKanji,
                TANTOSHA_NAME_KANA = tanto.RenrakutantoNameKana,
                YUBIN_NO = tanto.RenrakutantoYubinNo,
                JUSHO = tanto.RenrakutantoJusho,
                TEL_NO = tanto.RenrakutantoTelNo,
                FAX_NO = tanto.RenrakutantoFaxNo,
                MAIL_ADDRESS = tanto.RenrakutantoMailAddress,
                TOROKU_NO = Convert.ToString(t.TorokuNo),
                TOROKU_NO_EDABAN = Convert.ToString(t.TorokuNoEdaNo),
                TOROKU_NO_BANSU = Convert.ToString(t.TorokuNoVerNo),
                TOROKU_KBN = t.TorokuKbn,
                SHINSEI_NO = Convert.ToString(t.ShinseiNo),
                SHINSEI_NO_EDABAN = Convert.ToString(t.ShinseiNoEdaNo),
                SHINSEI_NO_BANSU = Convert.ToString(t.ShinseiNoVerNo),
                JISHO_KBN = t.JishoKbn,
                BUSSITSU_CD = t.BussitsuCd,
                BUSSITSU_RENBAN = Convert.ToString(t.BussitsuRenban),
                BUSSITSU_KBN = t.BussitsuKbn,
                SHINSEI_KBN = t.ShinseiKbn
            };
        }
        #endregion
    }
}
