/*
 * Moves one character's base record between the char_base table and an SMDBaseData object, as a
 * database task of type DB_TASK_TYPE_USER_BASE_DATA. Loading selects the row matching Charguid,
 * which SetLoadParameters binds, and LoadComplete copies that row's columns into data. Saving runs
 * an UPDATE whose @-placeholders SetSaveParameters fills from the same data object. Both
 * directions need Charguid set, and the methods that touch data need it assigned before the task
 * runs. Column names in the SQL text, the reader lookups and the parameter names must stay in
 * step, so a field added to the table needs an entry in each place that applies.
 */
using System;
using System.Data.Common;
using SharkServer;
using static LogSystem;

namespace Shark
{
    /// <summary>
    /// Holds no state beyond its two properties: a load fills the given data object in place, and a
    /// save reads from it.
    /// </summary>
    public class DBUserBaseDataTask : DBBaseTask
    {

        /// <summary>
        /// Target of loads and source of saves. It is never created here, so it must be assigned
        /// first; otherwise the first member access throws NullReferenceException, which
        /// LoadComplete catches and logs but SetSaveParameters lets through.
        /// </summary>
        public SMDBaseData data { get; set; }
        /// <summary>
        /// Key for both the SELECT and the UPDATE. On a successful load it is also copied into
        /// data.CharGuid, so the character id in data comes from the task rather than from the row.
        /// </summary>
        public long Charguid { get; set; }

        /// <summary>
        /// Returns the same fixed tag for every instance of this task.
        /// </summary>
        public override DB_TASK_TYPE GetTaskType()
        {
            return DB_TASK_TYPE.DB_TASK_TYPE_USER_BASE_DATA;
        }

