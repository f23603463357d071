using CoreLib;
using UnityEngine;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 队伍坐骑(队员上下船)/队伍跟随/队长申请

        bool m_bTeamFollow = false;     //是否跟随队长

        private void TransportToTeamUser(long lGuid, BaseTask vTask)
        {
            TransportToUserTask transTask = new TransportToUserTask();
            transTask.m_Guid.m_lGuid = lGuid;
            transTask.m_Task = vTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.PLAYERMANAGER, transTask);
        }

        public bool TryGetBindChild(long lGuid, out ObjBindInfo vInfo)
        {
            vInfo = BindChildren.Find(x => x.BindGuid == lGuid);
            return vInfo != null;
        }

        // 队员同意上队长的坐骑: the leader checks its scene and sends the member to its position.
        public void RequestBoardTeamShip(bool bResult)
        {
            if (!bResult || !IsInTeam() || IsTeamLeader() || m_bInTeamShip)
                return;
            RequestBoardTeamShipTsk vTask = new RequestBoardTeamShipTsk();
            vTask.LeaderGuid = m_GuidTeamLeader;
            vTask.UserGuid = GetGuid().m_lGuid;
            vTask.Level = Level;
            TransportToTeamUser(m_GuidTeamLeader, vTask);
        }

        // 到达队长所在场景后绑定到队长身上
        public void OnChangeSceneBoardTeamShip()
        {
            // The flag is cleared before any check, so a failed attempt is not retried and a
            // second call does nothing.
            if (!m_bChangeSceneBoardTeamShip)
                return;
            m_bChangeSceneBoardTeamShip = false;
            Obj_User leader = GetMemberObj(m_GuidTeamLeader);
            if (leader == null || !leader.IsInTeamShip() || IsTeamLeader())
                return;

            m_bInTeamShip = true;
            m_nTeamShipId = leader.m_nTeamShipId;
            BindParent.BindGuid = leader.GetGuid().m_lGuid;
            BindParent.BindObjId = leader.ObjId;
            ObjBindInfo vChild;
            // An existing child entry for this guid is reused so repeated boarding never adds a
            // duplicate; the object id is rewritten every time.
            if (!leader.TryGetBindChild(GetGuid().m_lGuid, out vChild))
            {
                vChild = new ObjBindInfo();
                vChild.BindGuid = GetGuid().m_lGuid;
                leader.BindChildren.Add(vChild);
            }
            vChild.BindObjId = ObjId;

            GC_BroadCastAttr selfAttr = new GC_BroadCastAttr();
            selfAttr.ObjId = ObjId;
            selfAttr.BindParent = leader.ObjId;
            // Two broadcasts are needed because the member's zone and the leader's zone can
            // differ: one gives the member's parent, the other gives the leader's new child.
            GetScene().BroadCast(selfAttr, ZoneID);
            GC_BroadCastAttr leaderAttr = new GC_BroadCastAttr();
            leaderAttr.ObjId = leader.ObjId;
            leaderAttr.AddBindChildren.Add(ObjId);
            GetScene().BroadCast(leaderAttr, leader.ZoneID);

            GC_BoardTeamShip_Ret ret = new GC_BoardTeamShip_Ret();
            ret.TeamShipId = m_nTeamShipId;
            ret.InTeamShip = true;
            GetPlayer().SendMessage(ret);
            // A member who boards while the leader flies is put into flight at the leader's
            // current position.
            if (leader.IsFlying)
            {
                OnBindParentFly(true, leader.CurFlyPos);
            }
        }

        // 队员请求下船: the leader unbinds the member; with bNeedRemindUser it tells the member back.
        public void RequestGetOffTeamShip(bool bNeedRemindUser)
        {
            if (!IsInTeam() || IsTeamLeader())
                return;
            RequestGetOffTeamShipTsk vTask = new RequestGetOffTeamShipTsk();
            vTask.LeaderGuid = m_GuidTeamLeader;
            vTask.UserGuid = GetGuid().m_lGuid;
            vTask.NeedRemindUser = bNeedRemindUser;
            TransportToTeamUser(m_GuidTeamLeader, vTask);
        }

        // 队长处理队员下船
        public void OnMemberGetOffTeamShip(long lUserGuid, bool bNeedRemindUser)
        {
            ObjBindInfo vChild;
            if (TryGetBindChild(lUserGuid, out vChild))
            {
                // The binding is removed only if one exists, but the reminder below is sent either
                // way.
                BindChildren.Remove(vChild);
                GC_BroadCastAttr attr = new GC_BroadCastAttr();
                attr.ObjId = ObjId;
                attr.DeleteBindChildrean.Add(vChild.BindObjId);
                GetScene().BroadCast(attr, ZoneID);
            }
            if (bNeedRemindUser)
            {
                GetOffTeamShipTsk vTask = new GetOffTeamShipTsk();
                vTask.GuidReceiver.m_lGuid = lUserGuid;
                vTask.LeaderGuid = GetGuid().m_lGuid;
                vTask.TeamLeaderAsk = false;
                TransportToTeamUser(lUserGuid, vTask);
            }
        }

        // 队长通知的下船
        public void OnGetOffTeamShip(long lLeaderGuid, bool bTeamLeaderAsk)
        {
            if (lLeaderGuid != m_GuidTeamLeader && BindParent.BindGuid != lLeaderGuid)
                return;
            OnGetOffTeamShip(bTeamLeaderAsk);
        }

        // 下船: the leader gets off with the whole team, a member only unbinds itself.
        public void OnGetOffTeamShip(bool bTeamLeaderAsk, bool wantRecordAfterLeave = false)
        {
            // The last state is recorded before the early return, so it is kept even when the user
            // was not on the ship.
            if (wantRecordAfterLeave)
                m_bLastInTeamShip = m_bInTeamShip;
            if (!m_bInTeamShip)
                return;
            Scene scene = GetScene();
            // Only a leader bound to no parent takes the whole team off; a leader that is still
            // bound takes the member path.
            if (IsTeamLeader() && BindParent.BindGuid <= 0)
            {
                // AskGetOffTeamShip clears the ship state and tells the members. The bound
                // children are then removed in one broadcast, which must happen before the list is
                // cleared.
                AskGetOffTeamShip(bTeamLeaderAsk);
                if (BindChildren.Count > 0 && scene != null)
                {
                    GC_BroadCastAttr attr = new GC_BroadCastAttr();
                    attr.ObjId = ObjId;
                    attr.DeleteBindChildrean.AddRange(GetBindChildrenOBj());
                    scene.BroadCast(attr, ZoneID);
                }
                BindChildren.Clear();
            }
            else
            {
                m_bInTeamShip = false;
                m_nTeamShipId = -1;
                BindParent.BindGuid = -1;
                BindParent.BindObjId = -1;
                if (scene != null)
                {
                    GC_BroadCastAttr attr = new GC_BroadCastAttr();
                    attr.ObjId = ObjId;
                    attr.BindParent = -1;
                    scene.BroadCast(attr, ZoneID);
                    // A flying member leaves in the air at CurFlyPos instead of dropping.
                    if (IsFlying)
                    {
                        GC_GetOffTeamShipFly flyMsg = new GC_GetOffTeamShipFly();
                        flyMsg.ObjId = ObjId;
                        flyMsg.Flying = true;
                        flyMsg.PosX = CurFlyPos.x;
                        flyMsg.PosY = CurFlyPos.y;
                        flyMsg.PosZ = CurFlyPos.z;
                        scene.BroadCast(flyMsg, ZoneID);
                    }
                }
            }
            // Every call that gets past the in-ship check tells the client, on both paths.
            GetPlayer().SendMessage(new GC_GetOffTeamShip());
        }

        // 坐骑换了: the shared mount id changes for the rider
        public void OnTeamShipInChange(int nTeamShipId)
        {
            m_nTeamShipId = nTeamShipId;
            GC_BoardTeamShip_Ret ret = new GC_BoardTeamShip_Ret();
            ret.TeamShipId = nTeamShipId;
            ret.InTeamShip = m_bInTeamShip;
            ret.LeaderSend = IsTeamLeader();
            GetPlayer().SendMessage(ret);
        }

        // 队长带队换场景: a scene without team ships makes the team get off first.
        public void OnTeamShipEnterToScene(int nSceneClassId)
        {
            // A missing scene row lets the team stay on the ship.
            Tab_SceneClass data = DataInstance<Tab_SceneClass>.Instance.GetDataById(nSceneClassId);
            if (data != null && !data.CanTeamShip)
            {
                OnGetOffTeamShip(true);
            }
        }

        // 队长调整队员位置
        public void RequestChangeMemberPos(long lUserGuid, int nPosition)
        {
            if (!IsInTeam() || !IsTeamLeader())
                return;
            // Only positions 0 to 2 are accepted.
            if (nPosition < 0 || nPosition >= 3)
                return;
            ChangeTeamMemberPosTsk vTask = new ChangeTeamMemberPosTsk();
            vTask.TeamId = TeamId;
            vTask.UserGuid = lUserGuid;
            vTask.Postion = nPosition;
            SendToTeamService(vTask);
        }

        // 队员申请成为队长: every other member is asked, the answers come back to OnReceiveBecomeUserReturn.
        public void RequestBecomeLeader()
        {
            if (!IsInTeam() || IsTeamLeader() || m_nTeamShipId > 0)
                return;
            // Earlier answers are cleared so that only this round's replies count.
            ClearAppointLeaderInfo();
            for (int i = 0; i < m_ArrayTeamMem.Length; i++)
            {
                long lGuid = m_ArrayTeamMem[i].UserGuid;
                // Empty slots, the requester itself and robots are never asked.
                if (lGuid == -1 || lGuid == GetGuid().m_lGuid || m_ArrayTeamMem[i].IsRobot)
                    continue;
                Obj_User user = GetMemberObj(lGuid);
                // Members found here are asked directly; the rest are reached by a task through
                // the MATCH service.
                if (user != null)
                {
                    user.OnMemberReceiveBecomeLeaderRequest(GetGuid().m_lGuid);
                    continue;
                }
                RequestBecomeLeaderTsk vTask = new RequestBecomeLeaderTsk();
                vTask.NewLeaderGuid = GetGuid().m_lGuid;
                vTask.UserGuid = lGuid;
                TransportToUserTask transTask = new TransportToUserTask();
                transTask.m_Guid.m_lGuid = lGuid;
                transTask.m_Task = vTask;
                ServiceManager.Instance.ReceiveTask(ServiceType.MATCH, transTask);
            }
        }

        // 申请人收到一个队员的答复
        public void OnReceiveBecomeUserReturn(long lUserGuid, bool bResult)
        {
            if (!IsInTeam())
                return;
            SetChangeLeaderParam(lUserGuid, bResult);
        }

        // 队员跟随队长
        public void RequestTeamFollow()
        {
            if (!IsInTeam() || IsTeamLeader() || m_bInTeamShip)
                return;
            m_bTeamFollow = true;
            OnChangeSceneTeamFollow();
        }

        // 跟随中的队员进入队长所在场景后重新跟上
        public void OnChangeSceneTeamFollow()
        {
            if (!m_bTeamFollow)
                return;
            // A follow flag left over after leaving the team or becoming leader is dropped here.
            if (!IsInTeam() || IsTeamLeader())
            {
                m_bTeamFollow = false;
                return;
            }
            Obj_User leader = GetMemberObj(m_GuidTeamLeader);
            // If the leader is not found, the flag stays set, so a later call can still catch up.
            if (leader == null)
                return;
            GC_TeamFollow_Ret ret = new GC_TeamFollow_Ret();
            ret.LeaderObjId = leader.ObjId;
            ret.IsFlying = leader.IsFlying;
            // A flying leader is followed at its flight position, not its ground position.
            Vector3 pos = leader.IsFlying ? leader.CurFlyPos : leader.GetScenePos();
            ret.PosX = pos.x;
            ret.PosY = pos.y;
            ret.PosZ = pos.z;
            GetPlayer().SendMessage(ret);
        }
        #endregion
    }
}
