/*
 * Adds a named parameter to a command, with or without an explicit DbType, and returns it so the
 * caller can adjust it further.
 */
using System.Data;
using System.Data.Common;

namespace SharkServer
{
    public static class DbHelper
    {
        public static DbParameter AddParameter(DbCommand cmd, string name, object value, DbType paramType)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = name;
            p.Value = value;
            p.DbType = paramType;
            cmd.Parameters.Add(p);
            return p;
        }

        /// <summary>
        /// Leaves the type for the provider to infer from the value.
        /// </summary>
        public static DbParameter AddParameter(DbCommand cmd, string name, object value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = name;
            p.Value = value;
            cmd.Parameters.Add(p);
            return p;
        }
    }
}
