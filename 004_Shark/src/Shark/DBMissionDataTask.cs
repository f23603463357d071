/*
 * Loads and saves one character's mission, friend and auction data as a single row of the
 * char_binary table, looked up by Charguid. The caller must create the three data objects first.
 * LoadComplete fills them in place: fixed byte arrays are copied straight from blob columns, and
 * list columns are protobuf-decoded. SetSaveParameters writes every column back, so a save always
 * overwrites the whole row. A column that is NULL or fails to decode leaves the existing contents
 * of its target unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using SharkServer;
using System.Data;
using MySql.Data.MySqlClient;

namespace Shark
{
    public class DBMissionDataTask : DBBaseTask
    {
        public override DB_TASK_TYPE GetTaskType()
        {
            return DB_TASK_TYPE.DB_TASK_TYPE_MISSION_DATA;
        }

        public long Charguid { get; set; }

        /// <summary>
        /// LoadComplete never allocates these objects or their arrays and lists. They must exist
        /// before loading, and the length of each fixed byte array sets how many bytes are read
        /// from its column.
        /// </summary>
        public SMDMission MissionData { get; set; }
        public SMDFriend FriendData { get; set; }
        public SMDAuction AuctionData { get; set; }

        public override bool LoadComplete(DbDataReader reader)
        {
            // Only the first row is used. If no row exists for the charguid, false is returned and
            // every data object keeps its prior values.
            if (reader.Read())
            {
                // The reader indexes 0 to 11 follow the column order of the SELECT in LoadCmdText,
                // so reordering either one means changing the other. A NULL column is skipped and
                // keeps whatever value the object already had.
                if (!reader.IsDBNull(0))
                {
                    // GetBytes copies at most the destination array's length. A shorter blob fills
                    // only the front of the array and leaves the rest as it was, and a longer blob
                    // is cut off.
                    reader.GetBytes(0, 0, MissionData.MissionData, 0, MissionData.MissionData.Length);
                }

                if (!reader.IsDBNull(1))
                {
                    reader.GetBytes(1, 0, MissionData.MissionCommitFlag, 0, MissionData.MissionCommitFlag.Length);
                }

                if (!reader.IsDBNull(2))
                {
                    reader.GetBytes(2, 0, MissionData.MissionFlag, 0, MissionData.MissionFlag.Length);
                }

                if (!reader.IsDBNull(3))
                {
                    reader.GetBytes(3, 0, MissionData.AchievementFlag, 0, MissionData.AchievementFlag.Length);
                }

                if (!reader.IsDBNull(4))
                {
                    // The list columns are protobuf blobs. A null decode result only logs a
                    // warning and keeps the current list, while a successful decode replaces the
                    // list's contents through Clear and AddRange.
                    var units = ServerHelper.DeserializeProbufferMsg<List<SMDMissionUnit>>((byte[])reader[4]);
                    if (units != null)
                    {
                        MissionData.MissionUnits.Clear();
                        MissionData.MissionUnits.AddRange(units);
                    }
                    else
                    {
                        LogSystem.Database.Warn("load missionunits failed, use default value");
                    }
                }

                if (!reader.IsDBNull(5))
                {
                    var Friends = ServerHelper.DeserializeProbufferMsg<List<SMDFriendUnit>>((byte[])reader[5]);
                    if (Friends != null)
                    {
                        FriendData.Friends.Clear();
                        FriendData.Friends.AddRange(Friends);

                        //好友
                        if (FriendData.Friends.Count > 100)
                        {
                            FriendData.Friends.RemoveRange(100, FriendData.Friends.Count - 100);
                        }
                        else if (FriendData.Friends.Count < 100)
                        {
                            for (int i = FriendData.Friends.Count; i < 100; i++)
                            {
                                SMDFriendUnit unit = new SMDFriendUnit();
                                unit.Member = new SMDFriendMember();
                                // A Guid of -1 is the value given to a padded, unused friend slot.
                                unit.Member.Guid = -1;
                                FriendData.Friends.Add(unit);
                            }
                        }
                    }
                    else
                    {
                        LogSystem.Database.Warn("load Friends failed, use default value");
                    }
                }

                if (!reader.IsDBNull(6))
                {
                    // FriendCount is a raw byte array, not protobuf, so it follows the same
                    // fixed-length copy rules as columns 0 to 3.
                    reader.GetBytes(6, 0, FriendData.FriendCount, 0, FriendData.FriendCount.Length);
                }

                if (!reader.IsDBNull(7))
                {
                    // The list is stored under the OtherFriend column but held in
                    // FriendData.OtherFirendGuid.
                    var OtherFirendGuid = ServerHelper.DeserializeProbufferMsg<List<SMDOtherFriendUnit>>((byte[])reader[7]);
                    if (OtherFirendGuid != null)
                    {
                        FriendData.OtherFirendGuid.Clear();
                        FriendData.OtherFirendGuid.AddRange(OtherFirendGuid);
                    }
                    else
                    {
                        LogSystem.Database.Warn("load OtherFirendGuid failed, use default value");
                    }
                }

                if (!reader.IsDBNull(8))
                {
                    var SendItemRecord = ServerHelper.DeserializeProbufferMsg<List<SMDFriendSendItemRecord>>((byte[])reader[8]);
                    if (SendItemRecord != null)
                    {
                        FriendData.SendItemRecord.Clear();
                        FriendData.SendItemRecord.AddRange(SendItemRecord);
                    }
                    else
                    {
                        LogSystem.Database.Warn("load SendItemRecord failed, use default value");
                    }
                }

                if (!reader.IsDBNull(9))
                {
                    var CaredItemGuids = ServerHelper.DeserializeProbufferMsg<List<long>>((byte[])reader[9]);
                    if (CaredItemGuids != null)
                    {
                        AuctionData.CaredItemGuids.Clear();
                        AuctionData.CaredItemGuids.AddRange(CaredItemGuids);
                    }
                    else
                    {
                        LogSystem.Database.Warn("load CaredItemGuids failed, use default value");
                    }
                }

                if (!reader.IsDBNull(10))
                {
                    var DealRecord = ServerHelper.DeserializeProbufferMsg<List<SMDAuctionDealRecord>>((byte[])reader[10]);
                    if (DealRecord != null)
                    {
                        AuctionData.DealRecord.Clear();
                        AuctionData.DealRecord.AddRange(DealRecord);
                    }
                    else
                    {
                        LogSystem.Database.Warn("load DealRecord failed, use default value");
                    }
                }

                

                if(!reader.IsDBNull(11))
                {
                    var Recents = ServerHelper.DeserializeProbufferMsg<List<SMDFriendMember>>((byte[])reader[11]);
                    if (Recents != null)
                    {
                        FriendData.Recents.Clear();
                        FriendData.Recents.AddRange(Recents);
                    }
                    else
                    {
                        LogSystem.Database.Warn("load DealRecord failed, use default value");
                    }
                }

                // True means a row was found, even if some columns were NULL or failed to decode.
                return true;
            }

            return false;
        }

        public override void SetLoadParameters(DbCommand cmd)
        {
            DbHelper.AddParameter(cmd, "@charguid", Charguid);
        }

        public override void SetSaveParameters(DbCommand cmd)
        {
            DbHelper.AddParameter(cmd, "@charguid", Charguid);
            // Every save writes all twelve data columns. The fixed arrays go out as they are, and
            // each list is protobuf-serialized fresh on every call.
            DbHelper.AddParameter(cmd, "@md", MissionData.MissionData, DbType.Binary);
            DbHelper.AddParameter(cmd, "@mcf", MissionData.MissionCommitFlag, DbType.Binary);
            DbHelper.AddParameter(cmd, "@mf", MissionData.MissionFlag, DbType.Binary);
            DbHelper.AddParameter(cmd, "@af", MissionData.AchievementFlag, DbType.Binary);
            DbHelper.AddParameter(cmd, "@mu", ServerHelper.SerializeProbufferMsg(MissionData.MissionUnits), DbType.Binary);
            DbHelper.AddParameter(cmd, "@fu", ServerHelper.SerializeProbufferMsg(FriendData.Friends), DbType.Binary);
            DbHelper.AddParameter(cmd, "@fc", FriendData.FriendCount, DbType.Binary);
            DbHelper.AddParameter(cmd, "@ofu", ServerHelper.SerializeProbufferMsg(FriendData.OtherFirendGuid), DbType.Binary);
            DbHelper.AddParameter(cmd, "@fsi", ServerHelper.SerializeProbufferMsg(FriendData.SendItemRecord), DbType.Binary);
            // The parameters are matched by name, so the order in which they are added does not
            // need to follow the column order in SaveCmdText.
            DbHelper.AddParameter(cmd, "@rs", ServerHelper.SerializeProbufferMsg(FriendData.Recents), DbType.Binary);
            
            DbHelper.AddParameter(cmd, "@aci", ServerHelper.SerializeProbufferMsg(AuctionData.CaredItemGuids), DbType.Binary);
            DbHelper.AddParameter(cmd, "@adr", ServerHelper.SerializeProbufferMsg(AuctionData.DealRecord), DbType.Binary);
        }

        protected override string LoadCmdText()
        {
            // The column order here defines the indexes that LoadComplete reads.
            return "SELECT Missiondata,MissionCommitFlag,MissionFlag,AchievementFlag,MissionUnits,\r\n" + 
                "Friends,FriendCount,OtherFriend,SendItemRecord,\r\n" + 
                "CaredItemGuids,DealRecord,Recents \r\n" + 
                "from char_binary where charguid = @charguid;";
        }

        protected override string SaveCmdText()
        {
            // The statement is an upsert. It inserts a new row, or, when the insert hits a
            // duplicate key, overwrites the same columns with the same parameters.
            return "INSERT INTO char_binary \r\n" + 
                "(charguid, Missiondata,MissionCommitFlag,MissionFlag,AchievementFlag,MissionUnits,Friends,FriendCount,OtherFriend,SendItemRecord,CaredItemGuids,DealRecord,Recents ) \r\n" + 
                "values (@charguid, @md, @mcf, @mf, @af,@mu,@fu,@fc,@ofu,@fsi,@aci,@adr,@rs) \r\nON DUPLICATE KEY UPDATE MissionData=@md,MissionCommitFlag=@mcf,MissionFlag=@mf,AchievementFlag=@af,MissionUnits=@mu,\r\n" + 
                "Friends=@fu,FriendCount=@fc,OtherFriend=@ofu,SendItemRecord=@fsi,CaredItemGuids=@aci,DealRecord=@adr,Recents=@rs ";
        }
    }
}
