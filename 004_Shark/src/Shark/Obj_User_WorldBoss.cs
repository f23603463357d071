/*
 * Tracks a player's world-boss state on the Obj_User partial class: what happens when a boss dies,
 * how daily kill counts are stored and read, how many kills or entries a player may have, boss
 * watch requests, and the entry checks for two personal-boss copy scenes. Kill handling runs
 * through OnKillWorldBoss, which looks up the Tab_WorldBoss row, pays money, then routes by the
 * row's Class / 100 group and its Tired value to counters, achievements and mission flags. Daily
 * counters are read and written through GetWorldBossKillCount and AddKillCount, and the entry
 * requests compare those counts with the max-count methods before calling GotoCopyScene. The
 * boss's kill mission flag links the pieces: RequestCSFreePersonBoss grants one extra attempt
 * while it is unset, and OnKillWorldBoss or SetKillWorldBossMF set it.
 */
using System;
using System.Linq;
using Shark;
using CoreLib;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 世界Boss
        /// <summary>
        /// Sets the boss's kill mission flag at most once, and only when the boss row exists, the
        /// server is inside its open window, the boss belongs to class group 1 or 15, and its flag
        /// id lies inside the world-boss flag range; any failed check returns silently.
        /// </summary>
        public void SetKillWorldBossMF( int nId )
        {
            Tab_WorldBoss data = DataInstance<Tab_WorldBoss>.Instance.GetDataById( nId );
            if (data == null)
            {
                return;
            }

            // 必须在可团战的服务器开服一屯期内
            Tab_ClientConfig dataOpen = DataInstance<Tab_ClientConfig>.Instance.GetDataById(8000);
            // Both window edges are day offsets from DBConfig.ServerOpenTime, read from the Param
            // of client config rows 8000 and 8001.
            DateTime beginTime = DBConfig.ServerOpenTime.AddDays(dataOpen.Param);

            Tab_ClientConfig dataClose = DataInstance<Tab_ClientConfig>.Instance.GetDataById(8001);
            DateTime endTime = DBConfig.ServerOpenTime.AddDays(dataClose.Param);

            // 只在在开启服务区间进行
            DateTime timeNow = new DateTime(ServerHelper.GetServerTime() * TimeSpan.TicksPerMillisecond);
            // Both edges are exclusive: a kill at exactly beginTime or endTime sets no flag.
            // Server time is in milliseconds, so it is scaled by TicksPerMillisecond to build the
            // DateTime.
            if (endTime <= timeNow || beginTime >= timeNow)
            {
                return;
            }

            // 只有野外地图才加标志
            if (data.Class / 100 != 1 && data.Class / 100 != 15)
            {
                // Class / 100 takes the hundreds part of the class, e.g. Class 1502 gives group 15
                // and passes, Class 302 gives group 3 and leaves.
                return;
            }
            // 并且在定义区域 10000未定义， 身上有其他世界boss标记时候，不处理
            if (data.WorldBossKillMFid < (int)EMissionFlagId.SMFID_START_WORLD_BOSS || 
                data.WorldBossKillMFid > (int)EMissionFlagId.SMFID_END_WORLD_BOSS)
            {
                // Flag ids outside the range are not treated as world-boss flags, so a boss row
                // without a valid flag id is skipped rather than cast to an arbitrary flag.
                return;
            }
            EMissionFlagId flagId = (EMissionFlagId)data.WorldBossKillMFid;
            // Checking first keeps the flag write and the log line to the first qualifying kill
            // only.
            if( !GetMissionMF(flagId))
            {
                SetMissionMF( flagId, true );

                LogSystem.KillBoss.Info( "[OnSetWorldBossKillMF] : Account = {0}, CharGuid = {1}, Name = {2}, Level = {3}, Vip = {4}, SceneID = {5}, BossID = {6}, CcurPos = {7}",
                                            GetPlayer().GetObjLogin().Account,
                                            GetGuid().m_lGuid,
                                            UserName,
                                            Level,
                                            GetVipLvl(),
                                            GetSceneClassID(),
                                            nId,
                                            GetScenePos().ToString());

            }
        }
        /// <summary>
        /// Pays the boss's configured money reward, doubled when bDouble is set; OnKillWorldBoss
        /// always calls it with false.
        /// </summary>
        public void OnKillWorldBossAddMoney(int nId , bool bDouble = false)
        {
            Tab_WorldBoss data = DataInstance<Tab_WorldBoss>.Instance.GetDataById( nId );
            if (data == null)
            {
                return;
            }

            // 疏影、乐遥10次后不发放奖励
            if (data.Class / 100 == 2 || data.Class / 100 == 6)
            {
                // The kill is counted before the limit check, so the kill that takes the count
                // past TEN_TIMES_PRATISE_COUNT is itself unpaid, and every later one that day too;
                // the count still rises on unpaid kills.
                AddKillCount(EMissionDataId.SMDID_WXLY_KILL_COUNT);
                if (GetWorldBossKillCount(EMissionDataId.SMDID_WXLY_KILL_COUNT) > TEN_TIMES_PRATISE_COUNT)
                { return; }
            }
            // A BossMoney of zero or less means no payout at all, whatever bDouble is.
            if ( data.BossMoney > 0)
            {
                int nMulti = bDouble ? 2 : 1;
                // GetMoneyType from the row is cast to MONEYTYPE, and the amount is BossMoney
                // times 1 or 2, e.g. 50 with bDouble gives 100.
                AddMoney( (MONEYTYPE)data.GetMoneyType, data.BossMoney * nMulti, EMoneySource.SMS_KILL_WORLD_BOSS, true );
            }
        }
        /// <summary>
        /// Runs all per-kill bookkeeping for this player: money first, then achievements and
        /// missions by class group, then the daily counter chosen by Tired, then reminder-cost and
        /// activity updates, and finally the XingYun and StarCraft progress hooks that run for
        /// every boss row found.
        /// </summary>
        public void OnKillWorldBoss( int nId )
        {
            Tab_WorldBoss data = DataInstance<Tab_WorldBoss>.Instance.GetDataById( nId );
            if( data == null )
            {
                return;
            }

            // Money is paid before any counter below changes, so for groups 2 and 6 the
            // SMDID_WXLY_KILL_COUNT increment inside OnKillWorldBossAddMoney is the one this kill
            // gets.
            OnKillWorldBossAddMoney(nId, false);
            CalKillBossNum(data.Class);
            // The class groups here are tested with separate ifs, not else-if, but each Class
            // value yields a single group, so at most one group block in this part runs per kill.
            if( data.Class / 100 == 2 || data.Class / 100 == 6)// 迷境boss， 乐遥boss
            {
                Achievement_KillWorldAndMijingBoss( data.Param );
                WanGuMission_UpdateProcess( WanGuMissionType.MijingBoss, 1 );
            }
            if (data.Class / 100 == 4 || data.Class / 100 == 100)
            {
                Achievement_KillBossMoXiangYa();
                //墨相崖击杀boss
                AddPaintingMiss(EPaintingMissType.KillMoXiangYaBoss, AchievementUpdateType.INCREASE, 1);
            }
            // Group 5 only counts for this achievement when the row's Type is 0.
            if (data.Class / 100 == 5 && data.Type == 0) 
            {
                // 北山墨bosss
                Achievement_KillBossBingShanMo();
            }
            if (data.Class / 100 == 110)
            {
                Achievement_KillBossDongTianFuDi();
                WanGuMission_UpdateProcess(WanGuMissionType.FreePersonBoss, 1);
                AddPaintingMiss(EPaintingMissType.KillFreeBossNum, AchievementUpdateType.INCREASE, 1);
            }
            LogSystem.KillBoss.Info( "[OnKillWorldBoss] : Account = {0}, CharGuid = {1}, Name = {2}, Level = {3}, Vip = {4}, SceneID = {5}, BossID = {6}, CcurPos = {7}",
                                        GetPlayer().GetObjLogin().Account,
                                        GetGuid().m_lGuid,
                                        UserName,
                                        Level,
                                        GetVipLvl(),
                                        GetSceneClassID(),
                                        nId,
                                        GetScenePos().ToString() );

            // -1 marks "no daily counter": a Tired value with no case (e.g. 9 or 10) leaves it at
            // -1, and the else-if below then skips counting.
            EMissionDataId killMDID = (EMissionDataId)(-1);

            // This Tired-to-counter table must match the one in GetWorldBossKillCount(int), since
            // entry checks read the counter that this switch increments.
            switch (data.Tired)
            {
                case 1:
                    {
                        killMDID = EMissionDataId.SMDID_NORMAL_WORLD_BOSS_KILL_COUNT;
                    }
                    break;
                case 2:
                    {
                        killMDID = EMissionDataId.SMDID_SHUYING_WORLD_BOSS_KILL_COUNT;
                    }
                    break;
                case 3:
                    {
                        killMDID = EMissionDataId.SMDID_SPECIAL_WORLD_BOSS_KILL_COUNT;
                    }
                    break;
                case 4:
                    {
                        killMDID = EMissionDataId.SMDID_NORMAL_WORLD_BOSS2_KILL_COUNT;
                    }
                    break;
                case 5:
                    {
                        killMDID = EMissionDataId.SMDID_WORLD_BOSS_KILL_COUNT_NEW;
                    }
                    break;
                case 6:
                    {
                        killMDID = EMissionDataId.SMDID_WORLD_BOSS_KILL_COUNT_NEW_2;
                    }
                    break;
                case 7:
                    {
                        killMDID = EMissionDataId.SMDID_WORLD_BOSS_KILL_COUNT_NEW_3;
                    }
                    break;
                case 8:
                    {
                        killMDID = EMissionDataId.SMDID_JINGDIAN_BOSS_KILL_COUNT;
                    }
                    break;
                case 11:
                    {
                        killMDID = EMissionDataId.SMDID_IMPERIALTOMB_BOSS_KILL_COUNT;
                    }
                    break;
                case 12:
                    {
                        killMDID = EMissionDataId.SMDID_ZHTY_NORMAL_BOSS_KILL_COUNT;
                    }
                    break;
                case 13:
                    {
                        killMDID = EMissionDataId.SMDID_NORMAL_WORLD_BOSS3_KILL_COUNT;
                    }
                    break;
            }
            // Tired 6 bosses use the kill flag as a "free" marker instead of a plain daily count.
            if (killMDID == EMissionDataId.SMDID_WORLD_BOSS_KILL_COUNT_NEW_2)//东天福地boss
            {
                // 孤影游侠 免费boss 数据处理
                EMissionFlagId flagId = (EMissionFlagId)data.WorldBossKillMFid;

                // bFree is read before the flag is set just below, so the first kill only sets the
                // flag and is not treated as free; from the second kill on bFree is true.
                bool bFree = GetMissionMF(flagId);
                // ============ 设置对立标记位, 为免费标记设置 ============
                if (data.WorldBossKillMFid >= (int)EMissionFlagId.SMFID_START_WORLD_BOSS &&
                    data.WorldBossKillMFid <= (int)EMissionFlagId.SMFID_END_WORLD_BOSS)
                {
                    if (!bFree)
                    {
                        SetMissionMF(flagId, true);

                        LogSystem.KillBoss.Info("[OnSetWorldBossKillMF] : Account = {0}, CharGuid = {1}, Name = {2}, Level = {3}, Vip = {4}, SceneID = {5}, BossID = {6}, CcurPos = {7}",
                                                    GetPlayer().GetObjLogin().Account,
                                                    GetGuid().m_lGuid,
                                                    UserName,
                                                    Level,
                                                    GetVipLvl(),
                                                    GetSceneClassID(),
                                                    nId,
                                                    GetScenePos().ToString());

                    }
                }
                // ============ 设置对立标记位 end ============
                if (bFree)
                {
                    // On free kills three counters move: the row's own KillCountMDid counter, the
                    // Tired 6 daily counter, and whatever OnKillFreeBoss records.
                    AddSpecFreeBossKillCount(data);                
                    AddKillCount(killMDID);
                    OnKillFreeBoss();
                }
                // 孤影游侠 第一次免费次数不加入一日次数
                if( data.Id % 100 == 1 && !bFree )
                {
                }
                else
                {
                    // 如果标记位没有被设标记
                    if (!GetMissionMF(EMissionFlagId.SMFID_WORLD_BOSS_SPECIAL_KILL))
                    {
                        // The special-kill flag is set on every Tired 6 kill except the first kill
                        // of a boss whose Id ends in 01; e.g. a first kill of Id 11001 leaves it
                        // alone, while a first kill of Id 11002 sets it.
                        SetMissionMF(EMissionFlagId.SMFID_WORLD_BOSS_SPECIAL_KILL, true);
                    }
                }
            }
            else if( killMDID != (EMissionDataId)(-1) )
            {
                // Every other mapped Tired value just adds one to its day-stamped counter.
                AddKillCount( killMDID );
                if( killMDID == EMissionDataId.SMDID_IMPERIALTOMB_BOSS_KILL_COUNT )
                {
                    // The SYQD today count is a raw value bumped by one here, not packed with a
                    // day stamp like the counters AddKillCount handles.
                    SetMissionMD(EMissionDataId.SMDID_SYQD_BOSS_TODAY_KILL_COUNT, GetMissionMD(EMissionDataId.SMDID_SYQD_BOSS_TODAY_KILL_COUNT) + 1);
                    Strengthen_ShenYuKillBossNum();
                }
            }

            // Group 3: if entry was granted free by the reminder flag, one unit of
            // SMDRD_REMINDER_COST_NUM is used up here; the check on value keeps it from going
            // below zero.
            if( data.Class / 100 == 3 )// 个人boss
            {
                // 杀死世界BOSS之后，扣除苏醒BOSS的消耗
                if (GetMissionMF(EMissionFlagId.SMFID_COST_REMINDER))
                {
                    int value = GetMissionMD(EMissionDataId.SMDRD_REMINDER_COST_NUM);
                    if ( value > 0)
                    {
                        // RequestCSPersonBoss sets SMFID_COST_REMINDER true when this number is
                        // non-zero and skips the item cost, so each free entry is paid back from
                        // this pool at kill time.
                        SetMissionMD(EMissionDataId.SMDRD_REMINDER_COST_NUM, value - 1);
                    }
                }
                WanGuMission_UpdateProcess(WanGuMissionType.PersonBoss, 1);
            }
            if( data.Class / 100 == 1 )// 世界Boss
            {
                // Groups 1 and 15 feed the same activity, achievement, WanGu and painting
                // counters; group 15 adds only the TaiGuShenKu achievement on top.
                AddActivityNum( (int)ActivityId.KILL_WORLD_BOSS );
                Achievement_KillWorldBoss();
                Achievement_KillWorldAndMijingBoss( data.Param );
                WanGuMission_UpdateProcess( WanGuMissionType.WorldBoss, 1 );
                AddPaintingMiss(EPaintingMissType.KillWorldBoss, AchievementUpdateType.INCREASE, 1);
            }
            // 朝廷神库里面的boss算  击杀世界BOSS次数
            if( data.Class / 100 == 15 )// 世界Boss
            {
                AddActivityNum( (int)ActivityId.KILL_WORLD_BOSS );
                Achievement_KillWorldBoss();
                Achievement_KillTaiGuShenKuBoss();
                Achievement_KillWorldAndMijingBoss( data.Param );
                WanGuMission_UpdateProcess( WanGuMissionType.WorldBoss, 1 );
                AddPaintingMiss(EPaintingMissType.KillWorldBoss, AchievementUpdateType.INCREASE, 1);
            }
            // These two hooks run for every boss whose row was found, whatever its class group or
            // Tired value.
            RefreshXingYunMissionProgress(data, 1);
            StarCraftMission_OnKillBoss(data, 1);
        }
        /// <summary>
        /// 获取今日该id的boss已击杀个数
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int GetWorldBossKillCount( EMissionDataId id )
        {
            // The stored value packs a day key and a count as day * 100 + count, so the count uses
            // the last two digits: e.g. 4507 is day 45 with 7 kills.
            int value = GetMissionMD( id );
            int oldDay = value / 100;
            // When CheckRefreshTime yields a different day key, the old count is stale; the
            // counter is rewritten as the new day with count 0, so this getter also writes.
            int newDay = TimeCheck.CheckRefreshTime( oldDay, ERefreshType.ERT_EveryDay );
            if( oldDay != newDay )
            {
                SetMissionMD( id, newDay * 100 );
                return 0;
            }
            // Same day: e.g. 4507 % 100 returns 7.
            return value % 100;
        }
        /// <summary>
        /// 增加一个boss的击杀个数
        /// </summary>
        /// <param name="id"></param>
        public void AddKillCount( EMissionDataId id )
        {
            // Increments the day-stamped counter, starting a fresh day first when needed, so
            // callers never add to a count from an earlier day.
            int value = GetMissionMD( id );
            int oldDay = value / 100;
            int newDay = TimeCheck.CheckRefreshTime( oldDay, ERefreshType.ERT_EveryDay );
            if( oldDay != newDay )
            {
                // A new day resets to newDay * 100, e.g. from 4507 to 4600.
                SetMissionMD( id, newDay * 100 );
            }
            // The counter is re-read after a possible reset, so 4600 becomes 4601; on the same day
            // 4507 simply becomes 4508.
            value = GetMissionMD( id ) + 1;
            SetMissionMD( id, value );
        }

        /// <summary>
        ///  增加孤影游侠中个别boss的击杀个数
        ///  目前测试, 血战猩猩王 和 战神诸葛亮 每天增加杀死个数
        /// </summary>
        public void AddSpecFreeBossKillCount(Tab_WorldBoss data)
        {
            // Adds one to the kill counter named by the row's KillCountMDid; a value of 0 or below
            // means the row has no such counter and nothing is counted.
            EMissionDataId killMDID = (EMissionDataId)(-1);

            // 如果配置文件杀死个数标记位配置不为-1 则填写有效值
            if (data.KillCountMDid > 0)
            {
                killMDID = (EMissionDataId)data.KillCountMDid;    
            }

            // killMDID is compared through its underlying integer, so the -1 left above skips the
            // increment.
            if (killMDID < 0)
            {
            }
            else
            {
                AddKillCount(killMDID);
            }
        }
        /// <summary>
        /// 获取boss击杀次数，读表：SMDID_WORLD_BOSS_KILL_COUNT
        /// </summary>
        /// <param name="nId"></param>
        /// <returns></returns>
        public int GetWorldBossKillCount( int nId )
        {
            // Maps a Tired value to its counter with the same table as OnKillWorldBoss; any
            // unlisted value, e.g. 9, falls back to the normal world-boss counter.
            EMissionDataId missionDataId = EMissionDataId.SMDID_NORMAL_WORLD_BOSS_KILL_COUNT;
            switch( nId )
            {
                case 1:
                    {
                        missionDataId = EMissionDataId.SMDID_NORMAL_WORLD_BOSS_KILL_COUNT;
                    }
                    break;
                case 2:
                    {
                        missionDataId = EMissionDataId.SMDID_SHUYING_WORLD_BOSS_KILL_COUNT;
                    }
                    break;
                case 3:
                    {
                        missionDataId = EMissionDataId.SMDID_SPECIAL_WORLD_BOSS_KILL_COUNT;
                    }
                    break;
                case 4:
                    {
                        missionDataId = EMissionDataId.SMDID_NORMAL_WORLD_BOSS2_KILL_COUNT;
                    }
                    break;
                case 5:
                    {
                        missionDataId = EMissionDataId.SMDID_WORLD_BOSS_KILL_COUNT_NEW;
                    }
                    break;
                case 6:
                    {
                        missionDataId = EMissionDataId.SMDID_WORLD_BOSS_KILL_COUNT_NEW_2;
                    }
                    break;
                case 7:
                    {
                        missionDataId = EMissionDataId.SMDID_WORLD_BOSS_KILL_COUNT_NEW_3;
                    }
                    break;
                case 8:
                    {
                        missionDataId = EMissionDataId.SMDID_JINGDIAN_BOSS_KILL_COUNT;
                    }
                    break;
                case 11:
                    {
                        missionDataId = EMissionDataId.SMDID_IMPERIALTOMB_BOSS_KILL_COUNT;
                    }
                    break;
                case 12:
                    {
                        missionDataId = EMissionDataId.SMDID_ZHTY_NORMAL_BOSS_KILL_COUNT;
                    }
                    break;
                case 13:
                    {
                        missionDataId = EMissionDataId.SMDID_NORMAL_WORLD_BOSS3_KILL_COUNT;
                    }
                    break;
            }
            return GetWorldBossKillCount( missionDataId );
        }

        /// <summary>
        ///  获取免费boss id 累积击杀个数
        /// </summary>
        /// <param name="nId"></param>
        /// <returns></returns>
        public int GetFreeWorldBossKillCount(int nId)
        {
            // Reads the per-boss counter for free bosses only: class group 110 with Tired 6; every
            // other row, or a missing row, yields 0.
            Tab_WorldBoss data = DataInstance<Tab_WorldBoss>.Instance.GetDataById(nId);
            if (data == null)
            {
                // 数据为空 不处理
                return 0;
            }

            if (data.Class / 100 != 110)
            {
                // 不是免费类型boss 不处理
                return 0;
            }

            if (data.Tired != 6)
            {
                // 不是积分免费 boss
                return 0;
            }
            // 读表获取 mdid 新版本免费boss mdid 可以自行配置
            EMissionDataId killMDID = (EMissionDataId)(-1);
            // The counter id comes straight from the row, so each free boss can have its own
            // day-stamped counter.
            killMDID = (EMissionDataId)data.KillCountMDid;

            if (killMDID < 0)
            {
                return 0;
            }
            else
            {
                return GetWorldBossKillCount(killMDID);
            }
        }
        /// <summary>
        /// 获取boss当天最大可击杀次数，读表：VIPLimit表
        ///     疏影：VIPLimitId = 23
        ///     世界boss：VIPLimitId = 15
        ///     温岚：VIPLimitId = 22
        ///     精典boss : VIPLimitId = 30
        /// </summary>
        /// <param name="nId"></param>
        /// <returns></returns>
        public int GetWorldBossMaxKillCount( int nId )
        {
            // Returns the daily kill limit for a Tired value: some tiers are fixed, the VIP-based
            // ones index Tab_VIPLimit's VIPList by the player's VIP level, and an unknown tier
            // gives 0.
            switch( nId )
            {
                case 1:
                    {
                        // 征西境地武安君 为策划要求 设置 可以挑战三次 不能设置为免费boss
                        return 3;
                    }
                    break;
                case 2:
                    {
                        // Tier 2 uses VIPLimit row 23; if the row is missing or the VIP level is
                        // outside VIPList, control breaks out and the method returns 0, which
                        // blocks entry.
                        Tab_VIPLimit data = DataInstance<Tab_VIPLimit>.Instance.GetDataById( 23 );
                        if( data != null )
                        {
                            int vipLvl = GetVipLvl();
                            if( vipLvl >= 0 && vipLvl < data.VIPList.Count )
                            {
                                return data.VIPList[vipLvl];
                            }
                        }
                    }
                    break;
                case 3://蚩尤（个人boss）
                    {
                        return 3;
                    }
                    break;
                case 4:
                    {
                        return 2;
                    }
                    break;
                case 5:
                    {
                        // Tier 5 reads VIPLimit row 15 in the same way.
                        Tab_VIPLimit data = DataInstance<Tab_VIPLimit>.Instance.GetDataById(15);
                        if (data != null)
                        {
                            int vipLvl = GetVipLvl();
                            if (vipLvl >= 0 && vipLvl < data.VIPList.Count)
                            {
                                return data.VIPList[vipLvl];
                            }
                        }
                    }
                    break;
                case 6:
                    {
                        // Tier 6 reads VIPLimit row 22 in the same way.
                        Tab_VIPLimit data = DataInstance<Tab_VIPLimit>.Instance.GetDataById(22);
                        if (data != null)
                        {
                            int vipLvl = GetVipLvl();
                            if (vipLvl >= 0 && vipLvl < data.VIPList.Count)
                            {
                                return data.VIPList[vipLvl];
                            }
                        }
                    }
                    break;
                case 7:
                    {
                        // == 饿鬼道3 策划要求增加杀死个数 ==
                        return 3;
                    }
                    break;
                case 8:
                    {
                        // Tier 8 reads VIPLimit row 30 and adds 3 on top; e.g. with VIPList {2, 3,
                        // 4} and VIP level 1 the limit is 3 + 3 = 6.
                        Tab_VIPLimit data = DataInstance<Tab_VIPLimit>.Instance.GetDataById(30);
                        if (data != null)
                        {
                            int vipLvl = GetVipLvl();
                            if (vipLvl >= 0 && vipLvl < data.VIPList.Count)
                            {
                                return data.VIPList[vipLvl] + 3;
                            }
                        }
                    }
                    break;
                case 11:
                    {
                        // == 御墓E4次数  ==
                        return 3;
                    }
                    break;
                // Tier 12's limit is not a constant but today's value of the separate ZHTY BOSS2
                // counter, read through the day-refreshing getter, so it is 0 at the start of each
                // day until that counter grows.
                case 12:
                    {
                        // 神域强敌 次数
                        return GetWorldBossKillCount(EMissionDataId.SMDID_ZHTY_NORMAL_BOSS2_KILL_COUNT);
                    }
                    break;
                case 13:
                    {
                        // == 饿鬼道4 策划要求增加杀死个数 ==
                        return 3;
                    }
                    break;
                default:
                    {
                        return 0;
                    }
                    break;
            }

            // Reached when a VIP-based tier finds no row or no entry for the player's VIP level.
            return 0;
        }

        /// <summary>
        ///  获取免费boss id 对应杀死个数
        /// </summary>
        /// <param name="nId"></param>
        /// <returns></returns>
        public int GetFreeWorldBossMaxKillCount(int nId)
        {
            // Gives the per-boss daily limit for free bosses, using the same class group 110 and
            // Tired 6 filter as GetFreeWorldBossKillCount; anything else gives 0.
            Tab_WorldBoss data = DataInstance<Tab_WorldBoss>.Instance.GetDataById(nId);
            if (data == null)
            {
                // 数据为空 不处理
                return 0;
            }

            if (data.Class / 100 != 110)
            {
                // 不是免费类型boss 不处理
                return 0;
            }

            if (data.Tired != 6)
            {
                // 不是积分免费 boss
                return 0;
            }

            // Boss ids 11001, 11002 and 11015 are capped at 3; every other qualifying free boss
            // gets 5.
            if (data.Id == 11002 || data.Id == 11001 || data.Id == 11015)
            {
                // 为了测试 血战猩猩王 和 战神诸葛亮 可以挑战3次
                return 3;
            }

            // 目前默认可以获取5次
            return 5;
        }

        /// <summary>
        /// 请求进入墨象崖，如果是野外BOSS则不需要次数限制
        /// </summary>
        /// <param name="bossClass"></param>
        /// <returns></returns>
        public int GetMoXiangYaEnterCount( int bossClass )
        {
            // Class 100 always allows one entry, with no VIP lookup.
            if (bossClass == 100)
            { 
                return 1;      // 墨象崖内部传送船夫全部改为1次
            }
            // Otherwise the count is the VIP level's entry in VIPLimit row 8, and 0 when the row
            // is missing or the level is out of range.
            Tab_VIPLimit data = DataInstance<Tab_VIPLimit>.Instance.GetDataById( 8 );
            if( data == null )
            {
                return 0;
            }
            int vipLvl = GetVipLvl();
            if( vipLvl < 0 || vipLvl >= data.VIPList.Count )
            {
                return 0;
            }
            return data.VIPList[vipLvl];
        }

        /// <summary>
        /// Entry count from VIPLimit row 14 indexed by VIP level, 0 if the row or the entry is
        /// missing.
        /// </summary>
        public int GetPiaoMiaoShengDianEnterCount()
        {
            Tab_VIPLimit data = DataInstance<Tab_VIPLimit>.Instance.GetDataById( 14 );
            if( data == null )
            {
                return 0;
            }
            int vipLvl = GetVipLvl();
            if( vipLvl < 0 || vipLvl >= data.VIPList.Count )
            {
                return 0;
            }
            return data.VIPList[vipLvl];
        }

        /// <summary>
        /// Entry count from VIPLimit row 16 indexed by VIP level, 0 if the row or the entry is
        /// missing.
        /// </summary>
        public int GetYiLuoZhanJingEnterCount()
        {
            Tab_VIPLimit data = DataInstance<Tab_VIPLimit>.Instance.GetDataById( 16 );
            if( data == null )
            {
                return 0;
            }
            int vipLvl = GetVipLvl();
            if( vipLvl < 0 || vipLvl >= data.VIPList.Count )
            {
                return 0;
            }
            return data.VIPList[vipLvl];
        }

        /// <summary>
        /// 进入BOSS怪物次数通用接口
        /// </summary>
        /// <param name="nVipLimitId"></param>
        /// <returns></returns>
        public int GetBossSceneEnterCount(int nVipLimitId)
        {
            Tab_VIPLimit data = DataInstance<Tab_VIPLimit>.Instance.GetDataById(nVipLimitId);
            if (data == null)
            {
                return 0;
            }

            int vipLvl = GetVipLvl();
            if (vipLvl < 0 || vipLvl >= data.VIPList.Count)
            {
                return 0;
            }
            return data.VIPList[vipLvl];
        }

        /// <summary>
        /// Updates this player's watch on a boss in three steps: the locally cached boss entry, a
        /// task to the WORLDBOSS service, and a reply to the client.
        /// </summary>
        public void AttentionWolrdBoss(int nBossId, bool bAdd)
        {
            // Every entry is scanned and matched by key; a matching entry has its watcher list
            // cleared, so afterwards it holds only this player when bAdd is true and is empty
            // otherwise.
            var iter = m_DicWorldBossData.GetEnumerator();
            while (iter.MoveNext())
            {
                if (iter.Current.Key == nBossId)
                {
                    iter.Current.Value.AttentionInfo.AttentionUser.Clear();
                    if (bAdd)
                    {
                        SMDBossAttentionUser user = new SMDBossAttentionUser();
                        user.Guid = GetGuid().m_lGuid;
                        user.UserName = UserName;

                        iter.Current.Value.AttentionInfo.AttentionUser.Add(user);
                    }
                }
            }
            // The dictionary enumerator is disposed by hand because it is not used in a foreach.
            iter.Dispose();

            // The service task and the client reply are sent even when no cached entry had this
            // boss id.
            UserAttentionWorldBossTask task = new UserAttentionWorldBossTask();
            task.BossId = nBossId;
            task.Add = bAdd;
            task.UserName = UserName;
            task.UserGuid = GetGuid().m_lGuid;

            ServiceManager.Instance.ReceiveTask(ServiceType.WORLDBOSS, task);

            GC_AttentionWorldBoss_Ret ret = new GC_AttentionWorldBoss_Ret();
            ret.BossId = nBossId;
            ret.Add = bAdd;
            GetPlayer().SendMessage(ret);
        }
        //请求免费个人boss
        private void RequestCSFreePersonBoss(int nBossId)
        {
            if( IsInTeam() )
            {
                return;
            }

            if (!CanTransformByOtherWorld())
            {
                return;
            }
            // bonus becomes 1 while the boss's kill flag is still unset, giving one attempt beyond
            // the normal limits; OnKillWorldBoss sets that flag on the first Tired 6 kill.
            int bonus = 0;              // 这是用在完成当日死亡个人才给予奖励的BOSS标记

            ECSCheckResult canEnter = CheckCSComCnd( 416 );
            if( canEnter != ECSCheckResult.ECSCR_SUCCESS )
            {
                // The failing ECSCheckResult is sent to the client as its integer text.
                SendGoToCopySceneTips( OperateResult.OPRT_PERSONALBOSS_LIMIT_ENTER, GetGuid().m_lGuid, ((int)canEnter).ToString() );
                return;
            }

            Tab_WorldBoss data = DataInstance<Tab_WorldBoss>.Instance.GetDataById( nBossId );
            if (data == null)
            {
                return;
            }

            // == 判断是否启用死亡个人才给予奖励的BOSS标记 ==
            EMissionFlagId flagId = (EMissionFlagId)data.WorldBossKillMFid;
            bool bFreeBoss = GetMissionMF(flagId);

            if (data.WorldBossKillMFid >= (int)EMissionFlagId.SMFID_START_WORLD_BOSS &&
                data.WorldBossKillMFid <= (int)EMissionFlagId.SMFID_END_WORLD_BOSS)
            {
                if (!bFreeBoss)
                {
                    // The flag id must sit inside the world-boss flag range for the bonus to
                    // apply; out-of-range ids never get it.
                    bonus = 1;
                }
            }
            // == 判断是否启用死亡个人才给予奖励的BOSS标记 end ==

            int count = GetWorldBossKillCount( data.Tired );
            // The Tired tier's daily count must stay below its limit plus bonus, e.g. count 5,
            // limit 5, unset flag: 5 < 6, so entry continues.
            int maxCount = GetWorldBossMaxKillCount( data.Tired ) + bonus;
            if( count >= maxCount )
            {
                return;
            }

            // 如果是  东天福地Boss
            if (data.Class / 100 == 110)
            {
                int count2 = GetFreeWorldBossKillCount(data.Id);
                // Class group 110 bosses also face the per-boss free limit, with the same bonus
                // added.
                int maxCount2 = GetFreeWorldBossMaxKillCount(data.Id) + bonus;
                if (count2 >= maxCount2)
                {
                    return;
                }

                // == 孤影游侠 增加全天免费boss限制 ==
                int killFBCount = GetCanKillFreeBossCount(EMissionDataId.SMDID_WXLY_TOTAL_KILL_COUNT) + bonus;
                if (killFBCount <= 0)
                {
                    // 需求修改成不弹Tips了
                    return;
                }
            }

            if( Level < data.LevelLimit )
            {
                return;
            }

            // m_nCsParam is cleared and then given only the boss id, so the scene entered next can
            // learn which boss was requested.
            m_nCsParam.Clear();
            m_nCsParam.Add( nBossId );
            LogSystem.PlayerDevelopment.Info("[MianFeiBoss]: Account: {0}, Name: {1}, MenPai: {2}, Sex: {3}, Level: {4}, VipLvl: {5}, CombatValue: {6}, AttendSceneTime: {7}, CopySceneId: {8}",
                GetPlayer().GetObjLogin().Account,
                UserName,
                MenPai,
                Sex,
                Level,
                GetVipLvl(),
                m_nCombatPower,
                (maxCount - count),
                data.SceneID);
            GotoCopyScene(416, false);
        }
        //请求个人boss
        private void RequestCSPersonBoss(int nBossId)
        {
            if( IsInTeam() )
            {
                return;
            }

            if (!CanTransformByOtherWorld())
            {
                return;
            }

            ECSCheckResult canEnter = CheckCSComCnd( 413 );
            if( canEnter != ECSCheckResult.ECSCR_SUCCESS )
            {
                SendGoToCopySceneTips( OperateResult.OPRT_PERSONALBOSS_LIMIT_ENTER, GetGuid().m_lGuid, ((int)canEnter).ToString() );
                return;
            }

            Tab_WorldBoss data = DataInstance<Tab_WorldBoss>.Instance.GetDataById( nBossId );
            if( data == null )
            {
                return;
            }

            int count = GetWorldBossKillCount( data.Tired );
            int maxCount = GetWorldBossMaxKillCount( data.Tired );
            if( count >= maxCount )
            {
                return;
            }

            if( Level < data.LevelLimit )
            {
                return;
            }

            // Bosses with no cost item skip all payment and go straight to the scene.
            if( data.CostItemID > 0 )
            {
                // A non-zero SMDRD_REMINDER_COST_NUM means a free entry is pending;
                // OnKillWorldBoss lowers it by one on a group 3 kill while the reminder flag is
                // set.
                int RemindNum = GetMissionMD(EMissionDataId.SMDRD_REMINDER_COST_NUM);
                // 如果个人BOSS免费标记位已标记，则不需要进行物品检查，进入场景后再移除标记
                if ( RemindNum == 0)
                {
                    // 提醒免费标记位未置上，需要进行物品检查
                    SetMissionMF(EMissionFlagId.SMFID_COST_REMINDER, false);           // 免费标记无效

                    // When held items fall short, VIP level must reach data.VIPLimit to make up
                    // the gap with currency.
                    int heldCount = GetItemBag().GetItemCountById(data.CostItemID);
                    if (heldCount < data.CostNum)
                    {
                        if (GetVipLvl() < data.VIPLimit)
                        {
                            return;
                        }
                        // The shortfall is paid at MoneyCost each, e.g. CostNum 3, held 1,
                        // MoneyCost 20 gives needNum 2 and a charge of 40.
                        int needNum = data.CostNum - heldCount;
                        // The password-stage check and the balance check both pass before any
                        // currency is deducted.
                        if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_MIJING_ITEM, data.MoneyCost * needNum))
                        {
                            return;
                        }
                        if (!CanDelMoney(MONEYTYPE.MONEY_MIJING_ITEM, data.MoneyCost * needNum))
                        {
                            return;
                        }
                        // 记录金币使用日志
                        DelMoney(MONEYTYPE.MONEY_MIJING_ITEM, data.MoneyCost * needNum, EMoneySource.SMS_SubAroundBag);

                        LogSystem.PlayerDevelopment.Info("[GeRenBoss]: Account: {0}, Name: {1}, MenPai: {2}, Sex: {3}, Level: {4}, VipLvl: {5}, CombatValue: {6}, AttendSceneTime: {7}, TeamID: {8}, CopySceneId; {9}, CostTicketId: {10}, CostTicketNum: {11}, CostMoneyNum: {12} ",
                            GetPlayer().GetObjLogin().Account,
                            UserName,
                            MenPai,
                            Sex,
                            Level,
                            GetVipLvl(),
                            m_nCombatPower,
                            maxCount - count,
                            TeamId,
                            data.SceneID,
                            data.CostItemID,
                            heldCount,
                            data.MoneyCost * needNum);
                        // After the currency charge, all held items, if any, are taken, so the
                        // item stock ends at zero.
                        if (heldCount > 0)
                        {
                            if (!ItemOperator.DeleteItemById(this, data.CostItemID, EItemDel.EID_GeRenBoss, heldCount, true, true))
                            {
                                return;
                            }
                        }
                    }
                    else
                    {
                        // With enough items, exactly CostNum of them are taken and no currency is
                        // charged.
                        if (!ItemOperator.DeleteItemById(this, data.CostItemID, EItemDel.EID_GeRenBoss, data.CostNum, true, true))
                        {
                            return;
                        }

                        LogSystem.PlayerDevelopment.Info("[GeRenBoss]: Account: {0}, Name: {1}, MenPai: {2}, Sex: {3}, Level: {4}, VipLvl: {5}, CombatValue: {6}, AttendSceneTime: {7}, TeamID: {8}, CopySceneId; {9}, CostTicketId: {10}, CostTicketNum: {11}, CostMoneyNum: {12} ",
                            GetPlayer().GetObjLogin().Account,
                            UserName,
                            MenPai,
                            Sex,
                            Level,
                            GetVipLvl(),
                            m_nCombatPower,
                            maxCount - count,
                            TeamId,
                            data.SceneID,
                            data.CostItemID,
                            data.CostNum,
                            0);
                    }
                }
                else
                {
                    // With a pending free entry the flag is turned on and nothing is charged;
                    // OnKillWorldBoss reads this flag when deciding whether to use up one unit.
                    SetMissionMF(EMissionFlagId.SMFID_COST_REMINDER, true);            // 免费标记生效
                }  
            }

            // As in the free version, m_nCsParam carries only the boss id into copy scene 413.
            m_nCsParam.Clear();
            m_nCsParam.Add( nBossId );

            GotoCopyScene( 413, false );
        }
        #endregion
    }
}
