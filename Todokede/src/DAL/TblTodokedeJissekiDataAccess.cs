/*
 * Reads and writes rows of the TblTodokedeJisseki table through an OleDb connection. Each
 * operation is split into three methods: one builds the SQL text, one builds the parameter array,
 * and a short public method joins the two and hands them to the Update, Insert or Delete inherited
 * from DataAccessBase. Each parameter array must list its values in the same order as the
 * placeholders in the matching SQL, because OleDb binds parameters by position. Several statements
 * stamp the current time, either as today's date at midnight in a parameter or as clock text
 * spliced into the SQL, so the stamp is taken each time a statement is built. The class declares
 * no fields; the connection and the optional transaction go to the base constructor.
 */
using System;
using System.Data.OleDb;
using System.Text;
using Common;
using Todokede.Models;

namespace Todokede.DAL {
    /// <summary>
    /// The Make and Set methods are public, so the SQL and its parameters can be obtained without
    /// running them. Wrappers such as UpdateStatus, Insert, UpdateSeq and DeleteRonri build both
    /// parts from the same input and run them in one call, which keeps the placeholder count and
    /// the parameter count in step.
    /// </summary>
    internal class TblTodokedeJissekiDataAccess : DataAccessBase {

        /// <summary>
        /// Constructor for work without a transaction; only the connection reaches DataAccessBase.
        /// </summary>
        public TblTodokedeJissekiDataAccess(OleDbConnection conn) : base(conn) { }

        /// <summary>
        /// Hands both the connection and the caller's transaction to DataAccessBase. Nothing in
        /// this class commits or rolls back, so the caller that owns trans decides that.
        /// </summary>
        public TblTodokedeJissekiDataAccess(OleDbConnection conn, OleDbTransaction trans)
            : base(conn, trans) { }

        #region 個別届出で申請されている物質の届出ステータス更新用

        public string MakeUpdateSql() {
            // UpdDate is spliced in as quoted text from DateTime.Now.ToString(), not passed as a
            // parameter. Its format therefore follows the current culture, and the time is fixed
            // when this string is built, so the string should be built right before it runs.
            return "update TblTodokedeJisseki " +
                   "set TodokedeErrFlg='1'," +
                   "Status='4'," +
                   "UpdDate='" + DateTime.Now.ToString() + "' " +
                   "where JishoKbn='2' " +
                   "and " +
                   "((KobetsuTodokede = '1' and " +
                   "BussitsuCd = @BussitsuCd " +
                   "and BussitsuRenban = @BussitsuRenban) " +
                   "or (KobetsuTodokede = '0' and " +
                   "BussitsuCd = @BussitsuCd)) " +
                   "and (Status <> '3' " +
                   "and Status <> '5' "+
                   "and Status <> '6') ;";
        }

        /// <summary>
        /// Supplies BussitsuCd as VarChar and then BussitsuRenban as BigInt. This is the order in
        /// which those two names first appear in MakeUpdateSql. The model is only read here, never
        /// changed.
        /// </summary>
        public OleDbParameter[] SetUpdateParam(QueKobetsuJishoModel queKobetsyJishoModel) {

            // Both parameters are created without names, so only their position in this array ties
            // each one to its placeholder; swapping the two entries would bind the code to the
            // renban slot.
            OleDbParameter[] parameter = { new OleDbParameter(), new OleDbParameter()};

            parameter[0].OleDbType = OleDbType.VarChar;
            parameter[0].Value = queKobetsyJishoModel.BussitsuCd;
            parameter[1].OleDbType = OleDbType.BigInt;
            parameter[1].Value = queKobetsyJishoModel.BussitsuRenban;
      
            return parameter;
        }

        /// <summary>
        /// Runs the status update for one model and passes on the int that the base Update returns.
        /// The WHERE clause matches on material code and sometimes renban, not on TorokuSeq, so one
        /// call can change several rows or none.
        /// </summary>
        public int UpdateStatus(QueKobetsuJishoModel queKobetsuJishoModel) {
            return Update(MakeUpdateSql(), SetUpdateParam(queKobetsuJishoModel));
        }

        #endregion

        #region データを指定したテーブルに登録する

