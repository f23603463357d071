/*
 * Serializes a character's VIP info with protobuf and saves it to char_extra for that guid.
 */
using ProtoBuf;
using System.Data.Common;

namespace SharkServer.DB.DBTask
{
    class DBSetVipInfoTask : Shark.DBBaseTask
    {
        public long guid { get; set; }
        public Shark.SMDVIPInfo VIPInfo { get; set; }

        public override Shark.DB_TASK_TYPE GetTaskType()
        {
            return Shark.DB_TASK_TYPE.DB_TASK_TYPE_BANPLAYER;
        }

        protected override string SaveCmdText()
        {

            return "UPDATE char_extra SET VIPInfo = @VIPInfo  WHERE charguid = @charguid";
        }

        public override void SetSaveParameters(DbCommand cmd)
        {
            DbHelper.AddParameter(cmd, "@charguid", guid);
            // The message is turned into bytes while the command is built and is stored as binary.
            DbHelper.AddParameter(cmd, "@VIPInfo", Shark.ServerHelper.SerializeProbufferMsg(VIPInfo), System.Data.DbType.Binary);
        }

    }
}
