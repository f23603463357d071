/*
 * Keeps a user's team state in step with teammates and the team service, and builds copy-scene
 * requests from that state. Member changes are packed into SyncTeamMemInfoTsk tasks: some go
 * straight to teammates cached as sharing the scene, the rest go through SendToTeamService. Loaded
 * members are called directly; others are reached by wrapping a task in TransportToUserTask and
 * handing it to ServiceManager under ServiceType.MATCH. The three-slot m_ArrayTeamMem array is the
 * state most methods read or update, with UserGuid -1 marking an empty slot. The copy-scene part
 * counts runs in mission data, checks mission gates and derives an adapted level from member
 * levels.
 */
using System;
using System.Collections.Generic;
using CoreLib;
using Shark;

namespace Shark
{

    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// 同步收到传送给个人信息
        /// </summary>
        /// <param name="eType"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <param name="param4"></param>
        public void SyncInfoToTeam(EInfoType eType, long param1, long param2 = -1, int param3 = -1,
            object param4 = null)
        {
            // bToTeam starts true, so realm and HP changes, and any type the switch does not list,
            // take the direct in-scene path below. Every other case clears it and goes through the
            // team service instead.
            bool bToTeam = true;
            SyncTeamMemInfoTsk task = new SyncTeamMemInfoTsk();
            task.nTeamId = TeamId;
            // Every type sets the sender's guid and sex; each case then fills only its own fields
            // on top of these.
            task.vMsg.UserGuid = this.GetGuid().m_lGuid;
            task.OnEnterSceneSend = false;
            task.vMsg.Sex = Sex;
            switch (eType)
            {
                case EInfoType.EInfo_Level:
                    task.vMsg.Level = (int) param1;
                    // The level is also written into this user's own slot in m_ArrayTeamMem before
                    // the task is sent. UpdateTeamMemInfo gets only nLvl here, so no scene update
                    // or property recalculation runs.
                    UpdateTeamMemInfo(this.GetGuid().m_lGuid, (int) param1);
                    bToTeam = false;
                    break;
                case EInfoType.EInfo_Realm:
                    task.vMsg.Realm = (int) param1;
                    break;
                case EInfoType.EInfo_Model:
                    // For a model change, param1 is the model id and param2 the weapon id. The
                    // hair id is read from the user, not from the arguments.
                    task.vMsg.HairId = GetAvatarHairModelId();
                    task.vMsg.ModelId = (int) param1;
                    task.vMsg.WeaponId = (int) param2;
                    task.vMsg.AvatarColorChange = true;
                    // param4 is read through an as-cast to List<AvatarColorInfo>.
                    // AvatarColorChange is set just above to mark that this colour list is
                    // carried.
                    task.vMsg.AvatarColorInfo.AddRange(param4 as List<AvatarColorInfo>);
                    bToTeam = false;
                    break;
                // A face change uses none of the parameters; hair and knead-face data come from
                // the user's current state.
                case EInfoType.EInfo_Face:
                    task.vMsg.HairId = GetAvatarHairModelId();
                    task.vMsg.KneadFaceFinalData = GetKneadFaceFinalData();
                    bToTeam = false;
                    break;
                // A school change carries the model, weapon and colour payload of EInfo_Model
                // together with the face data of EInfo_Face, plus the new MenPai.
                case EInfoType.EInfo_ChangeMenPai:
                    task.vMsg.HairId = GetAvatarHairModelId();
                    task.vMsg.MenPai = MenPai;
                    task.vMsg.ModelId = (int) param1;
                    task.vMsg.WeaponId = (int) param2;
                    task.vMsg.AvatarColorChange = true;
                    task.vMsg.AvatarColorInfo.AddRange(param4 as List<AvatarColorInfo>);
                    task.vMsg.KneadFaceFinalData = GetKneadFaceFinalData();
                    bToTeam = false;
                    break;
                // For HP, param1 is the current value and param2 the maximum. Both stay long, with
                // no cast, and this case keeps the direct in-scene path.
                case EInfoType.EInfo_Hp:
                    task.vMsg.CurHp = param1;
                    task.vMsg.MaxHp = param2;
                    break;
                case EInfoType.EInfo_Scene:
                    task.vMsg.SceneClassId = (int) param1;
                    task.vMsg.SceneInstId = (int) param2;
                    // Both ids are non-negative scene values here, so UpdateTeamMemInfo also
                    // refreshes the slot's scene info and recalculates all properties.
                    UpdateTeamMemInfo(this.GetGuid().m_lGuid, -1, (int) param1, (int) param2);
                    bToTeam = false;
                    break;
                case EInfoType.EInfo_OnLine:
                {
                    // param1 > 0 means online. Going offline, param2 > 0 marks a logout. Example:
                    // (EInfo_OnLine, 0, 1) gives OnLine false and OnLogOut true, and the local
                    // member slot is marked offline.
                    bool online = param1 > 0;
                    task.vMsg.OnLine = online;
                    if (online)
                        task.OnLoginSend = true;
                    else
                        task.OnLogOut = (param2 > 0);
                    SetMemberOnLine(this.GetGuid().m_lGuid, online);
                    bToTeam = false;
                    break;
                }
                // param1 > 0 means the user is in a team ship; the flag goes to the team service.
                case EInfoType.EInfo_TeamShip:
                    task.vMsg.InTeamShip = param1 > 0;
                    bToTeam = false;
                    break;
            }