        /// <summary>
        /// Lists 61 columns and 61 placeholders in the same order. Adding, removing or moving a
        /// column here needs the same change in SetInsertParam, whose array size and index order
        /// mirror this list. TorokuSeq is among the inserted columns, so the caller supplies the
        /// key value through the model.
        /// </summary>
        public string MakeInsertSql() {
            return
                "insert into TblTodokedeJisseki "
                                + "(TorokuSeq, "
                                + "TorokuNo, "
                                + "TorokuNoEdaNo, "
                                + "TorokuNoVerNo, "
                                + "TorokuKbn, "
                                + "ShinseiNo, "
                                + "ShinseiNoEdaNo, "
                                + "ShinseiNoVerNo, "
                                + "JigyoshaCd, "
                                + "TodokedeNendo, "
                                + "TeishutsuYmd, "
                                + "JishoKbn, "
                                + "BussitsuCd, "
                                + "BussitsuRenban, "
                                + "BussitsuKbn, "
                                + "CasNo, "
                                + "MitiNo, "
                                + "MitiNo2, "
                                + "MitiNo3, "
                                + "BussitsuKanriNo, "
                                + "MotoBussitsuKanriNo, "
                                + "BussitsuName, "
                                + "BussitsuName2, "
                                + "BussitsuName3, "
                                + "BussitsuNameNew, "
                                + "KobunshiKagobutsuFlg, "
                                + "NendokeiSeizoSuryoIn, "
                                + "NendokeiSeizoSuryoOut, "
                                + "NendokeiYunyuSuryoIn, "
                                + "NendokeiYunyuSuryoOut, "
                                + "NendokeiGoukeiSuryoIn, "
                                + "NendokeiGoukeiSuryoOut, "
                                + "KeiShukkaSuryoIn, "
                                + "KeiShukkaSuryoOut, "
                                + "RenrakutantoBusho, "
                                + "RenrakutantoYakushoku, "
                                + "RenrakutantoNameKanji, "
                                + "RenrakutantoNameKana, "
                                + "RenrakutantoYubinNo, "
                                + "RenrakutantoJusho, "
                                + "RenrakutantoTelNo, "
                                + "RenrakutantoFaxNo, "
                                + "RenrakutantoMailAddress, "
                                + "ChohyoZumiFlg, "
                                + "ShinseiKbn, "
                                + "ShinseiHoho, "
                                + "Status, "
                                + "TodokedeErrFlg, "
                                + "TodokedeOutTime, "
                                + "IsRound, "
                                + "BussitsuShurui, "
                                + "KobetsuTodokede, "
                                + "UpdDate, "
                                + "BussitsuName1New, "
                                + "BussitsuName2New, "
                                + "BussitsuName3New, "
                                + "CasNo1, "
                                + "CasNo2, "
                                + "CasNo3, "
                                + "NitokuGanyuritsu, "                                
                                + "SeihinShuruiID) "
                                + " Values(@TorokuSeq, "
                                + "@TorokuNo, "
                                + "@TorokuNoEdaNo, "
                                + "@TorokuNoVerNo, "
                                + "@TorokuKbn, "
                                + "@ShinseiNo, "
                                + "@ShinseiNoEdaNo, "
                                + "@ShinseiNoVerNo, "
                                + "@JigyoshaCd, "
                                + "@TodokedeNendo, "
                                + "@TeishutsuYmd, "
                                + "@JishoKbn, "
                                + "@BussitsuCd, "
                                + "@BussitsuRenban, "
                                + "@BussitsuKbn, "
                                + "@CasNo, "
                                + "@MitiNo, "
                                + "@MitiNo2, "
                                + "@MitiNo3, "
                                + "@BussitsuKanriNo, "
                                + "@MotoBussitsuKanriNo, "
                                + "@BussitsuName, "
                                + "@BussitsuName2, "
                                + "@BussitsuName3, "
                                + "@BussitsuNameNew, "
                                + "@KobunshiKagobutsuFlg, "
                                + "@NendokeiSeizoSuryoIn, "
                                + "@NendokeiSeizoSuryoOut, "
                                + "@NendokeiYunyuSuryoIn, "
                                + "@NendokeiYunyuSuryoOut, "
                                + "@NendokeiGoukeiSuryoIn, "
                                + "@NendokeiGoukeiSuryoOut, "
                                + "@KeiShukkaSuryoIn, "
                                + "@KeiShukkaSuryoOut, "
                                + "@RenrakutantoBusho, "
                                + "@RenrakutantoYakushoku, "
                                + "@RenrakutantoNameKanji, "
                                + "@RenrakutantoNameKana, "
                                + "@RenrakutantoYubinNo, "
                                + "@RenrakutantoJusho, "
                                + "@RenrakutantoTelNo, "
                                + "@RenrakutantoFaxNo, "
                                + "@RenrakutantoMailAddress, "
                                + "@ChohyoZumiFlg, "
                                + "@ShinseiKbn, "
                                + "@ShinseiHoho, "
                                + "@Status, "
                                + "@TodokedeErrFlg, "
                                + "@TodokedeOutTime, "
                                + "@IsRound, "
                                + "@BussitsuShurui, "
                                + "@KobetsuTodokede, "
                                + "@UpdDate, "
                                + "@BussitsuName1New, "
                                + "@BussitsuName2New, "
                                + "@BussitsuName3New, "
                                + "@CasNo1, "
                                + "@CasNo2, "
                                + "@CasNo3, "
                                + "@NitokuGanyuritsu, "
                                + "@SeihinShuruiID);";
        }

