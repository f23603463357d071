/*
 * Routes team, team-ship and copy-scene tasks to the players in this scene, and spawns crystals,
 * treasure boxes and bosses at positions read from random-position tables. Most handlers look up
 * the addressed player by guid, get its Obj_User, and quietly drop the task if either is missing.
 * A reply meant for a player who may be in another scene is wrapped in a TransportToUserTask
 * addressed by guid and handed to ServiceManager for SERVICE_DATABASE. Several exchanges are round
 * trips in which the same task type is handled first on one side and then on the other. The spawn
 * methods make up to 10000 random picks per object and reject any spot closer than 1 to a same-id
 * object in m_dicObj or m_lstAddingCachedObjs. They then report counts to SERVICE_SCENE_MAIN.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection.Emit;
using Guid = System.Guid;
using NLua;
using CoreLib;

namespace Shark
{
    public abstract partial class Scene : ServiceCeil
    {
        /// <summary>
        /// Answers a team-count query by copying the target id and the counts into a client
        /// message. The task's TeamCount goes out as LeaderCount.
        /// </summary>
        public override void HandleTask(ReturnAutoMatchTeamCountTsk vTask)
        {
            var player = GetPlayerByGuid(vTask.UserGuid);
            if (player == null)
                return;

            Obj_User user = player.GetObjUser();
            if (user == null)
                return;

            GC_RequestTeamCountInfo_Ret Ret = new GC_RequestTeamCountInfo_Ret();
            Ret.TargetId = vTask.TargetId;
            Ret.LeaderCount = vTask.TeamCount;
            Ret.UserCount = vTask.UserCount;
            player.SendMessage(Ret);
        }
        /// <summary>
        /// Hands the leader's gather point, a position plus scene class and instance ids, to the
        /// member's user object, which does the moving.
        /// </summary>
        public override void HandleTask(GatherTeamMemTsk vTask)
        {
            var player = GetPlayerByGuid(vTask.MemGuid.m_lGuid);
            if (player != null)
            {
                Obj_User user = player.GetObjUser();
                if (user != null)
                {
                    user.OnLeaderGatherMember(vTask.TargetPosX, vTask.TargetPosZ, vTask.TargetScene.SceneClassId, vTask.TargetScene.SceneInstId);
                }
            }
        }
        /// <summary>
        /// Runs on the member the ship request is addressed to. It records the ship id, checks
        /// whether the member may board, and if so prompts the client to accept.
        /// </summary>
        public override void HandleTask(AskBoardTeamShipTsk vTask)
        {
            var player = GetPlayerByGuid(vTask.GuidReceiver.m_lGuid);
            if (player == null)
                return;

            Obj_User user = player.GetObjUser();
            if (user == null)
                return;

            // The ship id is recorded before any check, so it is stored even when the id is
            // negative or a later check refuses boarding.
            user.LeaderAskTeamShip(vTask.TeamShipId);

            // A negative ship id ends the handler here, after it has been recorded, and the client
            // is not prompted.
            if (vTask.TeamShipId < 0)
                return;

            // A member already aboard a team ship is skipped without a tip.
            if (user.IsInTeamShip())
            {
                return;
            }

            // If the current scene has no table row, the transmit check is skipped rather than
            // failing.
            var data = DataInstance<Tab_SceneClass>.Instance.GetDataById(user.GetSceneClassID());
            if (data != null)
            {
                if (data.CanTransmit == false)
                {
                    // 所在场景无法传送
                    user.SendTeamTips(OperateResult.Oper_Team_Tips_CanNotBoardTeamShip);
                    return;
                }
            }
            // The level check uses the destination scene from the task. For example, a level 30
            // user aiming for a scene with LevelLimit 40 gets the refusal tip. A missing row skips
            // the check.
            data = DataInstance<Tab_SceneClass>.Instance.GetDataById(vTask.SceneClassId);
            if (data != null)
            {
                if (user.Level < data.LevelLimit)
                {
                    user.SendTeamTips(OperateResult.Oper_Team_Tips_CanNotBoardTeamShip);
                    // 不能跳转到等级不够的场景
                    return;
                }
            }

            // Combat limit, death, a BianShen id above 0 and a non-zero DimensionId each refuse
            // boarding with the same tip as the scene checks, so the client cannot tell them
            // apart.
            if (user.IsCombatLimit)
            {
                user.SendTeamTips(OperateResult.Oper_Team_Tips_CanNotBoardTeamShip);
                return;
            }

            if (!user.IsAlive)
            {
                user.SendTeamTips(OperateResult.Oper_Team_Tips_CanNotBoardTeamShip);
                return;
            }

            if (user.GetBianShenId() > 0)
            {
                user.SendTeamTips(OperateResult.Oper_Team_Tips_CanNotBoardTeamShip);
                return;
            }

            var DimensionId = user.DimensionId;
            if (DimensionId != 0)
            {
                user.SendTeamTips(OperateResult.Oper_Team_Tips_CanNotBoardTeamShip);
                return;
            }

            // IsAutoAccept is set only when the task asks for it. Otherwise the message keeps its
            // default value.
            GC_AskBoardTeamShip AskMsg = new GC_AskBoardTeamShip();
            AskMsg.TeamShipId = vTask.TeamShipId;
            AskMsg.LeaderObjId = vTask.LeaderObjId;
            if (vTask.IsAutoAccept == true)
            {
                AskMsg.IsAutoAccept = true;
            }
            player.SendMessage(AskMsg);
        }

        /// <summary>
        /// Runs in the leader's scene, found by LeaderGuid. vTask.Level is the member's level and
        /// is tested against the leader's current scene. On failure a TeamOptRslt goes to the
        /// member. On success the member is sent a ChangeSceneBoardTeamShipTsk carrying the
        /// leader's scene and position.
        /// </summary>
        public override void HandleTask(RequestBoardTeamShipTsk vTask)
        {
            var player = GetPlayerByGuid(vTask.LeaderGuid);
            if (player == null)
                return;

            Obj_User user = player.GetObjUser();
            if (user == null)
                return;

            var data = DataInstance<Tab_SceneClass>.Instance.GetDataById(user.GetSceneClassID());
            if (data != null)
            {
                // Both failures share the single CutSceneNotTransmit result. A missing scene row
                // lets the request through unchecked.
                if (data.CanTransmit == false || vTask.Level < data.LevelLimit)
                {
                    // 队长所在场景无法传送或者队员等级不够
                    TeamOptRslt rslt = new TeamOptRslt();
                    rslt.m_lReceiver = vTask.UserGuid;
                    rslt.m_nOptRlst = (int)OperateResult.Oper_Team_Tips_CutSceneNotTransmit;

                    // The result is addressed by the member's guid, so it reaches the member
                    // wherever that member is.
                    TransportToUserTask Task = new TransportToUserTask();
                    Task.m_Guid.m_lGuid = vTask.UserGuid;
                    Task.m_Task = rslt;
                    ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_DATABASE, Task);

                    return;
                }
            }

            ChangeSceneBoardTeamShipTsk Task_ChangeScene = new ChangeSceneBoardTeamShipTsk();
            Task_ChangeScene.lUserGuid = vTask.UserGuid;
            // The leader's scene class, instance and position are captured now. The member is
            // later moved to this snapshot, not to wherever the leader is when the task arrives.
            Task_ChangeScene.SceneId.SetSceneId(user.GetSceneClassID(), user.GetSceneInstId());
            Task_ChangeScene.Position = user.GetScenePos();

            TransportToUserTask Task_ChangeScene_Trans = new TransportToUserTask();
            Task_ChangeScene_Trans.m_Guid.m_lGuid = Task_ChangeScene.lUserGuid;
            Task_ChangeScene_Trans.m_Task = Task_ChangeScene;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_DATABASE, Task_ChangeScene_Trans);
        }

        /// <summary>
        /// Runs on the leader's side. It passes the leaving member's guid and whether that member
        /// should be reminded to the leader's user object.
        /// </summary>
        public override void HandleTask(RequestGetOffTeamShipTsk vTask)
        {
            var player = GetPlayerByGuid(vTask.LeaderGuid);
            if (player == null)
                return;

            Obj_User user = player.GetObjUser();
            if (user == null)
                return;

            user.OnMemberGetOffTeamShip(vTask.UserGuid, vTask.NeedRemindUser);
        }

        /// <summary>
        /// Runs on the side of the player named in GuidReceiver. It passes the leader's guid and
        /// whether the leader asked for the departure.
        /// </summary>
        public override void HandleTask(GetOffTeamShipTsk vTask)
        {
            var player = GetPlayerByGuid(vTask.GuidReceiver.m_lGuid);
            if (player == null)
                return;

            Obj_User user = player.GetObjUser();
            if (user == null)
                return;

            user.OnGetOffTeamShip(vTask.LeaderGuid, vTask.TeamLeaderAsk);
        }

        /// <summary>
        /// Receiving end of the task built by RequestBoardTeamShipTsk. The member's user object
        /// moves into the captured scene id and position.
        /// </summary>
        public override void HandleTask(ChangeSceneBoardTeamShipTsk vTask)
        {
            var player = GetPlayerByGuid(vTask.lUserGuid);
            if (player == null)
                return;

            Obj_User user = player.GetObjUser();
            if (user == null)
                return;

            user.ChangeSceneBoardTeamShip(vTask.SceneId, vTask.Position);
        }

        /// <summary>
        /// Tells a bound teammate that lUserGuid now has the object id NewObjID. If the receiver's
        /// bind parent is that user, the parent id is replaced. Otherwise, if that user is one of
        /// the receiver's bind children, the child id is swapped. If neither applies, nothing
        /// happens.
        /// </summary>
        public override void HandleTask(ObjIDChangeTsk vTask)
        {
            var player = GetPlayerByGuid(vTask.lReceiverGuid);
            if (player == null)
                return;

            Obj_User user = player.GetObjUser();
            if (user == null)
                return;

            // The receiver follows the changed user, so only BindParent is rewritten and
            // re-broadcast to the receiver's zone, letting clients reattach the follower.
            if (user.BindParent.BindGuid == vTask.lUserGuid)
            {
                // 队长
                user.BindParent.BindObjId = vTask.NewObjID;
                GC_BroadCastAttr BuildMessage = new GC_BroadCastAttr();
                BuildMessage.ObjId = user.ObjId;
                BuildMessage.BindParent = user.BindParent.BindObjId;
                this.BroadCast(BuildMessage, user.ZoneID);

                // These are logged at Error level as traces of the rebind, not because anything
                // failed.
                global::LogSystem.Team.Error("GetObjChangeTask! Team Member : Name = " + user.UserName + " , Guid = " + user.GetGuid().m_lGuid.ToString() + " , ObjId = " + user.ObjId.ToString());
                global::LogSystem.Team.Error("Leader : Guid = " + user.BindParent.BindGuid.ToString() + " , ObjId = " + user.BindParent.BindObjId.ToString());
            }
            else
            {
                ObjBindInfo obj = null;
                int nOldObjId = -1;
                // For a child, clients get both the old id to delete and the new id to add.
                // nOldObjId is read before the overwrite so the delete list holds the stale id.
                if (user.TryGetBindChild(vTask.lUserGuid, out obj))
                {
                    nOldObjId = obj.BindObjId;
                    obj.BindObjId = vTask.NewObjID;
                    GC_BroadCastAttr BuildMessage = new GC_BroadCastAttr();
                    BuildMessage.ObjId = user.ObjId;
                    BuildMessage.DeleteBindChildrean.Add(nOldObjId);
                    BuildMessage.AddBindChildren.Add(obj.BindObjId);
                    this.BroadCast(BuildMessage, user.ZoneID);

                    global::LogSystem.Team.Error("GetObjChangeTask! Team Leader : Name = " + user.UserName + " , Guid = " + user.GetGuid().m_lGuid.ToString() + " , ObjId = " + user.ObjId.ToString());
                    global::LogSystem.Team.Error("Member : Guid = " + vTask.lUserGuid.ToString() + " , OldObjId = " + nOldObjId.ToString() + " , NewObjId = " + vTask.NewObjID.ToString());
                }
            }
        }

        /// <summary>
        /// Handled on the player in UserGuid, who is asked for scene data by RequestGuid. When the
        /// two guids match, the handler does nothing. Otherwise it checks its own scene and either
        /// sends a refusal tip to the requester or returns the same task filled with its location.
        /// </summary>
        public override void HandleTask(GetTeamLeaderInfoTsk vTask)
        {
            var player = GetPlayerByGuid(vTask.UserGuid);
            if (player == null)
                return;

            Obj_User user = player.GetObjUser();
            if (user == null)
                return;

            if (vTask.UserGuid != vTask.RequestGuid)
            {
                // 不是队长请求的队长信息
                var data = DataInstance<Tab_SceneClass>.Instance.GetDataById(user.GetSceneClassID());
                // With no scene row the request is dropped and the requester gets no reply.
                if (data == null)
                {
                    return;
                }
                if (data.CanTeamShip == false)
                {
                    // 所在场景无法上船
                    TeamOptRslt rslt = new TeamOptRslt();
                    rslt.m_lReceiver = vTask.RequestGuid;
                    // CanTeamShip is checked before the level. A scene that forbids team ships
                    // reports CurSceneNotTeamShip even when the level would also fail.
                    rslt.m_nOptRlst = (int)OperateResult.Oper_Team_Tips_CurSceneNotTeamShip;

                    TransportToUserTask Task = new TransportToUserTask();
                    Task.m_Guid.m_lGuid = vTask.RequestGuid;
                    Task.m_Task = rslt;
                    ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_DATABASE, Task);

                    return;
                }
                else if (vTask.Level < data.LevelLimit)
                {
                    // 队长所在场景无法传送或者队员等级不够
                    TeamOptRslt rslt = new TeamOptRslt();
                    rslt.m_lReceiver = vTask.RequestGuid;
                    rslt.m_nOptRlst = (int)OperateResult.Oper_Team_Tips_CutSceneNotTransmit;

                    TransportToUserTask Task = new TransportToUserTask();
                    Task.m_Guid.m_lGuid = vTask.RequestGuid;
                    Task.m_Task = rslt;
                    ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_DATABASE, Task);

                    return;
                }

                // 反向请求
                vTask.UserGuid = vTask.RequestGuid;
                vTask.SceneId.SetSceneId(user.GetSceneClassID(), user.GetSceneInstId());
                vTask.Position = user.GetScenePos();
                vTask.ObjId = user.ObjId;
                // Along with position and object id, the flying state is sent back so the
                // requester has the full picture of this player.
                vTask.bIsFlying = user.IsFlying;

                TransportToUserTask Task_Request = new TransportToUserTask();
                Task_Request.m_Guid.m_lGuid = vTask.UserGuid;
                Task_Request.m_Task = vTask;
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_DATABASE, Task_Request);

                return;
            }
        }

        /// <summary>
        /// Passes the member list and leader guid of another team to this player's user object.
        /// </summary>
        public override void HandleTask(SendTeamInfoUserTask vTask)
        {
            var player = GetPlayerByGuid(vTask.UserGuid);
            if (player != null)
            {
                player.GetObjUser().OnGetOtherTeamInfo(vTask.MemberList, vTask.LerderGuid);
            }
        }

        /// <summary>
        /// The chat message is built by the sender and forwarded to the receiver's client
        /// unchanged.
        /// </summary>
        public override void HandleTask(SendChatToTeamMemTask vTask)
        {
            var player = GetPlayerByGuid(vTask.GuidReceiver.m_lGuid);
            if (player == null)
                return;

            player.SendMessage(vTask.vMsg);
        }

        /// <summary>
        /// Records a new ship id on the user without any of the boarding checks in the
        /// AskBoardTeamShipTsk handler.
        /// </summary>
        public override void HandleTask(LeaderChangeTeamShipIdTask vTask)
        {
            var player = GetPlayerByGuid(vTask.UserGuid);
            if (player == null)
                return;
            Obj_User user = player.GetObjUser();
            if (user == null)
                return;

            user.LeaderAskTeamShip(vTask.TeamShipId);
        }

        public override void HandleTask(RequestMarryTwiceTask vTask)
        {
        }

        public override void HandleTask(SetUserPartnerTask vTask)
        {
        }

        /// <summary>
        /// A copy-scene condition check that makes a round trip. On a member, the handler evaluates
        /// the member's own condition and sends the result to the team leader. On the leader, it
        /// collects that result. Which branch runs depends on whether the addressed user is
        /// currently the team leader.
        /// </summary>
        public override void HandleTask(CheckMemberCSTask vTask)
        {
            var player = GetPlayerByGuid(vTask.UserGuid);
            if (player == null)
                return;

            Obj_User user = player.GetObjUser();
            if (user == null)
                return;

            if (user.IsTeamLeader())
            {
                // Any result other than Limit_Succeed clears all collected member results. The
                // leader then gets a failure tip naming the member, with the result code as a
                // string, so one failing member cancels the round.
                if (vTask.nResult != (int)ECSCheckResult.Limit_Succeed)
                {
                    user.ClearMemberCS();
                    user.SendGoToCopySceneTips(OperateResult.Oper_Team_CheckMemberCS_Fail, vTask.MemberGuid, vTask.nResult.ToString());
                    return;
                }

                user.SetMemCSCondition(vTask.nResult, vTask.MemberGuid);
                return;
            }
            else
            {
                // The member branch overwrites the task in place with the result, its own guid as
                // MemberGuid, and the leader as UserGuid. It then forwards the task to the leader,
                // where the branch above handles it.
                var r = user.CheckCSComCnd(vTask.nCopySceneId);
                vTask.nResult = (int)r;
                vTask.MemberGuid = user.GetGuid().m_lGuid;
                vTask.UserGuid = user.GetTeamleaderGuid();

                TransportToUserTask TransmitTask = new TransportToUserTask();
                TransmitTask.m_Guid.m_lGuid = user.GetTeamleaderGuid();
                TransmitTask.m_Task = vTask;
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_DATABASE, TransmitTask);
            }
        }

        /// <summary>
        /// Handled on the leader. The leader's client is told which member is urging.
        /// </summary>
        public override void HandleTask(UrgeTeamLeaderTask vTask)
        {
            var player = GetPlayerByGuid(vTask.TeamLeaderGuid);
            if (player == null)
                return;

            Obj_User user = player.GetObjUser();
            if (user == null)
                return;

            GC_MemberUrgeTeamLeader msg = new GC_MemberUrgeTeamLeader();
            msg.MemberGuid = vTask.UserGuid;
            user.GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// Handled on the leader when a member answers the copy-scene request. The agree or refuse
        /// tip is sent first, then the answer is recorded against that member.
        /// </summary>
        public override void HandleTask(ReturnGoToCopySceneTask vTask)
        {
            var player = GetPlayerByGuid(vTask.LeaderGuid);
            if (player == null)
                return;

            Obj_User user = player.GetObjUser();
            if (user == null)
                return;

            user.SendGoToCopySceneTips((vTask.Result ? OperateResult.Oper_Team_MemberAgreeGoToCopyScene : OperateResult.Oper_Team_MemberRefuseGoToCopyScene), vTask.UserGuid);
            user.SetMemAgreeGoToCS(vTask.Result, vTask.UserGuid);
        }

        /// <summary>
        /// Handled on a member. The member is shown a confirm dialog of the team copy-scene type
        /// with the copy scene id.
        /// </summary>
        public override void HandleTask(LeaderRequestGoToCopySceneTask vTask)
        {
            var player = GetPlayerByGuid(vTask.UserGuid);
            if (player == null)
                return;

            Obj_User user = player.GetObjUser();
            if (user == null)
                return;

            user.ShowConfirmUI(GCConfirmType.GCConfirmType_TeamRequestGoToCopyScene, vTask.CopySceneId);
        }

        // 创建重生水晶
        public void CreateBigCrystal(int nId, int nCount, int nPosId)
        {
            // Spawns nCount group points of id nId at random entries of one position table. The
            // table must belong to this scene's class, or nothing happens. PosXList and PosZList
            // are read with the same index, so they are expected to line up.
            Tab_PostionRandom info = DataInstance<Tab_PostionRandom>.Instance.GetDataById(nPosId);
            if (info == null)
                return;
            if (info.SceneID != this.SceneClassId)
                return;

            // If all 10000 tries for one crystal are rejected, that crystal is skipped without
            // notice, so fewer than nCount may appear. With an empty PosXList, every pick fails
            // the bounds test.
            for (int i = 0; i < nCount; ++i)
            {
                // 尝试10000次，创建出一个水晶
                for (int k = 0; k < 10000; ++k)
                {
                    int nIdx = RandomHelper.Instance.Range(0, info.PosXList.Count);
                    if (nIdx < 0 || nIdx >= info.PosXList.Count)
                        continue;
                    int nPosX = info.PosXList[nIdx];
                    int nPosZ = info.PosZList[nIdx];
                    if (!CanCreateCrystal(nId, nPosX, nPosZ))
                        continue;

                    this.CreateGroupPoint(nId, -1, nPosX, nPosZ);
                    break;
                }
            }
        }

        /// <summary>
        /// Returns false when a group point with the same id already sits at a distance below 1
        /// from (x, y). The y argument is used as the Z coordinate. Objects still waiting in
        /// m_lstAddingCachedObjs are scanned as well, so queued points also block a spot. For
        /// example, an existing point at (10, 0, 20) rejects (10, 20) but allows (11, 20), whose
        /// distance of 1 is not below 1.
        /// </summary>
        private bool CanCreateCrystal(int nId, int x, int y)
        {
            foreach (var it in m_dicObj)
            {
                if (it.Value.GetObjType() != ObjType.Type_GroupPoint)
                    continue;

                Obj_GroupPoint data = it.Value as Obj_GroupPoint;
                if (data == null || data.GroupPoint == null)
                    continue;

                if (data.GroupPoint.Id != nId)
                    continue;

                // Only same-id group points block. A different group point or any other object
                // type at the same spot does not stop creation.
                if (MyUtility.GetDistance2D(new Vector3(x, 0, y), data.GetScenePos()) < 1)
                {
                    return false;
                }
            }

            for (int i = 0; i < m_lstAddingCachedObjs.Count; ++i)
            {
                Obj it = m_lstAddingCachedObjs[i];
                if (it.GetObjType() != ObjType.Type_GroupPoint)
                    continue;

                Obj_GroupPoint data = it as Obj_GroupPoint;
                if (data == null || data.GroupPoint == null)
                    continue;

                if (data.GroupPoint.Id != nId)
                    continue;

                if (MyUtility.GetDistance2D(new Vector3(x, 0, y), data.GetScenePos()) < 1)
                {
                    return false;
                }
            }

            return true;
        }

        // 创建普通水晶
        public void CreateSmallCrystal(int nId, int nCount, int nPosId)
        {
            // Pools every position table whose SceneID is this scene's class, except the one keyed
            // nPosId. Each try picks a random table and then a random entry in it.
            List<Tab_PostionRandom> tlist = new List<Tab_PostionRandom>();

            var tmp_data = DataInstance<Tab_PostionRandom>.Instance.GetData().Where(x => x.Value.SceneID == this.m_nSceneClassId);
            foreach (var it in tmp_data)
            {
                // The table keyed nPosId is left out of the pool. If it is the only table for this
                // scene, the pool is empty and every try fails.
                if (it.Key == nPosId)
                    continue;
                tlist.Add(it.Value);
            }

            for (int i = 0; i < nCount; ++i)
            {
                // 尝试10000次，创建出一个水晶
                for (int k = 0; k < 10000; ++k)
                {
                    int nPosInfoIdx = RandomHelper.Instance.Range(0, tlist.Count);
                    if (nPosInfoIdx < 0 || nPosInfoIdx >= tlist.Count)
                        continue;
                    var info = tlist[nPosInfoIdx];

                    int nIdx = RandomHelper.Instance.Range(0, info.PosXList.Count);
                    if (nIdx < 0 || nIdx >= info.PosXList.Count)
                        continue;

                    int nPosX = info.PosXList[nIdx];
                    int nPosZ = info.PosZList[nIdx];
                    if (!CanCreateCrystal(nId, nPosX, nPosZ))
                        continue;

                    this.CreateGroupPoint(nId, -1, nPosX, nPosZ);
                    break;
                }
            }
        }

        /// <summary>Active scene buffs (group points) of the group point id.</summary>
        public int GetSceneBuffCount(int nGroupPointId)
        {
            // Only active points with a non-null GroupPoint row are counted. Inactive ones leave
            // room for UpdatePiaoMiaoTreasureBox to create more.
            int nCount = 0;
            foreach (Obj_GroupPoint vPoint in GetGroupPoints())
            {
                if (vPoint.Active && vPoint.GroupPoint != null && vPoint.GroupPoint.Id == nGroupPointId)
                    nCount++;
            }
            return nCount;
        }

        /// <summary>Living monsters of the role end their life now (removed by their lifetime handling).</summary>
        public void DeleteMonsterByRBID(int nRoleBaseId)
        {
            // Setting LifeEndTime to the current time only changes a field, so m_dicObj is not
            // modified while it is enumerated.
            foreach (Obj obj in m_dicObj.Values)
            {
                Obj_Monster monster = obj as Obj_Monster;
                if (null != monster && monster.IsAlive && monster.RoleBaseAttrTab != null && monster.RoleBaseAttrTab.Id == nRoleBaseId)
                    monster.LifeEndTime = CurTime;
            }
        }

        //创建飘渺幻境宝箱
        public void UpdatePiaoMiaoTreasureBox(int nBigId, int nSmallId, int nCount, int nBigRate, int nBigPos, int nSmallPos, float fDir)
        {
            // Tops the combined number of big and small boxes up to nCount. For example, with
            // nCount 10 and 3 big plus 4 small active, 3 more are created. If 10 or more are
            // already active, the method returns before reporting anything.
            int nCreatedNum = GetSceneBuffCount(nBigId) + GetSceneBuffCount(nSmallId);
            if (nCreatedNum >= nCount)
                return;

            nCreatedNum = nCount - nCreatedNum;

            // The big and small tables are pooled into one list. A box's position is drawn from
            // either table no matter whether it is big or small. A missing table is dropped, and
            // if both are missing every try fails.
            List<Tab_PostionRandom> bigPosInfoArr = new List<Tab_PostionRandom>();
            Tab_PostionRandom tempInfo;
            tempInfo = DataInstance<Tab_PostionRandom>.Instance.GetDataById(nBigPos);
            if (tempInfo != null)
                bigPosInfoArr.Add(tempInfo);
            tempInfo = DataInstance<Tab_PostionRandom>.Instance.GetDataById(nSmallPos);
            if (tempInfo != null)
                bigPosInfoArr.Add(tempInfo);

            // 每次尝试10000次，创建出一个水晶
            for (int i = 0; i < nCreatedNum; ++i)
            {
                bool bCreateBig = false;
                // nBigRate is tested against a roll from Range(0, 10000), so it is a rate on that
                // scale. For example, 2500 makes each new box big about a quarter of the time.
                if (RandomHelper.Instance.Range(0, 10000) < nBigRate)
                    bCreateBig = true;

                for (int k = 0; k < 10000; ++k)
                {
                    int nPosInfoIdx = RandomHelper.Instance.Range(0, bigPosInfoArr.Count);
                    if (nPosInfoIdx < 0 || nPosInfoIdx >= bigPosInfoArr.Count)
                        continue;
                    var info = bigPosInfoArr[nPosInfoIdx];
                    int nTmpIdx = RandomHelper.Instance.Range(0, info.PosXList.Count);
                    if (nTmpIdx < 0 || nTmpIdx >= info.PosXList.Count)
                        continue;
                    int nPosX = info.PosXList[nTmpIdx];
                    int nPosZ = info.PosZList[nTmpIdx];
                    // Boxes of either id block each other, so a big and a small box never share a
                    // spot closer than 1.
                    if (!CanCreatePiaoMiaoTreasureBox(nBigId, nSmallId, nPosX, nPosZ))
                        continue;

                    this.CreateGroupPoint(bCreateBig ? nBigId : nSmallId, -1, nPosX, nPosZ, fDir);
                    break;
                }
            }

            // ParamList[2] of the big group point row is read as a world boss id. The report
            // carries nCount, the target, not the number of boxes actually created.
            Tab_GroupPoint BigGroupPointInfo = DataInstance<Tab_GroupPoint>.Instance.GetDataById(nBigId);
            if (BigGroupPointInfo != null)
            {
                Tab_WorldBoss WorldBossInfo = DataInstance<Tab_WorldBoss>.Instance.GetDataById(BigGroupPointInfo.ParamList[2]);
                if(WorldBossInfo != null)
                {
                    WorldBossRefreshCountTask task = new WorldBossRefreshCountTask();
                    task.nId = WorldBossInfo.Id;
                    task.nCount = nCount;
                    ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MAIN, task);
                }
            }
        }

        //重刷飘渺幻境宝箱
        public void RefreshPiaoMiaoTreasureBox(int nBigId, int nBigCount, int nSmallId, int nSmallCount, int nBigPos, int nSmallPos, float fDir)
        {
            // Removes all boxes of both ids first, so the counts below start from zero instead of
            // topping up.
            RemoveSceneBuff(nBigId);
            RemoveSceneBuff(nSmallId);

            List<Tab_PostionRandom> bigPosInfoArr = new List<Tab_PostionRandom>();
            Tab_PostionRandom tempInfo;
            tempInfo = DataInstance<Tab_PostionRandom>.Instance.GetDataById(nBigPos);
            if (tempInfo != null)
                bigPosInfoArr.Add(tempInfo);
            tempInfo = DataInstance<Tab_PostionRandom>.Instance.GetDataById(nSmallPos);
            if (tempInfo != null)
                bigPosInfoArr.Add(tempInfo);

            // 每次尝试10000次，创建出一个水晶
            for (int i = 0; i < nBigCount + nSmallCount; ++i)
            {
                bool bCreateBig = false;
                if (i < nBigCount)
                    bCreateBig = true;
                for (int k = 0; k < 10000; ++k)
                {
                    int nPosInfoIdx = RandomHelper.Instance.Range(0, bigPosInfoArr.Count);
                    if (nPosInfoIdx < 0 || nPosInfoIdx >= bigPosInfoArr.Count)
                        continue;
                    var info = bigPosInfoArr[nPosInfoIdx];
                    int nTmpIdx = RandomHelper.Instance.Range(0, info.PosXList.Count);
                    if (nTmpIdx < 0 || nTmpIdx >= info.PosXList.Count)
                        continue;
                    int nPosX = info.PosXList[nTmpIdx];
                    int nPosZ = info.PosZList[nTmpIdx];
                    if (!CanCreatePiaoMiaoTreasureBox(nBigId, nSmallId, nPosX, nPosZ))
                        continue;
                    this.CreateGroupPoint(bCreateBig ? nBigId : nSmallId, -1, nPosX, nPosZ, fDir);
                    break;
                }
            }

            Tab_GroupPoint BigGroupPointInfo = DataInstance<Tab_GroupPoint>.Instance.GetDataById(nBigId);
            if (BigGroupPointInfo != null)
            {
                Tab_WorldBoss WorldBossInfo = DataInstance<Tab_WorldBoss>.Instance.GetDataById(BigGroupPointInfo.ParamList[2]);
                if (WorldBossInfo != null)
                {
                    WorldBossRefreshCountTask task = new WorldBossRefreshCountTask();
                    task.nId = WorldBossInfo.Id;
                    // The reported count is the requested total, even if some boxes found no free
                    // spot.
                    task.nCount = nBigCount + nSmallCount;
                    ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MAIN, task);
                }
            }
        }

        /// <summary>
        /// Existing living monsters of the role are ended first, and then up to nCount new ones are
        /// placed at the table's positions in order, not at random. The deletion happens before the
        /// position table is checked, so a missing table still ends the old monsters.
        /// </summary>
        public void RefreshPiaoMiaoJingYing(int nRoleBaseId, int nCount, int nPos, float fDir)
        {
            Tab_RoleBaseAttr RoleBaseInfo = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nRoleBaseId);
            if (RoleBaseInfo == null)
                return;

            DeleteMonsterByRBID(nRoleBaseId);
            Tab_PostionRandom info = DataInstance<Tab_PostionRandom>.Instance.GetDataById(nPos);
            if (info == null)
                return;

            for (int i = 0; i < nCount; ++i)
            {
                // Creation stops when either position list runs out. For example, a table with 3
                // entries and nCount 5 creates 3 monsters.
                if (i >= info.PosXList.Count || i >= info.PosZList.Count)
                    return;
                CreateMonster(RoleBaseInfo, fDir, info.PosXList[i], info.PosZList[i]);
            }
        }

        /// <summary>
        /// Same spacing test as CanCreateCrystal, except that a group point of either nBigId or
        /// nSmallId blocks the spot.
        /// </summary>
        private bool CanCreatePiaoMiaoTreasureBox(int nBigId, int nSmallId, int x, int y)
        {
            foreach (var it in m_dicObj)
            {
                if (it.Value.GetObjType() != ObjType.Type_GroupPoint)
                    continue;

                Obj_GroupPoint data = it.Value as Obj_GroupPoint;
                if (data == null || data.GroupPoint == null)
                    continue;

                if (data.GroupPoint.Id != nBigId && data.GroupPoint.Id != nSmallId)
                    continue;

                if (MyUtility.GetDistance2D(new Vector3(x, 0, y), data.GetScenePos()) < 1)
                {
                    return false;
                }
            }

            for (int i = 0; i < m_lstAddingCachedObjs.Count; ++i)
            {
                Obj it = m_lstAddingCachedObjs[i];
                if (it.GetObjType() != ObjType.Type_GroupPoint)
                    continue;

                Obj_GroupPoint data = it as Obj_GroupPoint;
                if (data == null || data.GroupPoint == null)
                    continue;

                if (data.GroupPoint.Id != nBigId && data.GroupPoint.Id != nSmallId)
                    continue;

                if (MyUtility.GetDistance2D(new Vector3(x, 0, y), data.GetScenePos()) < 1)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Spawns one boss from the world boss row named by ParamList[0] of the trigger row. It
        /// proceeds only if that row belongs to this scene, its Class divided by 100 is 8 (integer
        /// division, so 805 passes and 905 does not), and its RefreshType is 3.
        /// </summary>
        public void RefreshWanMoDaoSpecialBoss(int triggerId)
        {
            var triggerInfo = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(triggerId);
            if (triggerInfo == null)
            {
                return;
            }
            var it = DataInstance<Tab_WorldBoss>.Instance.GetDataById(triggerInfo.ParamList[0]);
            if (it == null)
            {
                return;
            }
            if (it.SceneID != this.SceneClassId)
                return;

            //只刷当前场景的万魔岛BOSS
            if (it.Class / 100 != 8)
                return;                     //万魔岛

            if (it.RefreshType != 3)
                return;                     //精英怪类型

            var RoleBaseInfo = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(it.Param);
            if (RoleBaseInfo != null)
            {
                Obj_Monster monster = CreateMonster(RoleBaseInfo, it.FaceDir, it.PosX, it.PosZ);
                if (monster != null)
                {
                    // The monster's life ends RefreshParam after NowTime, so this boss disappears
                    // on its own once that time passes.
                    monster.LifeEndTime = monster.NowTime + it.RefreshParam;
                }
            }
            // The one-boss report is sent even when the role row is missing or CreateMonster
            // returned null.
            WorldBossRefreshOneBossTask task = new WorldBossRefreshOneBossTask();
            task.SceneId = this.SceneClassId;
            task.BossId = it.Id;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MAIN, task);
        }
        /// <summary>
        /// Re-spawns every world boss row of this scene whose Class divided by 100 is 7 and whose
        /// Type is 0. Living monsters of each row's role are ended first, so repeated calls replace
        /// bosses instead of stacking them. Each new boss receives impact nImpactId.
        /// </summary>
        public void RefreshPiaoMiaoBoss(int nImpactId)
        {
            var it = DataInstance<Tab_WorldBoss>.Instance.GetData().GetEnumerator();
            while (it.MoveNext())
            {
                if (it.Current.Value.SceneID != this.SceneClassId)
                    continue;

                //只刷当前场景的飘渺幻境BOSS
                if (it.Current.Value.Class / 100 != 7)
                    continue;

                if (it.Current.Value.Type != 0)        // 0:BOSS类型
                    continue;

                //把之前有的杀掉
                DeleteMonsterByRBID(it.Current.Value.Param);
                var RoleBaseInfo = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(it.Current.Value.Param);
                if (RoleBaseInfo != null)
                {
                    var monster = CreateMonster(RoleBaseInfo, it.Current.Value.FaceDir, it.Current.Value.PosX, it.Current.Value.PosZ);
                    if (monster != null)
                    {
                        Impact_Core.Instance.SendImpactToUnit(monster, nImpactId, monster.ObjId);       // 送 Boss 捕捉 Impact
                    }
                }
            }
            // The enumerator is driven by hand, not with foreach, so it is disposed explicitly
            // once the loop ends.
            it.Dispose();

            // A single refresh report for the whole scene goes out after all matching rows are
            // handled, even if none matched.
            WorldBossRefreshTask task = new WorldBossRefreshTask();
            task.SceneId = this.SceneClassId;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MAIN, task);
        }

        /// <summary>
        /// Adds a random number of bosses of one role, keeping the total no higher than nCount. The
        /// resulting count is reported under the role's WorldBossType.
        /// </summary>
        public void CreateRandomBoss(int nRoleBaseId, int nPos, int nMinCount, int nMaxCount, int nCount, float fDir)
        {
            // 找到当前地图存活的此类 Boss 数目
            int curCount = GetAliveMonsterCountByRBId(nRoleBaseId);

            Tab_PostionRandom info = DataInstance<Tab_PostionRandom>.Instance.GetDataById(nPos);
            if (info == null)
                return;

            Tab_RoleBaseAttr RoleBaseInfo = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nRoleBaseId);
            if (RoleBaseInfo == null)
                return;

            // 需要增加的越数
            int nCreateCount = RandomHelper.Instance.Range(nMinCount, nMaxCount + 1);

            // 要创建的太多，需要超出了最大值
            if (nCreateCount + curCount > nCount)
                nCreateCount = nCount - curCount;

            // 每次尝试10000次，创建出一个 Boss
            for (int i = 0; i < nCreateCount; ++i)
            {
                for (int k = 0; k < 10000; ++k)
                {
                    int nIdx = RandomHelper.Instance.Range(0, info.PosXList.Count);
                    if (nIdx < 0 || nIdx >= info.PosXList.Count)
                        continue;

                    int nPosX = info.PosXList[nIdx];
                    int nPosZ = info.PosZList[nIdx];
                    if (!CanCreateBoss(nRoleBaseId, nPosX, nPosZ))
                        continue;

                    this.CreateMonster(RoleBaseInfo, fDir, nPosX, nPosZ);
                    break;
                }
            }

            // 最终怪物的个数
            int nFinallyCount = curCount + nCreateCount;

            //通知世界Boss数据管理器场景内怪物数量
            WorldBossRefreshCountTask task = new WorldBossRefreshCountTask();
            task.nId = RoleBaseInfo.WorldBossType;
            task.nCount = nFinallyCount;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MAIN, task);
        }

        /// <summary>
        /// Blocks a spot when a monster whose DataId equals nRoleBaseId is at a distance below 1,
        /// whether that monster is alive or not. Monsters still waiting in m_lstAddingCachedObjs
        /// are included.
        /// </summary>
        private bool CanCreateBoss(int nRoleBaseId, int x, int z)
        {
            foreach (var it in m_dicObj)
            {
                if (it.Value.GetObjType() != ObjType.Type_Monster)
                    continue;

                Obj_Monster cast = it.Value as Obj_Monster;
                if (cast == null || cast.DataId != nRoleBaseId)
                    continue;

                if (MyUtility.GetDistance2D(new Vector3(x, 0, z), cast.GetScenePos()) < 1)
                {
                    return false;
                }
            }

            for (int i = 0; i < m_lstAddingCachedObjs.Count; ++i)
            {
                Obj it = m_lstAddingCachedObjs[i];
                if (it.GetObjType() != ObjType.Type_Monster)
                    continue;

                Obj_Monster cast = it as Obj_Monster;
                if (cast == null || cast.DataId != nRoleBaseId)
                    continue;

                if (MyUtility.GetDistance2D(new Vector3(x, 0, z), cast.GetScenePos()) < 1)
                {
                    return false;
                }
            }

            return true;

        }

        /// <summary>
        /// Passes the boss death details to every player in the scene, found by index through the
        /// scene player manager. Empty slots and players without a user object are skipped.
        /// </summary>
        public override void HandleTask(WorldBossDieToAllUserTask vTask)
        {
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); ++i)
            {
                var player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player != null)
                {
                    Obj_User user = player.GetObjUser();
                    if (user != null)
                        user.OnWorldBossDie(vTask.BossId, vTask.RespawnTime, vTask.Data, vTask.KillTime, vTask.List, vTask.KillList ,vTask.isFirstKill);
                }
            }
        }

        /// <summary>
        /// Tells every player in this scene that the world bosses of the given scene were
        /// refreshed.
        /// </summary>
        public override void HandleTask(WorldBossRefreshTask vTask)
        {
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); ++i)
            {
                var player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player != null)
                {
                    Obj_User user = player.GetObjUser();
                    if (user != null)
                        user.OnWorldBossRefresh(vTask.SceneId);
                }
            }
        }
    }
}
