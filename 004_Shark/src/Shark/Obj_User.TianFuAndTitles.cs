/*
 * Handles a player's team actions (adding robot members, kicking members, clearing robots when a
 * copy scene ends), team-ship mount selection and how it spreads to team members, and flying-mount
 * attachment. It also runs the talent (TianFu) point system, a daily nine-box prize game, title
 * granting, expiry and broadcast, and treasure draws. Talent changes follow one path: check and
 * spend an unused point, apply or refresh the talent's passive skill or impact, call
 * ReCalculateProperty, then reply to the client. The box game uses a Confirm flag on the stored
 * data to switch between phases. Renewal and Reset put it in the prize-choosing phase (1), and
 * ConfirmSolreLiaBaoGeBox moves it to the box-opening phase (0). Titles live in the user binary
 * data; Title_Tick removes expired ones and clears the current title when it expires.
 */
#region Using directives

using System;
using System.Collections.Generic;
using SharkServer;
using CoreLib;
using UnityEngine;
#endregion


namespace Shark
{
	/// <summary>
	/// 玩家对象。
	/// </summary>
	public partial class Obj_User : Obj_Character
	{
        /// <summary>
        /// Diagnostic only, and changes no state. For each team member other than this user who
        /// cannot be found in the current scene, it warns if that guid is still listed in
        /// m_dicTeamMemInSameScene. With no scene it does nothing.
        /// </summary>
        private void LogTeam()
        {
            Scene scene = GetScene();
            if(scene == null)
                return;
            for (int i = 0; i < m_ArrayTeamMem.Length; ++i)
            {
                long lUserGuid = m_ArrayTeamMem[i].UserGuid;
                if (lUserGuid == GetGuid().m_lGuid)//自己不比对
                    continue;
                // A member who is found in this scene is consistent, so only absent members go on
                // to the check below.
                Player player = scene.GetPlayerByGuid(lUserGuid);
                if (player != null)
                    continue;

                //目标不在该场景
                if (m_dicTeamMemInSameScene.ContainsKey(lUserGuid))
                {
                    LogSystem.Team.Warn("Not Same Scene is in m_dicTeamMemInSameScnee! UserName = " + UserName + " | Guid = " + GetGuid().m_lGuid +
                        " | Guid = " + lUserGuid);
                }
            }
        }

