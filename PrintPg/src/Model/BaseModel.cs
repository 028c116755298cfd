/*
 * Bundles the shared print settings with one list per report model, so a single object can be
 * passed through a print run. Each list field is created empty, so Add works at once, but the
 * public setters accept any list, including null.
 */
using System.Collections.Generic;
using PrintPg.Model;

namespace PrintPg.Model
{
    public class BaseModel
    {
        /// <summary>
        /// Unlike the lists, this field has no initializer and reads null until a caller assigns a
        /// PrintCommon.
        /// </summary>
        private PrintCommon printCommon;
        /// <summary>
        /// 印刷機能フレームワーク
        /// </summary>
        public PrintCommon PrintCommon
        {
            get { return printCommon; }
            set { printCommon = value; }
        }

        // AR01
        private List<Ar01Model> _Ar01ModelList = new List<Ar01Model>();
        public List<Ar01Model> Ar01ModelList
        {
            get { return _Ar01ModelList; }
            set { _Ar01ModelList = value; }
        }

        // AR02
        private List<Ar02Model> _Ar02ModelList = new List<Ar02Model>();
        public List<Ar02Model> Ar02ModelList
        {
            get { return _Ar02ModelList; }
            set { _Ar02ModelList = value; }
        }

        // AR03
        private List<Ar04Model> _Ar03ModelList = new List<Ar04Model>();
        public List<Ar04Model> Ar03ModelList
        {
            get { return _Ar03ModelList; }
            set { _Ar03ModelList = value; }
        }

        // AR10
        private List<Ar10Model> _Ar10ModelList = new List<Ar10Model>();
        public List<Ar10Model> Ar10ModelList
        {
            get { return _Ar10ModelList; }
            set { _Ar10ModelList = value; }
        }
    }
}
