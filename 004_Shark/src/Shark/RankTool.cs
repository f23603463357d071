/*
 * Builds ranking records (SMDRankUnit) from player, team or guild data, and posts add, remove,
 * clear and reward-claim requests as tasks to the rank service through ServiceManager. Each
 * Create* method other than CreateRank ends in a call to CreateRank, which allocates a unit and
 * lets FillRankUnit copy in only the arguments that are not a sentinel: Int32.MinValue for the
 * four int slots, null for strings, 0 for the long slot, a negative VIP level, and a non-positive
 * level, sex or head ornament id. Every Add* method that receives an Obj_User first drops ladder
 * guest users and robots. Some also check a time window or activity flag before handing the built
 * unit to AddRank. The 7-day and love-charm windows are read from ServerConfig and compared with
 * DateTime.Now on every call.
 */
using System;
using CoreLib;

namespace Shark
{
    public class RankTool
    {
        /// <summary>
        /// Process-wide one-shot latch for the diagnostic in FillRankUnit. Once it is set, the
        /// fatal log with a stack trace for a ShenSou 7-day unit carrying no long value is not
        /// written again for the life of the process.
        /// </summary>
        private static bool bException;


        /// <summary>
        /// Ladder guest users and robots are filtered out before any unit is built, so they never
        /// reach the rank service. The same pair of guards opens every later Add* method that takes
        /// an Obj_User.
        /// </summary>
        public static void AddWeekReciveRank(Obj_User vUser, Int32 nCount)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            SMDRankUnit vUnit = CreatWeekReciveRank(vUser, nCount);

            AddRank(vUnit);

        }

        /// <summary>
        /// Shows the slot layout that most per-player creators below share: IntParam1 holds the
        /// ranked value, IntParam2 the job id, IntParam3 is left unset by passing Int32.MinValue,
        /// IntParam4 holds the realm level and StrParam1 the name. LongParam1 stays unset because 0
        /// is passed. For nCount = 35 the unit ends up with RankId = ERI_WeekReceive and IntParam1
        /// = 35.
        /// </summary>
        public static SMDRankUnit CreatWeekReciveRank(Obj_User vUser, Int32 nCount)
        {
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_WeekReceive, vUser.GetGuid().m_lGuid, 0,
                    (Int32)nCount, vUser.ChangeJobId, Int32.MinValue, vUser.Realm_GetLvl(), vUser.GetName(), null, null, 0, vUser.GetVipLvl(),
                    vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            return vUnit;
        }

        public static void AddWeekSendRank(Obj_User vUser, Int32 nCount)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            SMDRankUnit vUnit = CreateWeekSendRank(vUser, nCount);