        //主角加入机器人
        public void TeamJoinRobot(List<TeamMemberInfo> teamMemberInfoList)
        {
            // Acts only when this user is in a team (TeamId > 0), the list is not empty, and this
            // user is the recorded team leader.
            if (TeamId > 0 && teamMemberInfoList.Count > 0 && m_GuidTeamLeader == GetGuid().m_lGuid)
            {
                // The team's current target row must allow robots; a missing row also stops the
                // request.
                Tab_TeamPlatform RowTeam = DataInstance<Tab_TeamPlatform>.Instance.GetDataById(TeamTargetId);
                if (RowTeam == null || false == RowTeam.IsRobot)
                    return;

                RequestJoinTeamTsk task = new RequestJoinTeamTsk();
                task.IsRobot = true;
                // A new list is built from the caller's list, so later changes to the caller's
                // list do not reach the queued task.
                task.teamMemberInfoList = new List<TeamMemberInfo>(teamMemberInfoList);
                task.TeamId = this.TeamId;
                SendToTeamService(task);
            }
        }
        //请求T人
        public void RequestKickUser(long lUsreGuid)
        {
            //要是T的是自己，就是离开队伍
            if (GetGuid().m_lGuid == lUsreGuid)
            {
                // A self target returns here without sending any task.
                return;
            }

            // Only the team leader may remove another member.
            if (!IsTeamLeader())
            {
                return;
            }

            RequestQuitTeamTsk task = new RequestQuitTeamTsk();
            task.UserGuid = lUsreGuid;
            task.OwnUserGuid = GetGuid().m_lGuid;
            // false marks this as a removal by the leader rather than a voluntary leave.
            task.UserSelfLeave = false;
            // The robot flag is read from the local member array before the task is sent, so the
            // mirror cleanup below can still be decided.
            bool bIsRobot = IsRobot(lUsreGuid);
            task.IsRobot = bIsRobot;
            SendToTeamService(task);
            if (bIsRobot)//删除机器人镜像
            {
                // Robot mirrors are removed only inside a CopyScene; in any other scene the quit
                // task is still sent, but no monster is deleted.
                CopyScene scene = GetScene() as CopyScene;
                if(scene == null)
                {
                    return;
                }
                // The robot's guid, cast to int, is used as the Tab_RobotBase row id, and that
                // row's RoleId picks the monster to delete.
                Tab_RobotBase tab = DataInstance<Tab_RobotBase>.Instance.GetDataById((int)lUsreGuid);
                if(tab == null)
                {
                    return;
                }
                scene.DeleMonsterByRoleId(tab.RoleId);
            }
        }
        /// <summary>
        /// Linear search of the member array; a guid that is not in the team returns false.
        /// </summary>
        private bool IsRobot(long roleId)
        {
            for (int i = 0; i < m_ArrayTeamMem.Length; ++i)
            {
                if (m_ArrayTeamMem[i].UserGuid == roleId)
                {
                    return m_ArrayTeamMem[i].IsRobot;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the backing array itself, not a copy, so callers see and can change the live
        /// entries.
        /// </summary>
        public TEAM_MEM[] ArrayTeamMem
        {
            get
            {
                return this.m_ArrayTeamMem;
            }
        }

        /// <summary>
        /// 副本结束主角踢掉全部机器人
        /// </summary>
        public void CopySceneEndKicRobot()
        {
            // Runs only for the leader of an existing team. Each robot then goes through
            // RequestKickUser, which repeats the leader check and sends one quit task per robot.
            if (m_GuidTeamLeader != GetGuid().m_lGuid)
                return;
            if (TeamId <= 0)
                return;

            // Robot ids are gathered into a separate list first, so no kick runs while the member
            // array is being walked. The list is created only when a robot is found.
            List<int> robotList = null;
            for (int i = 0; i < m_ArrayTeamMem.Length; ++i)
            {
                if (m_ArrayTeamMem[i].IsRobot)
                {
                    if (robotList == null)
                        robotList = new List<int>();
                    // Cast to int to match the int ids that RequestKickUser uses for robot table
                    // rows.
                    robotList.Add((int)m_ArrayTeamMem[i].UserGuid);
                }
            }

            if (robotList != null)
            {
                for (int i = 0; i < robotList.Count;++i)
                {
                    RequestKickUser(robotList[i]);
                }
            }
        }

        #region 主接口
       
        #region 数据管理
        /// <summary>
        /// 系统开启调用
        /// </summary>
        public void OpenTeamShipSystem()
        {
            // Opening the system starts from empty team-ship data.
            var teamShipData = GetTeamShipData();
            teamShipData.Clear();
        }
        #endregion
        
        #region 坐骑附身
        /// <summary>
        /// 选择附身
        /// </summary>
        /// <param name="nId"></param>
        public void SelectTeamShipIllusion(int nId,bool bNeedNoticeClient = true)
        {
            // The player must own a unit for this id; an unknown id returns without changing
            // CurTeamShipId and without replying to the client.
            SMDTeamShipUnit teamMountUnit = GetTeamShipUnit(nId);
            if (teamMountUnit == null)
                return;
            CurTeamShipId = nId;
            // Only a leader who is currently riding the team ship changes their own mount and
            // pushes the new ship to members; anyone else only records the choice.
            if (IsTeamLeader() && m_bInTeamShip)//队长的坐骑
            {
                this.OnTeamShipInChange(CurTeamShipId);//主角自己换坐骑
                //骑到队长的坐骑上
                Tab_TeamShip TableMount = DataInstance<Tab_TeamShip>.Instance.GetDataById(CurTeamShipId);
                if (TableMount != null)
                {
                    // The rider mount shown is the table row's CharMountID, not the team-ship id
                    // itself.
                    RideMount(TableMount.CharMountID);
                }

                //通知队员换坐骑
                for (int i = 0; i < m_ArrayTeamMem.Length; ++i)
                {
                    long lTeamGuid = m_ArrayTeamMem[i].UserGuid;
                    // A guid of -1 marks an empty member slot.
                    if (lTeamGuid == -1 || lTeamGuid == GetGuid().m_lGuid)
                        continue;
                    // A member object found through GetMemberObj is updated directly. Any other
                    // member gets a LeaderChangeTeamShipIdTask, wrapped in a TransportToUserTask
                    // addressed to their guid and routed through the team service.
                    Obj_User objUser = GetMemberObj(lTeamGuid);
                    if (objUser != null)
                    {
                        objUser.LeaderAskTeamShip(CurTeamShipId);
                    }
                    else
                    {
                        LeaderChangeTeamShipIdTask leaderChangeTeamShipTask = new LeaderChangeTeamShipIdTask();
                        leaderChangeTeamShipTask.UserGuid = lTeamGuid;
                        leaderChangeTeamShipTask.TeamShipId = CurTeamShipId;
                        TransportToUserTask transportToUserTask = new TransportToUserTask();
                        transportToUserTask.m_Guid.m_lGuid = lTeamGuid;
                        transportToUserTask.m_Task = leaderChangeTeamShipTask;
                        ServiceManager.Instance.ReceiveTask(ServiceType.TEAM_SERVICE, transportToUserTask);
                    }
                }
            }
            // Callers can pass false to skip the client reply.
            if (bNeedNoticeClient)
            {
                //通知客户端
                GC_SelectTeamShip_Ret selectMountRet = new GC_SelectTeamShip_Ret();
                selectMountRet.TeamShipId = nId;
                GetPlayer().SendMessage(selectMountRet);
            }
        }

        /// <summary>
        /// 获得新坐骑
        /// </summary>
        /// <param name="nId"></param>
        public void GetNewTeamShip(int nId, long lDuration, bool bSync = true)
        {
            // An id with no table row is ignored. Otherwise the ship is stored with the given
            // duration and then selected at once, which also notifies the client.
            Tab_TeamShip tableTeamShip = DataInstance<Tab_TeamShip>.Instance.GetDataById(nId);
            if (tableTeamShip == null)
                return;

            SetTeamShip(nId, lDuration, bSync);
            SelectTeamShipIllusion(nId);
        }

        /// <summary>
        /// 等级变化后开启新坐骑
        /// </summary>
        public void GetNewTeamShipByLevel(int nLevel,bool bRealm)
        {
            // Grants at most one ship per call because of the break, taking the first match in the
            // table's enumeration order. bRealm chooses which unlock type is checked. For example,
            // with nLevel 50 and two unowned GetLevel ships needing 30 and 40, only the one
            // enumerated first is granted. The -1 duration is passed to SetTeamShip.
            foreach(KeyValuePair<int, Tab_TeamShip> pair in DataInstance<Tab_TeamShip>.Instance.GetData())
            {
                //已经获得过了
                if (GetTeamShipUnit(pair.Key) != null)
                    continue;

                if (bRealm && pair.Value.UnlockType != (int)ETeamShipUnlockType.NestFeelChange)
                    continue;
                if (!bRealm && pair.Value.UnlockType != (int)ETeamShipUnlockType.GetLevel)
                    continue;

                //限制
                if (nLevel < pair.Value.UnlockParam)
                    continue;

                GetNewTeamShip(pair.Key, -1, true);
                break;
            }
        }
        #endregion

        #region 坐骑等级（暂无）
        /// <summary>
        /// 心跳坐骑
        /// </summary>
        public void TickTeamShip()
        {
            // The heartbeat runs first; a current ship whose unit is gone afterwards is treated as
            // expired.
            HeartBeatTeamShip();

            if (CurTeamShipId > 0)
            {
                //坐骑到期自动取消
                SMDTeamShipUnit mountUnit = GetTeamShipUnit(CurTeamShipId);
                if (mountUnit == null)
                {                    
                    // -1 means no current ship. A leader still riding is also taken off the team
                    // ship.
                    CurTeamShipId = -1;
                    if (IsTeamLeader() && IsInTeamShip())//队长有改一下队员坐骑的需求
                    {
                        AskGetOffTeamShip(true);
                    }
                }
            }
        }
        #endregion

        #endregion

        #region 飞行坐骑挂接

        public void OnBindParentFly(bool isFlying,Vector3 pos)
        {
            // Movement is stopped before the position is overwritten. SetScenePos takes (x, z, y),
            // so the stored vector's y goes last.
            StopMove(false);
            IsFlying = isFlying;
            CurFlyPos = pos;
            SetScenePos(CurFlyPos.x, CurFlyPos.z, CurFlyPos.y);
            // The zone is updated before the broadcast, so ZoneID names the area the player is now
            // in.
            UpdateZone();

            //通知周围玩家挂接的事件
            GC_TeamShipFly ret = new GC_TeamShipFly();
            ret.ObjId = ObjId;
            ret.Flying = isFlying;
            Scene scene = GetScene();
            if (scene != null)
            {
                scene.BroadCast(ret, this.ZoneID);
            }
        }

        public void OnBindParentFlyStop(Vector3 curPos)
        {
            // Clears all flying-movement state and places the player at the final position; unlike
            // OnBindParentFly, it broadcasts nothing.
            IsFlyMoving = false;
            HorDir = Vector3.zero;
            VertDir = Vector3.zero;
            CurFlySpeed = 0f;
            AnimId = -1;
            IsNeedFaceTo = false;
            CurFlyPos = curPos;
            SetScenePos(CurFlyPos.x, CurFlyPos.z, CurFlyPos.y);
            UpdateZone();
        }

        #endregion

        #region 数据
        public void OpenTianFuSystem()
        {
            // When the system opens above level 350, points are granted as if the old level were
            // 350. For example, Level 360 gives 10 points.
            if (Level > 350)
            {
                AddTianFuPoint(350);
            }
        }

        //加等级变天赋点
        public void AddTianFuPoint(int nOldLevel)
        {
            // Only levels above 350 earn points, and the old level is raised to 350 first. For
            // example, Level 360 with old level 340 gives 360 - 350 = 10; with old level 355 it
            // gives 5.
            if (Level < 350)
                return;
            nOldLevel = Math.Max(nOldLevel, 350);
            int offset = Level - nOldLevel;
            if (offset <= 0)
                return;
            AddTianFuTotlePoint(offset);
        }
        #endregion
        #region 学习等级
        public void LearnTianFu(int nId)
        {
            // Needs at least one unused point. A MenPai of 0 in the row means any sect may learn
            // the talent.
            if (TianFuUnUsePoint <= 0)
                return;
            Tab_TianFuBase tab = DataInstance<Tab_TianFuBase>.Instance.GetDataById(nId);
            if (tab == null)
                return;
            if (tab.MenPai > 0 && tab.MenPai != MenPai)
                return;
            //已学过
            SMDTianFuUnit unit = GetTianFuUnitById(nId);
            if (unit != null)
                return;
            // The three unlock lists are read in parallel. The loop stops at the end of the
            // shortest one, and entries of type 0 or less are skipped. Any failed condition
            // returns before a point is spent.
            for (int i = 0; i < tab.UnLockTypeList.Count; i++)
            {
                if (i >= tab.UnLockIdList.Count)
                    break;
                if (i >= tab.UnLockValueList.Count)
                    break;
                if (tab.UnLockTypeList[i] <= 0)
                    continue;
                switch ((ETianFuUnlockType)tab.UnLockTypeList[i])
                {
                    case ETianFuUnlockType.TianFuTypeTitlptalUsed:
                        {
                            // Compares the summed levels of learned talents of the given type
                            // against the required value.
                            int nPoint = GetTianFuTypePoint(tab.UnLockIdList[i]);
                            if (nPoint < tab.UnLockValueList[i])
                                return;
                            break;
                        }
                    case ETianFuUnlockType.TianFuLevel:
                        {
                            // The prerequisite talent must be learned and at least the required
                            // level.
                            SMDTianFuUnit pUnit = GetTianFuUnitById(tab.UnLockIdList[i]);
                            if (pUnit == null || pUnit.Level < tab.UnLockValueList[i])
                                return;
                            break;
                        }
                }
            }
            //解锁
            UnLockTianFu(nId);
            // A new talent starts at level 1, which the reply below reports, and costs one point.
            SetTianFuUnUesPoint(TianFuUnUsePoint - 1);
            
            //更新效果
            switch ((ETianFuEffectType)tab.TakeEffectType)
            {
                case ETianFuEffectType.Skill:
                    {
                        AddNewPassiveSkill(tab.TakeEffectValue);
                        break;
                    }
                case ETianFuEffectType.Impact:
                    {
                        Impact_Core.Instance.SendImpactToUnit(this, tab.TakeEffectValue, ObjId, -1, -1, 0);
                        break;
                    }
            }
            ReCalculateProperty();
            GC_LevelUpTianFu_Ret ret = new GC_LevelUpTianFu_Ret();
            ret.Id = nId;
            ret.Level = 1;
            ret.Point = TianFuUnUsePoint;
            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// Sums the levels, not the count, of learned talents whose row has this type. For example,
        /// two type-2 talents at levels 3 and 1 give 4. Learned ids without a table row are
        /// skipped.
        /// </summary>
        private int GetTianFuTypePoint(int nType)
        {
            int nPoint = 0;
            for (int i = 0; i < TianFuList.Count; i++)
            {
                SMDTianFuUnit pUnit = TianFuList[i];
                Tab_TianFuBase tab = DataInstance<Tab_TianFuBase>.Instance.GetDataById(pUnit.Id);
                if (tab == null)
                    continue;
                if (tab.Type == nType)
                {
                    nPoint += pUnit.Level;
                }
            }
            return nPoint;
        }
        #endregion
        #region 升级等级
        public void LevelUpTianFu(int nId, int lastPosId)
        {
            // An unlearned talent is routed to LearnTianFu, which does its own checks and reply.
            // On that path lastPosId is not recorded.
            if (TianFuUnUsePoint <= 0)
                return;
            SMDTianFuUnit pUnit = GetTianFuUnitById(nId);
            //自动学习
            if (pUnit == null)
            {
                LearnTianFu(nId);
                return;
            }
            Tab_TianFuBase tab = DataInstance<Tab_TianFuBase>.Instance.GetDataById(nId);
            if (tab == null)
                return;
            // A talent already at MaxLevel is left unchanged and costs nothing.
            if (pUnit.Level >= tab.MaxLevel)
                return;
            pUnit.Level++;
            SetTianFuUnUesPoint(TianFuUnUsePoint - 1);
            //更新效果
            switch ((ETianFuEffectType)tab.TakeEffectType)
            {
                // The passive skill is removed and added again so it is rebuilt after the level
                // change; the impact case likewise removes and reapplies its impact.
                case ETianFuEffectType.Skill:
                    {
                        DeletePassiveSkill(tab.TakeEffectValue);
                        AddNewPassiveSkill(tab.TakeEffectValue);
                        break;
                    }
                case ETianFuEffectType.Impact:
                    {
                        RemoveImpactById(tab.TakeEffectValue);
                        Impact_Core.Instance.SendImpactToUnit(this, tab.TakeEffectValue, ObjId, -1, -1, 0);
                        break;
                    }
            }
            ReCalculateProperty();
            // The client-supplied lastPosId is stored in mission data only when an existing talent
            // is levelled up.
            SetMissionMD(EMissionDataId.MISSION_LASTPOINT, lastPosId);
            GC_LevelUpTianFu_Ret ret = new GC_LevelUpTianFu_Ret();
            ret.Id = nId;
            ret.Level = pUnit.Level;
            ret.Point = TianFuUnUsePoint;
            GetPlayer().SendMessage(ret);
        }
        #endregion
        #region 洗点
        public void ResetAllTianFu()
        {
            // With no learned talents it returns before any cost is taken.
            if (TianFuList.Count <= 0)
                return;
            // One reset item is used if the bag holds any. Otherwise that item's shop price is
            // charged in bound cash, and a negative price aborts the reset.
            int nCount = GetItemBag().GetItemCountById(102500026);
            //洗天赋点卡
            if (nCount <= 0)
            {
                int cost = ShopOperator.GetItemMoneyCost(102500026, 1);
                if (cost < 0)
                    return;
                // The password-stage check and the balance check both pass before money is taken;
                // the amount paid is also added as DuoBao integral.
                if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BIND_CASH, cost))
                    return;
                if (!CanDelMoney(MONEYTYPE.MONEY_BIND_CASH, cost))
                    return;
                DelMoney(MONEYTYPE.MONEY_BIND_CASH, cost, EMoneySource.TianFuRester);
                AddDuoBaoIntegral(EDuoBaoType.TianFuReset, cost);
            }
            else
            {
                if (!ItemOperator.DeleteItemById(this, 102500026, EItemDel.ItemTianFuRester, 1))
                    return;
            }
            // Removes the skill or impact of every learned talent, using the same id that was used
            // to apply it.
            for (int i = 0; i < TianFuList.Count; ++i)
            {
                Tab_TianFuBase tab = DataInstance<Tab_TianFuBase>.Instance.GetDataById(TianFuList[i].Id);
                if (tab == null)
                    continue;
                switch ((ETianFuEffectType)tab.TakeEffectType)
                {
                    case ETianFuEffectType.Skill:
                        {
                            RemovePassiveSkill(tab.TakeEffectValue,false);
                            break;
                        }
                    case ETianFuEffectType.Impact:
                        {
                            RemoveImpactById(tab.TakeEffectValue);
                            break;
                        }
                }
            }
            ReCalculateProperty();
            // Points are rebuilt only after effects are removed and properties recalculated.
            ResetTianFuPoint();
        }
        private void ResetTianFuPoint()
        {
            // The total comes from levels above 350, plus 9, and is passed to ResetTianFu(int).
            // For example, Level 360 gives 10 + 9 = 19. At level 350 or below it returns before
            // ResetTianFu(int) and sends no reply.
            int totalPoint = Math.Max(0, Level - 350);
            if (totalPoint <= 0)
                return;
            //默认领取的点
            int defaultPoint = totalPoint + 9;
            ResetTianFu(defaultPoint);
            GC_ResetTianFu_Ret ret = new GC_ResetTianFu_Ret();
            ret.UnusePoint = TianFuUnUsePoint;
            GetPlayer().SendMessage(ret);
        }
        #endregion
        #region 天赋点条件触发
        //上线
        public void TianFuOnLogin()
        {
            // Re-adds only the passive skills of learned talents, passing false. Impacts are left
            // to TianFuOnFirstEnterScene.
            for (int i = 0; i < TianFuList.Count; i++)
            {
                Tab_TianFuBase tab = DataInstance<Tab_TianFuBase>.Instance.GetDataById(TianFuList[i].Id);
                if (tab == null)
                    continue;
                switch ((ETianFuEffectType)tab.TakeEffectType)
                {
                    case ETianFuEffectType.Skill:
                        {
                            AddNewPassiveSkill(tab.TakeEffectValue, false);
                            break;
                        }
                }
            }
        }

        public void TianFuOnFirstEnterScene()
        {
            // Re-applies the impacts of learned talents to the player; skills are left to
            // TianFuOnLogin.
            for (int i = 0; i < TianFuList.Count; i++)
            {
                Tab_TianFuBase tab = DataInstance<Tab_TianFuBase>.Instance.GetDataById(TianFuList[i].Id);
                if (tab == null)
                    continue;
                switch ((ETianFuEffectType)tab.TakeEffectType)
                {
                    case ETianFuEffectType.Impact:
                        {
                            Impact_Core.Instance.SendImpactToUnit(this, tab.TakeEffectValue, ObjId, -1, -1, 0);
                            break;
                        }
                }
            }
        }
        #endregion
        #region 属性
        /// <summary>
        /// Level 1 adds nothing, and each level above it adds TianFuLevelValue. For example, level
        /// 4 with value 5 gives 5 * 3 = 15. Null data or an unlearned talent gives 0.
        /// </summary>
        public override int GetTianFuAddValue(Tab_SkillAddValue data)
        {
            int nValue = 0;
            if (data != null)
            {
                SMDTianFuUnit pUnit = GetTianFuUnitById(data.TianFuId);
                if (pUnit != null)
                {
                    nValue += data.TianFuLevelValue * (pUnit.Level - 1);
                }
            }
            return nValue;
        }
        #endregion
        #region 重置效果
        public void ResetTianFu()
        {
            // Removes the effects of every talent in the table, learned or not, then reapplies the
            // learned ones through the login and scene-entry routines.
            foreach (KeyValuePair<int, Tab_TianFuBase> pair in DataInstance<Tab_TianFuBase>.Instance.GetData())
            {
                switch ((ETianFuEffectType)pair.Value.TakeEffectType)
                {
                    case ETianFuEffectType.Skill:
                        {
                            DeletePassiveSkill(pair.Value.TakeEffectValue);
                            break;
                        }
                    case ETianFuEffectType.Impact:
                        {
                            RemoveImpactById(pair.Value.TakeEffectValue);
                            break;
                        }
                }
            }
            TianFuOnLogin();
            TianFuOnFirstEnterScene();
        }
        #endregion

        #region 天机宝阁
        /// <summary>
        /// Result is always 0 here. WinPrize is set only when an OpenBox action hits the prize
        /// position.
        /// </summary>
        public void SyncSolreLiaBaoGeData(ESolreLiaBaoGeAction action, int param = 0)
        {
            GC_SolreLiaBaoGe_Ret ret = new GC_SolreLiaBaoGe_Ret();
            ret.Type = (int)action;
            ret.Param = param;
            ret.Result = 0;
            ret.SolreLiaBaoGeData = GetSolreLiaBaoGeData();
            if (action == ESolreLiaBaoGeAction.OpenBox && ret.SolreLiaBaoGeData.PrizePosition == param)
            {
                ret.WinPrize = true;
            }
            //未开的格子不下发大奖位置
            int hidePosition = -1;
            // While the prize box is still closed, its position is sent as -1. For example,
            // PrizePosition 4 with BoxStatus[4] == 0 is sent as -1.
            if (ret.SolreLiaBaoGeData.PrizePosition >= 0 && ret.SolreLiaBaoGeData.PrizePosition < ret.SolreLiaBaoGeData.BoxStatus.Count)
            {
                if (ret.SolreLiaBaoGeData.BoxStatus[ret.SolreLiaBaoGeData.PrizePosition] == 0)
                {
                    hidePosition = ret.SolreLiaBaoGeData.PrizePosition;
                    ret.SolreLiaBaoGeData.PrizePosition = -1;
                }
            }
            GetPlayer().SendMessage(ret);
            if (hidePosition >= 0)
            {
                // The real position is written back after sending, so the stored data keeps it for
                // later opens when ret holds the player's own record.
                ret.SolreLiaBaoGeData.PrizePosition = hidePosition;
            }
        }

        public void SolreLiaBaoGeRefresh()
        {
            SMDSolreLiaBaoGeData data = GetSolreLiaBaoGeData();
            // Refreshing is allowed only in the choosing phase (Confirm nonzero); otherwise the
            // player gets a tip.
            if (data.Confirm == 0)
            {
                SendServerTips("#{2040311}", ETipsType.Invalid, -1);
                return;
            }
            Tab_ClientConfig tab = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2710);
            if (tab == null)
                return;
            // The price is config row 2710's Param, paid in MONEY_TIANJIBAOGE; a failed payment
            // leaves the set unchanged.
            if (!DelMoneyAndCheck(MONEYTYPE.MONEY_TIANJIBAOGE, tab.Param, EMoneySource.SolreLiaBaoGe, true, true))
                return;
            RefreshSolreLiaBaoGeSet(data);
            SyncSolreLiaBaoGeData(ESolreLiaBaoGeAction.Refresh, 0);
        }

        private void RefreshSolreLiaBaoGeSet(SMDSolreLiaBaoGeData data)
        {
            // PrizeItem is cleared even if no set row is found, in which case TableID and
            // CurrentSet keep their old values. For example, CurrentSet 2 looks for set 3 and
            // falls back to set 1 if set 3 is missing.
            data.PrizeItem = -1;
            Tab_SolreLiaBaoGe tab = FindSolreLiaBaoGeSet(Level, data.CurrentSet + 1);
            if (tab == null)
                return;
            data.TableID = tab.ID;
            data.CurrentSet = tab.Set;
        }

        public void ConfirmSolreLiaBaoGeBox(int selectedItem)
        {
            SMDSolreLiaBaoGeData data = GetSolreLiaBaoGeData();
            // Only allowed in the choosing phase; selectedItem must index the set's ItemIDList.
            if (data.Confirm == 0)
                return;
            Tab_SolreLiaBaoGe tab = DataInstance<Tab_SolreLiaBaoGe>.Instance.GetDataById(data.TableID);
            if (tab == null || selectedItem < 0 || selectedItem >= tab.ItemIDList.Count)
            {
                SendServerTips("#{12021}", ETipsType.Invalid, -1);
                return;
            }
            // Confirm 0 moves the game to the opening phase; the boxes are reset before a new
            // prize position is drawn.
            data.Confirm = 0;
            data.PrizeItem = selectedItem;
            ClearSolreLiaBaoGeBox(data);
            // The prize is placed at a random index in [0, BoxStatus.Count), which is 0..8 after
            // ClearSolreLiaBaoGeBox fills nine closed boxes.
            data.PrizePosition = Helper.Random.Next(data.BoxStatus.Count);
            SyncSolreLiaBaoGeData(ESolreLiaBaoGeAction.Confirm, selectedItem);
        }

        public void ResetSolreLiaBaoGe()
        {
            SMDSolreLiaBaoGeData data = GetSolreLiaBaoGeData();
            // Reset is allowed only in the opening phase and needs a remaining reset count.
            if (data.Confirm == 1)
                return;
            if (data.ResetTimes < 1)
            {
                SendServerTips("#{158011}", ETipsType.Invalid, -1);
                return;
            }
            Tab_ClientConfig tab = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2711);
            if (tab == null)
            {
                SendServerTips("#{158006}", ETipsType.Invalid, -1);
                return;
            }
            // The cost is config row 2711's Param in bound cash, and the count drops only after
            // payment succeeds. The game then returns to the choosing phase with new closed boxes.
            if (!DelMoneyAndCheck(MONEYTYPE.MONEY_BIND_CASH, tab.Param, EMoneySource.SolreLiaBaoGe, true, true))
                return;
            data.ResetTimes -= 1;
            data.Confirm = 1;
            data.PrizeItem = -1;
            ClearSolreLiaBaoGeBox(data);
            SyncSolreLiaBaoGeData(ESolreLiaBaoGeAction.Reset, 0);
        }