        /// <summary>
        /// Builds the 61 insert values in column order. Each block creates a parameter, sets its
        /// OleDb type, copies one model property and then advances idx. reCreateUpdDate affects
        /// UpdDate alone: true writes today's date and false keeps the model's value. Every other
        /// property is copied as it stands, without conversion or checks.
        /// </summary>
        public OleDbParameter[] SetInsertParam(QueTodokedeJissekiModel queTodokedeJissekiModel, bool reCreateUpdDate) {
            // The size must equal the 61 placeholders in MakeInsertSql; the last index written is
            // 60, for SeihinShuruiID. A larger array would leave null entries, and a smaller one
            // would throw IndexOutOfRangeException partway through.
            OleDbParameter[] parameter = new OleDbParameter[61];
            // idx walks the array in insert-column order and is advanced after each block. Each
            // block's index therefore equals its column's place in MakeInsertSql counted from
            // zero, for example TorokuSeq at 0 and BussitsuCd at 12.
            int idx = 0;
            parameter[idx] = new OleDbParameter();
            // Key and numbering columns are sent as BigInt, the OleDb 64-bit integer type:
            // TorokuSeq, TorokuNo and its branch and version numbers, ShinseiNo and its branch and
            // version numbers, and BussitsuRenban.
            parameter[idx].OleDbType = OleDbType.BigInt;
            parameter[idx].Value = queTodokedeJissekiModel.TorokuSeq;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.BigInt;
            parameter[idx].Value = queTodokedeJissekiModel.TorokuNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.BigInt;
            parameter[idx].Value = queTodokedeJissekiModel.TorokuNoEdaNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.BigInt;
            parameter[idx].Value = queTodokedeJissekiModel.TorokuNoVerNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            // TorokuKbn is a code stored as text, so it is VarChar, unlike the numeric Toroku
            // columns around it.
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.TorokuKbn;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.BigInt;
            parameter[idx].Value = queTodokedeJissekiModel.ShinseiNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.BigInt;
            parameter[idx].Value = queTodokedeJissekiModel.ShinseiNoEdaNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.BigInt;
            parameter[idx].Value = queTodokedeJissekiModel.ShinseiNoVerNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.JigyoshaCd;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.TodokedeNendo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.DBDate;
            parameter[idx].Value = queTodokedeJissekiModel.TeishutsuYmd;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            // JishoKbn goes as text. MakeUpdateSql selects on the value '2' in this column, so
            // callers store these codes as strings.
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.JishoKbn;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.BussitsuCd;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.BigInt;
            parameter[idx].Value = queTodokedeJissekiModel.BussitsuRenban;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.BussitsuKbn;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.CasNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.MitiNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.MitiNo2;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.MitiNo3;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.BussitsuKanriNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.MotoBussitsuKanriNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.BussitsuName;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.BussitsuName2;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.BussitsuName3;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.BussitsuNameNew;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.KobunshiKagobutsuFlg;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            // The eight quantity columns from NendokeiSeizoSuryoIn through KeiShukkaSuryoOut are
            // sent as Double, in In and Out pairs for production, import, total and shipment.
            parameter[idx].OleDbType = OleDbType.Double;
            parameter[idx].Value = queTodokedeJissekiModel.NendokeiSeizoSuryoIn;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.Double;
            parameter[idx].Value = queTodokedeJissekiModel.NendokeiSeizoSuryoOut;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.Double;
            parameter[idx].Value = queTodokedeJissekiModel.NendokeiYunyuSuryoIn;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.Double;
            parameter[idx].Value = queTodokedeJissekiModel.NendokeiYunyuSuryoOut;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.Double;
            parameter[idx].Value = queTodokedeJissekiModel.NendokeiGoukeiSuryoIn;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.Double;
            parameter[idx].Value = queTodokedeJissekiModel.NendokeiGoukeiSuryoOut;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.Double;
            parameter[idx].Value = queTodokedeJissekiModel.KeiShukkaSuryoIn;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.Double;
            parameter[idx].Value = queTodokedeJissekiModel.KeiShukkaSuryoOut;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            // The nine Renrakutanto contact columns, from department through mail address, all
            // follow as VarChar in the same order as the column list.
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.RenrakutantoBusho;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.RenrakutantoYakushoku;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.RenrakutantoNameKanji;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.RenrakutantoNameKana;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.RenrakutantoYubinNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.RenrakutantoJusho;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.RenrakutantoTelNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.RenrakutantoFaxNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.RenrakutantoMailAddress;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.ChohyoZumiFlg;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.ShinseiKbn;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.ShinseiHoho;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.Status;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.TodokedeErrFlg;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.DBDate;
            parameter[idx].Value = queTodokedeJissekiModel.TodokedeOutTime;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.IsRound;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.BussitsuShurui;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.KobetsuTodokede;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.DBDate;
            // When reCreateUpdDate is true, the value is today at midnight: formatting with
            // yyyy/MM/dd and parsing the result back drops the clock time, so a call at 14:35
            // stores that day at 00:00. When it is false, the model's UpdDate passes through as
            // given. Both branches are cast to object so that the conditional has one type.
            parameter[idx].Value = reCreateUpdDate
                ? (object)DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd"))
                : (object)queTodokedeJissekiModel.UpdDate;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.BussitsuName1New;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.BussitsuName2New;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.BussitsuName3New;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.CasNo1;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.CasNo2;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.CasNo3;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            // NitokuGanyuritsu is a ratio column and is the only Double outside the quantity
            // block, apart from the final entry.
            parameter[idx].OleDbType = OleDbType.Double;
            parameter[idx].Value = queTodokedeJissekiModel.NitokuGanyuritsu;
            idx = idx + 1;
            // The last parameter, at index 60, fills the SeihinShuruiID placeholder from the
            // model's SeihinShurui property, typed as Double.
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.Double;
            parameter[idx].Value = queTodokedeJissekiModel.SeihinShurui;

            // The array is not attached to any command here; the base Insert receives it together
            // with the SQL text.
            return parameter;
        }

