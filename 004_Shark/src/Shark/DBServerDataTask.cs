/*
 * Loads and saves the server-wide row of server_data. On load it reads the row matching this
 * server's internal IP, sets the world id and item serial, decodes each protobuf blob column and
 * hands each result to its own service. A decode failure or a missing row stops the process. Save
 * updates one blob column per call, picked from the type of DataToSave or from BytesFieldName, and
 * always writes the current item serial along with it. The item serial is also kept in the memory
 * store under a key built from the world id.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using SharkServer;

namespace Shark
{
    public class DBServerDataTask : DBBaseTask
    {
        /// <summary>
        /// Maps each saveable data type to its server_data column name. SaveCmdText uses it to
        /// choose the column to update, and a type missing from it cannot be saved.
        /// </summary>
        private static Dictionary<Type, string> FieldNameDict;
        static DBServerDataTask()
        {
            FieldNameDict = new Dictionary<Type, string>();
            FieldNameDict[typeof(SMDFriendOfflineMsg)] = "FriendOfflineMsg";
            FieldNameDict[typeof(SMDAuctionItems)] = "AuctionItems";
            FieldNameDict[typeof(SMDRank)] = "Rank";
            FieldNameDict[typeof(SMDGuilds)] = "Guilds";
            FieldNameDict[typeof(SMDMails)] = "Mails";
            FieldNameDict[typeof(SMDJPushData)] = "JPushData";
            FieldNameDict[typeof(SMDGlobalData)] = "GlobalData";
            FieldNameDict[typeof(SMDWorldServerData)] = "WorldServerData";
            FieldNameDict[typeof(SMDShenYuRankFullUserData)] = "ShenYuRankFullUserData";
            FieldNameDict[typeof(SMDArenaFullUserData)] = "ArenaFullUserData";
        }
        /// <summary>
        /// DataToSave is protobuf-serialized at save time. BytesToSave is an already-serialized
        /// value that goes with the column named in BytesFieldName.
        /// </summary>
        public object DataToSave { get; set; }
        public byte[] BytesToSave { get; set; }
        public string BytesFieldName { get; set; }
        public ArraySegment<byte> Bytes { get; set; }

        public override DB_TASK_TYPE GetTaskType()
        {
            return DB_TASK_TYPE.DB_TASK_TYPE_SERVER_DATA;
        }

        /// <summary>
        /// Failing the base load ends the process. After that, the cached serial is read from the
        /// memory store, and the serial is raised to it only when it is higher. For example, cache
        /// 5000 against current 4800 calls InitItemguid(5000), while cache 4000 changes nothing.
        /// </summary>
        public override bool Load()
        {
            if (!base.Load())
            {
                LogSystem.Database.Fatal("load server data failed!");
                System.Environment.Exit(-1);
            }

            // The key includes DBConfig.WorldId, which LoadComplete sets from the row, so it names
            // this world's serial.
            object vTempObj = DBService.MemInterface.GetFromMem(string.Format("itemserial:{0}", DBConfig.WorldId));
            if (vTempObj == null)
            {
                // No cached value is not an error, and the serial from the database stands.
                return true;
            }

            int nSerial = Convert.ToInt32(vTempObj);

            if (nSerial > SerialManager.Instance.GetCurrentItemSerial())
            {
                SerialManager.Instance.InitItemguid(nSerial, DBConfig.WorldId);
            }            

            return true;
        }

        /// <summary>
        /// Stores the current item serial under the same key that Load reads it from.
        /// </summary>
        public override bool SaveToMem(LibMemInterface vLibMemInterface)
        {
            return vLibMemInterface.StoreToMem(string.Format("itemserial:{0}", DBConfig.WorldId), SerialManager.Instance.GetCurrentItemSerial());
        }

        public override bool LoadComplete(DbDataReader reader)
        {
            // Only the first matching row is used.
            if (reader.Read())
            {
                // WorldId must be set before InitItemguid runs, because that call and the cache
                // key both use DBConfig.WorldId.
                DBConfig.WorldId = Convert.ToInt16(reader["WorldId"]);
                LogSystem.Config.Debug("WorldId is: {0}", DBConfig.WorldId);
                int nMaxItemSerial = Convert.ToInt32(reader["MaxItemSerial"]);
                SerialManager.Instance.InitItemguid(nMaxItemSerial, DBConfig.WorldId);
                LogSystem.Config.Debug("Max item serial is: {0}", nMaxItemSerial);

                // Each blob column follows the same pattern. NULL gives a warning, and the task is
                // sent with its default data. A null decode result logs a fatal error and exits
                // the process. The task is always posted to its service.
                LoadFriendOfflineMsg friendMsgTask = new LoadFriendOfflineMsg();
                if (!reader.IsDBNull(0))
                {
                    var data = ServerHelper.DeserializeProbufferMsg<SMDFriendOfflineMsg>((byte[])reader[0]);
                    if (data != null)
                    {
                        friendMsgTask.data = data;
                    }
                    else
                    {
                        LogSystem.Database.Fatal("SMDFriendOfflineMsg DB: protobuf deserialize result null!");
                        System.Environment.Exit(-1);
                    }
                }
                else
                {
                    LogSystem.Database.Warn("FriendOfflineMsg is null, new server?");
                }
                CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.FRIEND_SERVICE, friendMsgTask);

                LoadAuctionItemsTask auctionTask = new LoadAuctionItemsTask();
                if (!reader.IsDBNull(1))
                {
                    var data = ServerHelper.DeserializeProbufferMsg<SMDAuctionItems>((byte[])reader[1]);
                    if (data != null)
                    {
                        auctionTask.m_Data = data;
                    }
                    else
                    {
                        LogSystem.Database.Fatal("SMDAuctionItems DB: protobuf deserialize result null!");
                        System.Environment.Exit(-1);
                    }
                }
                else
                {
                    LogSystem.Database.Warn("AuctionItems is null, new server?");
                }
                CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.AUCTION_SERVICE, auctionTask);

                LoadRankTask rankTask = new LoadRankTask();
                if (!reader.IsDBNull(2))
                {
                    var data = ServerHelper.DeserializeProbufferMsg<SMDRank>((byte[])reader[2]);
                    if (data != null)
                    {
                        rankTask.m_Data = data;
                    }
                    else
                    {
                        LogSystem.Database.Fatal("SMDRank DB: protobuf deserialize result null!");
                        System.Environment.Exit(-1);
                    }
                }
                else
                {
                    LogSystem.Database.Warn("Rank is null, new server?");
                }
                CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.RANK_SERVICE, rankTask);


                LoadGuildTask guildTask = new LoadGuildTask();
                if (!reader.IsDBNull(3))
                {
                    var data = ServerHelper.DeserializeProbufferMsg<SMDGuilds>((byte[])reader[3]);
                    if (data != null)
                    {
                        // A guild serial of zero or less is raised to 1. For example, a stored 0
                        // becomes 1 before the guild service gets the data.
                        if (data.GuildSerial <= 0)
                        {
                            data.GuildSerial = 1;
                        }
                        guildTask.m_Data = data;
                    }
                    else
                    {
                        guildTask.m_Data = new SMDGuilds { GuildSerial = 1 };
                        LogSystem.Database.Fatal("SMDGuilds DB: protobuf deserialize result null!");
                        System.Environment.Exit(-1);
                    }
                }
                else
                {
                    // When the column is NULL, the task gets a new SMDGuilds with GuildSerial 1.
                    guildTask.m_Data = new SMDGuilds { GuildSerial = 1 };
                    LogSystem.Database.Warn("Guilds is null, new server?");
                }
                CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.GUILD_SERVICE, guildTask);

                LoadMailTask mailTask = new LoadMailTask();
                if (!reader.IsDBNull(4))
                {
                    var data = ServerHelper.DeserializeProbufferMsg<SMDMails>((byte[])reader[4]);
                    if (data != null)
                    {
                        mailTask.m_Data = data;
                    }
                    else
                    {
                        LogSystem.Database.Fatal("SMDMails DB: protobuf deserialize result null!");
                        System.Environment.Exit(-1);
                    }
                }
                else
                {
                    // When the column is NULL, mail data starts with MailSerial 1. A decoded blob
                    // keeps its stored serial unchanged.
                    mailTask.m_Data = new SMDMails { MailSerial = 1 };
                    LogSystem.Database.Warn("Mails is null, new server?");
                }
                CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.MAIL_SERVICE, mailTask);

                LoadJPushTask jPushTask = new LoadJPushTask();
                if (!reader.IsDBNull(5))
                {
                    var data = ServerHelper.DeserializeProbufferMsg<SMDJPushData>((byte[])reader[5]);
                    if (data != null)
                    {
                        jPushTask.Data = data;
                    }
                    else
                    {
                        LogSystem.Database.Fatal("SMDJPushData DB: protobuf deserialize result null!");
                        System.Environment.Exit(-1);
                    }
                }
                else
                {
                    LogSystem.Database.Warn("JPushData is null, new server?");
                }
                CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.JPUSH_SERVICE, jPushTask);

                // globalDataTask is not sent yet: it also carries the arena data read from column 11
                // further below.
                LoadGlobalDataTask globalDataTask = new LoadGlobalDataTask();
                if (!reader.IsDBNull(6))
                {
                    var data = ServerHelper.DeserializeProbufferMsg<SMDGlobalData>((byte[])reader[6]);
                    if (data != null)
                    {
                        globalDataTask.Data = data;
                    }
                    else
                    {
                        LogSystem.Database.Fatal("SMDGlobalData DB: protobuf deserialize result null!");
                        System.Environment.Exit(-1);
                    }
                }
                else
                {
                    LogSystem.Database.Warn("GlobalData is null, new server?");
                }

                // 世界服信息
                LoadWorldServerDataTask worldServerTask = new LoadWorldServerDataTask();
                // The world server task gathers column 9 and column 10. Unlike the earlier
                // columns, a failed decode of column 10 or 11 only logs and does not exit.
                if (!reader.IsDBNull(9))
                {
                    var data = ServerHelper.DeserializeProbufferMsg<SMDWorldServerData>((byte[])reader[9]);
                    if (data != null)
                    {
                        worldServerTask.Data = data;
                    }
                    else
                    {
                        LogSystem.Database.Fatal("SMDWorldServerData DB: protobuf deserialize result null!");
                        System.Environment.Exit(-1);
                    }
                }
                else
                {
                    LogSystem.Database.Warn("WorldServerData is null, new server?");
                }
                if (!reader.IsDBNull(10))
                {
                    var data = ServerHelper.DeserializeProbufferMsg<SMDShenYuRankFullUserData>((byte[])reader[10]);
                    if (data != null)
                    {
                        worldServerTask.RankData = data;
                    }
                    else
                    {
                        LogSystem.Database.Fatal("ShenYuRankFullUserData DB: protobuf deserialize result null!");
                    }
                }
                else
                {
                    LogSystem.Database.Warn("ShenYuRankUserData is null, new server?");
                }

                // 世界服场战个人数据
                if (!reader.IsDBNull(11))
                {
                    var data = ServerHelper.DeserializeProbufferMsg<SMDArenaFullUserData>((byte[])reader[11]);
                    if (data != null)
                    {
                        globalDataTask.ArenaData = data;
                    }
                    else
                    {
                        LogSystem.Database.Fatal("ArenaFullUserData DB: protobuf deserialize result null!");
                    }
                }
                else
                {
                    LogSystem.Database.Warn("ArenaFullUserData is null, new server?");
                }
                // Both tasks are posted only here, after columns 9 to 11 have been read into them.
                CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.Server_Date_SERVICE, globalDataTask);
                CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.WORLD_SERVICE, worldServerTask);
                return true;
            }

            // No row means server_data has no entry for this server's internal IP, and the process
            // exits.
            LogSystem.Database.Fatal("No server data for this world 请联系技术人员在数据库里面配置ip地址!");
            System.Environment.Exit(-1);
            return false;
        }

        public override void SetLoadParameters(ODBCInterface vODBCInterface, LibMemInterface vLibMemInterface)
        {
            // The row is chosen by ServerConfig.InternalServerIp in both the ODBC and the
            // DbCommand load paths.
            vODBCInterface.AddParameterWithValue("@ServerIp", ServerConfig.InternalServerIp);
        }

        public override void SetLoadParameters(DbCommand cmd)
        {
            DbHelper.AddParameter(cmd, "@ServerIp", ServerConfig.InternalServerIp);
        }

        public override void SetSaveParameters(ODBCInterface vODBCInterface)
        {
            vODBCInterface.AddParameterWithValue("@WorldId", DBConfig.WorldId);
            // This ODBC path only serializes DataToSave and does not look at BytesToSave.
            vODBCInterface.AddParameterWithValue("@fieldParam", ServerHelper.SerializeProbufferMsg(DataToSave), System.Data.DbType.Binary);
            vODBCInterface.AddParameterWithValue("@MaxItemSerial", SerialManager.Instance.GetCurrentItemSerial());
        }

        public override void SetSaveParameters(DbCommand cmd)
        {
            DbHelper.AddParameter(cmd, "@WorldId", DBConfig.WorldId);
            // When BytesToSave is set, it is sent as the value as it is. Otherwise DataToSave is
            // serialized. MaxItemSerial is written on every save whatever the column is.
            if (BytesToSave != null)
            {
                DbHelper.AddParameter(cmd, "@fieldParam", BytesToSave, System.Data.DbType.Binary);
            }
            else
            {
                DbHelper.AddParameter(cmd, "@fieldParam", ServerHelper.SerializeProbufferMsg(DataToSave), System.Data.DbType.Binary);
            }
            DbHelper.AddParameter(cmd, "@MaxItemSerial", SerialManager.Instance.GetCurrentItemSerial());
        }

        protected override string LoadCmdText()
        {
            return "SELECT FriendOfflineMsg,AuctionItems,Rank,Guilds,Mails,JPushData,GlobalData,WorldId,MaxItemSerial,WorldServerData,ShenYuRankFullUserData,ArenaFullUserData " +
                "from server_data WHERE ServerIp = @ServerIp";
        }

        protected override string SaveCmdText()
        {
            // When DataToSave is set, its type decides the column, ahead of BytesFieldName. A null
            // return means no statement could be built: the type is not in FieldNameDict, the
            // field name is empty, or neither value is set.
            if (DataToSave != null)
            {
                if (!FieldNameDict.ContainsKey(DataToSave.GetType()))
                {
                    return null;
                }
                // The column name goes into the SQL text through string.Format. The value and the
                // world id go through parameters.
                return string.Format("UPDATE server_data SET {0} = @fieldParam, MaxItemSerial = @MaxItemSerial where WorldId = @WorldId", FieldNameDict[DataToSave.GetType()]);
            }
            else if (BytesToSave != null)
            {
                if (string.IsNullOrEmpty(BytesFieldName))
                {
                    return null;
                }
                return string.Format("UPDATE server_data SET {0} = @fieldParam, MaxItemSerial = @MaxItemSerial where WorldId = @WorldId", BytesFieldName);
            }

            return null;
        }
    }
}
