/*
 * Save tasks for a character's gift state, both reported under the same task type. One writes the
 * mission data and mission flag blobs to char_binary in a single statement. The other serializes a
 * channel gift list with protobuf into char_extra.
 */
using System.Data;
using ProtoBuf;
using System.Data.Common;

namespace SharkServer.DB.DBTask
{
    class DBUpdateYingYongBaoGiftInfoTask : Shark.DBBaseTask
    {
        public long guid { get; set; }

        public byte[] MissionMDInfo { get; set; }

        public byte[] MissionMFInfo { get; set; }

        public override Shark.DB_TASK_TYPE GetTaskType()
        {
            return Shark.DB_TASK_TYPE.DB_TASK_TYPE_YINGYONGBAOGIFT;
        }

        protected override string SaveCmdText()
        {
            // Both columns are updated together, so the two blobs cannot be written out of step by
            // this task.
            return "UPDATE char_binary SET Missiondata = @Missiondata,MissionFlag = @MissionFlag WHERE charguid = @charguid";
        }

        public override void SetSaveParameters(DbCommand cmd)
        {
            DbHelper.AddParameter(cmd, "@charguid", guid);
            // No DbType is given for these blobs, so the provider infers it from the byte array.
            DbHelper.AddParameter(cmd, "@Missiondata", MissionMDInfo);
            DbHelper.AddParameter(cmd, "@MissionFlag", MissionMFInfo);
        }
    }

    class DBUpdateChannelGiftListInfoTask : Shark.DBBaseTask
    {
        public long guid { get; set; }

        public byte[] MissionMDInfo { get; set; }

        public Shark.SMDUCGiftInfo ChannelGiftList { get; set; }

        public override Shark.DB_TASK_TYPE GetTaskType()
        {
            return Shark.DB_TASK_TYPE.DB_TASK_TYPE_YINGYONGBAOGIFT;
        }

        protected override string SaveCmdText()
        {
            return "UPDATE char_extra SET ChannelGiftList = @ChannelGiftList WHERE charguid = @charguid";
        }

        public override void SetSaveParameters(DbCommand cmd)
        {
            DbHelper.AddParameter(cmd, "@charguid", guid);
            // The gift list is serialized to bytes while the command is built and stored as
            // binary.
            DbHelper.AddParameter(cmd, "@ChannelGiftList", Shark.ServerHelper.SerializeProbufferMsg(ChannelGiftList), DbType.Binary);
        }
    }
}