            // The direct path depends on m_dicTeamMemInSameScene. SyncTeamMemberInfo clears that
            // cache, so while it is empty this path reaches no one.
            if (bToTeam)
            {
                Scene scene = GetScene();
                if (scene != null)
                {
                    // Each dictionary value is an object id looked up in the current scene. If the
                    // user has no scene, nothing is sent at all.
                    Dictionary<long, int>.Enumerator it = m_dicTeamMemInSameScene.GetEnumerator();
                    while (it.MoveNext())
                    {
                        // Members that can no longer be found in the scene, or are not users, are
                        // skipped without error.
                        Obj_User member = scene.GetObjById(it.Current.Value, true) as Obj_User;
                        if (member != null)
                        {
                            member.GetPlayer().SendMessage(task.vMsg);
                        }
                    }
                }
            }
            else
            {
                // The team service routes the task by the nTeamId set at the top.
                SendToTeamService(task);
            }
        }

        /// <summary>
        /// Asks the team service for team info. The task names this user as GuidReceiver and
        /// carries the team id and the team-ship flag.
        /// </summary>
        public void SyncTeamInfo()
        {
            // A TeamId of 0 or below means no team, and nothing is sent.
            if (TeamId > 0)
            {
                SyncTeamInfoTask task = new SyncTeamInfoTask();
                task.vMsg.TeamId = TeamId;
                task.vMsg.IsInTeamShip = m_bInTeamShip;
                task.nTeamId = TeamId;
                task.GuidReceiver.m_lGuid = this.GetGuid().m_lGuid;
                SendToTeamService(task);
            }
        }

        /// <summary>
        /// Sends a full snapshot of this member to the team service. bOnEnterScene decides whether
        /// face data is included and is recorded on the task.
        /// </summary>
        public void SyncTeamMemberInfo(bool bOnEnterScene)
        {
            if (!IsInTeam())
                return;

            // The same-scene cache is dropped before the snapshot goes out, so SyncInfoToTeam's
            // direct path reaches no one until the cache holds entries again.
            this.m_dicTeamMemInSameScene.Clear();
            // Writes this user's own level and scene into its slot. When both scene ids are
            // non-negative, this also triggers a full property recalculation.
            UpdateTeamMemInfo(this.GetGuid().m_lGuid, Level, this.GetSceneClassID(), this.GetSceneInstId());

            SyncTeamMemInfoTsk task = new SyncTeamMemInfoTsk();
            task.nTeamId = TeamId;
            task.vMsg.UserGuid = this.GetGuid().m_lGuid;
            task.vMsg.Level = Level;
            task.vMsg.Realm = GetRealmLvl();
            task.vMsg.AvatarColorChange = true;
            task.vMsg.AvatarColorInfo.AddRange(GetAvatarColorInfo());
            task.vMsg.ModelId = ModelId;
            task.vMsg.WeaponId = CurWeaponModelId;
            task.vMsg.StarCount = StarCount;
            task.vMsg.WingId = Wing_GetWingId();
            task.vMsg.CurHp = Hp;
            task.vMsg.MaxHp = ActualProperty.HpMax;
            task.vMsg.SceneClassId = GetSceneClassID();
            task.vMsg.SceneInstId = GetSceneInstId();
            task.vMsg.OnLine = true;
            task.vMsg.InTeamShip = m_bInTeamShip;
            task.vMsg.OnJoinSend = true;
            // Face data is left out when the snapshot is sent on scene entry and included
            // otherwise.
            if (!bOnEnterScene)
            {
                task.vMsg.KneadFaceFinalData = GetKneadFaceFinalData();
            }

            task.vMsg.HairId = GetAvatarHairModelId();
            // OnLoginSend is always false here. Login sends come from the EInfo_OnLine case of
            // SyncInfoToTeam.
            task.OnEnterSceneSend = bOnEnterScene;
            task.OnLoginSend = false;
            task.vMsg.Sex = Sex;
            SendToTeamService(task);
        }

