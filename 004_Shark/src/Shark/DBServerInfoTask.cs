/*
 * Reads the key/value rows of server_info to seed the character and item serials, and upserts a
 * single key/value pair on save.
 */
using System;
using System.Data.Common;

namespace Shark
{
    public class DBServerInfoTask : DBBaseTask
    {
        public string InfoKey { get; set; }
        public long InfoValue { get; set; }

        public override DB_TASK_TYPE GetTaskType()
        {
            return DB_TASK_TYPE.DB_TASK_TYPE_SERVER_INFO;
        }

        public override bool LoadComplete(DbDataReader reader)
        {
            try
            {
                // Every row is read. Only the keys max_char_guid and max_item_guid have an effect,
                // and any other key is logged at debug level and ignored.
                while (reader.Read())
                {
                    string endStr = reader["attr"].ToString();
                    long id= Convert.ToInt64(reader["val"]);
                    
                    LogSystem.Database.Debug("ServerInfo: {0} ---> {1}", endStr, id);

                    switch (endStr)
                    {
                        case "max_char_guid":
                            SerialManager.Instance.InitUserSerial(id);
                            break;
                        case "max_item_guid":
                            // The value is narrowed to int and passed with the current
                            // DBConfig.WorldId, so that world id must be set before this task
                            // runs.
                            SerialManager.Instance.InitItemguid((int)id, DBConfig.WorldId);
                            break;
                        default:
                            {
                                break;
                            }
                    }
                }

                LogSystem.Database.Debug("load server info Success!");
                return true;
            }
            catch (Exception ec)
            {
                LogSystem.Database.Error(ec.ToString());
            }

            return false;
        }

        public override void SetLoadParameters(ODBCInterface vODBCInterface, LibMemInterface vLibMemInterface)
        {

        }

        public override void SetSaveParameters(ODBCInterface vODBCInterface)
        {
            vODBCInterface.AddParameterWithValue("@attr", InfoKey);
            vODBCInterface.AddParameterWithValue("@val", InfoValue);
        }

        protected override string LoadCmdText()
        {
            return "SELECT * From server_info";
        }

        protected override string SaveCmdText()
        {
            // Inserts the key, or, when the insert hits a duplicate key, overwrites only its
            // value.
            return "INSERT INTO `server_info` (`attr`, `val`) VALUES (@attr, @val)\r\nON DUPLICATE KEY UPDATE `val`=@val;";
        }
    }
}
