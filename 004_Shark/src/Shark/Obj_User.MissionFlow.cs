using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Values of a use-item mission's PARAM_LOGIC_TYPE slot.
    /// </summary>
    public static class MissionLogic_ItemUse
    {
        public const int USE_ITEM_NORMAL = 0;       //使用物品即完成
        public const int USE_ITEM_KILL_ALL = 1;     //使用物品后需杀光刷出的怪(冷却期任务)
    }

    /// <summary>
    /// Old god diamond steps; from SG (5) on a diamond is announced server-wide and kept from
    /// deletion without the level-2 password.
    /// </summary>
    public enum OldGodStep
    {
        SG = 5,
    }

    public partial class Obj_User : Obj_Character
    {
        #region 任务完成/跳过/章节

        // 完成检查: a script mission answers through its CheckCompleted function; others are done
        // once their state is completed.
        bool Mission_CheckComplete(int nMissionId)
        {
            int nScriptId = GetMissionScriptId(nMissionId);
            Scene vScene = GetScene();
            if (nScriptId != -1 && vScene != null)
            {
                object[] ret = vScene.GetLuaInterface().ExeScript(nScriptId, ScriptDef.DEF_MISSION_CHECK_COMPLETED, new object[] { vScene, ObjId, nMissionId });
                if (ret != null && ret.Length > 0 && ret[0] != null)
                {
                    return System.Convert.ToInt32(ret[0]) > 0;
                }
            }
            return GetMissionState(nMissionId) == EMission_State.EMSTATE_COMPLETED;
        }

        /// <summary>
        /// 交任务: the script gives the reward, the mission is marked done and leaves the list,
        /// team members holding the same team mission complete it too, and the next mission of
        /// the chain is accepted.
        /// </summary>
        public void OnMissionComplete(int nMissionId, long nBindId, bool bIsCallByTeam, bool bDoubleExp = false, int nSelectNum = 1)
        {
            Tab_MissionBase vMission = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (vMission == null)
                return;
            List<Obj_User> lstMember = bIsCallByTeam ? new List<Obj_User>() : GetTeamSyncMembers(nMissionId);

            Scene vScene = GetScene();
            if (vScene != null && vMission.ScriptID != -1)
            {
                vScene.GetLuaInterface().ExeScript(vMission.ScriptID, ScriptDef.DEF_MISSION_ON_COMPLETED, new object[] { vScene, ObjId, nMissionId, bDoubleExp ? 2 : 1, nSelectNum });
                if (nBindId != -1)
                    vScene.GetLuaInterface().ExeScript(vMission.ScriptID, ScriptDef.DEF_MISSIONBIND_ON_COMPLETED, new object[] { vScene, ObjId, nMissionId, nBindId });
            }

            SetMissionHaveDone(nMissionId, true);
            RemoveMissionFailedCheck(nMissionId);
            RemoveMissionExpireTimeCheck(nMissionId);
            DelMissionById(nMissionId, true);
            Achievement_OnMissionComplete(nMissionId);
            CheckOpenFunction(nMissionId, false);
            if (vMission.MissionType == (int)EMISSION_TYPES.MISSION_TYPE_MAIN)
            {
                SetMissionSectionProc(GetMissionSectionProc() + 1);
                SyncMissionSectionProc(false, true);
            }

            foreach (Obj_User objUser in lstMember)
            {
                if (objUser.IsHaveMission(nMissionId))
                    objUser.OnMissionComplete(nMissionId, nBindId, true, bDoubleExp, nSelectNum);
            }

            if (vScene != null && vMission.ScriptID != -1)
                vScene.GetLuaInterface().ExeScript(vMission.ScriptID, ScriptDef.DEF_MISSION_AFTER_BONUS, new object[] { vScene, ObjId, nMissionId });

            LogSystem.BeHavior.Info("[MissionState] : Account = {0}, CharGuid = {1}, World = {2}, MissionId = {3}, MissionState = {4}, CharLevel = {5}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, DBConfig.WorldId, nMissionId, "Complete", Level);
            MTAManager.Mta_GameTaskMovedEvent(this, nMissionId, vMission.MissionType, 2);

            if (!bIsCallByTeam && vMission.NextMissionID != -1)
                Mission_Accept(vMission.NextMissionID);
        }

        // 后接任务的队伍同步: team members in the scene take the team mission just accepted.
        void SyncMissionLateAccept(Tab_MissionBase vMission)
        {
            if (vMission != null)
                AcceptMissionToTeamMember(vMission.Id);
        }

        // 跳过引导任务 (CG_MissionSkip): a held guide mission counts as done, its guide flag set as
        // GuideComplete sets it; it is then handed in as any other.
        public void MissionSkip(int nMissionId, int nIndex)
        {
            Tab_MissionBase vMission = DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (vMission == null || vMission.LogicType != (int)EMission_Logic_Type.EMLT_ATTR || !IsHaveMission(nMissionId))
                return;
            Tab_MissionGuide vGuide = DataInstance<Tab_MissionGuide>.Instance.GetDataById(vMission.LogicID);
            if (vGuide != null && vGuide.GuideTypeID != -1)
                SetMissionMF((EMissionFlagId)vGuide.GuideTypeID, true);
            SetMissionCaredEvent(nMissionId, EMission_Event.EMEVENT_GUIDE_SET, false);
            SetMissionCaredEvent(nMissionId, EMission_Event.EMEVENT_GUIDE_ATTR, false);
            SetMissionState(nMissionId, EMission_State.EMSTATE_COMPLETED);
            OnMissStateCompleted(vMission);
        }

        // 主线章节: MissionSectionProc is section * 1000 + the main missions done in it.
        public int MissionSectionId
        {
            get { return GetMissionSectionProc() / 1000; }
        }

        // 领取章节奖励: once per section (one flag byte each), then the next section starts.
        public void ReceiveMissionSectionReward()
        {
            if (IsAllSectionComplete)
                return;
            byte[] rewards = GetMissionSectionReward();
            int nIdx = MissionSectionId - 1;
            if (rewards == null || nIdx < 0 || nIdx >= rewards.Length || rewards[nIdx] != 0)
                return;
            rewards[nIdx] = 1;
            SetMissionSectionReward(rewards);
            SetMissionSectionProc((MissionSectionId + 1) * 1000);
            SyncMissionSectionReward();
            SyncMissionSectionProc(false, false);
        }

        // 每秒: expired missions are abandoned, time checks of missions no longer held dropped.
        void TickSecordMissionCheck()
        {
            if (m_MissionExpireTimeCheck.Count > 0)
            {
                List<int> lstExpire = new List<int>();
                foreach (int nMissionId in m_MissionExpireTimeCheck)
                {
                    if (!IsHaveMission(nMissionId) || CheckMissionExpire(nMissionId))
                        lstExpire.Add(nMissionId);
                }
                foreach (int nMissionId in lstExpire)
                {
                    m_MissionExpireTimeCheck.Remove(nMissionId);
                    if (IsHaveMission(nMissionId))
                        Mission_Abandon(nMissionId);
                }
            }
            if (m_MissionFailedTimeCheck.Count > 0)
            {
                List<int> lstGone = new List<int>();
                foreach (int nMissionId in m_MissionFailedTimeCheck.Keys)
                {
                    if (!IsHaveMission(nMissionId))
                        lstGone.Add(nMissionId);
                }
                foreach (int nMissionId in lstGone)
                {
                    m_MissionFailedTimeCheck.Remove(nMissionId);
                }
            }
        }

        // 每分钟: round missions of an ended cooldown period go.
        void TickMinuteMissionCheck()
        {
            ClearOutTimeRoundMission();
        }
        #endregion
    }
}
