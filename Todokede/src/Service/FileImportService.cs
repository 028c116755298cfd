using Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows;
using System.Linq;
using System.Windows.Controls;
using Todokede.Models;
using Todokede.ViewModels;
using Todokede.Const;
using System.Windows.Interop;
using Todokede.Comparer;

namespace Todokede.Service
{
    /// <summary>
    /// ファイルインポート処理用 サービスクラス
    /// </summary>
    public class FileImportService : IDisposable
    {
        /// <summary> 進捗状況表示画面ViewModel </summary>
        ProgressViewModel _progressVm = null;

        /// <summary> 届出書登録サービス </summary>
        TodokedeshoTorokuService todokedeshoTorokuService = new TodokedeshoTorokuService(ConnectStringHelp.GetConnectString());

        /// <summary>
        /// Owner view model for the messages, the progress dialog and the error text window opened
        /// by this service.
        /// </summary>
        private readonly IViewModel _ownerVm;
        /// <summary>
        /// The owner view model is stored for every message, progress dialog and error window this
        /// service opens. The data service field has already been created from the connection
        /// string by its field initializer, which runs before this constructor body, so every
        /// instance opens its own data service and should be disposed.
        /// </summary>
        public FileImportService(IViewModel vm)
        {
            this._ownerVm = vm;
        }

        /// <summary>
        /// 外部に存在するファイル読み込み処理
        /// </summary>
        /// <param name="FilePath">読込対象のCSVファイルパス</param>
        /// <returns>rtnList取り込みデータリスト</returns>
        public IList<TodokedeModel> FileDownLoad(string FilePath)
        {
            // When the path is neither CSV nor XML, an empty list is returned. The message is
            // shown only when a path was actually given.
            IList<TodokedeModel> rtnList = new List<TodokedeModel>();

            // CSV か XML かで返却値を判別
            if (StringUtil.IsCsvFile(FilePath))
            {
                // CSVファイルのデータを出力
                rtnList = GetCsvFileData(FilePath);
            }
            else if (StringUtil.IsXmlFile(FilePath))
            {
                //XMLファイルのデータを出力
                rtnList = GetXmlFileData(FilePath);
            }
            else
            {
                // ファイルが選択されているのにCSV、XMLファイルでないときはメッセージ表示
                if (!StringUtil.IsEmpty(FilePath))
                {
                    //メッセージ表示 （XMLファイルの読み込みに失敗しました）
                    ViewModelManager.ShowMessage<IViewModel>(_ownerVm, new MessageBoxViewModel("E0000007"));
                }
            }

            // For a recognised file this is the list CheckCsvAndXml returned: a sorted copy in
            // which each status is "7" or "0". A CSV file with a bad row gives an empty list after
            // its own message. An XML failure does not return here at all, because GetXmlFileData
            // throws XmlInputException to the caller instead.
            return rtnList;
        }

        /// <summary>
        /// XMLファイルの読み込み
        /// </summary>
        /// <param name="FilePath">読込対象のXMLファイルパス</param>
        /// <returns>返却値 取り込みデータリスト</returns>
        private IList<TodokedeModel> GetXmlFileData(string FilePath)
        {
            // Any exception in reading, mapping or checking is replaced by XmlInputException
            // "E0000007". This includes exceptions rethrown from the progress dialog, and the
            // original exception is not kept.
            try
            {
                // This empty list is replaced by the result of CheckCsvAndXml before the return,
                // so it is only a placeholder for the declared return value.
                IList<TodokedeModel> rtnList = new List<TodokedeModel>();   //返却値

                //XMLファイルのデータを読み込む
                Report output = FileUtil.GetXml<Report>(FilePath);

                //届出書モデルにマッピング
                IList<TodokedeModel> linput = GetXmlData(output);

                // 外部取込のチェックの呼び出し
                rtnList = CheckCsvAndXml(linput);

                return rtnList;
            }
            catch
            {
                // The same message key that the CSV path shows in a dialog is used here, but it is
                // thrown as an exception for the caller to handle rather than shown by this
                // service. The checks inside CheckCsvAndXml may already have shown dialogs before
                // the exception arrives here.
                XmlInputException xmle = new XmlInputException("E0000007");
                throw xmle;
            }
        }

        /// <summary>
        /// XMLデータを出力する
        /// </summary>
        /// <param name="report">読み込んだXMLデータ</param>
        /// <returns>返却値 出力データリスト</returns>
        private IList<TodokedeModel> GetXmlData(Report report)
        {
            IList<TodokedeModel> rtnList = new List<TodokedeModel>();

            // XMLファイルに記述されているオブジェクトをTodokedeModelリストに変換して戻す。
            for (int i = 0; i < report.CHOHYO_JOHO.Length; i++)
            {
                var todokedeModel = new TodokedeModel();

                // Records read from XML always get "D" here, so the data-category checks in
                // CheckGaibuTorikomiFileJoho cannot fail for them.
                todokedeModel.TodokedeJissekiModel.DataKbn = "D";

                // ks holds every field of one form entry. Each value is copied as text without
                // trimming or validation; the check stages in CheckCsvAndXml are the only place
                // the values are validated.
                ReportCHOHYO_JOHOKOBETSU_CHOHYO ks = report.CHOHYO_JOHO[i].KOBETSU_CHOHYO;

                // The form is first taken from the form name, and only K11 to K13 names are
                // recognised. A non-null BussitsuKbn below overwrites this choice, so the name is
                // used only when BussitsuKbn is absent or not 1 to 4.
                if (!StringUtil.IsEmpty(ks.YOSHIKI_NAME))
                {
                    // The comparison is an exact ordinal string match, so a form name with extra
                    // spaces or a different spelling matches none of the three names and leaves
                    // YoshikiKbn unset by this block.
                    if (YoshikiName.GetYoshikiName(YoshikiKbn.K11).Equals(ks.YOSHIKI_NAME))
                    {
                        todokedeModel.TodokedeJissekiModel.YoshikiKbn = YoshikiKbn.K11;
                    }
                    else if (YoshikiName.GetYoshikiName(YoshikiKbn.K12).Equals(ks.YOSHIKI_NAME))
                    {
                        todokedeModel.TodokedeJissekiModel.YoshikiKbn = YoshikiKbn.K12;
                    }
                    else if (YoshikiName.GetYoshikiName(YoshikiKbn.K13).Equals(ks.YOSHIKI_NAME))
                    {
                        todokedeModel.TodokedeJissekiModel.YoshikiKbn = YoshikiKbn.K13;
                    }
                }

                // XML has no item number, so the 1-based position in the file is used. The first
                // record gets "1".
                todokedeModel.TodokedeJissekiModel.Koban = (i + 1).ToString();
                // Dates, flags and quantities stay strings here. The Str-prefixed quantity fields
                // are turned into numbers only in stages 3 and 4 through
                // GetSuryoFileTorikomiResult, and only for records that are not at "7" by then.
                todokedeModel.TodokedeJissekiModel.StrTeishutsuYmd = ks.TEISHUTSU_YMD;
                // IsRound stays text. Stage 1 accepts an empty value or a single character that is
                // "0" or "1", and rejects anything else.
                todokedeModel.TodokedeJissekiModel.IsRound = ks.ISROUND;
                // JigyoshaCd is filled only on the XML path; the CSV parser has no column for it,
                // and no check in this class reads it.
                todokedeModel.TodokedeJissekiModel.JigyoshaCd = ks.JIGYOSHA_CD;
                // KobetsuTodokede matters in stage 2: a record with no dictionary key and this
                // value "0" is rejected before any dictionary search is made.
                todokedeModel.TodokedeJissekiModel.KobetsuTodokede = ks.KOBETSU_TODOKEDE;
                // BussitsuShurui is copied here for every form, while the CSV parser reads it only
                // for K14 rows. Stage 1 checks it whenever it is filled, against the six allowed
                // BussitsuShurui values.
                todokedeModel.TodokedeJissekiModel.BussitsuShurui = ks.BUSSITSU_SHURUI;
                // BUSSITSU_NAME1 goes into BussitsuName without a suffix, the same field the CSV
                // parser fills with the main name. This is the field the dictionary matching and
                // the error header use.
                todokedeModel.TodokedeJissekiModel.BussitsuName = ks.BUSSITSU_NAME1;
                todokedeModel.TodokedeJissekiModel.BussitsuName2 = ks.BUSSITSU_NAME2;
                todokedeModel.TodokedeJissekiModel.BussitsuName3 = ks.BUSSITSU_NAME3;
                todokedeModel.TodokedeJissekiModel.BussitsuNameNew = ks.BUSSITSU_NAME_NEW;
                // Both management number fields are copied as given, unlike the CSV parser, which
                // fills only one of them depending on the form. Stage 2 accepts a match on either
                // field against the dictionary row's BussitsuKanriNo.
                todokedeModel.TodokedeJissekiModel.BussitsuKanriNo = ks.BUSSITSU_KANRI_NO;
                todokedeModel.TodokedeJissekiModel.MotoBussitsuKanriNo = ks.MOTO_BUSSITSU_KANRI_NO;
                // The MITI and CAS numbers are copied whatever the category, while the CSV parser
                // keeps them only for BussitsuKbn "1" and "2". So an XML record of another
                // category can still be checked and matched on these values in stage 2.
                todokedeModel.TodokedeJissekiModel.MitiNo = ks.MITI_NO1;
                todokedeModel.TodokedeJissekiModel.MitiNo2 = ks.MITI_NO2;
                todokedeModel.TodokedeJissekiModel.MitiNo3 = ks.MITI_NO3;
                todokedeModel.TodokedeJissekiModel.CasNo = ks.CAS_NO;
                // KobunshiKagobutsuFlg is copied for every form. Stage 5 rejects any filled value
                // for KANSHI and NITOKU records and requires a single ASCII character for the
                // others.
                todokedeModel.TodokedeJissekiModel.KobunshiKagobutsuFlg = ks.KOBUNSHI_KAGOBUTSU_FLG;
                todokedeModel.TodokedeJissekiModel.TodokedeNendo = ks.TAISHO_NENDO;
                // The annual totals stay text until stage 3 checks their integer part length and
                // integer format and then converts them with GetSuryoFileTorikomiResult.
                todokedeModel.TodokedeJissekiModel.StrNendokeiSeizoSuryoIn = ks.NENDOKEI_SEIZO_SURYO;
                todokedeModel.TodokedeJissekiModel.StrNendokeiYunyuSuryoIn = ks.NENDOKEI_YUNYU_SURYO;
                todokedeModel.TodokedeJissekiModel.StrNendokeiGoukeiSuryoIn = ks.NENDOKEI_GOUKEI_SURYO;

                // 製造事業所情報
                if (ks.SEIZOJIGYOSHO_JOHO != null && ks.SEIZOJIGYOSHO_JOHO.Length > 0)
                {
                    // Each child section is optional. A null or empty array skips its loop and
                    // leaves the matching list as the model was created, which is the same result
                    // as a zero count in the CSV layout.
                    for (int j = 0; j < ks.SEIZOJIGYOSHO_JOHO.Length; j++)
                    {
                        // Only name, prefecture code and address are mapped. Stage 3 requires
                        // these to be empty for IPPAN records and checks their length, width and
                        // forbidden characters for YUSEN, KANSHI and NITOKU.
                        var seizojigyoshoModel = new QueTodokedeJissekiJigyoshoModel
                        {
                            SeizojigyoshoName = ks.SEIZOJIGYOSHO_JOHO[j].SEIZOJIGYOSHO_NAME,
                            TodofukenCd = ks.SEIZOJIGYOSHO_JOHO[j].SEIZOJIGYOSHO_TODOFUKEN_NO,
                            SeizojigyoshoShozaichi = ks.SEIZOJIGYOSHO_JOHO[j].SEIZOJIGYOSHO_SHOZAICHI
                        };

                        todokedeModel.TodokedeJissekiJigyoshoModelList.Add(seizojigyoshoModel);
                    }
                }

                // 都道府県別製造数量情報
                if (ks.SEIZO_JOHO != null && ks.SEIZO_JOHO.Length > 0)
                {
                    for (int j = 0; j < ks.SEIZO_JOHO.Length; j++)
                    {
                        var todofukenModel = new QueTodokedeJissekiTodofukenModel
                        {
                            TodofukenCd = ks.SEIZO_JOHO[j].TODOFUKEN_NO,
                            StrTodofukenSeizoSuryoIn = ks.SEIZO_JOHO[j].TODOFUKEN_SEIZO_SURYO,
                        };
                        todokedeModel.TodokedeJissekiTodofukenModelList.Add(todofukenModel);
                    }
                }

                // 国別輸入数量情報
                if (ks.YUNYU_JOHO != null && ks.YUNYU_JOHO.Length > 0)
                {
                    // Country rows pair a country code with an import quantity. Stage 3 requires
                    // the code to be 3 ASCII characters and the quantity to be an integer of at
                    // least 1 for YUSEN, KANSHI and NITOKU records.
                    for (int j = 0; j < ks.YUNYU_JOHO.Length; j++)
                    {
                        var kunichiikiModel = new QueTodokedeJissekiKuniChiikiModel
                        {
                            KuniChiikiCd = ks.YUNYU_JOHO[j].KUNI_CHIIKI_NO,
                            StrKuniChiikiYunyuSuryoIn = ks.YUNYU_JOHO[j].KUNI_CHIIKI_YUNYU_SURYO,
                        };
                        todokedeModel.TodokedeJissekiKuniChiikiModelList.Add(kunichiikiModel);
                    }
                }
                // 用途別出荷数量
                if (ks.SHUKKA_JOHO != null && ks.SHUKKA_JOHO.Length > 0)
                {
                    // XML use rows carry all five values, including the prefecture/country code
                    // and the detail code, which the CSV K11 layout has no columns for. Stage 4
                    // rejects those two when filled on an IPPAN record.
                    for (int j = 0; j < ks.SHUKKA_JOHO.Length; j++)
                    {
                        var yotoModel = new QueTodokedeJissekiYotoModel
                        {
                            TodofukenKuniChiikiCd = ks.SHUKKA_JOHO[j].TODOFUKEN_KUNI_CHIIKI_NO,
                            YotoCd = ks.SHUKKA_JOHO[j].YOTO_NO,
                            YotoShosaiCd = ks.SHUKKA_JOHO[j].SHOSAI_YOTO_NO,
                            GutaitekiYoto = ks.SHUKKA_JOHO[j].GUTAITEKI_YOTO,
                            StrYotoShukkaSuryoIn = ks.SHUKKA_JOHO[j].YOTO_SHUKKA_SURYO,
                        };
                        todokedeModel.TodokedeJissekiYotoModelList.Add(yotoModel);
                    }
                }
                // The total shipment and contact fields are plain copies like those above. Stage 5
                // checks the contact fields for length, width, phone format and forbidden
                // characters.
                todokedeModel.TodokedeJissekiModel.StrKeiShukkaSuryoIn = ks.KEI_SHUKKA_SURYO;
                todokedeModel.TodokedeJissekiModel.RenrakutantoNameKanji = ks.TANTOSHA_NAME;
                todokedeModel.TodokedeJissekiModel.RenrakutantoBusho = ks.SHOZOKU_BUSHO_NAME;
                todokedeModel.TodokedeJissekiModel.RenrakutantoTelNo = ks.TEL_NO;
                todokedeModel.TodokedeJissekiModel.RenrakutantoMailAddress = ks.MAIL_ADDRESS;
                // Registration and application numbers are kept as text in their Str-prefixed
                // fields; nothing in this class checks or converts them.
                todokedeModel.TodokedeJissekiModel.StrTorokuNo = ks.TOROKU_NO;
                todokedeModel.TodokedeJissekiModel.StrTorokuNoEdaNo = ks.TOROKU_NO_EDABAN;
                todokedeModel.TodokedeJissekiModel.StrTorokuNoVerNo = ks.TOROKU_NO_BANSU;
                // TorokuKbn is copied as it is; no check in this class reads it.
                todokedeModel.TodokedeJissekiModel.TorokuKbn = ks.TOROKU_KBN;
                todokedeModel.TodokedeJissekiModel.StrShinseiNo = ks.SHINSEI_NO;
                todokedeModel.TodokedeJissekiModel.StrShinseiNoEdaNo = ks.SHINSEI_NO_EDABAN;
                todokedeModel.TodokedeJissekiModel.StrShinseiNoVerNo = ks.SHINSEI_NO_BANSU;
                // JishoKbn, BussitsuCd and StrBussitsuRenban together are the dictionary key used
                // in stage 2. They must be either all filled or all empty, and when all are empty
                // stage 2 searches by CAS number, MITI number, management number and name instead.
                todokedeModel.TodokedeJissekiModel.JishoKbn = ks.JISHO_KBN;
                todokedeModel.TodokedeJissekiModel.BussitsuCd = ks.BUSSITSU_CD;
                todokedeModel.TodokedeJissekiModel.StrBussitsuRenban = ks.BUSSITSU_RENBAN;
                // XML 取込時に準優先を第二種特定化学物質として扱う
                if (ks.BUSSITSU_KBN == "5")
                {
                    // Because of this rewrite, an XML record never reaches stage 2 with category
                    // "5". The special handling in stage 2 that treats a "5" record as matching a
                    // NITOKU master row therefore only ever applies to CSV rows.
                    todokedeModel.TodokedeJissekiModel.BussitsuKbn = "4";
                }
                else
                {
                    // Any other value, including null or an unknown code, is copied unchanged.
                    // Stage 2 rejects an unknown non-empty code and fills an empty one from the
                    // form.
                    todokedeModel.TodokedeJissekiModel.BussitsuKbn = ks.BUSSITSU_KBN;
                }

                // BussitsuKbn 1 to 4 maps to forms K11 to K14 and takes priority over the form
                // name read above. This keeps the form and substance category consistent for the
                // check in CheckGaibuTorikomiBussitsuJoho.
                if (todokedeModel.TodokedeJissekiModel.BussitsuKbn != null)
                {
                    // Example: BUSSITSU_KBN "5" was turned into "4" above, so the record gets form
                    // K14 here even if its form name named K13. A null category leaves the form
                    // from the name, or unset.
                    if (todokedeModel.TodokedeJissekiModel.BussitsuKbn == "1")
                    {
                        todokedeModel.TodokedeJissekiModel.YoshikiKbn = YoshikiKbn.K11;
                    }
                    else if (todokedeModel.TodokedeJissekiModel.BussitsuKbn == "2")
                    {
                        todokedeModel.TodokedeJissekiModel.YoshikiKbn = YoshikiKbn.K12;
                    }
                    else if (todokedeModel.TodokedeJissekiModel.BussitsuKbn == "3")
                    {
                        todokedeModel.TodokedeJissekiModel.YoshikiKbn = YoshikiKbn.K13;
                    }
                    else if (todokedeModel.TodokedeJissekiModel.BussitsuKbn == "4")
                    {
                        todokedeModel.TodokedeJissekiModel.YoshikiKbn = YoshikiKbn.K14;
                    }
                }

                // Forms 13 and 14 carry the new names, CAS numbers and content ratio, read as the CSV
                // rows are (a ratio that is not an integer becomes 0).
                if (todokedeModel.TodokedeJissekiModel.YoshikiKbn == YoshikiKbn.K13 || todokedeModel.TodokedeJissekiModel.YoshikiKbn == YoshikiKbn.K14)
                {
                    todokedeModel.TodokedeJissekiModel.BussitsuName1New = ks.BUSSITSU_NAME1_NEW;
                    todokedeModel.TodokedeJissekiModel.BussitsuName2New = ks.BUSSITSU_NAME2_NEW;
                    todokedeModel.TodokedeJissekiModel.BussitsuName3New = ks.BUSSITSU_NAME3_NEW;
                    todokedeModel.TodokedeJissekiModel.CasNo1 = ks.CAS_NO1;
                    todokedeModel.TodokedeJissekiModel.CasNo2 = ks.CAS_NO2;
                    todokedeModel.TodokedeJissekiModel.CasNo3 = ks.CAS_NO3;
                    int nitokuGanyuritsu;
                    Int32.TryParse(ks.NITOKU_GANYURITSU, out nitokuGanyuritsu);
                    // No product type is read from XML, so SeihinShurui keeps whatever value a new
                    // model starts with, while a new-layout CSV row reads it from its own column.
                    todokedeModel.TodokedeJissekiModel.NitokuGanyuritsu = nitokuGanyuritsu;
                }

                // ShinseiKbn is only checked in stage 2, after the dictionary work. There an empty
                // value passes, and any filled value other than ShinseiKbn.SHINKI gets an error
                // message.
                todokedeModel.TodokedeJissekiModel.ShinseiKbn = ks.SHINSEI_KBN;

                // XML records get the same unpublished-name conversion as CSV rows.
                todokedeModel = SetNotPublishedInfo(todokedeModel);

                // 末尾に追加
                rtnList.Add(todokedeModel);
            }

            // The list is not yet checked. GetXmlFileData passes it straight to CheckCsvAndXml,
            // which may still mark records and reorder them.
            return rtnList;
        }

