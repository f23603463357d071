/*
 * Loads a character's channel gift list from the char_extra table and deserializes it into Data.
 * SetLoadParameters binds Charguid to the query from LoadCmdText, and LoadComplete consumes the
 * resulting reader.
 */
using System.Data.Common;
using NLog;
using SharkServer;

namespace Shark
{
    public class DBUserChannelGiftInfo : DBBaseTask
    {
        public long Charguid { set; get; } = 0;

        public SMDUCGiftInfo Data { set; get; }

        public override DB_TASK_TYPE GetTaskType()
        {
            return DB_TASK_TYPE.DB_TASK_TYPE_USER_EXTRA_DATA;
        }

        /// <summary>
        /// Only the first row and column are used. Data ends up null and false is returned when
        /// there is no row, when the column is NULL, or when deserialization yields null; only that
        /// last case logs a warning.
        /// </summary>
        public override bool LoadComplete(DbDataReader reader)
        {
            if (reader.Read())
            {
                if (!reader.IsDBNull(0))
                {
                    SMDUCGiftInfo data = ServerHelper.DeserializeProbufferMsg<SMDUCGiftInfo>((byte[]) reader[0]);
                    if (data != null)
                    {
                        Data = data;
                        return true;
                    }
                    else
                    {
                        global::LogSystem.Database.Warn("Deserialize StarSoulData failed, use default value");
                    }
                }
                
            }

            Data = null;
            return false;
        }

        public override void SetLoadParameters(DbCommand cmd)
        {
            DbHelper.AddParameter(cmd, "@charguid", Charguid);
        }
        protected override string LoadCmdText()
        {
            return "SELECT ChannelGiftList from char_extra where charguid = @charguid;";
        }
    }
}
