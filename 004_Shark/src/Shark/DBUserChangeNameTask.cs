/*
 * Renames a character by running a single UPDATE on char_base inside a transaction, and reports
 * the outcome through Result rather than the return value. Load opens its own connection, binds
 * CharName and Charguid through the DbCommand overload of SetSaveParameters, and commits. A MySQL
 * failure rolls the transaction back and is mapped to a ChangeNameResult code. Callers set
 * Charguid and CharName before Load and read Result afterwards.
 */
using System.Data.Common;
using MySql.Data.MySqlClient;
using SharkServer;

namespace Shark
{
    public class DBUserChangeNameTask : Shark.DBBaseTask
    {
        public long Charguid { set; get; } = 0;

        public string CharName { set; get; }

        public int Result { set; get; } = 0;

        /// <summary>
        /// Stored in Result as its int value, so a Result of 0 means Load has not yet assigned an
        /// outcome.
        /// </summary>
        public enum ChangeNameResult
        {
            SUCCESS = 1,
            SAME_NAME = 2,
            INTERNAL_ERROR = 3,
        }

        public override DB_TASK_TYPE GetTaskType()
        {
            return DB_TASK_TYPE.DB_TASK_TYPE_USER_CHANGENAME;
        }

        public override bool Load()
        {
            ChangeNameResult result = ChangeNameResult.SUCCESS;
            // Load does the write itself instead of using the base load path, and the result stays
            // SUCCESS unless the catch below replaces it.
            using (DbConnection conn = GetDbWrapper().GetConnection())
            {
                conn.Open();
                using (DbTransaction transaction = conn.BeginTransaction())
                {
                    try
                    {
                        using (DbCommand cmd = conn.CreateCommand())
                        {
                            cmd.Transaction = transaction;
                            cmd.CommandText = SaveCmdText();
                            SetSaveParameters(cmd);
                            cmd.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                    catch (MySqlException ex)
                    {
                        transaction.Rollback();
                        // 1062 is MySQL's duplicate-entry error, so a duplicate key raised by the
                        // update becomes SAME_NAME. Any other MySqlException becomes
                        // INTERNAL_ERROR, and exceptions of other types are not caught here.
                        if (ex.Number == 1062)
                        {
                            result = ChangeNameResult.SAME_NAME;
                        }
                        else
                        {
                            result = ChangeNameResult.INTERNAL_ERROR;
                        }
                        
                    }
                    
                }

            }
            Result = (int) result;
            // Returns true even when the rename failed, so callers must check Result.
            return true;
        }

        /// <summary>
        /// This task reads no rows, so the reader is ignored.
        /// </summary>
        public override bool LoadComplete(DbDataReader reader)
        {
            return false;
        }

        public override void SetLoadParameters(ODBCInterface vODBCInterface, LibMemInterface vLibMemInterface)
        {
        }
        public override void SetSaveParameters(ODBCInterface vODBCInterface)
        {
            vODBCInterface.AddParameterWithValue("@Name", CharName);
            vODBCInterface.AddParameterWithValue("@charguid", Charguid);
        }

        public override void SetSaveParameters(DbCommand cmd)
        {
            DbHelper.AddParameter(cmd,"@Name", CharName);
            DbHelper.AddParameter(cmd,"@charguid", Charguid);
        }
        protected override string SaveCmdText()
        {
            return "UPDATE `char_base` SET `Name` = @Name WHERE `charguid` = @charguid;";
        }

    }
}
