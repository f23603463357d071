/*
 * Keeps a player's side of team membership: three fixed member slots, a map from teammates in the
 * same scene to their scene object ids, and the leader, team id and team ship state. Request
 * methods check local state, then build a task and pass it to the team service through
 * SendToTeamService. On methods take the service's replies, rewrite local state and send the
 * matching GC message to the client. Joining fills slots through AddTeamMem after CleanUpTeamInfo;
 * leaving clears them. OnLeaveTeam also sends any join that RequestJoinTeam or InviteJoinTeam put
 * off until the old team was left.
 */
using System.Collections.Generic;
using System.Linq;
using CoreLib;
using NLog;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 队伍上下线
        /// <summary>
        /// Resets team state to "no team". The flags choose what survives. OnJoinTeam passes
        /// isNeedClearInvitePlayer=false so that an invite queued by InviteJoinTeam outlives the
        /// reset. TeamOnTimeOut passes isNeedClearTeamId=false so that TeamId still reads as a team
        /// when TeamOnLogin runs later.
        /// </summary>
        private void CleanUpTeamInfo(bool isNeedClearInvitePlayer = true, bool isNeedClearTeamId = true, bool IsDelRobot = false)
        {
            if (isNeedClearTeamId)
            {
                TeamId = -1;
            }

            for (int i = 0; i < 3; ++i)
            {
                // A robot slot's UserGuid is used as a Tab_RobotBase row id (cast to int), and
                // that row's RoleId finds the scene monster to delete. This only happens when the
                // caller sets IsDelRobot; OnLeaveTeam does.
                if (IsDelRobot && m_ArrayTeamMem[i].IsRobot)
                {
                    Tab_RobotBase RobotBase = DataInstance<Tab_RobotBase>.Instance.GetDataById((int)m_ArrayTeamMem[i].UserGuid);
                    if (RobotBase != null)
                    {
                        GetScene().DeleMonsterByRoleId(RobotBase.RoleId);
                    }
                }
                // Every slot is cleared after the robot check, since the check reads UserGuid and
                // IsRobot from the slot first.
                m_ArrayTeamMem[i].CleanUp();
            }
            m_dicTeamMemInSameScene.Clear();
            // 0 is the "no leader" value, so IsTeamLeader is false after cleanup unless the user's
            // own guid is 0.
            m_GuidTeamLeader = 0;
            m_nTargetCSId = -1;
            m_nCsParam.Clear();
            if (isNeedClearInvitePlayer)
            {
                m_lBuildTeamInvitePlayerGuid = -1;
            }

            // -1 is the "no auto match" value that TeamOnTimeOut and OnJoinTeam test with >= 0.
            m_nUserAutoMatchTargetId = -1;

            m_nTeamShipId = -1;
            m_bInTeamShip = false;
            m_bChangeSceneBoardTeamShip = false;
            m_bGoToCopyScene = false;
        }
        
        

        /// <summary>
        /// 清除队伍任务回合
        /// </summary>
        public void ClearTeamMissionRound()
        {
            // Runs from the end so that the indices still to be visited stay valid if
            // Mission_Abandon removes entries from this list.
            List<SMDMissionUnit> missionList = GetCurMissionList();
            for (int i = missionList.Count - 1; i >= 0; i--)
            {
                Tab_MissionBase pBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(missionList[i].MissionId);
                // Only missions whose table row has LogicType ZhuQueMission are abandoned.
                // Missions with no table row are skipped.
                if (pBase != null && pBase.LogicType == (int)(EMissionLogicType.ZhuQueMission))
                {
                    Mission_Abandon(missionList[i].MissionId);
                }
            }
        }

        /// <summary>
        /// 获取队伍任务回合
        /// </summary>
        private SMDMissionUnit GetTeamMissionRound()
        {
            //遍历任务列表
            for (int i = 0; i < GetCurMissionList().Count; i++)
            {
                // Returns the first mission that has a table row and whose Param[11] equals 1, or
                // null if none does. GetCurMissionList is called again on each pass.
                SMDMissionUnit missionUnit = GetCurMissionList()[i];

                Tab_MissionBase pBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(missionUnit.MissionId);
                if (pBase != null)
                {
                    if (missionUnit.Param[11] == 1)
                    {
                        return missionUnit;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// On login, TeamTimeOut set means TeamOnTimeOut ran and kept TeamId, so online state is
        /// broadcast only if a team id is still held. If there was no timeout, a fresh login
        /// broadcasts online state, while a reconnect pushes full team and member info again.
        /// TeamTimeOut is cleared in every case.
        /// </summary>
        public void TeamOnLogin(bool bReconnect)
        {
            if (TeamTimeOut)
            {
                //超时，而且还有队伍的话
                if (TeamId >= 0)
                {
                    SyncInfoToTeam(EInfoType.EInfo_OnLine, 1);//告诉所有人就行
                }
            }
            else
            {
                if (bReconnect == false)
                {
                    //不是断线重连，是重新登录的，那么opslogin不去找team
                    //是断线重连的同步，那么还会去找team，会在JoinTeam同步
                    SyncInfoToTeam(EInfoType.EInfo_OnLine, 1);//告诉所有人就行
                }
                else
                {
                    SyncTeamInfo();
                    SyncTeamMemberInfo(true);
                }
            }
            TeamTimeOut = false;
        }

        /// <summary>
        /// In another world the user quits the team outright. Otherwise the user stays in it: the
        /// ship state is saved, the user gets off the ship, and teammates are told the user went
        /// offline. Then any pending auto match is cancelled and local slots are cleared, while
        /// TeamId is kept for TeamOnLogin.
        /// </summary>
        public void TeamOnTimeOut(bool isLogOut)
        {
            if (IsInTeam())
            {
                if (IsInOtherWorld())
                {
                    RequestQuitTeam(isLogOut);
                }
                else
                {
                    // Saved before getting off, so that OnJoinTeam on a later login
                    // (vTask.OnLogin) can board again as leader or member.
                    m_bLastInTeamShip = m_bInTeamShip;
                    if (IsTeamLeader())//如果是队长上磁悬浮
                    {
                        // A leader asks to take the whole ship off. A member only gets off if
                        // riding, using both the request and the local handler.
                        AskGetOffTeamShip(false);
                    }
                    else
                    {
                        if (m_bInTeamShip)
                        {
                            RequestGetOffTeamShip(false);
                            OnGetOffTeamShip(false);
                        }
                    }
                    RequestTeamMemOutLine(isLogOut);
                }
            }

            // Passing -1 as target cancels the auto match that m_nUserAutoMatchTargetId records.
            if (m_nUserAutoMatchTargetId >= 0)
            {
                RequestUserAutoMatch(-1, false);
            }

            TeamTimeOut = true;

            // Clears the invite guid but keeps TeamId, so IsInTeam stays true until TeamOnLogin or
            // a quit.
            CleanUpTeamInfo(true, false);
        }
        #endregion

        /// <summary>
        /// 给队伍服务器发送消息
        /// </summary>
        /// <param name="vTask"></param>
        //自定义接口封装
        #region 自定义
        public void SendToTeamService(BaseTask vTask)
        {
            // Every team task in this class goes through here to SERVICE_TEAM. The reply comes
            // back later through the On methods, not as a return value.
            ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.SERVICE_TEAM, vTask);
        }

        /// <summary>
        /// 获取队伍中在同一场景的成员
        /// </summary>
        public Dictionary<long, int> GetTeamMemInSameScene()
        {
            // Returns the live dictionary, not a copy. Changes made by callers change this user's
            // same-scene member state.
            return m_dicTeamMemInSameScene;
        }

        /// <summary>
        /// 根据索引返回成员GUID，索引超出范围则返回0
        /// </summary> 
        /// <param name="nIdx">0-2 其他数字返回0</param>
        public long GetMemGuidByIdx(int nIdx)
        {
            // Slots 0 to 2 give the slot's UserGuid, which is -1 for a cleared slot. Any other
            // index gives 0.
            long GUID = 0;
            if (nIdx >= 0 && nIdx < 3)
            {
                GUID = m_ArrayTeamMem[nIdx].UserGuid;
            }
            return GUID;
        }

        /// <summary>
        /// Counts slots whose UserGuid is not -1. The user's own slot is filled by AddTeamMem too,
        /// so a full team counts 3.
        /// </summary>
        public int GetMemCount()
        {
            int Count = 0;
            for (int i = 0; i < 3; i++)
            {
                if (m_ArrayTeamMem[i].UserGuid != -1)
                {
                    Count++;
                }
            }
            return Count;
        }

        public bool InTeamShipCanNotAttacked()
        {
            // True only for a team member who is riding the ship and is not the leader. The leader
            // and solo players stay attackable.
            if (IsInTeam() && !IsTeamLeader() && IsInTeamShip())
            {
                return true;
            }
            return false;
        }

        public bool IsTeamLeader()
        {
            return GetGuid().m_lGuid == m_GuidTeamLeader;
        }

        /// <summary>
        /// 判断是否在队伍中
        /// </summary>
        /// <returns></returns>
        public bool IsInTeam()
        {
            return TeamId != -1;
        }

        /// <summary>
        /// 是否在乘坐磁悬浮列车
        /// </summary>
        /// <returns></returns>
        public bool IsInTeamShip()
        {
            return m_bInTeamShip;
        }

        /// <summary>
        /// 根据GUID获取场景中的队员对象
        /// </summary>
        public Obj_User GetMemberObj(long lGuid)
        {
            int nObjId = -1;
            // Only teammates recorded by AddSceneTeamMem can be found. A teammate in another
            // scene, or not yet recorded, gives null even if they are online.
            if (!m_dicTeamMemInSameScene.TryGetValue(lGuid, out nObjId))
            {
                return null;
            }
            Scene pScene = GetScene();
            if (pScene != null)
            {
                // The stored object id is looked up in the current scene. A non-user object or a
                // missing scene also gives null.
                return pScene.GetObjById(nObjId) as Obj_User;
            }
            return null;
        }

        /// <summary>
        /// Writes slot nPos (0 to 2) with the given member data. Another player who is in the same
        /// scene class and instance and is found in the scene is also recorded in the same-scene
        /// map under their object id.
        /// </summary>
        public void AddTeamMem(int nPos, long lGuid, int nLevel, int nSceneClassId, int nSceneInstId, int nSex, bool IsRobot=false)
        {
            // An out-of-range nPos writes nothing, but properties are still recalculated and the
            // team logged below.
            if (nPos > -1 && nPos < 3)
            {
                m_ArrayTeamMem[nPos].CleanUp();
                m_ArrayTeamMem[nPos].UserGuid = lGuid;
                m_ArrayTeamMem[nPos].Level = nLevel;
                m_ArrayTeamMem[nPos].SceneClassId = nSceneClassId;
                m_ArrayTeamMem[nPos].SceneInstId = nSceneInstId;
                m_ArrayTeamMem[nPos].Sex = nSex;
                m_ArrayTeamMem[nPos].IsRobot = IsRobot;
                // The user's own slot is never put in the same-scene map, so that map holds
                // teammates only.
                if (lGuid != GetGuid().m_lGuid)
                {
                    if (nSceneClassId == GetSceneClassID() && nSceneInstId == GetSceneInstId())
                    {
                        if (GetScene() != null)
                        {
                            Player tmpPlayer = GetScene().GetPlayerByGuid(lGuid);
                            if (tmpPlayer != null)
                            {
                                AddSceneTeamMem(lGuid, tmpPlayer.GetObjUser().ObjId);
                            }
                        }
                    }
                }
            }
            // Runs after every add, because team makeup feeds into the user's computed properties.
            ReCalculateProperty();
            LogTeam();
        }

        /// <summary>
        /// Clears the first slot holding nUserGuid and drops that guid from the same-scene map. An
        /// unknown guid changes nothing.
        /// </summary>
        public void DelTeamMem(long nUserGuid)
        {
            for (int i = 0; i < 3; ++i)
            {
                if (m_ArrayTeamMem[i].UserGuid == nUserGuid)
                {
                    DelSceneTeamMem(m_ArrayTeamMem[i].UserGuid);
                    m_ArrayTeamMem[i].CleanUp();
                    break;
                }
            }
        }

        public bool IsPartnerInTeam()
        {
            for (int i = 0; i < m_ArrayTeamMem.Length; i++)
            {
                if (m_ArrayTeamMem[i].UserGuid == GetPartnerGuid())
                {
                    // Requires a partner guid above 0. Without it, a partner guid of -1 would
                    // match any empty slot.
                    if (GetPartnerGuid() > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Called when a teammate changes scene. The slot's scene ids are updated first, then the
        /// same-scene map is fixed up. A teammate now in this scene and instance is added or
        /// refreshed. Otherwise they are removed, but only if the scene cannot find them.
        /// </summary>
        public void UpdateTeamMemberSceneInfo(long lGuid, int nSceneClassId, int nSceneInstId)
        {
            for (int i = 0; i < m_ArrayTeamMem.Length; i++)
            {
                if (m_ArrayTeamMem[i].UserGuid == lGuid)
                {
                    m_ArrayTeamMem[i].SceneClassId = nSceneClassId;
                    m_ArrayTeamMem[i].SceneInstId = nSceneInstId;
                    if (m_ArrayTeamMem[i].UserGuid != GetGuid().m_lGuid)
                    {
                        if (nSceneClassId == GetSceneClassID() && nSceneInstId == GetSceneInstId())
                        {
                            if (GetScene() != null)
                            {
                                Player tmpPlayer = GetScene().GetPlayerByGuid(lGuid);
                                if (tmpPlayer != null)
                                {
                                    AddSceneTeamMem(lGuid, tmpPlayer.GetObjUser().ObjId);
                                }
                            }
                        }
                        else
                        {
                            // Leaving the entry when the player is still found in this scene keeps
                            // the map from losing a teammate who is present.
                            if (GetScene() != null)
                            {
                                Player tmpPlayer = GetScene().GetPlayerByGuid(lGuid);
                                if (tmpPlayer == null)
                                {
                                    DelSceneTeamMem(lGuid);
                                }
                            }
                        }
                        LogTeam();
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// 添加到队友的场景内队友列表中
        /// </summary>
        public void AddSceneTeamMem(long lGuid, int nObjId)
        {
            // Adds or overwrites, so a repeat call for the same guid just updates the stored
            // object id.
            if (m_dicTeamMemInSameScene.ContainsKey(lGuid))
            {
                m_dicTeamMemInSameScene[lGuid] = nObjId;
            }
            else
                m_dicTeamMemInSameScene.Add(lGuid, nObjId);
        }

        /// <summary>
        /// 从场景内队友列表中删除队友
        /// </summary>
        public void DelSceneTeamMem(long lGuid)
        {
            if (m_dicTeamMemInSameScene.ContainsKey(lGuid))
            {
                m_dicTeamMemInSameScene.Remove(lGuid);
            }
        }

        /// <summary>
        /// 返回队员位置 0、1、2，不在队伍中返回-1
        /// </summary>
        public int GetMemPos(long lGuid)
        {
            // Returns the first slot index whose UserGuid matches, else -1. Passing -1 therefore
            // returns the first empty slot.
            int nUserGuid = -1;
            for (int i = 0; i < 3; ++i)
            {
                if (m_ArrayTeamMem[i].UserGuid == lGuid)
                {
                    nUserGuid = i;
                    break;
                }
            }
            return nUserGuid;
        }

        /// <summary>
        /// 队友上下线标识设置 
        /// </summary>
        /// <param name="vUserGuid"></param>
        /// <param name="bOnLine"></param>
        public void SetMemberOnLine(long vUserGuid,bool bOnLine)
        {
            // Sets the online flag on the first slot that matches. A guid not in the team changes
            // no slot, but the offline steps below still run.
            for (int i = 0; i < m_ArrayTeamMem.Length; i++)
            {
              if (m_ArrayTeamMem[i].UserGuid == vUserGuid)
              {
                  m_ArrayTeamMem[i].OnLine = bOnLine;
                    break;
              }
            }

            if (!bOnLine)
            {
                DelSceneTeamMem(vUserGuid);
                // While the leader is preparing to enter a copy scene, a teammate going offline
                // sends a not-ready tip that names that member, then clears the members' copy
                // scene state.
                if(m_bGoToCopyScene && IsTeamLeader())
                {
                    SendGoToCopySceneTips(OperateResult.OR_TEAM_MEM_UNREADY, vUserGuid, 18.ToString());
                    ClearMemberCS();
                }
            }
        }

        /// <summary>
        /// 请求其他队伍的信息
        /// </summary>
        public void GetOtherTeamInfo(int nTeamId)
        {
            // Only requests the info. The service answers through OnGetOtherTeamInfo, which
            // forwards it to the client.
            GetTeamInfoForUser vTask = new GetTeamInfoForUser();
            vTask.UserGuid = m_guid.m_lGuid;
            vTask.TeamId = nTeamId;
            SendToTeamService(vTask);
        }
        
        /// <summary>
        /// 请求其他队伍信息的返回
        /// </summary>
        /// <param name="vMemberList"></param>
        /// <param name="lLeaderGuid"></param>
        public void OnGetOtherTeamInfo(List<TeamMemberInfo> vMemberList, long lLeaderGuid)
        {
            // Copies the member list and leader guid into a GC_ZhuQueTeamInfo and sends it to this
            // user's own client.
            GC_ZhuQueTeamInfo msg = new GC_ZhuQueTeamInfo();
            msg.LeaderGuid = lLeaderGuid;
            msg.TeamMemDataList.AddRange(vMemberList);
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// 主角请求创建队伍
        /// </summary>
        public void RequestBuildTeam(int nTargetId)
        {
            // Does nothing for a user already in a team. Two scene class ids refuse with their own
            // tips. Otherwise the user's profile, target and level range go to the service, and
            // OnJoinTeam applies the new team.
            if (IsInTeam()) return;

            if(CurSceneClassId == 54)
            {
                GetPlayer().SendServerTips("#{42007}");
                return;
            }
            if(CurSceneClassId == 1650)
            {
                GetPlayer().SendServerTips("#{1170082}");
                return;
            }


            BuildTeamTsk vTask = new BuildTeamTsk();
            vTask.vInfo.UserGuid = GetGuid().m_lGuid;
            vTask.vInfo.UserName = UserName;
            vTask.vInfo.Level = Level;
            vTask.vInfo.CombatPower = m_nCombatPower;
            vTask.vInfo.MenPai = MenPai;
            vTask.vInfo.VipLvl = GetVipLvl();
            vTask.vInfo.Realm = GetRealmLvl();
            vTask.vInfo.SceneClassId = GetSceneClassID();
            vTask.vInfo.SceneInstId = GetSceneInstId();
            vTask.vInfo.KneadFaceFinalData = GetKneadFaceFinalData();
			vTask.vInfo.HairId = GetAvatarHairModelId();
			vTask.vInfo.Sex = Sex;

            vTask.TargetId = nTargetId;
            // The level range comes from the Tab_TeamPlatform row for the target, through
            // GetMinLimit and GetMaxLimit below.
            vTask.MinLimit = GetMinLimit(nTargetId);
            vTask.MaxLimit = GetMaxLimit(nTargetId);
            SendToTeamService(vTask);
        }

        /// <summary>
        /// Lower level bound for a new team. With no platform row the bound is 1. If the row has
        /// DefaultMin &gt; 0, the bound is Level minus DefaultMin; otherwise it is the row's
        /// MinLevelLimit.
        /// </summary>
        private int GetMinLimit(int nTargetId)
        {
            Tab_TeamPlatform teamPlatform = DataInstance<Tab_TeamPlatform>.Instance.GetDataById(nTargetId);
            int platformMinLimit = 1;
            int minLimit = 0;
            if (teamPlatform == null)
            {
                minLimit = 1;
            }
            else
            {
                platformMinLimit = teamPlatform.MinLevelLimit;
                // The result is raised to at least MinLevelLimit. For example, with MinLevelLimit
                // 20 and DefaultMin 5: Level 30 gives 25, and Level 22 gives 17, which is raised
                // to 20.
                minLimit = teamPlatform.DefaultMin > 0 ? (this.Level - teamPlatform.DefaultMin) : platformMinLimit;
                if (minLimit < platformMinLimit)
                {
                    minLimit = platformMinLimit;
                }
            }
            return minLimit;
        }

        /// <summary>
        /// Upper level bound for a new team. With no platform row it is the highest level in
        /// Tab_LevelExp. If the row has DefaultMax &gt; 0, the bound is Level plus DefaultMax;
        /// otherwise it is the row's MaxLevelLimit.
        /// </summary>
        private int GetMaxLimit(int nTargetId)
        {
            Tab_TeamPlatform teamPlatform = DataInstance<Tab_TeamPlatform>.Instance.GetDataById(nTargetId);
            int platformMaxLimit = 100;
            int maxLimit = 0;
            if (teamPlatform == null)
            {
                maxLimit = GetPlayerMaxLevel();
            }
            else
            {
                platformMaxLimit = teamPlatform.MaxLevelLimit;
                // A negative MaxLevelLimit means the cap is the highest level in Tab_LevelExp.
                if (platformMaxLimit < 0)
                {
                    platformMaxLimit = GetPlayerMaxLevel();
                }
                // The result is cut down to the cap. For example, with cap 32 and DefaultMax 5,
                // Level 30 gives 35, which is cut to 32.
                maxLimit = teamPlatform.DefaultMax > 0 ? (this.Level + teamPlatform.DefaultMax) : platformMaxLimit;
                if (maxLimit > platformMaxLimit)
                {
                    maxLimit = platformMaxLimit;
                }
            }
            return maxLimit;
        }

        /// <summary>
        /// Takes the Level of the last Tab_LevelExp entry in the order GetData enumerates. Linq
        /// Last throws if the table is empty.
        /// </summary>
        private int GetPlayerMaxLevel()
        {
            return DataInstance<Tab_LevelExp>.Instance.GetData().Last().Value.Level;
        }

        /// <summary>
        /// 主角申请入队
        /// </summary>
        /// <param name="lUserGuid"></param>
        public void RequestJoinTeam(long lUserGuid, bool bNoticeToClient = true, bool bAlreadyAccept = false)
        {
            // Already in a team and not yet accepted: quit first and keep the target guid, and
            // OnLeaveTeam sends this join once the quit is handled. With bAlreadyAccept the call
            // just returns.
            if (IsInTeam())
            {
                if (!bAlreadyAccept)
                {
                    RequestQuitTeam();
                    m_lNextJoinUserGuid = lUserGuid;
                }
                return;
            }

            RequestJoinTeamTsk vTask = new RequestJoinTeamTsk();
            vTask.ApplicantInfo.UserGuid = GetGuid().m_lGuid;
            vTask.ApplicantInfo.UserName = UserName;
            vTask.ApplicantInfo.CombatPower = m_nCombatPower;
            vTask.ApplicantInfo.Level = Level;
            vTask.ApplicantInfo.MenPai = MenPai;
            vTask.ApplicantInfo.Sex = Sex;
            vTask.ApplicantInfo.VipLvl = GetVipLvl();
            vTask.ApplicantInfo.Realm = GetRealmLvl();
            // An already accepted join sends only the basic profile and scene. The appearance
            // fields are filled only for a fresh application.
            if(!bAlreadyAccept)
            {
                vTask.ApplicantInfo.ModelId = GetClothModelId();
                vTask.ApplicantInfo.WeaponId = GetWeaponModelId();
                vTask.ApplicantInfo.AvatarColorChange = true;
                vTask.ApplicantInfo.AvatarColorInfo.AddRange(GetAvatarColorInfo());
                vTask.ApplicantInfo.WingId = Wing_GetWingId();
                vTask.ApplicantInfo.StarCount = StarCount;
                vTask.ApplicantInfo.KneadFaceFinalData = GetKneadFaceFinalData();
                vTask.ApplicantInfo.HairId = GetAvatarHairModelId();
                vTask.ApplicantInfo.Sex = Sex;
            }            
            vTask.ApplicantInfo.SceneClassId = GetSceneClassID();
            vTask.ApplicantInfo.SceneInstId = GetSceneInstId();
            vTask.UserGuid = lUserGuid;
            vTask.NoticeToClient = bNoticeToClient;
            vTask.AlreadyAccept = bAlreadyAccept;
            SendToTeamService(vTask);
        }

        /// <summary>
        /// Same as the guid overload, but aimed at a team id. Requesting the team the user is
        /// already in does nothing, and a user leaving to the ladder is refused with a debug log.
        /// </summary>
        public void RequestJoinTeam(int nTeamId, bool bNoticeToClient = true, bool bAlreadyAccept = false)
        {
            if (IsInTeam())
            {
                if (!bAlreadyAccept)
                {
                    // Only a different team causes a quit and a queued m_nNextJoinTeamId, which
                    // OnLeaveTeam later sends.
                    if(TeamId != nTeamId)
                    {
                        RequestQuitTeam();
                        m_nNextJoinTeamId = nTeamId;
                    }
                }
                return;
            }
            if (IsLeaveToLadder)
            {
                LogSystem.Team.Debug("user: {0} RequestJoinTeam but is leave to ladder", GetGuid().m_lGuid);
                return;
            }

            RequestJoinTeamTsk vTask = new RequestJoinTeamTsk();
            vTask.ApplicantInfo.UserGuid = GetGuid().m_lGuid;
            vTask.ApplicantInfo.UserName = UserName;
            vTask.ApplicantInfo.CombatPower = m_nCombatPower;
            vTask.ApplicantInfo.Level = Level;
            vTask.ApplicantInfo.MenPai = MenPai;
            vTask.ApplicantInfo.VipLvl = GetVipLvl();
            vTask.ApplicantInfo.Realm = GetRealmLvl();
            vTask.ApplicantInfo.ModelId = GetClothModelId();
            vTask.ApplicantInfo.WeaponId = GetWeaponModelId();
            vTask.ApplicantInfo.AvatarColorChange = true;
            vTask.ApplicantInfo.AvatarColorInfo.AddRange(GetAvatarColorInfo());
            vTask.ApplicantInfo.SceneClassId = GetSceneClassID();
            vTask.ApplicantInfo.SceneInstId = GetSceneInstId();
            vTask.ApplicantInfo.WingId = Wing_GetWingId();
            vTask.ApplicantInfo.StarCount = StarCount;
            vTask.ApplicantInfo.KneadFaceFinalData = GetKneadFaceFinalData();
            vTask.ApplicantInfo.Sex = Sex;
            vTask.ApplicantInfo.HairId = GetAvatarHairModelId();
            vTask.TeamId = nTeamId;
            vTask.NoticeToClient = bNoticeToClient;
            vTask.AlreadyAccept = bAlreadyAccept;
            SendToTeamService(vTask);
        }

        /// <summary>
        /// 主角入队成功返回
        /// </summary>
        /// <param name="vTask"></param>
        public void OnJoinTeam(RetTeamInfoTsk vTask)
        {
            // A pending auto match is cancelled before TeamId is set; RequestUserAutoMatch does
            // nothing once the user is in a team, and CleanUpTeamInfo resets the id.
            if (m_nUserAutoMatchTargetId >= 0)
            {
                RequestUserAutoMatch(-1, true);
            }
            // Keeps the queued invite guid (false) so the leader branch further down can send it,
            // and clears the old team id and slots.
            CleanUpTeamInfo(false, true);

            TeamId = vTask.m_nTeamId;
            m_GuidTeamLeader = vTask.m_lGuidLeader;

            // Server list index i goes into slot i. An entry of -1 leaves that slot cleared, and
            // AddTeamMem ignores entries past index 2.
            for (int i = 0; i < vTask.m_lstTeamMem.Count; i++)
            {
                if (vTask.m_lstTeamMem[i].UserGuid != -1)//-1为空队员
                {
                    AddTeamMem(i, vTask.m_lstTeamMem[i].UserGuid, vTask.m_lstTeamMem[i].Level,
                    vTask.m_lstTeamMem[i].SceneClassId, vTask.m_lstTeamMem[i].SceneInstId, vTask.m_lstTeamMem[i].Sex, vTask.m_lstTeamMem[i].IsRobot);
                }
            }

            m_nTeamShipId = vTask.TeamShipId;
            m_nTeamTargetId = vTask.TargetId;
            m_nTeamMinLimit = vTask.MinLimit;
            m_nTeamMaxLimit = vTask.MaxLimit;
            SyncTeamMemberInfo(vTask.OnLogin);

            ReCalculateProperty();

            GC_JoinTeam msg = new GC_JoinTeam();
            msg.TeamId = vTask.m_nTeamId;
            msg.LeaderGuid = m_GuidTeamLeader;
            msg.TargetId = vTask.TargetId;
            msg.MinLimit = vTask.MinLimit;
            msg.MaxLimit = vTask.MaxLimit;
            msg.AutoMatch = vTask.AutoMatch;
            msg.TeamShipId = vTask.TeamShipId;
            // The user's own list entry gets this server's KneadFaceFinalData before the list is
            // copied into the client message.
            if (vTask.m_lstTeamMem != null)
            {
                foreach (var item in vTask.m_lstTeamMem)
                {
                    if (item.UserGuid == GetGuid().m_lGuid)
                    {
                        item.KneadFaceFinalData = KneadFaceFinalData;
                    }
                }
            }
            msg.TeamMemData.AddRange(vTask.m_lstTeamMem);
            // On login the message also carries the current move speed, which ReCalculateProperty
            // above has just updated.
            if (vTask.OnLogin)
            {
                msg.MoveSpeed = ActualProperty.MoveSpeed;
            }
            GetPlayer().SendMessage(msg);            

            Obj_User leaderObj = GetScene().GetUserByIdx(msg.TeamId);
            if (leaderObj != null)
            {
                bool isFriend = IsFriend(leaderObj.GetGuid().m_lGuid);
                bool isSameGuild = (leaderObj.GetGuildId() == GetGuildId());
                LogSystem.SocialIntercourse.Info("[teamJoin]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, LeaderID: {4}, IsFriend: {5}, IsSameGuild: {6}",
                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), leaderObj.GetGuid().m_lGuid, isFriend, isSameGuild);
            }


            // Tells the scene zone this object's new team id so that nearby clients can update it.
            GC_BroadCastAttr broadAttr = new GC_BroadCastAttr();
            broadAttr.ObjId = ObjId;
            broadAttr.TeamId = TeamId;
            GetScene().BroadCast(broadAttr, ZoneID);

            // Sends the invite queued by InviteJoinTeam when this user had no team: the team now
            // exists, so RequestBuildTeam's reply lets the invite go out.
            if (IsTeamLeader())
            {
                if (m_lBuildTeamInvitePlayerGuid != -1)
                {
                    InviteJoinTeam(m_lBuildTeamInvitePlayerGuid, "");
                    m_lBuildTeamInvitePlayerGuid = -1;
                }
            }

            // A kick countdown that was running while the user sits in a copy scene is cancelled
            // (-1) when the scene's IdTeam matches the team just joined.
            if (m_UserData.m_nLeftSecToKickFromCS > 0)
            {
                CopyScene newScene = GetScene() as CopyScene;
                if(newScene!=null)
                {
                    if (newScene.IdTeam == vTask.m_nTeamId)
                    {
                        m_UserData.m_nLeftSecToKickFromCS = -1;
                    }
                }
            }

            // Only a login join restores the ship. The leader boards the whole team, a member
            // requests to board. The saved flag is cleared either way.
            if (vTask.OnLogin)
            {
                if (m_bLastInTeamShip)
                {
                    if (IsTeamLeader())
                    {
                        AskBoardTeamShip(true);
                    }
                    else
                    {
                        RequestBoardTeamShip(true);
                    }
                }
                m_bLastInTeamShip = false;
            }
        }

        /// <summary>
        /// 有新的队员加入，返回加入玩家的成功状态和其他队员信息用于自己显示
        /// </summary>
        public void OnNewMemberAdd(NewTeamMemTsk vTask)
        {
            //找到队员栏中的空位加入
            int PosId = -1;
            // Takes the first empty slot or the slot already holding this guid, so a repeat notice
            // for the same member reuses its slot instead of filling two.
            for (int i = 0; i < m_ArrayTeamMem.Length; ++i)
            {
                if (m_ArrayTeamMem[i].UserGuid == -1 ||
                    m_ArrayTeamMem[i].UserGuid == vTask.MemInfo.UserGuid)
                {
                    PosId = i;
                    break;
                }
            }
            // With all three slots held by other members, the new member is dropped and no client
            // message is sent.
            if (PosId == -1)
            {
                return;
            }

            AddTeamMem(PosId, vTask.MemInfo.UserGuid, vTask.MemInfo.Level, vTask.MemInfo.SceneClassId, vTask.MemInfo.SceneInstId, vTask.MemInfo.Sex, vTask.MemInfo.IsRobot);

            // Robots get no sync reply. Only real players receive this user's buff and attribute
            // info.
            if (!vTask.MemInfo.IsRobot)
            {
                //通知他主角的所有Buff信息，以便他能看到主角身上的一些如（时装）client端根据增加删除来做表现的buff或其他属性
                ReturnSyncInfo(vTask.MemInfo.UserGuid);
            }

            GC_AddTeamMember msg = new GC_AddTeamMember();
            msg.TeamMemData = vTask.MemInfo;
            GetPlayer().SendMessage(msg);

        }

        /// <summary>
        /// 主角离开队伍
        /// </summary>
        public void RequestQuitTeam(bool bOnLogOut = false)
        {
            // Without a team, the local leave path runs at once and the client is told directly,
            // which also lets OnLeaveTeam send any queued join. With a team the service decides,
            // and the reply comes through OnMemberLeaveTeam.
            if (!IsInTeam())
            {
                OnLeaveTeam();
                GC_QuitTeam msg = new GC_QuitTeam();
                msg.UserGuid = GetGuid().m_lGuid;
                msg.SelfLeave = true;
                GetPlayer().SendMessage(msg);
                return;
            }
            RequestQuitTeamTsk vTask = new RequestQuitTeamTsk();
            vTask.UserGuid = GetGuid().m_lGuid;
            vTask.UserSelfLeave = true;
            vTask.OnLogOut = bOnLogOut;
            SendToTeamService(vTask);
            // ZhuQue missions are dropped as soon as the quit is sent, without waiting for the
            // service reply.
            DelZhuQueMissionByQuitTeam();
        }

        /// <summary>
        /// 队长解散队伍
        /// </summary>
        public void RequestDismissTeam()
        {
            // Only a team leader can dismiss. Others return silently. Members are told through
            // OnDismissTeam.
            if (!IsInTeam())
            {
                return;
            }
            if (!IsTeamLeader())
            {
                return;
            }
            DisMissTeamTsk vTask = new DisMissTeamTsk();
            vTask.LeaderGuid = m_GuidTeamLeader;
            SendToTeamService(vTask);
            DelZhuQueMissionByQuitTeam();
        }

        /// <summary>
        /// 通知其他队员有队员离开，如果自己离开则自己也通知可以清理自己隔离的队员数据
        /// </summary>
        public void OnMemberLeaveTeam(LeaveTeamTsk vTask)
        {
            // When the leaving guid is the user's own, the full self-leave runs. For another
            // member, that member's slot, ship binding and ordering are fixed up.
            if (vTask.UserGuid == GetGuid().m_lGuid)
            {
                OnLeaveTeam();
            }
            else
            {
                // A leader riding the ship removes the leaving member from BindChildren, so the
                // ship no longer carries them.
                if (IsTeamLeader() && IsInTeamShip())//离队员是否是绑定孩子
                {
                    for (int i = 0; i < BindChildren.Count; ++i)
                    {
                        if (BindChildren[i].BindGuid == vTask.UserGuid)
                        {
                            BindChildren.RemoveAt(i);
                            break;
                        }
                    }
                }
                DelTeamMem(vTask.UserGuid);
                ReCalculateProperty();

                // If the leader left while this member rides the ship, the member gets off and the
                // leave is recorded.
                if (vTask.UserGuid == m_GuidTeamLeader)
                {
                    if(m_bInTeamShip)
                        OnGetOffTeamShip(false, wantRecordAfterLeave: true);
                }

                // Reorders the remaining slots to match the server's member order after the
                // removal.
                SortMemberList(vTask.MemberList);
            }
            //下行通知应该放在前面，否则被踢玩家本地还是有自己性别 点击小队头像 会缓存该玩家的同步数据，并且替换掉的玩家不会同步
            GC_QuitTeam msg = new GC_QuitTeam();
            msg.UserGuid = vTask.UserGuid;
            msg.SelfLeave = vTask.UserSelfLeave;
            msg.TeamMemData.AddRange(vTask.MemberList);
            GetPlayer().SendMessage(msg);

            bool isFriend = IsFriend(m_GuidTeamLeader);
            LogSystem.SocialIntercourse.Info("[teamLeave]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, LeaderID: {4}, IsFriend: {5}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), m_GuidTeamLeader, isFriend);
        }

        /// <summary>
        /// 主角自己离队
        /// </summary>
        public void OnLeaveTeam()
        {
            // A leader gets the whole ship off. A member gets off only if riding, by both
            // requesting and applying it locally, before the team state is wiped.
            if (IsTeamLeader())
            {
                OnGetOffTeamShip(true);
            }
            else if (m_bInTeamShip)
            {
                RequestGetOffTeamShip(false);
                OnGetOffTeamShip(false);
            }

            // Deletes this team's robot monsters from the scene and clears everything, including
            // TeamId and the queued invite.
            CleanUpTeamInfo(true, true, true);

            ReCalculateProperty();

            GC_BroadCastAttr broadAttr = new GC_BroadCastAttr();
            broadAttr.ObjId = ObjId;
            broadAttr.TeamId = -1;
            GetScene().BroadCast(broadAttr, ZoneID);

            // In a copy scene whose Tab_CopySceneLimit needs more than one person, a solo player's
            // m_nLeftSecToKickFromCS is set to 30, unless a countdown of at least 1 is already
            // running.
            CopyScene newScene = GetScene() as CopyScene;
            if (newScene != null)
            {
                if (m_UserData.m_nLeftSecToKickFromCS < 1)
                {
                    Tab_CopySceneLimit copySceneLimit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(newScene.CopySceneId);
                    if (copySceneLimit != null)
                    { 
                        if(copySceneLimit.MinMenCount>1)
                        {
                            m_UserData.m_nLeftSecToKickFromCS = 30;
                        }
                    }
                }
            }

            // Sends any join queued by RequestJoinTeam. A queued user guid wins over a queued team
            // id. The long field picks the guid overload and the int field picks the team id
            // overload.
            if (m_lNextJoinUserGuid > 0)
            {
                RequestJoinTeam(m_lNextJoinUserGuid);
                m_lNextJoinUserGuid = -1;
            }
            else if (m_nNextJoinTeamId > 0)
            {
                RequestJoinTeam(m_nNextJoinTeamId);
                m_nNextJoinTeamId = -1;
            }
        }

        /// <summary>
        /// Moves slots into the server's order. For each list index i, a later slot j holding
        /// memberList[i] is swapped into slot i. For example, slots [A,C,B] with list [A,B,C]: at
        /// i=1, B is found at j=2 and swapped, which gives [A,B,C].
        /// </summary>
        private void SortMemberList(List<long> memberList)
        {
            for (int i = 0; i < memberList.Count; i++)
            {
                if (i >= m_ArrayTeamMem.Length)
                {
                    return;
                }
                // Only slots after i are searched, so a guid that is already in slot i stays
                // there, and one that is missing leaves slot i unchanged.
                for (int j = i + 1; j < m_ArrayTeamMem.Length; j++)
                {
                    if (m_ArrayTeamMem[j].UserGuid == memberList[i])
                    {
                        TEAM_MEM tempMem = m_ArrayTeamMem[j];
                        m_ArrayTeamMem[j] = m_ArrayTeamMem[i];
                        m_ArrayTeamMem[i] = tempMem;
                    }
                }
            }
        }

        /// <summary>
        /// 队伍解散时，广播队员处理
        /// </summary>
        public void OnDismissTeam(bool bOnReconnect = false)
        {
            // A dismissal runs the full self-leave first, then tells the client. On reconnect the
            // message carries the move speed recalculated by that leave.
            OnLeaveTeam();
            GC_DismissTeam msg = new GC_DismissTeam();
            if (bOnReconnect)
            {
                msg.MoveSpeed = ActualProperty.MoveSpeed;
            }
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// 队员下线请求
        /// </summary>
        private void RequestTeamMemOutLine(bool isLogOut)
        {
            // Sends online value -1 for this member. The extra value is 1 for a logout and -1 for
            // a timeout that is not a logout.
            SyncInfoToTeam(EInfoType.EInfo_OnLine, -1, isLogOut ? 1 : -1);
        }
        #endregion

        #region 队伍申请
        /// <summary>
        /// 队长对玩家入队申请的处理
        /// </summary>
        public void TeamApplicantReturn(long lGuidApplicant, bool bRefuse)
        {
            // Only the current leader may accept or refuse an applicant. Anyone else returns
            // silently.
            if (!IsInTeam() || !IsTeamLeader())
            {
                return;
            }

            TeamApplicantTsk vTask = new TeamApplicantTsk();
            vTask.TeamId = TeamId;
            vTask.lGuidApplicant = lGuidApplicant;
            vTask.IsRefuse = bRefuse;
            SendToTeamService(vTask);
        }

        public void RequestClearApplicantList()
        {
            // Same leader-only check. The service clears the applicant list of this user's TeamId.
            if (!IsInTeam() || !IsTeamLeader())
            {
                return;
            }

            ClearTeamApplicantTsk vTask = new ClearTeamApplicantTsk();
            vTask.TeamId = TeamId;
            SendToTeamService(vTask);
        }
        #endregion

        #region 队伍邀请
        public void InviteJoinTeam(long lGuidInvitee, string strNameInvitee, int InviteeTargeti = -1)
        {
            // A user with no team first builds one using the invitee's target and remembers the
            // invitee. OnJoinTeam sends the invite once the team exists. A user in a team sends
            // the invite straight away.
            if (!IsInTeam())
            {
                RequestBuildTeam(InviteeTargeti);
                m_lBuildTeamInvitePlayerGuid = lGuidInvitee;
            }
            else
            {
                InviteJoinTeamTsk vTask = new InviteJoinTeamTsk();
                vTask.lGuidInvitee = lGuidInvitee;
                vTask.NameInvitee = strNameInvitee;
                vTask.NameInviter = GetName();
                vTask.lGuidInviter = GetGuid().m_lGuid;
                vTask.TeamId = TeamId;
                vTask.MenPai = MenPai;
                vTask.Level = Level;
                vTask.Sex = Sex;
                SendToTeamService(vTask);
            }
        }

        public void AcceptTeamInvite(int nTeamId)
        {
            // A user already in a team ignores the accept. Otherwise the full profile goes with
            // the team id, and the service replies through OnJoinTeam.
            if (IsInTeam())
            {
                return;
            }
            AcceptTeamInviteTsk vTask = new AcceptTeamInviteTsk();
            vTask.InviteeInfo.UserGuid = GetGuid().m_lGuid;
            vTask.InviteeInfo.UserName = UserName;
            vTask.InviteeInfo.Level = Level;
            vTask.InviteeInfo.MenPai = MenPai;
            vTask.InviteeInfo.VipLvl = GetVipLvl();
            vTask.InviteeInfo.Realm = GetRealmLvl();
            vTask.InviteeInfo.ModelId = GetClothModelId();
            vTask.InviteeInfo.WeaponId = GetWeaponModelId();
            vTask.InviteeInfo.AvatarColorChange = true;
            vTask.InviteeInfo.AvatarColorInfo.AddRange(GetAvatarColorInfo());
            vTask.InviteeInfo.SceneClassId = GetSceneClassID();
            vTask.InviteeInfo.SceneInstId = GetSceneInstId();
            vTask.InviteeInfo.CombatPower = m_nCombatPower;
            vTask.InviteeInfo.KneadFaceFinalData = GetKneadFaceFinalData();
            vTask.InviteeInfo.HairId = GetAvatarHairModelId();
            vTask.InviteeInfo.Sex = Sex;
            vTask.TeamId = nTeamId;
            SendToTeamService(vTask);
        }

        public void RefuseTeamInvite(int TeamId, long lSenderGuid)
        {
            // The TeamId parameter hides the property, so the refusal names the inviting team, not
            // the user's own team.
            RefuseTeamInviteTsk vTask = new RefuseTeamInviteTsk();
            vTask.UserGuid = GetGuid().m_lGuid;
            vTask.UserName = UserName;
            vTask.TeamId = TeamId;
            vTask.SenderGuid = lSenderGuid;
            SendToTeamService(vTask);
        }

        /// <summary>
        /// 队员邀请的消息发送给队长
        /// </summary>
        /// <param name="nTeamId"></param>
        /// <param name="lUserGuid"></param>
        /// <param name="strName"></param>
        public void OnTeamInviteToLeader(int nTeamId, long lUserGuid, string strName, long lSenderGuid, int nSex)
        {
            // Sends the leader's client the invite another member made, including the sender's
            // guid, so the leader can decide on it.
            GC_TeamInvite msg = new GC_TeamInvite();
            msg.TeamId = nTeamId;
            msg.UserGuid = lUserGuid;
            msg.UserName = strName;
            msg.SenderGuid = lSenderGuid;
            msg.Sex = nSex;
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// 队长邀请的消息发送给被邀请人
        /// </summary>
        /// <param name="nTeamId"></param>
        /// <param name="lUserGuid"></param>
        /// <param name="strName"></param>
        /// <param name="nTargetId"></param>
        /// <param name="nMinLimit"></param>
        /// <param name="nMaxLimit"></param>
        public void OnTeamInviteToInvitee(int nTeamId, long lUserGuid, string strName, int nTargetId, int nMinLimit, int nMaxLimit, int nMenPai, int nLevel, int nSex)
        {
            // Gives the invitee's client the team's target and level range and the inviter's
            // level, sect and sex. The same GC_TeamInvite type as the leader notice is used, with
            // different fields filled.
            GC_TeamInvite msg = new GC_TeamInvite();
            msg.TeamId = nTeamId;
            msg.UserGuid = lUserGuid;
            msg.UserName = strName;
            msg.Level = nLevel;
            msg.MenPai = nMenPai;
            msg.TeamTargetId = nTargetId;
            msg.MinLimit = nMinLimit;
            msg.MaxLimit = nMaxLimit;
            msg.Sex = nSex;
            GetPlayer().SendMessage(msg);
        }
        #endregion
    }
}