            AddRank(vUnit);

        }

        /// <summary>
        /// Same layout as the weekly receive unit; only the rank id differs, so both boards can be
        /// fed from one event without sharing a unit object.
        /// </summary>
        public static SMDRankUnit CreateWeekSendRank(Obj_User vUser, Int32 nCount)
        {
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_WeekSend, vUser.GetGuid().m_lGuid, 0,
                    (Int32)nCount, vUser.ChangeJobId, Int32.MinValue, vUser.Realm_GetLvl(), vUser.GetName(), null, null, 0, vUser.GetVipLvl(),
                    vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            return vUnit;
        }

        public static void AddHistoryReceiveRank(Obj_User vUser, Int32 nCount)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            SMDRankUnit vUnit = CreateHistoryReceiveRank(vUser, nCount);

            AddRank(vUnit);

        }

        /// <summary>
        /// Lifetime counterpart of the weekly receive unit. The layout is identical and only the
        /// rank id tells the two boards apart.
        /// </summary>
        public static SMDRankUnit CreateHistoryReceiveRank(Obj_User vUser, Int32 nCount)
        {
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_HistoryReceive, vUser.GetGuid().m_lGuid, 0,
                    (Int32)nCount, vUser.ChangeJobId, Int32.MinValue, vUser.Realm_GetLvl(), vUser.GetName(), null, null, 0, vUser.GetVipLvl(),
                    vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            return vUnit;
        }

        public static void AddHistorySendRank(Obj_User vUser, Int32 nCount)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            SMDRankUnit vUnit = CreateHistorySendRank(vUser, nCount);

            AddRank(vUnit);

        }

        /// <summary>
        /// Lifetime counterpart of the weekly send unit, with the common layout and the count in
        /// IntParam1.
        /// </summary>
        public static SMDRankUnit CreateHistorySendRank(Obj_User vUser, Int32 nCount)
        {
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_HistorySend, vUser.GetGuid().m_lGuid, 0,
                    (Int32)nCount, vUser.ChangeJobId, Int32.MinValue, vUser.Realm_GetLvl(), vUser.GetName(), null, null, 0, vUser.GetVipLvl(),
                    vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            return vUnit;
        }


        public static void AddAchievementRank(Obj_User vUser, Int32 nAchievement)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            SMDRankUnit vUnit = CreateAchievementRank(vUser, nAchievement);

            AddRank(vUnit);

        }

        /// <summary>
        /// The achievement value goes in IntParam1. The rest of the unit is filled from the user's
        /// current state at the time of the call.
        /// </summary>
        public static SMDRankUnit CreateAchievementRank(Obj_User vUser, Int32 nAchievement)
        {
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_Achievement, vUser.GetGuid().m_lGuid, 0,
                    (Int32)nAchievement, vUser.ChangeJobId, Int32.MinValue, vUser.Realm_GetLvl(), vUser.GetName(), null, null, 0, vUser.GetVipLvl(),
                    vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            return vUnit;
        }
        public static void AddLevelRank(Obj_User vUser, Int32 nLevel)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            SMDRankUnit vUnit = CreateLevelRank(vUser, nLevel);

            AddRank(vUnit);

        }

        /// <summary>
        /// The level passed in goes to IntParam1, while the unit's Level field is always taken from
        /// vUser.Level. The two can differ if the caller passes something other than the current
        /// level.
        /// </summary>
        public static SMDRankUnit CreateLevelRank(Obj_User vUser, Int32 nLevel)
        {
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_Level, vUser.GetGuid().m_lGuid, 0,
                    (Int32)nLevel, vUser.ChangeJobId, Int32.MinValue, vUser.Realm_GetLvl(), vUser.GetName(), null, null, 0, vUser.GetVipLvl(),
                    vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            return vUnit;
        }

        /// <summary>
        /// Takes an Int64 because combat power is stored in the 64-bit long slot instead of an int
        /// slot.
        /// </summary>
        public static void AddCombatPowerRank(Obj_User vUser, Int64 nCombatPower)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            SMDRankUnit vUnit = CreateCombatPowerRank(vUser, nCombatPower);

            AddRank(vUnit);
        }

        public static SMDRankUnit CreateCombatPowerRank(Obj_User vUser, Int64 nCombatPower)
        {
            // IntParam1 is passed 0, not Int32.MinValue, so it is stored as 0 and the value sits
            // in LongParam1. A combat power of exactly 0 leaves LongParam1 unset, because
            // FillRankUnit skips a zero long.
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_CombatPower, vUser.GetGuid().m_lGuid, 0, 0,
                    vUser.ChangeJobId, Int32.MinValue, vUser.Realm_GetLvl(), vUser.GetName(), null, null, nCombatPower, vUser.GetVipLvl(),
                    vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            return vUnit;
        }

        public static void AddRealmRank(Obj_User vUser, Int32 nRealm)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            SMDRankUnit vUnit = CreateRealmRank(vUser, nRealm);

            AddRank(vUnit);
        }

        public static SMDRankUnit CreateRealmRank(Obj_User vUser, Int32 nRealm)
        {
            // IntParam1 holds nRealm as given, while IntParam4 is still filled from
            // Realm_GetLvl(), so the realm level may appear in both slots.
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_Realm, vUser.GetGuid().m_lGuid, 0,
                    (Int32)nRealm, vUser.ChangeJobId, Int32.MinValue, vUser.Realm_GetLvl(), vUser.GetName(), null, null, 0, vUser.GetVipLvl(), vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            return vUnit;
        }

        public static void AddLingGongRank(Obj_User vUser, Int32 nCopySceneId)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            SMDRankUnit vUnit = CreateLingGongRank(vUser, nCopySceneId);

            AddRank(vUnit);
        }

        public static SMDRankUnit CreateLingGongRank(Obj_User vUser, Int32 nCopySceneId)
        {
            // Unlike the common layout, IntParam3 gets 0 instead of Int32.MinValue, so it is
            // stored as 0 rather than left unset. IntParam1 holds the copy scene id passed in.
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_LingGongTopLevel, vUser.GetGuid().m_lGuid, 0,
                    nCopySceneId, vUser.ChangeJobId, 0, vUser.Realm_GetLvl(), vUser.GetName(), null, null, 0, vUser.GetVipLvl(),
                    vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            return vUnit;
        }

        public static void AddLingYuRank(Obj_User vUser, Int32 nCopySceneId)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            SMDRankUnit vUnit = CreateLingYuRank(vUser, nCopySceneId);

            AddRank(vUnit);
        }

        public static SMDRankUnit CreateLingYuRank(Obj_User vUser, Int32 nCopySceneId)
        {
            // Same shape as the LingGong unit: the copy scene id goes in IntParam1 and IntParam3
            // is stored as 0.
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_LingYuTopLevel, vUser.GetGuid().m_lGuid, 0,
                    nCopySceneId, vUser.ChangeJobId, 0, vUser.Realm_GetLvl(), vUser.GetName(), null, null, 0, vUser.GetVipLvl(),
                    vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            return vUnit;
        }

        public static void AddTowerRank(Obj_User vUser, Int32 nStageCount, Int32 nTimeCost)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            // nTimeCost is forwarded as the pass time of the tower unit, under the fixed ERI_Tower
            // id.
            SMDRankUnit vUnit = CreateTowerRank(vUser, ERankId.ERI_Tower, nStageCount, nTimeCost);

            AddRank(vUnit);
        }

        public static SMDRankUnit CreateTowerRank(Obj_User vUser, ERankId Type, Int32 nStageCount = -1, Int32 nPaseTime = -1)
        {
            // IntParam1 is read from vUser.GetCurTowerId() and IntParam3 comes from nPaseTime.
            // With the default of -1, IntParam3 is stored as -1, because only Int32.MinValue is
            // treated as unset. Type lets the caller pick which tower board receives the unit.
            SMDRankUnit vUnit = CreateRank(Type, vUser.GetGuid().m_lGuid, 0,
                    vUser.GetCurTowerId(), vUser.ChangeJobId, nPaseTime, vUser.Realm_GetLvl(), vUser.GetName(), null, null, 0, vUser.GetVipLvl(),
                    vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());


            return vUnit;
        }

        /// <summary>
        /// Builds a damage unit for a copy scene from plain values, so no Obj_User is needed. The
        /// rank id comes from the scene's limit table row and is not fixed here.
        /// </summary>
        public static SMDRankUnit CreateCSRank(Int64 lGuid, Int32 nChangeJobId, String strName, Int64 nDamage, Int32 nCopySceneId, Int32 nGroupId, Int32 nRealmLvl, Int32 nLevel,
              Int32 nVipLvl, Int32 nSex, Int32 nHeadPeiShiId,String nGuildName)
        {
            Tab_CopySceneLimit limit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(nCopySceneId);
            // A copy scene id with no Tab_CopySceneLimit row yields null. A caller must check for
            // it before AddRank, which reads vUnit.RankId and would throw on null.
            if (limit == null)
                return null;
            // DamageRankID is cast straight to ERankId. nGroupId goes to Group, nLevel fills both
            // IntParam1 and Level, nRealmLvl goes to IntParam4 and the damage goes to LongParam1.
            return CreateRank((ERankId)limit.DamageRankID, lGuid, nGroupId,
                   nLevel, nChangeJobId, Int32.MinValue, nRealmLvl, strName, null, null, nDamage, nVipLvl,
                   nLevel, nSex, nHeadPeiShiId, nGuildName);
        }

        /// <summary>
        /// Like CreateCSRank, the rank id comes from the scene's DamageRankID and the method
        /// returns null when the scene has no limit row.
        /// </summary>
        public static SMDRankUnit CreateGBRank(Obj_User vUser, Int32 nCopySceneId, Int32 nGroupId, GBRank rank)
        {
            Tab_CopySceneLimit limit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(nCopySceneId);
            if (limit == null)
                return null;
            // Here the int slots hold battle statistics (contribution, flag, kills, deaths)
            // instead of job and realm. StrParam2 carries the level as text and LongParam1 the
            // guild id, which stays unset when that id is 0.
            return CreateRank((ERankId)limit.DamageRankID, vUser.GetGuid().m_lGuid, nGroupId,
                   (Int32)rank.Contribution, (Int32)rank.Flag, (Int32)rank.KillUser, (Int32)rank.Die, vUser.UserName, vUser.Level.ToString(), null, vUser.GetGuildId(), vUser.GetVipLvl(),
                   vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());
        }

        public static SMDRankUnit CreateGDBRank(Obj_User vUser, Int64 nDamage, Int32 nGroupId)
        {
            // IntParam1 is stored as 0 and the damage sits in LongParam1. StrParam1 is UserName,
            // not GetName(), and StrParam2 is the level rendered as a string.
            SMDRankUnit rankUnit = RankTool.CreateRank(ERankId.ERI_DBGuildDamage, vUser.GetGuid().m_lGuid, nGroupId,
               (Int32)0, vUser.ChangeJobId, Int32.MinValue, vUser.Realm_GetLvl(), vUser.UserName, vUser.Level.ToString(), null, nDamage, vUser.GetVipLvl(),
               vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());
            return rankUnit;
        }

        /// <summary>
        /// Keyed by the guild guid instead of a player guid. IntParam1 to IntParam3 hold points,
        /// wins and losses, and IntParam4 is left unset.
        /// </summary>
        public static SMDRankUnit CreateGuildBattleRank(Int64 lGuildGuid, Int32 nPoint, Int32 nWinCount, Int32 nLoseCount, String strGuildName, Int32 nVipLvl, Int32 nLevel, Int32 nSex, Int32 nHeadPeiShiId)
        {
            // The guild name is written both to StrParam1 and to GuildName.
            SMDRankUnit rankUnit = RankTool.CreateRank(ERankId.ERI_GuildBattleRank, lGuildGuid, 0,
             (Int32)nPoint, (Int32)nWinCount, (Int32)nLoseCount, Int32.MinValue, strGuildName, null, null, 0, nVipLvl, nLevel, nSex, nHeadPeiShiId, strGuildName);

            return rankUnit;
        }

        /// <summary>
        /// Takes no Obj_User, so there is no guest or robot filter; the unit is always posted.
        /// </summary>
        public static void AddZhuQueRank(Int64 lTeamId, String vLeaderName, Int32 vOverTime, Int32 nGuYun, String vGuidStr, Int32 nLevel, Int32 nSex, Int32 nHeadPeiShiID, String nGuildName)
        {
            SMDRankUnit vUnit = CreateZhuQueRank(lTeamId, vLeaderName, vOverTime, nGuYun, vGuidStr, nLevel, nSex, nHeadPeiShiID, nGuildName);

            AddRank(vUnit);
        }

        /// <summary>
        /// No user object is involved, so this always posts a donation unit without guest or robot
        /// checks.
        /// </summary>
        public static void AddTemporationRank(Int64 MemberId, Int32 NowDonationNum, Int32 nLevel, Int32 nSex, Int32 nHeadPeiShiId, String nGuildName)
        {
            SMDRankUnit vUnit = CreateTemporationRank(MemberId, NowDonationNum, nLevel, nSex, nHeadPeiShiId, nGuildName);

            AddRank(vUnit);
        }

        public static SMDRankUnit CreateTemporationRank(Int64 MemberId, Int32 NowDonationNum, Int32 nLevel, Int32 nSex, Int32 nHeadPeiShiId, String nGuildName)
        {
            // (Int32)MemberId keeps only the low 32 bits in the default unchecked context. For
            // example, MemberId 4294967301 (2^32 + 5) is stored in IntParam2 as 5. VipLvl 0 passes
            // the >= 0 test and is stored as 0, while realm and names are left unset.
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_GuildDonation, MemberId, 0,
                       NowDonationNum, (Int32)MemberId, Int32.MinValue, Int32.MinValue, null, null, null, 0, 0, nLevel, nSex, nHeadPeiShiId, nGuildName);

            return vUnit;
        }

        public static SMDRankUnit CreateZhuQueRank(Int64 lTeamId, String vLeaderName, Int32 vOverTime, Int32 nGuYun, String vGuidStr, Int32 nLevel, Int32 nSex, Int32 nHeadPeiShiId, String nGuildName)
        {
            // The finish time is stored negated in IntParam2, so 120 becomes -120 and a shorter
            // time gives a larger number. In the default unchecked context, negating
            // Int32.MinValue yields Int32.MinValue, which FillRankUnit then treats as unset.
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_ZhuQue, lTeamId, 0, nGuYun,
                    -vOverTime, Int32.MinValue, Int32.MinValue, vLeaderName, vGuidStr, null, 0, 0, nLevel, nSex, nHeadPeiShiId, nGuildName);

            return vUnit;
        }


        public static void AddOffLineRank(Obj_User vUser, Int64 lExp)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            SMDRankUnit vUnit = CreateOffRank(vUser, lExp);

            AddRank(vUnit);
        }

        public static SMDRankUnit CreateOffRank(Obj_User vUser, Int64 lExp)
        {
            // Offline experience is a 64-bit value, so it goes in LongParam1 while IntParam1 is
            // stored as 0. An lExp of 0 leaves LongParam1 unset.
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_OffLine, vUser.GetGuid().m_lGuid, 0,
                  0, vUser.ChangeJobId, Int32.MinValue, vUser.Realm_GetLvl(), vUser.GetName(), null, null, lExp, vUser.GetVipLvl(),
                  vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            return vUnit;
        }



        public static void AddZuojiRank(Obj_User vUser, Int32 nZuoJiLvl)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            SMDRankUnit vUnit = CreateZuoJiRank(vUser, nZuoJiLvl);

            AddRank(vUnit);
        }

        public static SMDRankUnit CreateZuoJiRank(Obj_User vUser, Int32 nZuoJiLvl)
        {
            // The mount level goes in IntParam1, with the common job id and realm layout.
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_ZuoJi, vUser.GetGuid().m_lGuid, 0,
                    (Int32)nZuoJiLvl, vUser.ChangeJobId, int.MinValue, vUser.Realm_GetLvl(), vUser.GetName(), null, null, 0, vUser.GetVipLvl(),
                    vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            return vUnit;
        }

        /// <summary>
        /// Builds the unit inline from nValue rather than through CreateSuiCongRank, which instead
        /// reads ActualProperty.StarSoulAttack. Both target ERI_StarSoul with the same layout.
        /// </summary>
        public static void AddSuiCongRank(Obj_User vUser, Int32 nValue)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            SMDRankUnit vUnit = CreateRank(ERankId.ERI_StarSoul, vUser.GetGuid().m_lGuid, 0,
                   nValue, vUser.ChangeJobId, int.MinValue, vUser.Realm_GetLvl(), vUser.GetName(), null, null, 0, vUser.GetVipLvl(),
                   vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            AddRank(vUnit);
        }

        public static SMDRankUnit CreateSuiCongRank(Obj_User vUser)
        {
            // Takes the ranked value from the user's current StarSoulAttack, for callers that have
            // no value at hand.
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_StarSoul, vUser.GetGuid().m_lGuid, 0,
                    vUser.ActualProperty.StarSoulAttack, vUser.ChangeJobId, int.MinValue, vUser.Realm_GetLvl(), vUser.GetName(), null, null, 0, vUser.GetVipLvl(),
                    vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            return vUnit;
        }

        public static void AddAvatarRank(Obj_User vUser)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            // Uses the same arguments as CreateAcatarRank, so the avatar layout must be kept in
            // step in both places.
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_Acatar, vUser.GetGuid().m_lGuid, 0,
                   vUser.AvatarLevel, vUser.AvatarExp, vUser.ChangeJobId, vUser.Realm_GetLvl(), vUser.GetName(), null, null, 0, vUser.GetVipLvl(),
                   vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            AddRank(vUnit);
        }

        public static SMDRankUnit CreateAcatarRank(Obj_User vUser)
        {
            // The slots shift here: IntParam1 holds the avatar level, IntParam2 the avatar exp,
            // IntParam3 the job id and IntParam4 the realm level.
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_Acatar, vUser.GetGuid().m_lGuid, 0,
                    vUser.AvatarLevel, vUser.AvatarExp, vUser.ChangeJobId, vUser.Realm_GetLvl(), vUser.GetName(), null, null, 0, vUser.GetVipLvl(),
                    vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            return vUnit;
        }

        public static void AddLadderRank(Obj_User vUser)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            // The ladder score goes in IntParam1. This add path and CreateLadderRank build the
            // same unit.
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_Ladder, vUser.GetGuid().m_lGuid, 0,
                   vUser.LadderData.Score, vUser.ChangeJobId, int.MinValue, vUser.Realm_GetLvl(), vUser.GetName(), null, null, 0, vUser.GetVipLvl(),
                   vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            AddRank(vUnit);
        }

        public static SMDRankUnit CreateLadderRank(Obj_User vUser)
        {
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_Ladder, vUser.GetGuid().m_lGuid, 0,
                    vUser.LadderData.Score, vUser.ChangeJobId, int.MinValue, vUser.Realm_GetLvl(), vUser.GetName(), null, null, 0, vUser.GetVipLvl(),
                    vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            return vUnit;
        }

        public static SMDRankUnit CreateBossGongChengRank(Obj_User vUser, Int64 lDamage)
        {
            // IntParam1 holds the object id, the other int slots are left unset, StrParam2 carries
            // the server name and LongParam1 the damage. A zero damage leaves LongParam1 unset.
            SMDRankUnit rankUnit = RankTool.CreateRank(ERankId.ERI_BossGongChengDamage, vUser.GetGuid().m_lGuid, 0,
               vUser.ObjId, int.MinValue, int.MinValue, int.MinValue, vUser.UserName, vUser.MyServerName, null, lDamage, vUser.GetVipLvl(),
               vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());
            return rankUnit;
        }

        /// <summary>
        /// Central factory: allocates a fresh unit and delegates every field decision to
        /// FillRankUnit, so the sentinel rules live in one place.
        /// </summary>
        public static SMDRankUnit CreateRank(ERankId eRankId, Int64 lGuid, Int32 nGroup, Int32 nParam1, Int32 nParam2, Int32 nParam3,
                     Int32 nParam4, String strParam1, String strParam2, String strParam3, Int64 lParam1, Int32 nVipLvl,
                     Int32 nLevel, Int32 nSex, Int32 nHeadPeiShiId, String nGuildName)
        {
            SMDRankUnit vUnit = new SMDRankUnit();

            FillRankUnit(vUnit, eRankId, lGuid, nGroup, nParam1, nParam2, nParam3, nParam4, strParam1, strParam2, strParam3,
                         lParam1, nVipLvl, nLevel, nSex, nHeadPeiShiId, nGuildName);

            return vUnit;
        }

        /// <summary>
        /// Can also refill an existing unit. Fields whose argument is a sentinel are not touched,
        /// so on a reused unit they keep their previous values instead of being cleared.
        /// </summary>
        static public void FillRankUnit(SMDRankUnit vUnit, ERankId eRankId, Int64 lGuid, Int32 nGroup, Int32 nParam1, Int32 nParam2, Int32 nParam3,
                                       Int32 nParam4, String strParam1, String strParam2, String strParam3, Int64 lParam1, Int32 nVipLvl, Int32 nLevel, Int32 nSex, Int32 nHeadPeiShiId, String nGuildName)
        {
            // Diagnostic only: the first ShenSou 7-day unit built with lParam1 == 0 logs a fatal
            // entry with the current stack trace, and the bException latch stops later repeats.
            // The unit is still filled normally.
            if (!bException && eRankId == ERankId.ERI_Kaifu7DaysRankShenSou && lParam1 == 0)
            {
                bException = true;
                LogSystem.Default.Fatal("FillRankUnit to {0}, stack: {1}", eRankId, Environment.StackTrace);
            }
            // Guid, RankId and Group are always assigned, even when they are 0; only the fields
            // after these are conditional.
            vUnit.Guid = lGuid;
            vUnit.RankId = (Int32)eRankId;
            vUnit.Group = nGroup;
            // Int32.MinValue means "leave unset", so 0 and negative values such as -1 or -120 are
            // stored.
            if (nParam1 != Int32.MinValue)
                vUnit.IntParam1 = nParam1;
            if (nParam2 != Int32.MinValue)
                vUnit.IntParam2 = nParam2;
            if (nParam3 != Int32.MinValue)
                vUnit.IntParam3 = nParam3;
            if (nParam4 != Int32.MinValue)
                vUnit.IntParam4 = nParam4;

            // Null means "leave unset", while an empty string is still assigned.
            if (strParam1 != null)
                vUnit.StrParam1 = strParam1;
            if (strParam2 != null)
                vUnit.StrParam2 = strParam2;
            if (strParam3 != null)
                vUnit.StrParam3 = strParam3;

            // For the long slot the sentinel is 0, so a genuine zero damage, exp or combat power
            // cannot be recorded.
            if (lParam1 != 0)
                vUnit.LongParam1 = lParam1;

            // VIP level 0 is a valid value and is stored, while only negative values are skipped.
            // So 0 gives VipLvl = 0 and -1 leaves it unset.
            if (nVipLvl >= 0)
                vUnit.VipLvl = nVipLvl;

            // Level, sex and head ornament use a stricter test: 0 and below are skipped. A sex
            // value of 0 therefore cannot be written.
            if (nLevel > 0)
                vUnit.Level = nLevel;

            if (nSex > 0)
                vUnit.Sex = nSex;

            if (nHeadPeiShiId > 0)
                vUnit.HeadPeiShiId = nHeadPeiShiId;

            // Null leaves GuildName unset, while an empty guild name string is stored.
            if (nGuildName != null)
                vUnit.GuildName = nGuildName;
        }

        /// <summary>
        /// Builds a new unit and copies RankId and Guid, plus each optional field whose Specified
        /// flag is set on the source. Fields not flagged keep the new unit's defaults.
        /// </summary>
        static public SMDRankUnit CloneRankUnit(SMDRankUnit vUnit)
        {
            SMDRankUnit vNewUnit = new SMDRankUnit();
            vNewUnit.RankId = vUnit.RankId;
            vNewUnit.Guid = vUnit.Guid;
            // Testing the Specified flag instead of the value keeps a field that was never set on
            // the source from being set on the copy, even when its default value happens to be
            // meaningful.
            if (vUnit.IntParam1Specified)
                vNewUnit.IntParam1 = vUnit.IntParam1;
            if (vUnit.IntParam2Specified)
                vNewUnit.IntParam2 = vUnit.IntParam2;
            if (vUnit.IntParam3Specified)
                vNewUnit.IntParam3 = vUnit.IntParam3;
            if (vUnit.IntParam4Specified)
                vNewUnit.IntParam4 = vUnit.IntParam4;
            // RealmLvl is copied here although FillRankUnit never assigns it, so it only carries
            // over when it was set on the source by other means.
            if (vUnit.RealmLvlSpecified)
                vNewUnit.RealmLvl = vUnit.RealmLvl;
            if (vUnit.StrParam1Specified)
                vNewUnit.StrParam1 = vUnit.StrParam1;
            if (vUnit.StrParam2Specified)
                vNewUnit.StrParam2 = vUnit.StrParam2;
            if (vUnit.StrParam3Specified)
                vNewUnit.StrParam3 = vUnit.StrParam3;
            if (vUnit.LongParam1Specified)
                vNewUnit.LongParam1 = vUnit.LongParam1;

            if (vUnit.VipLvlSpecified)
                vNewUnit.VipLvl = vUnit.VipLvl;

            if (vUnit.LevelSpecified)
                vNewUnit.Level = vUnit.Level;

            if (vUnit.SexSpecified)
                vNewUnit.Sex = vUnit.Sex;

            if (vUnit.HeadPeiShiIdSpecified)
                vNewUnit.HeadPeiShiId = vUnit.HeadPeiShiId;

            if (vUnit.GuildNameSpecified)
                vNewUnit.GuildName = vUnit.GuildName;

            return vNewUnit;
        }

        /// <summary>
        /// Does not change the rank itself. It wraps the unit in an AddRankTask and hands it to the
        /// rank service, so the effect depends on when that service processes the task.
        /// </summary>
        public static void AddRank(SMDRankUnit vUnit)
        {
            // The rank id is read back from the unit, so the task always targets the board the
            // unit was built for.
            ERankId eRankId = (ERankId)vUnit.RankId;

            AddRankTask vTask = new AddRankTask();
            vTask.m_eRankId = eRankId;
            // The unit object itself is stored on the task; no copy is made here.
            vTask.m_RankTask = vUnit;
            ServiceManager.Instance.ReceiveTask(ServiceType.E_SERVICE_RANK,
                            vTask);
        }


        /// <summary>
        /// Mirrors AddRank with a RemoveRankTask, so a removal unit is built with the same creators
        /// and the same rank id as the one that was added.
        /// </summary>
        public static void RemoveRank(SMDRankUnit vUnit)
        {
            ERankId eRankId = (ERankId)vUnit.RankId;

            RemoveRankTask vTask = new RemoveRankTask();
            vTask.m_eRankId = eRankId;
            vTask.m_RankTask = vUnit;
            ServiceManager.Instance.ReceiveTask(ServiceType.E_SERVICE_RANK,
                            vTask);
        }

        /// <summary>
        /// Takes the raw int rank id instead of a unit, since a clear request applies to the whole
        /// board.
        /// </summary>
        public static void ClearRank(Int32 nRankId)
        {
            ClearRankTask vTask = new ClearRankTask();
            vTask.nRankId = nRankId;
            ServiceManager.Instance.ReceiveTask(ServiceType.E_SERVICE_RANK,
                            vTask);
        }

        /// <summary>
        /// Returns true only while DateTime.Now lies strictly between the configured begin and end
        /// of that rank's window. Any rank id not listed falls through to false.
        /// </summary>
        public static bool CanAdd7DaysRank(ERankId eRankId)
        {
            switch (eRankId)
            {
                case ERankId.ERI_Kaifu7DaysRankLevel:
                    {
                        // Both comparisons are strict, so a call at exactly the begin or end
                        // instant returns false and the unit is not added.
                        if (DateTime.Now > ServerConfig.Instance.SevenDaysLevelBegin &&
                            DateTime.Now < ServerConfig.Instance.SevenDaysLevelEnd)
                            return true;
                    }
                    break;
                case ERankId.ERI_Kaifu7DaysRankStarSoul:
                    {
                        if (DateTime.Now > ServerConfig.Instance.SevenDaysStarSoulBegin &&
                            DateTime.Now < ServerConfig.Instance.SevenDaysStarSoulEnd)
                            return true;
                    }
                    break;
                case ERankId.ERI_Kaifu7DaysRankDiamonds:
                    {
                        if (DateTime.Now > ServerConfig.Instance.SevenDaysDiamondsBegin &&
                            DateTime.Now < ServerConfig.Instance.SevenDaysDiamondsEnd)
                            return true;
                    }
                    break;
                case ERankId.ERI_Kaifu7DaysRankCombat:
                    {
                        // ERI_Kaifu7DaysRankCombat uses the *_1 begin and end settings, while
                        // ERI_Kaifu7DaysRankCombatPower further down uses the unsuffixed ones, so
                        // the two combat boards can run in separate windows.
                        if (DateTime.Now > ServerConfig.Instance.SevenDaysCombatBegin_1 &&
                            DateTime.Now < ServerConfig.Instance.SevenDaysCombatEnd_1)
                            return true;
                    }
                    break;
                case ERankId.ERI_Kaifu7DaysRankShenSou:
                    {
                        if (DateTime.Now > ServerConfig.Instance.SevenDaysShenShouBegin &&
                            DateTime.Now < ServerConfig.Instance.SevenDaysShenShouEnd)
                            return true;
                    }
                    break;
                case ERankId.ERI_Kaifu7DaysRankMount:
                    {
                        if (DateTime.Now > ServerConfig.Instance.SevenDaysMountBegin &&
                            DateTime.Now < ServerConfig.Instance.SevenDaysMountEnd)
                            return true;
                    }
                    break;
                case ERankId.ERI_Kaifu7DaysRankWing:
                    {
                        if (DateTime.Now > ServerConfig.Instance.SevenDaysWingBegin &&
                            DateTime.Now < ServerConfig.Instance.SevenDaysWingEnd)
                            return true;
                    }
                    break;
                case ERankId.ERI_Kaifu7DaysRankJieYuan:
                    {
                        if (DateTime.Now > ServerConfig.Instance.SevenDaysJieYuanBegin &&
                            DateTime.Now < ServerConfig.Instance.SevenDaysJieYuanEnd)
                            return true;
                    }
                    break;
                case ERankId.ERI_Kaifu7DaysRankPet:
                    {
                        if (DateTime.Now > ServerConfig.Instance.SevenDaysWarPetBegin &&
                            DateTime.Now < ServerConfig.Instance.SevenDaysWarPetEnd)
                            return true;
                    }
                    break;

                case ERankId.ERI_Kaifu7DaysRankCombatPower:
                    {
                        if (DateTime.Now > ServerConfig.Instance.SevenDaysCombatBegin &&
                            DateTime.Now < ServerConfig.Instance.SevenDaysCombatEnd)
                            return true;
                    }
                    break;
                default:
                    break;
            }

            // Reached both for unlisted rank ids and for listed ones outside their window.
            return false;
        }

        /// <summary>
        /// Claims are allowed from a rank's own end time (inclusive) until SevenDaysActivityEnd
        /// (exclusive). For example, a Level claim made after SevenDaysLevelEnd but before
        /// SevenDaysActivityEnd passes both checks and returns true.
        /// </summary>
        public static bool CanReceive7DaysReward(Obj_User vUser, ERankId eRankId)
        {
            // Once the overall activity end has been reached, no 7-day reward can be claimed,
            // whatever the rank.
            if (DateTime.Now >= ServerConfig.Instance.SevenDaysActivityEnd)
                return false;

            switch (eRankId)
            {
                case ERankId.ERI_Kaifu7DaysRankLevel:
                    {
                        // Each listed rank refuses claims while its own ranking window is still
                        // open, so rewards are only granted on a closed board.
                        if (DateTime.Now < ServerConfig.Instance.SevenDaysLevelEnd)
                            return false;
                    }
                    break;
                case ERankId.ERI_Kaifu7DaysRankStarSoul:
                    {
                        if (DateTime.Now < ServerConfig.Instance.SevenDaysStarSoulEnd)
                            return false;
                    }
                    break;
                case ERankId.ERI_Kaifu7DaysRankDiamonds:
                    {
                        if (DateTime.Now < ServerConfig.Instance.SevenDaysDiamondsEnd)
                            return false;
                    }
                    break;
                case ERankId.ERI_Kaifu7DaysRankCombat:
                    {
                        if (DateTime.Now < ServerConfig.Instance.SevenDaysCombatEnd_1)
                            return false;
                    }
                    break;
                case ERankId.ERI_Kaifu7DaysRankShenSou:
                    {
                        if (DateTime.Now < ServerConfig.Instance.SevenDaysShenShouEnd)
                            return false;
                    }
                    break;
                case ERankId.ERI_Kaifu7DaysRankMount:
                    {
                        if (DateTime.Now < ServerConfig.Instance.SevenDaysMountEnd)
                            return false;
                    }
                    break;
                case ERankId.ERI_Kaifu7DaysRankWing:
                    {
                        if (DateTime.Now < ServerConfig.Instance.SevenDaysWingEnd)
                            return false;
                    }
                    break;
                case ERankId.ERI_Kaifu7DaysRankJieYuan:
                    {
                        if (DateTime.Now < ServerConfig.Instance.SevenDaysJieYuanEnd)
                            return false;
                    }
                    break;
                case ERankId.ERI_Kaifu7DaysRankPet:
                    {
                        if (DateTime.Now < ServerConfig.Instance.SevenDaysWarPetEnd)
                            return false;
                    }
                    break;

                case ERankId.ERI_Kaifu7DaysRankCombatPower:
                    {
                        if (DateTime.Now < ServerConfig.Instance.SevenDaysCombatEnd)
                            return false;
                    }
                    break;
                default:
                    break;
            }

            // Any rank id not listed above, including ids outside the 7-day set, is claimable as
            // long as the overall activity has not ended.
            return true;
        }
        public static void Add7DaysRank(Obj_User vUser, ERankId eRankId, Int32 nValue)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            // A non-positive value is never posted. Because of short-circuit evaluation the window
            // check is skipped for such values, so ServerConfig is not read.
            if (nValue > 0 && CanAdd7DaysRank(eRankId))
            {
                SMDRankUnit vUnit = Create7DaysRank(vUser, eRankId, nValue);

                AddRank(vUnit);
            }
        }

        /// <summary>
        /// Feeds the ERI_Kaifu7DaysRankCombatPower board and is gated by that rank's unsuffixed
        /// window.
        /// </summary>
        public static void Add7DaysCombatRank(Obj_User vUser, Int64 nValue)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            if (nValue > 0 && CanAdd7DaysRank(ERankId.ERI_Kaifu7DaysRankCombatPower))
            {
                SMDRankUnit vUnit = Create7DaysCombatRank(vUser, nValue);

                AddRank(vUnit);
            }
        }

        /// <summary>
        /// Feeds ERI_Kaifu7DaysRankCombat, gated by the *_1 window, with the same value placement
        /// as Add7DaysCombatRank.
        /// </summary>
        public static void Add7DaysCombatRank_1(Obj_User vUser, Int64 nValue)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            if (nValue > 0 && CanAdd7DaysRank(ERankId.ERI_Kaifu7DaysRankCombat))
            {
                SMDRankUnit vUnit = Create7DaysCombatRank_1(vUser, nValue);

                AddRank(vUnit);
            }
        }

        public static SMDRankUnit Create7DaysRank(Obj_User vUser, ERankId eRankId, Int32 nValue)
        {
            // Only IntParam1 is set among the int slots, so 7-day units carry no job id or realm
            // level.
            SMDRankUnit vUnit = CreateRank(eRankId, vUser.GetGuid().m_lGuid, 0,
                     (Int32)nValue, Int32.MinValue, Int32.MinValue, Int32.MinValue, vUser.GetName(), null, null, 0, vUser.GetVipLvl(),
                     vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            return vUnit;
        }

        public static SMDRankUnit Create7DaysCombatRank(Obj_User vUser, Int64 nValue)
        {
            // Every int slot is left unset and the combat value goes to LongParam1, so ordering on
            // this board can only use the long value.
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_Kaifu7DaysRankCombatPower, vUser.GetGuid().m_lGuid, 0,
                     Int32.MinValue, Int32.MinValue, Int32.MinValue, Int32.MinValue, vUser.GetName(), null, null, nValue, vUser.GetVipLvl(),
                     vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            return vUnit;
        }

        public static SMDRankUnit Create7DaysCombatRank_1(Obj_User vUser, Int64 nValue)
        {
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_Kaifu7DaysRankCombat, vUser.GetGuid().m_lGuid, 0,
                     Int32.MinValue, Int32.MinValue, Int32.MinValue, Int32.MinValue, vUser.GetName(), null, null, nValue, vUser.GetVipLvl(),
                     vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            return vUnit;
        }

        public static void Receive7DaysRank(Obj_User vUser, ERankId eRankId)
        {
            // The claim window is checked here, but the task carries only the rank id and the user
            // guid. Any check of the user's own placing is left to the rank service.
            if (!CanReceive7DaysReward(vUser, eRankId))
                return;

            ReceiveRewardRankTask vTask = new ReceiveRewardRankTask();
            vTask.RankId = eRankId;
            vTask.UserGuid = vUser.GetGuid().m_lGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.E_SERVICE_RANK,
                            vTask);
        }

        /// <summary>
        /// value1 gates the add and goes to IntParam1, while combatpower is stored in LongParam1
        /// next to it. A value1 of 0 or below posts nothing, whatever the combat power.
        /// </summary>
        public static void Add7DaysNewRank(Obj_User user, ERankId rank, Int64 combatpower, Int32 value1)
        {
            if (user.IsLadderGuestUser)
                return;

            if (user.IsRobot())
            {
                return;
            }

            if (value1 > 0 && CanAdd7DaysRank(rank))
            {
                SMDRankUnit vUnit = CreateRank(rank, user.GetGuid().m_lGuid, 0,
                    (Int32)value1, Int32.MinValue, Int32.MinValue, Int32.MinValue, user.GetName(), null, null, combatpower, user.GetVipLvl(),
                    user.Level, user.Sex, user.CurHeadPeiShiID, user.GetGuildName());

                AddRank(vUnit);
            }

        }

        public static void AddCardRank(Obj_User vUser, Int32 nValue)
        {
            if (vUser.IsLadderGuestUser)
                return;
            if (vUser.IsRobot())
            {
                return;
            }
            // Posts only while the card combat-power activity is open for this user, as reported
            // by CheckCardActivityOpen.
            if (vUser.CheckCardActivityOpen(ECardActivityType.ECAT_CombatPowerRank, false))
            {
                SMDRankUnit vUnit = CreateCardCombatPowerRank(vUser, nValue);

                AddRank(vUnit);
            }
        }

        public static SMDRankUnit CreateCardCombatPowerRank(Obj_User vUser, Int32 nValue)
        {
            // The card combat power is an Int32 here and goes to IntParam1, unlike the player
            // combat-power units, which use the long slot.
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_CardCombatPower, vUser.GetGuid().m_lGuid, 0,
                   nValue, Int32.MinValue, Int32.MinValue, Int32.MinValue, vUser.GetName(), null, null, 0, vUser.GetVipLvl(),
                   vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            return vUnit;
        }

        /// <summary>
        /// Both love-charm boards share one window from MarryRankActivityStartTime (inclusive) to
        /// MarryRankActivityEndTime (exclusive). This differs from the 7-day checks, whose start is
        /// exclusive. Any other rank id returns false.
        /// </summary>
        public static bool CanLoveCharmRank(ERankId eRankId)
        {
            switch (eRankId)
            {
                case ERankId.ERI_Kaifu7DaysLoveCharmMan:
                    {
                        if (DateTime.Now >= ServerConfig.Instance.MarryRankActivityStartTime &&
                            DateTime.Now < ServerConfig.Instance.MarryRankActivityEndTime)
                            return true;
                    }
                    break;
                case ERankId.ERI_Kaifu7DaysLoveCharmGirl:
                    {
                        if (DateTime.Now >= ServerConfig.Instance.MarryRankActivityStartTime &&
                            DateTime.Now < ServerConfig.Instance.MarryRankActivityEndTime)
                            return true;
                    }
                    break;
                default:
                    break;
            }

            return false;
        }

        public static SMDRankUnit CreateLoveCharmManRank(Obj_User vUser, Int32 nValue)
        {
            // The board is fixed to the Man id, and nValue goes to IntParam1 with no job or realm
            // data.
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_Kaifu7DaysLoveCharmMan, vUser.GetGuid().m_lGuid, 0,
               (Int32)nValue, Int32.MinValue, Int32.MinValue, Int32.MinValue, vUser.GetName(), null, null, 0, vUser.GetVipLvl(),
               vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            return vUnit;
        }

        public static SMDRankUnit CreateLoveCharmGirlRank(Obj_User vUser, Int32 nValue)
        {
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_Kaifu7DaysLoveCharmGirl, vUser.GetGuid().m_lGuid, 0,
               (Int32)nValue, Int32.MinValue, Int32.MinValue, Int32.MinValue, vUser.GetName(), null, null, 0, vUser.GetVipLvl(),
               vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            return vUnit;
        }

        /// <summary>
        /// eRankId is used only to pick the time window. The unit always targets
        /// ERI_Kaifu7DaysLoveCharmMan, whatever id is passed in.
        /// </summary>
        public static void AddLoveCharmManRank(Obj_User vUser, ERankId eRankId, Int32 nCount)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            if (!CanLoveCharmRank(eRankId))
                return;

            SMDRankUnit vUnit = CreateLoveCharmManRank(vUser, nCount);

            AddRank(vUnit);
        }

        /// <summary>
        /// As with the Man variant, the id passed in only selects the window; the unit always
        /// targets the Girl board.
        /// </summary>
        public static void AddLoveCharmGirlRank(Obj_User vUser, ERankId eRankId, Int32 nCount)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            if (!CanLoveCharmRank(eRankId))
                return;

            SMDRankUnit vUnit = CreateLoveCharmGirlRank(vUser, nCount);

            AddRank(vUnit);
        }

        /// <summary>
        /// Builds the same Girl-board unit as the add path and posts it as a RemoveRankTask, under
        /// the same guest, robot and window checks. Outside the window nothing is removed.
        /// </summary>
        public static void RemoveLoveCharmGirlRank(Obj_User vUser, ERankId eRankId, Int32 nCount)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            if (!CanLoveCharmRank(eRankId))
                return;

            SMDRankUnit vUnit = CreateLoveCharmGirlRank(vUser, nCount);

            RemoveRank(vUnit);
        }
        /// <summary>
        /// Counterpart of the Girl removal for the Man board, with nCount placed in IntParam1 as on
        /// the add path.
        /// </summary>
        public static void RemoveLoveCharmManRank(Obj_User vUser, ERankId eRankId, Int32 nCount)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            if (!CanLoveCharmRank(eRankId))
                return;

            SMDRankUnit vUnit = CreateLoveCharmManRank(vUser, nCount);

            RemoveRank(vUnit);
        }



        public static void AddWarPetRank(Obj_User vUser, Int32 nValue)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            // Builds inline from nValue, while CreateWarPetRank instead reads m_nLastWarPetAttack;
            // both use the common layout under ERI_WarPet.
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_WarPet, vUser.GetGuid().m_lGuid, 0,
                   nValue, vUser.ChangeJobId, Int32.MinValue, vUser.Realm_GetLvl(), vUser.GetName(), null, null, 0, vUser.GetVipLvl(),
                   vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            AddRank(vUnit);
        }

        public static SMDRankUnit CreateWarPetRank(Obj_User vUser)
        {
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_WarPet, vUser.GetGuid().m_lGuid, 0,
                    vUser.m_nLastWarPetAttack, vUser.ChangeJobId, Int32.MinValue, vUser.Realm_GetLvl(), vUser.GetName(), null, null, 0, vUser.GetVipLvl(),
                    vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            return vUnit;
        }

        public static void AddHuaShenRank(Obj_User vUser, Int32 nValue)
        {
            if (vUser.IsLadderGuestUser)
                return;

            if (vUser.IsRobot())
            {
                return;
            }

            // The unit comes from CreateHuaShenRank, so its IntParam1 is the user's current
            // YuanShenLevel.
            SMDRankUnit vUnit = CreateHuaShenRank(vUser);

            AddRank(vUnit);
        }

        public static SMDRankUnit CreateHuaShenRank(Obj_User vUser)
        {
            SMDRankUnit vUnit = CreateRank(ERankId.ERI_HuaShen, vUser.GetGuid().m_lGuid, 0,
                    vUser.YuanShenLevel, vUser.ChangeJobId, Int32.MinValue, vUser.Realm_GetLvl(), vUser.GetName(), null, null, 0, vUser.GetVipLvl(),
                    vUser.Level, vUser.Sex, vUser.CurHeadPeiShiID, vUser.GetGuildName());

            return vUnit;
        }

        /// <summary>
        /// Posts to any rank id the caller names, but only for a positive value and only while
        /// ServerConfig reports the merge activity open for that id.
        /// </summary>
        public static void AddMergeRank(Obj_User user, ERankId rankId, Int32 value)
        {
            if (user.IsLadderGuestUser)
                return;

            if (user.IsRobot())
            {
                return;
            }

            // Zero and negative values are dropped before the activity check, so nothing is posted
            // for them.
            if (!(value > 0))
                return;

            // The activity is checked per rank id, so one merge board can be open while another is
            // closed.
            if (!ServerConfig.Instance.IsMergeRankActivityOpen((int)rankId))
                return;

            SMDRankUnit vUnit = CreateRank(rankId, user.GetGuid().m_lGuid, 0,
                    (Int32)value, Int32.MinValue, Int32.MinValue, Int32.MinValue, user.GetName(), null, null, 0, user.GetVipLvl(),
                    user.Level, user.Sex, user.CurHeadPeiShiID, user.GetGuildName());

            AddRank(vUnit);
        }
    }
}
