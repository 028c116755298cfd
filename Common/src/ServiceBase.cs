/*
 * Holds one OleDbConnection for a service, created unopened from a connection string by the
 * constructor or GetConnection, and exposed through Conn. Dispose releases it.
 */
using System.Data.OleDb;
using System;

namespace Common
{
    public class ServiceBase : IDisposable
    {
        private OleDbConnection conn;
        public OleDbConnection Conn
        {
            get { return this.conn; }
            set { this.conn = value; }
        }

        public ServiceBase()
        {
           
        }
        public ServiceBase(string ConnectString)
        {
            conn = GetConnection(ConnectString);

        }

        /// <summary>
        /// Stores the new connection in the field as well as returning it; a connection held before
        /// is replaced without being closed.
        /// </summary>
        public OleDbConnection GetConnection(string ConnectString)
        {

            OleDbConnection conn;
            conn = new OleDbConnection(ConnectString);
            this.conn = conn;
            return conn;
        }
         
        /// <summary>
        /// Closes an open connection before disposing it and nulls the field, so a second Dispose
        /// does nothing; any exception is swallowed.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (conn != null)
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }
            catch
            {
            }
        }

    }
}
