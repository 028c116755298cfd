/*
 * Lets the user edit the contact-person fields of a notification record and writes the result back
 * into that record when the view closes. The constructor copies the record's nine contact fields
 * into an editable model and keeps a clone of those starting values. It also reads the current
 * business-operator record from the database, and shows that record instead when the passed-in
 * department is blank. On close, the input is validated. It is then written back, or written back
 * as blanks when it equals the database values. IsEntry records whether the input differs from the
 * starting values.
 */
using System;
using Microsoft.VisualBasic;
using Common;
using System.Windows.Input;
using Todokede.Commands;
using Todokede.Models;
using Todokede.Service;

namespace Todokede.ViewModels
{
    /// <summary>
    /// 連絡先担当者変更の入力内容の制御を行うクラスです。
    /// </summary>
    public class RenrakusakiTantoshaHenkoViewModel : IViewModel
    {
        /// <summary>
        /// Snapshot of the values passed in, cloned before any database substitution; it is used
        /// only to decide IsEntry.
        /// </summary>
        private readonly QueJigyoshaModel _orgJigyosha;
        /// <summary>
        /// Business-operator record read once in the constructor; the input is compared with it to
        /// decide whether to store blanks.
        /// </summary>
        private QueJigyoshaModel _dbJigyosha;
        /// <summary>
        /// The caller's record, which ChangeEntry updates in place so the caller sees the edits
        /// through its own reference.
        /// </summary>
        private QueTodokedeJissekiModel _todokedeJisseki;

        /// <summary>
        /// 入力内容が変更されたかどうかを返します。
        /// </summary>
        public bool IsEntry { get; private set; }
        /// <summary>
        /// 連絡先担当者の情報を返します。
        /// </summary>
        public QueJigyoshaModel Jigyosha { get; private set; }
        /// <summary>
        /// 連絡先担当者の郵便番号を返します。
        /// </summary>
        public string RenrakutantoYubinNo
        {
            // Returns the stored postal code passed through GetFormatZipCode, so the displayed
            // form can differ from the stored form.
            get
            {
                return Common.StringUtil.GetFormatZipCode(this.Jigyosha.RenrakutantoYubinNo);
            }
            // Stores the value converted by GetYubinNo, so later comparisons and checks work on
            // the converted form rather than the typed text.
            set
            {
                this.Jigyosha.RenrakutantoYubinNo = Common.StringUtil.GetYubinNo(value);
            }
        }
        /// <summary>
        /// この画面を閉じる際に実行されるメソッドを返します。
        /// </summary>
        public ICommand ChangeEntryCommand { get; private set; }

        /// <summary>
        /// 連絡先担当者変更データを引数として受け取り、このクラスの初期化を行います。
        /// </summary>
        /// <param name="model">連絡先担当者変更データ</param>
        public RenrakusakiTantoshaHenkoViewModel(QueTodokedeJissekiModel model)
        {
            // Starts false and is set only in ChangeEntry, so a view closed any other way leaves
            // it false.
            this.IsEntry = false;
            this._todokedeJisseki = (QueTodokedeJissekiModel)model;
            // ToolTip
            this.ChangeEntryCommand = new RelayCommand(ChangeEntry, ToolTips.Tooltips.ChangeEntryContact);

            // 連絡先担当者データ作成
            this.Jigyosha = new QueJigyoshaModel()
            {
                RenrakutantoNameKanji = model.RenrakutantoNameKanji,
                RenrakutantoNameKana = model.RenrakutantoNameKana,
                RenrakutantoBusho = model.RenrakutantoBusho,
                RenrakutantoYakushoku = model.RenrakutantoYakushoku,
                RenrakutantoYubinNo = model.RenrakutantoYubinNo,
                RenrakutantoTelNo = model.RenrakutantoTelNo,
                RenrakutantoJusho = model.RenrakutantoJusho,
                RenrakutantoFaxNo = model.RenrakutantoFaxNo,
                RenrakutantoMailAddress = model.RenrakutantoMailAddress,
            };
            // Cloned before the blank-department substitution below, so this snapshot always holds
            // the caller's values, even when the screen shows the database values.
            _orgJigyosha = (QueJigyoshaModel)this.Jigyosha.Clone();
            // DBから連絡先担当者情報を取得
            using (JigyoshaService service = new JigyoshaService(Common.ConnectStringHelp.GetConnectString()))
            {
                // The service is disposed by the using block right after this single read; later
                // comparisons rely on this copy only.
                this._dbJigyosha = service.GetCurrent();
            }
            // 部署が未入力の場合は、事業者情報(データベース登録値)を連絡先担当者情報とする
            if (string.IsNullOrWhiteSpace(model.RenrakutantoBusho))
            {
                // Pairs with ChangeEntry, which writes blanks when the input equals the database
                // values; when such a record is reopened, its department is blank and the database
                // values are shown again.
                this.Jigyosha = (QueJigyoshaModel)this._dbJigyosha.Clone();
            }
        }

