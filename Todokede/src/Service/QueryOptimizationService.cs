/*
 * Runs each saved query in QUERY_NAMES once, in array order, over the service connection, reading
 * no more than the first row. Results are discarded; only executing the queries matters. The
 * connection is opened once for all of them and closed in finally.
 */
using System.Data.OleDb;
using Common;

namespace Todokede.Service
{
    /// <summary>
    /// 保存クエリの最適化Service。
    /// データベースの最適化（コンパクト）後、保存クエリを一度ずつ実行し、実行計画を作り直させる。
    /// </summary>
    public class QueryOptimizationService : ServiceBase
    {
        /// <summary>
        /// 実行計画を作り直す保存クエリ（届出実績の一覧と採番に使うもの）
        /// </summary>
        private static readonly string[] QUERY_NAMES =
        {
            "QueTodokedeJisseki",
            "QueTodokedeJissekiMax",
            "QueTodokedeJissekiTorokuNoMax",
            "QueTodokedeJissekiTorokuEdaNoMax",
            "QueTodokedeJissekiShinseiNoMax",
            "QueTodokedeJissekiShinseiEdaNoMax"
        };

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="ConnectString">接続文字列</param>
        public QueryOptimizationService(string ConnectString)
            : base(ConnectString)
        {
        }

        /// <summary>
        /// 保存クエリを実行し、最適化後のデータベースで実行計画を作り直させる
        /// </summary>
        public void QueryOptimizate()
        {
            try
            {
                this.Conn.Open();
                // The query names come only from the fixed array, so the concatenated SQL text
                // never includes outside input.
                foreach (string queryName in QUERY_NAMES)
                {
                    using (OleDbCommand command = new OleDbCommand("select * from " + queryName + ";", this.Conn))
                    using (OleDbDataReader reader = command.ExecuteReader())
                    {
                        // Read's return value is ignored, so a query that returns no rows still
                        // counts as run.
                        reader.Read();
                    }
                }
            }
            finally
            {
                // If one query throws, the remaining queries are skipped, but the connection is
                // still closed.
                this.Conn.Close();
            }
        }
    }
}
