/*
 * Bundles one report as a header model, four lists of detail models, an attachment list, a result
 * string and a form id. Callers fill the lists and later take independent copies with Clone. The
 * constructor creates every model and list, so a new instance can be added to straight away. Clone
 * starts from a shallow MemberwiseClone, then replaces the header and the four detail lists with
 * new ones built from each element's own Clone. AttachFileList is not rebuilt, so a clone and its
 * original keep referring to one attachment list object.
 */
using System;
using System.Collections.Generic;

namespace Todokede.Models
{
    /// <summary>
    /// PRG_CD：TodokedeModel
    /// PRG_NM：届出情報モデルのクラス
    /// CREATE_DATE：2018/04/22
    /// </summary>
    public class TodokedeModel : ICloneable
    {
        // 届出_実績値届出テーブルモデル
        private QueTodokedeJissekiModel _QueTodokedeJissekiModel;
        
        // 届出_実績値届出（物質単位別事業所情報）テーブルモデルリスト
        private IList<QueTodokedeJissekiJigyoshoModel> _QueTodokedeJissekiJigyoshoModelList;
        
        // 届出_実績値届出（物質単位別都道府県情報）テーブルモデルリスト
        private IList<QueTodokedeJissekiTodofukenModel> _QueTodokedeJissekiTodofukenModelList;
        
        // 届出_実績値届出（物質単位別国内外地域情報）テーブルモデルリスト
        private IList<QueTodokedeJissekiKuniChiikiModel> _QueTodokedeJissekiKuniChiikiModelList;
        
        // 届出_実績値届出（物質単位別用途情報）テーブルモデルリスト
        private IList<QueTodokedeJissekiYotoModel> _QueTodokedeJissekiYotoModelList;

        // 処理結果
        private string _ShoriKekka;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TodokedeModel()
        {
            // Each list starts empty rather than null, so Count is 0 and Add works at once. Clone
            // relies on this, since it reads Count without a null check.
            _QueTodokedeJissekiModel = new QueTodokedeJissekiModel();
            _QueTodokedeJissekiJigyoshoModelList = new List<QueTodokedeJissekiJigyoshoModel>();
            _QueTodokedeJissekiTodofukenModelList = new List<QueTodokedeJissekiTodofukenModel>();
            _QueTodokedeJissekiKuniChiikiModelList = new List<QueTodokedeJissekiKuniChiikiModel>();
            _QueTodokedeJissekiYotoModelList = new List<QueTodokedeJissekiYotoModel>();
            // The attachment list is an auto-property, so it is initialized here with the others
            // rather than through a field.
            this.AttachFileList = new List<QueTodokedeJissekiAttachFileModel>();
        }

        /// <summary>
        /// 届出_実績値届出テーブルモデル（プロパティ）
        /// </summary>
        public QueTodokedeJissekiModel TodokedeJissekiModel
        {
            // The setter accepts null. After that, Clone would throw a NullReferenceException when
            // it calls Clone on this model.
            set { _QueTodokedeJissekiModel = value; }
            get { return _QueTodokedeJissekiModel; }
        }

        /// <summary>
        /// 届出_実績値届出（物質単位別事業所情報）テーブルモデルリスト（プロパティ）
        /// </summary>
        public IList<QueTodokedeJissekiJigyoshoModel> TodokedeJissekiJigyoshoModelList
        {
            set { _QueTodokedeJissekiJigyoshoModelList = value; }
            get { return _QueTodokedeJissekiJigyoshoModelList; }
        }

        /// <summary>
        /// 届出_実績値届出（物質単位別都道府県情報）テーブルモデルリスト（プロパティ）
        /// </summary>
        public IList<QueTodokedeJissekiTodofukenModel> TodokedeJissekiTodofukenModelList
        {
            set { _QueTodokedeJissekiTodofukenModelList = value; }
            get { return _QueTodokedeJissekiTodofukenModelList; }
        }

        /// <summary>
        /// 届出_実績値届出（物質単位別国内外地域情報）テーブルモデルリスト（プロパティ）
        /// </summary>
        public IList<QueTodokedeJissekiKuniChiikiModel> TodokedeJissekiKuniChiikiModelList
        {
            set { _QueTodokedeJissekiKuniChiikiModelList = value; }
            get { return _QueTodokedeJissekiKuniChiikiModelList; }
        }

        /// <summary>
        /// 届出_実績値届出（物質単位別用途情報）テーブルモデルリスト（プロパティ）
        /// </summary>
        public IList<QueTodokedeJissekiYotoModel> TodokedeJissekiYotoModelList
        {
            set { _QueTodokedeJissekiYotoModelList = value; }
            get { return _QueTodokedeJissekiYotoModelList; }
        }