        public void OpenSolreLiaBaoGeBox(int pos)
        {
            // A free bag slot is checked first, so a paid open always has room for its reward.
            if (AvailableBagSize < 1)
            {
                SendServerTips("#{30007015}", ETipsType.Invalid, -1);
                return;
            }
            SMDSolreLiaBaoGeData data = GetSolreLiaBaoGeData();
            if (data.Confirm == 1)
                return;
            if (pos < 0 || pos >= data.BoxStatus.Count)
            {
                SendServerTips("#{12021}", ETipsType.Invalid, -1);
                return;
            }
            // 0 means closed; a box that is already open is refused.
            if (data.BoxStatus[pos] != 0)
            {
                SendServerTips("#{153205}", ETipsType.Invalid, -1);
                return;
            }
            Tab_SolreLiaBaoGe tab = DataInstance<Tab_SolreLiaBaoGe>.Instance.GetDataById(data.TableID);
            if (tab == null)
                return;
            // PrizeItem is only set to a valid index by ConfirmSolreLiaBaoGeBox, which also sets
            // Confirm to 0; the Confirm check above is what keeps PrizeItem from being -1 here.
            MONEYTYPE moneyType = (MONEYTYPE)tab.MoneyTypeList[data.PrizeItem];
            int price = tab.PriceSaleList[data.PrizeItem];
            // The price and currency are those of the chosen prize item. Money is taken before the
            // box is marked open, so a failed payment leaves the box closed.
            if (!DelMoneyAndCheck(moneyType, price, EMoneySource.SolreLiaBaoGe, true, true))
                return;
            data.BoxStatus[pos] = 1;
            //没开中大奖给普通奖励
            int itemId = tab.ItemIDList[data.PrizeItem];
            int itemCount = tab.ItemNumberList[data.PrizeItem];
            // Any box other than the prize position gives the set's common reward instead of the
            // chosen item.
            if (data.PrizePosition != pos)
            {
                itemId = tab.RewardID;
                itemCount = tab.RewardNumber;
            }
            ItemOperator.CreateItemToBag(this, itemId, itemCount, true, EItemSource.SolreLiaBaoGe, false, true, false, -1L, -1, 0, false);
            SyncSolreLiaBaoGeData(ESolreLiaBaoGeAction.OpenBox, pos);
            LogSystem.BeHavior.Info("[TJBHcj] Acc: {0}, Name: {1}, Level: {2}, VIP: {3}, Time: {4}, Selected: {5}，Award: {6}, Cost: {7}, Prize: {8}", GetGuid().m_lGuid, GetName(), Level, GetVipLvl(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), pos, itemId, moneyType, price);
        }

