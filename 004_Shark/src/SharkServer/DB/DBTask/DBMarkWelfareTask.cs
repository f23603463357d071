/*
 * Loads and saves one character's mission-flag blob in the char_binary table, keyed by character
 * guid. Loading copies into the MissionFlag array already assigned to the task, so that array must
 * be allocated to the expected size before the load runs. Saving writes the whole array as binary.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using ProtoBuf;
using System.Data.Common;

namespace SharkServer.DB.DBTask
{
    class DBMarkWelfareTask : Shark.DBBaseTask
    {
        public long Guid { get; set; }
        public byte[] MissionFlag { get; set; }
        public override Shark.DB_TASK_TYPE GetTaskType()
        {
            return Shark.DB_TASK_TYPE.DB_TASK_TYPE_MARK_WELFARE;
        }
        protected override string LoadCmdText()
        {
            return @"select MissionFlag from char_binary where charguid=@charguid;";
        }

        public override void SetLoadParameters(DbCommand cmd)
        {
            DbHelper.AddParameter(cmd, "@charguid", this.Guid);
        }
        protected override string SaveCmdText()
        {
            return @"update char_binary set MissionFlag=@mf where charguid=@charguid;";
        }

        public override void SetSaveParameters(DbCommand cmd)
        {
            DbHelper.AddParameter(cmd, "@mf", this.MissionFlag, DbType.Binary);
            DbHelper.AddParameter(cmd, "@charguid", this.Guid);
        }

        public override bool LoadComplete(DbDataReader reader)
        {
            if (reader.Read())
            {
                if (!reader.IsDBNull(0))
                {
                    // Copies at most MissionFlag.Length bytes. A shorter stored value leaves the
                    // rest of the buffer as it was, and a null column leaves all of it as it was.
                    reader.GetBytes(0, 0, this.MissionFlag, 0, MissionFlag.Length);
                }
                // A found row counts as success even when the column is null.
                return true;
            }
            else
                return false;
        }
    }
}
