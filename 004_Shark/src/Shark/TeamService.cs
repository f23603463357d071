/*
 * Keeps every team, the map from player to team, and two auto-match registries keyed by
 * team-platform table id: teams that take players automatically, and players waiting for such a
 * team. Incoming tasks arrive through the HandleTask overloads, change this shared state, and
 * answer through TransportToUser, which hands each reply to the TRANSFER service. Tick drives two
 * timers: a short one that re-sends join offers for one platform per firing, in turn, and a long
 * one that empties the registries of platforms that are currently closed. All four dictionaries
 * are created in Init, so every handler depends on Init having run first.
 */
using System;
using CoreLib;
using System.Linq;
using System.Collections.Generic;
namespace Shark
{
    /// <summary>
    /// All team state lives in this one service object; handlers read and write the same
    /// dictionaries without any locking shown here.
    /// </summary>
    class TeamService : Service
    {
        /// <summary>
        /// Value lists hold team ids, not Team objects, so an id can outlive its team; readers look
        /// each id up in m_dicTeam and skip misses.
        /// </summary>
        private Dictionary<int, List<int>> m_dicTeamPlatformInfo = null;//队伍配置接 <平台表Id，<平台子队伍>>
        /// <summary>
        /// Has exactly the same key set as m_dicTeamPlatformInfo, because InitTeamPlatform fills
        /// both in the same loop.
        /// </summary>
        private Dictionary<int, List<long>> m_dicAutoMatchUserInfo = null;//自动匹配玩家 <平台表Id，<玩家Guid>>
        /// <summary>
        /// Round-robin cursor for OnTeamPlayformTick; starting at -1 means the first firing takes
        /// the first key greater than -1.
        /// </summary>
        private int LastTickTargetId = -1;//上一次落单的平台表Id

        /// <summary>
        /// Drives OnTeamPlayformTick, which re-sends auto-match offers.
        /// </summary>
        private MyTimer TeamPlayformTimer = new MyTimer();
        /// <summary>
        /// Interval passed to BeginTimer for the offer re-send timer, in the same units as the
        /// nTime given to Tick.
        /// </summary>
        private int TeamPlayformTickTime = 1000;
        /// <summary>
        /// Drives OnTeamPlayformOpenTick, which clears closed platforms.
        /// </summary>
        private MyTimer TeamPlayformOpenTimer = new MyTimer();
        /// <summary>
        /// Interval for the open-state check, sixty times the re-send interval.
        /// </summary>
        private int TeamPlayformOpenTickTime = 60000;
        /// <summary>
        /// Creates both registries with one empty list per Tab_TeamPlatform row. Rows with ClassID
        /// 0 that also contain children get no entry, so every later ContainsKey check fails for
        /// those ids and their requests are dropped.
        /// </summary>
        private void InitTeamPlatform()
        {
            m_dicTeamPlatformInfo = new Dictionary<int, List<int>>();
            m_dicAutoMatchUserInfo = new Dictionary<int, List<long>>();
            // Row keys are already unique dictionary keys, so the Add calls below cannot throw on
            // a duplicate.
            var iter = DataInstance<Tab_TeamPlatform>.Instance.GetData().GetEnumerator();
            while (iter.MoveNext())
            {
                if (iter.Current.Value.ClassID == 0 && iter.Current.Value.ContainChild)
                {
                    continue;
                }
                m_dicTeamPlatformInfo.Add(iter.Current.Key, new List<int>());
                m_dicAutoMatchUserInfo.Add(iter.Current.Key, new List<long>());
            }
        }
        /// <summary>
        /// On the first call, a timer is only armed and does not fire. After that, CountingTimer
        /// reports when an interval has passed. Both timers are advanced on every call,
        /// independently of each other.
        /// </summary>
        void TeamPlatformTick(long nTime)
        {
            if(!TeamPlayformTimer.IsSetTimer())
            {
                TeamPlayformTimer.BeginTimer(TeamPlayformTickTime, nTime);
            }
            else
            {
                if(TeamPlayformTimer.CountingTimer(nTime))
                {
                    OnTeamPlayformTick();
                }
            }

            if (!TeamPlayformOpenTimer.IsSetTimer())
            {
                TeamPlayformOpenTimer.BeginTimer(TeamPlayformOpenTickTime, nTime);
            }
            else
            {
                if (TeamPlayformOpenTimer.CountingTimer(nTime))
                {
                    OnTeamPlayformOpenTick();
                }
            }
        }
        /// <summary>
        /// Each firing serves only one platform. It walks the keys, skips those at or below the
        /// cursor, takes the next one, moves the cursor to it and re-sends that platform's waiting
        /// players offers from every listed team. When no key is greater than the cursor, it wraps
        /// around to the first key. Example: with keys 1, 2 and 5 and the cursor at 2, this firing
        /// serves 5; the next one finds nothing above 5 and serves 1.
        /// </summary>
        private void OnTeamPlayformTick()
        {
            // Stays true only when the loop finds no key above the cursor, which selects the
            // wrap-around branch.
            bool bInit = true;
            //遍历队伍配置接
            var iterDic = m_dicAutoMatchUserInfo.GetEnumerator();
            while (iterDic.MoveNext())
            {
                if (iterDic.Current.Key <= LastTickTargetId)
                {
                    continue;
                }
                // The cursor moves before the list is examined, so a platform with no waiting
                // players still uses up this firing.
                LastTickTargetId = iterDic.Current.Key;
                bInit = false;
                var vUserInfoLst = iterDic.Current.Value;
                if (vUserInfoLst != null)
                {
                    for (int j = 0; j < vUserInfoLst.Count; j++)
                    {
                        OnUserAddAutoMatch(LastTickTargetId, vUserInfoLst[j]);
                    }
                    // Stops after one platform. The lists are never null because InitTeamPlatform
                    // creates them, so the loop does not reach a second key.
                    break;
                }
            }
            if (bInit)
            {
                // First() throws InvalidOperationException when the registry has no keys, which
                // happens if every table row was skipped during initialisation.
                var vPair = m_dicAutoMatchUserInfo.First();
                LastTickTargetId = vPair.Key;
                var vUserInfoLst = vPair.Value;
                if (vUserInfoLst != null)
                {
                    for (int j = 0; j < vUserInfoLst.Count; j++)
                    {
                        OnUserAddAutoMatch(LastTickTargetId, vUserInfoLst[j]);
                    }
                }
            }
           
        }
        /// <summary>
        /// Runs once per long interval. For each leaf row whose platform is closed now, it empties
        /// both registry lists, removing listed teams and waiting players. The Team objects and
        /// their AutoMatch flags are left as they are.
        /// </summary>
        private void OnTeamPlayformOpenTick()
        {
            var iterPlatform = DataInstance<Tab_TeamPlatform>.Instance.GetData().GetEnumerator();
            while (iterPlatform.MoveNext())
            {
                //顶级简单
                if (iterPlatform.Current.Value.ContainChild)
                {
                    // Only rows without children are checked, so a row that contains children
                    // keeps its registry entries even when closed.
                    continue;
                }
                //判断是否开启 
                if(!IsCanOpen(iterPlatform.Current.Value))
                {
                    //清理全部队伍
                    if (m_dicTeamPlatformInfo.ContainsKey(iterPlatform.Current.Key))
                    {
                        var vLst = m_dicTeamPlatformInfo[iterPlatform.Current.Key];
                        // Clears the list in place, so the key stays and later additions still
                        // pass ContainsKey.
                        vLst?.Clear();
                    }
                    //清理全部人
                    if (m_dicAutoMatchUserInfo.ContainsKey(iterPlatform.Current.Key))
                    {
                        // Waiting players receive no notice here; they simply stop getting offers.
                        var vLst = m_dicAutoMatchUserInfo[iterPlatform.Current.Key];
                        vLst?.Clear();
                    }
                }
              

            }
        }
        //平台是否开启
        bool IsCanOpen(Tab_TeamPlatform vData)
        {
            // A null row counts as closed, so an id that is missing from the table blocks
            // registration in AddAutoMatchTeam and AddAutoMatchUser.
            if (vData == null)
            {
                return false;
            }
            // A negative OpenType means the platform is always open, and no time lists are read.
            if (vData.OpenType < 0)
            {
                return true;
            }
            //特殊处理 石人平台
            if (vData.ID == 4)
            {
                //开服三天内
                if (SeverOpenedDay(3))
                {
                    // Applies only to row 4 while SeverOpenedDay(3) holds. Activity row 80's first
                    // begin and end entries are checked against the server open time, and the
                    // platform opens if both checks pass.
                    var vData1 = DataInstance<Tab_ActivityBase>.Instance.GetDataById(80);
                    if (vData1 != null)
                    {
                        // Packs the server open time into one number: the year times 10^8, then
                        // two decimal digits each for month, day, hour and minute.
                        long lOpenTime = DBConfig.ServerOpenTime.Year * 100000000L + DBConfig.ServerOpenTime.Month * 1000000L + DBConfig.ServerOpenTime.Day * 10000L + DBConfig.ServerOpenTime.Hour * 100L + DBConfig.ServerOpenTime.Minute;
                        // Indexes [0] directly, so row 80 needs at least one entry in OpenTimeList
                        // and in EndTimeList, or an ArgumentOutOfRangeException follows.
                        bool bIsTriggerBegin = TimeCheck.IsTrigger_BeginTime((ETriggerType)vData1.OpenTimeType, vData1.OpenTimeList[0], lOpenTime);
                        bool bIsTriggerEnd = TimeCheck.IsTrigger_EndTime((ETriggerType)vData1.OpenTimeType, vData1.EndTimeList[0], lOpenTime);
                        // A failed special check does not close the platform; control falls
                        // through to the normal window check below.
                        if (bIsTriggerBegin && bIsTriggerEnd)
                        {
                            return true;
                        }
                    }
                }
            }
            // Starts out open and tests the start/end pairs in order, returning open at the first
            // window that matches. With no pair to test, the result stays true. Example:
            // OpenTimeList {-1, 10} with EndTimeList {-1} skips index 0, then stops at index 1
            // because there is no matching end, and returns true.
            bool bOpen = true;
            ETriggerType eType = (ETriggerType)vData.OpenType;
            for (int i = 0; i < vData.OpenTimeList.Count; ++i)
            {
                // A negative start value marks an unused slot; skipping it leaves bOpen unchanged.
                if (vData.OpenTimeList[i] < 0)
                {
                    continue;
                }
                // A start entry without a matching end entry ends the scan, because the lists are
                // read pairwise by index.
                if (i >= vData.EndTimeList.Count)
                {
                    break;
                }

                // Each tested pair overwrites bOpen, so if every tested window is closed, the
                // result is false.
                bOpen = TimeCheck.IsInOpenTime(eType, vData.OpenTimeList[i], vData.EndTimeList[i]);
                if (bOpen)
                {
                    break;
                }
            }
            return bOpen;
        }