        /// <summary>
        /// ファイルから届出書登録画面へのデータ出力
        /// </summary>
        /// <param name="FilePath">読込対象のファイルパス</param>
        /// <returns>返却値 取り込みデータリスト</returns>
        private IList<TodokedeModel> GetCsvFileData(string FilePath)
        {
            // Rows are appended in file order. Header rows and blank lines are dropped, so a
            // record's position in this list, which is the 【n】 number in the error text, can
            // differ from its line number in the file.
            IList<TodokedeModel> rtnList = new List<TodokedeModel>();   //返却値

            // The file is decoded as Shift_JIS. Text saved in another encoding gives wrong
            // characters, which the full-width and forbidden-character checks then report.
            using (StreamReader sr = new StreamReader(FilePath, Encoding.GetEncoding("Shift_JIS")))
            {
                string line;
                TodokedeModel model;
                // v4flg keeps its value across rows until the next header row changes it, so each
                // header decides the layout of all the data rows that follow it.
                bool v4flg = false;
                // ReadLine strips the line break. A blank line, including a trailing one at the
                // end of the file, has length 0 and is skipped below.
                while ((line = sr.ReadLine()) != null)
                {
                    // A line whose first character is "項" is a header row, not a record. It only
                    // sets the layout flag that the rows after it are parsed with. Rows before any
                    // header are read with v4flg false, the layout that has the content-ratio
                    // columns.
                    if (line.Length == 0)
                    {
                        continue;
                    }
                    // Only the first character is tested. Empty lines were already skipped, so
                    // Substring(0, 1) always has a character to take.
                    if ("項".Equals(line.Substring(0, 1)))
                    {
                        // The header text decides the layout. If the content-ratio heading is
                        // absent, the file is the older layout, and SetTodokedeModel skips the
                        // eight extra K13/K14 columns.
                        if (line.Contains(",製品中に含まれる第２種特定化学物質の含有率,"))
                        {
                            // 含有率の列を持つ新しい帳票であることが判明
                            v4flg = false;
                        }
                        else
                        {
                            // 含有率の列を持たない旧帳票であることが判明
                            v4flg = true;
                        }

                        // A header row is never passed to SetTodokedeModel and never becomes a
                        // record.
                        continue;
                    }
                    // One bad row aborts the whole file. The message is shown once and an empty
                    // list is returned without running any checks, so no partial import is
                    // possible.
                    model = SetTodokedeModel(line, v4flg);
                    // SetTodokedeModel returns null for a form code other than 11 to 14 or for a
                    // count that is not an integer. A row shorter than its layout instead throws
                    // IndexOutOfRangeException from the split array; that is not caught here, and
                    // it leaves this method through the using block, which still closes the
                    // reader.
                    if (model == null)
                    {
                        // モデル作成時に何かエラーがあればあればファイルの取込中止
                        ViewModelManager.ShowMessage<IViewModel>(_ownerVm, new MessageBoxViewModel("E0000007"));
                        // A fresh empty list is returned, so rows parsed before the bad one are
                        // discarded.
                        return new List<TodokedeModel>();
                    }
                    // 末尾に追加
                    rtnList.Add(model);
                }
            }
            // 外部取込のチェックの呼び出し
            rtnList = CheckCsvAndXml(rtnList);

            // Rows are checked only when every row parsed. The list returned is the sorted copy
            // built inside CheckCsvAndXml, not rtnList itself.
            return rtnList;
        }

