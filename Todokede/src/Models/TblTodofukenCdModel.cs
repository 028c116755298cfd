/*
 * Carries one prefecture master row: a code, a name, a regional code and a nullable update time,
 * each held in a plain property with no checks. The regional code has the same name and type as
 * the key of TblTodofukenChiikiCdModel, but nothing here resolves or enforces that link.
 */
using System;

namespace Todokede.Models
{
    /// <summary>
    /// PRG_CD：TblTodofukenCdModel
    /// PRG_NM：都道府県マスタテーブル
    /// CREATE_DATE：2017/12/26
    /// </summary>
    public class TblTodofukenCdModel
    {
        // 都道府県CD
        private string _TodofukenCd;
        // 名称
        private string _Name;
        // 都道府県地域CD
        private string _TodofukenChiikiCd;
        // 更新日時
        private DateTime? _UpdDate;

        /// <summary>
        /// 都道府県CD（プロパティ）
        /// </summary>
        public string TodofukenCd
        {
            // Codes are strings, so any leading zeros are kept exactly as assigned, where a
            // numeric type would drop them.
            set { _TodofukenCd = value; }
            get { return _TodofukenCd; }
        }

        /// <summary>
        /// 名称（プロパティ）
        /// </summary>
        public string Name
        {
            set { _Name = value; }
            get { return _Name; }
        }

        /// <summary>
        /// 都道府県地域CD（プロパティ）
        /// </summary>
        public string TodofukenChiikiCd
        {
            set { _TodofukenChiikiCd = value; }
            get { return _TodofukenChiikiCd; }
        }

        /// <summary>
        /// 更新日時（プロパティ）
        /// </summary>
        public DateTime? UpdDate
        {
            set { _UpdDate = value; }
            get { return _UpdDate; }
        }
    }
}
