using CoreLib;
using UnityEngine;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 队伍坐骑

        // 客户端请求上/下队伍坐骑: the leader boards or leaves with the team, a member asks the leader.
        public void AskTeamShip(bool isBoard, bool isAutoAccept)
        {
            if (!IsInTeam())
                return;
            if (IsTeamLeader())
            {
                if (isBoard)
                    AskBoardTeamShip(isAutoAccept);
                else
                    AskGetOffTeamShip(true);
            }
            else
            {
                if (isBoard)
                    RequestBoardTeamShip(true);
                else
                    RequestGetOffTeamShip(true);
            }
        }

        // 队长上坐骑并邀请队员: the leader rides the selected team mount and the team service
        // passes the invitation to the members.
        public void AskBoardTeamShip(bool bIsAutoAccept)
        {
            if (!IsInTeam() || !IsTeamLeader() || CurTeamShipId < 0)
                return;
            Tab_SceneClass data = DataInstance<Tab_SceneClass>.Instance.GetDataById(GetSceneClassID());
            // A missing scene row does not block boarding; only a row with CanTeamShip false does.
            if (data != null && !data.CanTeamShip)
            {
                SendTeamTips(OperateResult.Oper_Team_Tips_CurSceneNotTeamShip);
                return;
            }

            // The ship id and the in-ship flag are set before the team service gets the
            // invitation, so the leader already counts as on the ship when members try to bind.
            m_nTeamShipId = CurTeamShipId;
            m_bInTeamShip = true;
            Tab_TeamShip TableMount = DataInstance<Tab_TeamShip>.Instance.GetDataById(CurTeamShipId);
            // Without a mount row the team state is still set and the invitation still goes out;
            // only the riding is skipped.
            if (TableMount != null)
            {
                RideMount(TableMount.CharMountID);
            }

            AskBoardTeamShipTsk task = new AskBoardTeamShipTsk();
            task.TeamId = TeamId;
            task.TeamShipId = CurTeamShipId;
            task.LeaderObjId = ObjId;
            task.IsAutoAccept = bIsAutoAccept;
            task.SceneClassId = GetSceneClassID();
            SendToTeamService(task);
        }

        // 队长下坐骑: the leader gets off and every member is told to get off too.
        public void AskGetOffTeamShip(bool bTeamLeaderAsk)
        {
            // After the first call the flag is false, so repeated calls return here and members
            // are told only once per ride.
            if (!IsTeamLeader() || !m_bInTeamShip)
                return;
            m_bInTeamShip = false;
            m_nTeamShipId = -1;
            GetOffMount(true);

            GetOffTeamShipTsk task = new GetOffTeamShipTsk();
            task.LeaderGuid = GetGuid().m_lGuid;
            task.TeamLeaderAsk = bTeamLeaderAsk;
            SendToTeamService(task);

            for (int i = 0; i < m_ArrayTeamMem.Length; ++i)
            {
                long lTeamGuid = m_ArrayTeamMem[i].UserGuid;
                // Slots holding -1 and the leader's own entry are skipped, since the leader
                // already got off above.
                if (lTeamGuid == -1 || lTeamGuid == GetGuid().m_lGuid)
                    continue;
                GetOffTeamShipTsk memTask = new GetOffTeamShipTsk();
                memTask.GuidReceiver.m_lGuid = lTeamGuid;
                memTask.LeaderGuid = GetGuid().m_lGuid;
                memTask.TeamLeaderAsk = bTeamLeaderAsk;
                TransportToUserTask transportToUserTask = new TransportToUserTask();
                transportToUserTask.m_Guid.m_lGuid = lTeamGuid;
                transportToUserTask.m_Task = memTask;
                // Each member gets its own task addressed by guid, on top of the team-wide task
                // sent above.
                ServiceManager.Instance.ReceiveTask(ServiceType.TEAM_SERVICE, transportToUserTask);
            }
        }

        // 队员记录队长的坐骑: a member on the ship changes with the leader's mount.
        public void LeaderAskTeamShip(int nTeamShipId)
        {
            m_nTeamShipId = nTeamShipId;
            // The id is stored in every case, but the client only hears of it while riding and for
            // a non-negative id.
            if (m_bInTeamShip && nTeamShipId >= 0)
            {
                OnTeamShipInChange(nTeamShipId);
            }
        }

        // 队员跳转到队长处上坐骑: boarding happens once the member is in the leader's scene.
        public void ChangeSceneBoardTeamShip(SceneID sceneId, Vector3 vPos)
        {
            // This flag is what OnChangeSceneBoardTeamShip checks, so it has to be set before that
            // runs on either path.
            m_bChangeSceneBoardTeamShip = true;
            if (sceneId.SceneClassId == CurSceneClassId && sceneId.SceneInstId == CurSceneInstId)
            {
                StopMove(false);
                // The arguments go in x, z, y order.
                SetScenePos(vPos.x, vPos.z, vPos.y);
                UpdateZone();
                OnChangeSceneBoardTeamShip();
                return;
            }
            ChangeScene(sceneId, vPos, FaceDir);
        }
        #endregion
    }
}
