/*
 * Base class for database back ends: a subclass builds the connection string in Init and hands out
 * new connections.
 */
using System.Data.Common;

namespace SharkServer
{
    public abstract class DbWrapper
    {
        protected string ConnectionString;

        public abstract void Init(string host, int port, string user, string passwd, string dbname);

        public abstract DbConnection GetConnection();


        /// <summary>
        /// Opens and closes one connection, throwing if the database cannot be reached; it needs
        /// Init to have run first.
        /// </summary>
        public void ValidateConnection()
        {
            using (var conn = GetConnection())
            {
                conn.Open();
            }
        }
    }
}