        /// <summary>
        /// 画面を閉じる際に実行され、編集された値を取得します。
        /// </summary>
        private void ChangeEntry()
        {
            // ValidateCheck returns true after it has shown an error message, so the view stays
            // open and nothing is written.
            if (this.ValidateCheck()) { return; }


            // When every field equals the database record, all nine fields are cleared rather than
            // copied, so the record holds no separate contact and is filled from the database on
            // the next open.
            if (this.IsSameJigyosha(this._dbJigyosha))
            {
                // データベースの値と入力された値が一致した場合は、空文字
                this._todokedeJisseki.RenrakutantoNameKanji = "";
                this._todokedeJisseki.RenrakutantoNameKana = "";
                this._todokedeJisseki.RenrakutantoBusho = "";
                this._todokedeJisseki.RenrakutantoYakushoku = "";
                this._todokedeJisseki.RenrakutantoYubinNo = "";
                this._todokedeJisseki.RenrakutantoTelNo = "";
                this._todokedeJisseki.RenrakutantoJusho = "";
                this._todokedeJisseki.RenrakutantoFaxNo = "";
                this._todokedeJisseki.RenrakutantoMailAddress = "";
            }
            else
            {
                // Otherwise each edited field is copied over, the postal code in its
                // GetYubinNo-converted form.
                this._todokedeJisseki.RenrakutantoNameKanji = this.Jigyosha.RenrakutantoNameKanji;
                this._todokedeJisseki.RenrakutantoNameKana = this.Jigyosha.RenrakutantoNameKana;
                this._todokedeJisseki.RenrakutantoBusho = this.Jigyosha.RenrakutantoBusho;
                this._todokedeJisseki.RenrakutantoYakushoku = this.Jigyosha.RenrakutantoYakushoku;
                this._todokedeJisseki.RenrakutantoYubinNo = this.Jigyosha.RenrakutantoYubinNo;
                this._todokedeJisseki.RenrakutantoTelNo = this.Jigyosha.RenrakutantoTelNo;
                this._todokedeJisseki.RenrakutantoJusho = this.Jigyosha.RenrakutantoJusho;
                this._todokedeJisseki.RenrakutantoFaxNo = this.Jigyosha.RenrakutantoFaxNo;
                this._todokedeJisseki.RenrakutantoMailAddress = this.Jigyosha.RenrakutantoMailAddress;
            }

            // Compared with the starting snapshot, not the database, so accepting database values
            // that were substituted on open still counts as a change when they differ from what
            // was passed in.
            if (!this.IsSameJigyosha(this._orgJigyosha))
            {
                this.IsEntry = true;
            }

            // Closes in both cases once validation has passed; the caller reads IsEntry and its
            // own record afterwards.
            ViewModelManager.CloseView<RenrakusakiTantoshaHenkoViewModel>(this);
        }

