/*
 * Carries one usage master row: the usage-category code it falls under, its own usage code, a name
 * and a nullable update time. YotoBunruiCd shares its name with the key of TblYotoBunruiModel, and
 * YotoCd with the code in TblYotoShosaiModel. Neither link is checked here.
 */
using System;

namespace Todokede.Models
{
    /// <summary>
    /// PRG_CD：TblYotoModel
    /// PRG_NM：用途マスタテーブル
    /// CREATE_DATE：2017/12/26
    /// </summary>
    public class TblYotoModel
    {
        // 用途分類CD
        private string _YotoBunruiCd;
        // 用途CD
        private string _YotoCd;
        // 名称
        private string _Name;
        // 更新日時
        private DateTime? _UpdDate;

        /// <summary>
        /// 用途分類CD（プロパティ）
        /// </summary>
        public string YotoBunruiCd
        {
            set { _YotoBunruiCd = value; }
            get { return _YotoBunruiCd; }
        }

        /// <summary>
        /// 用途CD（プロパティ）
        /// </summary>
        public string YotoCd
        {
            // Independent of YotoBunruiCd. Nothing here makes a usage code unique within, or tied
            // to, one category.
            set { _YotoCd = value; }
            get { return _YotoCd; }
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