        /// <summary>
        /// Plain insert: UpdDate is set to today's date whatever the model holds.
        /// </summary>
        public int Insert(QueTodokedeJissekiModel queTodokedeJissekiModel) {
            return Insert(MakeInsertSql(), SetInsertParam(queTodokedeJissekiModel, true));
        }

        /// <summary>
        /// Keeps the model's own UpdDate instead of today's date; in every other respect it is
        /// identical to Insert.
        /// </summary>
        public int InsertWithUpdDate(QueTodokedeJissekiModel queTodokedeJissekiModel) {
            return Insert(MakeInsertSql(), SetInsertParam(queTodokedeJissekiModel, false));
        }

        #endregion

        #region データを指定したテーブルに更新する（届出実績VIEWに含まれる全項目更新バージョン）

        /// <summary>
        /// Overwrites all 60 other columns of the row whose TorokuSeq matches. Every model property
        /// is written, not only the ones that changed, so the model must hold the full wanted row;
        /// properties left unset are written as whatever they hold. The text is the same on every
        /// call, because it contains no clock value.
        /// </summary>
        public string MakeUpdateSeqSql(QueTodokedeJissekiModel queTodokedeJissekiModel) {
            var sb = new StringBuilder();

            sb.Append("update TblTodokedeJisseki ");
            sb.Append("set TorokuNo = @TorokuNo, ");
            sb.Append("TorokuNoEdaNo = @TorokuNoEdaNo, ");
            sb.Append("TorokuNoVerNo = @TorokuNoVerNo, ");
            sb.Append("TorokuKbn = @TorokuKbn, ");
            sb.Append("ShinseiNo = @ShinseiNo, ");
            sb.Append("ShinseiNoEdaNo = @ShinseiNoEdaNo, ");
            sb.Append("ShinseiNoVerNo = @ShinseiNoVerNo, ");
            sb.Append("JigyoshaCd = @JigyoshaCd, ");
            sb.Append("TodokedeNendo = @TodokedeNendo, ");
            sb.Append("TeishutsuYmd = @TeishutsuYmd, ");
            sb.Append("JishoKbn = @JishoKbn, ");
            sb.Append("BussitsuCd = @BussitsuCd, ");
            sb.Append("BussitsuRenban = @BussitsuRenban, ");
            sb.Append("BussitsuKbn = @BussitsuKbn, ");
            sb.Append("CasNo = @CasNo, ");
            sb.Append("MitiNo = @MitiNo, ");
            sb.Append("MitiNo2 = @MitiNo2, ");
            sb.Append("MitiNo3 = @MitiNo3, ");
            sb.Append("BussitsuKanriNo = @BussitsuKanriNo, ");
            sb.Append("MotoBussitsuKanriNo = @MotoBussitsuKanriNo, ");
            sb.Append("BussitsuName = @BussitsuName, ");
            sb.Append("BussitsuName2 = @BussitsuName2, ");
            sb.Append("BussitsuName3 = @BussitsuName3, ");
            sb.Append("BussitsuNameNew = @BussitsuNameNew, ");
            sb.Append("KobunshiKagobutsuFlg = @KobunshiKagobutsuFlg, ");
            sb.Append("NendokeiSeizoSuryoIn = @NendokeiSeizoSuryoIn, ");
            sb.Append("NendokeiSeizoSuryoOut = @NendokeiSeizoSuryoOut, ");
            sb.Append("NendokeiYunyuSuryoIn = @NendokeiYunyuSuryoIn, ");
            sb.Append("NendokeiYunyuSuryoOut = @NendokeiYunyuSuryoOut, ");
            sb.Append("NendokeiGoukeiSuryoIn = @NendokeiGoukeiSuryoIn, ");
            sb.Append("NendokeiGoukeiSuryoOut = @NendokeiGoukeiSuryoOut, ");
            sb.Append("KeiShukkaSuryoIn = @KeiShukkaSuryoIn, ");
            sb.Append("KeiShukkaSuryoOut = @KeiShukkaSuryoOut, ");
            sb.Append("RenrakutantoBusho = @RenrakutantoBusho, ");
            sb.Append("RenrakutantoYakushoku = @RenrakutantoYakushoku, ");
            sb.Append("RenrakutantoNameKanji = @RenrakutantoNameKanji, ");
            sb.Append("RenrakutantoNameKana = @RenrakutantoNameKana, ");
            sb.Append("RenrakutantoYubinNo = @RenrakutantoYubinNo, ");
            sb.Append("RenrakutantoJusho = @RenrakutantoJusho, ");
            sb.Append("RenrakutantoTelNo = @RenrakutantoTelNo, ");
            sb.Append("RenrakutantoFaxNo = @RenrakutantoFaxNo, ");
            sb.Append("RenrakutantoMailAddress = @RenrakutantoMailAddress, ");
            sb.Append("ChohyoZumiFlg = @ChohyoZumiFlg, ");
            sb.Append("ShinseiKbn = @ShinseiKbn, ");
            sb.Append("ShinseiHoho = @ShinseiHoho, ");
            sb.Append("Status = @Status, ");
            sb.Append("TodokedeErrFlg = @TodokedeErrFlg, ");
            sb.Append("TodokedeOutTime = @TodokedeOutTime, ");
            sb.Append("IsRound = @IsRound, ");
            sb.Append("BussitsuShurui = @BussitsuShurui, ");
            sb.Append("KobetsuTodokede = @KobetsuTodokede, ");
            sb.Append("UpdDate = @UpdDate, ");
            sb.Append("BussitsuName1New = @BussitsuName1New, ");
            sb.Append("BussitsuName2New = @BussitsuName2New, ");
            sb.Append("BussitsuName3New = @BussitsuName3New, ");
            sb.Append("CasNo1 = @CasNo1, ");
            sb.Append("CasNo2 = @CasNo2, ");
            sb.Append("CasNo3 = @CasNo3, ");
            sb.Append("NitokuGanyuritsu = @NitokuGanyuritsu, ");
            sb.Append("SeihinShuruiID = @SeihinShuruiID ");
            // TorokuSeq appears only in the WHERE clause, at the very end, so its parameter must
            // be the last one, index 60, in SetUpdateSeqParam.
            sb.Append(" where TorokuSeq = @TorokuSeq;");

            return sb.ToString();
        }

