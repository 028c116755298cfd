/*
 * Loads code lists for selection screens: usage details, prefectures or countries and regions,
 * usages, and countries and regions. Each getter opens the connection held by the base class and
 * passes the open connection to a query-specific data access object. It then returns that object's
 * SelectList result and closes the connection in finally. Every getter leaves the shared
 * connection closed, so they can be called in any order. If a query throws, the connection is
 * still closed and the exception reaches the caller.
 */
using Common;
using System.Collections.Generic;
using Todokede.DAL;
using Todokede.Models;

namespace Todokede.Service {
    /// <summary>
    /// コード選択サービス
    /// </summary>
    public class CodeSelectService : ServiceBase {
        #region コンストラクタ
        /// <summary>
        ///  コンストラクタ
        /// </summary>
        /// <param name="ConnectString">ＤＢ接続文字列</param>
        public CodeSelectService(string ConnectString      )
            : base( ConnectString       ) {
        }
        #endregion

        #region 用途詳細リストを取得する
        public IList<QueYotoShosaiSelectModel> GetYotoShosaiList() {
            try {
                // The data access object is built only after Open, because it receives the live
                // connection.
                this.Conn.Open();
                QueYotoShosaiSelectDataAccess dataAccess = new QueYotoShosaiSelectDataAccess(this.Conn);

                // The returned list was read while the connection was open, and finally closes the
                // connection afterward.
                return     dataAccess.SelectList();
            } finally {
                this.Conn.Close();
            }
        }
        #endregion

        #region 都道府県・国・地域リストを取得する
        public IList<QueTodofukenChiikiSelectModel> GetTodofukenChiikiList() {
            try {
                this.Conn.Open();
                QueTodofukenChiikiSelectDataAccess dataAccess = new QueTodofukenChiikiSelectDataAccess(this.Conn);

                return     dataAccess.SelectList();
            } finally {
                this.Conn.Close();
            }
        }
        #endregion


        #region 用途リストを取得する
        public IList<QueYotoSelectModel> GetYotoList() {
            try {
                this.Conn.Open();
                QueYotoSelectDataAccess QueYotoSelect = new QueYotoSelectDataAccess(this.Conn);

                return     QueYotoSelect.SelectList();
            } finally {
                this.Conn.Close();
            }
        }
        #endregion

        #region 輸入数量・国・地域リストを取得する
        public IList<QueShuKuniChiikiSelectModel> GetShuKuniChiikiList() {
            try {
                this.Conn.Open();
                QueShuKuniChiikiSelectDataAccess dataAccess = new QueShuKuniChiikiSelectDataAccess(this.Conn);

                return dataAccess.SelectList();
            } finally {
                this.Conn.Close();
            }
        }
        #endregion


    }
}