        /// <summary>
        /// True until local midnight that begins the nDay-th day after the open date; the open hour
        /// is ignored. Example: nDay 3 and a server opened at any time on day D gives true through
        /// the end of D+2 and false from the start of D+3.
        /// </summary>
        public bool SeverOpenedDay(int nDay = 3)
        {
            var vOpenTime = DBConfig.ServerOpenTime;
            // Keeps only the date part, so the count runs in whole calendar days.
            DateTime vNotToday = new DateTime(vOpenTime.Year, vOpenTime.Month, vOpenTime.Day);
            DateTime vNotEndTime = vNotToday.AddDays(nDay);
            DateTime timeNow = DateTime.Now;
            if (timeNow >= vNotEndTime)
            {
                return false;
            }
            return true;
        }
        //获取决定id队伍数量
        private int GetAutoMatchTeamCount(int nTargetId)
        {
            // Counts only listed ids whose team still exists and has AutoMatch set; a platform id
            // not in the registry gives 0.
            int count = 0;
            if (m_dicTeamPlatformInfo.ContainsKey(nTargetId))
            {
                Team vTeam = null;
                for (int i = 0; i < m_dicTeamPlatformInfo[nTargetId].Count; i++)
                {
                    if(!m_dicTeam.TryGetValue(m_dicTeamPlatformInfo[nTargetId][i],out vTeam))
                    {
                        continue;
                    }
                    // A team can stay listed after its AutoMatch flag is cleared, so this check is
                    // what keeps such teams out of the count.
                    if(vTeam.AutoMatch)
                    {
                        count++;
                    }
                }
            }
            return count;
        }
        //全部自动匹配队伍数量
        private int GetAllAutoMatchTeamCount()
        {
            // Sums the per-platform counts; a team id is counted once for each platform list that
            // contains it.
            int count = 0;
            //遍历队伍配置接
            foreach(var vValue in m_dicTeamPlatformInfo.Keys)
            {
                count += GetAutoMatchTeamCount(vValue);
            }
            return count;
        }
        //获取玩家数量
        private int GetAutoMatchUserCount(int nTargetId)
        {
            // This is the raw length of the waiting list, with no check on whether the listed
            // players have since joined a team.
            int count = 0;
            //遍历队伍配置接
            if (m_dicAutoMatchUserInfo.ContainsKey(nTargetId))
            {
                count = m_dicAutoMatchUserInfo[nTargetId].Count;
            }
            return count;
        }
        //全部自动匹配玩家数量
        private int GetAllAutoMatchUserCount()
        {
            // Total across all platforms; a negative TargetId in RequestAutoMatchTeamCountTsk
            // selects this total.
            int count = 0;
            //遍历队伍配置接
            foreach (var vValue in m_dicAutoMatchUserInfo.Keys)
            {
                count += GetAutoMatchUserCount(vValue);
            }
            return count;
        }

        //添加自动接取玩家的队伍
        void AddAutoMatchTeam(int nTargetId, int nTeamId)
        {
            //检查队伍闭合
            Tab_TeamPlatform vData = DataInstance<Tab_TeamPlatform>.Instance.GetDataById(nTargetId);
            // Checks run in this order: the platform must be open, then known. A team id already
            // on the list is not added twice, but the offers below are still sent again.
            if (!IsCanOpen(vData))
            {
                return;
            }
            if (!m_dicTeamPlatformInfo.ContainsKey(nTargetId))
            {
                return;
            }
            if (!m_dicTeamPlatformInfo[nTargetId].Contains(nTeamId))
            {
                m_dicTeamPlatformInfo[nTargetId].Add(nTeamId);
            }
            // Each player waiting on this platform is offered this team right away.
            OnTeamAddAutoMatch(nTargetId, nTeamId);
        }
        //删除自动接取玩家的队伍
        void DeleteAutoMatchTeam(int nTeamId)
        {
            // Removes the id from every platform list, because the caller does not know which one
            // holds it. Only the lists change, not the dictionary, so the enumeration stays valid.
            var iter = m_dicTeamPlatformInfo.GetEnumerator();
            while (iter.MoveNext())
            {
                if (iter.Current.Value.Contains(nTeamId))
                {
                    iter.Current.Value.Remove(nTeamId);
                }
            }
            // The enumerator is disposed by hand because it is not used in a foreach.
            iter.Dispose();
        }
        void OnTeamAddAutoMatch(int nTargetId, int nTeamId)
        {
            //检查队伍闭合
            if (!m_dicAutoMatchUserInfo.ContainsKey(nTargetId))
            {
                // An unknown platform gets no offers, although AddAutoMatchTeam already returned
                // early in that case.
                return;
            }
            // Sends one AutoRequestJoinTeamTsk per waiting player, each naming this team.
            for (int i = 0; i < m_dicAutoMatchUserInfo[nTargetId].Count; i++)
            {
                AutoRequestJoinTeamTsk vTask = new AutoRequestJoinTeamTsk();
                vTask.UserGuid = m_dicAutoMatchUserInfo[nTargetId][i];
                vTask.TeamId = nTeamId;
                // Offers made by the matcher carry AlreadyAccept false; only a leader's approval
                // in the TeamApplicantTsk handler sets it to true.
                vTask.AlreadyAccept = false;
                TransportToUser(vTask, vTask.UserGuid);
            }
        }

        //修改队伍目标
        public void ChangeTeamTarget(int nTeamId, int nNewTargetId)
        {
            //修改队伍结构
            DeleteAutoMatchTeam(nTeamId);
            // Deleting first means a team sits on at most one platform list. If the new target is
            // closed, missing from the table or not a registry key, the team ends up on no list at
            // all.
            AddAutoMatchTeam(nNewTargetId, nTeamId);
        }

        //添加自动接取玩家的队伍人
        void AddAutoMatchUser(int nTargetId, long lUserGuid)
        {
            //检查队伍闭合
            Tab_TeamPlatform vData = DataInstance<Tab_TeamPlatform>.Instance.GetDataById(nTargetId);
            // Checks run in this order: the platform must be open, the player must not already be
            // in a team, the platform must be known, and the player must not be listed yet. Any
            // failure leaves the registry unchanged.
            if (!IsCanOpen(vData))
            {
                return;
            }
            if (m_dicUserInTeam.ContainsKey(lUserGuid))
            {
                return;
            }
            if (!m_dicAutoMatchUserInfo.ContainsKey(nTargetId))
            {
                return;
            }
            if (m_dicAutoMatchUserInfo[nTargetId].Contains(lUserGuid))
            {
                return;
            }
            // Registration is followed at once by offers from every team already listed on that
            // platform.
            m_dicAutoMatchUserInfo[nTargetId].Add(lUserGuid);
            OnUserAddAutoMatch(nTargetId, lUserGuid);
        }
        //删除自动接取玩家的队伍人
        void DeleteAutoMatchUser(long lUserGuid)
        {
            // Removes the player from every waiting list, so a player waits on at most one
            // platform once the JoinUserAutoMatchTsk handler adds them again.
            var iter = m_dicAutoMatchUserInfo.GetEnumerator();
            while (iter.MoveNext())
            {
                if (iter.Current.Value.Contains(lUserGuid))
                {
                    iter.Current.Value.Remove(lUserGuid);
                }
            }
            iter.Dispose();
        }