        /// <summary>
        /// 必須入力チェック、フォーマットチェックを行います。<br />
        /// </summary>
        /// <returns>エラーメッセージ表示時 : true<br />フォーマット正常 : false</returns>
        private bool ValidateCheck()
        {
            // 担当者情報が一つでも入力されていれば、必須入力チェック
            if ((!StringUtil.IsEmpty(this.Jigyosha.RenrakutantoNameKanji))
                || (!StringUtil.IsEmpty(this.Jigyosha.RenrakutantoNameKana))
                || (!StringUtil.IsEmpty(this.Jigyosha.RenrakutantoBusho))
                || (!StringUtil.IsEmpty(this.Jigyosha.RenrakutantoYakushoku))
                || (!StringUtil.IsEmpty(this.Jigyosha.RenrakutantoYubinNo))
                || (!StringUtil.IsEmpty(this.Jigyosha.RenrakutantoTelNo))
                || (!StringUtil.IsEmpty(this.Jigyosha.RenrakutantoJusho))
                || (!StringUtil.IsEmpty(this.Jigyosha.RenrakutantoFaxNo))
                || (!StringUtil.IsEmpty(this.Jigyosha.RenrakutantoMailAddress)))
            {
                // All-or-nothing rule: once any of the nine fields has a value, every one is
                // required. For example, a name alone with the other eight empty fails here, while
                // all nine empty skips this check.
                if (StringUtil.IsEmpty(this.Jigyosha.RenrakutantoNameKanji)
                    || (StringUtil.IsEmpty(this.Jigyosha.RenrakutantoNameKana))
                    || (StringUtil.IsEmpty(this.Jigyosha.RenrakutantoBusho))
                    || (StringUtil.IsEmpty(this.Jigyosha.RenrakutantoYakushoku))
                    || (StringUtil.IsEmpty(this.Jigyosha.RenrakutantoYubinNo))
                    || (StringUtil.IsEmpty(this.Jigyosha.RenrakutantoTelNo))
                    || (StringUtil.IsEmpty(this.Jigyosha.RenrakutantoJusho))
                    || (StringUtil.IsEmpty(this.Jigyosha.RenrakutantoFaxNo))
                    || (StringUtil.IsEmpty(this.Jigyosha.RenrakutantoMailAddress)))
                {
                    // Only the first failing check shows a message, and each failure returns true
                    // at once, so the checks run in the order written.
                    ViewModelManager.ShowMessage<RenrakusakiTantoshaHenkoViewModel>(this,
                        new MessageBoxViewModel("E0000015"));
                    return true;
                }
            }

            // 取扱禁止文字チェック
            if (!StringUtil.CheckKinsimoji(this.Jigyosha.RenrakutantoNameKanji))
            {
                // These forbidden-character checks have no emptiness guard, unlike the format
                // checks, so an empty value goes to CheckKinsimoji as it is.
                ViewModelManager.ShowMessage<RenrakusakiTantoshaHenkoViewModel>(this,
                    new MessageBoxViewModel("E0000010"));
                return true;
            }
            // 全角カナチェック
            if (!StringUtil.IsEmpty(this.Jigyosha.RenrakutantoNameKana) &&
                !StringUtil.IsZenkakuKana(this.Jigyosha.RenrakutantoNameKana))
            {
                // The kana name is checked only when present; the second argument fills the
                // message with the field label.
                ViewModelManager.ShowMessage<RenrakusakiTantoshaHenkoViewModel>(this,
                    new MessageBoxViewModel("E0000009", "カナ"));
                return true;
            }
            // 取扱禁止文字チェック
            if (!StringUtil.CheckKinsimoji(this.Jigyosha.RenrakutantoBusho))
            {
                ViewModelManager.ShowMessage<RenrakusakiTantoshaHenkoViewModel>(this,
                    new MessageBoxViewModel("E0000010"));
                return true;
            }
            // 取扱禁止文字チェック
            if (!StringUtil.CheckKinsimoji(this.Jigyosha.RenrakutantoYakushoku))
            {
                ViewModelManager.ShowMessage<RenrakusakiTantoshaHenkoViewModel>(this,
                    new MessageBoxViewModel("E0000010"));
                return true;
            }
            // 郵便番号の桁数チェック
            if (!StringUtil.IsEmpty(this.Jigyosha.RenrakutantoYubinNo) &&
                !StringUtil.IsMinNum(this.Jigyosha.RenrakutantoYubinNo, 7))
            {
                // Runs on the stored form from GetYubinNo, with 7 passed both to IsMinNum and to
                // the message.
                ViewModelManager.ShowMessage<RenrakusakiTantoshaHenkoViewModel>(this,
                    new MessageBoxViewModel("E0000002", "郵便番号", "7"));
                return true;
            }
            // 電話番号の形式チェック
            if (!StringUtil.IsEmpty(this.Jigyosha.RenrakutantoTelNo) &&
                !StringUtil.IsNumTelNoAndFaxNo(this.Jigyosha.RenrakutantoTelNo))
            {
                // Telephone and fax share one format check and one message code, and only the
                // label argument differs.
                ViewModelManager.ShowMessage<RenrakusakiTantoshaHenkoViewModel>(this,
                    new MessageBoxViewModel("E0000003", "電話番号"));
                return true;
            }
            // 取扱禁止文字チェック
            if (!StringUtil.CheckKinsimoji(this.Jigyosha.RenrakutantoJusho))
            {
                ViewModelManager.ShowMessage<RenrakusakiTantoshaHenkoViewModel>(this,
                    new MessageBoxViewModel("E0000010"));
                return true;
            }
            // FAX番号の形式チェック
            if (!StringUtil.IsEmpty(this.Jigyosha.RenrakutantoFaxNo) &&
                !StringUtil.IsNumTelNoAndFaxNo(this.Jigyosha.RenrakutantoFaxNo))
            {
                ViewModelManager.ShowMessage<RenrakusakiTantoshaHenkoViewModel>(this,
                    new MessageBoxViewModel("E0000003", "ＦＡＸ番号"));
                return true;
            }
            // メールアドレスの形式チェック
            if (!StringUtil.IsEmpty(this.Jigyosha.RenrakutantoMailAddress) &&
                !StringUtil.IsNumAndAlphabetAndKigou(this.Jigyosha.RenrakutantoMailAddress))
            {
                // An empty mail address passes, because all fields being empty is allowed by the
                // required check above.
                ViewModelManager.ShowMessage<RenrakusakiTantoshaHenkoViewModel>(this,
                    new MessageBoxViewModel("E0000004", "メールアドレス"));
                return true;
            }

            // Reached only when every check has passed.
            return false;
        }

