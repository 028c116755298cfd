/*
 * Carries one usage-category master row: a category code, its name and a nullable update time,
 * each in a plain property with no checks. TblYotoModel has a field with the same name as the
 * code, but nothing here resolves that link.
 */
using System;

namespace Todokede.Models
{
    /// <summary>
    /// PRG_CD：TblYotoBunruiModel
    /// PRG_NM：用途分類マスタテーブル
    /// CREATE_DATE：2017/12/26
    /// </summary>
    public class TblYotoBunruiModel
    {
        // 用途分類CD
        private string _YotoBunruiCd;
        // 名称
        private string _Name;
        // 更新日時
        private DateTime? _UpdDate;

        /// <summary>
        /// 用途分類CD（プロパティ）
        /// </summary>
        public string YotoBunruiCd
        {
            // String code, matched by exact text, so case and leading zeros are significant.
            set { _YotoBunruiCd = value; }
            get { return _YotoBunruiCd; }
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
        /// 更新日時（プロパティ）
        /// </summary>
        public DateTime? UpdDate
        {
            set { _UpdDate = value; }
            get { return _UpdDate; }
        }
    }
}