        /// <summary>
        /// Uses the same values and types as SetInsertParam, but in a different order. TorokuNo
        /// comes first because TorokuSeq moved from the head of the list to the WHERE clause, so
        /// each column sits one index lower than in the insert: BussitsuCd is at index 11 here and
        /// at 12 there. UpdDate is always today's date.
        /// </summary>
        public OleDbParameter[] SetUpdateSeqParam(QueTodokedeJissekiModel queTodokedeJissekiModel) {
            // 60 SET values plus the WHERE key make 61, which happens to be the same size as the
            // insert array even though the order differs.
            OleDbParameter[] parameter = new OleDbParameter[61];
            // idx again follows the placeholder order of MakeUpdateSeqSql, counted from zero
            // starting at TorokuNo.
            int idx = 0;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.BigInt;
            parameter[idx].Value = queTodokedeJissekiModel.TorokuNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.BigInt;
            parameter[idx].Value = queTodokedeJissekiModel.TorokuNoEdaNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.BigInt;
            parameter[idx].Value = queTodokedeJissekiModel.TorokuNoVerNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.TorokuKbn;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.BigInt;
            parameter[idx].Value = queTodokedeJissekiModel.ShinseiNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.BigInt;
            parameter[idx].Value = queTodokedeJissekiModel.ShinseiNoEdaNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.BigInt;
            parameter[idx].Value = queTodokedeJissekiModel.ShinseiNoVerNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.JigyoshaCd;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.TodokedeNendo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.DBDate;
            parameter[idx].Value = queTodokedeJissekiModel.TeishutsuYmd;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.JishoKbn;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.BussitsuCd;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.BigInt;
            parameter[idx].Value = queTodokedeJissekiModel.BussitsuRenban;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.BussitsuKbn;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.CasNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.MitiNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.MitiNo2;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.MitiNo3;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.BussitsuKanriNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.MotoBussitsuKanriNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.BussitsuName;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.BussitsuName2;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.BussitsuName3;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.BussitsuNameNew;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.KobunshiKagobutsuFlg;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.Double;
            parameter[idx].Value = queTodokedeJissekiModel.NendokeiSeizoSuryoIn;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.Double;
            parameter[idx].Value = queTodokedeJissekiModel.NendokeiSeizoSuryoOut;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.Double;
            parameter[idx].Value = queTodokedeJissekiModel.NendokeiYunyuSuryoIn;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.Double;
            parameter[idx].Value = queTodokedeJissekiModel.NendokeiYunyuSuryoOut;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.Double;
            parameter[idx].Value = queTodokedeJissekiModel.NendokeiGoukeiSuryoIn;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.Double;
            parameter[idx].Value = queTodokedeJissekiModel.NendokeiGoukeiSuryoOut;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.Double;
            parameter[idx].Value = queTodokedeJissekiModel.KeiShukkaSuryoIn;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.Double;
            parameter[idx].Value = queTodokedeJissekiModel.KeiShukkaSuryoOut;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.RenrakutantoBusho;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.RenrakutantoYakushoku;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.RenrakutantoNameKanji;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.RenrakutantoNameKana;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.RenrakutantoYubinNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.RenrakutantoJusho;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.RenrakutantoTelNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.RenrakutantoFaxNo;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.RenrakutantoMailAddress;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.ChohyoZumiFlg;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.ShinseiKbn;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.ShinseiHoho;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.Status;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.TodokedeErrFlg;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.DBDate;
            parameter[idx].Value = queTodokedeJissekiModel.TodokedeOutTime;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.IsRound;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.BussitsuShurui;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.KobetsuTodokede;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.DBDate;
            // UpdDate ignores the model and is set to today at midnight. Unlike Insert, there is
            // no option here to keep the model's value, so a full update always moves UpdDate to
            // today.
            parameter[idx].Value = DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd"));
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.BussitsuName1New;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.BussitsuName2New;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.BussitsuName3New;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.CasNo1;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.CasNo2;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.VarChar;
            parameter[idx].Value = queTodokedeJissekiModel.CasNo3;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.Double;
            parameter[idx].Value = queTodokedeJissekiModel.NitokuGanyuritsu;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.Double;
            // Index 59 fills the SeihinShuruiID placeholder from SeihinShurui, matching the insert
            // builder.
            parameter[idx].Value = queTodokedeJissekiModel.SeihinShurui;
            idx = idx + 1;
            parameter[idx] = new OleDbParameter();
            parameter[idx].OleDbType = OleDbType.BigInt;
            // Index 60 binds the WHERE placeholder, so the row with this TorokuSeq is the one
            // overwritten.
            parameter[idx].Value = queTodokedeJissekiModel.TorokuSeq ?? (object)null;

            return parameter;
        }

