/*
 * Handles a player's rename, change-job progression and scene transfers, plus the spawn message
 * and saved position that depend on that state. A rename is validated here, written through a
 * database task, and completed in OnChangeName, which updates friends, partner, guild and client.
 * Change-job progress is held in the pair ProcessingChangeJobLevel and ProcessingChangeJobStage.
 * NextChangeJobStage checks the current phase row and calls FinishChangeJob, which advances the
 * pair or sets the stage to Int32.MaxValue when no further Tab_ChangeJobBase row exists. Scene
 * changes run a chain of checks and cleanup, then hand a PlayerRequstChangeSceneTask to the scene
 * service, and team-ship followers are moved through TeamShipChangeScene.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using UnityEngine;
using System.Runtime.CompilerServices;
using LitJson;
using Shark;

namespace Shark
{
    /// <summary>
    /// 玩家对象
    /// </summary>
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Maps a skill of one menpai to the matching skill of another by scanning every
        /// Tab_SkillMap row, where SkillList holds one entry per menpai at index menpai /
        /// TEN_TIMES_PRATISE_COUNT - 1. For example, nMenPai = 2 × TEN_TIMES_PRATISE_COUNT and
        /// nTargetMenPai = 3 × TEN_TIMES_PRATISE_COUNT give indices 1 and 2, and the first row
        /// whose entry 1 equals nSkill yields its entry 2. Rows too short for either index are
        /// skipped.
        /// </summary>
        private int GetChangeSkillId(int nSkill, int nMenPai, int nTargetMenPai)
        {
            int nMenPaiIndex = nMenPai / TEN_TIMES_PRATISE_COUNT - 1;
            int nTargetMenPaiIndex = nTargetMenPai / TEN_TIMES_PRATISE_COUNT - 1;
            int nChangeSkill = nSkill;
            foreach (var itr in DataInstance<Tab_SkillMap>.Instance.GetData())
            {
                if (nMenPaiIndex >= 0 && nMenPaiIndex < itr.Value.SkillList.Count &&
                     nTargetMenPaiIndex >= 0 && nTargetMenPaiIndex < itr.Value.SkillList.Count)
                {

                    if (itr.Value.SkillList[nMenPaiIndex] == nSkill)
                    {
                        nChangeSkill = itr.Value.SkillList[nTargetMenPaiIndex];
                        break;
                    }
                }
            }
            // When no row matches, the method returns nSkill unchanged and logs an error.
            if(nChangeSkill == nSkill)
            {
                LogSystem.Default.Error("[ChangeMenPai] SkillExId is not Change! Id = {0}", nChangeSkill);
            }
            return nChangeSkill;
        }

        /// <summary>
        /// Returns TEN_TIMES_PRATISE_COUNT raised to n by repeated multiplication. Negative n is
        /// clamped to 0, so the result is 1 for any n of 0 or less.
        /// </summary>
        private int PowerTen(int n)
        {
            if (n<0)
            { n = 0; }

            int value = 1;
            for (int i = 0;i< n;i++)
            {
                value *= TEN_TIMES_PRATISE_COUNT;
            }

            return value;
        }

        /// <summary>
        /// Starts a rename and returns silently if the name is unchanged, if MyUtility.CanUseName
        /// rejects it, or if a paid rename is needed and the bag holds no item 102500019. The item
        /// is only counted here; OnChangeName spends it once the result comes back.
        /// </summary>
        public void ChangeUserName(string strName)
        {

            if (strName == this.UserName)
            {
                return;
            }
            var result = MyUtility.CanUseName(strName);
            if (EChangeNameResule.Ok != result)
            {
                return;
            }

            // A rename is free when the level is below 300 and the EMFI_CHANGE_NAME flag is still
            // unset, or when the current name ends with '#'. OnChangeName applies the same split
            // when it decides what to charge.
            bool bFree = (this.Level < 300 && !GetMissionMF((EMissionFlagId)EMissionFlagId.EMFI_CHANGE_NAME)) || this.UserName.EndsWith("#");
            if (!bFree)
            {
                int nCount = this.GetItemBag().GetItemCountById(102500019);
                if (nCount <= 0)
                    return;
            }

            // The database task carries the character guid and the new name. It is committed with
            // the name's hash code as its first argument and SceneService.UserChangeNameCallBack
            // as its load callback.
            var task = new DBUserChangeNameTask();
            task.Charguid = this.GetGuid().m_lGuid;
            task.CharName = strName;
            task.LoadCallback = new MyAction<DBBaseTask>(SceneService.UserChangeNameCallBack);
            task.CommitForLoad(strName.GetHashCode(), CoreLib.ServiceType.SceneService);
        }

        /// <summary>
        /// Completes a rename from a result code. A code of 1 applies the rename, 2 sends tip
        /// #{11303}, and any other value does nothing. On success the old name is captured first,
        /// because the friend update, the social-service task and the final log all need both
        /// names.
        /// </summary>
        public void OnChangeName(int nRet, string strName)
        {
            if (nRet == 1)
            {
                string oldName = this.UserName;

                FriendChangeName(oldName, strName);

                UpateFriendOnLineByChangeNameTask task = new UpateFriendOnLineByChangeNameTask();
                task.Guid = this.GetGuid().m_lGuid;
                task.Name = strName;
                task.OldName = oldName;
                CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.SocialIntercourseService, task);
                // UserName still holds the old name here, since SetUserName runs later. These
                // tests repeat the free-rename rule from ChangeUserName: a '#' name costs nothing
                // and leaves the flag unset, and the first free rename below level 300 sets the
                // flag. Any other rename sets the flag and deletes one item 102500019.
                if (this.UserName.EndsWith("#"))
                {
                    LogSystem.Default.Debug("change name free because of end with #!");
                }
                else if (!GetMissionMF((EMissionFlagId)EMissionFlagId.EMFI_CHANGE_NAME) && this.Level < 300)
                {
                    // 自由改名机制
                    SetMissionMF(EMissionFlagId.EMFI_CHANGE_NAME, true);
                }
                else
                {
                    // The flag is set before the item is deleted. If the deletion fails, the
                    // database rename has already happened, so the partner, in-memory name,
                    // guild and client are still updated.
                    SetMissionMF(EMissionFlagId.EMFI_CHANGE_NAME, true);
                    if (!ItemOperator.DeleteItemById(this, 102500019, (EItemDel)EChgGoodCount.Def_Task_Change_User_Name, 1))
                        LogSystem.Default.Error("[ChangeName] item not deleted, GuidId: {0}", GetGuid().m_lGuid);
                }

                // The partner returned by GetPartnerGuid is sent the new name in a MarryMsgOpt
                // that carries this guid, the server time and strName.
                GetOnlineUserTask(EFriendOptType.EFOT_UPDATE_INFO_NAME, GetPartnerGuid(), new MarryMsgOpt(m_guid.m_lGuid, GetPartnerGuid(),
                    ServerHelper.GetServerTime(), strName, true, 2));

                SetUserName(strName);

                // A guild id above 0 means the player belongs to a guild. The member record gets
                // the new name, while menpai and VIP level are passed as -1.
                if (this.GetGuildId() > 0)
                {                      
                    var updateMemberTask = new ChangeGuildMemberInfoTask();
                    updateMemberTask.lGuildGuid = this.GetGuildId();
                    updateMemberTask.lUserGuid = this.GetGuid().m_lGuid;
                    updateMemberTask.strName = strName;
                    updateMemberTask.nMenPai = -1;
                    updateMemberTask.nVipLevel = -1;
                    updateMemberTask.Commit();
                }

                // The client hears of the new name only after the friend, partner, in-memory and
                // guild updates have been issued.
                GC_ChangeName_Ret retMsg = new GC_ChangeName_Ret();
                retMsg.Name = strName;
                GetPlayer().SendMessage(retMsg);

                LogSystem.PlayerDevelopment.Info("[ChangeName]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, OldUserName: {4}, CurUserName: {5}",
                     GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), oldName, UserName);
            }
            else if (nRet == 2)
            {
                SendServerTips("#{11303}", ETipsType.ETT_ERROR_TIPS, -1);
            }
        }

        #region 转职任意选择

        /// <summary>
        /// True while a change-job stage is active. Stage 0 and Int32.MaxValue both count as idle,
        /// and FinishChangeJob sets Int32.MaxValue once no further Tab_ChangeJobBase row exists.
        /// </summary>
        public bool IsProccsingChangeJob
        {
            get
            {
                return ProcessingChangeJobStage != 0 && ProcessingChangeJobStage != Int32.MaxValue;
            }
        }

        /// <summary>
        /// This is the Tab_ChangeJobBase id of the current level. Every lookup in this region uses
        /// the same scheme of MenPai plus a level offset.
        /// </summary>
        public int ChangeJobId
        {
            get
            {
                return MenPai + ChangeJobLevel;
            }
        }


        /// <summary>
        /// 检查当前职业是否满足传入的条件（传入的是转职前职业，即 MenPai ）
        /// </summary>
        /// <param name="nMenPaiRequire"></param>
        public bool IsFitMenPai(int nMenPaiRequire)
        {
            // The two ids fit when integer division by TEN_TIMES_PRATISE_COUNT puts them in the
            // same band and ChangeJobId is not below the requirement. A requirement equal to
            // MenPai itself therefore passes at any ChangeJobLevel that keeps ChangeJobId inside
            // MenPai's band.
            if ((ChangeJobId / TEN_TIMES_PRATISE_COUNT == nMenPaiRequire / TEN_TIMES_PRATISE_COUNT) && (ChangeJobId >= nMenPaiRequire))
            {
                return true;
            }
            else
                return false;
        }


        private void ChangeJobOnLogin()
        {
            // For each level from 0 through ChangeJobLevel inclusive, this re-runs
            // OnLevelCompleted when the level's row (MenPai + level) has type ECJT_EQUIP_REDIU.
            // Levels without a row are skipped, and a missing logic object ends the whole loop.
            for (int i = 0; i <= ChangeJobLevel; ++i)
            {
                int Id = this.MenPai + i;
                Tab_ChangeJobBase pChangeJobBase = DataInstance<Tab_ChangeJobBase>.Instance.GetDataById(Id);
                if (null != pChangeJobBase && pChangeJobBase.Type == (int)EChangeJobType.ECJT_EQUIP_REDIU)
                {
                    ChangeJobLogic ChangJobLog = ChangeJobLogicManager.Instance.TryGetLogic(pChangeJobBase.Type);
                    if (ChangJobLog == null)
                    {
                        return;
                    }
                    ChangJobLog.OnLevelCompleted(this, Id);
                }
            }
        }

        /// <summary>
        /// 直接把m_ChangeJobLevel 变成指定等级，无论之前是多少
        /// </summary>
        /// <param name="jobTarget"></param>
        public void ChangeJobForGMItem(int jobTarget)
        {
            // Calls FinishChangeJob once per level from ChangeJobLevel up to jobTarget - 1, and
            // stops at the first level whose MenPai + i row is missing. A target at or below
            // ChangeJobLevel does nothing. FinishChangeJob reads no i; it works on
            // ProcessingChangeJobLevel and advances that field itself.
            for (int i = ChangeJobLevel; i < jobTarget; ++i)
            {
                Tab_ChangeJobBase pChangeJobBase = DataInstance<Tab_ChangeJobBase>.Instance.GetDataById(MenPai + i);
                if (null != pChangeJobBase)
                {
                    FinishChangeJob();
                }
                else
                {
                    break;
                }
            }
        }

        public void ChangeJobForGM()
        {
            // Completes exactly one level without checking any phase conditions.
            FinishChangeJob();
        }


        //打断转职任务
        private void StateBreakMisison()
        {
            // Reports ID_ZhuanZhi strengthen progress as an INCREASE at the current
            // ChangeJobLevel.
            Strengthen_UpdateProcess(EAnalyzeLogiceId.ID_ZhuanZhi,ChangeJobLevel, StrengthenUpdateType.INCREASE);
        }
       

        //发送转职消息
        private void SendChangeJobMsg()
        {
            // Only the owning player receives the processing level and stage. Other players get
            // ChangeJobLevel through BroadCastChangeJobMsg.
            GC_ActiveChangeJob msg = new GC_ActiveChangeJob();
            msg.ProcessingLevel = ProcessingChangeJobLevel;
            msg.ProcessingStage = ProcessingChangeJobStage;
            GetPlayer().SendMessage(msg);
        }

        //广播转职消息
        private void BroadCastChangeJobMsg()
        {
            // The message goes to the player's zone in the current scene. Without a scene, nothing
            // is broadcast.
            GC_BroadCastAttr msg = new GC_BroadCastAttr();
            msg.ChangeJobLevel = ChangeJobLevel;
            msg.ObjId = ObjId;
            if (GetScene() != null)
            {
                GetScene().BroadCast(msg, ZoneID);
            }
        }
       
        /// <summary>
        /// Finishes the current stage only when every condition in the Tab_ChangeJobPhase row for
        /// ProcessingChangeJobStage holds. The ChangeJob argument is compared with ChangeJobLevel +
        /// 1 only for logging, and a mismatch does not stop the attempt.
        /// </summary>
        public void NextChangeJobStage(int ChangeJob)
        {
            //客户端可以通过判断当前转职等级是否为结束来判定当前阶段是转职前还是转职后！！！一样的阶段名字不同，！！！
            if (ProcessingChangeJobStage == Int32.MaxValue)
            {
                //如果是——处理结束下，第一次完成任务会进入这里！
                Tab_ChangeJobBase pChangeJobBase = DataInstance<Tab_ChangeJobBase>.Instance.GetDataById(MenPai + ChangeJobLevel + 1);
                // When the stage is Int32.MaxValue and the next level has no row, the chain is
                // complete and nothing happens.
                if (pChangeJobBase == null)
                {
                    //最终的TabChangeJobBase创建了会掉，空的也会，现在这里是次要选项，防止阶段没有结束也能下一阶段
                    return;
                }
            }
            if (ChangeJob != ChangeJobLevel + 1)
            {
                LogSystem.Default.Info("NextChangeJobStage char : {0} error, ChangeJob : {1}", m_guid.m_lGuid, ChangeJob);
            }

            // If no phase row exists for the stage id, no check is made and nothing finishes.
            Tab_ChangeJobPhase pChangePhase = DataInstance<Tab_ChangeJobPhase>.Instance.GetDataById(ProcessingChangeJobStage);
            if (pChangePhase != null)
            {
                bool bCanFinish = true;
                // TypeList and ParamList are parallel lists, so ParamList needs at least
                // TypeList.Count entries. The first unmet condition ends the scan.
                for (int i = 0; i < pChangePhase.TypeList.Count; i++)
                {
                    int nType = pChangePhase.TypeList[i];
                    int nParam = pChangePhase.ParamList[i];
                    // A parameter of 0 or less disables its condition.
                    if (nParam <= 0)
                    {
                        continue;
                    }

                    // Type 0 needs Realm_GetBigLevel of at least nParam, type 1 needs achievement
                    // nParam, and type 2 needs mission nParam done. Any other type imposes
                    // nothing.
                    if (nType == 0)
                    {
                        var nBigLevel = Realm_GetBigLevel();
                        if ((int)nBigLevel < nParam)
                        {
                            bCanFinish = false;
                            break;
                        }
                    }
                    if (nType == 1)
                    {
                        if(!Achievement_IsAchieved(nParam))
                        {
                            bCanFinish = false;
                            break;
                        }
                    }
                    if (nType == 2)
                    {
                        if (!IsMissionHaveDone(nParam))
                        {
                            bCanFinish = false;
                            break;
                        }
                    }
                }
                if (bCanFinish)
                {
                    FinishChangeJob();
                }
            }


        }
        //完成转职处理；
        private void FinishChangeJob()
        {
            // Completes the level at ProcessingChangeJobLevel. If its MenPai + level row is
            // missing, nothing changes and no message is sent.
            Tab_ChangeJobBase pChangeJobBase = DataInstance<Tab_ChangeJobBase>.Instance.GetDataById(MenPai + ProcessingChangeJobLevel);
            if (pChangeJobBase==null)
            {
                return;
            }

            // If the next level has a row, processing moves to its first stage, numbered level ×
            // 100 + 1; for example, finishing level 2 with a level-3 row leaves level 3 and stage
            // 301. Otherwise the stage becomes Int32.MaxValue, which IsProccsingChangeJob treats
            // as idle and NextChangeJobStage treats as finished.
            Tab_ChangeJobBase pChangeNext = DataInstance<Tab_ChangeJobBase>.Instance.GetDataById(MenPai + ProcessingChangeJobLevel + 1);
            if (pChangeNext!=null)
            {
                ProcessingChangeJobLevel += 1;
                ProcessingChangeJobStage = ProcessingChangeJobLevel * 100 + 1;
            }
            else
            {
                ProcessingChangeJobStage = Int32.MaxValue;
            }
            //子阶段完成后的操作。。。
            ChangeJobLogic ChangJobLog = ChangeJobLogicManager.Instance.TryGetLogic(pChangeJobBase.Type);
            if (ChangJobLog != null)
            {
                ChangJobLog.OnStageCompleted(this, pChangeJobBase.FinalPhase);
            }

            OnChangeJobStageCompleted();//子阶段完成后需要设置状态信息
            if (ChangJobLog != null)
            {
                ChangJobLog.OnLevelCompleted(this, pChangeJobBase.ID);
            }

            OnChangeJobLevelCompleted(true);

            // The client messages go last, so they carry the level and stage as already advanced.
            SendChangeJobMsg();
            BroadCastChangeJobMsg();
        }

        #endregion

        #region 场景切换
        /// <summary>
        /// 场景切换前的一些处理
        /// </summary>
        public void ChangeScene(SceneID destSceneId, Vector3 vPos, float fFaceDir, bool bNotCareInstId = false , bool IsUseLastFlyState = false)
        {
            // Runs the departure checks and cleanup, then queues a PlayerRequstChangeSceneTask
            // with the scene service; the transfer itself happens there. Three later returns come
            // after flight, dimension and movement were already reset: a missing destination row,
            // a cost-money destination for a non-robot, and the guild redirect.
            if (GetScene() == null)
            {
                return;
            }

            // The cross-world check runs before the same-scene test, so a blocked destination gets
            // tip #{10204} even when it is the current scene.
            if (!CheckOtherWorldTransform(destSceneId.SceneClassId))
            {
                SendServerTips("#{10204}", ETipsType.ETT_ERROR_TIPS, -1);
                return;
            }

            LogSystem.Default.Debug("ChangeScene! Name = {0}, destSceneId = {1}, curSceneId = {2}, Pos = {3}, instId: {4}", UserName, destSceneId.SceneClassId, CurSceneClassId, vPos, destSceneId.SceneInstId);

            // Only an identical class and instance pair is a no-op. The same class in another
            // instance still moves.
            if (destSceneId.SceneClassId == CurSceneClassId && destSceneId.SceneInstId == CurSceneInstId)
            {
                return;
            }

            // A player in a prison scene (class 160 to 178, see IsPrisonScene) cannot leave while
            // PkValue is above 0.
            if (IsPrisonScene() && this.PkValue > 0)
            {
                SendServerTips("#{1410000}", ETipsType.ETT_ERROR_TIPS, -1);
                return;
            }

            // On a team ship only the leader may start a move. The leader's bound ship children
            // follow further down through TeamShipChangeScene.
            if (IsInTeamShip() && !IsTeamLeader())
            {
                LogSystem.Default.Error("Change Scene Error ! In Team Ship and Not Team Leader !");
                return;
            }

            if (IsInTeamShip() && IsTeamLeader())
            {
                OnTeamShipEnterToScene(destSceneId.SceneClassId);
            }

            // An active flight is handled by OnFlyChangeScene. With IsUseLastFlyState set, as
            // ChangeToLastScene requests, the fly flag saved for the last scene is restored and
            // flight is reinitialised at the last scene position.
            if (IsFlying)
            {
                OnFlyChangeScene();
            }
            if (IsUseLastFlyState)
            {
                this.IsFlyState = this.IsFlyStateLastScene;
                InitFly(this.IsFlyState, GetLastScenePos());
            }
            // A non-zero dimension is reset to 0 before leaving.
            if(DimensionId != 0)
            {
                OnDimensionIdChange(0);
            }
            StopMove(true, true);


            Tab_SceneClass pCurrentTabScene = DataInstance<Tab_SceneClass>.Instance.GetDataById(CurSceneClassId);
            if (pCurrentTabScene != null)
            {
                //离开排行副本需要重写血量
                if (pCurrentTabScene.Type == CopySceneType.ST_RANK_COPY)
                {
                    // Counts friends among the three team-member slots, skipping this player's own
                    // slot, for the copy-exit log. m_ArrayTeamMem must have at least three
                    // entries.
                    int FrdCnt = 0;
                    for (int i = 0; i < 3; ++i)
                    {
                        if (m_ArrayTeamMem[i].UserGuid==GetGuid().m_lGuid)
                        {
                            continue;
                        }
                        if (IsFriend(m_ArrayTeamMem[i].UserGuid))
                        {
                            FrdCnt += 1;
                        }
                    }

                    CopyScene pCopyScene = GetScene() as CopyScene;
                    if (pCopyScene != null)
                    {
                        LogSystem.SocialIntercourse.Info("[endCopyScene]:Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, BigRealmLevel: {4}, SmallRealmLevel: {5}, CombatValue: {6}, Chongzhi: {7}, CopySceneId: {8}, CopySceneLevel: {9}, FriendNum: {10}",
                        this.GetPlayer().GetObjLogin().Account, m_guid.m_lGuid, Level, GetVipLvl(), Realm_GetBigLevel(), Realm_GetSmallLevel(), m_nCombatPower, GetMissionMD(EMissionDataId.EMDI_TOTAL_RECHARGE), GetSceneClassID(), pCopyScene.AdaptedLvl, FrdCnt);
                    }

                    if (!IsAlive)
                    {
                        FullHp();
                    }
                }

                // Leaving a combat copy, a personal combat copy or scene class 600 also leaves any
                // team and clears ECE_TEAM_INVITE_XUNLUO on the client. It then tells the social
                // service that the player's other-world status is now false.
                if (pCurrentTabScene.Type == CopySceneType.ST_COMBAT_COPY || pCurrentTabScene.Type == CopySceneType.ST_COMBAT_COPY_PERSONAL || pCurrentTabScene.SceneID == 600)
                {
                    if (IsInTeam())
                    {
                        RequestQuitTeam();
                        OnLeaveTeam();
                        GC_QuitTeam qtMsg = new GC_QuitTeam();
                        qtMsg.UserGuid = GetGuid().m_lGuid;
                        qtMsg.SelfLeave = true;
                        this.GetPlayer().SendMessage(qtMsg);
                    }
                    GC_ClearEvent ceMsg = new GC_ClearEvent();
                    ceMsg.EventType = EC_CLEAR_EVENT.ECE_TEAM_INVITE_XUNLUO;
                    this.GetPlayer().SendMessage(ceMsg);

                    //发送世界状态变化，中途离开，自己++,其他玩家--
                    UpateFriendOnLineByChangeWorldStatusTask task = new UpateFriendOnLineByChangeWorldStatusTask();
                    task.Guid = this.GetGuid().m_lGuid;
                    task.OtherWorldStatus = false;
                    CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.SocialIntercourseService, task);
                }
            }

            //切到目标场景的处理
            Tab_SceneClass pDestTabScene = DataInstance<Tab_SceneClass>.Instance.GetDataById(destSceneId.SceneClassId);
            // A destination without a Tab_SceneClass row ends the call here.
            if (pDestTabScene == null)
            {
                return;
            }
            // A destination flagged CostMoneyScene goes ahead here only for robots.
            // ChangeCostMoneyScene is the entry point without this test.
            if (pDestTabScene.CostMoneyScene)
            {
                if (!IsRobot())
                {
                    return;
                }
            }
            if (pDestTabScene.Type == CopySceneType.ST_GUILD)//进公会场景
            {
                // With no guild scene instance yet (-1), the player is sent to the entry point of
                // scene class row 10, using instance 0 and bNotCareInstId true, and the guild move
                // is dropped. Otherwise the guild's instance id replaces the requested one.
                if (GetGuildSceneInstId() == -1)//还没建立公会场景
                {
                    Tab_SceneClass pGuildEntry = DataInstance<Tab_SceneClass>.Instance.GetDataById(10);
                    if (pGuildEntry != null)
                    {
                        ChangeScene(new SceneID(pGuildEntry.SceneID, 0), new Vector3(pGuildEntry.Entry_x, 0, pGuildEntry.Entry_z), pGuildEntry.Entry_Rotation, true/*不关心场景实例Id“0”*/);
                    }
                    return;
                }
                destSceneId.SetSceneId(destSceneId.SceneClassId, GetGuildSceneInstId());
            }

            // Skills are interrupted, and any ActiveBloodAwakenId is ended with tip #{3431},
            // before the request is queued.
            SkillInterrupt();

            if(ActiveBloodAwakenId > 0)
            {
                DestinyEndBloodAwaken();
                SendServerTips("#{3431}", ETipsType.ETT_ERROR_TIPS, -1);
            }
            
            // The task carries the destination, the current scene, the target position, the facing
            // and bNotCareInstId.
            PlayerRequstChangeSceneTask changeSceneTask = new PlayerRequstChangeSceneTask();
            changeSceneTask.m_nDestSceneId = destSceneId;
            changeSceneTask.m_Guid = GetGuid();
            changeSceneTask.m_CurSceneId = new SceneID(GetScene().SceneClassId, GetScene().SceneInstId);
            changeSceneTask.m_TargetPos = vPos;
            changeSceneTask.m_bNotCareInstId = bNotCareInstId;
            changeSceneTask.m_fDirFace = fFaceDir;
            CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.SceneService, changeSceneTask);

            MarkChangeScene();

            // Bound children that are users with the ship bind type are sent to the same
            // destination. Other bound objects are left alone.
            for (int i = 0; i < this.BindChildren.Count; i++)
            {
                var user = GetScene().GetObjById(BindChildren[i].BindObjId) as Obj_User;

                if (user == null)
                    continue;

                if (user.ObjBindType == EObjBindType.EOBT_Ship)
                {
                    user.TeamShipChangeScene(destSceneId, vPos, fFaceDir);
                }
            }
            DelNpcFollow();
            // Impact 100000 is removed when CurSceneClassId is in the range 131 to 134 at this
            // point.
            if (this.CurSceneClassId >= 131 && this.CurSceneClassId <= 134)
            {
                RemoveImpactById(100000);
            }

        }


        /// <summary>
        /// 前往目标场景，需要扣钱
        /// </summary>
        /// <param name="destSceneId"></param>
        /// <param name="vPos"></param>
        /// <param name="fFaceDir"></param>
        /// <param name="bNotCareInstId"></param>
        public bool ChangeCostMoneyScene(SceneID destSceneId, Vector3 vPos, float fFaceDir, bool bNotCareInstId = false, bool IsUseLastFlyState = false)
        {
            // Follows the same sequence as ChangeScene but returns false on each early exit and
            // true once the request is queued or redirected to the guild entry. It has no
            // CheckOtherWorldTransform test, no CostMoneyScene robot test, no team exit when
            // leaving a combat copy and no DelNpcFollow. Its impact-100000 check uses the
            // destination's SceneID.
            if (GetScene() == null)
            {
                return false;
            }

            LogSystem.Default.Debug("ChangeCostMoneyScene! Name = {0}, destSceneId = {1}, curSceneId = {2}, Pos = {3}, instId: {4}", UserName, destSceneId.SceneClassId, CurSceneClassId, vPos, destSceneId.SceneInstId);

            if (destSceneId.SceneClassId == CurSceneClassId && destSceneId.SceneInstId == CurSceneInstId)
            {
                return false;
            }

            if (IsPrisonScene() && this.PkValue > 0)
            {
                SendServerTips("#{1410000}", ETipsType.ETT_ERROR_TIPS, -1);
                return false;
            }

            if (IsInTeamShip() && !IsTeamLeader())
            {
                LogSystem.Default.Error("Change Scene Error ! In Team Ship and Not Team Leader !");
                return false;
            }

            if (IsInTeamShip() && IsTeamLeader())
            {
                OnTeamShipEnterToScene(destSceneId.SceneClassId);
            }

            if (IsFlying)
            {
                OnFlyChangeScene();
            }
            if (IsUseLastFlyState)
            {
                this.IsFlyState = this.IsFlyStateLastScene;
                InitFly(this.IsFlyState, GetLastScenePos());
            }

            if (DimensionId != 0)
            {
                OnDimensionIdChange(0);
            }

            StopMove(true, true);

            Tab_SceneClass pCurrentTabScene = DataInstance<Tab_SceneClass>.Instance.GetDataById(CurSceneClassId);
            if (pCurrentTabScene != null)
            {
                //离开排行副本需要重写血量
                if (pCurrentTabScene.Type == CopySceneType.ST_RANK_COPY)
                {
                    int FrdCnt = 0;
                    for (int i = 0; i < 3; ++i)
                    {
                        if (m_ArrayTeamMem[i].UserGuid == GetGuid().m_lGuid)
                        {
                            continue;
                        }
                        if (IsFriend(m_ArrayTeamMem[i].UserGuid))
                        {
                            FrdCnt += 1;
                        }
                    }

                    CopyScene pCopyScene = GetScene() as CopyScene;
                    if (pCopyScene != null)
                    {
                        LogSystem.SocialIntercourse.Info("[endCopyScene]:Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, BigRealmLevel: {4}, SmallRealmLevel: {5}, CombatValue: {6}, Chongzhi: {7}, CopySceneId: {8}, CopySceneLevel: {9}, FriendNum: {10}",
                        this.GetPlayer().GetObjLogin().Account, m_guid.m_lGuid, Level, GetVipLvl(), Realm_GetBigLevel(), Realm_GetSmallLevel(), m_nCombatPower, GetMissionMD(EMissionDataId.EMDI_TOTAL_RECHARGE), GetSceneClassID(), pCopyScene.AdaptedLvl, FrdCnt);
                    }

                    if (!IsAlive)
                    {
                        FullHp();
                    }
                }
            }

            Tab_SceneClass pDestTabScene = DataInstance<Tab_SceneClass>.Instance.GetDataById(destSceneId.SceneClassId);
            if (pDestTabScene == null)
            {
                return false;
            }

            if (pDestTabScene.Type == CopySceneType.ST_GUILD)//进公会场景
            {
                if (GetGuildSceneInstId() == -1)//还没建立公会场景
                {
                    Tab_SceneClass pGuildEntry = DataInstance<Tab_SceneClass>.Instance.GetDataById(10);
                    if (pGuildEntry != null)
                    {
                        ChangeScene(new SceneID(pGuildEntry.SceneID, 0), new Vector3(pGuildEntry.Entry_x, 0, pGuildEntry.Entry_z), pGuildEntry.Entry_Rotation, true/*不关心场景实例Id“0”*/);
                    }
                    // The redirect through ChangeScene counts as success, since ChangeScene
                    // returns nothing.
                    return true;
                }
                destSceneId.SetSceneId(destSceneId.SceneClassId, GetGuildSceneInstId());
            }

            SkillInterrupt();

            if (ActiveBloodAwakenId > 0)
            {
                DestinyEndBloodAwaken();
                SendServerTips("#{3431}", ETipsType.ETT_ERROR_TIPS, -1);
            }

            PlayerRequstChangeSceneTask changeSceneTask = new PlayerRequstChangeSceneTask();
            changeSceneTask.m_nDestSceneId = destSceneId;
            changeSceneTask.m_Guid = GetGuid();
            changeSceneTask.m_CurSceneId = new SceneID(GetScene().SceneClassId, GetScene().SceneInstId);
            changeSceneTask.m_TargetPos = vPos;
            changeSceneTask.m_bNotCareInstId = bNotCareInstId;
            changeSceneTask.m_fDirFace = fFaceDir;
            CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.SceneService, changeSceneTask);
   
            MarkChangeScene();            

            for (int i = 0; i < this.BindChildren.Count; i++)
            {
                var user = GetScene().GetObjById(BindChildren[i].BindObjId) as Obj_User;

                if (user == null)
                    continue;

                if (user.ObjBindType == EObjBindType.EOBT_Ship)
                {
                    user.TeamShipChangeScene(destSceneId, vPos, fFaceDir);
                }
            }
            if (pDestTabScene.SceneID >= 131 && pDestTabScene.SceneID <= 134)
            {
                RemoveImpactById(100000);
            }
            return true;
        }

        public void ChangeToLastScene()
        {
            // Returns to the saved last scene, position and angle with IsUseLastFlyState true, so
            // the fly flag saved for that scene is restored.
            ChangeScene(new SceneID(this.LastSceneClassId, this.LastSceneInstId), GetLastScenePos(), LastSceneAngle,false, true);
        }

        public void QuitIsland()
        {
            // Ends any ActiveBloodAwakenId, leaves any team and clears ECE_TEAM_INVITE_XUNLUO on
            // the client before leaving the island.
            if (ActiveBloodAwakenId > 0)
            {
                DestinyEndBloodAwaken();
                SendServerTips("#{3431}", ETipsType.ETT_ERROR_TIPS, -1);
            }

            if (IsInTeam())
            {
                RequestQuitTeam();
                OnLeaveTeam();
                GC_QuitTeam msg = new GC_QuitTeam();
                msg.UserGuid = this.GetGuid().m_lGuid;
                msg.SelfLeave = true;
                this.GetPlayer().SendMessage(msg);
            }

            GC_ClearEvent ceMsg = new GC_ClearEvent();
            ceMsg.EventType = EC_CLEAR_EVENT.ECE_TEAM_INVITE_XUNLUO;
            this.GetPlayer().SendMessage(ceMsg);

            // If this server's DBConfig.WorldId is the player's native world, the player goes back
            // to the last scene. Otherwise the guest user is saved to the native server with next
            // step BackToNative.
            if (this.NativeWorldId == DBConfig.WorldId)
            {
                ChangeToLastScene();
            }
            else
            {
                SaveGuestUserToNativeServer(SaveToNativeServerTask.EnumNextStep.BackToNative);
            }
        }


        public bool IsPrisonScene()
        {
            if(GetScene()==null)
            {
                return false;
            }

            // Prison classes are 160 through 178 inclusive. With no scene the result is false.
            if(GetScene().SceneClassId > 159 && GetScene().SceneClassId <= 178)
            {
                return true;
            }

            return false;
        }


        public void PkValueChangeScene(int NewPkValue)
        {
            // Sends a player to prison once NewPkValue reaches
            // ServerConfig.Instance.PrisonPkValue. A player already in a prison stays put, so a
            // further PK increase does not move them again.
            if (IsPrisonScene())
            {
                return;
            }

            if (NewPkValue < ServerConfig.Instance.PrisonPkValue)
            {
                return;
            }

            // The prison is chosen by level band: ceil(Level / PrisonAdaptLvl) + 159, so the first
            // band is prison 160. For example, level 95 with a band of 10 gives 10 + 159 = 169. If
            // no table row exists, the player is not moved.
            int adaptLvl = (int)Math.Ceiling(1.0d*Level / ServerConfig.Instance.PrisonAdaptLvl);
            int PrisonSceneClassId = 159 + adaptLvl;
            
            Tab_SceneClass pSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(PrisonSceneClassId);
            if (pSceneClass != null)
            {
                SceneID destSceneId = new SceneID(PrisonSceneClassId, 0);
                Vector3 vPos = new Vector3(pSceneClass.Entry_x, 0, pSceneClass.Entry_z);
                // The player is not in a prison at this point, so ChangeScene's PK block does not
                // apply. Tip #{1410001} is sent whether or not ChangeScene goes on to queue the
                // move.
                ChangeScene(destSceneId, vPos, pSceneClass.Entry_Rotation);
                SendServerTips("#{1410001}", ETipsType.ETT_ERROR_TIPS, -1);
            }
        }

        public void TeamShipChangeScene(SceneID destSceneId, Vector3 vPos, float fFaceDir)
        {
            // Moves a team-ship follower along with its leader, as called from the leader's
            // ChangeScene and ChangeCostMoneyScene. It rejects leaders and players not on a ship
            // and skips the departure cleanup the leader runs. On leaving a rank copy it only
            // logs, with no HP refill.
            if (!IsInTeamShip() || IsTeamLeader())
            {
                LogSystem.Default.Error("Change Scene Error ! Not In Team Ship or Is Team Leader!");
                return;
            }

            Tab_SceneClass pCurrentTabScene = DataInstance<Tab_SceneClass>.Instance.GetDataById(GetScene().SceneClassId);
            if (pCurrentTabScene != null)
            {

                if (pCurrentTabScene.Type == CopySceneType.ST_RANK_COPY)
                {
                    int FrdCnt = 0;
                    for (int i = 0; i < 3; ++i)
                    {
                        if (m_ArrayTeamMem[i].UserGuid == GetGuid().m_lGuid)
                        {
                            continue;
                        }
                        if (IsFriend(m_ArrayTeamMem[i].UserGuid))
                        {
                            FrdCnt += 1;
                        }
                    }

                    CopyScene pCopyScene = GetScene() as CopyScene;
                    if (pCopyScene != null)
                    {
                        LogSystem.SocialIntercourse.Info("[LeavelcopyScene]: Id: {0}, Level: {1}, BigRealmLevel: {2}, SmallRealmLevel: {3}, VIP: {4}, CombatValue: {5}, Chongzhi: no, CopySceneId: {6}, CopySceneLevel: {7}, FriendNum: {8}",
                            m_guid.m_lGuid, Level, this.Realm_GetBigLevel(), this.Realm_GetSmallLevel(), GetVipLvl(), m_nCombatPower, GetSceneClassID(), pCopyScene.AdaptedLvl, FrdCnt);
                    }
                }
            }

            Tab_SceneClass pDestTabScene = DataInstance<Tab_SceneClass>.Instance.GetDataById(destSceneId.SceneClassId);
            if (pDestTabScene != null)
            {
                // A follower below the destination's LevelLimit gets E_LEVEL_NOT_FIT and leaves
                // the ship instead of moving. If the destination row is missing, this check is
                // skipped and the move is still queued.
                if (Level < pDestTabScene.LevelLimit)
                {
                    SendTeamTips(OperateResult.E_LEVEL_NOT_FIT);
                    RequestGetOffTeamShip(true);
                    return;
                }
            }


            // m_bNotCareInstId is not set here, so the task keeps that field's default.
            PlayerRequstChangeSceneTask changeSceneTask = new PlayerRequstChangeSceneTask();
            changeSceneTask.m_nDestSceneId = destSceneId;
            changeSceneTask.m_Guid = GetGuid();
            changeSceneTask.m_CurSceneId = new SceneID(GetScene().SceneClassId, GetScene().SceneInstId);
            changeSceneTask.m_TargetPos = vPos;
            changeSceneTask.m_fDirFace = fFaceDir;
            CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.SceneService, changeSceneTask);
        }
        #endregion

        //构造与客户端的“进入场景”消息
        public override object CreateNewObjectMsg()
        {
            // Builds the GC_CREATE_PLAYER that describes this player to clients, starting from
            // ServerConfig.GetGCCreatePlayer() and filling in appearance, position, flight,
            // combat, social and progress fields. Several fields are written only when a condition
            // holds and otherwise keep whatever that object already held.
            GC_CREATE_PLAYER createPlayerMsg = ServerConfig.GetGCCreatePlayer();

            createPlayerMsg.serverId = this.ObjId;
            createPlayerMsg.guid = this.GetGuid().m_lGuid;
            createPlayerMsg.sceneInst = this.GetSceneInstId();
            createPlayerMsg.sceneClass = this.GetSceneClassID();
            // DefectKneadFaceData takes priority when it is not null. Otherwise
            // GetKneadFaceFinalData supplies the face data.
            createPlayerMsg.KneadFaceFinalData = DefectKneadFaceData ?? GetKneadFaceFinalData();
            createPlayerMsg.dataId = this.DataId;
            createPlayerMsg.nLevel = this.GetLevel();
            createPlayerMsg.posX = this.GetScenePos().x;
            createPlayerMsg.posZ = this.GetScenePos().z;
            createPlayerMsg.name = this.UserName;
            createPlayerMsg.nMenPai = this.MenPai;
            createPlayerMsg.Sex = this.Sex;
            createPlayerMsg.facedir = this.FaceDir;
            createPlayerMsg.isDie = !this.IsAlive;
            createPlayerMsg.ReliveTime = 0;
            createPlayerMsg.PKModle = 0;
            // A MountId of -1 leaves the mount field unset.
            if (MountId != -1)
                createPlayerMsg.MountID = MountId;
            createPlayerMsg.MoveSpeed = ActualProperty.MoveSpeed;
            createPlayerMsg.ClothModelID = this.GetClothModelId();
            createPlayerMsg.WeaponModelID = this.GetWeaponModelId();
            createPlayerMsg.HairModelID = this.GetHairModelId();
            createPlayerMsg.AvatarColorInfo.AddRange(this.GetAvatarColorInfo());
            createPlayerMsg.CurTitleID = -1; //最近一次同步称号为无效称号
            createPlayerMsg.VipCost = 0;
            createPlayerMsg.nCamp = (int)this.CampId;
            createPlayerMsg.isFlying = this.IsFlying;
            // posY is sent only during flight, and the direction, animation and speed fields only
            // while the flight is moving.
            if (this.IsFlying)
            {
                createPlayerMsg.posY = this.CurFlyPos.y;
                if (this.IsFlyMoving)
                {
                    createPlayerMsg.horDirX = this.HorDir.x;
                    createPlayerMsg.horDirY = this.HorDir.y;
                    createPlayerMsg.horDirZ = this.HorDir.z;
                    createPlayerMsg.vertDirX = this.VertDir.x;
                    createPlayerMsg.vertDirY = this.VertDir.y;
                    createPlayerMsg.vertDirZ = this.VertDir.z;
                    createPlayerMsg.needFaceTo = this.IsNeedFaceTo;
                    createPlayerMsg.animId = this.AnimId;
                    createPlayerMsg.flySpeed = this.CurFlySpeed;
                }
            }
            createPlayerMsg.CombatState = (int)CombatState;
            createPlayerMsg.ShowStarSoulModelIndex = this.ShowStarSoulId;
            createPlayerMsg.ShowWarPetGuid = this.GetCurrGoToWarId();
            createPlayerMsg.ShowWarPetId = this.GetWarPetTabId();
            createPlayerMsg.realmBigLevel = (int)Realm_GetBigLevel();
            createPlayerMsg.realmSmallLevel = (int)this.Realm_GetSmallLevel();
            createPlayerMsg.TitleId = this.CurrentTitle;
            createPlayerMsg.WingId = Wing_GetWingId();
            createPlayerMsg.bindType = (int)this.ObjBindType;
            createPlayerMsg.bindparent = this.BindParent.BindObjId;

            if (this.BindChildren.Count > 0)
            {
                createPlayerMsg.bindchildren.AddRange(GetBindChildrenOBj());
            }

            createPlayerMsg.BianShenId = GetBianShenId();



            // A moving player also reports the x and z of its final target.
            if(IsMoving())
            {
                Vector3 posTarget = GetFinalTargetPos();
                createPlayerMsg.MoveTargetPosX = posTarget.x;
                createPlayerMsg.MoveTargetPosZ = posTarget.z;
               
            }
            createPlayerMsg.TeamId = TeamId;
            createPlayerMsg.InTeamShipNotCanAttacked = InTeamShipCanNotAttacked();
            createPlayerMsg.TeamShipId = m_nTeamShipId;

            int skillTargetId = -1;
            // GetSyncSkillExId returns the target through its out argument. The skill is sent only
            // when above 0, and the target only when the skill was sent and the target is also
            // above 0.
            int skillExId = this.GetSyncSkillExId(out skillTargetId);
            if (skillExId > 0)
            {
                createPlayerMsg.SkillExId = skillExId;
                if (skillTargetId > 0)
                {
                    createPlayerMsg.SkillTargetId = skillTargetId;
                }
            }
            createPlayerMsg.ImpactId.AddRange(GetSyncImpactList());

            createPlayerMsg.PkValue = PkValue;

            createPlayerMsg.GuildGuid = this.GetGuildId();
            createPlayerMsg.ActiveBloodAwakenId = ActiveBloodAwakenId;

            createPlayerMsg.GuildName = this.GetGuildName();
            createPlayerMsg.GuildPosition = GetGuildPosition();
            createPlayerMsg.PvpCamp = this.GetMissionMD(EMissionDataId.EMDI_PVP_CAMP);
            createPlayerMsg.PartnerGuid = this.GetPartnerGuid();
            createPlayerMsg.PartnerName = this.GetPartnerName();
            createPlayerMsg.PartnerDate = this.GetPartnerDate();
            createPlayerMsg.PartnerMenpai = this.GetPartnerMenPai();
            createPlayerMsg.ChangeJobLevel = this.ChangeJobLevel;
            createPlayerMsg.ShouHuId = GetShouHuId();
            createPlayerMsg.StarCount = StarCount;
            createPlayerMsg.ActivityAvatarId = GetActivityAvatarCurActiveID();
            createPlayerMsg.ServerName = MyServerName;
            createPlayerMsg.IsInOtherWorld = IsInOtherWorld();
            if (XingHunSelectId > 0)
            {
                createPlayerMsg.XingHunSelectId = XingHunSelectId;
            }
            // FreeVipLevel comes from the first set flag among mission flags 392, 391 and 390,
            // checked in that order and mapped to 3, 2 and 1; it is 0 if none is set.
            if (GetMissionMF((EMissionFlagId)392))
                createPlayerMsg.FreeVipLevel = 3;
            else if (GetMissionMF((EMissionFlagId)391))
                createPlayerMsg.FreeVipLevel = 2;
            else if (GetMissionMF((EMissionFlagId)390))
                createPlayerMsg.FreeVipLevel = 1;
            else
                createPlayerMsg.FreeVipLevel = 0;

            createPlayerMsg.PartnerHair = GetPartnerHair();
            createPlayerMsg.LingGangStepLevel = LingGangStepLevel;
            createPlayerMsg.IsLingGangValueCD = IsLingGangValueCD;
            createPlayerMsg.BattleCamp = (int)m_BattleCamp;
            createPlayerMsg.SubmitType = GetSubmitType();
            createPlayerMsg.RuleAura = GetMaiDianActiveSuit(601);
            createPlayerMsg.LingJiang.AddRange(GetMaiDianData(602).ActiveSuit);
            createPlayerMsg.LongHun = GetMaiDianActiveSuit(605);

            return createPlayerMsg;
        }

        public override void SetScenePos(float fPosX, float fPosZ, float fPosY = 0f, float fAngle=100)
        {
            // The base call gets the raw angle. For the saved user data, an fAngle above 99,
            // including the default of 100, is replaced by the current FaceDir. The stored copy
            // takes its arguments in x, y, z order, while the base call takes x, z, y.
            base.SetScenePos(fPosX, fPosZ, fPosY, fAngle);
            if(fAngle>99)
            {
                fAngle = FaceDir;
            }
            m_UserData.m_DBFullUserData.m_UserBaseData.SetScenePos(fPosX, fPosY, fPosZ, fAngle);
        }

        private void ClearChatTimer(int nOldVip = -1,int NowVip = -1)
        {
            // Makes sure m_ChatTimer holds a timer for every Tab_ChatLimit key, and cleans up the
            // timers whose VIPLevel the player has just reached: nOldVip below it and NowVip at or
            // above it. For example, going from VIP 2 to VIP 4 cleans rows with VIPLevel 3 or 4
            // but not 2 or 5. With both defaults of -1, no timer is cleaned and timers are only
            // created.
            var TabEntry = DataInstance<Tab_ChatLimit>.Instance.GetData();
            if (null == TabEntry)
                return;
            var Entry = TabEntry.GetEnumerator();
            MyTimer Timer = null;
            while (Entry.MoveNext())
            {
                var keyData = Entry.Current;
                var Key = keyData.Key;
                int Value = keyData.Value.TimeLimit;
                if (!m_ChatTimer.Keys.Contains(Key))
                {
                    Timer = new MyTimer();
                    m_ChatTimer.Add(Key, Timer);
                }
                else
                {
                    Timer = m_ChatTimer[Key];
                }
                if (((nOldVip < Entry.Current.Value.VIPLevel) && (NowVip >= Entry.Current.Value.VIPLevel)))
                {
                    Timer.CleanUp();
                }
            }
        }
    }

}