        /// <summary>
        /// 添付ファイル対象などのリスト(プロパティ)
        /// </summary>
        public IList<QueTodokedeJissekiAttachFileModel> AttachFileList { get; set; }

        /// <summary>
        /// 処理結果（プロパティ）
        /// </summary>
        public string ShoriKekka
        {
            set { _ShoriKekka = value; }
            get { return _ShoriKekka; }
        }

        /// <summary>
        /// 帳票ID（プロパティ）
        /// </summary>
        public int ChohyoId { get; set; }

        /// <summary>
        /// クローンを作成する
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // MemberwiseClone copies every field as is: ShoriKekka and ChohyoId keep their values,
            // and every list field starts out pointing at the original's objects. Only the members
            // replaced below become separate.
            TodokedeModel clone = (TodokedeModel)MemberwiseClone();
            // モデル固有の処理
            // 届出_実績値届出テーブルモデル
            QueTodokedeJissekiModel cloneQueTodokedeJissekiModel = (QueTodokedeJissekiModel)TodokedeJissekiModel.Clone();
            // The clone gets the header model's own copy, so later edits to one instance's header
            // do not reach the other through this reference.
            clone.TodokedeJissekiModel = cloneQueTodokedeJissekiModel;
            // 届出_実績値届出（物質単位別事業所情報）テーブルモデルリスト
            clone.TodokedeJissekiJigyoshoModelList = new List<QueTodokedeJissekiJigyoshoModel>();
            // The loop reads the original's list and adds to the clone's new list. A fresh list
            // must be assigned first: otherwise both would share one list, every Add would raise
            // Count, and the loop would never end. With 3 original rows, the clone ends with 3
            // copies and the original still has 3.
            for (int i = 0; i < TodokedeJissekiJigyoshoModelList.Count; i++)
            {
                // A null element makes this call throw NullReferenceException. The element's Clone
                // result is cast back to its model type before it is added.
                QueTodokedeJissekiJigyoshoModel queTodokedeJissekiJigyoshoModel = (QueTodokedeJissekiJigyoshoModel) TodokedeJissekiJigyoshoModelList[i].Clone();
                clone.TodokedeJissekiJigyoshoModelList.Add(queTodokedeJissekiJigyoshoModel);
            }
            // 届出_実績値届出（物質単位別都道府県情報）テーブルモデルリスト
            clone.TodokedeJissekiTodofukenModelList = new List<QueTodokedeJissekiTodofukenModel>();
            // Same pattern for the prefecture rows: a fresh list is assigned before the loop, and
            // each element is cloned and added in the original order.
            for (int i = 0; i < TodokedeJissekiTodofukenModelList.Count; i++)
            {
                QueTodokedeJissekiTodofukenModel queTodokedeJissekiTodofukenModel = (QueTodokedeJissekiTodofukenModel)TodokedeJissekiTodofukenModelList[i].Clone();
                clone.TodokedeJissekiTodofukenModelList.Add(queTodokedeJissekiTodofukenModel);
            }
            // 届出_実績値届出（物質単位別国内外地域情報）テーブルモデルリスト
            clone.TodokedeJissekiKuniChiikiModelList = new List<QueTodokedeJissekiKuniChiikiModel>();
            // Same pattern for the country/region rows. Element order and count are preserved.
            for (int i = 0; i < TodokedeJissekiKuniChiikiModelList.Count; i++)
            {
                QueTodokedeJissekiKuniChiikiModel queTodokedeJissekiKuniChiikiModel = (QueTodokedeJissekiKuniChiikiModel)TodokedeJissekiKuniChiikiModelList[i].Clone();
                clone.TodokedeJissekiKuniChiikiModelList.Add(queTodokedeJissekiKuniChiikiModel);
            }
            // 届出_実績値届出（物質単位別用途情報）テーブルモデルリスト
            clone.TodokedeJissekiYotoModelList = new List<QueTodokedeJissekiYotoModel>();
            // Same pattern for the usage rows, which is the last list rebuilt.
            for (int i = 0; i < TodokedeJissekiYotoModelList.Count; i++)
            {
                QueTodokedeJissekiYotoModel queTodokedeJissekiYotoModel = (QueTodokedeJissekiYotoModel)TodokedeJissekiYotoModelList[i].Clone();
                clone.TodokedeJissekiYotoModelList.Add(queTodokedeJissekiYotoModel);
            }
            return clone;
        }
    }
}