        /// <summary>
        /// 情報インポートのチェック（csv,xml共通）
        /// </summary>
        /// <param name="todokedeList">モデルリスト（画面遷移毎）</param>
        /// <returns>返却値 取り込みデータリスト</returns>
        public IList<TodokedeModel> CheckCsvAndXml(IList<TodokedeModel> todokedeList)
        {
            // errMessage is filled inside the progress action and read only after the dialog has
            // closed. A new builder is made on each call, so no text carries over from an earlier
            // import.
            StringBuilder errMessage = new StringBuilder();

            // 進捗状況表示画面ViewModel初期化
            _progressVm = new ProgressViewModel() { Visibility = Visibility.Visible };

            _progressVm.Action = () =>
            {
                Dictionary<TodokedeModel, string> dic = new Dictionary<TodokedeModel, string>();

                // 外部取込チェック
                MargeMessage(dic, CheckGaibuTorikomiFileJoho(todokedeList)); //1.外部取込ファイル情報チェック
                // The stages run in this order. Stage 1 checks every record, and each later stage
                // skips records already at "7", so only the first failing stage's checks are
                // complete for a record. Each stage's dictionary is merged into dic before the
                // next stage begins.
                MargeMessage(dic, CheckGaibuTorikomiBussitsuJoho(todokedeList)); //2.外部取込物質情報チェック
                // Stage 2 fills in dictionary codes, the group flag and an empty category from the
                // form. Stages 3 to 5 branch on BussitsuKbn, so they rely on this stage having run
                // first.
                MargeMessage(dic, CheckGaibuTorikomiSeizoYunyuJoho(todokedeList)); //3.外部取込製造・輸入情報チェック
                MargeMessage(dic, CheckGaibuTorikomiShukkaJoho(todokedeList)); //4.外部取込出荷情報チェック
                MargeMessage(dic, CheckGaibuTorikomiSonotaJoho(todokedeList)); //5.外部取込その他情報チェック

                //取込エラーメッセージ作成
                for (int i = 0; i < todokedeList.Count; i++)
                {
                    // Position i is the unsorted order here, because the sort happens only after
                    // the error text has been built, so 【n】 is the record's place in the imported
                    // list.
                    var model = todokedeList[i];

                    // "7" marks an import error. Only such records get a block in the error text,
                    // numbered by their position in the file.
                    if ("7" == model.TodokedeJissekiModel.Status)
                    {
                        // Example: the record at index 2 gives a block that starts with a blank
                        // line, then "【3】" on its own line.
                        errMessage.Append("\n").Append("【").Append(i + 1).Append("】").Append("\n");
                        // The identifier header line is written only when neither second nor third
                        // name is set, so records with several substances show just the position
                        // number and the messages.
                        if (string.IsNullOrWhiteSpace(model.TodokedeJissekiModel.BussitsuName2) && string.IsNullOrWhiteSpace(model.TodokedeJissekiModel.BussitsuName3))
                        {
                            // CAS番号または官報整理番号
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.MitiNo) || !StringUtil.IsEmpty(model.TodokedeJissekiModel.CasNo))
                            {
                                //官報整理番号
                                if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.MitiNo))
                                {
                                    // When both are present, the MITI number is written before the
                                    // CAS number, each in its own bracket on the same header line.
                                    errMessage.Append("【官報整理番号：").Append(model.TodokedeJissekiModel.MitiNo).Append("】 ");
                                }
                                // CAS番号
                                if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.CasNo))
                                {
                                    errMessage.Append("【CAS番号：").Append(model.TodokedeJissekiModel.CasNo).Append("】 ");
                                }
                            }
                            // 官報公示名称
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuName))
                            {
                                // The name is written last on the header line, so a record with
                                // only a name shows just "【name】".
                                errMessage.Append("【").Append(model.TodokedeJissekiModel.BussitsuName).Append("】");
                            }
                            // This line break ends the header line even when none of the three
                            // fields is set, which leaves an empty line before the record's
                            // messages.
                            errMessage.Append("\n");
                        }
                        // Without this guard, a "7" record that has no collected message would
                        // make the indexer throw KeyNotFoundException. With it, such a record
                        // shows only its position and header.
                        if (dic.ContainsKey(model))
                        {
                            errMessage.Append(dic[model]);
                        }
                    }
                }
                // 取り込み内部チェックをかける前にエラーのみを先頭に持ってくるソートを行う
                List<TodokedeModel> tmp = new List<TodokedeModel>(todokedeList);
                // FileCheckComparer decides the order. The sort works on a copy, so the caller's
                // list keeps its order. List.Sort is not stable, so records the comparer treats as
                // equal may change places relative to each other.
                tmp.Sort(new FileCheckComparer());
                // The captured variable is replaced here, so the list returned after the dialog is
                // the sorted copy, not the list passed in.
                todokedeList = new List<TodokedeModel>();

                // 内部取込チェック
                for (int i = 0; i < tmp.Count; i++)
                {
                    var rtnTodokedeModel = tmp[i];
                    // 内部取込
                    rtnTodokedeModel.TodokedeJissekiModel = CheckTorikomiNomal(rtnTodokedeModel.TodokedeJissekiModel);

                    // Every record passes through CheckTorikomiNomal, so after the dialog each
                    // status is either "7" or "0".
                    todokedeList.Add(rtnTodokedeModel);
                }
            };

            // 進捗状況表示画面ShowDialog
            ViewModelManager.ShowModalView(_ownerVm, _progressVm);

            // チェック処理時の例外処理をここにまとめます
            if (_progressVm.Exception != null)
            {
                // An exception thrown inside the action is captured by the progress view model and
                // rethrown here on the calling side, after the dialog has closed.
                throw _progressVm.Exception;

            }

            // エラーの検知
            if (todokedeList.Any(m => m.TodokedeJissekiModel.Status == "7"))
            {
                // The error window opens only when at least one record ended at "7"; errMessage
                // then holds one block for each such record, in the original list order.
                TextMessageBoxViewModel errVm = new TextMessageBoxViewModel("インポートエラー内容", errMessage.ToString());
                ViewModelManager.ShowView(_ownerVm, errVm);
            }

            // On success the caller gets the sorted copy that was built inside the action. If the
            // action threw, the exception was rethrown above and nothing is returned.
            return todokedeList;
        }

        /// <summary>
        /// 内部取込チェック処理
        /// </summary>
        /// <param name="rtnTodokedeModel">モデルリスト（画面遷移毎）</param>
        /// <returns>返却値 モデルリスト（画面遷移毎）</returns>
        private QueTodokedeJissekiModel CheckTorikomiNomal(QueTodokedeJissekiModel rtnTodokedeModel)
        {
            // 入力エラー以外
            if (rtnTodokedeModel.Status != "7")
            {
                // 処理結果を0にする
                rtnTodokedeModel.Status = "0";
            }

            // The same instance is returned, so the caller's assignment leaves the reference
            // unchanged. Any status other than "7", including null or empty, becomes "0".
            return rtnTodokedeModel;
        }

        /// <summary>
        /// 子画面は「TodokedeModel」からデータ取得する
        /// </summary>
        /// <param name="data">CSVファイルの一行のデータ</param>
        /// <param name="v4flg">CSVファイルの形式が含有率の列を持たない旧形式か判定するフラグ</param>
        /// <returns>InputModel 返却値 </returns>
        private TodokedeModel SetTodokedeModel(string data, bool v4flg)
        {
            // Returns null for a rejected row. A row shorter than its layout requires does not
            // return null; split[j++] throws IndexOutOfRangeException instead.
            TodokedeModel model = new TodokedeModel();

            // Columns are plain comma splits with no quote handling, and every field is taken by
            // position through j. The order of the assignments below is the file layout, so moving
            // or removing any j++ shifts every later field.
            var split = data.Split(',');
            // For every form the row begins with ten columns: item number, form code, application
            // category, rounding flag, submission date, four contact fields and the
            // individual-notification flag. K14 then has one extra column before the dictionary
            // fields.
            int j = 0;
            // The CSV layout has no data-category column, so the value is fixed here, as it is for
            // XML records, and the stage 1 check that it equals "D" always passes for parsed rows.
            model.TodokedeJissekiModel.DataKbn = "D";
            // The item number is kept as text. Stage 1 requires it to be filled, numeric and no
            // longer than five characters.
            model.TodokedeJissekiModel.Koban = split[j++];
            // A row with any other form code, including an empty code or one with surrounding
            // spaces, is rejected right after this, before any later column is read.
            model.TodokedeJissekiModel.YoshikiKbn = split[j++];

            // 様式区分が取得できなかった場合
            if (model.TodokedeJissekiModel.YoshikiKbn != "11" && model.TodokedeJissekiModel.YoshikiKbn != "12" && model.TodokedeJissekiModel.YoshikiKbn != "13" && model.TodokedeJissekiModel.YoshikiKbn != "14")
            {
                return null;
            }

            //内容カッコの1番目申請区分
            model.TodokedeJissekiModel.ShinseiKbn = split[j++];
            //内容カッコの2番目丸め処理区分
            model.TodokedeJissekiModel.IsRound = split[j++];

            //届出書－１ヘッダ部－ 基本情報 －（提出日）
            model.TodokedeJissekiModel.StrTeishutsuYmd = split[j++];    //提出日

            //届出書－１ヘッダ部－ 連絡担当者 －（氏名（漢字））
            model.TodokedeJissekiModel.RenrakutantoNameKanji = split[j++];

            //届出書－１ヘッダ部－ 連絡担当者 －（部署名）
            model.TodokedeJissekiModel.RenrakutantoBusho = split[j++];

            //届出書－１ヘッダ部－ 連絡担当者 －（連絡先（TEL））
            model.TodokedeJissekiModel.RenrakutantoTelNo = split[j++];

            //届出書－１ヘッダ部－ 連絡担当者 －（連絡担当者のメールアドレス）
            model.TodokedeJissekiModel.RenrakutantoMailAddress = split[j++];

            //届出書－１ヘッダ部－ 申請欄 －（個別届出）
            model.TodokedeJissekiModel.KobetsuTodokede = split[j++];

            // Only K14 rows carry the substance-selection column, so j advances one extra place
            // for them alone.
            if (model.TodokedeJissekiModel.YoshikiKbn == YoshikiKbn.K14)
            {
                // 様式１４-１の場合物質選出区分を取得
                model.TodokedeJissekiModel.BussitsuShurui = split[j++];
            }
            //届出書－２少量新規申請－ 基本情報 －（辞書区分）
            model.TodokedeJissekiModel.JishoKbn = split[j++];   //辞書区分

            // 届出書－２少量新規申請－ 基本情報 －（物質コード）
            model.TodokedeJissekiModel.BussitsuCd = split[j++];

            //届出書－２少量新規申請: 基本情報－（物質連番）
            model.TodokedeJissekiModel.StrBussitsuRenban = split[j++];
            //届出書－２少量新規申請 : 基本情報－（物質区分番号）    
            model.TodokedeJissekiModel.BussitsuKbn = split[j++];

            //届出書－２少量新規申請 : 基本情報－（物質名称）
            model.TodokedeJissekiModel.BussitsuName = split[j++];

            // K11 rows put this column into MotoBussitsuKanriNo, and all other forms put it into
            // BussitsuKanriNo. The dictionary matching later accepts either field against the
            // dictionary's BussitsuKanriNo.
            if (model.TodokedeJissekiModel.YoshikiKbn == YoshikiKbn.K11)
            {
                //届出書－２少量新規申請: 基本情報－（物質管理番号/優先評価化学物質管理番号）    
                model.TodokedeJissekiModel.MotoBussitsuKanriNo = split[j++];
            }
            else
            {
                //届出書－２少量新規申請: 基本情報－（物質管理番号/優先評価化学物質管理番号）    
                model.TodokedeJissekiModel.BussitsuKanriNo = split[j++];
            }

            // The two identifier columns are always present in the row. For BussitsuKbn other than
            // "1" and "2" they are stepped over but not stored, so MitiNo and CasNo stay unset for
            // those rows.
            if ("1".Equals(model.TodokedeJissekiModel.BussitsuKbn) || "2".Equals(model.TodokedeJissekiModel.BussitsuKbn))
            {
                // 官報整理番号
                model.TodokedeJissekiModel.MitiNo = split[j++];

                //CAS番号
                model.TodokedeJissekiModel.CasNo = split[j++];
            }
            else
            {
                // 官報整理番号
                j++;

                //CAS番号
                j++;
            }

            //届出書－１２少量新規申請-3.「製品中に含まれる第2種特定化学物質の含有率」- 基本情報
            if (model.TodokedeJissekiModel.YoshikiKbn == YoshikiKbn.K11 || model.TodokedeJissekiModel.YoshikiKbn == YoshikiKbn.K12)
            {
                //製品中に含まれる第2種特定化学物質の含有率 : 基本情報－（高分子化合物かごえフラグ）
                model.TodokedeJissekiModel.KobunshiKagobutsuFlg = split[j++];

                //製品中に含まれる第2種特定化学物質の含有率 : 基本情報－（官報整理番号）
                model.TodokedeJissekiModel.MitiNo2 = split[j++];

                //製品中に含まれる第2種特定化学物質の含有率 : 基本情報－（物質名称）
                model.TodokedeJissekiModel.BussitsuName2 = split[j++];

                //製品中に含まれる第2種特定化学物質の含有率 : 基本情報－（官報整理番号）
                model.TodokedeJissekiModel.MitiNo3 = split[j++];

                //製品中に含まれる第2種特定化学物質の含有率 : 基本情報－（物質名称）
                model.TodokedeJissekiModel.BussitsuName3 = split[j++];

                //製品中に含まれる第2種特定化学物質の含有率 : 基本情報－（物質名称（公示部分の新規届時））
                model.TodokedeJissekiModel.BussitsuNameNew = split[j++];
            }
            else if (model.TodokedeJissekiModel.YoshikiKbn == YoshikiKbn.K13 || model.TodokedeJissekiModel.YoshikiKbn == YoshikiKbn.K14)
            {
                // 含有率の列を持つ帳票の場合のみ
                if (!v4flg)
                {
                    // 優先物質の化学物質名称（公示部分の新規届時）
                    model.TodokedeJissekiModel.BussitsuName1New = split[j++];

                    //優先物質の化学物質名称（公示部分の新規届時）
                    model.TodokedeJissekiModel.BussitsuName2New = split[j++];

                    //優先物質の化学物質名称（公示部分の新規届時）
                    model.TodokedeJissekiModel.BussitsuName3New = split[j++];

                    //官報整理番号（安衛法）
                    model.TodokedeJissekiModel.CasNo1 = split[j++];

                    //官報整理番号（化審法）
                    model.TodokedeJissekiModel.CasNo2 = split[j++];

                    //官報整理番号（化学物質排出把握管理促進法）
                    model.TodokedeJissekiModel.CasNo3 = split[j++];

                    // 監視化学物質等及び優先 化学物質の製品中の第２種又 は第２種特定化学物質の含 有率
                    int NitokuGanyuritsu = 0;
                    // TryParse leaves 0 when the text is empty or not an integer. A bad content
                    // ratio therefore becomes 0 silently instead of rejecting the row.
                    Int32.TryParse(split[j++], out NitokuGanyuritsu);
                    model.TodokedeJissekiModel.NitokuGanyuritsu = NitokuGanyuritsu;

                    // 監視・優先化学物質の製品の種類
                    int SeihinShurui = 0;
                    // The product-type column is read the same way as the ratio: empty or
                    // non-integer text becomes 0 without rejecting the row.
                    Int32.TryParse(split[j++], out SeihinShurui);
                    model.TodokedeJissekiModel.SeihinShurui = SeihinShurui;
                }
            }

            //届出書－４ 製造移入等数量等の概要 全用途共通情報 : 基本情報－（対象年度）
            model.TodokedeJissekiModel.TodokedeNendo = split[j++];

            //届出書－４ 製造移入等数量等の概要 全用途共通情報 : 基本情報－（年度計製造数量）
            model.TodokedeJissekiModel.StrNendokeiSeizoSuryoIn = split[j++];

            //届出書－４ 製造移入等数量等の概要 全用途共通情報 : 基本情報－（年度計輸入数量）
            model.TodokedeJissekiModel.StrNendokeiYunyuSuryoIn = split[j++];

            //届出書－４ 製造移入等数量等の概要 全用途共通情報 : 基本情報－（年度計（製造、輸入））
            model.TodokedeJissekiModel.StrNendokeiGoukeiSuryoIn = split[j++];

            //届出書－４ 製造移入等数量等の概要 全用途共通情報 : 基本情報－（計出荷数量等-（出荷数量等））
            model.TodokedeJissekiModel.StrKeiShukkaSuryoIn = split[j++];

            // K11 rows end with one counted group: a count followed by that many triples of use
            // code, concrete use and quantity. Example: "2,A,B,10,C,D,20" gives two use rows.
            if (model.TodokedeJissekiModel.YoshikiKbn == YoshikiKbn.K11)
            {
                // K11 rows have no plant, prefecture or country groups. Columns after the last use
                // triple are never read, so extra trailing columns on a K11 row are ignored rather
                // than rejected.
                int yotoSuu;


                //届出書－４ 製造移入等数量等の概要 全用途共通情報 : 基本情報－（用途番号・<用途詳細番号>-件数）
                if (Int32.TryParse(split[j++], out yotoSuu))
                {
                    // The count alone decides how many columns are consumed. A count that
                    // disagrees with the real number of triples misreads everything after it.
                    for (int i = 0; i < yotoSuu; i++)
                    {
                        //届出書－（４－１１）用途別出荷数量 出荷情報 : 基本情報－（用途番号）      
                        var yotoModel = new QueTodokedeJissekiYotoModel
                        {
                            YotoCd = split[j++],
                            GutaitekiYoto = split[j++],
                            StrYotoShukkaSuryoIn = split[j++],
                        };

                        model.TodokedeJissekiYotoModelList.Add(yotoModel);

                    }
                }
                else
                {
                    // A count that is not an integer rejects the row, which aborts the whole file
                    // in GetCsvFileData.
                    return null;
                }
            }
            else
            {

                //製造事業所情報の件数
                int cnt;

                //製造事業所情報の件数
                if (!Int32.TryParse(split[j++], out cnt))
                {
                    // A non-integer plant count rejects the row. After the plant group, three more
                    // counted groups follow in a fixed order: prefecture entries of two columns
                    // each, country entries of two columns, and use entries of five columns, each
                    // group led by its own count.
                    return null;
                }
                // 製造事業所情報置き場
                for (int i = 0; i < cnt; i++)
                {
                    //製造事業所名、都道府県番号、製造事業所所在地
                    var seizojigyoshoModel = new QueTodokedeJissekiJigyoshoModel
                    {
                        SeizojigyoshoName = split[j++],
                        TodofukenCd = split[j++],
                        SeizojigyoshoShozaichi = split[j++],
                    };

                    // Example: after the total shipment column, "1,N,013,A,0,0,0" gives one plant
                    // row (N, 013, A) and three zero counts, so the prefecture, country and use
                    // lists stay empty.
                    model.TodokedeJissekiJigyoshoModelList.Add(seizojigyoshoModel);
                }

                //都道府県別製造数量情報の件数
                int cntTodofuken;

                //都道府県別製造数量情報の件数
                if (!Int32.TryParse(split[j++], out cntTodofuken))
                {
                    // A zero count is accepted and consumes no columns. A negative count also
                    // parses, and its loop simply does not run, which is read the same way as
                    // zero.
                    return null;
                }
                // 対象届出都道府県情報置き場
                for (int i = 0; i < cntTodofuken; i++)
                {
                    //都道府県番号、都道府県製造数量
                    var todofukenModel = new QueTodokedeJissekiTodofukenModel
                    {
                        TodofukenCd = split[j++],
                        StrTodofukenSeizoSuryoIn = split[j++],
                    };

                    model.TodokedeJissekiTodofukenModelList.Add(todofukenModel);
                }

                //届出書－（５-３）国地域別輸入数量情報の件数
                int cntKunichiiki;

                // Country entries take two columns each, the country code and then the import
                // quantity, both kept as text for stage 3.
                if (!Int32.TryParse(split[j++], out cntKunichiiki))
                {
                    return null;
                }
                // 輸入数量情報モデル
                for (int i = 0; i < cntKunichiiki; i++)
                {
                    //届出書－（５-３）領4「国地域別輸入数量」Rep :  基本情報－（国・地域番号）
                    var kunichiikiModel = new QueTodokedeJissekiKuniChiikiModel
                    {
                        KuniChiikiCd = split[j++],
                        StrKuniChiikiYunyuSuryoIn = split[j++],
                    };

                    model.TodokedeJissekiKuniChiikiModelList.Add(kunichiikiModel);
                }
                //用途出荷数量情報の件数
                int cntYoto;
                if (!Int32.TryParse(split[j++], out cntYoto))
                {
                    return null;
                }
                // 製造用途情報モデル
                for (int i = 0; i < cntYoto; i++)
                {

                    //届出書－（４－４）用途別出荷数量 出荷情報 : 基本情報－（国・地域名）
                    //届出書－（４－４）用途別出荷数量 出荷情報 : 基本情報－（用途詳細番号）      
                    //届出書－（４－４）用途別出荷数量 出荷情報 : 基本情報－（用途詳細番号）
                    var yotoModel = new QueTodokedeJissekiYotoModel
                    {
                        TodofukenKuniChiikiCd = split[j++],
                        YotoCd = split[j++],
                        YotoShosaiCd = split[j++],
                        GutaitekiYoto = split[j++],
                        StrYotoShukkaSuryoIn = split[j++],
                    };

                    // Use rows here take five columns, two more than the K11 layout: the
                    // prefecture/country code comes first and the detail code third.
                    model.TodokedeJissekiYotoModelList.Add(yotoModel);
                }
            }

            // The unpublished-name conversion runs after parsing and before any check, so the
            // checks see the converted name and a blanked MitiNo.
            model = SetNotPublishedInfo(model);

            // The model reaches this point only if every j++ stayed inside the row. Its quantities
            // are still text; stages 3 and 4 convert them.
            return model;
        }

        /// <summary>
        /// The same conversion is applied to each of the three name and number pairs independently.
        /// A pair whose name lacks the marker is left as it is.
        /// </summary>
        private TodokedeModel SetNotPublishedInfo(TodokedeModel model)
        {
            // Each pair is copied into locals because C# cannot pass properties by ref, and the
            // results are written back straight after each call.
            var name = model.TodokedeJissekiModel.BussitsuName;
            var mitiNo = model.TodokedeJissekiModel.MitiNo;
            SetNotPublishedInfo(ref name, ref mitiNo);
            model.TodokedeJissekiModel.BussitsuName = name;
            model.TodokedeJissekiModel.MitiNo = mitiNo;

            name = model.TodokedeJissekiModel.BussitsuName2;
            mitiNo = model.TodokedeJissekiModel.MitiNo2;
            SetNotPublishedInfo(ref name, ref mitiNo);
            model.TodokedeJissekiModel.BussitsuName2 = name;
            model.TodokedeJissekiModel.MitiNo2 = mitiNo;

            name = model.TodokedeJissekiModel.BussitsuName3;
            mitiNo = model.TodokedeJissekiModel.MitiNo3;
            SetNotPublishedInfo(ref name, ref mitiNo);
            model.TodokedeJissekiModel.BussitsuName3 = name;
            model.TodokedeJissekiModel.MitiNo3 = mitiNo;
            // The same model instance is returned after its fields have been updated in place.
            return model;
        }

        /// <summary>
        /// A null name is left as it is. A null mitiNo is treated as empty, so the padding below
        /// still produces seven characters.
        /// </summary>
        private void SetNotPublishedInfo(ref string bussitsuName, ref string mitiNo)
        {
            if (bussitsuName != null && bussitsuName.StartsWith("（未公示新規）"))
            {
                // mitiNo is left-padded to 7 characters with 'X' before TrimAscii. Example: "123"
                // becomes "XXXX123". A value already 7 or more characters long is not padded.
                string s = StringUtil.TrimAscii((mitiNo ?? "").PadLeft(7, 'X'));
                // 外部取込：未公示（新規）データの変換
                bussitsuName = "（未公示新規　処理番号" + s + "）" + bussitsuName.Substring(7);
                // The number now lives only inside the name text, so the MITI number checks in
                // stage 2 see an empty field for a converted pair.
                mitiNo = "";
            }
        }

        /// <summary>
        /// The service is released once and set to null, so a second Dispose does nothing.
        /// </summary>
        public void Dispose()
        {
            // Only the data service created with the connection string is released; _progressVm is
            // left as it is.
            if (todokedeshoTorokuService != null)
            {
                todokedeshoTorokuService.Dispose();
                todokedeshoTorokuService = null;
            }
        }

        #region check

        /// <summary>
        /// 外部取込ファイル情報をチェック
        /// </summary>
        /// <param name="todokedeList">検査データ</param>
        /// <returns>検査結果</returns>
        private Dictionary<TodokedeModel, string> CheckGaibuTorikomiFileJoho(IList<TodokedeModel> todokedeList)
        {
            // Stage 1 checks basic file fields on every record, including those already at "7",
            // and it is the only stage that does. Its messages go into a fresh dictionary that
            // CheckCsvAndXml merges into its own.
            Dictionary<TodokedeModel, string> rtnMessageList = new Dictionary<TodokedeModel, string>();

            // 進捗状況(%)
            int index = 0;
            // Progress runs from 10 to 100 over the records: value = index / indexMax * 90 + 10.
            // Example: 5 of 10 records gives 55. With no records the loop does not run, so there
            // is no division by zero.
            double indexMax = (double)todokedeList.Count;
            int vas = 10;
            int progress = 90;
            // The message and value are set before the loop, so the dialog shows this stage at 10
            // even for an empty list.
            _progressVm.UpdateMessage("外部取込ファイル情報をチェック中です");
            _progressVm.UpdateValue(10);

            // Checks are not short-circuited. One record can collect several messages in this
            // stage, one for each rule it fails.
            for (int i = 0; i < todokedeList.Count; i++)
            {
                var model = todokedeList[i];

                // データ区分 ：空
                if (StringUtil.IsEmpty(model.TodokedeJissekiModel.DataKbn))
                {
                    // Result code "1" marks this stage. SetStatus keeps the first code, so a
                    // record failing here keeps "1" whatever else it fails later.
                    SetStatus(model, "1"
                    , "7");
                    SetMessage(rtnMessageList, model, "・エラー：データ区分の入力は必須です");
                }

                // 項番：空
                if (StringUtil.IsEmpty(model.TodokedeJissekiModel.Koban))
                {
                    SetStatus(model, "1"
                    , "7");
                    SetMessage(rtnMessageList, model, "・エラー：項番の入力は必須です");
                }

                // 様式区分
                if (StringUtil.IsEmpty(model.TodokedeJissekiModel.YoshikiKbn))
                {
                    SetStatus(model, "1"
                    , "7");
                    SetMessage(rtnMessageList, model, "・エラー：様式区分の入力は必須です");
                }

                // データ区分 ：１桁以上
                if (model.TodokedeJissekiModel.DataKbn.Length != 1)
                {
                    SetStatus(model, "1"
                    , "7");
                    // Example: an empty data category gives three messages in this stage:
                    // required, not one character, and not "D".
                    SetMessage(rtnMessageList, model, "エラー：データ区分の桁数が１桁になっていません");
                }

                // 項番 4桁より大きい
                if (model.TodokedeJissekiModel.Koban.Length > 5)
                {
                    SetStatus(model, "1"
                    , "7");
                    // Example: "12345" passes this test and "123456" fails it.
                    SetMessage(rtnMessageList, model, "エラー：項番の桁数が４桁よりも大きくなっています");
                }

                // 様式区分 2桁以上
                if (model.TodokedeJissekiModel.YoshikiKbn.Length != 2)
                {
                    SetStatus(model, "1"
                    , "7");
                    // Example: "1" or "110" fails here; only a two-character code passes, and it
                    // is tested for being numeric further below.
                    SetMessage(rtnMessageList, model, "エラー：様式区分の桁数が２桁になっていません");
                }

                // 丸め処理区分が入力されていて、1桁ではない
                if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.IsRound) && model.TodokedeJissekiModel.IsRound.Length != 1)
                {
                    SetStatus(model, "1"
                    , "7");
                    // An empty rounding flag is allowed. Only a filled flag must be one character,
                    // and then "0" or "1".
                    SetMessage(rtnMessageList, model, "エラー：丸めフラグの桁数が１桁になっていません");
                }

                // 個別届出フラグが入力されていて、1桁ではない
                if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.KobetsuTodokede) && model.TodokedeJissekiModel.KobetsuTodokede.Length != 1)
                {
                    SetStatus(model, "1"
                    , "7");
                    SetMessage(rtnMessageList, model, "エラー：個別届出の桁数が１桁になっていません");
                }

                //　化学物質の種類及び適用条文が入力されていて、1桁ではない
                if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuShurui) && model.TodokedeJissekiModel.BussitsuShurui.Length != 1)
                {
                    SetStatus(model, "1"
                    , "7");
                    // Only a filled value is checked here; its allowed values are the six
                    // BussitsuShurui constants tested further down in this loop.
                    SetMessage(rtnMessageList, model, "エラー：化学物質の種類及び適用条文の桁数が１桁になっていません");
                }

                // データ区分がDでない
                if (model.TodokedeJissekiModel.DataKbn != "D")
                {
                    SetStatus(model, "1"
                    , "7");
                    SetMessage(rtnMessageList, model, "エラー：データ区分がDになっていません");
                }

                // 項番 数字じゃない
                if (!StringUtil.IsNum(model.TodokedeJissekiModel.Koban))
                {
                    SetStatus(model, "1"
                    , "7");
                    // IsNum decides what counts as numeric. Combined with the length rule above, a
                    // passing item number is a numeric string of at most five characters.
                    SetMessage(rtnMessageList, model, "エラー：項番が数字になっていません");
                }

                //様式区分が数値でない
                if (!StringUtil.IsNum(model.TodokedeJissekiModel.YoshikiKbn))
                {
                    SetStatus(model, "1"
                    , "7");
                    SetMessage(rtnMessageList, model, "エラー：様式区分が数字になっていません");
                }

                //丸めフラグが半角数字で0または1になっていない
                if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.IsRound) && model.TodokedeJissekiModel.IsRound != "1" && model.TodokedeJissekiModel.IsRound != "0")
                {
                    SetStatus(model, "1"
                    , "7");
                    SetMessage(rtnMessageList, model, "エラー：丸めフラグが0または1になっていません");
                }

                //個別届出が半角数字で0または1になっていない
                if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.KobetsuTodokede) && model.TodokedeJissekiModel.KobetsuTodokede != "0" && model.TodokedeJissekiModel.KobetsuTodokede != "1")
                {
                    SetStatus(model, "1"
                    , "7");
                    SetMessage(rtnMessageList, model, "エラー：個別届出が0または1になっていません");
                }

                //化学物質の種類及び適用条文が規定値になっていない
                if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuShurui) && model.TodokedeJissekiModel.BussitsuShurui != BussitsuShuruiExt.Value(BussitsuShurui.NitokuJisseki1) && model.TodokedeJissekiModel.BussitsuShurui != BussitsuShuruiExt.Value(BussitsuShurui.NitokuJisseki2)
                    && model.TodokedeJissekiModel.BussitsuShurui != BussitsuShuruiExt.Value(BussitsuShurui.NitokuYotei1) && model.TodokedeJissekiModel.BussitsuShurui != BussitsuShuruiExt.Value(BussitsuShurui.NitokuYotei2)
                    && model.TodokedeJissekiModel.BussitsuShurui != BussitsuShuruiExt.Value(BussitsuShurui.NitokuYotei3) && model.TodokedeJissekiModel.BussitsuShurui != BussitsuShuruiExt.Value(BussitsuShurui.NitokuYotei4))
                {
                    SetStatus(model, "1"
                    , "7");
                    // The allowed set is the values BussitsuShuruiExt gives for the two
                    // NitokuJisseki and four NitokuYotei members, compared as exact strings.
                    SetMessage(rtnMessageList, model, "エラー：化学物質の種類及び適用条文が1または2になっていません");
                }
                index = index + 1;
                // The cast drops the fraction. Example: 1 of 4 records gives (int)(0.25 * 90) + 10
                // = 22 + 10 = 32.
                _progressVm.UpdateValue((int)((index / indexMax) * progress) + vas);
            }

            // Titles are added only to records that got messages in this stage, so records with no
            // errors get no heading for it.
            SetMessageTitle(rtnMessageList, "（外部取込ファイル情報エラー）");

            // 進捗状況(%)
            _progressVm.UpdateValue(100);
            return rtnMessageList;
        }

        /// <summary>
        /// 外部取込物質情報をチェック
        /// </summary>
        /// <param name="todokedeList">検査データ</param>
        /// <returns>検査結果</returns>
        private Dictionary<TodokedeModel, string> CheckGaibuTorikomiBussitsuJoho(IList<TodokedeModel> todokedeList)
        {
            // Stage 2 validates substance fields, resolves each substance against the master or
            // individual dictionary, fills in missing codes, category and group flag, checks the
            // application category and converts the serial number text into a number.
            Dictionary<TodokedeModel, string> rtnMessageList = new Dictionary<TodokedeModel, string>();

            // 進捗状況(%)
            _progressVm.UpdateMessage("外部取込物質情報をチェック中です");
            // Progress goes back to 10 for this stage, whatever stage 1 ended at.
            _progressVm.UpdateValue(10);
            int index = 0;
            // index2 drives the first loop's progress and index the later loop's; both divide by
            // the record count taken before the dictionary call, which may return a different
            // list.
            int index2 = 0;
            int val = 30;
            int max = 10;
            double indexMax = (double)todokedeList.Count;

            for (int i = 0; i < todokedeList.Count; i++)
            {
                var model = todokedeList[i];
                // Records that failed stage 1 are not checked again here, so they get no
                // dictionary lookup and no filled-in codes.
                if (!"7".Equals(model.TodokedeJissekiModel.Status))
                {
                    // 物質名称：一般物質の初期選択時に未入力 3
                    if (model.TodokedeJissekiModel.BussitsuKbn == BussitsuKbn.IPPAN.Value && StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuNameNew))
                    {
                        // For an IPPAN record the new-name field must be filled. XML records take
                        // it from BUSSITSU_NAME_NEW, and CSV rows read it only in the K11/K12
                        // column block.
                        SetStatus(model, "1", "7");
                        SetMessage(rtnMessageList, model, "(エラー)物質名称の入力は必須です");
                    }

                    // 辞書区分番号 ：半角２桁以下
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.JishoKbn) && model.TodokedeJissekiModel.JishoKbn.Length != 1)
                    {
                        // From here the stage uses result code "2". The name-required test just
                        // above uses "1" instead, and whichever of them fires first is the code
                        // that is kept.
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)辞書区分番号の桁数が１桁になっていません");
                    }

                    // 物質区分コード：半角８桁以下
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuCd) && model.TodokedeJissekiModel.BussitsuCd.Length > 8)
                    {
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)物質区分番号の桁数が８桁より大きくなっています");
                    }

                    // 物質連番：半角４桁以下
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.StrBussitsuRenban) && model.TodokedeJissekiModel.StrBussitsuRenban.Length > 4)
                    {
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)物質連番の桁数が４桁より大きくなっています");
                    }

                    // 物質区分番号：半角1桁以下
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuKbn) && model.TodokedeJissekiModel.BussitsuKbn.Length != 1)
                    {
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)物質区分番号が１桁になっていません");
                    }

                    // 物質名称：2000文字以下
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuName) && model.TodokedeJissekiModel.BussitsuName.Length > 2000)
                    {
                        // Length counts UTF-16 code units, so the limit is 2000 characters, not
                        // bytes.
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)官報公示名称が２０００文字より大きくなっています");
                    }

                    // CAS番号：半角13桁以下
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.CasNo))
                    {
                        // The length is tested on the raw value, before the Trim used for the
                        // check digit below, so surrounding spaces count toward the 13.
                        if (model.TodokedeJissekiModel.CasNo.Length > 13)
                        {
                            SetStatus(model, "2", "7");
                            SetMessage(rtnMessageList, model, "(エラー)CAS番号が１３桁より大きくなっています");
                        }
                        // チェックデジットのチェック
                        var wkcas = model.TodokedeJissekiModel.CasNo.Trim().Split('-');
                        // Example: "1-23-4" splits into three parts and goes to the check-digit
                        // test, while "1234" or "1-23" fails here without it because the part
                        // count is not 3. A long invalid value can therefore get both this message
                        // and the length message.
                        if (wkcas.Length != 3 || !StringUtil.IsRightCASCheckDigit(wkcas[0].Trim(), wkcas[1].Trim(), wkcas[2].Trim()))
                        {
                            SetStatus(model, "2", "7");
                            SetMessage(rtnMessageList, model, "(エラー)CAS番号が正しくありません");
                        }
                    }

                    // 官報整理番号：半角6桁以下
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.MitiNo) && model.TodokedeJissekiModel.MitiNo.Length > 6)
                    {
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)官報整理番号が６桁より大きくなっています");
                    }

                    // 物質管理番号（優先評価化学物質管理番号）：半角5桁以下
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuKanriNo) && model.TodokedeJissekiModel.BussitsuKanriNo.Length > 5)
                    {
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)物質管理番号が５桁より大きくなっています");
                    }

                    // 官報整理番号（その他）：半角６桁以下
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.MitiNo2) && model.TodokedeJissekiModel.MitiNo2.Length > 6)
                    {
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)官報整理番号２が６桁より大きくなっています");
                    }

                    // 官報公示名称（その他）：2000文字以下
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuName2) && model.TodokedeJissekiModel.BussitsuName2.Length > 2000)
                    {
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)官報公示名称２が２０００文字より大きくなっています");
                    }

                    // 官報整理番号（その他）：半角6桁以下
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.MitiNo3) && model.TodokedeJissekiModel.MitiNo3.Length > 6)
                    {
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)官報整理番号３が６桁より大きくなっています");
                    }

                    // 官報公示名称（その他）：2000文字以下
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuName3) && model.TodokedeJissekiModel.BussitsuName3.Length > 2000)
                    {
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)官報公示名称３が２０００文字より大きくなっています");
                    }

                    // 物質名称：2000文字以下
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuNameNew) && model.TodokedeJissekiModel.BussitsuNameNew.Length > 2000)
                    {
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)物質名称が２０００文字より大きくなっています");
                    }

                    // 元優先物質管理番号：半角5桁以下
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.MotoBussitsuKanriNo) && model.TodokedeJissekiModel.MotoBussitsuKanriNo.Length > 5)
                    {
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)元優先物質管理番号が５桁より大きくなっています");
                    }

                    // 辞書区分：「マスタ辞書」を表す辞書区分番号「１」、「個別辞書」を表す辞書区分番号「２」以外の
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.JishoKbn) && !JishoKbn.MASTER.Equals(model.TodokedeJissekiModel.JishoKbn) && !JishoKbn.KOBETSU.Equals(model.TodokedeJissekiModel.JishoKbn))
                    {
                        // Only the two dictionary codes are accepted. An empty value passes here
                        // and is covered by the all-or-none rule further down.
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)辞書区分にマスタ辞書も個別辞書も設定されていません");
                    }

                    // 物質コード：数字以外で入力
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuCd) && !StringUtil.IsNum(model.TodokedeJissekiModel.BussitsuCd))
                    {
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)物質コードが数字でありません");
                    }

                    // 物質連番：数字以外で入力
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.StrBussitsuRenban) && !StringUtil.IsNum(model.TodokedeJissekiModel.StrBussitsuRenban))
                    {
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)物質連番が数字でありません");
                    }

                    // 物質区分：「一般化学物質」を表す「１」、「優先評価化学物質」を表す「２」、「要計画管理物質」を表す
                    //           「３」、「第二種特定化学物質」を表す「４」、「準優先化学物質」を表す「５」以外
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuKbn)
                     && !BussitsuKbn.IPPAN.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn)
                     && !BussitsuKbn.YUSEN.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn)
                     && !BussitsuKbn.KANSHI.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn)
                     && !BussitsuKbn.NITOKU.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn)
                     && !BussitsuKbn.JUNYUSEN.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn))
                    {
                        // Category "5" is accepted here. Only CSV rows can still hold it, because
                        // the XML path already turned it into "4".
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)物質区分番号が一般・優先・監視・第二種特定のどこにも属していません");
                    }

                    // 物質名称：全角以外で入力 => 全角文字記号のみ入力可能
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuName) && !StringUtil.CheckWideString(model.TodokedeJissekiModel.BussitsuName))
                    {
                        // CheckWideString decides which characters count as full-width. An empty
                        // name is not tested here.
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)官報公示名称が全角でありません");
                    }

                    // CAS番号：形式チェック
                    if (!StringUtil.CheckCAS(model.TodokedeJissekiModel.CasNo))
                    {
                        // Unlike the length and check-digit tests above, this format test runs
                        // even for an empty CAS number, so CheckCAS alone decides whether empty
                        // passes.
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)CAS番号の形式が間違っています");
                    }

                    // 官報整理番号：形式チェック
                    if (!StringUtil.CheckMITI(model.TodokedeJissekiModel.MitiNo))
                    {
                        // The MITI format tests run on empty values too, leaving it to CheckMITI
                        // to accept them. MitiNo is often empty: it is not kept for CSV categories
                        // other than "1" and "2", and it is blanked by the unpublished-name
                        // conversion.
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)官報整理番号の形式が間違っています");
                    }

                    // 物質管理番号（優先評価化学物質管理番号）：半角数字以外で入力
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuKanriNo) && !StringUtil.IsNum(model.TodokedeJissekiModel.BussitsuKanriNo))
                    {
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)物質管理番号が数字でありません");
                    }

                    // 官報整理番号（その他）：形式チェック
                    if (!StringUtil.CheckMITI(model.TodokedeJissekiModel.MitiNo2))
                    {
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)官報整理番号２の形式が間違っています");
                    }

                    // 官報公示名称（その他）：全角以外で入力 => 全角文字記号のみ入力可能
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuName2) && !StringUtil.CheckWideString(model.TodokedeJissekiModel.BussitsuName2))
                    {
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)官報公示名称２が全角でありません");
                    }

                    // 官報整理番号（その他）：形式チェック
                    if (!StringUtil.CheckMITI(model.TodokedeJissekiModel.MitiNo3))
                    {
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)官報整理番号３の形式が間違っています");
                    }

                    // 官報公示名称（その他）：全角以外で入力 => 全角文字記号のみ入力可能
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuName3) && !StringUtil.CheckWideString(model.TodokedeJissekiModel.BussitsuName3))
                    {
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)官報公示名称３が全角でありません");
                    }

                    // 物質名称：全角以外で入力 => 全角文字記号のみ入力可能
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuNameNew) && !StringUtil.CheckWideString(model.TodokedeJissekiModel.BussitsuNameNew))
                    {
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)物質名称が全角でありません");
                    }

                    // 元優先物質管理番号：半角数字以外で入力
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.MotoBussitsuKanriNo) && !StringUtil.IsNum(model.TodokedeJissekiModel.MotoBussitsuKanriNo))
                    {
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)元優先物質管理番号が数字でありません");
                    }

                    // 辞書区分、物質コード、物質連番のいずれかが入力されていない時
                    //　かつ、すべてが未入力ではない時
                    if ((StringUtil.IsEmpty(model.TodokedeJissekiModel.JishoKbn) || StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuCd) ||
                        StringUtil.IsEmpty(model.TodokedeJissekiModel.StrBussitsuRenban)) &&
                        !(StringUtil.IsEmpty(model.TodokedeJissekiModel.JishoKbn) && StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuCd) &&
                        StringUtil.IsEmpty(model.TodokedeJissekiModel.StrBussitsuRenban)))
                    {
                        // Example: JishoKbn "1", BussitsuCd "123" and an empty serial fails this
                        // rule; all three empty passes and leads to the search by CAS number and
                        // name further below.
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)辞書区分、物質コード、物質連番のいずれかが設定されていません（すべて設定されているか、すべて未設定であるかのいずれかである必要があります）。");
                    }

                    // 様式区分と物質区分番号が不一致
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuKbn))
                    {
                        // The form must fit the category: K11 needs IPPAN, K12 YUSEN, K13 KANSHI,
                        // and K14 either NITOKU or JUNYUSEN. A form outside K11 to K14 is not
                        // tested here.
                        if (YoshikiKbn.K11.Equals(model.TodokedeJissekiModel.YoshikiKbn))
                        {
                            if (!BussitsuKbn.IPPAN.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn))
                            {
                                SetStatus(model, "2", "7");
                                SetMessage(rtnMessageList, model, "(エラー)物質区分と様式区分が整合していません");
                            }
                        }
                        else if (YoshikiKbn.K12.Equals(model.TodokedeJissekiModel.YoshikiKbn))
                        {
                            if (!BussitsuKbn.YUSEN.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn))
                            {
                                SetStatus(model, "2", "7");
                                SetMessage(rtnMessageList, model, "(エラー)物質区分と様式区分が整合していません");
                            }
                        }
                        else if (YoshikiKbn.K13.Equals(model.TodokedeJissekiModel.YoshikiKbn))
                        {
                            if (!BussitsuKbn.KANSHI.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn))
                            {
                                SetStatus(model, "2", "7");
                                SetMessage(rtnMessageList, model, "(エラー)物質区分と様式区分が整合していません");
                            }
                        }
                        else if (YoshikiKbn.K14.Equals(model.TodokedeJissekiModel.YoshikiKbn))
                        {
                            if (!BussitsuKbn.NITOKU.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn)
                                    && !BussitsuKbn.JUNYUSEN.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn))
                            {
                                SetStatus(model, "2", "7");
                                SetMessage(rtnMessageList, model, "(エラー)物質区分と様式区分が整合していません");
                            }
                        }
                    }

                    // 物質区分がCSV上で未入力であれば様式11：一般物質、様式12：優先評価化学物質、様式13：監視化学物質、様式14：第二種特定化学物質　で入れなおす
                    if (StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuKbn))
                    {
                        // This fill runs after all the checks above, so they saw the empty value
                        // and the dictionary steps below see the filled one. Because of it, the
                        // later branches for an empty category run only when the form is none of
                        // K11 to K14.
                        if (model.TodokedeJissekiModel.YoshikiKbn.Equals(YoshikiKbn.K11))
                        {
                            model.TodokedeJissekiModel.BussitsuKbn = BussitsuKbn.IPPAN.Value;
                        }
                        else if (model.TodokedeJissekiModel.YoshikiKbn.Equals(YoshikiKbn.K12))
                        {
                            model.TodokedeJissekiModel.BussitsuKbn = BussitsuKbn.YUSEN.Value;
                        }
                        else if (model.TodokedeJissekiModel.YoshikiKbn.Equals(YoshikiKbn.K13))
                        {
                            model.TodokedeJissekiModel.BussitsuKbn = BussitsuKbn.KANSHI.Value;
                        }
                        else if (model.TodokedeJissekiModel.YoshikiKbn.Equals(YoshikiKbn.K14))
                        {
                            model.TodokedeJissekiModel.BussitsuKbn = BussitsuKbn.NITOKU.Value;
                        }
                    }
                    // 辞書区分、物質コード、物質連番が入っている
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.JishoKbn)
                        && !StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuCd)
                        && !StringUtil.IsEmpty(model.TodokedeJissekiModel.StrBussitsuRenban))
                    {

                        // 物質区分_物名チェック
                        var str = model.TodokedeJissekiModel.BussitsuName;
                        // The name is cut down to the text after "物質名【" without its last
                        // character, for the dictionary comparison only. Example: "ABC物質名【XYZ】"
                        // gives topIndex 3 + 4 = 7, length 11 - 7 - 1 = 3, so "XYZ".
                        if (str.Contains("物質名【"))
                        {
                            int topIndex = str.IndexOf("物質名【");
                            topIndex = topIndex + 4;
                            int bottomIndex = str.Length - topIndex - 1;
                            // The shortened name is used only for the dictionary comparisons
                            // below; str restores the full name once the lookups are done, so the
                            // cut form never stays on the record.
                            model.TodokedeJissekiModel.BussitsuName = str.Substring(topIndex, bottomIndex);
                        }

                        // マスタ辞書を参照しているかどうか
                        if (JishoKbn.MASTER.Equals(model.TodokedeJissekiModel.JishoKbn))
                        {
                            // A master dictionary hit must be exactly one row. Two or more rows
                            // lead to neither a match nor an error here.
                            var masterJishoList = todokedeshoTorokuService.GetMasterJishoListByJishoKbnAndBussitsuCdAndBussitsuRenban(model.TodokedeJissekiModel);

                            // マスタ辞書を参照した場合
                            if (masterJishoList.Count == 1)
                            {
                                // 第二種特定と準優先は同じとしてチェックする
                                if ("5".Equals(model.TodokedeJissekiModel.BussitsuKbn) && BussitsuKbn.NITOKU.Value.Equals(masterJishoList[0].BussitsuKbn))
                                {
                                    // This changes the returned dictionary row itself, so the
                                    // category comparisons below treat a "5" record paired with a
                                    // NITOKU master row as a JUNYUSEN match.
                                    masterJishoList[0].BussitsuKbn = "5";
                                }

                                // General and priority substances must match on category, CAS
                                // number, MITI number, name, and either management number field.
                                if ((BussitsuKbn.IPPAN.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn)
                                    && BussitsuKbn.IPPAN.Value.Equals(masterJishoList[0].BussitsuKbn))
                                    || (BussitsuKbn.YUSEN.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn)
                                    && BussitsuKbn.YUSEN.Value.Equals(masterJishoList[0].BussitsuKbn)))
                                {
                                    // Example: a record whose CAS and MITI numbers equal the row's
                                    // but whose name differs fails this test and gets the mismatch
                                    // message. IsSame decides how empty and null values compare.
                                    if ((!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuKbn)
                                         && StringUtil.IsSame(model.TodokedeJissekiModel.BussitsuKbn, masterJishoList[0].BussitsuKbn)
                                         && StringUtil.IsSame(model.TodokedeJissekiModel.CasNo, masterJishoList[0].CasNo)
                                         && StringUtil.IsSame(model.TodokedeJissekiModel.MitiNo, masterJishoList[0].MitiNo)
                                         && ((StringUtil.IsSame(model.TodokedeJissekiModel.BussitsuKanriNo, masterJishoList[0].BussitsuKanriNo)
                                         || StringUtil.IsSame(model.TodokedeJissekiModel.MotoBussitsuKanriNo, masterJishoList[0].BussitsuKanriNo))
                                         && StringUtil.IsSame(model.TodokedeJissekiModel.BussitsuName, masterJishoList[0].BussitsuName)))
                                        || (StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuKbn)
                                        && StringUtil.IsSame(model.TodokedeJissekiModel.CasNo, masterJishoList[0].CasNo)
                                        && StringUtil.IsSame(model.TodokedeJissekiModel.MitiNo, masterJishoList[0].MitiNo)
                                        && (StringUtil.IsSame(model.TodokedeJissekiModel.BussitsuKanriNo, masterJishoList[0].BussitsuKanriNo)
                                        || StringUtil.IsSame(model.TodokedeJissekiModel.MotoBussitsuKanriNo, masterJishoList[0].BussitsuKanriNo))
                                        && StringUtil.IsSame(model.TodokedeJissekiModel.BussitsuName, masterJishoList[0].BussitsuName)))
                                    {
                                        // On a match the group flag is taken from the dictionary,
                                        // and an empty category is filled from it.
                                        model.TodokedeJissekiModel.GroupFlg = masterJishoList[0].GroupFlg;
                                        if (StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuKbn))
                                        {
                                            model.TodokedeJissekiModel.BussitsuKbn = masterJishoList[0].BussitsuKbn;
                                        }
                                    }
                                    else
                                    {
                                        SetStatus(model, "2", "7");
                                        SetMessage(rtnMessageList, model, "(エラー)物質区分、ＣＡＳ番号、官報整理番号、物質管理番号、官報公示名称が一致しません。"
                                            + "物質区分が変更（一般化学物質が優先評価化学物質に変更等）になった可能性等が考えられます。");
                                    }
                                }
                                else if ((BussitsuKbn.KANSHI.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn)
                                    && BussitsuKbn.KANSHI.Value.Equals(masterJishoList[0].BussitsuKbn))
                                    || (BussitsuKbn.NITOKU.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn)
                                    && BussitsuKbn.NITOKU.Value.Equals(masterJishoList[0].BussitsuKbn))
                                    || (BussitsuKbn.JUNYUSEN.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn)
                                    && BussitsuKbn.JUNYUSEN.Value.Equals(masterJishoList[0].BussitsuKbn)))
                                {
                                    // KANSHI, NITOKU and JUNYUSEN records are matched without CAS
                                    // or MITI numbers: only category, either management number
                                    // field, and name are compared.
                                    if ((!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuKbn)
                                         && StringUtil.IsSame(model.TodokedeJissekiModel.BussitsuKbn, masterJishoList[0].BussitsuKbn)
                                         && ((StringUtil.IsSame(model.TodokedeJissekiModel.BussitsuKanriNo, masterJishoList[0].BussitsuKanriNo)
                                         || StringUtil.IsSame(model.TodokedeJissekiModel.MotoBussitsuKanriNo, masterJishoList[0].BussitsuKanriNo))
                                         && StringUtil.IsSame(model.TodokedeJissekiModel.BussitsuName, masterJishoList[0].BussitsuName)))
                                        || (StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuKbn)
                                        && (StringUtil.IsSame(model.TodokedeJissekiModel.BussitsuKanriNo, masterJishoList[0].BussitsuKanriNo)
                                        || StringUtil.IsSame(model.TodokedeJissekiModel.MotoBussitsuKanriNo, masterJishoList[0].BussitsuKanriNo))
                                        && StringUtil.IsSame(model.TodokedeJissekiModel.BussitsuName, masterJishoList[0].BussitsuName)))
                                    {
                                        model.TodokedeJissekiModel.GroupFlg = masterJishoList[0].GroupFlg;
                                        if (StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuKbn))
                                        {
                                            model.TodokedeJissekiModel.BussitsuKbn = masterJishoList[0].BussitsuKbn;
                                        }
                                    }
                                    else
                                    {
                                        SetStatus(model, "2", "7");
                                        SetMessage(rtnMessageList, model, "(エラー)物質区分、物質管理番号、官報公示名称が一致しません。"
                                            + "物質区分が変更（一般化学物質が優先評価化学物質に変更等）になった可能性等が考えられます。");
                                    }
                                }
                                else if (BussitsuKbn.NITOKU.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn)
                                    && BussitsuKbn.NITOKU.Value.Equals(masterJishoList[0].BussitsuKbn))
                                {
                                    if ((!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuKbn)
                                         && StringUtil.IsSame(model.TodokedeJissekiModel.BussitsuKbn, masterJishoList[0].BussitsuKbn)
                                         && StringUtil.IsSame(model.TodokedeJissekiModel.BussitsuKanriNo, masterJishoList[0].BussitsuKanriNo)
                                         && StringUtil.IsSame(model.TodokedeJissekiModel.BussitsuName, masterJishoList[0].BussitsuName))
                                        || (StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuKbn)
                                        && StringUtil.IsSame(model.TodokedeJissekiModel.BussitsuKanriNo, masterJishoList[0].BussitsuKanriNo)
                                        && StringUtil.IsSame(model.TodokedeJissekiModel.BussitsuName, masterJishoList[0].BussitsuName)))
                                    {
                                        model.TodokedeJissekiModel.GroupFlg = masterJishoList[0].GroupFlg;
                                        if (StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuKbn))
                                        {
                                            model.TodokedeJissekiModel.BussitsuKbn = masterJishoList[0].BussitsuKbn;
                                        }
                                    }
                                    else
                                    {
                                        SetStatus(model, "2", "7");
                                        SetMessage(rtnMessageList, model, "(エラー)物質区分、物質管理番号、官報公示名称が一致しません。"
                                            + "物質区分が変更（一般化学物質が優先評価化学物質に変更等）になった可能性等が考えられます。");
                                    }
                                }

                            }
                            // マスタ辞書に該当の物質が登録されていない場合
                            else if (masterJishoList.Count == 0)
                            {
                                SetStatus(model, "2", "7");
                                SetMessage(rtnMessageList, model, "(エラー)マスタ辞書に存在しません。"
                                    + "物質区分が変更（一般化学物質が優先評価化学物質に変更等）になった可能性等が考えられます。");
                            }
                        }
                        // 個別辞書を参照している場合
                        else if (JishoKbn.KOBETSU.Equals(model.TodokedeJissekiModel.JishoKbn))
                        {
                            // Individual dictionary hits are matched on the same five items
                            // whatever the category. Two or more rows give neither a match nor an
                            // error.
                            var kobetsuJishoList = todokedeshoTorokuService.GetKobetsuJishoListByJishoKbnAndBussitsuCdAndBussitsuRenban(model.TodokedeJissekiModel);

                            // 個別辞書を参照した場合
                            if (kobetsuJishoList.Count == 1)
                            {
                                // The individual dictionary path has no category "5" adjustment,
                                // so a "5" record only matches a row that also holds "5".
                                if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuKbn)
                                    && StringUtil.IsSame(model.TodokedeJissekiModel.BussitsuKbn, kobetsuJishoList[0].BussitsuKbn)
                                         && StringUtil.IsSame(model.TodokedeJissekiModel.CasNo, kobetsuJishoList[0].CasNo)
                                         && StringUtil.IsSame(model.TodokedeJissekiModel.MitiNo, kobetsuJishoList[0].MitiNo)
                                         && ((StringUtil.IsSame(model.TodokedeJissekiModel.BussitsuKanriNo, kobetsuJishoList[0].BussitsuKanriNo)
                                         || StringUtil.IsSame(model.TodokedeJissekiModel.MotoBussitsuKanriNo, kobetsuJishoList[0].BussitsuKanriNo))
                                         && StringUtil.IsSame(model.TodokedeJissekiModel.BussitsuName, kobetsuJishoList[0].BussitsuName)) ||
                                        (StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuKbn)
                                         && StringUtil.IsSame(model.TodokedeJissekiModel.CasNo, kobetsuJishoList[0].CasNo)
                                         && StringUtil.IsSame(model.TodokedeJissekiModel.MitiNo, kobetsuJishoList[0].MitiNo)
                                         && (StringUtil.IsSame(model.TodokedeJissekiModel.BussitsuKanriNo, kobetsuJishoList[0].BussitsuKanriNo)
                                         || StringUtil.IsSame(model.TodokedeJissekiModel.MotoBussitsuKanriNo, kobetsuJishoList[0].BussitsuKanriNo))
                                         && StringUtil.IsSame(model.TodokedeJissekiModel.BussitsuName, kobetsuJishoList[0].BussitsuName)))
                                {
                                    model.TodokedeJissekiModel.GroupFlg = kobetsuJishoList[0].GroupFlg;
                                    if (StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuKbn))
                                    {
                                        model.TodokedeJissekiModel.BussitsuKbn = kobetsuJishoList[0].BussitsuKbn;
                                    }
                                }
                                else
                                {
                                    SetStatus(model, "2", "7");
                                    SetMessage(rtnMessageList, model, "(エラー)物質区分、ＣＡＳ番号、官報整理番号、物質管理番号、官報公示名称が一致しません。"
                                        + "物質区分が変更（一般化学物質が優先評価化学物質に変更等）になった可能性等が考えられます。");
                                }
                            }
                            // 個別辞書に該当の物質が登録されていない場合
                            else if (kobetsuJishoList.Count == 0)
                            {
                                SetStatus(model, "2", "7");
                                SetMessage(rtnMessageList, model, "(エラー)指定した物質は個別辞書に存在しません。指定した物質を個別辞書登録画面で個別辞書に登録してから届出書データをインポートしてください。");
                            }
                        }

                        // 元の物質名称に戻す
                        model.TodokedeJissekiModel.BussitsuName = str;
                    }
                    // 辞書区分、物質コード、物質連番が入っていない
                    // 個別届出＝”０”かつコード入力なしはエラー
                    else if ("0".Equals(model.TodokedeJissekiModel.KobetsuTodokede))
                    {
                        // With no dictionary key at all, KobetsuTodokede "0" is rejected at once
                        // and no dictionary search is made for the record.
                        SetStatus(model, "2", "7");
                        SetMessage(rtnMessageList, model, "(エラー)物質コードが未指定の場合、個別届出に0は指定できません。");
                    }
                    else
                    {
                        // 物質区分が入っている場合
                        if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuKbn))
                        {
                            // Without codes, the master dictionary is searched by CAS number, MITI
                            // number, management number and name. Exactly one hit fills in the
                            // missing codes; two or more is an error.
                            var masterList = todokedeshoTorokuService.GetMasterJishoListByCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName(model.TodokedeJissekiModel);
                            // The category is known here. A single hit supplies only the key and
                            // the group flag, and the record keeps its own category.
                            if (masterList.Count >= 2)
                            {
                                SetStatus(model, "2", "7");
                                SetMessage(rtnMessageList, model, "(エラー)マスタ辞書に２件以上の物質の候補が有ります");
                            }
                            else if (masterList.Count == 1)
                            {
                                model.TodokedeJissekiModel.JishoKbn = masterList[0].JishoKbn;
                                model.TodokedeJissekiModel.BussitsuCd = masterList[0].BussitsuCd;
                                // The nullable serial number is carried as text, and null stays
                                // null. It is converted back to a number near the end of this
                                // method.
                                model.TodokedeJissekiModel.StrBussitsuRenban = masterList[0].BussitsuRenban == null ? null : ((long)masterList[0].BussitsuRenban).ToString();
                                model.TodokedeJissekiModel.GroupFlg = masterList[0].GroupFlg;
                            }
                            else if (masterList.Count == 0)
                            {
                                // 個別辞書から検索しに行きます
                                // ・「物質区分」+「CAS番号」+「官報整理番号」+「物質管理番号」+「官報公示名称」がそろっている場合のみのチェックです
                                if ("0".Equals(todokedeshoTorokuService.CheckTodokedeshoTorokuTaisho(model)))
                                {
                                    // A "0" from CheckTodokedeshoTorokuTaisho ends this record
                                    // with an error and no individual dictionary search; any other
                                    // result continues to the name test below.
                                    SetStatus(model, "2", "7");
                                    SetMessage(rtnMessageList, model, "(エラー)マスタ辞書に存在しません。"
                                        + "物質区分が変更（一般化学物質が優先評価化学物質に変更等）になった可能性等が考えられます。");
                                }
                                else
                                {
                                    // The name test runs only when category, MITI number and name
                                    // are all filled. IsMasterJishoNameListAri returning false
                                    // marks the record, which then skips the individual search
                                    // below.
                                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuKbn) && !StringUtil.IsEmpty(model.TodokedeJissekiModel.MitiNo) && !StringUtil.IsEmpty(model.TodokedeJissekiModel.BussitsuName)
                                        && !todokedeshoTorokuService.IsMasterJishoNameListAri(model.TodokedeJissekiModel.BussitsuKbn,model.TodokedeJissekiModel.MitiNo, model.TodokedeJissekiModel.BussitsuName))
                                    {
                                        SetStatus(model, "2", "7");
                                        SetMessage(rtnMessageList, model, "(エラー)マスタ辞書に存在しません。"
                                            + "物質区分が変更（一般化学物質が優先評価化学物質に変更等）になった可能性等が考えられます。");
                                    }

                                    // The individual dictionary is searched only if the name check
                                    // above did not just mark the record.
                                    if (!"7".Equals(model.TodokedeJissekiModel.Status))
                                    {
                                        var kobetsuList = todokedeshoTorokuService.GetKobetsuJishoListByCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName(model.TodokedeJissekiModel);
                                        if (kobetsuList.Count >= 2)
                                        {
                                            SetStatus(model, "2", "7");
                                            SetMessage(rtnMessageList, model, "(エラー)マスタ辞書に官報公示名称が２件以上あります");
                                        }
                                        else if (kobetsuList.Count == 1)
                                        {
                                            // A single individual hit fills the key and the group
                                            // flag. Zero hits leave the record unmarked with its
                                            // key still empty, unlike the empty-category path
                                            // below, which reports that case.
                                            model.TodokedeJissekiModel.JishoKbn = kobetsuList[0].JishoKbn;
                                            model.TodokedeJissekiModel.BussitsuCd = kobetsuList[0].BussitsuCd;
                                            model.TodokedeJissekiModel.StrBussitsuRenban = kobetsuList[0].BussitsuRenban == null ? null : ((long)kobetsuList[0].BussitsuRenban).ToString();
                                            model.TodokedeJissekiModel.GroupFlg = kobetsuList[0].GroupFlg;
                                        }
                                    }
                                }
                            }
                        }
                        // 物質区分が入っていない
                        else
                        {
                            // With no category, the search ignores category. A single hit also
                            // supplies the category, master dictionary first, then the individual
                            // dictionary.
                            var masterBussitsuKbnNullList = todokedeshoTorokuService.GetMasterJishoListByNotBussitsuKbnAndCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName(model.TodokedeJissekiModel);
                            // BussitsuKbn is empty here, which after the form-based fill above
                            // happens only when the form is none of K11 to K14.
                            if (masterBussitsuKbnNullList.Count >= 2)
                            {
                                SetStatus(model, "2", "7");
                                SetMessage(rtnMessageList, model, "(エラー)マスタ辞書に２件以上の物質の候補が有ります");
                            }
                            else if (masterBussitsuKbnNullList.Count == 1)
                            {
                                model.TodokedeJissekiModel.JishoKbn = masterBussitsuKbnNullList[0].JishoKbn;
                                model.TodokedeJissekiModel.BussitsuCd = masterBussitsuKbnNullList[0].BussitsuCd;
                                model.TodokedeJissekiModel.StrBussitsuRenban = masterBussitsuKbnNullList[0].BussitsuRenban == null ? null : ((long)masterBussitsuKbnNullList[0].BussitsuRenban).ToString();
                                model.TodokedeJissekiModel.BussitsuKbn = masterBussitsuKbnNullList[0].BussitsuKbn;
                                model.TodokedeJissekiModel.GroupFlg = masterBussitsuKbnNullList[0].GroupFlg;
                            }
                            else if (masterBussitsuKbnNullList.Count == 0)
                            {
                                // 個別辞書から検索する
                                var kobetsuBussitsuKbnNullList = todokedeshoTorokuService.GetKobetsuJishoListByNotBussitsuKbnAndCasNoAndMitiNoAndBussitsuKanriNoAndBussitsuName(model.TodokedeJissekiModel);
                                if (kobetsuBussitsuKbnNullList.Count >= 2)
                                {
                                    SetStatus(model, "2", "7");
                                    SetMessage(rtnMessageList, model, "(エラー)個別辞書に２件以上の物質の候補が有ります");
                                }
                                else if (kobetsuBussitsuKbnNullList.Count == 1)
                                {
                                    model.TodokedeJissekiModel.JishoKbn = kobetsuBussitsuKbnNullList[0].JishoKbn;
                                    model.TodokedeJissekiModel.BussitsuCd = kobetsuBussitsuKbnNullList[0].BussitsuCd;
                                    model.TodokedeJissekiModel.StrBussitsuRenban = kobetsuBussitsuKbnNullList[0].BussitsuRenban == null ? null : ((long)kobetsuBussitsuKbnNullList[0].BussitsuRenban).ToString();
                                    model.TodokedeJissekiModel.BussitsuKbn = kobetsuBussitsuKbnNullList[0].BussitsuKbn;
                                    model.TodokedeJissekiModel.GroupFlg = kobetsuBussitsuKbnNullList[0].GroupFlg;
                                }
                                else if (kobetsuBussitsuKbnNullList.Count == 0)
                                {
                                    SetStatus(model, "2", "7");
                                    SetMessage(rtnMessageList, model, "(エラー)物質の候補がありません");
                                }
                            }
                        }
                    }
                }
                index2 = index2 + 1;
                // Progress for the first loop runs from 10 to 40: index2 / indexMax * 30 + 10.
                // Example: 2 of 4 records gives 25.
                _progressVm.UpdateValue((int)((index2 / indexMax) * val) + max);

            }

            // 複数候補時にデータをリストで返す
            todokedeList = todokedeshoTorokuService.CheckGaibuTorikomiBussitsuJoho2(todokedeList);
            // Progress jumps from 40 to 70 around the call above. The loops below work on the list
            // that call returned, and CheckCsvAndXml's own list is not replaced by it.
            _progressVm.UpdateValue(70);
            // 物質リストからの検索に失敗した場合はエラー
            foreach (TodokedeModel model in todokedeList.Where(m => string.IsNullOrWhiteSpace(m.ShoriKekka) && m.TodokedeJissekiModel.Status == "7"))
            {
                // Every SetStatus call gives a code, so a "7" record with an empty result code was
                // marked elsewhere, for example by the call above. Such a record gets code "3"
                // here along with this message.
                SetStatus(model, "3", "7");
                SetMessage(rtnMessageList, model, "(エラー)１：ｎの物質情報が不正です");
            }

            _progressVm.UpdateValue(90);

            // Index and scale are reset so that the next loop moves progress from 90 to 100.
            index = 0;
            val = 10;
            max = 90;

            foreach (TodokedeModel model in todokedeList)
            {
                if (!"7".Equals(model.TodokedeJissekiModel.Status))
                {
                    // 申請区分が設定されていて

                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.ShinseiKbn))
                    {
                        // 申請区分を半角で入力
                        if (model.TodokedeJissekiModel.ShinseiKbn.Length != 1)
                        {
                            // The length test and the value test are separate, so a value such as
                            // "12" gets both messages.
                            SetStatus(model, "2", "7");
                            SetMessage(rtnMessageList, model, "(エラー)申請区分が1桁で設定されていません");
                        }
                        // Only the "new" application category is accepted. An empty value is
                        // allowed and is not checked.
                        if (ShinseiKbn.SHINKI != model.TodokedeJissekiModel.ShinseiKbn)
                        {
                            SetStatus(model, "2", "7");
                            SetMessage(rtnMessageList, model, "(エラー)申請区分に「1:新規」以外が設定されています");
                        }
                    }
                }
                // Example: 3 of 6 records gives (int)(0.5 * 10) + 90 = 95.
                index = index + 1;
                _progressVm.UpdateValue((int)((index / indexMax) * val) + max);
            }

            foreach (TodokedeModel model in todokedeList)
            {
                if (!"7".Equals(model.TodokedeJissekiModel.Status))
                {
                    // 物質連番って入ってる？
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.StrBussitsuRenban))
                    {
                        // Text becomes the numeric serial. Convert.ToUInt64 throws for text that
                        // is not a non-negative integer or is above the ulong range, and such an
                        // exception reaches the caller through _progressVm.Exception.
                        model.TodokedeJissekiModel.BussitsuRenban = (long)Convert.ToUInt64(model.TodokedeJissekiModel.StrBussitsuRenban);
                    }
                }
            }
            // The title is applied after all three loops, so messages added after the dictionary
            // call also fall under this stage's heading.
            SetMessageTitle(rtnMessageList, "（外部取込物質情報のエラー）");

            // 進捗状況(%)
            _progressVm.UpdateValue(100);
            return rtnMessageList;
        }

        /// <summary>
        /// 外部取込製造・輸入情報をチェック
        /// </summary>
        /// <param name="todokedeList">検査データ</param>
        /// <returns>検査結果</returns>
        private Dictionary<TodokedeModel, string> CheckGaibuTorikomiSeizoYunyuJoho(IList<TodokedeModel> todokedeList)
        {
            // Stage 3 checks the annual totals, the plant entries and the per-prefecture and
            // per-country quantities, with rules chosen by BussitsuKbn, and then converts those
            // quantity texts into numbers for records not at "7".
            Dictionary<TodokedeModel, string> rtnMessageList = new Dictionary<TodokedeModel, string>();

            // 進捗状況(%)
            _progressVm.UpdateMessage("外部取込製造・輸入情報をチェック中です");
            // Progress restarts at 0 for this stage.
            _progressVm.UpdateValue(0);
            int index = 0;
            int progress = 100; // 100
            double indexMax = (double)todokedeList.Count;
            // IsNumber writes the parsed value into surocheck. The value is read only right after
            // a successful call, so reusing one variable for all fields is harmless.
            int surocheck = 0;

            for (int i = 0; i < todokedeList.Count; i++)
            {
                var model = todokedeList[i];
                // The "7" test is made once for each record, at the start. Errors found further on
                // for the same record do not stop its remaining checks or conversions.
                if (!"7".Equals(model.TodokedeJissekiModel.Status))
                {
                    // 一般物質区分の場合
                    if (BussitsuKbn.IPPAN.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn))
                    {
                        // 都道府県集計 都道府県名
                        for (int j = 0; j < model.TodokedeJissekiJigyoshoModelList.Count; j++)
                        {
                            // IPPAN records must leave the plant, prefecture and country groups
                            // empty. Any filled field is an error, numbered by its 1-based
                            // position in its list.
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiJigyoshoModelList[j].SeizojigyoshoName))
                            {
                                SetStatus(model, "4", "7");
                                // Example: a filled name in the second plant entry gives a message
                                // that ends in "(2)".
                                SetMessage(rtnMessageList, model, "エラー：一般物質区分のデータに製造事業者名が入力されています (" + (j + 1) + ")");
                            }
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiJigyoshoModelList[j].TodofukenCd))
                            {
                                SetStatus(model, "4", "7");
                                SetMessage(rtnMessageList, model, "エラー：一般物質区分のデータに都道府県名が入力されています (" + (j + 1) + ")");
                            }
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiJigyoshoModelList[j].SeizojigyoshoShozaichi))
                            {
                                SetStatus(model, "4", "7");
                                SetMessage(rtnMessageList, model, "エラー：一般物質区分のデータに製造事業者所在地が入力されています (" + (j + 1) + ")");
                            }
                        }
                        // 都道府県情報 都道府県コード
                        for (int j = 0; j < model.TodokedeJissekiTodofukenModelList.Count; j++)
                        {
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiTodofukenModelList[j].TodofukenCd))
                            {
                                SetStatus(model, "4", "7");
                                SetMessage(rtnMessageList, model, "エラー：一般物質区分のデータに都道府県コードが入力されています (" + (j + 1) + ")");
                            }
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiTodofukenModelList[j].StrTodofukenSeizoSuryoIn))
                            {
                                SetStatus(model, "4", "7");
                                SetMessage(rtnMessageList, model, "エラー：一般物質区分のデータに都道府県製造数量が入力されています (" + (j + 1) + ")");
                            }
                        }
                        // 国地域情報 国地域番号
                        for (int j = 0; j < model.TodokedeJissekiKuniChiikiModelList.Count; j++)
                        {
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiKuniChiikiModelList[j].KuniChiikiCd))
                            {
                                SetStatus(model, "4", "7");
                                SetMessage(rtnMessageList, model, "エラー：一般物質区分のデータに国地域番号が入力されています (" + (j + 1) + ")");
                            }
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiKuniChiikiModelList[j].StrKuniChiikiYunyuSuryoIn))
                            {
                                SetStatus(model, "4", "7");
                                SetMessage(rtnMessageList, model, "エラー：一般物質区分のデータに国地域輸入数量が入力されています (" + (j + 1) + ")");
                            }
                        }
                    }

                    // 年度計製造数量 : 半角９桁以下
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.StrNendokeiSeizoSuryoIn))
                    {
                        // Only the integer part is limited to 9 digits. Example: "123456789.5"
                        // passes and "1234567890" fails.
                        if (StringUtil.GetStrSeisuubu(model.TodokedeJissekiModel.StrNendokeiSeizoSuryoIn).Length > 9)
                        {
                            SetStatus(model, "4", "7");
                            SetMessage(rtnMessageList, model, "エラー：年度計製造数量が９桁より大きくなっています");
                        }
                    }

                    // 年度計輸入数量 : 半角９桁以下
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.StrNendokeiYunyuSuryoIn))
                    {
                        if (StringUtil.GetStrSeisuubu(model.TodokedeJissekiModel.StrNendokeiYunyuSuryoIn).Length > 9)
                        {
                            SetStatus(model, "4", "7");
                            SetMessage(rtnMessageList, model, "エラー：年度計輸入数量が９桁より大きくなっています");
                        }
                    }

                    // 年度計製造・輸入数量 : 半角９桁以下
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.StrNendokeiGoukeiSuryoIn))
                    {
                        if (StringUtil.GetStrSeisuubu(model.TodokedeJissekiModel.StrNendokeiGoukeiSuryoIn).Length > 9)
                        {
                            // The total quantity reports result code "5", unlike the other
                            // quantities in this stage, which use "4".
                            SetStatus(model, "5", "7");
                            SetMessage(rtnMessageList, model, "エラー：年度計製造・輸入合計数量が９桁より大きくなっています");
                        }
                    }

                    // 優先・監視・第二種特定の場合
                    if (BussitsuKbn.YUSEN.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn)
                     || BussitsuKbn.KANSHI.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn)
                     || BussitsuKbn.NITOKU.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn))
                    {
                        // 製造事業所情報 : 製造事業所名
                        for (int j = 0; j < model.TodokedeJissekiJigyoshoModelList.Count; j++)
                        {
                            //20文字以下
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiJigyoshoModelList[j].SeizojigyoshoName)
                                && model.TodokedeJissekiJigyoshoModelList[j].SeizojigyoshoName.Length > 20)
                            {
                                // YUSEN, KANSHI and NITOKU records allow plant names up to 20
                                // characters, codes of exactly 3 characters when filled, and
                                // addresses up to 60. A JUNYUSEN record matches neither this block
                                // nor the IPPAN one, so its plant, prefecture and country lists
                                // are not checked or converted here.
                                SetStatus(model, "4", "7");
                                SetMessage(rtnMessageList, model, "エラー：製造事業所データで製造時業者名が２０文字以上になっています (" + (j + 1) + ")");
                            }
                            //3桁：半角
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiJigyoshoModelList[j].TodofukenCd)
                                && model.TodokedeJissekiJigyoshoModelList[j].TodofukenCd.Length != 3)
                            {
                                SetStatus(model, "4", "7");
                                SetMessage(rtnMessageList, model, "エラー：製造事業所データで都道府県コードが３桁になっていません (" + (j + 1) + ")");
                            }
                            //60文字以下
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiJigyoshoModelList[j].SeizojigyoshoShozaichi)
                                && model.TodokedeJissekiJigyoshoModelList[j].SeizojigyoshoShozaichi.Length > 60)
                            {
                                SetStatus(model, "4", "7");
                                SetMessage(rtnMessageList, model, "エラー：製造事業所データで製造事業所所在地が６０文字以上になっています (" + (j + 1) + ")");
                            }
                        }
                        // 都道府県情報 : 都道府県コード
                        for (int j = 0; j < model.TodokedeJissekiTodofukenModelList.Count; j++)
                        {
                            //3桁：半角
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiTodofukenModelList[j].TodofukenCd)
                                && model.TodokedeJissekiTodofukenModelList[j].TodofukenCd.Length != 3)
                            {
                                SetStatus(model, "4", "7");
                                SetMessage(rtnMessageList, model, "エラー：都道府県別製造数量データで都道府県コードが３桁になっていません (" + (j + 1) + ")");
                            }
                            // 都道府県製造数量 : 半角９桁以下
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiTodofukenModelList[j].StrTodofukenSeizoSuryoIn))
                            {
                                // Only the integer part is measured, as for the annual totals, so
                                // digits after a decimal point do not count toward the 9.
                                if (StringUtil.GetStrSeisuubu(model.TodokedeJissekiTodofukenModelList[j].StrTodofukenSeizoSuryoIn).Length > 9)
                                {
                                    SetStatus(model, "4", "7");
                                    SetMessage(rtnMessageList, model, "エラー：都道府県別製造数量データで都道府県製造数量が９桁より大きくなっています (" + (j + 1) + ")");
                                }
                            }
                        }
                        // 国地域情報 : 国地域番号
                        for (int j = 0; j < model.TodokedeJissekiKuniChiikiModelList.Count; j++)
                        {
                            //3桁：半角
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiKuniChiikiModelList[j].KuniChiikiCd)
                                && model.TodokedeJissekiKuniChiikiModelList[j].KuniChiikiCd.Length != 3)
                            {
                                SetStatus(model, "4", "7");
                                SetMessage(rtnMessageList, model, "エラー：輸入数量データで国地域コードが３桁になっていません (" + (j + 1) + ")");
                            }
                            // 国地域輸入数量 : 半角９桁以下
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiKuniChiikiModelList[j].StrKuniChiikiYunyuSuryoIn))
                            {
                                if (StringUtil.GetStrSeisuubu(model.TodokedeJissekiKuniChiikiModelList[j].StrKuniChiikiYunyuSuryoIn).Length > 9)
                                {
                                    SetStatus(model, "4", "7");
                                    SetMessage(rtnMessageList, model, "エラー：輸入数量データで国地域輸入数量が９桁より大きくなっています (" + (j + 1) + ")");
                                }
                            }
                        }
                    }

                    // 年度計製造数量 : 半角整数以外
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.StrNendokeiSeizoSuryoIn))
                    {
                        // A value can fail both the digit-count test above and this integer test,
                        // and then it gets two messages.
                        if (!StringUtil.IsNumber(model.TodokedeJissekiModel.StrNendokeiSeizoSuryoIn, out surocheck))
                        {
                            SetStatus(model, "4", "7");
                            SetMessage(rtnMessageList, model, "エラー：年度計製造数量が整数で入力されていません");
                        }
                    }

                    // 年度計輸入数量 : 半角整数以外
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.StrNendokeiYunyuSuryoIn))
                    {
                        if (!StringUtil.IsNumber(model.TodokedeJissekiModel.StrNendokeiYunyuSuryoIn, out surocheck))
                        {
                            SetStatus(model, "4", "7");
                            SetMessage(rtnMessageList, model, "エラー：年度計輸入数量が整数で入力されていません");
                        }
                    }

                    // 年度計製造・輸入数量 : 半角整数以外
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.StrNendokeiGoukeiSuryoIn))
                    {
                        if (!StringUtil.IsNumber(model.TodokedeJissekiModel.StrNendokeiGoukeiSuryoIn, out surocheck))
                        {
                            SetStatus(model, "5", "7");
                            SetMessage(rtnMessageList, model, "エラー：年度計製造・輸入合計数量入力が整数になっていません");
                        }
                    }

                    // 優先・監視・第二種特定の場合
                    if (BussitsuKbn.YUSEN.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn)
                     || BussitsuKbn.KANSHI.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn)
                     || BussitsuKbn.NITOKU.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn))
                    {
                        // 製造事業所情報 : 製造事業所名
                        for (int j = 0; j < model.TodokedeJissekiJigyoshoModelList.Count; j++)
                        {
                            //全角
                            if (!StringUtil.CheckWideString(model.TodokedeJissekiJigyoshoModelList[j].SeizojigyoshoName))
                            {
                                // The width and ASCII tests below are called even for empty
                                // values, so what CheckWideString and CheckAscii return for empty
                                // text decides whether a blank field passes.
                                SetStatus(model, "4", "7");
                                SetMessage(rtnMessageList, model, "エラー：製造事業所データで製造事業所名が全角で入力されていません (" + (j + 1) + ")");
                            }
                            //3桁：半角
                            if (!StringUtil.CheckAscii(model.TodokedeJissekiJigyoshoModelList[j].TodofukenCd))
                            {
                                SetStatus(model, "4", "7");
                                SetMessage(rtnMessageList, model, "エラー：製造事業所データで都道府県コードが半角で入力されていません (" + (j + 1) + ")");
                            }
                            // 製造事業所所在地 : 全角
                            if (!StringUtil.CheckWideString(model.TodokedeJissekiJigyoshoModelList[j].SeizojigyoshoShozaichi))
                            {
                                SetStatus(model, "4", "7");
                                SetMessage(rtnMessageList, model, "エラー：製造事業所データで製造事業所所在地が全角で入力されていません (" + (j + 1) + ")");
                            }
                        }
                        // 都道府県情報 : 都道府県コード
                        for (int j = 0; j < model.TodokedeJissekiTodofukenModelList.Count; j++)
                        {
                            //3桁：半角
                            if (!StringUtil.CheckAscii(model.TodokedeJissekiTodofukenModelList[j].TodofukenCd))
                            {
                                SetStatus(model, "4", "7");
                                SetMessage(rtnMessageList, model, "エラー：都道府県別製造数量データで都道府県コードが半角で入力されていません (" + (j + 1) + ")");
                            }
                            // 都道府県製造数量 : 半角整数以外
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiTodofukenModelList[j].StrTodofukenSeizoSuryoIn))
                            {
                                if (!StringUtil.IsNumber(model.TodokedeJissekiTodofukenModelList[j].StrTodofukenSeizoSuryoIn, out surocheck))
                                {
                                    SetStatus(model, "4", "7");
                                    SetMessage(rtnMessageList, model, "エラー：都道府県別製造数量データで都道府県製造数量が整数で入力されていません (" + (j + 1) + ")");
                                }
                                else if (surocheck < 1)
                                {
                                    // surocheck holds the value IsNumber just parsed, so a
                                    // quantity of zero or below is rejected. The annual totals
                                    // above have no such lower bound.
                                    SetStatus(model, "4", "7");
                                    SetMessage(rtnMessageList, model, "エラー：都道府県別製造数量データで都道府県製造数量が1以上で入力されていません (" + (j + 1) + ")");
                                }
                            }
                        }
                        // 国地域情報 : 国地域番号
                        for (int j = 0; j < model.TodokedeJissekiKuniChiikiModelList.Count; j++)
                        {
                            //3桁：半角
                            if (!StringUtil.CheckAscii(model.TodokedeJissekiKuniChiikiModelList[j].KuniChiikiCd))
                            {
                                SetStatus(model, "4", "7");
                                SetMessage(rtnMessageList, model, "エラー：国地域別輸入数量データで国地域コードが半角で入力されていません (" + (j + 1) + ")");
                            }
                            // 国地域輸入数量 : 半角整数以外
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiKuniChiikiModelList[j].StrKuniChiikiYunyuSuryoIn))
                            {
                                if (!StringUtil.IsNumber(model.TodokedeJissekiKuniChiikiModelList[j].StrKuniChiikiYunyuSuryoIn, out surocheck))
                                {
                                    SetStatus(model, "4", "7");
                                    SetMessage(rtnMessageList, model, "エラー：国地域別輸入数量データで国地域輸入数量が整数で入力されていません (" + (j + 1) + ")");
                                }
                                else if (surocheck < 1)
                                {
                                    SetStatus(model, "4", "7");
                                    SetMessage(rtnMessageList, model, "エラー：国地域別輸入数量データで国地域輸入数量が1以上で入力されていません (" + (j + 1) + ")");
                                }
                            }
                        }
                    }

                    // 年度計製造数量Fileの整数部分不一致のため
                    model.TodokedeJissekiModel.NendokeiSeizoSuryoIn = todokedeshoTorokuService.GetSuryoFileTorikomiResult(model.TodokedeJissekiModel.StrNendokeiSeizoSuryoIn);
                    // 年度計輸入数量Fileの整数部分不一致のため
                    model.TodokedeJissekiModel.NendokeiYunyuSuryoIn = todokedeshoTorokuService.GetSuryoFileTorikomiResult(model.TodokedeJissekiModel.StrNendokeiYunyuSuryoIn);
                    // 年度計製造・輸入数量Fileの整数部分不一致のため
                    model.TodokedeJissekiModel.NendokeiGoukeiSuryoIn = todokedeshoTorokuService.GetSuryoFileTorikomiResult(model.TodokedeJissekiModel.StrNendokeiGoukeiSuryoIn);

                    // 優先・監視・第二種特定の場合
                    if (BussitsuKbn.YUSEN.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn)
                     || BussitsuKbn.KANSHI.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn)
                     || BussitsuKbn.NITOKU.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn))
                    {
                        // 都道府県情報：都道府県製造数量Fileの整数部分不一致のため
                        for (int j = 0; j < model.TodokedeJissekiTodofukenModelList.Count; j++)
                        {
                            // The conversion runs even for a record that failed a check earlier in
                            // this same loop, because the "7" test was made before the checks
                            // began.
                            model.TodokedeJissekiTodofukenModelList[j].TodofukenSeizoSuryoIn = todokedeshoTorokuService.GetSuryoFileTorikomiResult(model.TodokedeJissekiTodofukenModelList[j].StrTodofukenSeizoSuryoIn);
                        }

                        // 国地域別輸入数量：国地域輸入数量Fileの整数部分不一致のため
                        for (int j = 0; j < model.TodokedeJissekiKuniChiikiModelList.Count; j++)
                        {
                            model.TodokedeJissekiKuniChiikiModelList[j].KuniChiikiYunyuSuryoIn = todokedeshoTorokuService.GetSuryoFileTorikomiResult(model.TodokedeJissekiKuniChiikiModelList[j].StrKuniChiikiYunyuSuryoIn);
                        }
                    }

                    // 禁則文字チェック
                    if (BussitsuKbn.YUSEN.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn)
                     || BussitsuKbn.KANSHI.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn)
                     || BussitsuKbn.NITOKU.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn))
                    {
                        for (int j = 0; j < model.TodokedeJissekiJigyoshoModelList.Count; j++)
                        {
                            // 製造事業所名禁則文字
                            if (!StringUtil.CheckKinsimoji(model.TodokedeJissekiJigyoshoModelList[j].SeizojigyoshoName))
                            {
                                // CheckKinsimoji returns false when the text holds a character it
                                // forbids. Both the plant name and the address are tested for
                                // every plant entry.
                                SetStatus(model, "4", "7");
                                SetMessage(rtnMessageList, model, "エラー：製造事業所データで製造事業所名に禁則文字が入っています (" + (j + 1) + ")");
                            }
                            // 製造事業所所在地禁則文字
                            if (!StringUtil.CheckKinsimoji(model.TodokedeJissekiJigyoshoModelList[j].SeizojigyoshoShozaichi))
                            {
                                SetStatus(model, "4", "7");
                                SetMessage(rtnMessageList, model, "エラー：製造事業所データで製造事業所所在地に禁則文字が入っています (" + (j + 1) + ")");
                            }
                        }
                    }
                }
                index = index + 1;
                // Each of stages 3 to 5 restarts progress at 0 and runs it to 100: index /
                // indexMax * 100.
                _progressVm.UpdateValue((int)((index / indexMax) * progress) + 0);
            }

            SetMessageTitle(rtnMessageList, "（外部取込製造・輸入情報のエラー）");

            // 進捗状況(%)
            _progressVm.UpdateValue(100);

            return rtnMessageList;
        }

        /// <summary>
        /// 外部取込出荷情報をチェック
        /// </summary>
        /// <param name="todokedeList">検査データ</param>
        /// <returns>検査結果</returns>
        private Dictionary<TodokedeModel, string> CheckGaibuTorikomiShukkaJoho(IList<TodokedeModel> todokedeList)
        {
            // Stage 4 checks the use rows and the total shipment quantity by category, then
            // converts them into numbers and tests every use row's concrete use for forbidden
            // characters.
            Dictionary<TodokedeModel, string> rtnMessageList = new Dictionary<TodokedeModel, string>();

            // 進捗状況(%)
            _progressVm.UpdateMessage("外部取込出荷情報をチェック中です");
            // Progress restarts at 0, as in stage 3.
            _progressVm.UpdateValue(0);
            int index = 0;
            int progress = 100; // 100
            double indexMax = (double)todokedeList.Count;
            int surocheck = 0;

            for (int i = 0; i < todokedeList.Count; i++)
            {
                var model = todokedeList[i];
                // As in stage 3, the "7" test is made once per record, so a record failing here
                // still goes through the conversions below.
                if (!"7".Equals(model.TodokedeJissekiModel.Status))
                {
                    // 一般物質区分の場合
                    if (BussitsuKbn.IPPAN.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn))
                    {
                        // 用途別（用途詳細）情報 都道府県国地域番号
                        for (int j = 0; j < model.TodokedeJissekiYotoModelList.Count; j++)
                        {
                            // General substances must leave the prefecture/country code and the
                            // detailed use code of every use row empty. A filled value is the
                            // error.
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiYotoModelList[j].TodofukenKuniChiikiCd))
                            {
                                SetStatus(model, "5", "7");
                                SetMessage(rtnMessageList, model, "エラー：用途別出荷数量データの国地域番号が入力されていません");
                            }
                            // 用途別（用途詳細）情報 用途詳細コード
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiYotoModelList[j].YotoShosaiCd))
                            {
                                SetStatus(model, "5", "7");
                                SetMessage(rtnMessageList, model, "エラー：用途別出荷数量データの用途詳細コードが入力されていません");
                            }
                        }
                    }

                    // 一般物質区分 または 準優先の場合
                    if (BussitsuKbn.IPPAN.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn) || BussitsuKbn.JUNYUSEN.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn))
                    {
                        // 用途別（用途詳細）情報 用途番号
                        for (int j = 0; j < model.TodokedeJissekiYotoModelList.Count; j++)
                        {
                            //3桁：半角
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiYotoModelList[j].YotoCd)
                                && model.TodokedeJissekiYotoModelList[j].YotoCd.Length != 3)
                            {
                                // IPPAN and JUNYUSEN share these rules: use code exactly 3
                                // characters when filled, concrete use up to 15 characters, and a
                                // quantity whose integer part has at most 9 digits.
                                SetStatus(model, "5", "7");
                                SetMessage(rtnMessageList, model, "エラー：用途番号が３桁になっていません (" + (j + 1) + ")");
                            }
                            // 用途別（用途詳細）情報 具体的用途
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiYotoModelList[j].GutaitekiYoto)
                                && model.TodokedeJissekiYotoModelList[j].GutaitekiYoto.Length > 15)
                            {
                                SetStatus(model, "5", "7");
                                SetMessage(rtnMessageList, model, "エラー：具体的用途が１５文字以上入力されています (" + (j + 1) + ")");
                            }
                            // 用途別（用途詳細）情報 用途出荷数量
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiYotoModelList[j].StrYotoShukkaSuryoIn))
                            {
                                if (StringUtil.GetStrSeisuubu(model.TodokedeJissekiYotoModelList[j].StrYotoShukkaSuryoIn).Length > 9)
                                {
                                    SetStatus(model, "5", "7");
                                    SetMessage(rtnMessageList, model, "エラー：用途出荷数量が９桁より大きくなっています (" + (j + 1) + ")");
                                }
                            }
                        }

                        // 計出荷数量 半角９桁以下
                        if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.StrKeiShukkaSuryoIn))
                        {
                            if (StringUtil.GetStrSeisuubu(model.TodokedeJissekiModel.StrKeiShukkaSuryoIn).Length > 9)
                            {
                                SetStatus(model, "5", "7");
                                SetMessage(rtnMessageList, model, "エラー：計出荷数量が９桁より大きくなっています");
                            }
                        }
                    }
                    else if (BussitsuKbn.YUSEN.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn) || BussitsuKbn.KANSHI.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn)
                        || BussitsuKbn.NITOKU.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn))
                    {
                        // 用途別（用途詳細）情報 都道府県国地域番号
                        for (int j = 0; j < model.TodokedeJissekiYotoModelList.Count; j++)
                        {
                            //3桁：半角
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiYotoModelList[j].TodofukenKuniChiikiCd)
                                && model.TodokedeJissekiYotoModelList[j].TodofukenKuniChiikiCd.Length != 3)
                            {
                                // YUSEN, KANSHI and NITOKU also limit the prefecture/country code
                                // to 3 characters and the detail code to 1, besides the shared use
                                // code, concrete use and quantity rules.
                                SetStatus(model, "5", "7");
                                SetMessage(rtnMessageList, model, "エラー：用途別出荷数量データで都道府県国地域番号が３桁になっていません (" + (j + 1) + ")");
                            }
                            // 用途別（用途詳細）情報 用途番号
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiYotoModelList[j].YotoCd)
                                && model.TodokedeJissekiYotoModelList[j].YotoCd.Length != 3)
                            {
                                SetStatus(model, "5", "7");
                                SetMessage(rtnMessageList, model, "エラー：用途別出荷数量データで用途番号が３桁になっていません (" + (j + 1) + ")");
                            }
                            // 用途別（用途詳細）情報 用途詳細番号
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiYotoModelList[j].YotoShosaiCd)
                                && model.TodokedeJissekiYotoModelList[j].YotoShosaiCd.Length != 1)
                            {
                                SetStatus(model, "5", "7");
                                SetMessage(rtnMessageList, model, "エラー：用途別出荷数量データで用途詳細番号が１桁になっていません (" + (j + 1) + ")");
                            }
                            // 用途別（用途詳細）情報 具体的用途
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiYotoModelList[j].GutaitekiYoto)
                                && model.TodokedeJissekiYotoModelList[j].GutaitekiYoto.Length > 15)
                            {
                                SetStatus(model, "5", "7");
                                SetMessage(rtnMessageList, model, "エラー：用途別出荷数量データで具体的用途の入力が１５文字よりも大きくなっています (" + (j + 1) + ")");
                            }
                            // 用途別（用途詳細）情報 用途出荷数量
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiYotoModelList[j].StrYotoShukkaSuryoIn))
                            {
                                if (StringUtil.GetStrSeisuubu(model.TodokedeJissekiYotoModelList[j].StrYotoShukkaSuryoIn).Length > 9)
                                {
                                    SetStatus(model, "5", "7");
                                    SetMessage(rtnMessageList, model, "エラー：用途別出荷数量データで用途出荷数量が９桁よりも大きくなっています (" + (j + 1) + ")");
                                }
                            }
                        }
                        // 計出荷数量 半角９桁以下
                        if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.StrKeiShukkaSuryoIn))
                        {
                            if (StringUtil.GetStrSeisuubu(model.TodokedeJissekiModel.StrKeiShukkaSuryoIn).Length > 9)
                            {
                                SetStatus(model, "5", "7");
                                SetMessage(rtnMessageList, model, "エラー：計出荷数量が９桁よりも大きくなっています");
                            }
                        }
                    }

                    // 一般物質区分 または 準優先の場合
                    if (BussitsuKbn.IPPAN.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn) || BussitsuKbn.JUNYUSEN.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn))
                    {
                        // 用途別（用途詳細）情報 用途番号
                        for (int j = 0; j < model.TodokedeJissekiYotoModelList.Count; j++)
                        {
                            // 半角
                            if (!StringUtil.CheckAscii(model.TodokedeJissekiYotoModelList[j].YotoCd))
                            {
                                // CheckAscii is called on YotoCd even when it is empty, so its
                                // result for empty text decides whether a blank use code passes.
                                SetStatus(model, "5", "7");
                                SetMessage(rtnMessageList, model, "エラー：用途番号の入力が半角になっていません (" + (j + 1) + ")");
                            }
                            // 用途別（用途詳細）情報 具体的用途
                            if (!StringUtil.CheckWideString(model.TodokedeJissekiYotoModelList[j].GutaitekiYoto))
                            {
                                SetStatus(model, "5", "7");
                                SetMessage(rtnMessageList, model, "エラー：具体的用途の入力が全角になっていません (" + (j + 1) + ")");
                            }
                            // 用途別（用途詳細）情報 用途出荷数量
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiYotoModelList[j].StrYotoShukkaSuryoIn))
                            {
                                if (!StringUtil.IsNumber(model.TodokedeJissekiYotoModelList[j].StrYotoShukkaSuryoIn, out surocheck))
                                {
                                    SetStatus(model, "5", "7");
                                    SetMessage(rtnMessageList, model, "エラー：用途出荷数量の入力が整数になっていません (" + (j + 1) + ")");
                                }
                                else if (surocheck < 1)
                                {
                                    // If IsNumber parses "0", the value 0 fails this test; "5"
                                    // passes both tests.
                                    SetStatus(model, "5", "7");
                                    SetMessage(rtnMessageList, model, "エラー：用途出荷数量の入力が1以上になっていません (" + (j + 1) + ")");
                                }
                            }
                        }
                        // 計出荷数量 : 半角整数以外
                        if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.StrKeiShukkaSuryoIn))
                        {
                            if (!StringUtil.IsNumber(model.TodokedeJissekiModel.StrKeiShukkaSuryoIn, out surocheck))
                            {
                                SetStatus(model, "5", "7");
                                SetMessage(rtnMessageList, model, "エラー：計出荷数量の入力が整数になっていません");
                            }
                        }
                    }
                    else if (BussitsuKbn.YUSEN.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn) || BussitsuKbn.KANSHI.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn)
                        || BussitsuKbn.NITOKU.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn))
                    {
                        // 用途別（用途詳細）情報 都道府県国地域番号
                        for (int j = 0; j < model.TodokedeJissekiYotoModelList.Count; j++)
                        {
                            // 半角
                            if (!StringUtil.CheckAscii(model.TodokedeJissekiYotoModelList[j].TodofukenKuniChiikiCd))
                            {
                                SetStatus(model, "5", "7");
                                SetMessage(rtnMessageList, model, "エラー：都道府県国地域番号の入力が半角になっていません (" + (j + 1) + ")");
                            }
                            // 用途別（用途詳細）情報 用途番号
                            if (!StringUtil.CheckAscii(model.TodokedeJissekiYotoModelList[j].YotoCd))
                            {
                                SetStatus(model, "5", "7");
                                SetMessage(rtnMessageList, model, "エラー：用途番号の入力が半角になっていません (" + (j + 1) + ")");
                            }
                            // 用途別（用途詳細）情報 用途詳細番号
                            if (!StringUtil.CheckAscii(model.TodokedeJissekiYotoModelList[j].YotoShosaiCd))
                            {
                                SetStatus(model, "5", "7");
                                SetMessage(rtnMessageList, model, "エラー：用途詳細番号の入力が半角になっていません (" + (j + 1) + ")");
                            }
                            // 用途別（用途詳細）情報 具体的用途
                            if (!StringUtil.CheckWideString(model.TodokedeJissekiYotoModelList[j].GutaitekiYoto))
                            {
                                SetStatus(model, "5", "7");
                                SetMessage(rtnMessageList, model, "エラー：具体的用途の入力が全角になっていません (" + (j + 1) + ")");
                            }
                            // 用途別（用途詳細）情報 用途出荷数量
                            if (!StringUtil.IsEmpty(model.TodokedeJissekiYotoModelList[j].StrYotoShukkaSuryoIn))
                            {
                                if (!StringUtil.IsNumber(model.TodokedeJissekiYotoModelList[j].StrYotoShukkaSuryoIn, out surocheck))
                                {
                                    SetStatus(model, "5", "7");
                                    SetMessage(rtnMessageList, model, "エラー：用途出荷数量の入力が整数になっていません (" + (j + 1) + ")");
                                }
                                else if (surocheck < 1)
                                {
                                    SetStatus(model, "5", "7");
                                    SetMessage(rtnMessageList, model, "エラー：用途出荷数量の入力が1以上になっていません (" + (j + 1) + ")");
                                }
                            }
                        }
                        // 計出荷数量 : 半角整数以外
                        if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.StrKeiShukkaSuryoIn))
                        {
                            if (!StringUtil.IsNumber(model.TodokedeJissekiModel.StrKeiShukkaSuryoIn, out surocheck))
                            {
                                SetStatus(model, "5", "7");
                                SetMessage(rtnMessageList, model, "エラー：計出荷数量の入力が整数になっていません");
                            }
                        }
                    }

                    // 一般物質区分 または 準優先の場合
                    if (BussitsuKbn.IPPAN.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn) || BussitsuKbn.JUNYUSEN.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn))
                    {
                        // Filer用に変更
                        for (int j = 0; j < model.TodokedeJissekiYotoModelList.Count; j++)
                        {
                            // Quantities are converted for every use row, even when a check above
                            // has just marked this record.
                            model.TodokedeJissekiYotoModelList[j].YotoShukkaSuryoIn = todokedeshoTorokuService.GetSuryoFileTorikomiResult(model.TodokedeJissekiYotoModelList[j].StrYotoShukkaSuryoIn);
                        }
                        // 計出荷数量Filer用に変更
                        model.TodokedeJissekiModel.KeiShukkaSuryoIn = todokedeshoTorokuService.GetSuryoFileTorikomiResult(model.TodokedeJissekiModel.StrKeiShukkaSuryoIn);
                    }
                    else if (BussitsuKbn.YUSEN.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn) || BussitsuKbn.KANSHI.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn)
                        || BussitsuKbn.NITOKU.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn))
                    {
                        // Filer用に変更
                        for (int j = 0; j < model.TodokedeJissekiYotoModelList.Count; j++)
                        {
                            model.TodokedeJissekiYotoModelList[j].YotoShukkaSuryoIn = todokedeshoTorokuService.GetSuryoFileTorikomiResult(model.TodokedeJissekiYotoModelList[j].StrYotoShukkaSuryoIn);
                        }
                        // 計出荷数量Filer用に変更
                        model.TodokedeJissekiModel.KeiShukkaSuryoIn = todokedeshoTorokuService.GetSuryoFileTorikomiResult(model.TodokedeJissekiModel.StrKeiShukkaSuryoIn);
                    }

                    // 禁則文字チェック
                    for (int j = 0; j < model.TodokedeJissekiYotoModelList.Count; j++)
                    {
                        // 具体的用途禁則文字
                        if (!StringUtil.CheckKinsimoji(model.TodokedeJissekiYotoModelList[j].GutaitekiYoto))
                        {
                            // The forbidden-character test runs for every category, including
                            // records whose category matched none of the blocks above.
                            SetStatus(model, "5", "7");
                            SetMessage(rtnMessageList, model, "エラー：具体的用途の入力に禁則文字が入っています (" + (j + 1) + ")");
                        }
                    }
                }
                index = index + 1;
                _progressVm.UpdateValue((int)((index / indexMax) * progress) + 0);
            }

            SetMessageTitle(rtnMessageList, "（外部取込出荷情報のエラー）");

            // 進捗状況(%)
            _progressVm.UpdateValue(100);

            return rtnMessageList;
        }

        /// <summary>
        /// 外部取込その他情報をチェック
        /// </summary>
        /// <param name="todokedeList">検査データ</param>
        /// <returns>検査結果</returns>
        private Dictionary<TodokedeModel, string> CheckGaibuTorikomiSonotaJoho(IList<TodokedeModel> todokedeList)
        {
            // Stage 5 checks the polymer flag and the contact person's name, department, phone
            // number and mail address.
            Dictionary<TodokedeModel, string> rtnMessageList = new Dictionary<TodokedeModel, string>();

            // 進捗状況(%)
            _progressVm.UpdateMessage("外部取込その他情報をチェック中です");
            _progressVm.UpdateValue(0);
            int index = 0;
            int progress = 100; // 100
            double indexMax = (double)todokedeList.Count;

            for (int i = 0; i < todokedeList.Count; i++)
            {
                var model = todokedeList[i];
                if (!"7".Equals(model.TodokedeJissekiModel.Status))
                {
                    // 監視と第２種の場合
                    if (BussitsuKbn.KANSHI.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn) || BussitsuKbn.NITOKU.Value.Equals(model.TodokedeJissekiModel.BussitsuKbn))
                    {
                        // 高分子化合物フラグが入力されている
                        if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.KobunshiKagobutsuFlg))
                        {
                            // For KANSHI and NITOKU records any filled polymer flag is an error.
                            // For the other categories the flag may be empty or a single ASCII
                            // character.
                            SetStatus(model, "6", "7");
                            SetMessage(rtnMessageList, model, "エラー：監視・第二種特定区分のデータに高分子化合物フラグが入っています");
                        }
                    }

                    // 高分子化合物フラグが入力されていて、1桁ではない
                    // 高分子化合物フラグは任意項目のため未入力は許容する
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.KobunshiKagobutsuFlg) && model.TodokedeJissekiModel.KobunshiKagobutsuFlg.Length != 1)
                    {
                        SetStatus(model, "6", "7");
                        SetMessage(rtnMessageList, model, "エラー：高分子化合物フラグが１桁でありません");
                    }

                    // 連絡担当者名：全角２５以内
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.RenrakutantoNameKanji) && model.TodokedeJissekiModel.RenrakutantoNameKanji.Length > 25)
                    {
                        // Length limits count characters: the name is capped at 25, the department
                        // at 40, the phone number at 15 and the mail address at 40.
                        SetStatus(model, "6", "7");
                        SetMessage(rtnMessageList, model, "エラー：連絡担当者名の長さが２５文字よりも大きくなっています");
                    }

                    // 連絡担当部署名：全角４０以内
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.RenrakutantoBusho) && model.TodokedeJissekiModel.RenrakutantoBusho.Length > 40)
                    {
                        SetStatus(model, "6", "7");
                        SetMessage(rtnMessageList, model, "エラー：連絡担当部署名の長さが４０文字よりも大きくなっています");
                    }

                    // 連絡担当電話番号：１５以内
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.RenrakutantoTelNo) && model.TodokedeJissekiModel.RenrakutantoTelNo.Length > 15)
                    {
                        SetStatus(model, "6", "7");
                        SetMessage(rtnMessageList, model, "エラー：連絡担当の電話番号が１５文字よりも大きくなっています");
                    }

                    // 連絡担当メールアドレス : ４０以内
                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.RenrakutantoMailAddress) && model.TodokedeJissekiModel.RenrakutantoMailAddress.Length > 40)
                    {
                        SetStatus(model, "6", "7");
                        SetMessage(rtnMessageList, model, "エラー：連絡担当メールアドレスが４０文字よりも大きくなっています");
                    }

                    // 高分子化合物フラグが半角ではない
                    if (!StringUtil.CheckAscii(model.TodokedeJissekiModel.KobunshiKagobutsuFlg))
                    {
                        // The ASCII and full-width tests from here on run on empty values too,
                        // leaving how empty text is treated to CheckAscii and CheckWideString.
                        SetStatus(model, "6", "7");
                        SetMessage(rtnMessageList, model, "エラー：高分子化合物フラグが半角になっていません");
                    }

                    // 連絡担当者名
                    if (!StringUtil.CheckWideString(model.TodokedeJissekiModel.RenrakutantoNameKanji))
                    {
                        SetStatus(model, "6", "7");
                        SetMessage(rtnMessageList, model, "エラー：連絡担当者名の入力が全角になっていません");
                    }

                    // 連絡担当部署
                    if (!StringUtil.CheckWideString(model.TodokedeJissekiModel.RenrakutantoBusho))
                    {
                        SetStatus(model, "6", "7");
                        SetMessage(rtnMessageList, model, "エラー：連絡担当部署の入力が全角になっていません");
                    }
                    // 連絡担当者電話番号：入力形式

                    if (!StringUtil.IsEmpty(model.TodokedeJissekiModel.RenrakutantoTelNo))
                    {
                        // The phone format test runs only on a filled value, so an empty phone
                        // number passes this stage.
                        if (!StringUtil.IsNumTelNoAndFaxNo(model.TodokedeJissekiModel.RenrakutantoTelNo))
                        {
                            SetStatus(model, "6", "7");
                            SetMessage(rtnMessageList, model, "エラー：連絡担当者電話番号の入力形式が合っていません");
                        }
                    }

                    // 連絡担当者メールアドレス
                    if (!StringUtil.CheckAscii(model.TodokedeJissekiModel.RenrakutantoMailAddress))
                    {
                        SetStatus(model, "6", "7");
                        SetMessage(rtnMessageList, model, "エラー：連絡担当者メールアドレスが半角になっていません");
                    }

                    // 連絡担当者名禁則文字
                    if (!StringUtil.CheckKinsimoji(model.TodokedeJissekiModel.RenrakutantoNameKanji))
                    {
                        SetStatus(model, "6", "7");
                        SetMessage(rtnMessageList, model, "エラー：連絡担当者名に禁則文字が使われています");
                    }

                    // 連絡担当部署禁則文字
                    if (!StringUtil.CheckKinsimoji(model.TodokedeJissekiModel.RenrakutantoBusho))
                    {
                        SetStatus(model, "6", "7");
                        SetMessage(rtnMessageList, model, "エラー：連絡担当部署に禁則文字が使われています");
                    }
                }
                index = index + 1;
                _progressVm.UpdateValue((int)((index / indexMax) * progress) + 0);
            }

            SetMessageTitle(rtnMessageList, "（外部取込その他情報のエラー）");

            // 進捗状況(%)
            _progressVm.UpdateValue(100);

            return rtnMessageList;
        }


        /// <summary>
        /// モデルにステータスをセットする
        /// </summary>
        /// <param name="model">対象モデル</param>
        /// <param name="shoriKekka">処理結果</param>
        /// <param name="status">処理ステータス</param>
        private void SetStatus(TodokedeModel model, string shoriKekka, string status)
        {
            // Only the first result code sticks, so ShoriKekka records the stage of the first
            // error. The status is overwritten every time, but always with "7" in this file.
            if (string.IsNullOrWhiteSpace(model.ShoriKekka))
            {
                // Example: a record that fails the data-category test and then the item-number
                // test in stage 1 keeps code "1" from the first call.
                model.ShoriKekka = shoriKekka;
            }
            // The status is written without reading it first, so a "7" is never cleared here; only
            // CheckTorikomiNomal changes statuses, and only those that are not "7".
            model.TodokedeJissekiModel.Status = status;
        }

        /// <summary>
        /// すでに入力されているメッセージのタイトルを変更します。
        /// </summary>
        /// <param name="dic"></param>
        private void SetMessageTitle(Dictionary<TodokedeModel, string> dic, string title)
        {
            // The keys are copied first because assigning to the dictionary while enumerating
            // dic.Keys would throw InvalidOperationException.
            var modelList = new List<TodokedeModel>(dic.Keys);

            foreach (var model in modelList)
            {
                // The stage title is put once in front of each record's collected messages, after
                // the stage has finished adding them.
                var str = title + "\n" + dic[model];
                // Example: a record holding "・A\n" becomes title + "\n・A\n".
                dic[model] = str;
            }
        }

        /// <summary>
        /// 指定したモデル用のメッセージ文字制御を行います。
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="model"></param>
        /// <param name="message"></param>
        private void SetMessage(Dictionary<TodokedeModel, string> dic, TodokedeModel model, string message)
        {
            // Each message becomes its own line with a "・" bullet. Messages for one record are
            // appended in the order the checks run.
            var addMsg = "・" + message + "\n";

            // Example: two failures in one stage give "・first\n・second\n" for that record.
            if (dic.ContainsKey(model))
            {

                dic[model] += addMsg;
            }
            else
            {
                dic.Add(model, addMsg);
            }
        }

        /// <summary>
        /// メッセージ文字列を結合する
        /// </summary>
        /// <param name="dic1"></param>
        /// <param name="dic2"></param>
        private void MargeMessage(Dictionary<TodokedeModel, string> dic1, Dictionary<TodokedeModel, string> dic2)
        {
            // The messages of a later stage are appended after those already held for the same
            // record, keeping the stage order in the final text.
            foreach (TodokedeModel model in dic2.Keys)
            {
                // Each stage's text already starts with its own title, so the merged text for a
                // record reads stage by stage in run order.
                if (dic1.ContainsKey(model))
                {
                    dic1[model] += dic2[model];
                }
                else
                {
                    dic1.Add(model, dic2[model]);
                }
            }
        }

        #endregion
    }
}