        /// <summary>
        /// Fills data from the first row of the reader and returns true. It returns false when the
        /// query found no row or when any column lookup or conversion throws. Only one row is
        /// consumed. On an exception, the fields assigned before the failing column keep their new
        /// values, so data can be partly updated even though false is returned.
        /// </summary>
        public override bool LoadComplete(DbDataReader reader)
        {
            try {
                // No row means char_base has nothing for this Charguid; data is then left
                // untouched.
                if (reader.Read()) {
                    // Taken from the task property, not from a column of the row.
                    data.CharGuid = Charguid;
                    data.Account = reader["Account"].ToString();
                    data.Name = reader["Name"].ToString();
                    // Convert.ToInt32 and Convert.ToInt64 accept whatever numeric type the
                    // provider returns, for example a boxed long 5 becomes int 5. They throw on a
                    // NULL column or on a value outside the target range, and that lands in the
                    // catch below.
                    data.Level = Convert.ToInt32(reader["Level"]);
                    data.YuanBao = Convert.ToInt32(reader["YuanBao"]);
                    data.Money = Convert.ToInt64(reader["Money"]);
                    data.BindMoney = Convert.ToInt64(reader["BindMoney"]);
                    data.Exp = Convert.ToInt64(reader["Exp"]);
                    data.Hp = Convert.ToInt64(reader["Hp"]);
                    data.Ap = Convert.ToInt32(reader["Ap"]);
                    data.BagSizeYBUnlocked = Convert.ToInt32(reader["BagSizeYBUnlocked"]);
                    data.BagSizeItemUnlocked = Convert.ToInt32(reader["BagSizeItemUnlocked"]);
                    data.OffLineExp = Convert.ToInt32(reader["OffLineExp"]);
                    data.MenPai = Convert.ToInt32(reader["MenPai"]);
                    data.SceneClassId = Convert.ToInt32(reader["SceneClassId"]);
                    data.SceneInstId = Convert.ToInt32(reader["SceneInstId"]);
                    data.BianShenId = Convert.ToInt32(reader["BianShenId"]);
                    data.BianShenLeftTime = Convert.ToInt32(reader["BianShenLeftTime"]);
                    data.CuiTiLvl = Convert.ToInt32(reader["CuiTiLvl"]);
                    data.CuiTiExp = Convert.ToInt32(reader["CuiTiExp"]);
                    data.Sense = Convert.ToInt32(reader["sense"]);
                    data.WingBigLvl = Convert.ToInt32(reader["WingBigLvl"]);
                    data.WingSmallLvl = Convert.ToInt32(reader["WingSmallLvl"]);
                    data.WingExp = Convert.ToInt32(reader["WingExp"]);
                    data.WingId = Convert.ToInt32(reader["WingId"]);
                    data.TattooLvl = Convert.ToInt32(reader["TattooLvl"]);
                    // Unlike the Convert calls, the (float) cast unboxes the value, so it only
                    // works when the provider returns a boxed float. A double, a decimal or a NULL
                    // raises InvalidCastException, and the whole load returns false.
                    data.ScenePosX = (float)reader["ScenePosX"];
                    data.ScenePosY = (float)reader["ScenePosY"];
                    data.ScenePosZ = (float)reader["ScenePosZ"];
                    // The m_Realm* fields take the RealmBigLevel, RealmSmallLevel and RealmExp
                    // columns, and SetSaveParameters writes them back under the same column names.
                    data.m_RealmBigLevel = Convert.ToInt32(reader["RealmBigLevel"]);
                    data.m_RealmSmallLevel = Convert.ToInt32(reader["RealmSmallLevel"]);
                    data.m_RealmExp = Convert.ToInt32(reader["RealmExp"]);
                    data.LastSceneClassId = Convert.ToInt32(reader["LastSceneClassId"]);
                    data.LastSceneInstId = Convert.ToInt32(reader["LastSceneInstId"]);
                    data.LastScenePosX = (float)reader["LastScenePosX"];
                    data.LastScenePosY = (float)reader["LastScenePosY"];
                    data.LastScenePosZ = (float)reader["LastScenePosZ"];
                    data.SelfZhenFaId = Convert.ToInt32(reader["SelfZhenFaId"]);
                    // Also a direct unbox: GuildId must come back as a 64-bit integer. An
                    // int-typed value would fail the cast even for 0.
                    data.GuildId = (long)reader["GuildId"];
                    data.CurContribute = Convert.ToInt32(reader["CurContribute"]);
                    data.FrozenContribute = Convert.ToInt32(reader["FrozenContribute"]);
                    // GetBoolean reads the flag by ordinal and throws on NULL, which ends the load
                    // with false.
                    data.IsFlyState = reader.GetBoolean(reader.GetOrdinal("IsFlyState"));
                    data.IsFlyStateLastScene = reader.GetBoolean(reader.GetOrdinal("IsFlyStateLastScene"));
                    data.VipExp = Convert.ToInt32(reader["VipExp"]);
                    data.MountId = Convert.ToInt32(reader["MountId"]);
                    data.FuTiValue = Convert.ToInt32(reader["FuTiValue"]);
                    data.FuTiLevel = Convert.ToInt32(reader["FuTiLevel"]);
                    data.FuTiExp = Convert.ToInt32(reader["FuTiExp"]);
                    data.AchievementPoint = Convert.ToInt32(reader["AchievementPoint"]);
                    data.CurrentTitle = Convert.ToInt32(reader["CurrentTitle"]);
                    data.ArenaMoney = Convert.ToInt32(reader["ArenaMoney"]);
                    data.CurModelVisualId = Convert.ToInt32(reader["CurModelVisualId"]);
                    data.Poses = Convert.ToInt64(reader["Poses"]);
                    data.PkValue = Convert.ToInt32(reader["PkValue"]);
                    data.PvpMoney = Convert.ToInt32(reader["PvpMoney"]);
                    data.CurActivityNum = Convert.ToInt32(reader["CurActivityNum"]);
                    data.Chivalrous = Convert.ToInt32(reader["Chivalrous"]);
                    data.CurStorySceneId = Convert.ToInt32(reader["CurStorySceneId"]);
                    data.SceneAngle = (float)reader["SceneAngle"];
                    data.LastSceneAngle = (float)reader["LastSceneAngle"];
                    data.LeaderValue = Convert.ToInt32(reader["LeaderValue"]);
                    // The property CurTeamShipId and the column TeamShipId have different names;
                    // the save side binds it as @TeamShipId to the same column.
                    data.CurTeamShipId = Convert.ToInt32(reader["TeamShipId"]);
                    // Neither method here changes DBVersion; a save writes back whatever value
                    // data holds at that moment.
                    data.DBVersion = Convert.ToInt64(reader["DBVersion"]);
                    data.OnlineState = Convert.ToInt32(reader["OnlineState"]);
                    data.BindYuanBao = Convert.ToInt32(reader["BindYuanBao"]);
                    data.OfflineTime = Convert.ToInt64(reader["OfflineTime"]);
                    data.MinutesOC = Convert.ToInt32(reader["MinutesOC"]);
                    data.TimeInterruptOC = Convert.ToInt64(reader["TimeInterruptOC"]);
                    data.ExpRate = (float)reader["ExpRate"];
                    data.ExpRateSecs = Convert.ToInt32(reader["ExpRateSecs"]);
                    data.CreateTime = Convert.ToInt64(reader["CreateTime"]);
                    data.channel_id = reader["channel_id"].ToString();
                    data.sex = Convert.ToInt32(reader["sex"]);
                    data.CombatPower = Convert.ToInt64(reader["CombatPower"]);
                    data.BlackCardTicket = Convert.ToInt32(reader["BlackCardTicket"]);
                    data.platform_id = reader["platform_id"].ToString();
                    return true;
                }
                else {
                    return false;
                }
            }
            catch (Exception e) {
                // The full exception text, stack included, goes to the Database log. The caller
                // only sees false, the same result as a missing row, so the two cases can only be
                // told apart from the log.
                Database.Error(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Selects every column so LoadComplete can look each one up by name. A column missing from
        /// char_base makes the reader's indexer throw, and the load returns false.
        /// </summary>
        protected override string LoadCmdText()
        {
            return "SELECT * From char_base WHERE charguid =@charguid";
        }

        /// <summary>
        /// Rewrites the character's row in place, keyed by charguid. Account, Name and charguid are
        /// read on load but are not in the SET list, so a save leaves them as stored. If no row has
        /// this charguid, the UPDATE affects zero rows and nothing is created. The \r\n pieces are
        /// only whitespace inside the statement.
        /// </summary>
        protected override string SaveCmdText()
        {
            return "UPDATE `char_base` SET \r\n" +
                   "`Level`=@Level,\r\n" +
                   "`MenPai`=@MenPai, \r\n" +
                   "`YuanBao`=@YuanBao,\r\n" +
                   "`Money`=@Money,\r\n" +
                   "`BindMoney`=@BindMoney,\r\n" +
                   "`Exp`=@Exp,\r\n" +
                   "`Hp`=@Hp,\r\n" +
                   "`Ap`=@Ap,\r\n" +
                   "`BagSizeYBUnlocked`=@BagSizeYBUnlocked,\r\n" +
                   "`BagSizeItemUnlocked`=@BagSizeItemUnlocked,\r\n" +
                   "`OffLineExp`=@OffLineExp,\r\n" +
                   "`SceneClassId`=@SceneClassId,\r\n" +
                   "`SceneInstId`=@SceneInstId,\r\n" +
                   "`BianShenId`=@BianShenId,\r\n" +
                   "`BianShenLeftTime`=@BianShenLeftTime,\r\n" +
                   "`CuiTiLvl`=@CuiTiLvl,\r\n" +
                   "`CuiTiExp`=@CuiTiExp,\r\n" +
                   "`Sense`=@Sense,\r\n" +
                   "`WingBigLvl`=@WingBigLvl,\r\n" +
                   "`WingSmallLvl`=@WingSmallLvl,\r\n" +
                   "`WingExp`=@WingExp,\r\n" +
                   "`WingId`=@WingId,\r\n" +
                   "`TattooLvl`=@TattooLvl,\r\n" +
                   "`ScenePosX`=@ScenePosX,\r\n" +
                   "`ScenePosY`=@ScenePosY,\r\n" +
                   "`ScenePosZ`=@ScenePosZ,\r\n" +
                   "`RealmBigLevel`=@RealmBigLevel,\r\n" +
                   "`RealmSmallLevel`=@RealmSmallLevel,\r\n" +
                   "`RealmExp`=@RealmExp,\r\n" +
                   "`LastSceneClassId`=@LastSceneClassId,\r\n" +
                   "`LastSceneInstId`=@LastSceneInstId,\r\n" +
                   "`LastScenePosX`=@LastScenePosX,\r\n" +
                   "`LastScenePosY`=@LastScenePosY,\r\n" +
                   "`LastScenePosZ`=@LastScenePosZ,\r\n" +
                   "`SelfZhenFaId`=@SelfZhenFaId,\r\n" +
                   "`GuildId`=@GuildId,\r\n" +
                   "`CurContribute`=@CurContribute,\r\n" +
                   "`FrozenContribute`=@FrozenContribute,\r\n" +
                   "`IsFlyState`=@IsFlyState,\r\n" +
                   "`IsFlyStateLastScene`=@IsFlyStateLastScene, \r\n" +
                   "`VipExp`=@VipExp, \r\n" +
                   "`MountId`=@MountId, \r\n" +
                   "`FuTiValue`=@FuTiValue,  \r\n" +
                   "`FuTiLevel`=@FuTiLevel, \r\n" +
                   "`FuTiExp`=@FuTiExp, \r\n" +
                   "`AchievementPoint`=@AchievementPoint, \r\n" +
                   "`CurrentTitle`=@CurrentTitle,\r\n" +
                   "`ArenaMoney`=@ArenaMoney,\r\n" +
                   "`CurModelVisualId`=@CurModelVisualId,\r\n" +
                   "`Poses`=@Poses,\r\n" +
                   "`PkValue`=@PkValue,\r\n" +
                   "`PvpMoney`=@PvpMoney,\r\n" +
                   "`Chivalrous`=@Chivalrous,\r\n" +
                   "`CurStorySceneId`=@CurStorySceneId,\r\n" +
                   "`CurActivityNum`=@CurActivityNum,\r\n" +
                   "`SceneAngle`=@SceneAngle,\r\n" +
                   "`LastSceneAngle`=@LastSceneAngle,\r\n" +
                   "`LeaderValue`=@LeaderValue,\r\n" +
                   "`TeamShipId`=@TeamShipId,\r\n" +
                   "`DBVersion`=@DBVersion,\r\n" +
                   "`OnlineState`=@OnlineState,\r\n" +
                   "`BindYuanBao`=@BindYuanBao,\r\n" +
                   "`OfflineTime`=@OfflineTime,\r\n" +
                   "`MinutesOC`=@MinutesOC,\r\n" +
                   "`TimeInterruptOC`=@TimeInterruptOC,\r\n" +
                   "`ExpRate`=@ExpRate,\r\n" +
                   "`ExpRateSecs`=@ExpRateSecs,\r\n" +
                   "`CreateTime`=@CreateTime,\r\n" +
                   "`channel_id`=@channel_id,\r\n" +
                   "`sex`=@sex,\r\n" +
                   "`CombatPower`=@CombatPower,\r\n" +
                   "`BlackCardTicket`=@BlackCardTicket,\r\n" +
                   "`platform_id`=@platform_id\r\n" +
                   "WHERE `charguid`=@charguid;";
        }

        public override void SetLoadParameters(DbCommand cmd)
        {
            DbHelper.AddParameter(cmd, "@charguid", Charguid);
        }

        public override void SetSaveParameters(DbCommand cmd)
        {
            DbHelper.AddParameter(cmd, "@charguid", Charguid);
            DbHelper.AddParameter(cmd, "@Level", data.Level);
            DbHelper.AddParameter(cmd, "@MenPai", data.MenPai);
            DbHelper.AddParameter(cmd, "@YuanBao", data.YuanBao);
            DbHelper.AddParameter(cmd, "@Money", data.Money);
            DbHelper.AddParameter(cmd, "@BindMoney", data.BindMoney);
            DbHelper.AddParameter(cmd, "@Exp", data.Exp);
            DbHelper.AddParameter(cmd, "@Hp", data.Hp);
            DbHelper.AddParameter(cmd, "@Ap", data.Ap);
            DbHelper.AddParameter(cmd, "@BagSizeYBUnlocked", data.BagSizeYBUnlocked);
            DbHelper.AddParameter(cmd, "@BagSizeItemUnlocked", data.BagSizeItemUnlocked);
            DbHelper.AddParameter(cmd, "@OffLineExp", data.OffLineExp);
            DbHelper.AddParameter(cmd, "@SceneClassId", data.SceneClassId);
            DbHelper.AddParameter(cmd, "@SceneInstId", data.SceneInstId);
            DbHelper.AddParameter(cmd, "@BianShenId", data.BianShenId);
            DbHelper.AddParameter(cmd, "@BianShenLeftTime", data.BianShenLeftTime);
            DbHelper.AddParameter(cmd, "@CuiTiLvl", data.CuiTiLvl);
            DbHelper.AddParameter(cmd, "@CuiTiExp", data.CuiTiExp);
            DbHelper.AddParameter(cmd, "@Sense", data.Sense);
            DbHelper.AddParameter(cmd, "@WingBigLvl", data.WingBigLvl);
            DbHelper.AddParameter(cmd, "@WingSmallLvl", data.WingSmallLvl);
            DbHelper.AddParameter(cmd, "@WingExp", data.WingExp);
            DbHelper.AddParameter(cmd, "@WingId", data.WingId);
            DbHelper.AddParameter(cmd, "@TattooLvl", data.TattooLvl);
            // Positions and angles are bound as float. The load side casts them back with (float),
            // so the column type must keep returning float for a saved row to load again.
            DbHelper.AddParameter(cmd, "@ScenePosX", data.ScenePosX);
            DbHelper.AddParameter(cmd, "@ScenePosY", data.ScenePosY);
            DbHelper.AddParameter(cmd, "@ScenePosZ", data.ScenePosZ);
            DbHelper.AddParameter(cmd, "@RealmBigLevel", data.m_RealmBigLevel);
            DbHelper.AddParameter(cmd, "@RealmSmallLevel", data.m_RealmSmallLevel);
            DbHelper.AddParameter(cmd, "@RealmExp", data.m_RealmExp);
            DbHelper.AddParameter(cmd, "@LastSceneClassId", data.LastSceneClassId);
            DbHelper.AddParameter(cmd, "@LastSceneInstId", data.LastSceneInstId);
            DbHelper.AddParameter(cmd, "@LastScenePosX", data.LastScenePosX);
            DbHelper.AddParameter(cmd, "@LastScenePosY", data.LastScenePosY);
            DbHelper.AddParameter(cmd, "@LastScenePosZ", data.LastScenePosZ);
            DbHelper.AddParameter(cmd, "@SelfZhenFaId", data.SelfZhenFaId);
            // Bound as long here and unboxed as long on load, so both ends expect a 64-bit column.
            DbHelper.AddParameter(cmd, "@GuildId", data.GuildId);
            DbHelper.AddParameter(cmd, "@CurContribute", data.CurContribute);
            DbHelper.AddParameter(cmd, "@FrozenContribute", data.FrozenContribute);
            // Both fly flags are bound as bool and read back with GetBoolean.
            DbHelper.AddParameter(cmd, "@IsFlyState", data.IsFlyState);
            DbHelper.AddParameter(cmd, "@IsFlyStateLastScene", data.IsFlyStateLastScene);
            DbHelper.AddParameter(cmd, "@VipExp", data.VipExp);
            DbHelper.AddParameter(cmd, "@MountId", data.MountId);
            DbHelper.AddParameter(cmd, "@FuTiValue", data.FuTiValue);
            DbHelper.AddParameter(cmd, "@FuTiLevel", data.FuTiLevel);
            DbHelper.AddParameter(cmd, "@FuTiExp", data.FuTiExp);
            DbHelper.AddParameter(cmd, "@AchievementPoint", data.AchievementPoint);
            DbHelper.AddParameter(cmd, "@CurrentTitle", data.CurrentTitle);
            DbHelper.AddParameter(cmd, "@ArenaMoney", data.ArenaMoney);
            DbHelper.AddParameter(cmd, "@CurModelVisualId", data.CurModelVisualId);
            DbHelper.AddParameter(cmd, "@Poses", data.Poses);
            DbHelper.AddParameter(cmd, "@PkValue", data.PkValue);
            DbHelper.AddParameter(cmd, "@PvpMoney", data.PvpMoney);
            DbHelper.AddParameter(cmd, "@Chivalrous", data.Chivalrous);
            DbHelper.AddParameter(cmd, "@CurStorySceneId", data.CurStorySceneId);
            DbHelper.AddParameter(cmd, "@CurActivityNum", data.CurActivityNum);
            DbHelper.AddParameter(cmd, "@SceneAngle", data.SceneAngle);
            DbHelper.AddParameter(cmd, "@LastSceneAngle", data.LastSceneAngle);
            DbHelper.AddParameter(cmd, "@LeaderValue", data.LeaderValue);
            DbHelper.AddParameter(cmd, "@TeamShipId", data.CurTeamShipId);
            DbHelper.AddParameter(cmd, "@DBVersion", data.DBVersion);
            DbHelper.AddParameter(cmd, "@OnlineState", data.OnlineState);
            DbHelper.AddParameter(cmd, "@BindYuanBao", data.BindYuanBao);
            DbHelper.AddParameter(cmd, "@OfflineTime", data.OfflineTime);
            DbHelper.AddParameter(cmd, "@MinutesOC", data.MinutesOC);
            DbHelper.AddParameter(cmd, "@TimeInterruptOC", data.TimeInterruptOC);
            DbHelper.AddParameter(cmd, "@ExpRate", data.ExpRate);
            DbHelper.AddParameter(cmd, "@ExpRateSecs", data.ExpRateSecs);
            DbHelper.AddParameter(cmd, "@CreateTime", data.CreateTime);
            // The two string ids are read with ToString on load; unlike Account and Name, they are
            // written back by this statement.
            DbHelper.AddParameter(cmd, "@channel_id", data.channel_id);
            DbHelper.AddParameter(cmd, "@sex", data.sex);
            DbHelper.AddParameter(cmd, "@CombatPower", data.CombatPower);
            DbHelper.AddParameter(cmd, "@BlackCardTicket", data.BlackCardTicket);
            DbHelper.AddParameter(cmd, "@platform_id", data.platform_id);
        }
    }
}