        private void RenewSolreLiaBaoGe()
        {
            // Skipped while function 581 is not open for the player.
            if (!IsOpenFunction(581, false))
                return;
            SMDSolreLiaBaoGeData data = GetSolreLiaBaoGeData();
            //每天刷新一次
            if (data.RefreshDay != DateTime.Now.DayOfYear)
            {
                data.RefreshDay = DateTime.Now.DayOfYear;
                data.Confirm = 1;
                Tab_ClientConfig tab = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2712);
                if (tab == null || tab.Param <= 0)
                    data.ResetTimes = 1;
                else
                    data.ResetTimes = tab.Param;
                data.PrizeItem = -1;
                ClearSolreLiaBaoGeBox(data);
                // RefreshSolreLiaBaoGeSet moves to the next set number for the player's level;
                // FindSolreLiaBaoGeSet falls back to set 1 when no row matches that number, so the
                // sets cycle.
                RefreshSolreLiaBaoGeSet(data);
            }
            // Sends the current state whether or not a renewal happened.
            SyncSolreLiaBaoGeData(ESolreLiaBaoGeAction.Renew, 0);
        }

        /// <summary>
        /// Only rows whose LevelMin..LevelMax range includes nLv are considered. The first row with
        /// Set == nIdx is returned at once. Otherwise the Set 1 row seen last is returned, or null
        /// if no row covers the level.
        /// </summary>
        private Tab_SolreLiaBaoGe FindSolreLiaBaoGeSet(int nLv, int nIdx)
        {
            Tab_SolreLiaBaoGe firstSet = null;
            Tab_SolreLiaBaoGe findSet = null;
            foreach (Tab_SolreLiaBaoGe tab in DataInstance<Tab_SolreLiaBaoGe>.Instance.ListData)
            {
                if (tab.LevelMin > nLv || tab.LevelMax < nLv)
                    continue;
                if (tab.Set == 1)
                    firstSet = tab;
                if (tab.Set == nIdx)
                {
                    findSet = tab;
                    break;
                }
            }
            return findSet ?? firstSet;
        }