        /// <summary>
        /// Passes on the int from the base Update. If no row has the given TorokuSeq, the WHERE
        /// clause matches nothing and no row is written.
        /// </summary>
        public int UpdateSeq(QueTodokedeJissekiModel queTodokedeJissekiModel) {
            return Update(MakeUpdateSeqSql(queTodokedeJissekiModel), SetUpdateSeqParam(queTodokedeJissekiModel));
        }

        #endregion

        #region データを指定したテーブルから削除する(届出実績VIEW更新時の削除用)

        /// <summary>
        /// Removes the single row with the given TorokuSeq, unlike DeleteRonri, which keeps the row
        /// and only changes its Status.
        /// </summary>
        public string MakeDeleteSql() {
            return "Delete from TblTodokedeJisseki where TorokuSeq=@TorokuSeq;";
        }

        /// <summary>
        /// Unlike most builders in this class, this one sets the parameter's name and type in the
        /// constructor call; the nullable key is stored exactly as given.
        /// </summary>
        public OleDbParameter[] SetDeleteParam(long? torokuSeq) {
            OleDbParameter[] parameter = { new OleDbParameter("@TorokuSeq", OleDbType.BigInt) };

            parameter[0].Value = torokuSeq;

            return parameter;
        }

        /// <summary>
        /// Runs the delete statement through the base Update, the same path used by the update
        /// statements, and returns its int.
        /// </summary>
        public int Delete(long? torokuSeq) {
            return Update(MakeDeleteSql(), SetDeleteParam(torokuSeq));
        }

        #endregion

        #region データを指定したテーブルから削除する(TodokedeJisseki更新の届出メール送信OKをした場合)

        /// <summary>
        /// Keeps the row. It writes a new Status and UpdDate onto the row with the given TorokuSeq,
        /// so the record stays in the table with its other columns untouched.
        /// </summary>
        public string MakeDeleteRonriSql() {
            return "Update TblTodokedeJisseki Set Status=@Status, UpdDate=@UpdDate Where TorokuSeq=@TorokuSeq;";
        }

        /// <summary>
        /// Returns three values in the order Status, UpdDate, TorokuSeq, which follows the SQL.
        /// Status and TorokuSeq come straight from the model. UpdDate is first passed through
        /// CalendarUtil.StringDateTime and is sent as OleDbType.Date, not the DBDate used elsewhere
        /// in this class.
        /// </summary>
        public OleDbParameter[] SetDeleteRonriParam(QueTodokedeJissekiModel queTodokedeJissekiModel) {
            OleDbParameter[] parameter = { new OleDbParameter("@Status", OleDbType.VarChar), 
                                           new OleDbParameter("@UpdDate", OleDbType.Date),
                                           new OleDbParameter("@TorokuSeq", OleDbType.BigInt)};

            parameter[0].Value = queTodokedeJissekiModel.Status;
            parameter[1] = new OleDbParameter("@UpdDate", OleDbType.Date);
            parameter[1].Value = CalendarUtil.StringDateTime(queTodokedeJissekiModel.UpdDate);// 更新日
            parameter[2] = new OleDbParameter("@TorokuSeq", OleDbType.BigInt);
            parameter[2].Value = queTodokedeJissekiModel.TorokuSeq;

            return parameter;
        }

        /// <summary>
        /// The caller chooses the new Status through the model; this method only applies it
        /// together with UpdDate to one row.
        /// </summary>
        public int DeleteRonri(QueTodokedeJissekiModel queTodokedeJissekiModel) {
            return Update(MakeDeleteRonriSql(), SetDeleteRonriParam(queTodokedeJissekiModel));
        }
        #endregion

        #region 届出印刷時に、受付番号、印刷方法、Status、届出書発行時刻、更新日を更新

        public string MakeUpdateIpYusenKanshiSql() {
            return "Update TblTodokedeJisseki "
                + "Set ShinseiNo=@ShinseiNo, "
                + " ShinseiHoho=@ShinseiHoho, "
                + "Status=@Status, "
                + "TodokedeOutTime=#" + DateTime.Now.ToString() + "#, "
                + "UpdDate=@UpdDate where TorokuSeq=@TorokuSeq;";
        }

        /// <summary>
        /// Test-print form of the statement above. It records ShinseiHoho, the output time and
        /// UpdDate, but leaves ShinseiNo and Status as they were.
        /// </summary>
        public string MakeUpdateTestPrintSql() {
            return "Update TblTodokedeJisseki "
                   + "Set ShinseiHoho=@ShinseiHoho, "
                   + "TodokedeOutTime=#" + DateTime.Now.ToString() + "#, "
                   + "UpdDate=@UpdDate where TorokuSeq=@TorokuSeq;";
        }