        //队伍基本信息
        void OnRequestTeamInfoList(int nTargetId, long lUserGuid,int nLevel,int nRealm, SceneID sceneId)
        {
            // Builds a list of joinable teams in one of two modes. A platform id that is a
            // registry key lists that platform's teams. Any other id, negative ones included,
            // scans all teams whose leader is in the requester's scene. Both modes return at most
            // 30 entries.
            Team vTeam = null;
            TeamInfo vTeamInfo = null;
            TeamMember vMemInfo = null;
            // The reply is sent even when no team qualifies, so the player always receives an
            // answer.
            ReturnTeamInfoTsk vTask = new ReturnTeamInfoTsk();
            vTask.UserGuid = lUserGuid;
            vTask.TargetId = nTargetId;
            //特定
            if (m_dicTeamPlatformInfo.ContainsKey(nTargetId))
            {
                // Teams are visited in list order, so with more than 30 matches, the earliest
                // registered ones are returned.
                for (int i = 0; i < m_dicTeamPlatformInfo[nTargetId].Count; i++)
                {
                    vTeam = null;
                    if (!m_dicTeam.TryGetValue(m_dicTeamPlatformInfo[nTargetId][i], out vTeam))
                    {
                        continue;
                    }
                    // Passes -1 and false, so the filter applies only the level or realm range for
                    // each team.
                    if (!CanJoinTeam(vTeam, nLevel, nRealm, -1, false))
                    {
                        continue;
                    }
                    vTeamInfo = new TeamInfo();
                    vTeamInfo.TeamId = vTeam.TeamId;
                    vTeamInfo.TargetId = vTeam.TargetId;
                    vTeamInfo.MinLimit = vTeam.MinLimit;
                    vTeamInfo.MaxLimit = vTeam.MaxLimit;
                    // Walks the member slots by index; empty slots, seen as null or a negative
                    // guid, add nothing.
                    for (int j = 0; j < vTeam.MemCount; j++)
                    {
                        vMemInfo = vTeam.GetMemByIdx(j);
                        if (vMemInfo == null)
                        {
                            continue;
                        }
                        if (vMemInfo.m_CharGuid < 0)
                        {
                            continue;
                        }
                        // The leader's name, VIP level and realm are filled only if the leader is
                        // found among the slots; otherwise they keep their defaults.
                        if (vMemInfo.m_CharGuid == vTeam.LeaderGuid)
                        {
                            vTeamInfo.LeaderName = vMemInfo.m_strName;
                            vTeamInfo.LeaderVip = vMemInfo.m_nViplvl;
                            vTeamInfo.LeaderRealm = vMemInfo.m_nRealm;
                        }
                        // These three lists grow together, so one index describes the same member
                        // in each.
                        vTeamInfo.MemPaiList.Add(vMemInfo.m_nMenPai);
                        vTeamInfo.SexList.Add(vMemInfo.m_Sex);
                        vTeamInfo.LevelList.Add(vMemInfo.m_nLevel);
                    }
                    vTask.TeamInfoList.Add(vTeamInfo);
                    // Checked after adding, so exactly 30 entries are the most this mode returns.
                    if (vTask.TeamInfoList.Count >= 30)
                    {
                        break;
                    }
                }
            }
            else
            {
                //遍历队伍
                var iter = m_dicTeam.GetEnumerator();
                // The scan visits every team on the server until 30 are collected.
                while (iter.MoveNext())
                {
                    // Checked before adding, which gives the same limit of 30 as the first mode.
                    if (vTask.TeamInfoList.Count >= 30)
                    {
                        break;
                    }
                    vTeam = iter.Current.Value;
                    // A team whose leader has no member entry cannot be placed in a scene, so it
                    // is skipped.
                    TeamMember vTeamLeaderInfo = vTeam.GetMemByGuid(vTeam.LeaderGuid);
                    if (vTeamLeaderInfo == null)
                    {
                        continue;
                    }
                    //判断同地图
                    if (!(vTeamLeaderInfo.m_SceneId.SceneClassId == sceneId.SceneClassId && vTeamLeaderInfo.m_SceneId.SceneInstId == sceneId.SceneInstId))
                    {
                        // The scene class and the scene instance must both match, so a leader on
                        // another instance of the same map is left out.
                        continue;
                    }
                    if (!CanJoinTeam(vTeam, nLevel, nRealm, -1, false))
                    {
                        continue;
                    }
                    vTeamInfo = new TeamInfo();
                    vTeamInfo.TeamId = vTeam.TeamId;
                    vTeamInfo.TargetId = vTeam.TargetId;
                    vTeamInfo.MinLimit = vTeam.MinLimit;
                    vTeamInfo.MaxLimit = vTeam.MaxLimit;

                    // Members are mapped the same way as in the platform mode above.
                    for (int j = 0; j < vTeam.MemCount; j++)
                    {
                        vMemInfo = vTeam.GetMemByIdx(j);
                        if (vMemInfo == null)
                        {
                            continue;
                        }
                        if (vMemInfo.m_CharGuid < 0)
                        {
                            continue;
                        }
                        if (vMemInfo.m_CharGuid == vTeam.LeaderGuid)
                        {
                            vTeamInfo.LeaderName = vMemInfo.m_strName;
                            vTeamInfo.LeaderVip = vMemInfo.m_nViplvl;
                            vTeamInfo.LeaderRealm = vMemInfo.m_nRealm;
                        }
                        vTeamInfo.MemPaiList.Add(vMemInfo.m_nMenPai);
                        vTeamInfo.SexList.Add(vMemInfo.m_Sex);
                        vTeamInfo.LevelList.Add(vMemInfo.m_nLevel);
                    }
                    vTask.TeamInfoList.Add(vTeamInfo);
                }
            }
            // The reply goes to the requesting player through the TRANSFER service.
            TransportToUser(vTask, lUserGuid);
        }
        //队员接取人 玩家主动接取
        void OnUserAddAutoMatch(int nTargetId, long lUserGuid)
        {
            // Sends the player one offer per team id on the platform. There is no level or realm
            // filtering here and no check against m_dicTeam.
            if (!m_dicTeamPlatformInfo.ContainsKey(nTargetId))
            {
                return;
            }
            AutoRequestJoinTeamTsk vTask = null;
            // Every listed id gets its own task object.
            for (int i = 0; i < m_dicTeamPlatformInfo[nTargetId].Count; i++)
            {
                vTask = new AutoRequestJoinTeamTsk();
                vTask.UserGuid = lUserGuid;
                vTask.TeamId = m_dicTeamPlatformInfo[nTargetId][i];
                vTask.AlreadyAccept = false;
                TransportToUser(vTask, vTask.UserGuid);
            }
        }

        #region Handle ServerTask LogicService Do
        public override void HandleTask(JoinTeamAutoMatchTsk vTask)
        {
            // Applies a leader's auto-match settings. Each field is written only when marked as
            // specified, except AutoMatch, which is always taken from the message. Any change of
            // target or limits, or a forced switch-off, makes the team drop applicants who no
            // longer fit. The result is then broadcast to all members.
            Team vTeam = null;
            if (!m_dicTeam.TryGetValue(vTask.TeamId, out vTeam))
            {
                return;
            }
            // True once any join condition changes, so existing applicants are checked again
            // against the new rules.
            bool bCleanApplicantList = false;//当前申请队伍的人是否需要检查存在性
            //是否更改匹配队伍
            if (vTask.vMsg.TargetIdSpecified)
            {
                // Moves the team to the new platform list before TargetId is updated; this is
                // possible because ChangeTeamTarget takes the new id as a parameter.
                ChangeTeamTarget(vTeam.TeamId, vTask.vMsg.TargetId);
                vTeam.TargetId = vTask.vMsg.TargetId;
                bCleanApplicantList = true;
            }
            //等级要求
            if (vTask.vMsg.MinLimitSpecified)
            {
                vTeam.MinLimit = vTask.vMsg.MinLimit;
                bCleanApplicantList = true;
            }
            if (vTask.vMsg.MaxLimitSpecified)
            {
                vTeam.MaxLimit = vTask.vMsg.MaxLimit;
                bCleanApplicantList = true;
            }
           
            // Setting AutoMatch to false does not take the team off its platform list, so offers
            // can still name it; only the counts filter on this flag.
            vTeam.AutoMatch = vTask.vMsg.AutoMatch;
            //关闭机器人玩法
            if (vTeam.TargetId < 0)
            {
                // A negative target forces auto-match off. The message is changed as well, so the
                // broadcast shows members the value that was actually applied.
                vTeam.AutoMatch = false;
                vTask.vMsg.AutoMatch = false;
                bCleanApplicantList = true;
            }
            
      
            // The applicant list is left alone when only the AutoMatch flag changed.
            if (bCleanApplicantList)
            {
                //检查申请列表
                vTeam.CleanUpNotMatchApplicant(vTask);
            }
            //广播
            vTeam.BroadCastToMem(vTask);
        }
        /// <summary>
        /// Players already in a team get no team list and no reply at all.
        /// </summary>
        public override void HandleTask(RequestTeamInfoListTsk vTask)
        {
            if (m_dicUserInTeam.ContainsKey(vTask.UserGuid))
            {
                return;
            }
               
            OnRequestTeamInfoList(vTask.TargetId, vTask.UserGuid, vTask.Level, vTask.Realm,vTask.SceneId);
        }
        /// <summary>
        /// The player is removed from every list first and then added to the new platform. If the
        /// add fails, for example because the platform is closed, the player ends up waiting on
        /// nothing.
        /// </summary>
        public override void HandleTask(JoinUserAutoMatchTsk vTask)
        {
            if (m_dicUserInTeam.ContainsKey(vTask.UserGuid))
            {
                return;
            }
            DeleteAutoMatchUser(vTask.UserGuid);
            AddAutoMatchUser(vTask.TargetId, vTask.UserGuid);
        }
        /// <summary>
        /// Players already in a team get no reply. A negative TargetId asks for totals across all
        /// platforms instead of one platform.
        /// </summary>
        public override void HandleTask(RequestAutoMatchTeamCountTsk vTask)
        {
            if (m_dicUserInTeam.ContainsKey(vTask.UserGuid))
            {
                return;
            }
            ReturnAutoMatchTeamCountTsk vSendTask = new ReturnAutoMatchTeamCountTsk();
            vSendTask.UserGuid = vTask.UserGuid;
            vSendTask.TargetId = vTask.TargetId;
            // Team counts include only teams whose AutoMatch flag is set.
            vSendTask.TeamCount = (vTask.TargetId < 0)? GetAllAutoMatchTeamCount(): GetAutoMatchTeamCount(vTask.TargetId);
            // Player counts are the raw waiting-list lengths.
            vSendTask.UserCount = (vTask.TargetId < 0) ? GetAllAutoMatchUserCount() : GetAutoMatchUserCount(vTask.TargetId);
            TransportToUser(vSendTask, vTask.UserGuid);
        }
        #endregion

