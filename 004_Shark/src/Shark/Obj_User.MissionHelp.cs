using System;
using System.Collections.Generic;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 队伍任务同步

        // Team round missions (ZhuQue) are shared: the leader's accepts and deletes reach the
        // members in the same scene, who take them with bIsCallByTeam so nothing echoes back.
        private bool IsTeamSyncMission(int nMissionId)
        {
            // Unknown mission ids count as not team-synced.
            Tab_MissionBase vInfo = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            return vInfo != null && vInfo.LogicType == (int)EMissionLogicType.ZhuQueMission;
        }

        /// <summary>
        /// Returns an empty list unless this player is the team leader and the mission is a team
        /// round mission. Members that GetMemberObj cannot resolve are left out.
        /// </summary>
        private List<Obj_User> GetTeamSyncMembers(int nMissionId)
        {
            List<Obj_User> lstMember = new List<Obj_User>();
            if (!IsInTeam() || !IsTeamLeader() || !IsTeamSyncMission(nMissionId))
                return lstMember;
            for (int i = 0; i < m_ArrayTeamMem.Length; ++i)
            {
                long lTeamGuid = m_ArrayTeamMem[i].UserGuid;
                // -1 marks an empty team slot. The leader's own guid is skipped so it is never
                // handed its own mission.
                if (lTeamGuid == -1 || lTeamGuid == GetGuid().m_lGuid)
                    continue;
                Obj_User objUser = GetMemberObj(lTeamGuid);
                if (objUser != null)
                    lstMember.Add(objUser);
            }
            return lstMember;
        }

        void AcceptMissionToTeamMember(int nMissionId)
        {
            foreach (Obj_User objUser in GetTeamSyncMembers(nMissionId))
            {
                // Members that already hold the mission are skipped, so calling this again adds
                // nothing.
                if (!objUser.IsHaveMission(nMissionId))
                    objUser.Mission_Accept(nMissionId, true);
            }
        }

        void DelMissionToTeamMember(int nMissionId)
        {
            foreach (Obj_User objUser in GetTeamSyncMembers(nMissionId))
            {
                // Only members that still hold the mission are touched, so calling this again is
                // harmless.
                if (objUser.IsHaveMission(nMissionId))
                    objUser.DelMissionById(nMissionId, true);
            }
        }

        // A member asking for a team round mission takes the round mission the leader holds.
        int CheckTeamSyncMission(int nMissionId)
        {
            Tab_MissionBase vInfo = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            // Players outside a team, the leader, and ordinary missions keep the requested id.
            // Only non-leader members are redirected.
            if (vInfo == null || !IsInTeam() || IsTeamLeader() || !IsTeamSyncMission(nMissionId))
                return nMissionId;
            Obj_User leader = GetMemberObj(m_GuidTeamLeader);
            if (leader == null)
                return nMissionId;
            // The first leader mission with the same SubId wins. If the leader holds none in that
            // group, the requested id is kept.
            foreach (SMDMissionUnit unit in leader.GetCurMissionList())
            {
                Tab_MissionBase vLeaderInfo = DataInstance<Tab_MissionBase>.Instance.GetDataById(unit.MissionId);
                if (vLeaderInfo != null && vLeaderInfo.SubId == vInfo.SubId && IsTeamSyncMission(unit.MissionId))
                    return unit.MissionId;
            }
            return nMissionId;
        }
        #endregion

        #region 任务检查

        /// <summary>
        /// Example: lTime 1000 gives 10,000 ticks, one second after DateTime.MinValue.
        /// </summary>
        private static DateTime MissionTimeToDate(long lTime)
        {
            // Server times are milliseconds since year 1 of the local clock.
            return new DateTime(lTime * TimeSpan.TicksPerMillisecond);
        }

        // 下线超时: a timed mission that was running when the player went offline has run out.
        bool CheckMissionTimeOut(SMDMissionUnit vMissionUnit)
        {
            long lStartTime = GetMissionTime(vMissionUnit.MissionId);
            // A start time of 0 or less means no timer is running. A logout at exactly the start
            // time already counts as timed out.
            return lStartTime > 0 && LastLogoutTime >= lStartTime;
        }

        // 到期: ExpireType 0 missions end with the day they were accepted, others with the week.
        bool CheckMissionExpire(int nMissionId)
        {
            Tab_MissionBase vInfo = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            long lAcceptTime = GetMissionAcceptTime(nMissionId);
            // ExpireType -1 never expires, and a mission without an accept time is never treated
            // as expired.
            if (vInfo == null || vInfo.ExpireType == -1 || lAcceptTime <= 0)
                return false;
            DateTime dtAccept = MissionTimeToDate(lAcceptTime);
            DateTime dtNow = MissionTimeToDate(ServerHelper.GetServerTime());
            // Any ExpireType other than 0 and -1 falls through to the week comparison.
            if (vInfo.ExpireType == 0)
                return TimeCheck.GetDayIndex(dtAccept) != TimeCheck.GetDayIndex(dtNow);
            return TimeCheck.CalcWeekData(dtAccept) != TimeCheck.CalcWeekData(dtNow);
        }

        bool LevelUp_CheckComplete(int nMissionId)
        {
            Tab_MissionBase vMission = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (vMission == null)
                return false;
            // LogicID keys Tab_MissionLevelUp. A missing row means the mission is not complete.
            Tab_MissionLevelUp vLevelUp = DataInstance<Tab_MissionLevelUp>.Instance.GetDataById(vMission.LogicID);
            return vLevelUp != null && CheckLevel(vLevelUp);
        }

        // Missions of one sync group exclude each other: the held ones go before a new one is added.
        void DelSynMissions(int nSyncId)
        {
            List<int> lstDel = new List<int>();
            foreach (SMDMissionUnit unit in GetCurMissionList())
            {
                Tab_MissionBase vInfo = DataInstance<Tab_MissionBase>.Instance.GetDataById(unit.MissionId);
                if (vInfo != null && vInfo.SyncId == nSyncId)
                    lstDel.Add(unit.MissionId);
            }
            // Ids are gathered first and deleted afterwards, so the mission list is not changed
            // while it is enumerated.
            foreach (int nMissionId in lstDel)
            {
                DelMissionById(nMissionId);
            }
        }

        // 位面任务: a plane mission not done yet is dropped when the player is outside its scene.
        void DelPlanesMission()
        {
            List<int> lstDel = new List<int>();
            foreach (SMDMissionUnit unit in GetCurMissionList())
            {
                Tab_MissionBase vInfo = DataInstance<Tab_MissionBase>.Instance.GetDataById(unit.MissionId);
                // DimChangeOnAccept -1 marks a mission that is not a plane mission. Completed
                // plane missions are kept.
                if (vInfo == null || vInfo.DimChangeOnAccept == -1 || GetMissionData().IsMissionCompleted(unit))
                    continue;
                // TargetNpcSceneID -1 binds no scene, so such missions are kept everywhere.
                if (vInfo.TargetNpcSceneID != -1 && vInfo.TargetNpcSceneID != CurSceneClassId)
                    lstDel.Add(unit.MissionId);
            }
            foreach (int nMissionId in lstDel)
            {
                DelMissionById(nMissionId);
            }
        }

        // 新手引导完成: completes the held guide missions that wait for this guide.
        public void GuideComplete(int nGuideId)
        {
            // Negative guide ids are ignored. The guide id doubles as a mission flag id, and that
            // flag is set before the scan.
            if (nGuideId < 0)
                return;
            SetMissionMF((EMissionFlagId)nGuideId, true);
            List<Tab_MissionBase> lstDone = new List<Tab_MissionBase>();
            foreach (SMDMissionUnit unit in GetCurMissionList())
            {
                if (!GetMissionData().IsActiveMission(unit) || GetMissionData().IsMissionCompleted(unit))
                    continue;
                Tab_MissionBase vInfo = DataInstance<Tab_MissionBase>.Instance.GetDataById(unit.MissionId);
                if (vInfo == null || vInfo.LogicType != (int)EMission_Logic_Type.EMLT_ATTR)
                    continue;
                Tab_MissionGuide vGuide = DataInstance<Tab_MissionGuide>.Instance.GetDataById(vInfo.LogicID);
                // Only rows with AttrType -1 whose GuideTypeID equals this guide are completed.
                if (vGuide != null && vGuide.AttrType == -1 && vGuide.GuideTypeID == nGuideId)
                    lstDone.Add(vInfo);
            }
            // State changes run after the scan, in the same way the delete loops gather first.
            foreach (Tab_MissionBase vInfo in lstDone)
            {
                SetMissionCaredEvent(vInfo.Id, EMission_Event.EMEVENT_GUIDE_SET, false);
                SetMissionState(vInfo.Id, EMission_State.EMSTATE_COMPLETED);
                OnMissStateCompleted(vInfo);
            }
        }

        // 升级道具完成当前主线任务
        public void CompleteCurrentMainMission()
        {
            // Only the first active, uncompleted main mission in list order is completed. The loop
            // then returns.
            foreach (SMDMissionUnit unit in GetCurMissionList())
            {
                if (!GetMissionData().IsActiveMission(unit) || GetMissionData().IsMissionCompleted(unit))
                    continue;
                Tab_MissionBase vInfo = DataInstance<Tab_MissionBase>.Instance.GetDataById(unit.MissionId);
                if (vInfo == null || vInfo.MissionType != (int)EMISSION_TYPES.MISSION_TYPE_MAIN)
                    continue;
                SetMissionState(vInfo.Id, EMission_State.EMSTATE_COMPLETED);
                OnMissStateCompleted(vInfo);
                return;
            }
        }
        #endregion

        #region 轮次任务

        // The last round of a commit group is handed in with GetRoundMissionReward, not Mission_Complete.
        bool IsLastRoundMission(int nMissionId)
        {
            Tab_MissionBase vInfo = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (vInfo == null || vInfo.SubId == -1)
                return false;
            Tab_MissionRoundCommit vCommit = DataInstance<Tab_MissionRoundCommit>.Instance.GetDataById(vInfo.SubId);
            if (vCommit == null || vCommit.Rounds <= 0)
                return false;
            int nRound = MissionRoundLogic.GetRoundInSection(this, vInfo.SubId);
            // Example: with Rounds 10, round 20 is a last round and round 15 is not. Round 0 never
            // is.
            return nRound > 0 && nRound % vCommit.Rounds == 0;
        }

        // 领取轮次奖励: hands in the finished last round and opens the next section.
        public void GetRoundMissionReward(int nMissionId)
        {
            // IsLastRoundMission has already rejected a missing table row, so vInfo below is not
            // null.
            if (!IsHaveMission(nMissionId) || !IsLastRoundMission(nMissionId))
                return;
            if (GetMissionState(nMissionId) != EMission_State.EMSTATE_COMPLETED)
                return;
            Tab_MissionBase vInfo = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            OnMissionComplete(nMissionId);
            // The mission is handed in first, then the section advances by one and its round
            // restarts at 0.
            MissionRoundLogic.SaveSectionRound(this, vInfo.SubId, MissionRoundLogic.GetSection(this, vInfo.SubId) + 1, 0);
        }

        // Round missions left from an ended cooldown period are abandoned.
        public void ClearOutTimeRoundMission()
        {
            List<int> lstDel = new List<int>();
            foreach (SMDMissionUnit unit in GetCurMissionList())
            {
                Tab_MissionBase vInfo = DataInstance<Tab_MissionBase>.Instance.GetDataById(unit.MissionId);
                if (vInfo == null)
                    continue;
                Tab_MissionRoundConfig vRound;
                MissionRoundLogic vLogic = GetMissionRoundLogic(vInfo.SubId, out vRound);
                // Missions with no round logic for their SubId are kept.
                if (vLogic != null && !vLogic.IsInSameCoolDown(this, vInfo.SubId))
                    lstDel.Add(unit.MissionId);
            }
            foreach (int nMissionId in lstDel)
            {
                Mission_Abandon(nMissionId);
            }
        }
        #endregion

        // 任务触发血脉觉醒: on starts the awakening for nTime ms, off ends it after nTime ms.
        void ActiveBloodAwakeByMission(bool bActive, int nTime)
        {
            // Off only schedules EndBloodTime while an awakening is active. On is ignored when the
            // player is dead or already awakened.
            if (!bActive)
            {
                if (ActiveBloodAwakenId >= 0)
                    EndBloodTime = NowTime + nTime;
                return;
            }
            if (!IsAlive || ActiveBloodAwakenId >= 0)
                return;
            int activeId = GetActiveBloodAwakenId();
            Tab_BloodPossessed bloodPossessedTable = DataInstance<Tab_BloodPossessed>.Instance.GetDataById(activeId);
            if (bloodPossessedTable == null)
                return;
            // The player is taken off the mount before the awakening starts.
            GetOffMount(true);
            StartBloodAwaken(bloodPossessedTable);
            ActiveBloodAwakenEndTime = NowTime + nTime;
            var broadCastAttr = new GC_BroadCastAttr();
            broadCastAttr.ObjId = ObjId;
            broadCastAttr.ActiveBloodAwakenId = activeId;
            Scene scene = GetScene();
            // The broadcast is skipped when the player has no scene, but the awakening still runs.
            if (null != scene)
            {
                scene.BroadCast(broadCastAttr, ZoneID);
            }
        }
    }
}