        /// <summary>
        /// Returns five values in SQL order. ShinseiNo is turned into text with ToString() and sent
        /// as VarChar, whereas SetUpdatePrintParam sends it as BigInt. UpdDate is today at
        /// midnight, not the model's UpdDate. The row is chosen by the separate torokuSeq argument,
        /// not by any key in ttjm.
        /// </summary>
        public OleDbParameter[] SetUpdateIpYusenKanshiParam(TblTodokedeJissekiModel ttjm,
            long? torokuSeq) {
            OleDbParameter[] parameter = {
                                             new OleDbParameter("@ShinseiNo", OleDbType.VarChar),//申請番号
                                             new OleDbParameter("@ShinseiHoho", OleDbType.VarChar),//申請方法
                                             new OleDbParameter("@Status", OleDbType.VarChar),//Status
                                             new OleDbParameter("@UpdDate", OleDbType.DBDate),//更新日
                                             new OleDbParameter("@TorokuSeq", OleDbType.BigInt)
                                         };

            parameter[0].Value = ttjm.ShinseiNo.ToString();
            parameter[1] = new OleDbParameter("@ShinseiHoho", OleDbType.VarChar);
            parameter[1].Value = ttjm.ShinseiHoho;
            parameter[2] = new OleDbParameter("@Status", OleDbType.VarChar);
            parameter[2].Value = ttjm.Status;
            parameter[3] = new OleDbParameter("@UpdDate", OleDbType.DBDate);
            parameter[3].Value = DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd"));
            parameter[4] = new OleDbParameter("@TorokuSeq", OleDbType.BigInt);
            parameter[4].Value = torokuSeq;// 更新条件

            return parameter;
        }

        /// <summary>
        /// Records a print for the one row with torokuSeq. It assigns ShinseiNo, sets ShinseiHoho
        /// and Status, and stamps the output time and the update date.
        /// </summary>
        public int UpdateIpYusenKanshi(TblTodokedeJissekiModel ttjm, long? torokuSeq) {
            return Update(MakeUpdateIpYusenKanshiSql(), SetUpdateIpYusenKanshiParam(ttjm, torokuSeq));
        }

        /// <summary>
        /// Returns three values in the order ShinseiHoho, UpdDate, TorokuSeq, matching
        /// MakeUpdateTestPrintSql. Of ttjm, only ShinseiHoho is read.
        /// </summary>
        public OleDbParameter[] SetUpdateTestPrintParam(TblTodokedeJissekiModel ttjm,
            long? torokuSeq) {
            OleDbParameter[] parameter = {
                                             new OleDbParameter("@ShinseiHoho", OleDbType.VarChar),//申請方法
                                             new OleDbParameter("@UpdDate", OleDbType.DBDate),//更新日
                                             new OleDbParameter("@TorokuSeq", OleDbType.BigInt)
                                         };

            parameter[0] = new OleDbParameter("@ShinseiHoho", OleDbType.VarChar);
            parameter[0].Value = ttjm.ShinseiHoho;
            parameter[1] = new OleDbParameter("@UpdDate", OleDbType.DBDate);
            parameter[1].Value = DateTime.Parse(DateTime.Now.ToString("yyyy/MM/dd"));
            parameter[2] = new OleDbParameter("@TorokuSeq", OleDbType.BigInt);
            parameter[2].Value = torokuSeq;// 更新条件

            return parameter;
        }

        /// <summary>
        /// Runs the test-print update: Status and ShinseiNo stay unchanged, while the print time
        /// and method are still recorded.
        /// </summary>
        public int UpdateTestPrint(TblTodokedeJissekiModel ttjm, long? torokuSeq) {
            return Update(MakeUpdateTestPrintSql(), SetUpdateTestPrintParam(ttjm, torokuSeq));
        }

        #endregion

        #region ＩＰ優先でのUpdate印刷時にJissekiテーブルを更新

        public string MakeUpdatePrintSql(TblTodokedeJissekiModel ttjm) {
            string sql = "";
            //申請番号がないものはVerだけあげてそれ以外の略は触らない
            if (ttjm.ShinseiNo == null) {
                sql =
                    "Update TblTodokedeJisseki "
                  + "Set ShinseiNoVerNo=@ShinseiNoVerNo, "
                  + "ShinseiHoho=@ShinseiHoho, "
                  + "TeishutsuYmd =@TeishutsuYmd, "
                  + "Status=@Status, "
                  + "TodokedeOutTime=@TodokedeOutTime, "
                  + "UpdDate=@UpdDate "
                  + "where TorokuSeq=@TorokuSeq;";
            } else {
                // Nine placeholders: the seven of the other branch plus ShinseiNo and
                // ShinseiNoEdaNo at the front.
                sql =
                    "Update TblTodokedeJisseki "
                  + "Set ShinseiNo=@ShinseiNo, "
                  + "ShinseiNoEdaNo=@ShinseiNoEdaNo, "
                  + "ShinseiNoVerNo=@ShinseiNoVerNo, "
                  + " ShinseiHoho=@ShinseiHoho, "
                  + "TeishutsuYmd =@TeishutsuYmd, "
                  + "Status=@Status, "
                  + "TodokedeOutTime=@TodokedeOutTime, "
                  + "UpdDate=@UpdDate where TorokuSeq=@TorokuSeq;";
            }
            return sql;
        }