        /// <summary>
        /// Supplies Team objects to BuildTeam; a null from Alloc makes team creation fail silently.
        /// </summary>
        ObjectPool<Team> m_TeamPool = null;
        /// <summary>
        /// Only real players are added here; robot members added by AddRobot never appear, so they
        /// cannot be looked up by guid.
        /// </summary>
        Dictionary<long, int> m_dicUserInTeam = null;//组队情况 <玩家Guid,队伍Id>
        /// <summary>
        /// Authoritative team table; a team that is not here counts as gone for every handler.
        /// </summary>
        Dictionary<int, Team> m_dicTeam = null;//队伍信息 <队伍Guid,队伍结构>
        /// <summary>
        /// Incremented on every successful build and never reused or reset outside Init.
        /// </summary>
        int m_nNextTeamId = 1;//组队编号
        public override ServiceType GetServiceId()
        {
            return ServiceType.TEAM;
        }
        /// <summary>
        /// Creates the containers, then the platform registries. Each call replaces all state, so
        /// any team from before is forgotten.
        /// </summary>
        public override void Init()
        {
            m_TeamPool = new ObjectPool<Team>();
            m_dicUserInTeam = new Dictionary<long, int>();
            m_dicTeam = new Dictionary<int, Team>();

            // The argument is passed to the pool's own Init; its meaning lies inside ObjectPool.
            m_TeamPool.Init(10);
            m_nNextTeamId = 1;

            // Registries are built from the table data once at startup; rows added to the table
            // later get no entry.
            InitTeamPlatform();

            Invoker vInvoker = new Invoker(this, 500, 500);
            AddInvoker(vInvoker);
        }
        /// <summary>
        /// The base tick runs first, then the two platform timers.
        /// </summary>
        public override void Tick(long nTime)
        {
            base.Tick(nTime);
            // Both timers advance only when the service is ticked, so their firing rate depends on
            // how often Tick is called.
            TeamPlatformTick(nTime);
        }

        /// <summary>
        /// Every outgoing message passes through here: it is wrapped in a TransportToUserTask
        /// addressed to one guid and handed to the TRANSFER service.
        /// </summary>
        void TransportToUser(BaseTask vTask, long lGuid)
        {
            TransportToUserTask vSendTask = new TransportToUserTask();
            // Writes into an existing m_Guid field of the new wrapper, whereas GetTeamInfoForUser
            // assigns a new Guid64 first.
            vSendTask.m_Guid.m_lGuid = lGuid;
            vSendTask.m_Task = vTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.TRANSFER, vSendTask);
        }

        /// <summary>
        /// 发送通知给申请者
        /// </summary>
        void TransportTeamResult(int nRslt, long lGuid, bool oParam = false)
        {
            // Sends a result code to one player with an optional bool; the other overloads carry a
            // long or a string instead.
            TeamOptRslt vTask = new TeamOptRslt();
            vTask.m_nOptRlst = nRslt;
            vTask.m_oParamBool = oParam;
            vTask.m_lReceiver = lGuid;
            TransportToUser(vTask, lGuid);
        }
        /// <summary>
        /// Same result message, with a long parameter.
        /// </summary>
        void TransportTeamResult(int nRslt, long lGuid, long oParam)
        {
            TeamOptRslt vTask = new TeamOptRslt();
            vTask.m_nOptRlst = nRslt;
            vTask.m_oParamlong = oParam;
            vTask.m_lReceiver = lGuid;
            TransportToUser(vTask, lGuid);
        }
        /// <summary>
        /// Same result message with a string parameter, used to send back the name of a player who
        /// refused an invite.
        /// </summary>
        void TransportTeamResult(int nRslt, long lGuid, string oParam)
        {
            TeamOptRslt vTask = new TeamOptRslt();
            vTask.m_nOptRlst = nRslt;
            vTask.m_oParamString = oParam;
            vTask.m_lReceiver = lGuid;
            TransportToUser(vTask, lGuid);
        }

        //建立队伍
        private void BuildTeam(TeamMemberInfo vInfo, int nTargetId, int nMinLimit, int nMaxLimit)
        {
            // A non-positive guid, or a player already in a team, creates nothing and gets no
            // reply.
            var nGuid = vInfo.UserGuid;
            //是否有队伍
            if (nGuid <= 0 || m_dicUserInTeam.ContainsKey(nGuid))
            {
                return;
            }

            // Objects come from the pool, so CleanUp below has to reset any state left from an
            // earlier use.
            Team vTeam = m_TeamPool.Alloc();
            if (vTeam == null)
            {
                return;
            }
            // Must run before the fields are set, or leftover members or applicants from a
            // recycled object would remain.
            vTeam.CleanUp();
            // The post-increment gives this team the current id. Example: with m_nNextTeamId at 7,
            // this team becomes 7 and the counter moves to 8.
            vTeam.TeamId = m_nNextTeamId++;
            vTeam.LeaderGuid = nGuid;
            vTeam.TargetId = nTargetId;
            vTeam.MinLimit = nMinLimit;
            vTeam.MaxLimit = nMaxLimit;
            // Only a positive target turns auto-match on; a target of 0 or below starts with the
            // flag off.
            vTeam.AutoMatch = nTargetId > 0;
            if(vTeam.AutoMatch)
            {
                // Sends the waiting players on this platform offers before the leader is added and
                // before the team is stored in m_dicTeam.
                AddAutoMatchTeam(nTargetId, vTeam.TeamId);
            }

            // Removes and lists the team again under its target whatever the AutoMatch flag is, so
            // a team with an open, known target ends up listed even with the flag off.
            ChangeTeamTarget(vTeam.TeamId, vTeam.TargetId);
            vTeam.AddMember(vInfo);
            // Both maps are filled only after the member is added; the builder's auto-match wait
            // entry is removed after this.
            m_dicUserInTeam.Add(nGuid, vTeam.TeamId);
            m_dicTeam.Add(vTeam.TeamId, vTeam);

            //如果接取队伍 移除玩家
            DeleteAutoMatchUser(nGuid);
        }


