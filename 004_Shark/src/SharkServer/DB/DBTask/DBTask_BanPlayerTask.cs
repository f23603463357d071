/*
 * Database tasks for bans in char_extra and for name lookups in char_base. Two save tasks write
 * either a full ban record or a function-ban stage for one character. Two load tasks map a guid to
 * a name or a name to a guid. Two more load every ban still in force, joined with the account, or
 * only count them. "Active" means an end time later than the current server time and a ban status
 * of zero or more.
 */
using System;
using ProtoBuf;
using System.Data.Common;
using System.Collections.Generic;

namespace SharkServer.DB.DBTask
{
    class DBBanOfflinePlayerTask : Shark.DBBaseTask
    {
        public long guid { get; set; }
        public int bannedType { get; set; }
        /// <summary>
        /// Duration that is added to the current server time to give the end time.
        /// </summary>
        public long banTime { get; set; }
        public string banReason { get; set; }
        public string operatorId { get; set; }
        public string operatorname { get; set; }

        public override Shark.DB_TASK_TYPE GetTaskType()
        {
            return Shark.DB_TASK_TYPE.DB_TASK_TYPE_BANPLAYER;
        }

        protected override string SaveCmdText()
        {
            // Ban type -1 forces the duration to -1, so at server time 1000 the end time becomes
            // 999. Such rows also fail the BanStatus >= 0 filter of the load tasks. This affects
            // the end time only if SaveCmdText runs before SetSaveParameters.
            if (bannedType == -1)
            {
                banTime = -1;
            }

            return "UPDATE char_extra SET BanStartTime = @banstartTime,BanEndTime = @banendTime,BanStatus = @banStatus,BanReason = @banReason,BanOptTime = @banOptTime,operatorId=@operatorId,operatorname=@operatorname WHERE charguid = @charguid";
        }

        public override void SetSaveParameters(DbCommand cmd)
        {
            DbHelper.AddParameter(cmd, "@charguid", guid);

            // Server time is read separately for the start, end and operation times, so the three
            // can differ if the clock moves between calls.
            DbHelper.AddParameter(cmd, "@banstartTime", Shark.ServerHelper.GetServerTime());
            DbHelper.AddParameter(cmd, "@banendTime", Shark.ServerHelper.GetServerTime() + banTime);
            DbHelper.AddParameter(cmd, "@banReason", banReason);
            DbHelper.AddParameter(cmd, "@banOptTime", Shark.ServerHelper.GetServerTime());
            // The ban type is stored in the BanStatus column.
            DbHelper.AddParameter(cmd, "@banStatus", bannedType);
            DbHelper.AddParameter(cmd, "@operatorId", operatorId);
            DbHelper.AddParameter(cmd, "@operatorname", operatorname);
        }
    }

    /// <summary>
    /// Overwrites only BanFuncStage, setting it to Value for the given guid.
    /// </summary>
    class DBBanFuncOfflinePlayerTask : Shark.DBBaseTask
    {
        public long guid { get; set; }
        public long Value { get; set; }

        public override Shark.DB_TASK_TYPE GetTaskType()
        {
            return Shark.DB_TASK_TYPE.DB_TASK_TYPE_BANPLAYER;
        }

        protected override string SaveCmdText()
        {

            return "UPDATE char_extra SET BanFuncStage = @BanFuncStage  WHERE charguid = @charguid";
        }

        public override void SetSaveParameters(DbCommand cmd)
        {
            DbHelper.AddParameter(cmd, "@charguid", guid);
            DbHelper.AddParameter(cmd, "@BanFuncStage", Value);
        }

    }





    /// <summary>
    /// Loads one character's name by guid; Charname stays null when no row matches.
    /// </summary>
    class DBGetNameByCharguidTask : Shark.DBBaseTask
    {
        public long Charguid;
        public string Charname;

        public override Shark.DB_TASK_TYPE GetTaskType()
        {
            return Shark.DB_TASK_TYPE.DB_TASK_TYPE_GET_CHARGUID_BY_NAME;
        }

        protected override string LoadCmdText()
        {

            return "SELECT Name From char_base WHERE charguid =@Charguid";
        }

        public override void SetLoadParameters(DbCommand cmd)
        {
            DbHelper.AddParameter(cmd, "@Charguid", Charguid);
        }

        public override bool LoadComplete(DbDataReader reader)
        {
            try
            {
                if (reader.Read())
                {
                    // Only the first row is read, and a database null becomes an empty string.
                    Charname = reader[0].ToString();
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception e)
            {
                // Read errors are logged and reported as a failed load rather than thrown.
                LogSystem.Database.Error(e.ToString());
                return false;
            }
        }
    }


    /// <summary>
    /// Reverse lookup by exact name; when several rows match, the first one returned wins.
    /// </summary>
    class DBGetCharguidByNameTask : Shark.DBBaseTask
    {
        public long Charguid;
        public string Charname;

