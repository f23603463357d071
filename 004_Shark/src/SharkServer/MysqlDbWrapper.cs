/*
 * Builds a utf8 MySQL connection string with a pool of up to 1000 connections and creates a new,
 * unopened connection for each call.
 */
using MySql.Data.MySqlClient;
using System.Data.Common;

namespace SharkServer
{
    public class MysqlDbWrapper : DbWrapper
    {
        public override void Init(string host, int port, string user, string passwd, string dbname)
        {
            var sb = new MySqlConnectionStringBuilder();
            sb.Server = host;
            // The port is cast to uint, so a negative port wraps around; -1 would become
            // 4294967295.
            sb.Port = (uint)port;
            sb.Password = passwd;
            sb.Database = dbname;
            sb.UserID = user;
            sb.CharacterSet = "utf8";
            sb.MaximumPoolSize = 1000;
            ConnectionString = sb.ToString();
        }
        public override DbConnection GetConnection()
        {
			// Callers open and dispose the connection; pooling reuses physical links that share
			// the same connection string.
			return new MySqlConnection(ConnectionString);
        }
    }
}