        /// <summary>
        /// 队长在队伍人数低于3的时候退队则解散队伍
        /// </summary>
        /// <param name="lUserGuid"></param>
        /// <param name="bUserSelfLeave">是否是玩家点击退队按钮</param>
        private void QuitTeam(Int64 lUserGuid, bool bUserSelfLeave, bool bOnLogOut)
        {
            // A player with no team mapping is only logged; no result reaches the client.
            var nTeamId = -1;
            if (!m_dicUserInTeam.TryGetValue(lUserGuid, out nTeamId))
            {
                global::LogSystem.Team.Debug("Team Quit Field, m_dicUserInTeam can not find User, Guid: {0}", lUserGuid);
                return;
            }
            Team vTeam = null;

            // A stale mapping whose team is gone is also only logged; the mapping itself stays.
            if (!m_dicTeam.TryGetValue(nTeamId, out vTeam))
            {
                global::LogSystem.Team.Debug("Team Quit Field, m_dicTeam can not find Team, Guid : {0}, TeamId : {1}", lUserGuid, nTeamId);
                return;
            }
            //退队玩家是否队长
            var bIsLeader = (vTeam.LeaderGuid == lUserGuid);
            //只有两人且队长就闭队
            if (bIsLeader && vTeam.GetMemberCount() < 3)
            {
                // A leader leaving a team of fewer than three, which means the leader plus at most
                // one member, disbands the whole team. Example: two members and the leader quits,
                // so DisMiss runs and the other member loses the team too.
                DisMiss(lUserGuid, bOnLogOut);
                return;
            }

            if (bIsLeader)
            {
                // With three or more members, a successor is chosen; a negative result means none
                // is available.
                var NewLeaderGuid = vTeam.GetNewTeamLeader();
                if (NewLeaderGuid < 0)
                {
                    // LeaderGuid still names the quitting player here, so DisMiss passes its
                    // leader check; bOnLogOut is not passed on in this case.
                    DisMiss(vTeam.LeaderGuid);
                    return;
                }
                // Leadership moves before the member is removed, so the team always has a leader
                // that is a member.
                vTeam.OnLeaderChange(NewLeaderGuid);
            }
            // The member is removed from the Team object and then from the player map; the team
            // keeps its id.
            vTeam.DelMember(lUserGuid);
            // The team is then listed again under its target, if that platform is open and known,
            // so the free slot can be offered to waiting players.
            m_dicUserInTeam.Remove(lUserGuid);
            //通知队员退出
            vTeam.OnMemberLeave(lUserGuid, bUserSelfLeave, false);
            //添加到自动匹配
            AddAutoMatchTeam(vTeam.TargetId, vTeam.TeamId);
        }

        /// <summary>
        /// The team is found through the owner's guid, a real player, and the robot is removed by
        /// its own guid. m_dicUserInTeam is not touched, because robots are never put into it, and
        /// the team is not listed again for auto-match.
        /// </summary>
        void RobotQuitTeam(long ownUserGuid, long userGuid)
        {
            var nTeamId = -1;
            if (!m_dicUserInTeam.TryGetValue(ownUserGuid, out nTeamId))
            {
                return;
            }
            Team vTeam = null;

            if (!m_dicTeam.TryGetValue(nTeamId, out vTeam))
            {
                return;
            }

            // Passes true as the third argument, where QuitTeam passes false.
            vTeam.DelMember(userGuid);
            vTeam.OnMemberLeave(userGuid, false, true);
        }

        //解散队伍
        private void DisMiss(Int64 lGuid, bool bOnLogOut = false)
        {
            //机器人退队
            if (lGuid == -1)
            {
                // A guid of -1 is ignored.
                return;
            }
            var nTeamId = -1;
            if (!m_dicUserInTeam.TryGetValue(lGuid, out nTeamId))
            {
                global::LogSystem.Team.Debug("Team DisMiss Field, m_dicUserInTeam can not find User, Guid: {0}", lGuid);
                return;
            }
            Team vTeam = null;

            if (!m_dicTeam.TryGetValue(nTeamId, out vTeam))
            {
                global::LogSystem.Team.Debug("Team DisMiss Field, m_dicTeam can not find Team, Guid : {0}, TeamId : {1}", lGuid, nTeamId);
                return;
            }
            //不是队长调用的DisMiss操作
            if (lGuid != vTeam.LeaderGuid)
            {
                // Only the current leader can disband; requests from any other member do nothing.
                return;
            }


            // Clears the player map for slots 0 to 2, matching the three-member size used
            // elsewhere; slots with a non-positive guid, such as unset ones, are skipped.
            for (int i = 0; i < 3; i++)
            {
                TeamMember vMem = vTeam.GetMemByIdx(i);
                if (vMem != null)
                {
                    // The ContainsKey test keeps Remove from running for members that are no
                    // longer mapped.
                    if (vMem.m_CharGuid > 0 && m_dicUserInTeam.ContainsKey(vMem.m_CharGuid))
                    {
                        m_dicUserInTeam.Remove(vMem.m_CharGuid);
                    }
                }
            }
            // The team leaves the team table and every platform list before its own DisMiss runs.
            m_dicTeam.Remove(vTeam.TeamId);
            // Waiting players stop receiving offers for this id from now on.
            DeleteAutoMatchTeam(vTeam.TeamId);

            // The team's own DisMiss runs last, after every service-side lookup has been removed.
            vTeam.DisMiss(bOnLogOut);
        }
        //队长转让
        private void OnTeamLeaderChange(int nTeamId, long lNewLeaderGuid)
        {
            // Only the team's existence is checked here; the Team object handles leadership
            // itself.
            Team vTeam = null;
            if (!m_dicTeam.TryGetValue(nTeamId, out vTeam))
            {
                global::LogSystem.Team.Debug("Team LeaderChange Field, m_dicTeam can not find Team, TeamId : {0}", nTeamId);
                return;
            }
            vTeam.OnLeaderChange(lNewLeaderGuid);
        }

        //New 新增队员
        private void OnTeamAddMember(Team vTeam, long lUserGuid)
        {
            //检查队伍闭合
            if (vTeam.MemCount >= 3)
            {
                // At three members, the team leaves the auto-match lists; below that, it stays
                // listed.
                DeleteAutoMatchTeam(vTeam.TeamId);
            }
            //如果接取队伍 移除玩家
            DeleteAutoMatchUser(lUserGuid);
        }
        //判断是否可以加入队伍
        private bool CanJoinTeam(Team vTeam, int nLevel, int nRealm, long lUserGuid = -1,bool bNeedToSendClient = true)
        {
            // A missing team row means the level check; a row with a positive MinLevelLimit also
            // means the level check; any other row means the realm check. The chosen value must
            // lie in [MinLimit, MaxLimit], inclusive at both ends. Example: limits 30 and 50
            // accept 50 and reject 51.
            if (vTeam == null)
            {
                return false;
            }
            bool bLeveLimit = false;
            // The table row comes from the team's current TargetId, so the check follows any
            // target change.
            var vData = DataInstance<Tab_TeamPlatform>.Instance.GetDataById(vTeam.TargetId);
            if(vData == null)
            {
                bLeveLimit = true;
            }
            else
            {
                //等级要求
                bLeveLimit = vData.MinLevelLimit > 0;
            }
            // Exactly one of level or realm is compared, never both.
            var nValue = bLeveLimit ? nLevel : nRealm;
            // If MinLimit is greater than MaxLimit, every value fails.
            if (nValue < vTeam.MinLimit || nValue > vTeam.MaxLimit)
            {
                return false;
            }
            return true;
        }

        #region Handle ServerTask LogicService Do

        //建立队伍
        public override void HandleTask(BuildTeamTsk vTask)
        {
            // -1 is rejected here; BuildTeam also rejects any non-positive guid.
            if (vTask.vInfo.UserGuid == -1)
            {
                return;
            }
            BuildTeam(vTask.vInfo, vTask.TargetId, vTask.MinLimit, vTask.MaxLimit);
        }

        //离开队伍 主动退出/被踢出/在线状态切换
        public override void HandleTask(RequestQuitTeamTsk vTask)
        {
            // Robot departures take a separate path through the owner's team; everything else goes
            // through QuitTeam.
            if (vTask.UserGuid == -1)
            {
                return;
            }
            //Robot退队
            if (vTask.IsRobot)
            {
                // The robot branch ignores UserSelfLeave and OnLogOut.
                RobotQuitTeam(vTask.OwnUserGuid, vTask.UserGuid);
                return;
            }
            QuitTeam(vTask.UserGuid, vTask.UserSelfLeave, vTask.OnLogOut);
        }
        //队长转职
        public override void HandleTask(RequestChangeTeamLeaderTsk vTask)
        {
            // -1 is rejected; any other guid is passed to the team without a membership check
            // here.
            if (vTask.LeaderGuid == -1)
            {
                return;
            }
            OnTeamLeaderChange(vTask.TeamId, vTask.LeaderGuid);
        }

