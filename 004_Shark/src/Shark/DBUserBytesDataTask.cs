/*
 * Loads and saves the list- and blob-shaped parts of one character, keyed by Charguid, into an
 * SMDBytesData object. These are skills from the skill table, cooldown entries from the cooldown
 * table, and card data from a single char_cards row. Load and SaveToDB each check Data first, then
 * handle the three parts in turn, each on its own connection, and record the outcome in Result.
 * Loading stops at the first part that fails, while saving attempts all three and reports failures
 * only through Result. Skill and cooldown saves replace all of the character's rows inside a
 * transaction; cards use one upsert.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using SharkServer;
using static LogSystem;

namespace Shark
{
    public class DBUserBytesDataTask : DBBaseTask
    {
        /// <summary>
        /// Outcome codes written to Result. SUCCESS is set before the steps run and is replaced by
        /// another code when a step returns false.
        /// </summary>
        public enum EExecResult
        {
            ERROR,
            SUCCESS,
            FAIL_CARDS,
            FAIL_CD_DATA,
            FAIL_SKILL
        }

        /// <summary>
        /// Filter for every query and the charguid value written into every inserted row.
        /// </summary>
        public long Charguid { get; set; }
        /// <summary>
        /// Container that loads append to and saves read from. Its lists and card byte arrays must
        /// already exist, since nothing here creates them.
        /// </summary>
        public SMDBytesData Data { get; set; }
        /// <summary>
        /// For saves this is the only sign of failure, because SaveToDB still returns true.
        /// </summary>
        public EExecResult Result { get; set; }

        public override DB_TASK_TYPE GetTaskType()
        {
            return DB_TASK_TYPE.DB_TASK_TYPE_USER_BYTES_DATA;
        }

        /// <summary>
        /// Runs skills, then cards, then cooldowns, and returns false at the first step that
        /// returns false, so later parts are not loaded. LoadSkills and LoadCooldownUnits only ever
        /// return true, so a database error in any step surfaces as an exception out of this method
        /// instead of a false result.
        /// </summary>
        public override bool Load()
        {
            if (Data == null)
            {
                Result = EExecResult.ERROR;
                Database.Error("cannot load data because data container is null");
                return false;
            }

            Result = EExecResult.SUCCESS;

            if (!LoadSkills())
            {
                Result = EExecResult.FAIL_SKILL;
                return false;
            }
            if (!LoadCards())
            {
                Result = EExecResult.FAIL_CARDS;
                return false;
            }

            if (!LoadCooldownUnits())
            {
                Result = EExecResult.FAIL_CARDS;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Appends one SMDSkill per skill row of the character. Zero rows still return true and
        /// leave the list unchanged.
        /// </summary>
        private bool LoadSkills()
        {
            // Data's own list is used, so entries already present stay; loading twice into the
            // same container lists each skill twice.
            List<SMDSkill> skills = Data.m_SkillList;

            using (var conn = GetDbWrapper().GetConnection())
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "select * from skill where charguid =@charguid;";
                    DbHelper.AddParameter(cmd, "@charguid", Charguid);
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var skill = new SMDSkill();
                            skill.ExId = System.Convert.ToInt32(reader["skillid"]);
                            skill.Level = System.Convert.ToInt32(reader["level"]);
                            skill.LastUseTime = System.Convert.ToInt64(reader["sktime"]);
                            skills.Add(skill);
                        }
                    }
                    return true;
                }
            }
        }

        /// <summary>
        /// Follows the LoadSkills pattern for the cooldown table: each row's cdid, cdtime and
        /// starttime become one SMDCoolDownUnit appended to m_CdData, including any units already
        /// there.
        /// </summary>
        private bool LoadCooldownUnits()
        {
            List<SMDCoolDownUnit> units = Data.m_CdData;

            using (var conn = GetDbWrapper().GetConnection())
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "select * from cooldown where charguid =@charguid;";
                    DbHelper.AddParameter(cmd, "@charguid", Charguid);
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var unit = new SMDCoolDownUnit();
                            unit.m_nCdId = System.Convert.ToInt32(reader["cdid"]);
                            unit.m_nCdTime = System.Convert.ToInt32(reader["cdtime"]);
                            unit.m_nCdStartTime = System.Convert.ToInt64(reader["starttime"]);
                            units.Add(unit);
                        }
                    }
                    return true;
                }
            }
        }

        /// <summary>
        /// Reads the single char_cards row by column position, so ordinals 0 to 7 depend on the
        /// column order in GetLoadCardsCmd. A character without a row makes this return false, and
        /// Load then stops.
        /// </summary>
        private bool LoadCards()
        {
            using (var conn = GetDbWrapper().GetConnection())
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = GetLoadCardsCmd();
                    DbHelper.AddParameter(cmd, "@charguid", Charguid);
                    using (var reader = cmd.ExecuteReader())
                    {
                        if (!reader.Read())
                        {
                            return false;
                        }
                        // GetInt32 needs a non-NULL integer Score; a NULL throws out of Load.
                        Data.m_Card.m_cardScore = reader.GetInt32(0);
                        // NULL blob columns are skipped, so the container keeps whatever values it
                        // already held.
                        if (!reader.IsDBNull(1))
                        {
                            var blob = reader[1];
                            // The Cards blob holds a protobuf-serialized List<int>, the same form
                            // SaveCards writes. If deserialization yields null, the current list
                            // is kept and only a warning is logged.
                            var cards = ServerHelper.DeserializeProbufferMsg<List<int>>((byte[])blob);
                            if (cards != null)
                            {
                                Data.m_Card.m_Cards.Clear();
                                Data.m_Card.m_Cards.AddRange(cards);
                            }
                            else
                                Database.Warn("Deserialize Cards failed, use default value");
                        }
                        if (!reader.IsDBNull(2))
                        {
                            // GetBytes copies at most the array's current length, starting at
                            // offset 0. A shorter blob leaves the trailing bytes unchanged, and a
                            // longer one is cut to the array size. For example, a 10-byte blob
                            // read into a 16-byte array fills bytes 0 to 9 only.
                            reader.GetBytes(2, 0, Data.m_Card.m_CardLevels, 0, Data.m_Card.m_CardLevels.Length);
                        }
                        if (!reader.IsDBNull(3))
                        {
                            reader.GetBytes(3, 0, Data.m_Card.m_spState, 0, Data.m_Card.m_spState.Length);
                        }
                        if (!reader.IsDBNull(4))
                        {
                            reader.GetBytes(4, 0, Data.m_Card.m_spExtraPropGearId1, 0, Data.m_Card.m_spExtraPropGearId1.Length);
                        }
                        if (!reader.IsDBNull(5))
                        {
                            reader.GetBytes(5, 0, Data.m_Card.m_spExtraPropGearId2, 0, Data.m_Card.m_spExtraPropGearId2.Length);
                        }
                        if (!reader.IsDBNull(6))
                        {
                            reader.GetBytes(6, 0, Data.m_Card.m_spStarPower, 0, Data.m_Card.m_spStarPower.Length);
                        }
                        if (!reader.IsDBNull(7))
                        {
                            reader.GetBytes(7, 0, Data.m_Card.m_spChallengeCount, 0, Data.m_Card.m_spChallengeCount.Length);
                        }
                        return true;
                    }
                }
            }
        }

        /// <summary>
        /// Saves skills, cards and cooldowns in that order, each one independently, and returns
        /// true whenever Data is non-null. A later failure overwrites the code from an earlier one:
        /// a skill failure followed by a card failure leaves FAIL_CARDS. Each part commits
        /// separately, so one part can be stored while another is not.
        /// </summary>
        public override bool SaveToDB()
        {
            if (Data == null)
            {
                Result = EExecResult.ERROR;
                Database.Error("cannot save data because data container is null");
                return false;
            }

            Result = EExecResult.SUCCESS;

            if (!SaveSkills())
            {
                Result = EExecResult.FAIL_SKILL;
            }
            if (!SaveCards())
            {
                Result = EExecResult.FAIL_CARDS;
            }

            if (!SaveCooldownUnits())
            {
                Result = EExecResult.FAIL_CARDS;
            }

            return true;
        }

        /// <summary>
        /// Replaces the character's skill rows by deleting them all and then running one multi-row
        /// REPLACE, committed together so that a failure rolls back to the old rows. With an empty
        /// list it returns at once without touching the table, so skills stored earlier remain.
        /// </summary>
        private bool SaveSkills()
        {
            List<SMDSkill> skills = Data.m_SkillList;

            if (skills.Count == 0)
            {
                return true;
            }

            using (var conn = GetDbWrapper().GetConnection())
            {
                conn.Open();
                using (var trans = conn.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    using (var deleteCommand = conn.CreateCommand())
                    using (var insertCommand = conn.CreateCommand())
                    {

                        deleteCommand.Transaction = trans;
                        deleteCommand.CommandText = "delete from skill where charguid = @charguid;";
                        DbHelper.AddParameter(deleteCommand, "@charguid", Charguid);

                        insertCommand.Transaction = trans;
                        StringBuilder sb = new StringBuilder("REPLACE INTO skill (charguid,skillid,level,sktime) VALUES ");
                        List<string> data = new List<string>();
                        // Added once and shared by every VALUES tuple.
                        DbHelper.AddParameter(insertCommand, "@charguid", Charguid);

                        int index = 0;
                        foreach (var skill in skills)
                        {
                            // Each skill gets its own numbered placeholders. For three skills the
                            // text becomes (@charguid, @id0, @lv0, @tm0),(@charguid, @id1, @lv1,
                            // @tm1),(@charguid, @id2, @lv2, @tm2), with three parameters per skill
                            // plus the shared one.
                            data.Add(string.Format("(@charguid, @id{0}, @lv{0}, @tm{0})", index));
                            DbHelper.AddParameter(insertCommand, "@id" + index, skill.ExId);
                            DbHelper.AddParameter(insertCommand, "@lv" + index, skill.Level);
                            DbHelper.AddParameter(insertCommand, "@tm" + index, skill.LastUseTime);
                            index++;
                        }

                        sb.Append(string.Join(",", data));
                        sb.Append(";");
                        insertCommand.CommandText = sb.ToString();
                        try
                        {
                            // The delete runs first in the same transaction; without it, rows for
                            // skills no longer in the list would survive the REPLACE.
                            deleteCommand.ExecuteNonQuery();
                            insertCommand.ExecuteNonQuery();
                            trans.Commit();
                        }
                        catch (System.Exception e)
                        {
                            // Only execution errors are caught here; failures in Open or
                            // BeginTransaction propagate out of SaveToDB.
                            trans.Rollback();
                            Database.Error("save skill list failed, charguid: {0}, reason {1}", Charguid, e.ToString());
                            return false;
                        }

                    }

                    return true;
                }
            }
        }

        /// <summary>
        /// Replaces cooldown rows the same way as SaveSkills, but an empty list does not return
        /// early: the delete still runs and leaves the character with no cooldown rows.
        /// </summary>
        private bool SaveCooldownUnits()
        {
            List<SMDCoolDownUnit> units = Data.m_CdData;
            using (var conn = GetDbWrapper().GetConnection())
            {
                conn.Open();
                using (var trans = conn.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    using (var deleteCommand = conn.CreateCommand())
                    using (var insertCommand = conn.CreateCommand())
                    {
                        deleteCommand.Transaction = trans;
                        deleteCommand.CommandText = "delete from cooldown where charguid = @charguid;";
                        DbHelper.AddParameter(deleteCommand, "@charguid", Charguid);

                        insertCommand.Transaction = trans;

                        if (units.Count > 0)
                        {
                            // The INSERT names no columns, so it relies on the cooldown table
                            // having exactly the four columns charguid, cdid, cdtime and
                            // starttime, in that order.
                            StringBuilder sb = new StringBuilder("INSERT INTO cooldown VALUES ");
                            List<string> data = new List<string>();
                            DbHelper.AddParameter(insertCommand, "@charguid", Charguid);
                            int index = 0;
                            foreach (var unit in units)
                            {
                                data.Add(string.Format("(@charguid, @cd{0}, @ct{0}, @st{0})", index));
                                DbHelper.AddParameter(insertCommand, "@cd" + index, unit.m_nCdId);
                                DbHelper.AddParameter(insertCommand, "@ct" + index, unit.m_nCdTime);
                                DbHelper.AddParameter(insertCommand, "@st" + index, unit.m_nCdStartTime);
                                index++;
                            }
                            sb.Append(string.Join(",", data));
                            sb.Append(";");
                            insertCommand.CommandText = sb.ToString();
                        }
                        else
                        {
                            // With nothing to insert, the second command runs a read-only query
                            // that changes no rows. The shared execute-and-commit block therefore
                            // still works, and only the delete has an effect.
                            insertCommand.CommandText = "SELECT VERSION();";
                        }

                        try
                        {
                            deleteCommand.ExecuteNonQuery();
                            insertCommand.ExecuteNonQuery();
                            trans.Commit();
                        }
                        catch (System.Exception e)
                        {

                            trans.Rollback();
                            Database.Error("save cooldown failed, charguid: {0}, reason: {1}", Charguid, e.ToString());

                            return false;
                        }
                    }
                    return true;
                }
            }
        }

        /// <summary>
        /// Upserts the single char_cards row. There is no try/catch, so a database error throws out
        /// of SaveToDB rather than setting Result. Any non-negative affected-row count counts as
        /// success.
        /// </summary>
        private bool SaveCards()
        {
            using (var conn = GetDbWrapper().GetConnection())
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = GetSaveCardsCmd();
                    DbHelper.AddParameter(cmd, "@charguid", Charguid);
                    DbHelper.AddParameter(cmd, "@score", Data.m_Card.m_cardScore);
                    // Cards is stored as a protobuf blob of the int list, matching LoadCards; the
                    // byte arrays are stored whole at their current lengths.
                    DbHelper.AddParameter(cmd, "@cards", ServerHelper.SerializeProbufferMsg(Data.m_Card.m_Cards), DbType.Binary);
                    DbHelper.AddParameter(cmd, "@cardlevels", Data.m_Card.m_CardLevels, DbType.Binary);
                    DbHelper.AddParameter(cmd, "@st", Data.m_Card.m_spState, DbType.Binary);
                    DbHelper.AddParameter(cmd, "@epg1", Data.m_Card.m_spExtraPropGearId1, DbType.Binary);
                    DbHelper.AddParameter(cmd, "@epg2", Data.m_Card.m_spExtraPropGearId2, DbType.Binary);
                    DbHelper.AddParameter(cmd, "@sp", Data.m_Card.m_spStarPower, DbType.Binary);
                    DbHelper.AddParameter(cmd, "@cc", Data.m_Card.m_spChallengeCount, DbType.Binary);
                    if (cmd.ExecuteNonQuery() >= 0)
                    {
                        return true;
                    }
                    else
                        return false;
                }
            }
        }

        /// <summary>
        /// In this MySQL upsert, the ON DUPLICATE KEY UPDATE branch applies only if char_cards has
        /// a primary or unique key on charguid; otherwise every save inserts another row.
        /// </summary>
        private string GetSaveCardsCmd()
        {
            return "INSERT INTO char_cards\r\n " +
"(`charguid`, `Score`, `Cards`, `CardLevels`, `spState`, `spExtraPropGearId1`, `spExtraPropGearId2`, `spStarPower`, `spChallengeCount`)\r\n" +
"values(@charguid, @score, @cards, @cardlevels, @st, @epg1, @epg2, @sp, @cc)\r\n" +
"ON DUPLICATE KEY UPDATE Score = @score,Cards = @cards, Cardlevels = @cardlevels, spState = @st,spExtraPropGearId1 = @epg1,spExtraPropGearId2 = @epg2,spStarPower = @sp,spChallengeCount = @cc;";
        }

        /// <summary>
        /// The column order here fixes the ordinals LoadCards reads: 0 Score, 1 Cards, 2
        /// CardLevels, then the five sp* blobs at 3 to 7.
        /// </summary>
        private string GetLoadCardsCmd()
        {
            return "SELECT Score, Cards, CardLevels, spState, spExtraPropGearId1, spExtraPropGearId2, spStarPower, spChallengeCount \r\n" +
                    "from char_cards where charguid = @charguid;";
        }
    }
}
