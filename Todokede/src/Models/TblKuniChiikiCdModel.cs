/*
 * Plain data holder for one country or region code row: the code, its name, a ShuCd and an update
 * date. Each property reads and writes its backing field with no checks or notification.
 */
using System;

namespace Todokede.Models
{
    /// <summary>
    /// TBL_国・地域CD　Modelクラスです。
    /// </summary>
    public class TblKuniChiikiCdModel
    {
        #region フィールド
        /// <summary>
        /// Held as text, so codes with leading zeros or letters are stored unchanged.
        /// </summary>
        private String _KuniChiikiCd;
        private String _Name;
        private String _ShuCd;
        /// <summary>
        /// The only value-type member, and it is nullable, so every property can be null.
        /// </summary>
        private DateTime? _UpdDate;
        #endregion

        #region プロパティ
        /// <summary>
        /// 国・地域CD
        /// </summary>
        public String KuniChiikiCd
        {
            get { return this._KuniChiikiCd; }
            set { this._KuniChiikiCd = value; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public String Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }
        /// <summary>
        /// 州CD
        /// </summary>
        public String ShuCd
        {
            get { return this._ShuCd; }
            set { this._ShuCd = value; }
        }
        /// <summary>
        /// 更新日
        /// </summary>
        public DateTime? UpdDate
        {
            get { return this._UpdDate; }
            set { this._UpdDate = value; }
        }
        #endregion
    }
}