        /// <summary>
        /// Must test ShinseiNo the same way as MakeUpdatePrintSql, because the two branches produce
        /// 7 and 9 parameters to match the 7 and 9 placeholders. A null ShinseiNo gives 7 entries,
        /// and any value gives 9. If ttjm.ShinseiNo changed between building the SQL and building
        /// the parameters, the counts would no longer line up.
        /// </summary>
        public OleDbParameter[] SetUpdatePrintParam(TblTodokedeJissekiModel ttjm, long? torokuSeq) {
            OleDbParameter[] parameter = null;
            int i = 0;
            if (ttjm.ShinseiNo == null) {
                // The array is sized exactly for this branch, and i counts up through it, ending
                // at 7 once TorokuSeq is placed.
                parameter = new OleDbParameter[7];
                parameter[i] = new OleDbParameter("@ShinseiNoVerNo", OleDbType.BigInt);
                parameter[i].Value = ttjm.ShinseiNoVerNo;
                i++;
                parameter[i] = new OleDbParameter("@ShinseiHoho", OleDbType.VarChar);
                parameter[i].Value = ttjm.ShinseiHoho;
                i++;
                parameter[i] = new OleDbParameter("@TeishutsuYmd", OleDbType.DBDate);
                parameter[i].Value = ttjm.TeishutsuYmd;
                i++;
                parameter[i] = new OleDbParameter("@Status", OleDbType.VarChar);
                parameter[i].Value = ttjm.Status;
                i++;
                // DBTimeStamp carries both date and time of day, so the output time keeps its
                // clock part, while TeishutsuYmd and UpdDate use the date-only DBDate.
                parameter[i] = new OleDbParameter("@TodokedeOutTime", OleDbType.DBTimeStamp);
                parameter[i].Value = ttjm.TodokedeOutTime;
                i++;
                parameter[i] = new OleDbParameter("@UpdDate", OleDbType.DBDate);
                // UpdDate here comes from the model, not from today's date, so the caller is
                // responsible for setting it before the print update.
                parameter[i].Value = ttjm.UpdDate;
                i++;
                parameter[i] = new OleDbParameter("@TorokuSeq", OleDbType.BigInt);
                parameter[i].Value = torokuSeq;
                i++;
            } else {
                // Nine slots, and i ends at 9 after the last assignment.
                parameter = new OleDbParameter[9];
                // ShinseiNo is sent as BigInt here, unlike the VarChar text form used by
                // SetUpdateIpYusenKanshiParam for the same column.
                parameter[i] = new OleDbParameter("@ShinseiNo", OleDbType.BigInt);
                parameter[i].Value = ttjm.ShinseiNo;
                i++;
                parameter[i] = new OleDbParameter("@ShinseiNoEdaNo", OleDbType.BigInt);
                parameter[i].Value = ttjm.ShinseiNoEdaNo;
                i++;
                parameter[i] = new OleDbParameter("@ShinseiNoVerNo", OleDbType.BigInt);
                parameter[i].Value = ttjm.ShinseiNoVerNo;
                i++;

                parameter[i] = new OleDbParameter("@ShinseiHoho", OleDbType.VarChar);
                parameter[i].Value = ttjm.ShinseiHoho;
                i++;
                parameter[i] = new OleDbParameter("@TeishutsuYmd", OleDbType.DBDate);
                parameter[i].Value = ttjm.TeishutsuYmd;
                i++;
                parameter[i] = new OleDbParameter("@Status", OleDbType.VarChar);
                parameter[i].Value = ttjm.Status;
                i++;
                parameter[i] = new OleDbParameter("@TodokedeOutTime", OleDbType.DBTimeStamp);
                parameter[i].Value = ttjm.TodokedeOutTime;
                i++;
                parameter[i] = new OleDbParameter("@UpdDate", OleDbType.DBDate);
                parameter[i].Value = ttjm.UpdDate;
                i++;
                // TorokuSeq is last in both branches because it belongs to the WHERE clause at the
                // end of both statements.
                parameter[i] = new OleDbParameter("@TorokuSeq", OleDbType.BigInt);
                parameter[i].Value = torokuSeq;
                i++;
            }

            return parameter;
        }

        /// <summary>
        /// Builds the SQL and the parameters from the same ttjm in one expression, so both branch
        /// choices read the same ShinseiNo.
        /// </summary>
        public int UpdatePrint(TblTodokedeJissekiModel ttjm, long? torokuSeq) {
            return Update(MakeUpdatePrintSql(ttjm), SetUpdatePrintParam(ttjm, torokuSeq));
        }

        #endregion

        #region データを指定したテーブルから全データ削除する

        /// <summary>
        /// Has no WHERE clause, so every row of the table is removed. The asterisk form is accepted
        /// by Access SQL.
        /// </summary>
        public string MakeDeleteAllSql() {
            return "Delete * from TblTodokedeJisseki";
        }

        /// <summary>
        /// Calls DataAccessBase.Delete explicitly with no parameters, because the statement has no
        /// placeholders. This class's own Delete takes a TorokuSeq and removes only that one row.
        /// </summary>
        public int DeleteAll() {
            return base.Delete(MakeDeleteAllSql(), null);
        }

        #endregion
    }
}
