/*
 * Holds one MySQL connection and one reusable command for issuing SQL. Init builds the connection
 * string and opens the connection. Callers then call SetCmdText, add parameters, and run
 * ExecuteReader or ExecuteNonQuery, which log failures and report them as null or -1.
 * CreateCommand, CreateParameter and BeginTransaction let callers work with their own commands on
 * the same connection.
 */
using System;
using System.Data;
using System.Data.Common;

using MySql.Data;
using MySql.Data.MySqlClient;
using static LogSystem;

namespace Shark
{
    public class ODBCInterface
    {
        public readonly int MAX_LONG_COLLUMN_BUFFER = 200000;
        public readonly int MAX_COLUMN_BUFFER = 32768;
        public readonly int MAX_ERROR_MSG_LENGHT = 255;

        private DbConnection conn = null;
        private DbCommand cmd = null;

        void SaveErrorSQL(string strLog, string strSql)
        {
        }

        public bool Init(string host, int port, string user, string passwd, string dbname)
        {
            // The connection uses utf8. MySql.Data's TCP keepalive setting works only on Windows
            // (Socket.IOControl), so idle connections are kept by the executor's TickKeepAlive.
            MySqlConnectionStringBuilder connBuilder = new MySqlConnectionStringBuilder()
            {
                Server = host,
                Port = (uint)port,
                Password = passwd,
                Database = dbname,
                UserID = user,
                CharacterSet = "utf8",
            };

            // Both the connection and the shared command are created here, so every other member
            // needs Init to have run first.
            conn = new MySqlConnection(connBuilder.ToString());
            cmd = new MySqlCommand();
            cmd.Connection = conn;
            return Connect();
        }

        // 连接数据库
        public bool Connect()
        {
            try
            {
                conn.Open();
                return true;
            }
            catch (System.Exception e)
            {
                Database.Error("open db connection failed: {0}", e);
            }

            // A failure is logged and then thrown, so this never returns false.
            throw new Exception("open db connection failed!");
        }

        // 关闭数据库连接
        public Boolean Close()
        {
            try
            {
                conn.Close();
                return true;
            }
            catch (System.Exception e)
            {
                Database.Error("close db connection failed: {0}", e);
            }

            // Unlike Connect, a failed close is reported by returning false.
            return false;
        }

        public int GetError()
        {
            // Always -1, whatever the last operation did.
            return -1;
        }

        // MySQL is Connected ?
        public Boolean IsConnect()
        {
            if (conn == null)
                return false;

            // Only the Open state counts; any other connection state reports false.
            return conn.State == ConnectionState.Open;
        }

        public void SetCmdText(string cmdtext)
        {
            // Setting new command text discards the previous command and its parameters, so
            // SetCmdText must come before AddParameterWithValue.
            ResetCmd();
            cmd.CommandText = cmdtext;
        }

        public void AddParameterWithValue(string name, object value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = name;
            p.Value = value;
            cmd.Parameters.Add(p);
        }

        public void AddParameterWithValue(string name, object value, DbType paramType)
        {
            // Sets DbType explicitly instead of leaving the provider to infer it from the value.
            var p = cmd.CreateParameter();
            p.ParameterName = name;
            p.Value = value;
            p.DbType = paramType;
            cmd.Parameters.Add(p);
        }
        
        public DbParameter CreateParameter(string name, object value, DbType paramType)
        {
            // Returns the parameter without adding it to the shared command; the caller attaches
            // it wherever it is needed.
            var p = cmd.CreateParameter();
            p.ParameterName = name;
            p.Value = value;
            p.DbType = paramType;
            return p;
        }

        public DbParameter CreateParameter(string name, object value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = name;
            p.Value = value;
            return p;
        }

        // 执行查询, 返回DbDataReader对象
        public DbDataReader ExecuteReader()
        {
            try
            {
                // MySQL allows one open reader per connection, so this reader must be closed
                // before another command runs here.
                DbDataReader reader = cmd.ExecuteReader();
                return reader;
            }
            catch (Exception ex)
            {
                Database.Error(ex.ToString());
            }
            return null;
        }
		
		void ResetCmd()
        {
            // Disposes the old command and binds a fresh one to the same connection.
            if (cmd != null)
            {
                cmd.Dispose();
            }
            cmd = new MySqlCommand();
            cmd.Connection = conn;
        }

        public DbCommand CreateCommand()
        {
            return conn.CreateCommand();
        }

        public DbTransaction BeginTransaction()
        {
            // The transaction belongs to the connection; the shared command isn't given it here.
            return conn.BeginTransaction();
        }

        // 执行查询，没有结果集返回
        public int ExecuteNonQuery()
        {
            try
            {
                // Returns the affected row count, or -1 after logging an error.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Database.Error(ex.ToString());

                return -1;
            }
        }
    }
}