        public override Shark.DB_TASK_TYPE GetTaskType()
        {
            return Shark.DB_TASK_TYPE.DB_TASK_TYPE_GET_CHARGUID_BY_NAME;
        }

        protected override string LoadCmdText()
        {

            return "SELECT charguid From char_base WHERE Name = @Name";
        }

        public override void SetLoadParameters(DbCommand cmd)
        {
            DbHelper.AddParameter(cmd, "@Name", Charname);
        }

        public override bool LoadComplete(DbDataReader reader)
        {
            try
            {
                if (reader.Read())
                {
                    // A null column makes Convert throw, so the catch below reports a failed load.
                    Charguid = Convert.ToInt64(reader[0]);
                    return true;
                }
                else
                {
                    return false;
                }
                
            }
            catch(Exception e)
            {
                LogSystem.Database.Error(e.ToString());
                return false;
            }
        }
    }

    /// <summary>
    /// Loads every active ban into vBanInfoList and sets Result to 1 on success or 2 on failure.
    /// </summary>
    class DBBanInfoTask : Shark.DBBaseTask
    {
        public int nState = 1;
        public int nRowNum = 1;
        public List<Shark.BanInfo> vBanInfoList = new List<Shark.BanInfo>();
        public int Result { get; set; }
        public override Shark.DB_TASK_TYPE GetTaskType() { return Shark.DB_TASK_TYPE.DB_TASK_TYPE_GET_BANINFO; }
        protected override string LoadCmdText()
        {
            // The left join keeps bans of characters that have no char_base row, and their Account
            // then reads as an empty string. Grouping by charguid yields one row per character.
            return "SELECT char_extra.charguid, char_extra.BanStartTime, char_extra.BanEndTime, char_extra.BanOptTime, char_extra.BanStatus, char_extra.BanReason, " +
                "char_extra.operatorId, char_extra.operatorname, " +
                "char_base.Account AS Account From char_extra left join char_base on char_extra.charguid = char_base.charguid " +
                " WHERE char_extra.BanEndTime > @banEndTime and char_extra.BanStatus >= 0 group by char_extra.charguid";
        }

        public override void SetLoadParameters(DbCommand cmd)
        {
            // Only bans that end after the current server time are returned.
            DbHelper.AddParameter(cmd, "@banEndTime", Shark.ServerHelper.GetServerTime());
        }

        public override bool LoadComplete(DbDataReader reader)
        {
            bool isSuccess = false;
            try
            {
                // The list is appended to and never cleared, so running the task twice doubles its
                // entries.
                while (reader.Read())
                {
                    Shark.BanInfo vBanInfo = new Shark.BanInfo();
                    vBanInfo.Guid = Convert.ToInt64(reader["charguid"]);
                    vBanInfo.BanType = Convert.ToInt32(reader["BanStatus"]);
                    vBanInfo.BanStartTime = Convert.ToInt64(reader["BanStartTime"]);
                    vBanInfo.BanEndTime = Convert.ToInt64(reader["BanEndTime"]);
                    vBanInfo.BanOptTime = Convert.ToInt64(reader["BanOptTime"]);
                    vBanInfo.BanReason = reader["BanReason"].ToString();
                    vBanInfo.operatorname = reader["operatorname"].ToString();
                    vBanInfo.operatorId = reader["operatorId"].ToString();
                    vBanInfo.Account = reader["Account"].ToString();

                    vBanInfoList.Add(vBanInfo);
                }
                Result = 1;
                isSuccess = true;
            }
            catch (Exception)
            {
                // A conversion error on any row stops the read, and rows added before it stay in
                // the list.
                Result = 2;
                isSuccess = false;
            }
            return isSuccess;
        }
    }

    /// <summary>
    /// Counts active bans with the same filter as DBBanInfoTask, but without the join or grouping.
    /// </summary>
    class DBBanListCount : Shark.DBBaseTask
	{
		public int Result = 0;
		public long nCount = 0;
		public override Shark.DB_TASK_TYPE GetTaskType() { return Shark.DB_TASK_TYPE.DB_TASK_TYPE_GET_BANINFO; }

		protected override string LoadCmdText()
		{
			return "SELECT count(*) From char_extra WHERE BanEndTime > @banEndTime and BanStatus >= 0";
		}

		public override void SetLoadParameters(DbCommand cmd)
		{
			DbHelper.AddParameter(cmd, "@banEndTime", Shark.ServerHelper.GetServerTime());
		}

		public override bool LoadComplete(DbDataReader reader)
		{
			bool isSuccess = false;
			try
			{
				while (reader.Read())
				{
					// count(*) returns a single row, so the loop reads one value.
					nCount = Convert.ToInt64(reader[0]);
				}
				Result = 1;
				isSuccess = true;
			}
			catch (Exception)
			{
				Result = 2;
				isSuccess = false;
			}
			return isSuccess;
		}
	}
}