        //同步队员信息
        public override void HandleTask(SyncTeamMemInfoTsk vTask)
        {
            // Syncs one member's state. The server's map wins over the team id in the task. If the
            // player has no team, or the team or their membership is gone, a login sync gets
            // ReturnTeamMemOnLoginTsk and any stale mapping is removed. Otherwise the member is
            // updated, leader logouts are handled, and the update is broadcast.
            int nTeamId = -1;
            if (m_dicUserInTeam.TryGetValue(vTask.vMsg.UserGuid, out nTeamId))
            {
                // A mismatch is logged and the task is corrected to the server's team id before
                // any further lookup.
                if (nTeamId != vTask.nTeamId)
                {
                    LogSystem.Team.Info(string.Format("Team Id is not equals, guid = {0}, user teamId = {1}, server teamId = {2}", vTask.vMsg.UserGuid, vTask.nTeamId, nTeamId));
                    vTask.nTeamId = nTeamId;
                }
            }
            else
            {
                // Only login syncs get a reply when the player has no team; ordinary syncs are
                // dropped.
                if (vTask.OnLoginSend)
                {
                    ReturnTeamMemOnLoginTsk vSendTask = new ReturnTeamMemOnLoginTsk();
                    vSendTask.lUserGuid = vTask.vMsg.UserGuid;
                    TransportToUser(vSendTask, vTask.vMsg.UserGuid);
                }
                return;
            }

            Team vTeam = null;
            // The team is gone, so the mapping is stale and is removed.
            if (!m_dicTeam.TryGetValue(vTask.nTeamId, out vTeam))
            {
                if(vTask.OnLoginSend)
                {
                    ReturnTeamMemOnLoginTsk vSendTask = new ReturnTeamMemOnLoginTsk();
                    vSendTask.lUserGuid = vTask.vMsg.UserGuid;
                    TransportToUser(vSendTask, vTask.vMsg.UserGuid);
                }
                m_dicUserInTeam.Remove(vTask.vMsg.UserGuid);
                return;
            }
            // The team exists but the player is no longer in it, so the mapping is stale and is
            // removed.
            if (vTeam.GetMemByGuid(vTask.vMsg.UserGuid) == null)
            {
                if (vTask.OnLoginSend)
                {
                    ReturnTeamMemOnLoginTsk vSendTask = new ReturnTeamMemOnLoginTsk();
                    vSendTask.lUserGuid = vTask.vMsg.UserGuid;
                    TransportToUser(vSendTask, vTask.vMsg.UserGuid);
                }
                m_dicUserInTeam.Remove(vTask.vMsg.UserGuid);
                return;
            }
            // Member data is updated before the logout check, so the online state is already
            // written when a new leader is chosen.
            vTeam.UpdateMemInfo(vTask.vMsg.UserGuid, vTask.vMsg);
            // All four conditions must hold: the online field is present and false, the member is
            // the leader, and the task is marked as a logout.
            if (vTask.vMsg.OnLineSpecified &&
                !vTask.vMsg.OnLine &&
                vTask.vMsg.UserGuid == vTeam.LeaderGuid
                && vTask.OnLogOut)
            {
                //队长登出
                long NewLeaderGuid = vTeam.GetNewTeamLeader();
                // No successor disbands the team, and the broadcast below is skipped.
                if (NewLeaderGuid < 0)
                {
                    // DisMiss is called without the logout flag, so it runs with the default.
                    DisMiss(vTeam.LeaderGuid);
                    return;
                }
                // The logged-out leader stays a member; only leadership moves.
                vTeam.OnLeaderChange(NewLeaderGuid);
            }
            else if (vTask.OnLoginSend)
            {
                // A login sync notifies the team through OnMemberLogin; a leader logout uses the
                // branch above instead.
                vTeam.OnMemberLogin(vTask.vMsg.UserGuid);
            }
            // Broadcasts the update with the syncing player's guid as the second argument.
            vTeam.BroadCastToMem(vTask, vTask.vMsg.UserGuid);
        }

        //同步队伍数据
        public override void HandleTask(SyncTeamInfoTask vTask)
        {
            // A missing team is only logged, and the task is left unfilled.
            Team vTeam = null;
            if (!m_dicTeam.TryGetValue(vTask.nTeamId, out vTeam))
            {
                global::LogSystem.Team.Debug("Team SyncTeamInfo Field, m_dicTeam can not find Team, TeamId : {0}", vTask.nTeamId);
                return;
            }

            // The team writes its data into the task.
            vTeam.GetTeamInfo(vTask);
        }

        //改变队员位置 换位置
        public override void HandleTask(ChangeTeamMemberPosTsk vTask)
        {
            // The position change is applied first and then broadcast, so members see the new
            // order.
            Team vTeam = null;
            if (!m_dicTeam.TryGetValue(vTask.TeamId, out vTeam))
            {
                global::LogSystem.Team.Debug("Team ChangeTeamMemberPos Field, m_dicTeam can not find Team, TeamId : {0}", vTask.TeamId);
                return;
            }

            // The mover's guid and the target position go to the team without checks here.
            vTeam.OnMemberPosChange(vTask.UserGuid, vTask.Postion);
            vTeam.BroadCastToMem(vTask);
        }
        /// <summary>
        /// 机器人入队
        /// </summary>
        private void AddRobot(int nTeamId, List<TeamMemberInfo> teamMemberInfoList)
        {
            // Fills every free slot of a team, up to three members, with robots. It requires an
            // existing team, a free slot and a platform row with IsRobot set. Supplied member
            // infos are used in order; missing ones become new infos with a random robot id.
            Team vTeam = null;
            if (!m_dicTeam.TryGetValue(nTeamId, out vTeam))
            {
                return;
            }
            // A full team gets no robots.
            if (vTeam.MemCount >= 3)
            {
                return;
            }
            Tab_TeamPlatform vTabTeam = DataInstance<Tab_TeamPlatform>.Instance.GetDataById(vTeam.TargetId);
            // Robots are allowed only on platforms whose table row exists and has IsRobot set.
            if (vTabTeam == null || !vTabTeam.IsRobot)
            {
                return;
            }

            // The free slot count is read once, so the loop runs 3 - MemCount times even if some
            // slots are skipped.
            var nMemCnt = vTeam.MemCount;
            var nMemGuid = -1;
            // nMemGuid holds the previous slot's robot id, which the duplicate check below
            // compares against.
            for (var i = 0; i < 3 - nMemCnt; i++)
            {
                TeamMemberInfo teamInfo = null;
                if (teamMemberInfoList.Count > i)
                {
                    teamInfo = teamMemberInfoList[i];
                }
                int robotId;
                if (teamInfo != null)
                {
                    // A supplied info's UserGuid doubles as its robot table id; the cast keeps
                    // only the low 32 bits.
                    robotId = (int)teamInfo.UserGuid;
                }
                else
                {
                    teamInfo = new TeamMemberInfo();
                    // The upper argument is MaxRobotId + 1, so what MaxRobotId can produce depends
                    // on RandomHelper.Range's upper bound.
                    robotId = RandomHelper.Instance.Range(vTabTeam.MinRobotId, vTabTeam.MaxRobotId + 1);
                }

                // Only the immediately previous slot is compared against. On a repeat, the id
                // jumps to MinRobotId, or to MaxRobotId when already at the minimum, and UserGuid
                // is zeroed so a new guid and combat power are assigned below. Example: range 100
                // to 110 and 105 twice gives 100 for the second slot.
                if (robotId == nMemGuid)
                {
                    robotId = robotId > vTabTeam.MinRobotId ? vTabTeam.MinRobotId : vTabTeam.MaxRobotId;
                    teamInfo.UserGuid = 0;
                }
                nMemGuid = robotId;
                Tab_RobotBase pRobot = DataInstance<Tab_RobotBase>.Instance.GetDataById(robotId);
                // A missing robot row or role row skips the slot, so the team can end up with
                // fewer robots than free slots.
                if (pRobot == null)
                {
                    continue;
                }

                var pPlayer = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(pRobot.RoleId);
                if (pPlayer == null)
                {
                    continue;
                }

                // Infos without a positive guid get the robot id as their guid and a random combat
                // power; a supplied positive guid keeps its own guid and power.
                if (teamInfo.UserGuid <= 0)
                {
                    teamInfo.UserGuid = robotId;
                    teamInfo.CombatPower = RandomHelper.Instance.Range(pRobot.MinRobotCombat, pRobot.MaxRobotCombat + 1);
                }


                // Name, level and sex come from the role row, and the school from the robot row,
                // which overwrites any supplied values.
                teamInfo.UserName = pPlayer.Name;
                teamInfo.Level = pPlayer.Level;
                teamInfo.Sex = pPlayer.Sex;
                teamInfo.MenPai = pRobot.MenPai;
                //机器人一定在线
                teamInfo.OnLine = true;
                teamInfo.IsRobot = true;

                // Robots are not put in m_dicUserInTeam and OnTeamAddMember is not called, so a
                // team filled by robots stays on its auto-match list.
                vTeam.AddRobotMember(teamInfo);
            }
        }

