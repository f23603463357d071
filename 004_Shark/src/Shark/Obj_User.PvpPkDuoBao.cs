/*
 * Handles several per-player features on the user object: time-limited privileges and their stat
 * bonuses, PvP enrollment and matching, PK mode and PK value decay, automatic revival, a weighted
 * reward draw paid for with event points, and a two-camp battlefield. Most requests are not
 * resolved here; they are packed into task objects and queued through
 * ServiceManager.Instance.ReceiveTask, and the replies come back later through methods such as
 * SyncBattlefield, SetBattlefieldBattle or SendDuoBaoMsg. Shared state links the calls.
 * m_TimeLimitedPrivileges is filled by CheckPrivileges and expired by TickPrivileges.
 * m_DuoBaoRewPending carries a drawn index from the TriggerEvent step to the DrawLotDone step.
 * m_BattleCamp is set by the sync and set methods and read by the task senders. The Tick methods
 * only make progress when they are called repeatedly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreLib;
using NLua;
using NLua.Exceptions;
using static LogSystem;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 特权相关

        /// <summary>
        /// Returns false only when the user has no privilege with this id or when the grant would
        /// not extend it. Expiry is set to now plus duration days, and renewal to now plus max(0,
        /// duration - 5) days. For example, duration 30 gives expiry at now+30d and renewal at
        /// now+25d, while duration 3 puts renewal at now.
        /// </summary>
        public bool EnablePrivilege(int pid, int duration)
        {
            var item = GetPrivilege(pid);
            if (item == null)
            {
                return false;
            }

            var now = DateTime.Now;
            var newExT = now.AddDays(duration);
            var newRT = now.AddDays(Math.Max(0, duration - 5));

            // An active privilege cannot be changed if it is Forever, and it is never shortened: a
            // current expiry later than the new one rejects the call.
            if (item.Enabled)
            {
                //history duration is zero, means that limit is unlimited
                if (item.Forever)
                    return false;

                if (item.ExpiryTime > newExT.Ticks)
                    return false;

                // When the renewal time has already passed, both the new expiry span and the new
                // renewal span are added onto the stored values; otherwise both are replaced with
                // fresh values based on now. Example: the stored expiry is now+2d, the stored
                // renewal is now-3d and duration is 30. Expiry becomes now+32d and renewal becomes
                // now-3d+25d = now+22d.
                if (item.RenewalTime < now.Ticks)
                {
                    item.ExpiryTime += newExT.Ticks - now.Ticks;
                    item.RenewalTime += newRT.Ticks - now.Ticks;
                }
                else
                {
                    item.ExpiryTime = newExT.Ticks;
                    item.RenewalTime = newRT.Ticks;
                }
            }
            else
            {
                // A privilege that was not active becomes timed when duration is positive; a zero
                // or negative duration makes it Forever and leaves its stored times as they are.
                item.Enabled = true;
                if (duration > 0)
                {
                    item.Forever = false;
                    item.ExpiryTime = newExT.Ticks;
                    item.RenewalTime = newRT.Ticks;
                }
                else
                {
                    item.Forever = true;
                }
            }
            BeHavior.Info("Enable user:{0} privilege:{1}, duration:{2}", GetGuid().m_lGuid, pid, duration);
            return true;
        }

        /// <summary>
        /// Grants the EXPERT_MENTOR privilege factor only to essential attributes and to attack
        /// speed; every other attribute gets a factor of 0.
        /// </summary>
        private double GetWingAttrFactor(int attr)
        {
            if (PropertyCalc.IsEssentialAttr((EPropertyType)attr) || (int)EPropertyType.ATT_SPEED == attr)
            {
                return GetPrivilegeFactor(EPrivilegeId.EXPERT_MENTOR);
            }
            return 0;
        }

        /// <summary>
        /// Sends the full privilege list and the direct-purchase daily gift list to the client in
        /// one message, with Action 0.
        /// </summary>
        public void SyncPrivilegeList()
        {
            var message = new GC_Privilege_Ret()
            {
                Action = 0,
            };
            message.PrivilegeList.AddRange(GetPrivilegeList());
            message.DailyGift.AddRange(GetDirectPurchaseDailyGiftList());

            GetPlayer().SendMessage(message);
        }

        /// <summary>
        /// Compares DateTime.Now ticks with each tracked privilege's ExpiryTime, which is stored as
        /// DateTime ticks by EnablePrivilege. An expired privilege is disabled and both of its
        /// times are zeroed, but it is not removed from m_TimeLimitedPrivileges.
        /// </summary>
        private void TickPrivileges()
        {
            var serverTicks = DateTime.Now.Ticks;
            foreach (var pri in m_TimeLimitedPrivileges)
            {
                if (serverTicks > pri.ExpiryTime)
                {
                    pri.Enabled = false;
                    pri.ExpiryTime = 0;
                    pri.RenewalTime = 0;
                    BeHavior.Info("Privilege {0} expiry. user:{1} ", pri.Id, GetGuid().m_lGuid);
                }
            }
        }

        /// <summary>
        /// Only privileges that are enabled and not Forever are tracked for expiry. The tick right
        /// after collecting them disables any that ran out while the user was away, before they can
        /// be used.
        /// </summary>
        private void CheckPrivileges()
        {
            var privileges = GetPrivilegeList();
            foreach (var pri in privileges)
            {
                if (pri.Enabled && !pri.Forever)
                {
                    m_TimeLimitedPrivileges.Add(pri);
                }
            }
            TickPrivileges();
        }

        /// <summary>
        /// Adds the table attribute list of each enabled privilege to the user's properties. A
        /// privilege id with no row in Tab_teQuanEnum adds nothing.
        /// </summary>
        private void CalculatePropertyByPrivilege()
        {
            var privileges = GetPrivilegeList();
            foreach (var pri in privileges)
            {
                if (!pri.Enabled)
                    continue;

                var infoPri = DataInstance<Tab_teQuanEnum>.Instance.GetDataById(pri.Id);
                if (infoPri == null)
                    continue;

                AddPropList(infoPri.AttrIdList, infoPri.AttrValueList);
            }
        }

        #endregion 特权相关

        #region pvp相关
        /// <summary>
        /// 玩家报名活动
        /// </summary>
        /// <param name="PvpType"></param>
        public void PvpEnroll(int selfId, int targetId, int PvpType)
        {
            var message = new GC_PvpEnroll_Ret();
            // Each failed check reports its own result code through DealPvpEnroll and stops: 95
            // for the wrong type, 96 for level, 99 for a non-leader, 44 for team size, 51 for
            // members in another scene and 97 for the team level check. Success queues the enroll
            // task and does not call DealPvpEnroll.
            if (PvpOperator.GetPvpType() != PvpType)
            {
                //错误的报名类型
                DealPvpEnroll(95, PvpType, selfId, targetId);
                return;
            }
            if (Level < 60)
            {
                //人物等级小于60,不能参与领土点夺战
                DealPvpEnroll(96, PvpType, selfId, targetId);
                return;
            }
            //检查组队情况
            if (TeamId > 0)
            {
                //检查该玩家是不是队长
                if (GetTeamleaderGuid() != GetGuid().m_lGuid)
                {
                    DealPvpEnroll(99, PvpType, selfId, targetId);
                    return;
                }
                //检查组队人数
                if (GetMemCount() > PvpType * 2 - 1)
                {
                    DealPvpEnroll(44, PvpType, selfId, targetId);
                    return;
                }

                if (PvpType == 2 || PvpType == 3)
                {
                    //判断地图是否相同
                    if (GetTeamMemInSameScene().Count != (GetMemCount() - 1))
                    {
                        DealPvpEnroll(51, PvpType, selfId, targetId);
                        return;
                    }
                    //检查组队玩家是不是1转60以上
                    if (!CheckPvpTeamRealm())
                    {
                        DealPvpEnroll(97, PvpType, selfId, targetId);
                        return;
                    }
                    // The leader enrolls first, then each teammate in the same scene enrolls
                    // through its own object. A member id that does not resolve to an Obj_User in
                    // this scene is skipped without an error.
                    SendPvpEnrollTask(PvpType, 0);
                    foreach (var memInfo in GetTeamMemInSameScene())
                    {
                        var user = GetScene().GetObjById(memInfo.Value) as Obj_User;
                        if (user != null)
                        {
                            user.SendPvpEnrollTask(PvpType, 0);
                        }
                    }
                }
                else
                    SendPvpEnrollTask(PvpType, 0);
            }
            else
                SendPvpEnrollTask(PvpType, 0);
        }

        /// <summary>
        /// 获取pvp排名信息
        /// </summary>
        public void GetPvpRankData()
        {
            // Only queues the request to the PVP_ENROLL_DB service with the player's identity,
            // realm and VIP level; nothing is returned here.
            var task = new GetPvpRankDataTask();
            task.PlayerId = GetGuid().m_lGuid;
            task.PlayerName = UserName;
            task.RealmLevel = GetRealmLvl();
            task.VipLevel = GetVipLvl();
            ServiceManager.Instance.ReceiveTask(ServiceType.PVP_ENROLL_DB, task);
        }

        /// <summary>
        /// 申请领取奖励
        /// </summary>
        public void GetPvpReward(int ClickRewardType)
        {
            // Queues the claim with the type the player clicked; this method checks nothing about
            // eligibility itself.
            var task = new GetPvpRewardTask();
            task.PlayerId = GetGuid().m_lGuid;
            task.ClickRewardType = ClickRewardType;
            ServiceManager.Instance.ReceiveTask(ServiceType.PVP_ENROLL_DB, task);
        }

        public void ApplyPvpMatch(int PvpType)
        {
            // Type 1 must first pass CanJoinByList with the three listed type values; if it fails,
            // nothing is queued and IsMatchPvp stays unchanged.
            if (PvpType == 1)
            {
                var typeList = new List<int>();
                typeList.Add(8);
                typeList.Add(10);
                typeList.Add(12);
                if (!CanJoinByList(typeList))
                {
                    return;
                }
            }

            // IsMatchPvp stops the same user from being queued twice. It is set before the team is
            // left and the task is sent, so a second request arriving during this call is also
            // refused.
            if (IsMatchPvp)
            {
                SendServerTips("#{2002404}");
                return;
            }
            this.IsMatchPvp = true;
            if (IsInTeam())
            {
                RequestQuitTeam();
            }
            // The match request always describes a single player who leads their own entry, so the
            // player guid, level and realm lists each hold one element.
            var matchData = new SMDPvpMatchData();
            matchData.PlayerId = this.GetGuid().m_lGuid;
            matchData.PlayerName = this.UserName;
            matchData.TeamId = this.TeamId;
            matchData.LeaderGuid = this.GetGuid().m_lGuid;
            matchData.PlayerGuidList.Add(this.GetGuid().m_lGuid);
            matchData.PlayerLevelList.Add(this.Level);
            matchData.PlayerRealmList.Add(this.GetRealmLvl());
            var task = new ApplyPvpMatchTask();
            task.MatchData = matchData;
            ServiceManager.Instance.ReceiveTask(ServiceType.PVP_ENROLL_DB, task);
        }

        public void ApplyPvpMatchCancel(int PvpType)
        {
            // Outside type 1, only the team leader may cancel for a team; solo players can always
            // cancel.
            if (1 !=PvpType && TeamId>0 && !IsTeamLeader())
            {
                SendServerTips("你不是队长");
                return;
            }
            var matchData = new SMDPvpMatchData();
            matchData.PlayerId = this.GetGuid().m_lGuid;
            matchData.PlayerName = this.UserName;
            matchData.TeamId = this.TeamId;
            matchData.LeaderGuid = this.GetGuid().m_lGuid;
            // Solo players and type 1 cancel only for themselves and send level and realm too. For
            // a team, every member guid in m_ArrayTeamMem up to GetMemCount() is listed, without
            // level or realm.
            if ((1 == PvpType) || !(TeamId > 0))
            {
                matchData.PlayerGuidList.Add(this.GetGuid().m_lGuid);
                matchData.PlayerLevelList.Add(this.Level);
                matchData.PlayerRealmList.Add(this.GetRealmLvl());
            }
            else
            {
                for (int i = 0; i < GetMemCount(); i++)
                {
                    matchData.PlayerGuidList.Add(m_ArrayTeamMem[i].UserGuid);
                }
            }
            // The team channel notice is sent on every cancel, including solo ones where TeamId is
            // 0.
            ChatOperator.SendChatChannalMsgTask("#{12034}", EChannalType.CHANNEL_TEAM, -1, -1, null, TeamId, new SceneID());
            var task = new ApplyPvpMatchCancelTask();
            task.MatchData = matchData;
            ServiceManager.Instance.ReceiveTask(ServiceType.PVP_ENROLL_DB, task);
            // Each listed player gets a match state of 98. The state is wrapped in a
            // TransportToUserTask addressed by guid, so it goes through ZONE_SERVICE to wherever
            // that player is.
            for (int i = 0; i < matchData.PlayerGuidList.Count; i++)
            {
                var tempTask = new SyncPvpMatchStateTask();
                tempTask.PlayerId = matchData.PlayerGuidList[i];
                tempTask.Result = 98;
                var t = new TransportToUserTask();
                t.m_Task = tempTask;
                t.m_Guid = new Guid64 { m_lGuid = tempTask.PlayerId };
                ServiceManager.Instance.ReceiveTask(ServiceType.ZONE_SERVICE, t);
            }
        }

        #region pk相关

        /// <summary>
        /// Result 0 means the mode was applied and 1 means it was refused. Refusal is possible only
        /// when bIsChangedByUser is true: either the user's CanChangePkMode is false, or mode 16 is
        /// requested outside a ShenYu scene. Calls made by the system, such as ChangeToScenePkMode,
        /// skip both checks.
        /// </summary>
        public void SetPkModel(int nPkModelId, bool bIsNoTips, bool bIsChangedByUser = false)
        {
            var message = new GC_ChangePkModel();
            message.Result = 0;
            var oldMask = PkModeMask;
            if (bIsChangedByUser)
            {
                if (!CanChangePkMode)
                {
                    message.Result = 1;
                }
                if (!WorldServerTool.IsShenYuScene(CurSceneClassId) && nPkModelId == 16)
                {
                    //切换为全体模式 但不是神域
                    SendServerTips("#{5010002}");
                    message.Result = 1;
                }
            }
            if (message.Result == 0)
            {
                // Only modes 0, 4 and 5 show a tip after switching; other accepted modes switch
                // silently.
                PkModeMask = nPkModelId;
                //切换为自由模式
                if (nPkModelId == 0)
                {
                    SendServerTips("#{5010002}");
                }
                //切换为和平模式
                else if (nPkModelId == 4)
                {
                    SendServerTips("#{5010003}");
                }
                //切换为恶意pk模式
                else if (nPkModelId == 5)
                {
                    SendServerTips("#{5010004}");
                }
            }
            // The reply carries the requested mode even when it was refused, and IsNoTips is
            // always true whatever bIsNoTips says. The log that follows also records the requested
            // mode as the new mask on refusal.
            message.PkModelId = nPkModelId;
            message.IsNoTips = true;
            GetPlayer().SendMessage(message);

            SocialIntercourse.Info(
                "[pkmodChange]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, OldPKModeMask: {4}, NewPKModeMask: {5}",
                GetPlayer().GetObjLogin().Account,
                GetGuid().m_lGuid,
                Level,
                GetVipLvl(),
                oldMask,
                nPkModelId);
        }

        /// <summary>
        /// Works as a countdown per call: ClearPkValueTime drops by one on each call, and when it
        /// reaches 0 PkValue drops by one. The timer restarts at 3600 only while PkValue stays
        /// positive. Example: PkValue 3 with timer 1 becomes PkValue 2 with timer 3600; PkValue 1
        /// with timer 1 becomes 0 and the timer stays at 0.
        /// </summary>
        public void TickPkValue()
        {
            if (PkValue > 0)
            {
                this.ClearPkValueTime--;
                if (this.ClearPkValueTime == 0)
                {
                    this.PkValue--;
                    if (this.PkValue > 0)
                    {
                        this.ClearPkValueTime = 60 * 60;
                    }
                }
            }
        }

        #endregion pk相关

        public void TickCountList()
        {
            // Counter values are compared with server time * 10000, the same scale this file uses
            // for DateTime ticks. The expired entries are copied with ToList first, so removing
            // them does not change the dictionary while it is being enumerated.
            var rmlist = m_CounterList.Where(kv => kv.Value <= ServerHelper.GetServerTime() * 10000).ToList();
            foreach (var c in rmlist)
            {
                m_CounterList.Remove(c.Key);
            }
        }

        public void TickAutoRelive()
        {
            // Only dead users at level 60 or above are revived automatically.
            if (IsAlive) return;
            if (Level < 60)//玩家到60级以上才进行自动复活
                return;

            var deathTime = new DateTime(LastDeathTime);
            var nowTime = new DateTime(ServerHelper.GetServerTime() * 10000);

            var scene = GetScene();
            bool isNeedAddGuaJiAutoRelive = false;
            if (scene != null)
            {
                // The wait defaults to 300 seconds when the scene class has no table row. A
                // negative AutoReliveTime turns off automatic revival in that scene entirely,
                // including the idle revival below.
                int tAutoReviveTime = 300;
                var tSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(scene.SceneClassId);
                if (tSceneClass != null)
                {
                    tAutoReviveTime = tSceneClass.AutoReliveTime;
                }
                if (tAutoReviveTime < 0) return;
                isNeedAddGuaJiAutoRelive = GameDefineCopyScene.IsBossHomeScene(scene.SceneClassId);
                // After the wait has passed, the scene decides the relive type: class 54, class
                // 101, boss-home scenes, class 155, and a return-to-city type for everything else.
                // The class 155 branch has no return, so the idle check below still runs after it.
                if ((nowTime - deathTime).TotalSeconds > tAutoReviveTime)
                {
                    if (scene.SceneClassId == 54)//无敌广场
                    {
                        AutoRelive((int)ERelifeTypeID.RLT_Wangchengfuhuo);
                        return;
                    }
                    else if (scene.SceneClassId == 101)//云雾境
                    {
                        AutoRelive((int)ERelifeTypeID.RLT_Yunwujing);
                        return;
                    }
                    else if (isNeedAddGuaJiAutoRelive)
                    {
                        AutoRelive((int)ERelifeTypeID.RLT_BossHome);
                        return;
                    }
                    else if (scene.SceneClassId == 155)
                    {
                        AutoRelive((int)ERelifeTypeID.RLT_Zidong);
                    }
                    else
                    {
                        AutoRelive((int)ERelifeTypeID.RLT_Huicheng);
                        return;
                    }
                }
            }

            // Idle revival happens 10 seconds after death whenever AutoReliveInGuaJi is set,
            // except in boss-home scenes. It also runs when the user has no scene, because
            // isNeedAddGuaJiAutoRelive stays false. Example: a death 12 s ago in a scene with a
            // 300 s wait is revived here as RLT_Zidong.
            if (AutoReliveInGuaJi && (nowTime - deathTime).TotalSeconds > 10 && !isNeedAddGuaJiAutoRelive)
            {
                AutoRelive((int)ERelifeTypeID.RLT_Zidong);
            }

        }

        public void AutoRelive(int type)
        {
            // Revival is refused when there is no scene, or when the copy scene's limits forbid it
            // or are used up.
            if (!CheckReliveCondition())
            {
                return;
            }

            int enumerate;
            // Relife reports success and fills an extra value that is passed unchanged to the
            // scene's OnObjRelife handler. The broadcast then tells nearby clients that this
            // object is alive again.
            var res = Relife(type, out enumerate);
            if (res)
            {
                var scene = GetScene();
                if (scene != null)
                {
                    scene.OnObjRelife(this, type, enumerate);

                    var msg = new GC_BroadCastAttr();
                    msg.ObjId = ObjId;
                    msg.IsReLive = true;
                    scene.BroadCast(msg, ZoneID);
                }
            }
            else
            {
                // A failed idle revival clears AutoReliveInGuaJi, so TickAutoRelive stops trying
                // again on every tick.
                if (type == (int)ERelifeTypeID.RLT_Zidong)
                {
                    AutoReliveInGuaJi = false;
                }
            }
        }

        /// <summary>
        /// No scene means no revival. Scenes that are not copy scenes, and copy scenes with no
        /// limit row, always allow it.
        /// </summary>
        public bool CheckReliveCondition()
        {
            var scene = GetScene();
            if (scene != null)
            {
                if (scene is CopyScene)
                {
                    var copyScene = scene as CopyScene;
                    var copySceneLimitData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(copyScene.CopySceneId);
                    if (copySceneLimitData != null)
                    {
                        // ReliveTimes 0 forbids revival and a positive value is a cap; a negative
                        // value sets no limit. The cap is compared with the
                        // MISSION_DATA_EXP_RETRIV_COUNT mission value. Example: with ReliveTimes 3
                        // and a count of 3, revival is refused.
                        if (copySceneLimitData.ReliveTimes == 0)//能否复活
                        {
                            return false;
                        }

                        if (copySceneLimitData.ReliveTimes > 0 && GetMissionMD(EMissionDataId.MISSION_DATA_EXP_RETRIV_COUNT)
                            >= copySceneLimitData.ReliveTimes)//原地复活次数
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            return false;
        }

        public void TickPvpMatch()
        {
            // PvpPunishTime holds DateTime ticks written by CheckPvpScene. It is cleared once at
            // least 60 seconds have passed since then.
            if (this.PvpPunishTime > 0)
            {
                var nowTime = new DateTime(ServerHelper.GetServerTime() * 10000);
                var punishTime = new DateTime(this.PvpPunishTime);
                if ((nowTime - punishTime).TotalSeconds >= 60)
                {
                    this.PvpPunishTime = 0;
                }
            }
        }

        /// <summary>
        /// 检查时候已经报名pvp
        /// </summary>
        public void CheckPvpEnroll()
        {
            //首先检测本次区域变迁目的地,是否已经超过了cpvpstyle配表时间
            if (PvpOperator.GetPvpType() == 0)
            {
                //表示不在时间段内
                PvpEnd();
                return;
            }
            // The stored enrollment stamp must equal the current refresh stamp, which
            // SendPvpEnrollTask writes at enroll time. A stamp from an earlier period, or 0 after
            // PvpEnd, ends PvP for this user.
            var now = TimeCheck.CheckRefreshTime(0, ERefreshType.ADD_PVPTIME);
            if (GetMissionMD(EMissionDataId.MISSION_DATA_PVP_ENROLL_TIME) != now)
            {
                PvpEnd();
                return;
            }
        }

        /// <summary>
        /// Clearing the enrollment stamp to 0 makes every later CheckPvpEnroll call in the same
        /// period end PvP again until the user enrolls anew.
        /// </summary>
        public void PvpEnd()
        {
            SetMissionMD(EMissionDataId.MISSION_DATA_PVP_ENROLL_TIME, 0);
            var message = new GC_PvpEnd();
            message.end = true;
            GetPlayer().SendMessage(message);
        }

        /// <summary>
        /// The camp is stored in mission data even when the user has no scene; only the broadcast
        /// to nearby clients needs a scene.
        /// </summary>
        public void SetPvpCamp(int PvpCamp)
        {
            SetMissionMD(EMissionDataId.MISSION_DATA_PVP_CAMP, PvpCamp);
            var message = new GC_BroadCastAttr();
            message.ObjId = ObjId;
            message.PvpCamp = PvpCamp;
            var scene = GetScene();
            if (scene != null)
            {
                scene.BroadCast(message, ZoneID);
            }
        }

        /// <summary>
        /// 检查队伍的人是不是1转60以上的玩家
        /// </summary>
        /// <returns></returns>
        public bool CheckPvpTeamRealm()
        {
            // Despite its summary, this checks only Level < 60 for teammates in the same scene.
            // Members who do not resolve to a user are ignored, and an empty list passes.
            foreach (var mem in GetTeamMemInSameScene())
            {
                Obj_User targetUser = GetScene().GetObjById(mem.Value) as Obj_User;
                if (targetUser != null)
                {
                    if (targetUser.Level < 60)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// PvpType is filled in only for result 0. The same result is also forwarded to the PvP
        /// script with both object ids, so script logic sees failures as well.
        /// </summary>
        public void DealPvpEnroll(int opResult, int PvpType, int selfId, int targetId)
        {
            var message = new GC_PvpEnroll_Ret();
            message.Result = opResult;
            if (opResult == 0)
            {
                message.PvpType = PvpType;
            }
            GetPlayer().SendMessage(message);
            PvpOperator.CreateMessageToPvpScript(PvpType, GetScene(), selfId, targetId, message.Result);
        }

        public void SendPvpEnrollTask(int PvpType, int Result)
        {
            // Writes the same refresh stamp that CheckPvpEnroll compares against; without it, the
            // next check would end PvP for this user.
            var now = TimeCheck.CheckRefreshTime(0, ERefreshType.ADD_PVPTIME);
            SetMissionMD(EMissionDataId.MISSION_DATA_PVP_ENROLL_TIME, now);
            var task = new PvpEnrollTask();
            task.PlayerId = this.GetGuid().m_lGuid;
            task.ModelId = this.ModelId;
            task.PlayerName = this.UserName;
            task.PvpType = PvpType;
            task.Result = Result;
            task.VipLevel = GetVipLvl();
            task.RealmLevel = GetRealmLvl();
            ServiceManager.Instance.ReceiveTask(ServiceType.PVP_ENROLL_DB, task);
        }

        public void CheckPvpScene()
        {
            // Leaving one of scene classes 53, 54 or 55 resets the PvP state and starts the
            // 60-second punishment window that TickPvpMatch clears. It also queues a record with
            // Punish set to false.
            if (CurSceneClassId == 53 || CurSceneClassId == 54||CurSceneClassId == 55)
            {
                SetMissionMD(EMissionDataId.MISSION_DATA_PVP_STATE, 0);
                PvpPunishTime = ServerHelper.GetServerTime() * 10000;//记录受罚的时间
                var task = new RecordPunishmentTask();
                task.PlayerId = this.GetGuid().m_lGuid;
                task.Punish = false;
                ServiceManager.Instance.ReceiveTask(ServiceType.PVP_ENROLL_DB, task);
                //离开之后把玩家传送会上一个地图
                Tab_SceneClass sceneClassData = DataInstance<Tab_SceneClass>.Instance.GetDataById(LastSceneClassId);
                // The user is sent back to the previous scene only when the last scene class still
                // has a table row.
                if (sceneClassData != null)
                {
                    SceneID sceneId = new SceneID(sceneClassData.SceneID, LastSceneInstId);
                    ChangeToLastScene();
                }
            }
        }

        /// <summary>
        /// Sends a fixed alert text together with the attacker's object id, so the client can show
        /// who attacked.
        /// </summary>
        public void PvpCombatNotice(int AttackerObjId)
        {
            var message = new GC_ShowAlertTip();
            message.content = "你被其他玩家攻击了";
            message.attackerObjId = AttackerObjId;
            GetPlayer().SendMessage(message);
        }

        /// <summary>
        /// Applies the scene table's PkModeAutoChange only when it differs from the current mask.
        /// It goes through SetPkModel without bIsChangedByUser, so the user restrictions are
        /// skipped but the message and log still happen.
        /// </summary>
        public void ChangeToScenePkMode()
        {
            var scene = GetScene();
            if (scene != null)
            {
                var Sdata = DataInstance<Tab_SceneClass>.Instance.GetDataById(scene.SceneClassId);
                if (Sdata != null)
                {
                    if (Sdata.PkModeAutoChange != PkModeMask)
                    {
                        SetPkModel(Sdata.PkModeAutoChange, false);
                    }
                }
            }
        }
        #endregion

        #region  钱坤夺宝

        /// <summary>
        /// Set by a TriggerEvent draw once an index is stored and cleared by DrawLotDone. While it
        /// is set, a repeated TriggerEvent returns the stored pick instead of drawing again.
        /// </summary>
        private bool m_DuoBaoRewPending;

        public void DuoBaoOnLogin()
        {

            // The event button is offered only during the continue window and only at or above the
            // level limit of the user's MenPai row.
            if (!IsDuoBaoContiueOpen())
            {
                return;
            }

            Tab_QianKunDuoBaoBase ButtonData = null;
            var DuoBaoBaseList = DataInstance<Tab_QianKunDuoBaoBase>.Instance.ListData;
            // The loop has no break, so when several rows share the MenPai, the last one wins;
            // DuoBaoLevelUp and QianKunDuoBao use the same rule.
            for (int i = 0; i < DuoBaoBaseList.Count; i++)
            {
                if (DuoBaoBaseList[i].MenPai == MenPai)
                {
                    ButtonData = DuoBaoBaseList[i];
                }
            }
            if (ButtonData == null)
            {
                return;
            }
            if (Level < ButtonData.LimitLevel)
            {
                return;
            }

            SendDuoBaoMsg((int)ProgramEventDataType.OpenButton);
        }

        //玩家升级到达等级限制，特殊处理
        public void DuoBaoLevelUp(int nOldLevel)
        {
            if (!IsDuoBaoContiueOpen())
            {
                return;
            }

            Tab_QianKunDuoBaoBase ButtonData = null;
            var DuoBaoBaseList = DataInstance<Tab_QianKunDuoBaoBase>.Instance.ListData;
            for (int i = 0; i < DuoBaoBaseList.Count; i++)
            {
                if (DuoBaoBaseList[i].MenPai == MenPai)
                {
                    ButtonData = DuoBaoBaseList[i];
                }
            }
            if (ButtonData == null)
            {
                return;
            }
            // Fires only on the level-up that crosses the limit. Example: with LimitLevel 50,
            // going from 49 to 51 opens the button, but going from 50 to 51 does not.
            // DuoBaoOnLogin then repeats all of its checks.
            if (nOldLevel < ButtonData.LimitLevel && Level >= ButtonData.LimitLevel)
            {
                DuoBaoOnLogin();
            }
        }

        public void SendDuoBaoMsg(int type, List<SMDHistoryDuoBaoData> historyList = null)
        {
            var message = new GC_QianKunDuoBao();
            message.Type = type;
            // OpenButton sends the three event times as ticks plus the user's data. TriggerEvent
            // and DrawLotDone send the data only. History is attached only when a list is given,
            // and any other type sends just the type.
            if (type == (int)ProgramEventDataType.OpenButton)
            {
                message.ActStartTime = ServerConfig.Instance.DuoBaoStartTime.Ticks;
                message.ActEndTime = ServerConfig.Instance.DuoBaoEndTime.Ticks;
                message.ActContinueTime = ServerConfig.Instance.DuoBaoContiueTime.Ticks;
                message.DuoBaoData = GetSMDQianKunDuoBaoData();
            }
            else if (type == (int)ProgramEventDataType.TriggerEvent || type == (int)ProgramEventDataType.DrawLotDone)
            {
                message.DuoBaoData = GetSMDQianKunDuoBaoData();
            }
            else if (type == (int)ProgramEventDataType.HnstoryDuoBao && historyList != null)
            {
                message.HistoryDuoBaoData.AddRange(historyList);
            }
            GetPlayer().SendMessage(message);
        }

        public void AddDuoBaoIntegral(EDuoBaoType type, int addIntegral)
        {
            // Non-positive amounts, times outside the start-to-end window and types missing from
            // the table add nothing. Points use IsDuoBaoOpen, while opening and drawing use the
            // longer continue window.
            if (addIntegral <= 0)
            {
                return;
            }
            if (!IsDuoBaoOpen())
            {
                return;
            }
            Tab_QianKunDuoBaoGetIntegral integralData = DataInstance<Tab_QianKunDuoBaoGetIntegral>.Instance.GetDataById((int)type);
            if (integralData == null)
            {
                return;
            }
            int integralCount = 0;
            int integralIndex = -1;
            var FunIntegralCount = GetFunIntegralCountList();
            // Each entry packs a source type and a use count as type * Level_Max + count, and
            // integer division recovers the type. For example, type 3 used twice is stored as 3 *
            // Level_Max + 2. This works only while the count stays below Level_Max.
            for (int i = 0; i < FunIntegralCount.Count; i++)
            {
                if ((int)type == (FunIntegralCount[i] / Level_Max))
                {
                    integralCount = FunIntegralCount[i];
                    integralIndex = i;
                    break;
                }
            }
            // doubleTime always doubles. Other sources double while their use count is below
            // DoubleCount, and the count is checked before it is raised. With DoubleCount 2, the
            // first two awards are doubled and the third is not. A source not yet in the list
            // counts as 0.
            if (type == EDuoBaoType.doubleTime)
            {
                addIntegral *= 2;
            }
            else
            {
                if (integralData.DoubleCount > 0 && integralCount % Level_Max < integralData.DoubleCount)
                {
                    addIntegral *= 2;
                }
            }

            // The list returned by GetFunIntegralCountList is changed in place, and the message
            // below reads it again to send the updated counts.
            if (integralIndex >= 0)
            {
                FunIntegralCount[integralIndex] = (integralCount + 1);
            }
            else
            {
                FunIntegralCount.Add((int)type * Level_Max + 1);
            }

            SetDuoBaoIntegral(GetDuoBaoIntegral() + addIntegral);
            var message = new GC_AddDuoBaoIntegral();
            message.Integral = GetDuoBaoIntegral();
            message.FunIntegralCount.AddRange(GetFunIntegralCountList());
            GetPlayer().SendMessage(message);
        }

        /// <summary>
        /// The draw happens in two steps. TriggerEvent picks a weighted index that has not been won
        /// yet and marks it pending. DrawLotDone then pays the Integral cost and grants that
        /// index's item. HnstoryDuoBao only requests the history records.
        /// </summary>
        public void QianKunDuoBao(int type)
        {
            Tab_QianKunDuoBaoBase ButtonData = null;
            var DuoBaoBaseList = DataInstance<Tab_QianKunDuoBaoBase>.Instance.ListData;
            for (int i = 0; i < DuoBaoBaseList.Count; i++)
            {
                if (DuoBaoBaseList[i].MenPai == MenPai)
                {
                    ButtonData = DuoBaoBaseList[i];
                }
            }
            if (ButtonData == null)
            {
                return;
            }

            if (Level < ButtonData.LimitLevel)
            {
                return;
            }

            if (!IsDuoBaoContiueOpen())
            {
                return;
            }

            if (type == (int)ProgramEventDataType.TriggerEvent || type == (int)ProgramEventDataType.DrawLotDone)
            {
                // The draw stops once every reward index has been won, when points are below the
                // cost, or when the bag has no free slot; only the last case shows a tip.
                if (GetDuoBaoRewList().Count == ButtonData.RewItemListList.Count)
                {
                    return;
                }
                if (GetDuoBaoIntegral() < ButtonData.Integral)
                {
                    return;
                }
                if (AvailableBagSize < 1)
                {
                    SendServerTips("#{58001}");
                    return;
                }

                if (type == (int)ProgramEventDataType.DrawLotDone) //直接抽取获取的奖励
                {
                    // DrawLotDone needs the stored index to be in range and not yet won. The
                    // points are deducted and the pending flag cleared before the item is checked,
                    // and the index is recorded as won only when both the item id and the count
                    // are positive.
                    var nextIndex = GetDuoBaoRewIndex();
                    if (!(nextIndex >= 0 && nextIndex < ButtonData.RewItemListList.Count) || GetDuoBaoRewList().Contains(nextIndex))
                        return;
                    SetDuoBaoIntegral(GetDuoBaoIntegral() - ButtonData.Integral);
                    m_DuoBaoRewPending = false;
                    var itemSendId = ButtonData.RewItemListList[nextIndex];
                    var itemSendNum = ButtonData.RewItemNumList[nextIndex];
                    if (itemSendId > 0 && itemSendNum > 0)
                    {
                        GetDuoBaoRewList().Add(nextIndex);
                        ItemOperator.CreateItemToBag(this, itemSendId, itemSendNum, true, EItemSource.ITEM_SOURCE_QKB);
                    }
                    var itemData = DataInstance<Tab_CommonItem>.Instance.GetDataById(itemSendId);
                    //系统广播
                    if (itemData != null)
                    {
                        var dataList = new List<UrlData>();
                        // Equipment gets a link built from the copy found in the bag by data id,
                        // which is why the item is created before this lookup; other items get a
                        // plain item link.
                        if (itemData.ClassID == (int)EItemClassType.ITEMCLASS_EQUIPMENT)
                        {
                            var equipGuid = GetItemBag().GetEquipGuidByDataId(itemData.Id);
                            var equipItem = GetItemBag().GetEquipInBagByGuid(equipGuid);
                            var showEquip = ChatOperator.CreateChatShowEquip(this, equipItem);
                            dataList.Add(ChatOperator.CreateUrlData(itemData.Name, EChatUrlType.CHATURL_SHOWEQUIP, showEquip, itemData.Id.ToString()));
                        }
                        else
                        {
                            dataList.Add(ChatOperator.CreateUrlData(itemData.Name, EChatUrlType.CHATURL_SHOW_ITEM, null, itemData.Id.ToString()));
                        }
                        ChatOperator.SendSystemShoutChat(30002010, ESystemMessageType.ZhuanPan, false, false,
                        UserName, GetGuid().m_lGuid, dataList, new string[] { itemData.Quality.ToString(), itemData.Name });
                        // The history record carries HisRecordMaxNum as the number of entries the
                        // history keeps.
                        var historyTask = new AddHistoryGetNoticeTask();
                        historyTask.CharGuid = GetGuid().m_lGuid;
                        historyTask.ItemId = itemSendId;
                        historyTask.Name = GetName();
                        historyTask.ItemName = itemData.Name;
                        historyTask.HistoryMaxNum = ButtonData.HisRecordMaxNum;
                        ServiceManager.Instance.ReceiveTask(ServiceType.BATTLEFIELD_BATTLE_DB, historyTask);
                    }
                    var message = new GC_OpenBoxInfo();
                    message.BoxId = -1;
                    message.AwardItemId.Add(itemSendId);
                    message.AwardItemCount.Add(itemSendNum);
                    GetPlayer().SendMessage(message);
                    RewardLogger.Info(
                        "[TianMingturntable]: Account: {0}, GuidId: {1}, MenPai: {2}, Sex: {3}, Level: {4}, VipLvl: {5}, ItemId: {6}, ItemCount: {7}, Integral: {8}, YuanBao: {9}",
                        GetPlayer().GetObjLogin().Account,
                        GetGuid().m_lGuid,
                        MenPai,
                        Sex,
                        Level,
                        GetVipLvl(),
                        itemSendId,
                        itemSendNum,
                        GetDuoBaoIntegral(),
                        YuanBao);
                }
                else
                {
                    // A pending pick that is still valid is sent again instead of drawing again,
                    // so repeating TriggerEvent cannot change the result before DrawLotDone.
                    var pendingIndex = GetDuoBaoRewIndex();
                    if (m_DuoBaoRewPending && pendingIndex >= 0 && pendingIndex < ButtonData.RewItemListList.Count && !GetDuoBaoRewList().Contains(pendingIndex))
                    {
                        SendDuoBaoMsg(type);
                        return;
                    }
                    // Weighted pick over the indices not yet won. Example: remaining indices 0, 2
                    // and 3 with weights 10, 30 and 60 give a total of 100. A random value of 35
                    // passes the running sums 10 and 40 and selects index 2.
                    var mValidIndexs = new List<int>(); //筛选掉已获得的位置
                    for (int i = 0; i < ButtonData.RewItemListList.Count; i++)
                    {
                        if (!GetDuoBaoRewList().Contains(i))
                        {
                            mValidIndexs.Add(i);
                        }
                    }
                    var totalWeight = 0;
                    for (int i = 0; i < mValidIndexs.Count; i++)
                    {
                        totalWeight += ButtonData.WeightList[mValidIndexs[i]];
                    }
                    var randomValue = RandomHelper.Instance.NextInt() % totalWeight;
                    var weightSum = 0;
                    for (int i = 0; i < mValidIndexs.Count; i++)
                    {
                        weightSum += ButtonData.WeightList[mValidIndexs[i]];
                        if (randomValue < weightSum)
                        {
                            SetDuoBaoRewIndex(mValidIndexs[i]); //记录位置
                            m_DuoBaoRewPending = true;
                            break;
                        }
                    }
                }
                // The updated data is sent after a successful DrawLotDone and after a new
                // TriggerEvent pick.
                SendDuoBaoMsg(type);
            }
            else if (type == (int)ProgramEventDataType.HnstoryDuoBao)
            {
                // Only queues the history request; this method does not send the history itself.
                var task = new GetHistoryNoticeTask();
                task.CharGuid = GetGuid().m_lGuid;
                ServiceManager.Instance.ReceiveTask(ServiceType.BATTLEFIELD_BATTLE_DB, task);
            }
        }

        /// <summary>
        /// Both bounds are exclusive, and the window runs from DuoBaoStartTime to DuoBaoEndTime on
        /// local server time.
        /// </summary>
        public bool IsDuoBaoOpen()
        {
            if (DateTime.Now > ServerConfig.Instance.DuoBaoStartTime && DateTime.Now < ServerConfig.Instance.DuoBaoEndTime)
                return true;
            return false;
        }

        /// <summary>
        /// Same start as IsDuoBaoOpen but ends at DuoBaoContiueTime; this window controls showing
        /// the button and drawing.
        /// </summary>
        public bool IsDuoBaoContiueOpen()
        {
            if (DateTime.Now > ServerConfig.Instance.DuoBaoStartTime && DateTime.Now < ServerConfig.Instance.DuoBaoContiueTime)
                return true;
            return false;
        }
        #endregion

        #region 四城激战
        /// <summary>
        /// On the day change, the daily battlefield data is cleared and resent. Users currently in
        /// scene class 1650 also rebroadcast their submit type.
        /// </summary>
        public void BattleCampCrossDays()
        {
            //换天时间
            ClearSMDBattlefieldData();
            SendSyncBattlefieldCollect();
            if(CurSceneClassId == 1650)
            {
                BroadCastSubmitType(GetSubmitType());
            }
        }

        public void SendSyncBattlefieldCollect()
        {
            GC_SyncBattlefieldCollect msg = new GC_SyncBattlefieldCollect();
            msg.BattlefieldData = GetSMDBattlefieldData();
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// 玩家选择阵营----用于登录后没有选择阵营
        /// </summary>
        public void SelectBattleCampTask(bool bIsLogin = false)
        {
            // bIsLogin tells the battlefield service that the request comes from login and not
            // from the player choosing.
            SetBattlefieldBattleTask task = new SetBattlefieldBattleTask();
            task.PlayerGuid = GetGuid().m_lGuid;
            task.bIsLogin = bIsLogin;
            ServiceManager.Instance.ReceiveTask(ServiceType.BATTLEFIELD_BATTLE_DB, task);
        }

        public void OpenBattlefield() //进雪宫函数
        {
            // Sends the camp currently held in m_BattleCamp, which may still be unset.
            SyncBattlefieldTask task = new SyncBattlefieldTask();
            task.PlayerGuid = GetGuid().m_lGuid;
            task.BattleCamp = (int)m_BattleCamp;
            ServiceManager.Instance.ReceiveTask(ServiceType.BATTLEFIELD_BATTLE_DB, task);
        }

        public void SyncBattlefield(bool bIsAddBattle, int nBattleCamp, int nRedNum, int nBlueNum)
        {
            // The camp is stored only when bIsAddBattle is true, but the client is always shown
            // nBattleCamp together with both camp counts.
            if (bIsAddBattle)
            {
                m_BattleCamp = (EBattleCamp)nBattleCamp;
            }
            GC_SyncBattlefield msg = new GC_SyncBattlefield();
            msg.BattleCamp = nBattleCamp;
            msg.RedNum = nRedNum;
            msg.BlueNum = nBlueNum;
            msg.CollectNum = GetCollectNum();
            msg.SeniorCollectNum = GetSeniorCollectNum();
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// 选择阵营
        /// </summary>
        /// <param name="nBattleCamp"></param>
        public void SelectBattleCamp(int nBattleCamp)
        {
            // A camp that is already set is never changed here. The request only queues a Type 1
            // add, and m_BattleCamp changes later when SetBattlefieldBattle or SyncBattlefield is
            // called.
            if (m_BattleCamp > 0) return;
            SyncBattlefieldPlayerDataTask task = new SyncBattlefieldPlayerDataTask();
            task.Type = 1;
            task.PlayerGuid = GetGuid().m_lGuid;
            task.BattleCamp = nBattleCamp;
            task.IsAdd = true; //进入雪宫才存库
            ServiceManager.Instance.ReceiveTask(ServiceType.BATTLEFIELD_BATTLE_DB, task);
        }

        /// <summary>
        /// 设置阵营
        /// </summary>
        /// <param name="nBattleCamp"></param>
        /// <param name="BufList"></param>
        public void SetBattlefieldBattle(int nBattleCamp, List<int> BufList)
        {
            // The camp is always stored. Camp effects and buffs apply only while the user is in
            // scene class 1650, and each buff id is sent to the user with -1 for the other
            // arguments.
            m_BattleCamp = (EBattleCamp)nBattleCamp;
            if (CurSceneClassId == 1650)
            {
                SetBattlefieldOnCampChange(nBattleCamp);
                if (BufList!=null && BufList.Count>0)
                {
                    for (int i = 0; i < BufList.Count; ++i)
                    {
                        Impact_Core.Instance.SendImpactToUnit(this, BufList[i], -1, -1, -1);
                    }
                }
            }
        }

        public void SetBattlefieldOnCampChange(int nBattleCamp)
        {
            // RED maps to the red camp and any other value maps to blue. PkModeMask is set to 8
            // directly, bypassing SetPkModel, so no PK mode message or log is produced.
            GuildBattleCamp = nBattleCamp == (int)EBattleCamp.RED ? EGuildBattleCamp.Red : EGuildBattleCamp.Blue;
            OnCampChange(nBattleCamp == (int)EBattleCamp.RED ? CampIdEnum.CampIdEnum_GuildRed : CampIdEnum.CampIdEnum_GuildBlue);
            PkModeMask = 8;
            BroadCastSubmitType(GetSubmitType());
        }

        public void AddBattlefieldMoneyTask(int nMoneyNum)
        {
            // Queues the amount with the current camp for the battlefield service; the user's own
            // money changes only through AddBattlefieldMoney.
            AddBattlefieldBattleMoneyTask task = new AddBattlefieldBattleMoneyTask();
            task.PlayerGuid = GetGuid().m_lGuid;
            task.BattleCamp = (int)m_BattleCamp;
            task.MoneyNum = nMoneyNum;
            ServiceManager.Instance.ReceiveTask(ServiceType.BATTLEFIELD_BATTLE_DB, task);
        }

        /// <summary>
        /// 增加雪宫银两
        /// </summary>
        /// <param name="nMoneyNum"></param>
        public void AddBattlefieldMoney(int nMoneyNum)
        {
            // Only positive amounts are credited, always as battlefield money gained from the
            // system.
            if (nMoneyNum > 0)
            {
                AddMoney(MONEYTYPE.MONEY_BATTLEFIELD_BATTLE, nMoneyNum, EMoneySource.GAIN_FROM_SYSTEM);
            }
        }
        #endregion
    }
}