        /// <summary>
        /// 入力された連絡先担当者と引数として受け取った事業者情報を比較します。
        /// </summary>
        /// <param name="jigyosha">比較対象の事業者情報</param>
        /// <returns>同じ : true<br />違う : false</returns>
        private bool IsSameJigyosha(QueJigyoshaModel jigyosha)
        {
            // Compares the nine fields one by one with string Equals, which is case-sensitive and
            // ordinal, and returns true only when all of them match. The postal code is compared
            // in its stored, converted form on both sides.
            if (this.Jigyosha.RenrakutantoNameKanji.Equals(jigyosha.RenrakutantoNameKanji)
                && this.Jigyosha.RenrakutantoNameKana.Equals(jigyosha.RenrakutantoNameKana)
                && this.Jigyosha.RenrakutantoBusho.Equals(jigyosha.RenrakutantoBusho)
                && this.Jigyosha.RenrakutantoYakushoku.Equals(jigyosha.RenrakutantoYakushoku)
                && this.Jigyosha.RenrakutantoYubinNo.Equals(jigyosha.RenrakutantoYubinNo)
                && this.Jigyosha.RenrakutantoTelNo.Equals(jigyosha.RenrakutantoTelNo)
                && this.Jigyosha.RenrakutantoJusho.Equals(jigyosha.RenrakutantoJusho)
                && this.Jigyosha.RenrakutantoFaxNo.Equals(jigyosha.RenrakutantoFaxNo)
                && this.Jigyosha.RenrakutantoMailAddress.Equals(jigyosha.RenrakutantoMailAddress)
                )
            {
                return true;
            }
            return false;
        }
    }
}