        /// <summary>
        /// 加入队伍请求(主动加入 自动加入)
        /// </summary>
        /// <param name="vTask"></param>
        public override void HandleTask(RequestJoinTeamTsk vTask)
        {
            // Robot joins skip every player check below.
            if (vTask.IsRobot)
            {
                AddRobot(vTask.TeamId, vTask.teamMemberInfoList);
                return;
            }

            //当前申请队伍的人 是否已经有队伍
            if (m_dicUserInTeam.ContainsKey(vTask.ApplicantInfo.UserGuid))
            {
                // The player is already in a team, so the join request is dropped after a debug
                // log.
                global::LogSystem.Team.Debug("Team RequestJoinTeam Field, m_dicUserInTeam can find User, Guid: {0}", vTask.ApplicantInfo.UserGuid);
                return;
            }
            // A negative TeamId means joining the team of vTask.UserGuid, found through the player
            // map.
            int nTeamId = vTask.TeamId;
            // If that player has no team, the applicant gets result 43 when notices are on.
            if (nTeamId < 0)
            {
                if (!m_dicUserInTeam.TryGetValue(vTask.UserGuid, out nTeamId))
                {
                    if (vTask.NoticeToClient)
                    {
                        TransportTeamResult(43, vTask.ApplicantInfo.UserGuid);
                    }
                    return;

                }
            }
           
            Team vTeam = null;
            // A missing team gives the same result 43 as a missing mapping.
            if (!m_dicTeam.TryGetValue(nTeamId, out vTeam))
            {
                //申请队伍的人无队伍
                if (vTask.NoticeToClient)
                {
                    TransportTeamResult(43, vTask.ApplicantInfo.UserGuid);
                }
                return;
            }
            //判断等级
            if (!CanJoinTeam(vTeam, vTask.ApplicantInfo.Level, vTask.ApplicantInfo.Realm, vTask.ApplicantInfo.UserGuid, vTask.NoticeToClient))
            {
                // The failure notice goes only to real players with notices on. It repeats
                // CanJoinTeam's choice of level or realm so the client can tell which limit
                // failed.
                if (vTask.NoticeToClient && vTask.ApplicantInfo.UserGuid > 0)
                {
                    // This must stay in step with the branch in CanJoinTeam, or the client would
                    // name the wrong limit.
                    bool bLeveLimit = false;
                    var vData = DataInstance<Tab_TeamPlatform>.Instance.GetDataById(vTeam.TargetId);
                    if (vData == null)
                    {
                        bLeveLimit = true;
                    }
                    else
                    {
                        //等级要求
                        bLeveLimit = vData.MinLevelLimit > 0;
                    }
                    //所需条件不足
                    TransportTeamResult(44, vTask.ApplicantInfo.UserGuid, bLeveLimit);
                }
                return;
            }
            //队伍人数已满
            if (vTeam.IsTeamFull())
            {
                //此队伍人数已满
                if (vTask.NoticeToClient)
                {
                    // A full team is rejected here only when notices are on; without notices, the
                    // request goes on to the steps below.
                    TransportTeamResult(42, vTask.ApplicantInfo.UserGuid);
                    // The return sits inside the notice branch, so this is the only place where a
                    // full team stops a request.
                    return;
                }
            }

            // Result 40 is sent before it is known whether the join goes through directly or is
            // queued.
            if (vTask.NoticeToClient)
            {
                //申请加入队伍
                TransportTeamResult(40, vTask.ApplicantInfo.UserGuid);
            }

            //队伍是否自动加入
            if (vTask.AlreadyAccept || vTeam.AutoMatch)
            {
                // An already approved request, or a team with AutoMatch on, joins at once. The
                // player map and OnTeamAddMember are updated only when AddMember reports success.
                if(vTeam.AddMember(vTask.ApplicantInfo))
                {
                    //添加队员和队长的映射表
                    m_dicUserInTeam.Add(vTask.ApplicantInfo.UserGuid, nTeamId);
                    OnTeamAddMember(vTeam, vTask.ApplicantInfo.UserGuid);
                }
            }
            else
            {
                // Otherwise the request is queued for the leader: timed-out applicants are dropped
                // first so their slots free up.
                vTeam.CheckApplicantTimeOut();
                //人数满则退出   //清理请求队列      
                if (vTeam.IsApplicantsFull())
                {
                    // A full applicant queue drops the request without telling the player.
                    return;
                }
                //请求玩家加入队伍
                vTeam.OnRequestJoinTeam(vTask.ApplicantInfo);
            }
        }

        /// <summary>
        /// 处理队长端审批加入队伍
        /// </summary>
        /// <param name="vTask"></param>
        public override void HandleTask(TeamApplicantTsk vTask)
        {
            // Handles the leader's decision on one applicant; a missing team ends it silently.
            Team vTeam = null;
            if (!m_dicTeam.TryGetValue(vTask.TeamId, out vTeam))
            {
                return;
            }

            //是否是拒绝
            if (vTask.IsRefuse)
            {
                // A refusal only removes the applicant; the applicant is not notified here.
                vTeam.RemoveApplicant(vTask.lGuidApplicant);
                return;
            }

            //组队是否满员
            if (vTeam.IsTeamFull())
            {
                //此队伍人数已满
                TransportTeamResult(42, vTask.lGuidApplicant);
                // A full team sends result 42 to the applicant, and the applicant stays queued.
                return;
            }

            //申请队伍的人原队伍解散/请求玩家队长退队
            if (m_dicUserInTeam.ContainsKey(vTask.lGuidApplicant))
            {
                // If the applicant has joined another team meanwhile, the leader gets result 41
                // and the applicant stays queued.
                TransportTeamResult(41, vTeam.LeaderGuid);
                return;
            }

            // Applicants who are no longer queued, for example because they timed out or were
            // cleared, are ignored.
            if (vTeam.ContainApplicantLst(vTask.lGuidApplicant))
            {
                vTeam.RemoveApplicant(vTask.lGuidApplicant);

                // The approval is sent as an auto-join offer that carries the leader's acceptance.
                AutoRequestJoinTeamTsk vRequstTeam = new AutoRequestJoinTeamTsk();
                vRequstTeam.UserGuid = vTask.lGuidApplicant;
                vRequstTeam.TeamId = vTask.TeamId;
                // True here sets this apart from the matcher's offers, which all send false.
                vRequstTeam.AlreadyAccept = true;
                // Wraps the offer in a player lookup addressed to the applicant, with the leader
                // as sender and the agree-request result.
                FindPlayerInfoTask vPlayerInfo = new FindPlayerInfoTask();
                vPlayerInfo.m_FindGuid.m_lGuid = vTask.lGuidApplicant;
                vPlayerInfo.m_SenderGuid.m_lGuid = vTeam.LeaderGuid;
                vPlayerInfo.m_Result = OperateResult.RESULT_AGREE_REQUEST_TEAM;
                vPlayerInfo.m_Task = vRequstTeam;
                // Routed through TRANSFER as a FindPlayerInfoTask instead of through
                // TransportToUser.
                ServiceManager.Instance.ReceiveTask(ServiceType.TRANSFER, vPlayerInfo);
            }
        }

        //请求批量删除待加入队伍的成员 
        public override void HandleTask(ClearTeamApplicantTsk vTask)
        {
            // Clears the whole applicant queue of the team at once.
            Team vTeam = null;
            if (!m_dicTeam.TryGetValue(vTask.TeamId, out vTeam))
            {
                return;
            }

            //清理请求队列
            vTeam.CleanUpApplicantList();
        }

        //邀请加入队伍
        public override void HandleTask(InviteJoinTeamTsk vTask)
        {
            // A missing team ends the invite silently.
            Team vTeam = null;
            if (!m_dicTeam.TryGetValue(vTask.TeamId, out vTeam))
            {
                return;
            }

            // The inviter gets result 41 when the invitee already has a team.
            if (m_dicUserInTeam.ContainsKey(vTask.lGuidInvitee))
            {
                //被邀请玩家已有队伍
                TransportTeamResult(41, vTask.lGuidInviter);
                return;
            }

            // A full team drops the invite without any notice.
            if (vTeam.IsTeamFull())
            {
                //此队伍人数已满
                return;
            }

            // An invite from a non-leader is forwarded to the leader, and only if the inviter is
            // an online member of this team; otherwise it is dropped.
            if (vTask.lGuidInviter != vTeam.LeaderGuid)
            {
                TeamMember vMem = vTeam.GetMemByGuid(vTask.lGuidInviter);
                if (vMem != null && vMem.m_bOnline)
                {
                    // The leader receives the raw invite, and nothing is recorded in the invite
                    // list.
                    vTeam.TransToUser(vTask, vTeam.LeaderGuid);
                }
                return;
            }

            // Only leader invites are recorded; AcceptTeamInviteTsk later requires this entry.
            vTeam.AddInviteMem(vTask.lGuidInvitee);
            // The team's target and limits are stamped onto the invite so the invitee sees the
            // team's terms.
            vTask.TargetId = vTeam.TargetId;
            vTask.MinLimit = vTeam.MinLimit;
            vTask.MaxLimit = vTeam.MaxLimit;
            vTeam.TransToUser(vTask, vTask.lGuidInvitee);
        }

        /// <summary>
        /// Forwards a result code to a player without checking any team state.
        /// </summary>
        public override void HandleTask(TeamOptTsk vTask)
        {
            TransportTeamResult(vTask.OptType, vTask.GuidOptee);
        }