        /// <summary>
        /// Builds the same snapshot as SyncTeamMemberInfo, always with face data, but addresses it
        /// to the single user lUserGuid. It does not check IsInTeam first.
        /// </summary>
        public void ReturnSyncInfo(long lUserGuid)
        {
            SyncTeamMemInfoTsk task = new SyncTeamMemInfoTsk();
            task.nTeamId = TeamId;
            task.vMsg.UserGuid = this.GetGuid().m_lGuid;
            task.vMsg.SceneClassId = GetSceneClassID();
            task.vMsg.SceneInstId = GetSceneInstId();
            task.vMsg.Level = Level;
            task.vMsg.Realm = GetRealmLvl();
            task.vMsg.AvatarColorChange = true;
            task.vMsg.AvatarColorInfo.AddRange(GetAvatarColorInfo());
            task.vMsg.ModelId = ModelId;
            task.vMsg.WeaponId = CurWeaponModelId;
            task.vMsg.StarCount = StarCount;
            task.vMsg.WingId = Wing_GetWingId();
            task.vMsg.CurHp = Hp;
            task.vMsg.MaxHp = ActualProperty.HpMax;
            task.vMsg.OnLine = true;
            task.vMsg.InTeamShip = m_bInTeamShip;
            task.vMsg.OnJoinSend = true;
            task.vMsg.KneadFaceFinalData = GetKneadFaceFinalData();
            task.vMsg.HairId = GetAvatarHairModelId();
            task.OnEnterSceneSend = false;
            task.OnLoginSend = false;
            task.vMsg.Sex = Sex;
            // Instead of going through the team service, the task is wrapped for user-targeted
            // delivery over the MATCH service. The receiver guid is set both on the wrapper and on
            // the task itself.
            TransportToUserTask transTake = new TransportToUserTask();
            transTake.m_Guid.m_lGuid = lUserGuid;
            transTake.m_Task = task;
            task.GuidReceiver.m_lGuid = lUserGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.MATCH, transTake);
        }

        /// <summary>
        /// Each optional argument uses -1 to mean "leave unchanged". Example: UpdateTeamMemInfo(g,
        /// 30) sets slot g's level to 30 and touches nothing else. A guid that is not in any slot
        /// changes nothing.
        /// </summary>
        public void UpdateTeamMemInfo(long lMemGuid, int nLvl = -1, int nClassId = -1, int nInstId = -1,
            int nOnLine = -1)
        {
            for (int i = 0; i < 3; i++)
            {
                if (m_ArrayTeamMem[i].UserGuid == lMemGuid)
                {
                    if (nLvl >= 0) m_ArrayTeamMem[i].Level = nLvl;
                    // The scene is updated only when both ids are given, and each such update is
                    // followed by a full property recalculation of this user.
                    if (nClassId >= 0 && nInstId >= 0)
                    {
                        UpdateTeamMemberSceneInfo(lMemGuid, nClassId, nInstId);
                        ReCalculateProperty(ERefeshAttrType.REFESH_ALL);
                    }
                }
            }
        }

        /// <summary>
        /// Swaps the slot holding lGuid with slot nTargetPos, so whoever sat in the target moves to
        /// the old slot. Example: a guid in slot 0 with target 2 exchanges slots 0 and 2. Only this
        /// user's client is told.
        /// </summary>
        public void ChangeTeamMemPos(long lGuid, int nTargetPos)
        {
            // Targets outside 0..2 are ignored; valid targets are the three slots of
            // m_ArrayTeamMem.
            if (nTargetPos < 0 || nTargetPos >= 3)
                return;

            for (int i = 0; i < 3; i++)
            {
                if (m_ArrayTeamMem[i].UserGuid == lGuid)
                {
                    // The slot is held in a temporary so it survives being overwritten by the
                    // target slot.
                    TEAM_MEM mem = m_ArrayTeamMem[i];
                    m_ArrayTeamMem[i] = m_ArrayTeamMem[nTargetPos];
                    m_ArrayTeamMem[nTargetPos] = mem;

                    GC_MemberPosChange chRlt = new GC_MemberPosChange();
                    chRlt.UserGuid = lGuid;
                    chRlt.Position = nTargetPos;
                    // The loop stops after the first match, so a guid appearing twice is moved
                    // only once.
                    GetPlayer().SendMessage(chRlt);
                    break;
                }
            }
        }


        /// <summary>
        /// Only a team leader may nominate a new leader. The nominee guid is not checked against
        /// the member list here.
        /// </summary>
        public void RequestAppointLeader(long lNewLeaderGuid)
        {
            if (!IsInTeam())
                return;
            if (!IsTeamLeader())
                return;
            // A positive m_nTeamShipId blocks nomination entirely.
            if (m_nTeamShipId > 0)
                return;
            // The nomination is delivered to the nominee's user object through a user-targeted
            // MATCH transport, not through the team service.
            AppointLeaderTask apTask = new AppointLeaderTask();

            apTask.lNewLeaderGuid = lNewLeaderGuid;

            TransportToUserTask transTask = new TransportToUserTask();
            transTask.m_Guid.m_lGuid = lNewLeaderGuid;
            transTask.m_Task = apTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.MATCH, transTask);
        }

        /// <summary>
        /// Resets every member's agreement flag, so votes counted by SetChangeLeaderParam start
        /// again from zero.
        /// </summary>
        public void ClearAppointLeaderInfo()
        {
            for (int i = 0; i < m_ArrayTeamMem.Length; i++)
                m_ArrayTeamMem[i].AgreeChangeLeader = false;
        }

        /// <summary>
        /// Only the leader can change the team target. The client's message is forwarded unchanged
        /// inside the task.
        /// </summary>
        public void RequestChangeTeamTarget(CG_ChangeTeamTarget_Ask vMsg)
        {
            if (!IsInTeam())
                return;
            if (!IsTeamLeader())
                return;

            // The team service handles this task; OnTeamTargetChange consumes a task of the same
            // type.
            JoinTeamAutoMatchTsk vTask = new JoinTeamAutoMatchTsk();
            vTask.TeamId = TeamId;
            vTask.vMsg = vMsg;
            SendToTeamService(vTask);
        }

        /// <summary>
        /// Applies a target change and reports it to this user's client.
        /// </summary>
        public void OnTeamTargetChange(JoinTeamAutoMatchTsk vTask)
        {
            GC_ChangeTeamTarget_Ret vMsg = new GC_ChangeTeamTarget_Ret();
            // Only fields marked as specified are applied. Unspecified target and level limits
            // keep their previous values and are left unset in the reply.
            if (vTask.vMsg.TargetIdSpecified)
            {
                m_nTeamTargetId = vTask.vMsg.TargetId;
                vMsg.TargetId = m_nTeamTargetId;
            }

            if (vTask.vMsg.MinLimitSpecified)
            {
                m_nTeamMinLimit = vTask.vMsg.MinLimit;
                vMsg.MinLimit = m_nTeamMinLimit;
            }

            if (vTask.vMsg.MaxLimitSpecified)
            {
                m_nTeamMaxLimit = vTask.vMsg.MaxLimit;
                vMsg.MaxLimit = m_nTeamMaxLimit;
            }

            vMsg.AutoMatch = vTask.vMsg.AutoMatch;
            // The list of applicants to clear is passed on only when it is non-empty and this user
            // leads the team.
            if (vTask.DeleteApplicantList.Count > 0 && IsTeamLeader())
                vMsg.ClearApplicent.AddRange(vTask.DeleteApplicantList);
            GetPlayer().SendMessage(vMsg);
        }


        /// <summary>
        /// Records the new leader, then reorders the local member array from the task's list before
        /// telling the client.
        /// </summary>
        public void OnLeaderChange(LeaderChangeTsk vTask)
        {
            m_GuidTeamLeader = vTask.LeaderGuid;
            // SortMemberList runs before the client message is built, so local slot order follows
            // the list sent to the client.
            SortMemberList(vTask.MemberList);
            GC_LeaderChange vMsg = new GC_LeaderChange();
            vMsg.LeaderGuid = m_GuidTeamLeader;
            vMsg.MemberList.AddRange(vTask.MemberList);
            GetPlayer().SendMessage(vMsg);
        }

        /// <summary>
        /// Only notifies this user's client that lNewLeaderGuid is asking to become leader; no team
        /// state changes here.
        /// </summary>
        public void OnMemberReceiveBecomeLeaderRequest(long lNewLeaderGuid)
        {
            GC_UserBecomeLeader chRlt = new GC_UserBecomeLeader();
            chRlt.UserGuid = lNewLeaderGuid;
            GetPlayer().SendMessage(chRlt);
        }

        /// <summary>
        /// Sends this member's answer to lUserGuid's request to become leader, then tells the other
        /// members what this user answered.
        /// </summary>
        public void ReturnBecomeUser(long lUserGuid, bool bResult)
        {
            if (!IsInTeam())
                return;

            // A request from the user who already leads is ignored.
            if (lUserGuid == m_GuidTeamLeader)
                return;

            // If the requester is reachable through GetMemberObj, it gets the answer by a direct
            // call. Otherwise the answer travels as a ReturnBecomeLeaderTsk over the MATCH
            // service.
            Obj_User user = GetMemberObj(lUserGuid);
            if (user != null)
            {
                user.OnReceiveBecomeUserReturn(this.GetGuid().m_lGuid, bResult);
            }
            else
            {
                ReturnBecomeLeaderTsk rTask = new ReturnBecomeLeaderTsk();
                rTask.NewLeaderGuid = lUserGuid;
                rTask.Result = bResult;
                rTask.UserGuid = this.GetGuid().m_lGuid;

                TransportToUserTask transTask = new TransportToUserTask();
                transTask.m_Guid.m_lGuid = lUserGuid;
                transTask.m_Task = rTask;
                ServiceManager.Instance.ReceiveTask(ServiceType.MATCH, transTask);
            }

            // Every occupied slot except the requester's gets a YES or NO result, with the
            // requester's guid and this user's name as parameters.
            for (int i = 0; i < m_ArrayTeamMem.Length; i++)
            {
                int nResult = bResult ? (int) OperateResult.GUY_UN_TEAM_OWNER_YES : (int) OperateResult.GUY_UN_TEAM_OWNER_NO;
                // Empty slots and the requester are skipped; the requester already got the answer
                // above.
                if (m_ArrayTeamMem[i].UserGuid == -1 || m_ArrayTeamMem[i].UserGuid == lUserGuid)
                    continue;
                // This user's own client is messaged directly.
                if (m_ArrayTeamMem[i].UserGuid == this.GetGuid().m_lGuid)
                {
                    SendTeamResultMessage(nResult, false, lUserGuid, UserName);
                    continue;
                }

                user = GetMemberObj(m_ArrayTeamMem[i].UserGuid);
                if (user != null)
                {
                    user.SendTeamResultMessage(nResult, false, lUserGuid, UserName);
                    continue;
                }

                // Members that GetMemberObj cannot reach get the same result fields as a
                // TeamOptRslt over the MATCH service.
                TeamOptRslt rlst = new TeamOptRslt();
                rlst.m_lReceiver = m_ArrayTeamMem[i].UserGuid;
                rlst.m_nOptRlst =
                    bResult ? (int) OperateResult.GUY_UN_TEAM_OWNER_YES : (int) OperateResult.GUY_UN_TEAM_OWNER_NO;
                rlst.m_oParamlong = lUserGuid;
                rlst.m_oParamString = UserName;
                TransportToUserTask taskTsk = new TransportToUserTask();
                taskTsk.m_Guid.m_lGuid = m_ArrayTeamMem[i].UserGuid;
                taskTsk.m_Task = rlst;
                ServiceManager.Instance.ReceiveTask(ServiceType.MATCH, taskTsk);
            }
        }

        /// <summary>
        /// Records one member's vote and, on a yes, decides whether enough votes exist to request
        /// the leader change for this user.
        /// </summary>
        private void SetChangeLeaderParam(long lUserGuid, bool bResult)
        {
            for (int i = 0; i < m_ArrayTeamMem.Length; i++)
            {
                if (m_ArrayTeamMem[i].UserGuid == lUserGuid)
                {
                    m_ArrayTeamMem[i].AgreeChangeLeader = bResult;
                }
            }

            // Only a yes vote triggers the count; a no only clears that member's flag.
            if (bResult)
            {
                bool bLeaderReturn = false;
                int nCount = 0;
                for (int i = 0; i < m_ArrayTeamMem.Length; i++)
                {
                    if (m_ArrayTeamMem[i].AgreeChangeLeader)
                    {
                        // If the current leader has agreed, the count stops and the change goes
                        // ahead regardless of other votes.
                        if (m_ArrayTeamMem[i].UserGuid == m_GuidTeamLeader)
                        {
                            bLeaderReturn = true;
                            break;
                        }

                        nCount++;
                    }
                }

                // More than 3 members need 3 non-leader votes; otherwise 2 are enough. Example:
                // two non-leaders agree in a team of three, so nCount is 2 and BecomeLeader runs.
                if (GetMemCount() > 3)
                {
                    if (nCount >= 3)
                        bLeaderReturn = true;
                }
                else
                {
                    if (nCount >= 2)
                        bLeaderReturn = true;
                }

                // BecomeLeader only sends a request; the vote flags stay set here.
                if (bLeaderReturn)
                {
                    BecomeLeader();
                }
            }
        }

        public long GetTeamleaderGuid()
        {
            return m_GuidTeamLeader;
        }

        //成为队长
        public void BecomeLeader()
        {
            // Asks the team service to make this user leader of TeamId. m_GuidTeamLeader is not
            // changed here; in this code only OnLeaderChange sets it.
            RequestChangeTeamLeaderTsk chTask = new RequestChangeTeamLeaderTsk();
            chTask.LeaderGuid = this.GetGuid().m_lGuid;
            chTask.TeamId = TeamId;
            SendToTeamService(chTask);
        }

        /// <summary>
        /// Requests the team list for target nTargetId for a user who has no team.
        /// </summary>
        public void RequestTeamInfo(int nTargetId)
        {
            // A user already in a team gets an empty reply carrying just the target id, and no
            // request is made.
            if (IsInTeam())
            {
                GC_RequestTeamPlatformData_Ret vMsg = new GC_RequestTeamPlatformData_Ret();
                vMsg.TargetId = nTargetId;
                GetPlayer().SendMessage(vMsg);
                return;
            }

            // The request includes level, realm and scene, along with the user's guid.
            RequestTeamInfoListTsk task = new RequestTeamInfoListTsk();
            task.TargetId = nTargetId;
            task.UserGuid = this.GetGuid().m_lGuid;
            task.Level = Level;
            task.Realm = GetRealmLvl();
            task.SceneId.SetSceneId(GetSceneClassID(), GetSceneInstId());
            SendToTeamService(task);
        }

        /// <summary>
        /// Enters a teamless user into auto-match for nTargetId. Users already in a team are
        /// ignored.
        /// </summary>
        public void RequestUserAutoMatch(int nTargetId, bool bSync = true)
        {
            if (IsInTeam())
                return;

            JoinUserAutoMatchTsk vTask = new JoinUserAutoMatchTsk();
            vTask.TargetId = nTargetId;
            vTask.UserGuid = this.GetGuid().m_lGuid;
            SendToTeamService(vTask);

            // The target is stored locally after the request is sent, whether or not the client is
            // told.
            m_nUserAutoMatchTargetId = nTargetId;
            if (bSync)
            {
                GC_UserAutoMatch_Ret rlt = new GC_UserAutoMatch_Ret();
                // TargetId is set only when positive, so a target of 0 or below leaves it unset in
                // the reply.
                if (nTargetId > 0)
                    rlt.TargetId = nTargetId;
                GetPlayer().SendMessage(rlt);
            }
        }

        /// <summary>
        /// Only users without a team may ask the team service about auto-matching teams for a
        /// target.
        /// </summary>
        public void RequestAutoMatchTeamInfo(int nTargetId)
        {
            if (IsInTeam())
                return;

            RequestAutoMatchTeamCountTsk vTask = new RequestAutoMatchTeamCountTsk();
            vTask.TargetId = nTargetId;
            vTask.UserGuid = this.GetGuid().m_lGuid;
            SendToTeamService(vTask);
        }

        #region

        /// <summary>
        /// Each optional parameter is written only when meaningful: param1 only when true, param2
        /// only when non-negative, and param3 only when it is not null or empty. The defaults leave
        /// all three unset.
        /// </summary>
        public void SendTeamResultMessage(int nResult, bool param1 = false, long param2 = -1, string param3 = null)
        {
            GC_TeamResult rlt = new GC_TeamResult();
            rlt.Result = nResult;
            if (param1)
                rlt.ParamBool = true;

            if (param2 >= 0)
                rlt.ParamLong = param2;

            if (!string.IsNullOrEmpty(param3))
                rlt.ParamString = param3;

            GetPlayer().SendMessage(rlt);
        }

        /// <summary>
        /// Broadcasts a result code to every occupied slot, delivered in one of three ways
        /// depending on whether the slot is this user, a loaded member or a remote one.
        /// </summary>
        public void SendTeamTips(OperateResult type)
        {
            int nResult = (int) type;

            for (int i = 0; i < m_ArrayTeamMem.Length; i++)
            {
                // A negative guid marks an empty slot.
                if (m_ArrayTeamMem[i].UserGuid < 0)
                    continue;
                // This user's own message carries the leader's guid as its long parameter.
                if (m_ArrayTeamMem[i].UserGuid == this.GetGuid().m_lGuid)
                {
                    SendTeamResultMessage(nResult, false, m_GuidTeamLeader);
                    continue;
                }

                // Loaded members get a flag telling whether they are the leader, plus this user's
                // name.
                Obj_User user = GetMemberObj(m_ArrayTeamMem[i].UserGuid);
                if (user != null)
                {
                    user.SendTeamResultMessage(nResult, m_ArrayTeamMem[i].UserGuid == m_GuidTeamLeader, -1, UserName);
                    continue;
                }

                // Remote members get the same fields wrapped in a TeamOptRslt and sent over the
                // MATCH service.
                TeamOptRslt rlst = new TeamOptRslt();
                rlst.m_lReceiver = m_ArrayTeamMem[i].UserGuid;
                rlst.m_nOptRlst = nResult;
                rlst.m_oParamBool = m_ArrayTeamMem[i].UserGuid == m_GuidTeamLeader;
                rlst.m_oParamString = UserName;
                TransportToUserTask taskTsk = new TransportToUserTask();
                taskTsk.m_Task = rlst;
                taskTsk.m_Guid.m_lGuid = m_ArrayTeamMem[i].UserGuid;
                ServiceManager.Instance.ReceiveTask(ServiceType.MATCH, taskTsk);
            }
        }

        /// <summary>
        /// Reports a copy-scene result to this user and to the online members of the team.
        /// lUserGuid and strParam pass through as the message parameters.
        /// </summary>
        public void SendGoToCopySceneTips(OperateResult type, long lUserGuid, string strParam = null)
        {
            int nResult = (int) type;

            // A user without a team gets the message alone.
            if (!IsInTeam())
            {
                SendTeamResultMessage(nResult, false, lUserGuid, strParam);
                return;
            }

            for (int i = 0; i < m_ArrayTeamMem.Length; i++)
            {
                if (m_ArrayTeamMem[i].UserGuid < 0)
                    continue;
                if (m_ArrayTeamMem[i].UserGuid == this.GetGuid().m_lGuid)
                {
                    SendTeamResultMessage(nResult, false, lUserGuid, strParam);
                    continue;
                }

                // Offline members are skipped, but this user's own slot is handled above before
                // this check.
                if (!m_ArrayTeamMem[i].OnLine)
                    continue;
                Obj_User user = GetMemberObj(m_ArrayTeamMem[i].UserGuid);
                if (user != null)
                {
                    user.SendTeamResultMessage(nResult, false, lUserGuid, strParam);
                    continue;
                }

                // Members that GetMemberObj cannot reach get a TeamOptRslt over the MATCH service.
                TeamOptRslt rlst = new TeamOptRslt();
                rlst.m_lReceiver = m_ArrayTeamMem[i].UserGuid;
                rlst.m_nOptRlst = nResult;
                rlst.m_oParamlong = lUserGuid;
                rlst.m_oParamString = strParam;
                TransportToUserTask taskTsk = new TransportToUserTask();
                taskTsk.m_Task = rlst;
                taskTsk.m_Guid.m_lGuid = m_ArrayTeamMem[i].UserGuid;
                ServiceManager.Instance.ReceiveTask(ServiceType.MATCH, taskTsk);
            }
        }

        #endregion

        #region CopySecene-副本相关

        /// <summary>
        /// Target copy-scene id for this user.
        /// </summary>
        public int TargetCSId
        {
            get => m_nTargetCSId;

            set
            {
                // Changing the target resets every member's CSConditionOK to UN_SET, so earlier
                // checks are not reused for the new copy scene. Setting the same value keeps them.
                if (m_nTargetCSId != value)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        TEAM_MEM mem = m_ArrayTeamMem[i];
                        mem.CSConditionOK = ECSCheckResult.UN_SET;
                        m_ArrayTeamMem[i] = mem;
                    }
                }

                m_nTargetCSId = value;
            }
        }

        public void ClearPersonalGuYun()
        {
        }

        /// <summary>
        /// Counts one finished run of copy scene nCSId in mission data and advances the activity
        /// counters tied to its table row. Unknown ids do nothing.
        /// </summary>
        public void DeductCSCost(int nCSId)
        {
            Tab_CopySceneLimit element = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(nCSId);
            if (element != null)
            {
                // Counting needs a valid MDId and IsNowCount set on the row; the copy scene this
                // line names is excluded.
                if (element.MDId != (int) EMissionDataId.MDID_INVALID && element.IsNowCount &&
                    nCSId != (int) EInstanceCopyMap.INSTANCECOPY_GUANJUNZHIDI) //个人副本关君之地不用扣除md
                {
                    // The stored value packs a refresh stamp times 100 plus the run count, so
                    // numMd / 100 is the stamp and numMd % 100 the count.
                    int numMd = GetMissionMD((EMissionDataId) element.MDId);
                    // The stored stamp is compared with what CheckRefreshTime returns for the
                    // row's refresh type.
                    int numRefresh = Shark.TimeCheck.CheckRefreshTime(numMd / 100, (ERefreshType) element.CsBonusRefresh);
                    int nNum = 1;
                    // Row 702 adds ExpCsMultiple runs instead of 1.
                    if (element.Id == 702)
                    {
                        nNum = ExpCsMultiple;
                    }

                    // A changed stamp restarts the count. Example: numMd 51203 with a returned
                    // stamp of 513 stores 51301; a returned stamp of 512 stores 51204 instead.
                    if (numMd / 100 != numRefresh)
                    {
                        SetCopySceneMD(element.MDId, numRefresh * 100 + nNum);
                    }
                    else SetCopySceneMD(element.MDId, numMd + nNum);

                    AddActivityNum(element.ActivityID);
                    //仙玉财神活动计数
                    SetEternalTreasureMd(element.TreasureId, 1);
                    SetCarnivalRewardMD(element.CarnivalId, 1);
                    SetActivityQmlhMD(element.XianYuID, 1);

                    if (nCSId == (int) EInstanceCopyMap.INSTANCECOPY_NUANDONGLAN)
                    {
                        SetTreasurePlaceMissionMD((int) EShenQiLuaAcitivityStep.FinishOtherCopyMap, 1);
                    }

                    if (nCSId == (int) EInstanceCopyMap.INSTANCECOPY_EXP001)
                    {
                        SetTreasurePlaceMissionMD((int) EShenQiLuaAcitivityStep.FinishPveCopyMap, 1); //6是完成经脉副本
                        AddPaintingMiss(EPaintingMissType.COMPLETE_EXPCS_TIMES, AchievementUpdateType.INCREASE);
                    }

                    // Ids 1100 through 1160 inclusive also count toward TEAM_MAX_RENOWN.
                    if (nCSId >= 1100 && nCSId <= 1160)
                    {
                        SetCarnivalRewardMD((int) EActivityIndexType.TEAM_MAX_RENOWN, 1);
                    }
                    //更新星运活动任务进度
                    RefreshXingYunMissionProgress(element);
                    StarCraftMission_OnFinishCopy(element);
                }
            }
        }

        /// <summary>
        /// Checks the row's SJ mission gate against the user's current missions.
        /// </summary>
        private ECSCheckResult GetSJMissionLimit(int nCSId)
        {
            Tab_CopySceneLimit element = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(nCSId);
            if (element == null)
                return ECSCheckResult.UN_SET;

            // A row without a table entry returns UN_SET; a limit of -1 means no gate.
            if (element.SJMissionLimit == -1)
                return ECSCheckResult.SUCCESS;
            // Missions are scanned from the last entry down, skipping empty ones.
            for (int j = GetCurMissionList().Count - 1; j >= 0; j--)
            {
                if (GetCurMissionList()[j].MissionId == -1)
                    continue;
                Tab_MissionBase element1 = DataInstance<Tab_MissionBase>.Instance.GetDataById(GetCurMissionList()[j].MissionId);
                if (element1 != null)
                {
                    if (element1.MissionType == (int) EMissionType.MISSIONTYPE_SJ)
                    {
                        // Success needs all of: an SJ-type mission whose id equals the limit,
                        // mission param 13 equal to this copy scene, and the mission not yet
                        // completed.
                        if (element.SJMissionLimit == GetCurMissionList()[j].MissionId)
                        {
                            if (GetMissionParam(element.SJMissionLimit, 13) == nCSId)
                            {
                                if (!GetMissionData().IsMissionCompleted(GetCurMissionList()[j]))
                                    return ECSCheckResult.SUCCESS;
                            }
                        }
                    }
                }
            }

            // Reached when no current mission matches.
            return ECSCheckResult.SJMISSION_NOT_COMPLETE;
        }

        /// <summary>
        /// Checks the row's YOSUI mission gate for a user without a team.
        /// </summary>
        private ECSCheckResult GetMissionLimit(int nCSId)
        {
            Tab_CopySceneLimit element = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(nCSId);
            if (element == null)
                return ECSCheckResult.UN_SET;

            if (element.MissionLimitID == -1)
                return ECSCheckResult.SUCCESS;

            // Any user in a team is refused before missions are examined.
            if (IsInTeam())
                return ECSCheckResult.IN_TEAM;

            // Scanning runs from the last mission down.
            for (int j = GetCurMissionList().Count - 1; j >= 0; j--)
            {
                if (GetCurMissionList()[j].MissionId == -1)
                    continue;
                Tab_MissionBase element1 = DataInstance<Tab_MissionBase>.Instance.GetDataById(GetCurMissionList()[j].MissionId);
                if (element1 != null)
                {
                    // The first YOSUI mission found decides the result by comparing ids. Example:
                    // limit 1005 against current mission 1010 gives MISSIONID_PASSED.
                    if (element1.MissionType == (int) EMissionType.MISSIONTYPE_YOSUI)
                    {
                        if (element.MissionLimitID == GetCurMissionList()[j].MissionId)
                            return ECSCheckResult.MISSIONID_CUR;
                        else if (element.MissionLimitID < GetCurMissionList()[j].MissionId)
                            return ECSCheckResult.MISSIONID_PASSED;
                        else if (element.MissionLimitID > GetCurMissionList()[j].MissionId)
                            return ECSCheckResult.MISSIONID_NO;
                    }
                }
            }

            // A user with no YOSUI mission counts as past the limit.
            return ECSCheckResult.MISSIONID_PASSED;
        }

        /// <summary>
        /// Builds a copy-scene request led by this user and hands it to the MATCH service. Unknown
        /// ids send nothing.
        /// </summary>
        public void RequestCopySceneInst(int nCSId)
        {
            Tab_CopySceneLimit element = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(nCSId);
            if (element == null)
                return;

            RequestCopyScene requestCS = new RequestCopyScene();
            requestCS.m_nCopySceneId = nCSId;
            // Extra parameters come from m_nCsParam as they stand when this method runs.
            requestCS.m_nParam.AddRange(m_nCsParam);
            requestCS.m_nTeamId = TeamId;
            requestCS.m_nSceneClassId = element.SceneId;
            requestCS.m_nLeaderGuidTeam1 = this.GetGuid().m_lGuid;
            // A teamless user, or a row allowing one member, is sent alone at the user's own
            // level.
            if (!IsInTeam() || element.MaxMemCount == 1) //个人活动
            {
                requestCS.m_lstMemGuidTeam1.Add(this.GetGuid().m_lGuid);
                requestCS.m_nAdaptedLvl = Level;
            }
            else //组队活动
            {
                // Every occupied slot that is not a robot is listed; this list is not capped by
                // MaxMemCount.
                for (int i = 0; i < 3; i++)
                {
                    if (m_ArrayTeamMem[i].UserGuid != -1 && !m_ArrayTeamMem[i].IsRobot)
                        requestCS.m_lstMemGuidTeam1.Add(m_ArrayTeamMem[i].UserGuid);
                }

                // The adapted level uses at most MaxMemCount qualifying members, taken in slot
                // order.
                double dailyAdaptedLvl = 0;
                int nDailyAdaptedLvlMemCount = 0;
                // AdaptType 1 is the root mean square of member levels. Example: levels 30 and 40
                // give (900 + 1600) / 2 = 1250, and sqrt(1250) ≈ 35.36 truncates to 35.
                if (element.AdaptType == 1)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        if (m_ArrayTeamMem[i].UserGuid != -1 && !m_ArrayTeamMem[i].IsRobot)
                        {
                            dailyAdaptedLvl += m_ArrayTeamMem[i].Level * m_ArrayTeamMem[i].Level;
                            ++nDailyAdaptedLvlMemCount;
                            if (nDailyAdaptedLvlMemCount >= element.MaxMemCount)
                                break;
                        }
                    }

                    // With no qualifying member, the leader's own level is used.
                    if (nDailyAdaptedLvlMemCount != 0)
                        requestCS.m_nAdaptedLvl = (int) System.Math.Sqrt(dailyAdaptedLvl / nDailyAdaptedLvlMemCount);
                    else requestCS.m_nAdaptedLvl = Level;
                }
                else if (element.AdaptType == 2)
                {
                    // AdaptType 2 is the cube root of the mean cubed level. Example: levels 30 and
                    // 40 give (27000 + 64000) / 2 = 45500, whose cube root ≈ 35.7 truncates to 35.
                    for (int i = 0; i < 3; i++)
                    {
                        if (m_ArrayTeamMem[i].UserGuid != -1 && !m_ArrayTeamMem[i].IsRobot)
                        {
                            dailyAdaptedLvl += m_ArrayTeamMem[i].Level * m_ArrayTeamMem[i].Level * m_ArrayTeamMem[i].Level;
                            ++nDailyAdaptedLvlMemCount;
                            if (nDailyAdaptedLvlMemCount >= element.MaxMemCount)
                                break;
                        }
                    }

                    if (nDailyAdaptedLvlMemCount != 0)
                        requestCS.m_nAdaptedLvl =
                            (int) System.Math.Pow(dailyAdaptedLvl / nDailyAdaptedLvlMemCount, 1.0f / 3.0f);
                    else requestCS.m_nAdaptedLvl = Level;
                }
                else if (element.AdaptType == 3)
                {
                    // AdaptType 3 is the plain mean, truncated. Example: levels 30 and 41 give 35.
                    for (int i = 0; i < 3; i++)
                    {
                        if (m_ArrayTeamMem[i].UserGuid != -1 && !m_ArrayTeamMem[i].IsRobot)
                        {
                            dailyAdaptedLvl += m_ArrayTeamMem[i].Level;
                            ++nDailyAdaptedLvlMemCount;
                            if (nDailyAdaptedLvlMemCount >= element.MaxMemCount)
                                break;
                        }
                    }

                    // Any other AdaptType leaves m_nAdaptedLvl at whatever the new request object
                    // holds.
                    if (nDailyAdaptedLvlMemCount != 0)
                        requestCS.m_nAdaptedLvl = (int) (dailyAdaptedLvl / nDailyAdaptedLvlMemCount);
                    else requestCS.m_nAdaptedLvl = Level;
                }
            }

            // The request is handed to the MATCH service directly, not wrapped for a specific
            // user.
            ServiceManager.Instance.ReceiveTask(ServiceType.MATCH, requestCS);
        }

        /// <summary>
        /// Computes a team adapted level from all occupied slots. Unlike RequestCopySceneInst, it
        /// counts robots and has no member cap.
        /// </summary>
        public int GetAdaptedLevel(int type)
        {
            int adaptedLvl = 0;
            double dailyAdaptedLvl = 0;

            int nDailyAdaptedLvlMemCount = 0;

            // Type 1 is the root mean square; every other type uses the cube-root mean, so there
            // is no arithmetic-mean option here.
            if (type == 1)
            {
                for (int i = 0; i < 3; i++)
                {
                    if (!(m_ArrayTeamMem[i].UserGuid == -1))
                    {
                        dailyAdaptedLvl += m_ArrayTeamMem[i].Level * m_ArrayTeamMem[i].Level;
                        ++nDailyAdaptedLvlMemCount;
                    }
                }

                if (nDailyAdaptedLvlMemCount != 0)
                    adaptedLvl = (int) System.Math.Sqrt(dailyAdaptedLvl / nDailyAdaptedLvlMemCount);
                else adaptedLvl = Level;
            }
            else
            {
                // Occupied slots count whatever their robot or online state.
                for (int i = 0; i < 3; i++)
                {
                    if (!(m_ArrayTeamMem[i].UserGuid == -1))
                    {
                        dailyAdaptedLvl += m_ArrayTeamMem[i].Level * m_ArrayTeamMem[i].Level * m_ArrayTeamMem[i].Level;
                        ++nDailyAdaptedLvlMemCount;
                    }
                }

                // With every slot empty, this user's own Level is returned.
                if (nDailyAdaptedLvlMemCount != 0)
                    adaptedLvl = (int) System.Math.Pow(dailyAdaptedLvl / nDailyAdaptedLvlMemCount, 1.0f / 3.0f);
                else adaptedLvl = Level;
            }

            return adaptedLvl;
        }

        #endregion
    }
}