        private void ClearSolreLiaBaoGeBox(SMDSolreLiaBaoGeData data)
        {
            // Rebuilds the list as nine closed boxes (0).
            data.BoxStatus.Clear();
            for (int i = 0; i < 9; i++)
            {
                data.BoxStatus.Add(0);
            }
        }
        #endregion

        /// <summary>
        /// Expired titles are removed from storage first. If the current title is among them, it is
        /// switched to 0 (no title).
        /// </summary>
        private void Title_Tick()
        {
            //移除过期称号
            List<SMDTitleUnitData> Expired = m_UserData.m_DBFullUserData.m_UserBinaryData.GetExpiredTitles(ServerHelper.GetServerTime());
            m_UserData.m_DBFullUserData.m_UserBinaryData.RemoveTitles(Expired);

            foreach (SMDTitleUnitData data in Expired)
            {
                if (data.Id == CurrentTitle)
                {
                    Title_ChangeCurrnet(0);
                    break;
                }
            }

            //影响其他系统
            if (Expired.Count > 0)
            {
                // Properties are recalculated only when at least one title expired.
                ReCalculateProperty();

            }
        }

        /// <summary>
        /// 使用称号
        /// </summary>
        /// <param name="titleId"></param>
        /// <returns></returns>
        public bool Title_ChangeCurrnet(int titleId)
        {
            // 0 clears the title and is always allowed; any other id must already be owned. A
            // false return means nothing changed and no reply was sent.
            if (titleId == 0 || HasTitle(titleId))
            {
                int lastTitle = CurrentTitle;

                CurrentTitle = titleId;

                // The client reply is skipped when there is no player connection, but the
                // broadcast below still happens.
                if (this.m_Player != null)
                {
                    GC_RetChangeTitle retPacket = new GC_RetChangeTitle();
                    retPacket.Id = titleId;
                    retPacket.Result = 1;
                    m_Player.SendMessage(retPacket);
                }

                // Guild fields are added to the broadcast when either the old or the new title is
                // 130000001.
                Title_BroadCast(lastTitle == 130000001 || CurrentTitle == 130000001);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Sends the current title to players in this zone, adding guild id, name and position only
        /// when asked. Without a scene, nothing is sent.
        /// </summary>
        public void Title_BroadCast(bool isAboutGuild)
        {
            //广播称号变化
            GC_BroadCastAttr retPacket1 = new GC_BroadCastAttr();
            retPacket1.ObjId = ObjId;
            retPacket1.TitleId = CurrentTitle;
            
            if(isAboutGuild)
            {
                retPacket1.GuildGuid = GetGuildId();
                retPacket1.GuildName = GetGuildName();
                retPacket1.GuildPosition = GetGuildPosition();
            }

            if (GetScene() != null)
            {
                GetScene().BroadCast(retPacket1, ZoneID);
            }
           
        }

        /// <summary>
        /// 获得称号
        /// </summary>
        /// <param name="titleId"></param>
        public void Title_Grant(int titleId)
        {
            Tab_TitleBase tableTitle = DataInstance<Tab_TitleBase>.Instance.GetDataById(titleId);
            if (tableTitle != null)
            {
                // The expiry is in milliseconds and stays 0 when DurationTime is not positive and
                // DeadLine is "0". For example, DurationTime 3600 gives 3,600,000 plus the server
                // time. A DeadLine value is parsed, multiplied by 1000 and has a fixed offset
                // added; Convert.ToInt64 throws on text that is not numeric.
                long duration = 0;
                    if(tableTitle.DurationTime >0)
                      duration = tableTitle.DurationTime * 1000L + ServerHelper.GetServerTime();
                    else if(tableTitle.DeadLine != "0")
                        duration = Convert.ToInt64(tableTitle.DeadLine) * 1000L + 62135596800000;

                bool bUpd = m_UserData.m_DBFullUserData.m_UserBinaryData.AddNewTitle(titleId, duration);
                
                // A player with no current title equips the new one automatically.
                if(CurrentTitle == 0)
                {
                    Title_ChangeCurrnet(titleId);
                }
                // The new-title notice is sent only when AddNewTitle reports a change, but
                // properties are recalculated either way.
                if (bUpd)
                {
                    GC_NewTitle newTitle = new GC_NewTitle();
                    newTitle.Id = titleId;
                    GetPlayer().SendMessage(newTitle);

                }
                ReCalculateProperty();
            }
        }
        /// <summary>
        /// 获得请求命名称号
        /// </summary>
        /// <param name="nId"></param>
        public void RequestCreateGuildBattleTitle(int nId)
        {
            // Commits a task carrying this player's guild id, guid and the requested title id.
            UseGuildBattleTitleTask Task = new UseGuildBattleTitleTask();
            Task.GuildId = GetGuildId();
            Task.UserGuid = GetGuid().m_lGuid;
            Task.TitleId = nId;
            Task.Commit();
        }

        /// <summary>
        /// 军团战称号更新
        /// </summary>
        /// <param name="nId"></param>
        public void Title_GrantGuildBattle(int nId,long lTime)
        {
            Tab_TitleBase tableTitle = DataInstance<Tab_TitleBase>.Instance.GetDataById(nId);
            if (tableTitle != null)
            {
                // lTime is stored as the expiry unchanged, and unlike Title_Grant the title is
                // never equipped automatically.
                bool bUpd = m_UserData.m_DBFullUserData.m_UserBinaryData.AddNewTitle(nId, lTime);
                if (bUpd)
                {
                    GC_NewTitle newTitle = new GC_NewTitle();
                    newTitle.Id = nId;
                    GetPlayer().SendMessage(newTitle);

                }
                ReCalculateProperty();
            }
        }
        
        /// <summary>
        /// 移除称号
        /// </summary>
        /// <param name="titleId"></param>
        public void Title_Remove(int titleId)
        {
            // Nothing happens unless a stored title was actually removed; removing the current
            // title also clears it.
            if (m_UserData.m_DBFullUserData.m_UserBinaryData.RemoveTitle(titleId))
            {
                if (titleId == CurrentTitle)
                {
                    Title_ChangeCurrnet(0);

                }
                ReCalculateProperty();
            }
        }

        /// <summary>
        /// 获得全部称号
        /// </summary>
        /// <returns></returns>
        public List<SMDTitleUnitData> Title_GetAllTitle()
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetTitles(); ;
        }

        /// <summary>
        /// nType 0, 1 and 2 are single, ten and fifty draws; any other value does nothing.
        /// CanGetTreasureItem checks the cost for the given number of draws and returns the item
        /// index used for the warehouse entry.
        /// </summary>
        public void TreasureItem(int nType)
        {
            int nItemIndex = -1;
            if (nType == 0)
            {
                // The single draw also updates every progress counter by 1, then refreshes the
                // treasure value and adds TreasureAddMoney once.
                if (CanGetTreasureItem(1,out nItemIndex))
                {
                    LogSystem.BeHavior.Info("[xunbao]: Account: {0}, GuidId: {1}, Level: {2},VIPLvl: {3}, XunBaoType: {4}, IsFree: false", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, this.GetVipLvl(),EItemTreasureType.TreasureOnce);

                    SetEternalTreasureMd((int)EEternalMonitorType.Value_22, 1);
                    SetCarnivalRewardMD((int)MissionReport.CarnivalActivityType.CAT_TREASURE, 1);
                    SetActivityQmlhMD((int)EQmlhActivityDataId.CompleteMissionValue22, 1);
                    AddTreasureWarehouseItem(1, (int)EItemTreasureType.TreasureOnce, nItemIndex);
                    // Marriage mission progress counts only while the marriage rank is open.
                    if (IsMarryRankOpen())
                        AddMarryMissionProgress(EMarryActivityMissionType.EMAMT_TREASUREITEM, 1);
                    RefreshStarCraftMissionProgress(StarCraftMissionTriggerType.TYPE_POSE_RECRUIT, true, 1);
                    SetTreasurePlaceMissionMD(2, 1);
                    SendTreasureValue();

                    SetTreasureMoney(GetTreasureMoney() + ServerConfig.Instance.TreasureAddMoney);
                    OpenTreasureWarehouse();
                }

            }
            else if (nType == 1)
            {
                // The ten-draw counters use TEN_TIMES_PRATISE_COUNT, while the treasure money
                // added is TreasureAddMoney times a literal 10.
                if (CanGetTreasureItem(ServerConfig.Instance.TreasureTenNeedTimes, out nItemIndex))
                {
                    LogSystem.BeHavior.Info("[xunbao]: Account: {0}, GuidId: {1}, Level: {2},VIPLvl: {3}, XunBaoType: {4}, IsFree: false", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, this.GetVipLvl(), EItemTreasureType.TreasureTen);

                    AddTreasureWarehouseItem(TEN_TIMES_PRATISE_COUNT, (int)EItemTreasureType.TreasureTen, nItemIndex);
                    SetEternalTreasureMd((int)EEternalMonitorType.Value_22, TEN_TIMES_PRATISE_COUNT);
                    SetCarnivalRewardMD((int)MissionReport.CarnivalActivityType.CAT_TREASURE, TEN_TIMES_PRATISE_COUNT);
                    SetTreasurePlaceMissionMD(2, TEN_TIMES_PRATISE_COUNT);
                    if (IsMarryRankOpen())
                        AddMarryMissionProgress(EMarryActivityMissionType.EMAMT_TREASUREITEM, TEN_TIMES_PRATISE_COUNT);
                    RefreshStarCraftMissionProgress(StarCraftMissionTriggerType.TYPE_POSE_RECRUIT, true, TEN_TIMES_PRATISE_COUNT);
                    SetActivityQmlhMD((int)EQmlhActivityDataId.CompleteMissionValue22, TEN_TIMES_PRATISE_COUNT);
                    SendTreasureValue();

                    // For example, TreasureAddMoney 5 adds 50 here.
                    SetTreasureMoney(GetTreasureMoney() + ServerConfig.Instance.TreasureAddMoney * 10);
                    OpenTreasureWarehouse();
                }

            }
            else if (nType == 2)
            {
                // The fifty-draw uses 50 for every counter and for the money. For example,
                // TreasureAddMoney 5 adds 250.
                if (CanGetTreasureItem(ServerConfig.Instance.TreasureFiftyNeedTimes, out nItemIndex))
                {
                    LogSystem.BeHavior.Info("[xunbao]: Account: {0}, GuidId: {1}, Level: {2},VIPLvl: {3}, XunBaoType: {4}, IsFree: false", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, this.GetVipLvl(), EItemTreasureType.TreasureFifty);

                    AddTreasureWarehouseItem(50, (int)EItemTreasureType.TreasureFifty, nItemIndex);
                    SetEternalTreasureMd((int)EEternalMonitorType.Value_22, 50);
                    SetCarnivalRewardMD((int)MissionReport.CarnivalActivityType.CAT_TREASURE, 50);
                    SetTreasurePlaceMissionMD(2, 50);
                    if (IsMarryRankOpen())
                        AddMarryMissionProgress(EMarryActivityMissionType.EMAMT_TREASUREITEM, 50);
                    RefreshStarCraftMissionProgress(StarCraftMissionTriggerType.TYPE_POSE_RECRUIT, true, 50);
                    SetActivityQmlhMD((int)EQmlhActivityDataId.CompleteMissionValue22, 50);
                    SendTreasureValue();

                    SetTreasureMoney(GetTreasureMoney() + ServerConfig.Instance.TreasureAddMoney * 50);
                    OpenTreasureWarehouse();
                }
            }
        }
    }
}
