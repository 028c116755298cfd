/*
 * Backs the business-information registration screen by editing a cloned QueJigyoshaModel through
 * bound properties, with a second clone kept as the baseline for change detection. The lookup
 * command checks that the code has 13 digits and downloads CSV rows through WebAccessService from
 * a URL template held in configuration. It then copies the name, kana, postal code and address
 * into the form through the property setters. The save command runs ValidateCheck, which stops at
 * the first failing field and shows its message, then writes through JigyoshaService, resets the
 * baseline and sets IsEntry. Jigyosha must be assigned before any other member runs, because they
 * all dereference the working model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Common;
using Todokede.Commands;
using Todokede.Models;
using Todokede.Service;
using ToolTips;

namespace Todokede.ViewModels
{
    /// <summary>
    /// 事業者登録画面のViewModelです。
    /// </summary>
    public class JigyoshaJohoSetteiViewModel : IViewModel, INotifyPropertyChanged
    {
        #region 定数定義
        /// <summary>
        /// 国税庁法人番号公表サイトのアプリケーションIDです。
        /// </summary>
        private const string SearchCorpNoAppId = "YOUR_APP_ID";
        #endregion

        #region フィールド
        /// <summary>
        /// 事業者情報のModelです。
        /// </summary>
        private QueJigyoshaModel _jigyoshaModel;
        #endregion

        #region プロパティ
        /// <summary>
        /// プロパティが変更された際のイベント通知ハンドラです。
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 事業者情報のModelを取得・設定します。
        /// </summary>
        public QueJigyoshaModel Jigyosha
        {
            // Returns the working copy itself rather than a clone, so whatever the caller does to
            // the returned object lands in the edited data and is seen by CheckJigyoshaChanged.
            get
            {
                return this._jigyoshaModel;
            }
            set
            {
                // A null argument becomes a fresh model; otherwise the screen edits a clone, not
                // the caller's instance. The baseline is cloned again from the working copy, so
                // later edits to the working copy do not move the baseline.
                this._jigyoshaModel = value == null ? new QueJigyoshaModel() : (QueJigyoshaModel)value.Clone();

                // 変更確認用に事業者情報を保存
                this.OriginalJigyosha = (QueJigyoshaModel)this._jigyoshaModel.Clone();
            }
        }

        /// <summary>
        /// 変更確認用の事業者情報のModelを取得・設定します。
        /// </summary>
        public QueJigyoshaModel OriginalJigyosha { get; private set; }

        /// <summary>
        /// 会社名(漢字)を取得・設定します。
        /// </summary>
        public string KaishaNameKanji
        {
            get
            {
                // Reads straight from the working model, so this throws a NullReferenceException
                // until Jigyosha has been assigned.
                return this._jigyoshaModel.KaishaNameKanji;
            }
            set
            {
                // Writes straight into the working model, so ValidateCheck, EntryJigyosha and
                // CheckJigyoshaChanged see the new value at once.
                this._jigyoshaModel.KaishaNameKanji = value;

                // The notification is what makes bound controls refresh when GetCorporateNumber
                // assigns this property from code rather than from user input.
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("KaishaNameKanji"));
            }
        }

        /// <summary>
        /// 会社名(カナ)を取得・設定します。
        /// </summary>
        public string KaishaNameKana
        {
            get
            {
                return this._jigyoshaModel.KaishaNameKana;
            }
            set
            {
                this._jigyoshaModel.KaishaNameKana = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("KaishaNameKana"));
            }
        }

        /// <summary>
        /// 郵便番号を取得・設定します。
        /// </summary>
        public string YubinNo
        {
            get
            {
                // The model keeps the value produced by GetYubinNo, and only this getter applies
                // GetFormatZipCode for display, so the view and the stored value can differ in
                // format.
                return StringUtil.GetFormatZipCode(this._jigyoshaModel.YubinNo);
            }
            set
            {
                // Incoming text is passed through GetYubinNo before storing, so user-typed and
                // CSV-supplied postal codes end up in the same normalized form that ValidateCheck
                // and CheckJigyoshaChanged compare.
                this._jigyoshaModel.YubinNo = StringUtil.GetYubinNo(value);
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("YubinNo"));
            }
        }

        /// <summary>
        /// 住所を取得・設定します。
        /// </summary>
        public string Jusho
        {
            get
            {
                return this._jigyoshaModel.Jusho;
            }
            set
            {
                this._jigyoshaModel.Jusho = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Jusho"));
            }
        }

        /// <summary>
        /// 担当者郵便番号を取得・設定します。
        /// </summary>
        public string RenrakutantoYubinNo
        {
            get
            {
                return StringUtil.GetFormatZipCode(this._jigyoshaModel.RenrakutantoYubinNo);
            }
            set
            {
                // Normalizes through GetYubinNo exactly as the YubinNo setter does, so both postal
                // codes are stored in the same form.
                this._jigyoshaModel.RenrakutantoYubinNo = StringUtil.GetYubinNo(value);
            }
        }

        /// <summary>
        /// 登録実施の有無を取得・設定します。
        /// </summary>
        public bool IsEntry { get; private set; }
        #endregion

        #region コマンド
        /// <summary>
        /// 法人番号取得コマンドを取得します。
        /// </summary>
        public ICommand GetCorporateNumberCommand { get; private set; }

        /// <summary>
        /// 登録実行コマンドを取得します。
        /// </summary>
        public ICommand SaveCommand { get; private set; }
        #endregion

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public JigyoshaJohoSetteiViewModel()
        {
            // IsEntry starts false and is set true only after a save completes without an
            // exception, so the caller can tell whether anything was written during the screen's
            // lifetime.
            this.IsEntry = false;
            // Each command pairs a private handler with a tooltip; the handlers run their own
            // validation and show messages instead of disabling the command.
            this.GetCorporateNumberCommand = new RelayCommand(this.GetCorporateNumber, Tooltips.GetCorporateNumber);
            this.SaveCommand = new RelayCommand(this.EntryJigyosha, Tooltips.EntryJigyosha);
        }

        /// <summary>
        /// 操作実施前のチェック処理を行います
        /// </summary>
        /// <returns>前提の条件に満たしいていればtrue</returns>
        private bool IsCorporateNumber()
        {
            // Returns true only when the code is non-blank, exactly 13 characters long and
            // different from the baseline. For example, baseline "1234567890123" and edited
            // "1234567890123" give false, while a null baseline and an edited 13-character code
            // give true.
            if (string.IsNullOrWhiteSpace(this._jigyoshaModel.JigyoshaCd))
            {
                return false;
            }
            
            if (this._jigyoshaModel.JigyoshaCd.Length != 13)
            {
                return false;
            }

            // The baseline code is coalesced to empty text, so a never-set original compares as ""
            // instead of throwing.
            if ((this.OriginalJigyosha.JigyoshaCd??"") == this._jigyoshaModel.JigyoshaCd)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 法人番号の取得処理を行います。
        /// </summary>
        private void GetCorporateNumber()
        {
            try
            {
                // Runs the strict form of the check, which accepts only 13 characters.
                // ValidateJigyoshaCd has already shown its own message when it returns true, so
                // nothing more is reported here.
                if (this.ValidateJigyoshaCd())
                {
                    return;
                }

                // 法人番号からデータを取得する
                IList<string[]> csv = WebAccessService.GetCsv(ConfigUtil.GetConfigItem("20").Replace("#ID#", SearchCorpNoAppId).Replace("#NUMBER#", this._jigyoshaModel.JigyoshaCd), this);
                // Only row 1 is read, so at least two rows are needed, and the row must hold at
                // least 29 fields because index 28 is the highest one read. The row count is
                // tested first so csv[1] is never touched when there is only one row. Example: a
                // response with one row shows E0400022 and leaves the form unchanged.
                if (csv.Count < 2 || csv[1].Length < 29)
                {
                    // データがなければエラー
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0400022"));
                    return;
                }

                // Values go through the public properties rather than the model fields, so
                // PropertyChanged fires for each one and the YubinNo setter normalizes the postal
                // code.
                this.KaishaNameKanji = csv[1][6];
                this.KaishaNameKana = csv[1][28];
                this.YubinNo = csv[1][15];
                // The address is built by joining columns 9, 10 and 11 with no separator between
                // them.
                this.Jusho = csv[1][9] + csv[1][10] + csv[1][11];
            }
            catch (WebException)
            {
                // Network failures get their own message; the WebException catch must precede the
                // general Exception catch, or it could never be reached.
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0100004"));
                return;
            }
            catch (Exception ex)
            {
                // Any other failure, including a malformed response, is reported with the
                // exception attached, and the form keeps whatever fields were already assigned
                // before the throw.
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000000", ex));
                return;
            }
        }

        /// <summary>
        /// 事業者情報を登録します。
        /// </summary>
        private void EntryJigyosha()
        {
            // ValidateCheck returns true on error and has already shown the message for the first
            // failing field, so the save simply stops here.
            if (this.ValidateCheck())
            {
                return;
            }

            try
            {
                // The using block disposes the service even when Entry throws, so the connection
                // is released before the catch shows its message.
                using (JigyoshaService service = new JigyoshaService(ConnectStringHelp.GetConnectString()))
                {
                    service.Entry(this._jigyoshaModel);
                }

                // 変更確認用に事業者情報を保存
                this.OriginalJigyosha = (QueJigyoshaModel)this._jigyoshaModel.Clone();

                // The baseline is re-cloned just before this line, so CheckJigyoshaChanged returns
                // false right after a successful save. IsEntry is set only once Entry has returned
                // normally.
                this.IsEntry = true;
            }
            catch (Exception ex)
            {
                // On failure the baseline and IsEntry stay as they were, so unsaved edits still
                // count as changes.
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000000", ex));
                return;
            }

            // The completion message is reached only when the try block finished, because the
            // catch returns early.
            ViewModelManager.ShowMessage(this, new MessageBoxViewModel("I0000018"));
        }

        /// <summary>
        /// 事業者コードをチェックします
        /// </summary>
        /// <param name="isStrict">false:10,13桁のみ可能</param>
        /// <returns>trueでエラー有り</returns>
        private bool ValidateJigyoshaCd(bool isStrict = true)
        {
            // Checks run in the order empty, length, then digits, and the first failure shows its
            // message and returns true. For example, "12345678901" is 11 characters long, so it
            // fails the length rule and never reaches IsNum.
            if (StringUtil.IsEmpty(this._jigyoshaModel.JigyoshaCd))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000032", "法人番号"));
                return true;
            }

            // Strict mode accepts exactly 13 characters and is used by the lookup; non-strict mode
            // accepts 10 or 13 and is used by ValidateCheck before saving.
            if (isStrict)
            {
                if (this._jigyoshaModel.JigyoshaCd.Length != 13)
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000002", "法人番号", "13"));
                    return true;
                }
            }
            else
            {
                if (this._jigyoshaModel.JigyoshaCd.Length != 10 && this._jigyoshaModel.JigyoshaCd.Length != 13)
                {
                    ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000034", "法人番号", "10", "13"));
                    return true;
                }
            }

            // The digit test comes after the length test, so a 13-character code containing a
            // letter is reported as non-numeric, not as the wrong length.
            if (!StringUtil.IsNum(this._jigyoshaModel.JigyoshaCd))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000003", "法人番号"));
                return true;
            }
            return false;
        }

        /// <summary>
        /// チェックを行います。
        /// </summary>
        /// <returns>trueでエラー有り</returns>
        private bool ValidateCheck()
        {
            // 法人番号
            if (this.ValidateJigyoshaCd(false))
            {
                // The code is checked first because it heads the form. Each field below follows
                // the same pattern: an emptiness test, then a content rule, with the first failure
                // ending the whole check.
                return true;
            }

            // 会社名(漢字)
            if (StringUtil.IsEmpty(this._jigyoshaModel.KaishaNameKanji))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000032", "会社名"));
                return true;
            }
            // Forbidden-character failures use one message with no field name, unlike the
            // emptiness messages, which name the field.
            if (!StringUtil.CheckKinsimoji(this._jigyoshaModel.KaishaNameKanji))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000010"));
                return true;
            }

            // 会社名(カナ)
            if (StringUtil.IsEmpty(this._jigyoshaModel.KaishaNameKana))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000032", "会社名カナ"));
                return true;
            }
            if (!StringUtil.IsZenkakuKana(this._jigyoshaModel.KaishaNameKana))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000009", "会社名カナ"));
                return true;
            }

            // 役職
            if (StringUtil.IsEmpty(this._jigyoshaModel.TodokedeshaYakushoku))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000032", "役職"));
                return true;
            }
            if (!StringUtil.CheckKinsimoji(this._jigyoshaModel.TodokedeshaYakushoku))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000010"));
                return true;
            }

            // 氏名(漢字)
            if (StringUtil.IsEmpty(this._jigyoshaModel.DaihyoNameKanji))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000032", "氏名"));
                return true;
            }
            if (!StringUtil.CheckKinsimoji(this._jigyoshaModel.DaihyoNameKanji))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000010"));
                return true;
            }

            // 氏名(カナ)
            if (StringUtil.IsEmpty(this._jigyoshaModel.DaihyoNameKana))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000032", "氏名カナ"));
                return true;
            }
            if (!StringUtil.IsZenkakuKana(this._jigyoshaModel.DaihyoNameKana))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000009", "氏名カナ"));
                return true;
            }

            // 郵便番号
            if (StringUtil.IsEmpty(StringUtil.GetYubinNo(this._jigyoshaModel.YubinNo)))
            {
                // Both postal checks run on the GetYubinNo form of the stored value, the same
                // normalization the YubinNo setter applies; IsMinNum is given 7 to match the
                // seven-digit message.
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000032", "郵便番号"));
                return true;
            }
            if (!StringUtil.IsMinNum(StringUtil.GetYubinNo(this._jigyoshaModel.YubinNo), 7))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000002", "郵便番号", "7"));
                return true;
            }

            // 電話番号
            if (StringUtil.IsEmpty(this._jigyoshaModel.TelNo))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000032", "電話番号"));
                return true;
            }
            // Phone numbers use IsNumTelNoAndFaxNo rather than IsNum, so they follow a separate
            // rule from the plain-digit corporate code.
            if (!StringUtil.IsNumTelNoAndFaxNo(this._jigyoshaModel.TelNo))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000003", "電話番号"));
                return true;
            }

            // 住所
            if (StringUtil.IsEmpty(this._jigyoshaModel.Jusho))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000032", "住所"));
                return true;
            }
            if (!StringUtil.CheckKinsimoji(this._jigyoshaModel.Jusho))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000010"));
                return true;
            }

            // 担当者氏名
            if (StringUtil.IsEmpty(this._jigyoshaModel.RenrakutantoNameKanji))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000032", "担当者氏名"));
                return true;
            }
            if (!StringUtil.CheckKinsimoji(this._jigyoshaModel.RenrakutantoNameKanji))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000010"));
                return true;
            }

            // 担当者氏名(カナ)
            if (StringUtil.IsEmpty(this._jigyoshaModel.RenrakutantoNameKana))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000032", "担当者氏名カナ"));
                return true;
            }
            if (!StringUtil.IsZenkakuKana(this._jigyoshaModel.RenrakutantoNameKana))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000009", "担当者氏名カナ"));
                return true;
            }

            // 担当者部署名
            if (StringUtil.IsEmpty(this._jigyoshaModel.RenrakutantoBusho))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000032", "担当者部署名"));
                return true;
            }
            if (!StringUtil.CheckKinsimoji(this._jigyoshaModel.RenrakutantoBusho))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000010"));
                return true;
            }

            // 担当者役職
            if (StringUtil.IsEmpty(this._jigyoshaModel.RenrakutantoYakushoku))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000032", "担当者役職"));
                return true;
            }
            if (!StringUtil.CheckKinsimoji(this._jigyoshaModel.RenrakutantoYakushoku))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000010"));
                return true;
            }

            // 担当者郵便番号
            if (StringUtil.IsEmpty(StringUtil.GetYubinNo(this._jigyoshaModel.RenrakutantoYubinNo)))
            {
                // The contact person's postal code goes through the same normalize, then empty,
                // then IsMinNum sequence as the company's postal code.
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000032", "担当者郵便番号"));
                return true;
            }
            if (!StringUtil.IsMinNum(StringUtil.GetYubinNo(this._jigyoshaModel.RenrakutantoYubinNo), 7))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000002", "担当者郵便番号", "7"));
                return true;
            }

            // 担当者電話番号
            if (StringUtil.IsEmpty(this._jigyoshaModel.RenrakutantoTelNo))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000032", "担当者電話番号"));
                return true;
            }
            if (!StringUtil.IsNumTelNoAndFaxNo(this._jigyoshaModel.RenrakutantoTelNo))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000003", "担当者電話番号"));
                return true;
            }

            // 担当者住所
            if (StringUtil.IsEmpty(this._jigyoshaModel.RenrakutantoJusho))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000032", "担当者住所"));
                return true;
            }
            if (!StringUtil.CheckKinsimoji(this._jigyoshaModel.RenrakutantoJusho))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000010"));
                return true;
            }

            // 担当者FAX番号
            if (!StringUtil.IsEmpty(this._jigyoshaModel.RenrakutantoFaxNo) && !StringUtil.IsNumTelNoAndFaxNo(this._jigyoshaModel.RenrakutantoFaxNo))
            {
                // FAX is the only field in this method that may be left blank; a non-blank value
                // must still pass the same number rule as the phone fields.
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000003", "担当者ＦＡＸ番号"));
                return true;
            }

            // 担当者メールアドレス
            if (StringUtil.IsEmpty(this._jigyoshaModel.RenrakutantoMailAddress))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000032", "担当者メールアドレス"));
                return true;
            }
            // The mail address is checked only for allowed character classes through
            // IsNumAndAlphabetAndKigou, not for its structure.
            if (!StringUtil.IsNumAndAlphabetAndKigou(this._jigyoshaModel.RenrakutantoMailAddress))
            {
                ViewModelManager.ShowMessage(this, new MessageBoxViewModel("E0000004", "担当者メールアドレス"));
                return true;
            }

            // Reaching this point means every field passed, and no message has been shown.
            return false;
        }

        /// <summary>
        /// 事業者情報が変更されているかを判定します
        /// </summary>
        /// <returns>変更あり:true 変更なし:false</returns>
        public bool CheckJigyoshaChanged()
        {
            // Compares 18 fields between the baseline and the working copy using ordinal string
            // equality, so any difference in case or whitespace counts as a change. For example,
            // "abc" against "abc " gives true. Fields not listed here are never compared, and
            // OriginalJigyosha must already be set by the Jigyosha setter or by a save.
            bool result = false;

            // Original values are null-coalesced so a never-set field compares equal to empty
            // text. The edited side is coalesced the same way, so a field still null on both
            // sides is not a change. Postal codes on both sides go through
            // GetYubinNo, so formatting differences alone are not changes.
            if ((this.OriginalJigyosha.JigyoshaCd ?? "") != (this._jigyoshaModel.JigyoshaCd ?? "") ||
                (this.OriginalJigyosha.KaishaNameKanji ?? "") != (this._jigyoshaModel.KaishaNameKanji ?? "") ||
                (this.OriginalJigyosha.KaishaNameKana ?? "") != (this._jigyoshaModel.KaishaNameKana ?? "") ||
                (this.OriginalJigyosha.TodokedeshaYakushoku ?? "") != (this._jigyoshaModel.TodokedeshaYakushoku ?? "") ||
                (this.OriginalJigyosha.DaihyoNameKanji ?? "") != (this._jigyoshaModel.DaihyoNameKanji ?? "") ||
                (this.OriginalJigyosha.DaihyoNameKana ?? "") != (this._jigyoshaModel.DaihyoNameKana ?? "") ||
                (this.OriginalJigyosha.YubinNo == null ? "" : StringUtil.GetYubinNo(this.OriginalJigyosha.YubinNo)) != (this._jigyoshaModel.YubinNo == null ? "" : StringUtil.GetYubinNo(this._jigyoshaModel.YubinNo)) ||
                (this.OriginalJigyosha.TelNo ?? "") != (this._jigyoshaModel.TelNo ?? "") ||
                (this.OriginalJigyosha.Jusho ?? "") != (this._jigyoshaModel.Jusho ?? "") ||
                (this.OriginalJigyosha.RenrakutantoNameKanji ?? "") != (this._jigyoshaModel.RenrakutantoNameKanji ?? "") ||
                (this.OriginalJigyosha.RenrakutantoNameKana ?? "") != (this._jigyoshaModel.RenrakutantoNameKana ?? "") ||
                (this.OriginalJigyosha.RenrakutantoBusho ?? "") != (this._jigyoshaModel.RenrakutantoBusho ?? "") ||
                (this.OriginalJigyosha.RenrakutantoYakushoku ?? "") != (this._jigyoshaModel.RenrakutantoYakushoku ?? "") ||
                (this.OriginalJigyosha.RenrakutantoYubinNo == null ? "" : StringUtil.GetYubinNo(this.OriginalJigyosha.RenrakutantoYubinNo)) != (this._jigyoshaModel.RenrakutantoYubinNo == null ? "" : StringUtil.GetYubinNo(this._jigyoshaModel.RenrakutantoYubinNo)) ||
                (this.OriginalJigyosha.RenrakutantoTelNo ?? "") != (this._jigyoshaModel.RenrakutantoTelNo ?? "") ||
                (this.OriginalJigyosha.RenrakutantoJusho ?? "") != (this._jigyoshaModel.RenrakutantoJusho ?? "") ||
                (this.OriginalJigyosha.RenrakutantoFaxNo ?? "") != (this._jigyoshaModel.RenrakutantoFaxNo??"") ||
                (this.OriginalJigyosha.RenrakutantoMailAddress ?? "") != (this._jigyoshaModel.RenrakutantoMailAddress ?? ""))
            {
                // A single difference in any listed field is enough; the || chain stops evaluating
                // at the first mismatch.
                result = true;
            }

            // False means every listed field matches the baseline after null coalescing and
            // postal-code normalization.
            return result;
        }
    }
}