        //通知队长玩家接受了你的组队邀请
        public override void HandleTask(AcceptTeamInviteTsk vTask)
        {
            // Checks run in this order: the invitee must have no team, the team must exist (else
            // 43), must have room (else 42), and must hold a recorded invite, else the task is
            // dropped. The invite entry and any pending application are then removed before the
            // player is added.
            if (m_dicUserInTeam.ContainsKey(vTask.InviteeInfo.UserGuid))
            {
                return;
            }

            Team vTeam = null;
            if (!m_dicTeam.TryGetValue(vTask.TeamId, out vTeam))
            {
                // Result 43 tells the invitee the team no longer exists.
                TransportTeamResult(43, vTask.InviteeInfo.UserGuid);
                return;
            }

            if (vTeam.IsTeamFull())
            {
                // Result 42 tells the invitee the team is full.
                TransportTeamResult(42, vTask.InviteeInfo.UserGuid);
                return;
            }

            // No recorded invite means the task is ignored without a notice.
            if (!vTeam.InviteeDicContain(vTask.InviteeInfo.UserGuid))
            {
                //玩家已下线，注意了，玩家先登录，当队长发出邀请后，玩家再次下线。
                return;
            }

            // The invite entry is removed before AddMember, so even a failed add uses up the
            // invite.
            vTeam.RemoveInvitedMem(vTask.InviteeInfo.UserGuid);

            if (vTeam.ContainApplicantLst(vTask.InviteeInfo.UserGuid))
            {
                vTeam.RemoveApplicant(vTask.InviteeInfo.UserGuid);
            }

            // The player map and auto-match cleanup are updated only when AddMember succeeds.
            if (vTeam.AddMember(vTask.InviteeInfo))
            {
                m_dicUserInTeam.Add(vTask.InviteeInfo.UserGuid, vTask.TeamId);
                OnTeamAddMember(vTeam, vTask.InviteeInfo.UserGuid);
            }

        }

        //拒绝组队邀请  vTask.UserGuid玩家被拒绝者 vTask.SenderGuid队长
        public override void HandleTask(RefuseTeamInviteTsk vTask)
        {
            // Handles a refused invite: a refusal that names the leader sends 47 to the sender;
            // otherwise a recorded invite is removed and the sender gets 48 with the refuser's
            // name.
            Team vTeam = null;
            if (!m_dicTeam.TryGetValue(vTask.TeamId, out vTeam))
            {
                return;
            }

            // This is checked before the invite list, so it applies even with no recorded invite.
            if (vTeam.LeaderGuid == vTask.UserGuid)
            {
                TransportTeamResult(47, vTask.SenderGuid);
                return;
            }

            // Refusals without a recorded invite are ignored.
            if (!vTeam.InviteeDicContain(vTask.UserGuid))
            {
                return;
            }
            vTeam.RemoveInvitedMem(vTask.UserGuid);

            // The string overload carries the refusing player's name.
            TransportTeamResult(48, vTask.SenderGuid, vTask.UserName);
        }

        //队伍解散 发送board和member
        public override void HandleTask(DisMissTeamTsk vTask)
        {
            // -1 is ignored here, and DisMiss rejects it as well.
            if (vTask.LeaderGuid == -1)
            {
                //机器人退队
                return;
            }
            // DisMiss goes ahead only when the given guid is the current leader.
            DisMiss(vTask.LeaderGuid);
        }

        //平台副本掉落
        public override void HandleTask(SendTeamDropboxTsk vTask)
        {
            // A missing team drops the drop notice.
            if (!m_dicTeam.ContainsKey(vTask.TeamId))
            {
                return;
            }
            var vTeam = m_dicTeam[vTask.TeamId];
            // The team picks the recipient from the guids given as valid, and the whole task is
            // then sent to that one player.
            vTask.AwardUsrId = vTeam.GenNextAwardUsr(vTask.ValidMemberGuid);
            TransportToUser(vTask, vTask.AwardUsrId);
        }

        //平台飞船盟战邀请
        public override void HandleTask(AskBoardTeamShipTsk vTask)
        {
            Team vTeam = null;
            if (!m_dicTeam.TryGetValue(vTask.TeamId, out vTeam))
            {
                return;
            }
            // The ship id is stored before broadcasting, with the leader's guid as the broadcast's
            // second argument.
            vTeam.TeamShipId = vTask.TeamShipId;
            vTeam.BroadCastToMem(vTask, vTeam.LeaderGuid);
        }

        //队长下船
        public override void HandleTask(GetOffTeamShipTsk vTask)
        {
            // The team is found through the guid's team mapping; this handler does not check that
            // the guid is the team's leader.
            int nTeamId = -1;
            if (!m_dicUserInTeam.TryGetValue(vTask.LeaderGuid, out nTeamId))
            {
                return;
            }
            Team vTeam = null;

            if (!m_dicTeam.TryGetValue(nTeamId, out vTeam))
            {
                return;
            }

            // -1 marks the team as not on a ship.
            vTeam.TeamShipId = -1;
        }

        //混战领取队伍信息
        public override void HandleTask(GetTeamInfoTask vTask)
        {
            // The reply is filled before the team lookup; a missing team gets no reply at all.
            SendTeamInfoToPvpTask vSend = new SendTeamInfoToPvpTask();
            vSend.TeamId = vTask.TeamId;
            vSend.PvpType = vTask.PvpType;
            vSend.selfId = vTask.selfId;
            vSend.targetId = vTask.targetId;
            Team vTeam = null;
            if (!m_dicTeam.TryGetValue(vSend.TeamId, out vTeam))
            {
                return;
            }
            // The live Team object itself is placed in the task sent to the GAME service.
            vSend.TeamInfo = vTeam;
            ServiceManager.Instance.ReceiveTask(ServiceType.GAME, vSend);
        }

        //领取队伍信息
        public override void HandleTask(GetTeamInfoForUser vTask)
        {
            // Always replies, with an empty member list when the team is missing; UserGuid and
            // LerderGuid are set only when the team exists.
            Team vTeam = null;
            if (m_dicTeam.ContainsKey(vTask.TeamId))
            {
                vTeam = m_dicTeam[vTask.TeamId];
            }
            SendTeamInfoUserTask vSend = new SendTeamInfoUserTask();
            List<TeamMemberInfo> vLst = new List<TeamMemberInfo>();
            // Slots with guid -1 are skipped, so the list holds only occupied slots.
            if (vTeam != null)
            {
                vSend.UserGuid = vTask.UserGuid;
                vSend.LerderGuid = vTeam.LeaderGuid;
                var vAll = vTeam.getAllMember();
                for (int i = 0; i < vAll.Length; i++)
                {
                    // Only -1 marks an empty slot here, while the earlier member loops skip any
                    // negative guid.
                    if (vAll[i].m_CharGuid == -1)
                    {
                        continue;
                    }
                    TeamMemberInfo vInfo = new TeamMemberInfo();
                    vInfo.MenPai = vAll[i].m_nMenPai;
                    vInfo.UserName = vAll[i].m_strName;
                    vInfo.UserGuid = vAll[i].m_CharGuid;
                    vInfo.Level = vAll[i].m_nLevel;
                    vInfo.VipLvl = vAll[i].m_nViplvl;
                    vInfo.Sex = vAll[i].m_Sex;
                    vLst.Add(vInfo);
                }
            }
            vSend.MemberList = vLst;

            // The reply is wrapped and routed by hand, the same way TransportToUser does it.
            TransportToUserTask vTrans = new TransportToUserTask();
            vTrans.m_Task = vSend;
            // A new Guid64 is assigned before the guid value is written.
            vTrans.m_Guid = new Guid64();
            vTrans.m_Guid.m_lGuid = vTask.UserGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.TRANSFER, vTrans);
        }

        public override void HandleTask(SendMailToTeamTask vTask)
        {
            // Each member slot below MemCount with a guid other than -1 gets its own mail.
            if (m_dicTeam.ContainsKey(vTask.TeamId))
            {
                //发送系统邮件
                Team vTeam = m_dicTeam[vTask.TeamId];
                // Slots are read by index up to MemCount.
                for (int i = 0; i < vTeam.MemCount; i++)
                {
                    TeamMember vMem = vTeam.GetMemByIdx(i);
                    if (vMem.m_CharGuid == -1)
                    {
                        continue;
                    }
                    // The template is cloned for each recipient, so setting ReceiverGuid does not
                    // change the shared mail data or earlier letters.
                    SMDMailData vLetter = ServerHelper.CloneData(typeof(SMDMailData), vTask.MailData) as SMDMailData;
                    if (vLetter == null)
                    {
                        continue;
                    }
                    // The receiver is written into the letter and also into the send task.
                    vLetter.ReceiverGuid = vMem.m_CharGuid;
                    SendMailTask vSend = new SendMailTask();
                    vSend.ReceiverId = vLetter.ReceiverGuid;
                    vSend.MailData = vLetter;
                    // Commit submits each mail separately, so one failed clone only skips that
                    // member.
                    vSend.Commit(0, null);
                }
            }
        }
        public override void HandleTask(SendChatToTeamMemTask vTask)
        {
            // Chat is broadcast to the team as received; a missing team drops it.
            Team vTeam = null;
            if (!m_dicTeam.TryGetValue(vTask.TeamId, out vTeam))
            {
                return;
            }
            //发送队伍聊天
            vTeam.BroadCastToMem(vTask);
        }
        #endregion
    }
}
