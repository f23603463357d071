/*
 * Settles and reports the end of many copy-scene (instanced dungeon) variants, and handles the
 * ladder and arena flow and a few in-scene helpers for one running CopyScene. Most settlement
 * methods walk the players in the scene, apply that variant's progress, rewards or mission data,
 * and send a GC_CopySceneEnd or a variant-specific result message to each client. They share
 * per-scene state: the drop lists m_CopySceneDropId and m_CopySceneDropNum, the exp field, the
 * m_vecCSDataParam slots, the entry parameters in m_lstCopySceneEnterParam, and the
 * Tab_CopySceneLimit row found by the copy-scene id. The ladder methods rely on HandleTask having
 * registered player guids first, because they read the host and guest from fixed positions of
 * m_lstPlayerGuid.
 */
using CoreLib;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Shark
{
    // 副本场景
    public partial class CopyScene : Scene
    {
        //1、转职试炼(古地秘境) 结算
        public void GuDiMiJingEnd(bool bWin)
        {
            // The config row is looked up before the user list is checked; a missing row or an
            // empty scene ends the method without sending anything.
            List<Obj_User> lst = GetSceneAllUser();
            Tab_CopySceneLimit vCopySceneLimitData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(CopySceneId);
            if (vCopySceneLimitData == null)
                return;

            if (lst == null || lst.Count <= 0)
            {
                return; 
            }
            for (int k = 0; k < lst.Count; k++)
            {
                Obj_User obj = lst[k];
                // Every user gets an identical result: the same exp value and the scene-wide drop
                // lists, not a per-user roll.
                GC_CopySceneEnd retMsg = new GC_CopySceneEnd();
                retMsg.IsSuccess = bWin;
                retMsg.CopySceneId = CopySceneId;
                retMsg.CurTimeCost = GetCSParamByIdx((int)CSData_Idx.CSData_TimeCost);
                retMsg.Exp = exp;
                retMsg.RewardItemId.AddRange(m_CopySceneDropId);
                retMsg.RewardItemCount.AddRange(m_CopySceneDropNum);
                obj.GetPlayer().SendMessage(retMsg);

                // A win also triggers one system broadcast per user, so a scene with three players
                // produces three broadcasts, each carrying that player's name and guid.
                if (bWin)//玩家通关播 广 播
                {
                    int nSrcId = 1900;
                    ESystemMessageType type = ESystemMessageType.Def;
                    bool bMsgLog = false;
                    bool bIsUserContain = false;
                    string[] Params = new string[2];
                    Params[0] = obj.GetName();
                    Params[1] = obj.GetGuid().m_lGuid.ToString();

                    ChatOperator.SendSystemBroadCast(nSrcId, type, bMsgLog, bIsUserContain, Params);
                }
            }
        }

        //2、魔能废墟 结算
        public void MoNengFeiXuEnd(bool bWin)
        {
            // The config row does not depend on the player, yet it is looked up inside the loop; a
            // missing row skips every player one by one rather than ending early.
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); i++)
            {
                Player tPlayer = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (tPlayer == null)
                    continue;

                Obj_User user = tPlayer.GetObjUser();
                if (user == null)
                    continue;

                Tab_CopySceneLimit tabData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(m_nCopySceneId);
                if (tabData == null)
                    continue;

                //已通过的魔能废墟不再增加玩法完成次数或者奖励
                if (!tabData.IsNowCount && bWin)
                {
                    // An MDId of -1 marks a row with no mission-data counter, so that player is
                    // skipped entirely, including the MoNengFeiXuEnd call below.
                    if (tabData.MDId == -1)
                        continue;

                    // The stored value packs two numbers as period * 100 + count, so nCount / 100
                    // is the refresh period the count belongs to and nCount % 100 is the count.
                    int nCount = user.GetMissionMD((EMissionDataId)tabData.MDId);

                    int nRefreshCount = TimeCheck.CheckRefreshTime(nCount, (ERefreshType)tabData.CsBonusRefresh);

                    user.AddActivityNum(tabData.ActivityID);
                    // Worked example: a stored 4203 means period 42 with 3 clears. If
                    // CheckRefreshTime now reports 43, the period has rolled over and the value
                    // restarts at 4301. If it still reports 42, the value becomes 4204.
                    if (nCount / 100 != nRefreshCount)
                    {
                        user.SetCopySceneMD(tabData.MDId, (nRefreshCount * 100) + 1);
                    }
                    else
                    {
                        user.SetCopySceneMD(tabData.MDId, nCount + 1);
                    }

                    // The elapsed time is the configured LogicTime minus the remaining
                    // m_nLogicTime, divided by SCENE_NON_USER_OBJ_ID_MIN; the call always passes
                    // true, whatever bWin is.
                    user.MoNengFeiXuEnd(true, (tabData.LogicTime - m_nLogicTime) / SCENE_NON_USER_OBJ_ID_MIN, tabData);
                }
            }
        }

        //3、转职副本 结算
        public void ChangeJobCopyEnd(bool bWin)
        {
            // Unlike MoNengFeiXuEnd, every player with a config row is passed to
            // Obj_User.ChangeJobCopyEnd with the real bWin, so losses are reported too.
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); i++)
            {
                Player tPlayer = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (tPlayer == null)
                    continue;

                Obj_User user = tPlayer.GetObjUser();
                if (user == null)
                    continue;

                Tab_CopySceneLimit tabData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(m_nCopySceneId);
                if (tabData == null)
                    continue;

                user.ChangeJobCopyEnd(bWin, (tabData.LogicTime - m_nLogicTime) / SCENE_NON_USER_OBJ_ID_MIN);
            }
        }


        #region 竞技场等

        /// <summary>
        /// Records the arriving character once, then sends a RetRequestCopyScene through the
        /// user-center service to each team leader whose guid is not -1. That message carries this
        /// scene instance id and the team's member list. The order in which guids are added
        /// matters: the ladder end methods treat index 0 as the host and index 1 as the guest.
        /// </summary>
        public override void HandleTask(AddCharGuidToCopyScene vTask)
        {
            if (!m_lstPlayerGuid.Contains(vTask.CharGuid))
            {
                m_lstPlayerGuid.Add(vTask.CharGuid);
            }

            // The two team blocks are independent; a solo request leaves both leader guids at -1
            // and sends nothing, and a one-team request sends only one message.
            if (vTask.vTaskReqCS.m_nLeaderGuidTeam1 != -1)
            {
                RetRequestCopyScene teamMsg = new RetRequestCopyScene();
                teamMsg.m_nCopySceneId = vTask.vTaskReqCS.m_nCopySceneId;
                teamMsg.m_nSceneClassId = vTask.vTaskReqCS.m_nSceneClassId;
                teamMsg.m_nSceneInstId = m_nSceneInstId;
                teamMsg.m_nTeamLeaderGuid = vTask.vTaskReqCS.m_nLeaderGuidTeam1;
                teamMsg.m_lstMem.AddRange(vTask.vTaskReqCS.m_lstMemGuidTeam1);
                TransportToUserTask transTask = new TransportToUserTask();
                transTask.m_Guid.m_lGuid = vTask.vTaskReqCS.m_nLeaderGuidTeam1;
                transTask.m_Task = teamMsg;
                ServiceManager.Instance.ReceiveTask(ServiceType.UserCenter, transTask);
            }
            if (vTask.vTaskReqCS.m_nLeaderGuidTeam2 != -1)
            {
                RetRequestCopyScene teamMsg = new RetRequestCopyScene();
                teamMsg.m_nCopySceneId = vTask.vTaskReqCS.m_nCopySceneId;
                teamMsg.m_nSceneClassId = vTask.vTaskReqCS.m_nSceneClassId;
                teamMsg.m_nSceneInstId = m_nSceneInstId;
                teamMsg.m_nTeamLeaderGuid = vTask.vTaskReqCS.m_nLeaderGuidTeam2;
                teamMsg.m_lstMem.AddRange(vTask.vTaskReqCS.m_lstMemGuidTeam2);
                TransportToUserTask transTask = new TransportToUserTask();
                transTask.m_Guid.m_lGuid = vTask.vTaskReqCS.m_nLeaderGuidTeam2;
                transTask.m_Task = teamMsg;
                ServiceManager.Instance.ReceiveTask(ServiceType.UserCenter, transTask);
            }
        }

        /// <summary>
        /// Assembles the fields of one copy-scene log record. The action type, scene id and minimum
        /// level stay empty strings when no config row exists. OperateValue is the number of player
        /// slots in the scene.
        /// </summary>
        public void CopySceneLog(ECopySceneLogType type)
        {
            string HappenTime = DateTime.Now.ToString();
            string FunctionType = type.ToString();
            string GameId = ServerConfig.GAME_ID;
            string ChannelId = DBConfig.WorldId.ToString();
            string ActionTyp = "";
            string UpgradeId = "";
            string ActorLevel = "";
            string OperateType = "";
            string OperateValue = (m_ScenePlayerManager.GetPlayerCount()).ToString();
            string Param3 = "";

            Tab_CopySceneLimit tInfo = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(CopySceneId);
            if (tInfo != null)
            {
                ActionTyp = ((ECopySceneType)tInfo.CopySceneType).ToString();
                UpgradeId = tInfo.SceneId.ToString();
                ActorLevel = tInfo.MinLvl.ToString();
            }

            // Param3 gains one "guid vip combatPower;" group per non-null player, so two players
            // give "g1 v1 p1;g2 v2 p2;".
            int totalNum = m_ScenePlayerManager.GetPlayerCount();
            Player vPlayer = null;
            for (int j = 0; j < totalNum; j++)
            {
                vPlayer = m_ScenePlayerManager.GetPlayerByIdx(j);
                if (vPlayer != null)
                {
                    Obj_User pUser = vPlayer.GetObjUser();

                    Param3 += "";
                    Param3 += pUser.GetGuid().m_lGuid.ToString();
                    Param3 += " ";
                    Param3 += pUser.GetVipLvl().ToString();
                    Param3 += " ";
                    Param3 += pUser.m_nCombatPower.ToString();
                    Param3 += ";";
                }
            }
        }

        /// <summary>
        /// Sends each player the result of one ladder round. One message object is reused, and its
        /// result field is overwritten for each player just before that send.
        /// </summary>
        public void OnLadder1v1OneRoundEnd(int nWinObjId)
        {
            GC_Ladder_Round_Result roundResult = new GC_Ladder_Round_Result();
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); i++)
            {
                Player p = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (p == null) continue;

                Obj_User vUser = p.GetObjUser();
                if (vUser == null) continue;

                // A nWinObjId of 0 or below yields 0, read as a round with no winner. Otherwise a
                // player whose ObjId matches gets 2 and every other player gets 1. Example: with
                // winner id 17, the player with ObjId 17 receives 2 and the opponent receives 1.
                roundResult.result = nWinObjId > 0 ? (vUser.ObjId != nWinObjId ? 1 : 2) : 0;
                p.SendMessage(roundResult);
            }
        }

        //通知LadderMatch这局战斗结束
        public void OnLadder1v1End(int nWin, int nEndState = 0)
        {
            // Impacts are cleared and combat is left for every user before the guid check, so the
            // users' combat state is reset even when the match report below is not sent.
            for (int i = 0; i < GetPlayerCount(); ++i)
            {
                Obj_User vUser = GetUserByIdx(i);
                if (vUser != null)
                {
                    vUser.OnChangeDeleteImpact();
                    vUser.OnLeaveCombat(true);
                }
            }
            if (m_lstPlayerGuid.Count < 2)
            {
                LogSystem.Scene.Error("Ladder1v1 End Error! User count less 2 !");
                return;
            }
            // The match-end report goes to the ladder service as a SendLadderMsgTask run
            // asynchronously; this method does not wait for it to be delivered.
            GLG_SoloMatchEnd matchEnd = new GLG_SoloMatchEnd();
            matchEnd.HostInternalIp = m_HostInternalIp;
            // Reads index 0 and 1; the count check above returns early, after combat state was
            // cleared, when fewer than two guids are registered.
            matchEnd.HostGuid = m_lstPlayerGuid[0];
            matchEnd.GuestInternalIp = m_GuestInternalIp;
            matchEnd.GuestGuid = m_lstPlayerGuid[1];
            matchEnd.Result = nWin;
            matchEnd.EndState = nEndState;

            SendLadderMsgTask task = new SendLadderMsgTask();
            task.Msg = matchEnd;
            MyExtension.RunAsync(task);
        }

        /// <summary>
        /// nObjId is passed to GetUserByIdx as an index. The method returns true only when a user
        /// exists at that index and its player reports not connected; a missing user gives false.
        /// </summary>
        public bool LadderIsConnected(int nObjId)
        {
            Obj_User vUser = GetUserByIdx(nObjId);

            return vUser != null && !vUser.GetPlayer().IsConnected();
        }

        //通知LadderMatch这局战斗结束 AI
        public void OnLadder1vBotEnd(int nWin)
        {
            // A bot match has only one human, so only the host guid at index 0 is needed.
            if (m_lstPlayerGuid.Count < 1)
            {
                LogSystem.Scene.Error("Ladder1vBot End Error! User count less 1 !");
                return;
            }
            GLG_SoloBotMatchEnd matchEnd = new GLG_SoloBotMatchEnd();
            matchEnd.HostInternalIp = m_HostInternalIp;
            // The check above returns early when the guid list is empty.
            matchEnd.HostGuid = m_lstPlayerGuid[0];
            matchEnd.Result = nWin;

            SendLadderMsgTask task = new SendLadderMsgTask();
            task.Msg = matchEnd;
            MyExtension.RunAsync(task);
        }

        /// <summary>
        /// lStartTime stays 0 unless a user is found, the scene is still in the Opening status, and
        /// a positive wait time is set. Callers can treat 0 as meaning no start message was sent.
        /// </summary>
        public void SendCopySceneStartByLadder(int nObjId, out long lStartTime)
        {
            lStartTime = 0;
            Obj_User vUser = GetObjById(nObjId, true) as Obj_User;
            if (vUser != null)
            {
                Tab_CopySceneLimit vCopySceneData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(m_nCopySceneId);
                if (m_CopySceneStatus == CopySceneStatus.EStatus_Opening
                    && m_nWaitStartTime > 0)
                {
                    GC_CopySceneStart retMsg = new GC_CopySceneStart();
                    if (vCopySceneData != null)
                    {
                        retMsg.SceneClassId = vCopySceneData.SceneId;
                        // Only config ids 100 through 107 attach the user's next tower id; any
                        // other scene leaves TowerId at its default.
                        if (vCopySceneData.Id >= 100 && vCopySceneData.Id <= 107)
                        {
                            retMsg.TowerId = vUser.GetNextTowerId();
                        }
                    }
                    // The start time sent to the client is the current scene time plus the wait,
                    // for example CurTime 5000 with m_nWaitStartTime 3000 gives 8000. The same
                    // value is returned through lStartTime.
                    retMsg.StartTime = m_nWaitStartTime + CurTime;
                    lStartTime = retMsg.StartTime;
                    vUser.GetPlayer().SendMessage(retMsg);
                }
            }
        }

        public void RefreshXingShouTaiBossType()
        {
            // Only the first entry parameter selects the boss. Its Type is written into slot 1 of
            // m_vecCSDataParam, and the slot keeps its old value when there are no parameters or
            // no matching row.
            if (m_lstCopySceneEnterParam.Count > 0)
            {
                Tab_ShengLingCopyScene copySceneData = DataInstance<Tab_ShengLingCopyScene>.Instance.GetDataById(m_lstCopySceneEnterParam[0]);
                if (copySceneData != null)
                {
                    m_vecCSDataParam[1] = copySceneData.Type;
                }
            }
        }

        //星兽台 副本结算
        public void XingShouTaiCopySceneEnd(bool isWin)
        {
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); i++)
            {
                Player tPlayer = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (tPlayer == null)
                    continue;

                Obj_User user = tPlayer.GetObjUser();
                if (user == null)
                    continue;

                GC_CopySceneEnd retMsg = new GC_CopySceneEnd();
                if (isWin)
                {
                    // On a win each entry parameter adds the drops of its own drop box, rolled
                    // separately for this user, so two users can get different items. The combined
                    // list is sorted before the items are created.
                    List<SimpleItem> tempDropList = new List<SimpleItem>();
                    for (int j = 0; j < m_lstCopySceneEnterParam.Count; j++)
                    {
                        Tab_ShengLingCopyScene info = DataInstance<Tab_ShengLingCopyScene>.Instance.GetDataById(m_lstCopySceneEnterParam[j]);
                        if (info != null)
                        {
                            tempDropList.AddRange(DropBoxOperator.GetSimpleItemLstFromDropBox(user, info.DropBox));
                        }
                    }
                    DropBoxOperator.SortSimpleItemLst(tempDropList);
                    for (int j = 0; j < tempDropList.Count; j++)
                    {
                        // Each item is put straight into the bag and also listed in the message,
                        // so the client display matches what was granted, including the bind flag.
                        ItemOperator.CreateItemToBag(user, tempDropList[j].ItemId, tempDropList[j].Count, true,
                            EItemSource.StarBossCopyScene, false, tempDropList[j].IsBind);

                        retMsg.RewardItemId.Add(tempDropList[j].ItemId);
                        retMsg.RewardItemCount.Add(tempDropList[j].Count);
                        retMsg.RewardItemBind.Add(tempDropList[j].IsBind);
                    }
                    // Win-only progress updates follow the items: the treasure-place sub-progress,
                    // the painting achievement counter and the star-craft mission hook, which
                    // receives the config row of this scene.
                    user.SetTreasurePlaceMissionMD((int)EStarBeastSubProgress.First, 1);

                    user.AddPaintingMiss(EPaintingMissType.XingShouTaiCount, AchievementUpdateType.INCREASE, 1);
                    Tab_CopySceneLimit copySceneInfo = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(CopySceneId);
                    user.StarCraftMission_OnFinishCopy(copySceneInfo);
                }
                // A loss still sends GC_CopySceneEnd, with empty reward lists.
                retMsg.IsSuccess = isWin;
                retMsg.CopySceneId = CopySceneId;
                retMsg.CurTimeCost = GetCSParamByIdx((int)CSData_Idx.CSData_TimeCost);
                retMsg.Exp = exp;
                user.GetPlayer().SendMessage(retMsg);
            }
        }
        
        //这是一个比较合理的写法，在 CopyScene::Update 中检测怪物在不到现有数量下，用一个倒计时来记录复活怪物的方法
        public void CheckExpMonsterRelive(int TickCount)
        {
            // Each entry waits until TickCount reaches its stored tick and is then respawned at
            // its saved position and facing.
            for (int i = 0; i < m_MonsterReliveInfoDic.Count; ++i)
            {
                MonsterReliveInfo reliveInfo = m_MonsterReliveInfoDic[i];
                if (TickCount < reliveInfo.TickCount)
                    continue;

                
                Tab_RoleBaseAttr RoleBaseInfo = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(reliveInfo.RoleBaseId);
                if (RoleBaseInfo == null)
                {
                    // A missing role row ends the whole pass at once, so this entry and every
                    // later entry stay queued and are tried again on the next call.
                    LogSystem.Default.Debug("RoleBaseAttr ID : {0} Data is Null", m_MonsterReliveInfoDic[i].RoleBaseId);
                    return;
                }

                CreateMonster(RoleBaseInfo, reliveInfo.FaceDir, reliveInfo.PosX, reliveInfo.PosZ, 0, null);

                // Removing at i and then stepping i back keeps the entry that slides into position
                // i from being skipped.
                m_MonsterReliveInfoDic.RemoveAt(i);
                --i;
            }
        }

        //这一个副本 CopyScene 就在它自己的 Update 中去处理好。
        public void CreateTeamRobot(int objId)
        {
            // Only a team leader spawns the robots, so each robot is created once per team and not
            // once per member.
            Obj_User vUser = GetObjById(objId, true) as Obj_User;
            if (vUser == null)
                return;


            if (!vUser.IsTeamLeader())
                return;

            for (int i = 0; i < vUser.ArrayTeamMem.Length; ++i)
            {
                // A guid of -1 marks an empty team slot. For a robot slot the guid is cast to int
                // and used as the Tab_RobotBase id.
                if (vUser.ArrayTeamMem[i].UserGuid == -1)
                    continue;

                if (!vUser.ArrayTeamMem[i].IsRobot)
                    continue;

                Tab_RobotBase robotBase =
                DataInstance<Tab_RobotBase>.Instance.GetDataById((int)vUser.ArrayTeamMem[i].UserGuid);
                if (robotBase == null)
                    continue;
                Tab_RoleBaseAttr info = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(robotBase.RoleId);
                if (info == null)
                    continue;
                Tab_SceneClass sceneInfo = DataInstance<Tab_SceneClass>.Instance
                                .GetDataById(m_nSceneClassId);
                if (sceneInfo == null)
                    continue;

                // Each coordinate offset is a random integer in the range -30000 to 30000 divided
                // by 10000, which scatters robots about 3 units around the scene entry point.
                float posx = ((float)RandomHelper.Instance.Range(-30000, 30000)) / 10000f;
                float posz = ((float)RandomHelper.Instance.Range(-30000, 30000)) / 10000f;
                Obj_Monster monster = CreateMonster(info, sceneInfo.Entry_Rotation
                    , sceneInfo.Entry_x+ posx, sceneInfo.Entry_z+ posz, 0, null, -1, -1, -1, robotBase.ID);

                // The robot takes the leader's physical attack when AttackType is 0 and magic
                // attack otherwise, and writes either value into the physical attack slot.
                int pattack = vUser.AttackType == 0 ?
                                                            vUser.ActualProperty.PAttack : vUser.ActualProperty.MAttack;
                monster.BaseProperty.SetPAttack(Operate_Type.Default, pattack);

                // Max HP and current HP are both set to 100 times the leader's max HP, so the
                // robot starts at full health.
                monster.BaseProperty.SetHpMax(Operate_Type.Default, vUser.ActualProperty.HpMax * 100L);
                monster.SetHp(vUser.ActualProperty.HpMax * 100L);
                // Defence is 100 times the leader's, with limits: a result of 0 or below becomes
                // int.MaxValue, and anything below 1,000,000 is raised to 1,000,000. Example: a
                // leader defence of 5,000 gives 500,000, which is raised to 1,000,000; 20,000
                // gives 2,000,000, which is kept.
                int pDefence = vUser.ActualProperty.PMDefence * 100;
                if (pDefence <= 0)
                    pDefence = int.MaxValue;
                else if (pDefence < 1000000)
                    pDefence = 1000000;

                monster.BaseProperty.SetPMDefence(Operate_Type.Default, pDefence);
                // The property values written above take effect in combat only after this
                // recalculation.
                monster.ReCalculateProperty(ERefeshAttrType.Combat);


            }
        }
        #endregion

        // 被T出场景 T
        private void PlayerLeaveScene(Obj_User vUser)
        {
            //玩家从LadderMatch过来，通知断线
            if (vUser.IsFromLadder)
            {
                // The three branches are exclusive and checked in order, so a user flagged both
                // IsFromLadder and IsLadderGuestUser is kicked and never reaches QuitIsland.
                vUser.GetPlayer().KickMe(PlayerManager.EReasonForDelPlayer.Del_For_LadderMatchEnd);
            }
                // 因为 1v1机器人暂时未来得及修改比赛次数，这个偷天换日的方法，给定 true 让玩家断线， 之后策划优化，去掉 IsLadderGuestUser 的成员变量。
            else if(vUser.IsLadderGuestUser)
            {
                vUser.QuitIsland();
            }
            //离开副本
            else
            {
                // Returning to the previous scene also restores the fly state that user had there.
                vUser.ChangeToLastScene();
                vUser.IsFlyState = vUser.IsFlyStateLastScene;
                //末世之刃跨服T出副本
                if (m_nCopySceneId == 55)
                {
                    GC_LadderMatch_Ret retMsg = new GC_LadderMatch_Ret();
                    retMsg.OptType = (int)ELadderMatchOpt.ResetMatchState; 
                    vUser.GetPlayer().SendMessage(retMsg);
                }

                // Scene 55 gets a ladder-match reset and scene 57 gets an arena end message; any
                // other id sends neither.
                if (m_nCopySceneId == 57)//竞技场跨服T出副本
                {
                    GC_ArenaPKEnd_Ret retMsg = new GC_ArenaPKEnd_Ret();
                    vUser.GetPlayer().SendMessage(retMsg);
                }

            }
        }

        //4、金币副本 结算
        public void GoldFuBenEnd(bool bWin,bool IsTopS)
        {
            List<Obj_User> lst = GetSceneAllUser();
            Tab_CopySceneLimit vCopySceneLimitData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(CopySceneId);
            if (vCopySceneLimitData == null)
                return;

            if (lst == null || lst.Count <= 0)
            {
                return;
            }
            for (int k = 0; k < lst.Count; k++)
            {
                Obj_User obj = lst[k];
                GC_CopySceneEnd retMsg = new GC_CopySceneEnd();
                retMsg.IsSuccess = bWin;
                retMsg.CopySceneId = CopySceneId;
                retMsg.CurTimeCost = GetCSParamByIdx((int)CSData_Idx.CSData_TimeCost);
                // In this variant the Exp field carries the bound-money amount of the scene, and
                // IsFirstVictory carries the IsTopS argument.
                retMsg.Exp = (long)GetCopySceneBindMoneyNum();
                retMsg.IsFirstVictory = IsTopS;
                retMsg.RewardItemId.AddRange(m_CopySceneDropId);
                retMsg.RewardItemCount.AddRange(m_CopySceneDropNum);
                obj.GetPlayer().SendMessage(retMsg);
            }

        }

        //7、协助战斗 结算 2v1副本
        public void XinLianFuBenTwoEnd(bool IsWin)
        {
            List<Obj_User> lst = GetSceneAllUser();
            Tab_CopySceneLimit vCopySceneLimitData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(CopySceneId);
            if (vCopySceneLimitData == null)
                return;

            if (lst == null || lst.Count <= 0)
            {
                return;
            }
            for (int k = 0; k < lst.Count; k++)
            {
                Obj_User obj = lst[k];
                GC_CopySceneEnd retMsg = new GC_CopySceneEnd();
                retMsg.IsSuccess = IsWin;
                retMsg.CopySceneId = CopySceneId;
                retMsg.CurTimeCost = GetCSParamByIdx((int)CSData_Idx.CSData_TimeCost);
                // The Exp shown to each user is the value in guid parameter slot 1, the same for
                // every user in the scene.
                retMsg.Exp = GetGuidParamByIdx(1);
                retMsg.RewardItemId.AddRange(m_CopySceneDropId);
                retMsg.RewardItemCount.AddRange(m_CopySceneDropNum);
                obj.GetPlayer().SendMessage(retMsg);
            }
        }

        //3v3 结算
        public void CombatPetFuBenSuccess(bool IsWin, int StarLevel)
        {
            List<Obj_User> lst = GetSceneAllUser();
            Tab_CopySceneLimit vCopySceneLimitData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(CopySceneId);
            if (vCopySceneLimitData == null)
                return;

            if (lst == null || lst.Count <= 0)
            {
                return;
            }
            for (int k = 0; k < lst.Count; k++)
            {
                Obj_User obj = lst[k];

                // The current pet scene id is read before AddCombatPetSceneData runs, so both the
                // data update and the later table lookup use the value from before this
                // settlement.
                int ResultMd = obj.GetMissionMD(EMissionDataId.MDI_CombatPetCurSceneId);
                GC_CopySceneEnd retMsg = new GC_CopySceneEnd();

                retMsg.IsSuccess = IsWin;
                retMsg.CopySceneId = CopySceneId;

                retMsg.CurTimeCost = GetCSParamByIdx((int)CSData_Idx.CSData_TimeCost);
                retMsg.Exp = GetGuidParamByIdx(1);
                retMsg.RewardItemId.AddRange(m_CopySceneDropId);
                retMsg.RewardItemCount.AddRange(m_CopySceneDropNum);
                obj.GetPlayer().SendMessage(retMsg);

                if (IsWin)
                {
                    obj.AddCombatPetSceneData(StarLevel, ResultMd);
                }

                // The pet scene data is resent after every settlement, win or loss, so the
                // client's reward view stays current.
                SMDCombatPetSceneData vSceneData = obj.GetSMDCombatPetSceneData();
                GC_CombatPetReward vReward = new GC_CombatPetReward();
                vReward.CombatPetUnits = vSceneData;
                obj.GetPlayer().SendMessage(vReward);


                if (IsWin)
                {
                    // On a win the mission counter named by that pet row's MDID goes up by one,
                    // followed by the Strengthen_YaoShenShan call; with no row neither happens.
                    Tab_CombatPetBase vBase = DataInstance<Tab_CombatPetBase>.Instance.GetDataById(ResultMd);
                    if (vBase != null)
                    {
                        obj.SetMissionMD((EMissionDataId)vBase.MDID, obj.GetMissionMD((EMissionDataId)vBase.MDID) + 1);
                        obj.Strengthen_YaoShenShan();
                    }
                }
            }
        }

        //战甲状态下副本完成处理
        public void OnZhanJiaCsSuccess(bool IsPerfect)
        {
            List<Obj_User> lst = GetSceneAllUser();

            if (lst != null && lst.Count > 0)
            {
                for (int k = 0; k < lst.Count; k++)
                {
                    Obj_User obj = lst[k];
                    // The next tower id is computed per user from IsPerfect, then compared with
                    // the user's current base id in the branches below.
                    int SucessTowerID = obj.GetNextZhanJiaCSbaseId(IsPerfect);

                    Tab_ShenWangZhanJiaCsBase vZhanJiaBase = DataInstance<Tab_ShenWangZhanJiaCsBase>.Instance.GetDataById(obj.GetMissionMD(EMissionDataId.MDI_ShenWangZhanJia_CsBase));
                    // A missing base row for one user ends the method, so users later in the list
                    // get no update and no end message.
                    if (vZhanJiaBase == null)
                    {
                        return;
                    }

                    // A perfect clear whose next id does not exceed the current base id sets the
                    // next type to perfect and copies the current base into PreCsBase. A strictly
                    // lower id also records a history high and pushes a rank update. Every other
                    // case, including any non-perfect clear, only sets the next type to success.
                    if (IsPerfect && SucessTowerID <= obj.GetMissionMD(EMissionDataId.MDI_ShenWangZhanJia_CsBase))
                    {
                        if (SucessTowerID < obj.GetMissionMD(EMissionDataId.MDI_ShenWangZhanJia_CsBase))
                        {
                            // The achievement value is the current base id modulo
                            // SCENE_NON_USER_OBJ_ID_MIN.
                            obj.AddPaintingMiss(EPaintingMissType.ZhanJiaHistory, AchievementUpdateType.HISHIGH,
                                obj.GetMissionMD(EMissionDataId.MDI_ShenWangZhanJia_CsBase) % SCENE_NON_USER_OBJ_ID_MIN);
                            //推送排行榜
                            {
                                GL_UpdateZhanJiaRank syncMsg = new GL_UpdateZhanJiaRank();

                                syncMsg.charguid = obj.GetGuid().m_lGuid;
                                syncMsg.char_name = obj.GetName();
                                syncMsg.ChangeJobId = obj.ChangeJobId;
                                syncMsg.MenPai = obj.MenPai;
                                syncMsg.VipLvl = obj.GetVipLvl();
                                syncMsg.FightPower = obj.m_nCombatPower;
                                syncMsg.World = ServerConfig.ServerName;
                                syncMsg.UserData = obj.UserData.m_DBFullUserData.CloneSMD();
                                syncMsg.Jingjie = (int)obj.Realm_GetBigLevel();
                                // The rank entry reports one level above the computed tower id,
                                // and is sent to the ladder service asynchronously with a copy of
                                // the user's full data.
                                syncMsg.TowerLevel = SucessTowerID+1;

                                SendLadderMsgTask task = new SendLadderMsgTask();
                                task.Msg = syncMsg;
                                MyExtension.RunAsync(task);
                            }
                        }

                        //任务修改
                        obj.SetMissionMD(EMissionDataId.MDI_ShenWangZhanJia_CsType, (int)ECsType.NextCsIsPerfect);
                        obj.SetMissionMD(EMissionDataId.MDI_ShenWangZhanJia_PreCsBase,obj.GetMissionMD(EMissionDataId.MDI_ShenWangZhanJia_CsBase));
                    }
                    else
                    {
                        obj.SetMissionMD(EMissionDataId.MDI_ShenWangZhanJia_CsType, (int)ECsType.NextCsIsSucess);
                    }
                    // The fail count is reset on every path, perfect or not.
                    obj.SetMissionMD(EMissionDataId.MDI_ShenWangZhanJia_FailCount, 0);

                    //副本胜利发消息给客户端
                    GC_CopySceneEnd retMsg = new GC_CopySceneEnd();
                    retMsg.CopySceneId = CopySceneId;
                    retMsg.IsSuccess = IsPerfect;
                    // IsSuccess and IsFirstVictory both mirror IsPerfect, and the computed tower
                    // id travels in CopySceneParam.
                    retMsg.CopySceneParam = SucessTowerID;
                    retMsg.CopySceneType = obj.GetMissionMD(EMissionDataId.MDI_CurCsType);
                    retMsg.IsFirstVictory = IsPerfect;
                    retMsg.CurTimeCost = GetCSParamByIdx((int)CSData_Idx.CSData_TimeCost);
                    retMsg.RewardItemId.AddRange(m_CopySceneDropId);
                    retMsg.RewardItemCount.AddRange(m_CopySceneDropNum);
                    obj.GetPlayer().SendMessage(retMsg);
                }
            }
        }

        //获取 Boss Id
        public int GetSoulRingBossRoleBaseId()
        {
            // Returns -1 when no entry parameter exists or the world-boss row is missing;
            // otherwise it returns that row's Param, with the first entry parameter used as the
            // row id.
            int id = -1;
            if (m_lstCopySceneEnterParam.Count > 0)
            {
                id = m_lstCopySceneEnterParam[0];
            }

            Tab_WorldBoss info = DataInstance<Tab_WorldBoss>.Instance.GetDataById(id);
            if (info == null)
                return -1;
 
            return info.Param;
        }

        //帝王山虚灵仙阵信息
        public void SendXuLingXianZhenInfo(int ObjId)
        {
            Obj_User user = GetObjById(ObjId, true) as Obj_User;
            if (user == null)
            {
                return;
            }

            GC_SyncXuLingXianZhen msg = new GC_SyncXuLingXianZhen();
            // Slots 2 and 3 of m_vecCSDataParam hold the small and middle monster kill counts that
            // this message reports.
            msg.KillLittleMonster = m_vecCSDataParam[2];
            msg.KillMiddleMonster = m_vecCSDataParam[3];

            user.GetPlayer().SendMessage(msg);
        }

        //虚灵  boss进入
        public void XuLingXianZhenBossEnter(int ObjId, int nAliveTime)
        {
            Obj_User user = GetObjById(ObjId, true) as Obj_User;
            if (user == null)
            {
                return;
            }

            GC_XuLingXianZhenBossEnter msg = new GC_XuLingXianZhenBossEnter();
            // The server time in milliseconds is turned into DateTime ticks, then the alive time
            // is added in seconds. With nAliveTime 60, CountDown is the tick value of one minute
            // from now, an absolute time rather than a remaining duration.
            DateTime time = (new DateTime(ServerHelper.GetServerTime() * TimeSpan.TicksPerMillisecond)).AddSeconds(nAliveTime);
            msg.CountDown = time.Ticks;
            user.GetPlayer().SendMessage(msg);
        }

        //虚灵 boss死亡
        public void XuLingXianZhenBossDead(int ObjId, int nId)
        {
            Obj_User user = GetObjById(ObjId, true) as Obj_User;
            if (user == null)
            {
                return;
            }

            GC_XuLingXianZhenBossDead msg = new GC_XuLingXianZhenBossDead();
            msg.Id = nId;
            user.GetPlayer().SendMessage(msg);
        }

        //虚灵 结算
        public void XuLingXianZhenEnd(bool IsWin)
        {
            List<Obj_User> lst = GetSceneAllUser();
            Tab_CopySceneLimit vCopySceneLimitData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(CopySceneId);
            if (vCopySceneLimitData == null)
                return;

            if (lst == null || lst.Count <= 0)
            {
                return;
            }
            for (int k = 0; k < lst.Count; k++)
            {
                Obj_User obj = lst[k];

                // The unlock runs only on a win, when PassIndex is positive and that bit is not
                // yet set, so the function-open sync is sent once per player and not on later
                // clears.
                if (IsWin && vCopySceneLimitData.PassIndex > 0
                    && !BitOperator.GetBitFlag(obj.GetFunctionOpen(), vCopySceneLimitData.PassIndex))
                {
                    obj.SetFunctionOpenByIndex(vCopySceneLimitData.PassIndex, true);
                    GC_SyncFunctionOpen vMsg = new GC_SyncFunctionOpen();
                    vMsg.FunctionOpenData = obj.GetFunctionOpen();
                    obj.GetPlayer().SendMessage(vMsg);
                }

                GC_CopySceneEnd retMsg = new GC_CopySceneEnd();
                retMsg.IsSuccess = IsWin;
                retMsg.CopySceneId = CopySceneId;
                retMsg.CurTimeCost = GetCSParamByIdx((int)CSData_Idx.CSData_TimeCost);
                // Exp is guid slot 1 scaled by the user's bonus rate, truncated to long: 1000 with
                // a rate of 0.25 gives 1250.
                retMsg.Exp = (long)(GetGuidParamByIdx(1) * (1f + obj.GetExpAddRate()));
                retMsg.RewardItemId.AddRange(m_CopySceneDropId);
                retMsg.RewardItemCount.AddRange(m_CopySceneDropNum);
                obj.GetPlayer().SendMessage(retMsg);
            }
        }

        //搬运盔甲
        public void ChangeJob7CopySceneEnd(bool bWin)
        {
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); i++)
            {
                Player tPlayer = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (tPlayer == null)
                    continue;

                Obj_User user = tPlayer.GetObjUser();
                if (user == null)
                    continue;

                // A win sets the pass flag, grants exp and sends GC_HuanTianShenDianEnd. A loss
                // sends GC_ChangeJobCopyEnd with IsSuccess false instead.
                if (bWin)
                {
                    //更新任务
                    user.SetMissionMF(EMissionFlagId.MFI_IsHuanTianShenDianPassed, true);

                    //获得经验
                    user.GainExp(exp, EExpType.SYSTEM_AWARD);

                    GC_HuanTianShenDianEnd ret = new GC_HuanTianShenDianEnd();
                    ret.Exp = exp;
                    Tab_CopySceneLimit tabData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(m_nCopySceneId);
                    // IsWin and Time are filled in only when the config row exists; otherwise the
                    // message leaves them at their defaults.
                    if (tabData != null)
                    {
                        ret.IsWin = bWin;
                        ret.Time = (tabData.LogicTime - m_nLogicTime) / SCENE_NON_USER_OBJ_ID_MIN;
                    }

                    user.GetPlayer().SendMessage(ret);
                }
                else
                {
                    GC_ChangeJobCopyEnd retMsg = new GC_ChangeJobCopyEnd();
                    retMsg.IsSuccess = false;
                    user.GetPlayer().SendMessage(retMsg);
                }
            }
        }

        //换灵石
        public void ChangeJob8CopySceneEnd(int nResult)
        {
            int playerCount = m_ScenePlayerManager.GetPlayerCount();
            for (int i = 0; i < playerCount; i++)
            {
                Player tPlayer = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (tPlayer == null)
                    continue;

                Obj_User user = tPlayer.GetObjUser();
                if (user == null)
                    continue;

                // nResult is compared with ECopySceneStatus values; any other value sends nothing
                // to anyone.
                switch (nResult)
                {
                    case (int)ECopySceneStatus.END_FAIL:
                        //更新任务
                        GC_ChangeJobCopyEnd ret = new GC_ChangeJobCopyEnd();
                        ret.IsSuccess = false;
                        tPlayer.SendMessage(ret);

                        break;
                    case (int)ECopySceneStatus.END_SUCESS:
                        //更新任务
                        user.SetMissionMF(EMissionFlagId.MFI_IsPassedHuanLingCopy, true);
                        //获得经验
                        user.GainExp(exp, EExpType.SYSTEM_AWARD);

                        Tab_CopySceneLimit tabData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(m_nCopySceneId);
                        // Time falls back to 0 when the config row is missing, unlike
                        // ChangeJob7CopySceneEnd, which leaves the field unset.
                        int time = 0;
                        if (tabData != null)
                        {
                            time = (tabData.LogicTime - m_nLogicTime) / SCENE_NON_USER_OBJ_ID_MIN;
                        }
         
                        GC_HuanTianShenDianEnd retHuan = new GC_HuanTianShenDianEnd();
                        retHuan.IsWin = true;
                        retHuan.Time = time;
                        user.GetPlayer().SendMessage(retHuan);
                        break;
                }
            }
        }

        //星际战场结算

        public void StarCraftCopyEnd(bool IsWin)
        {
            List<Obj_User> lst = GetSceneAllUser();
            Tab_CopySceneLimit vCopySceneLimitData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(CopySceneId);
            if (vCopySceneLimitData == null)
                return;

            if (lst == null || lst.Count <= 0)
            {
                return;
            }
            for (int k = 0; k < lst.Count; k++)
            {
                Obj_User user = lst[k];
                long TotalDamage = 0;
                // A user with no entry in the damage table is reported with 0 total damage.
                if (m_Damagedic.ContainsKey(user.GetGuid().m_lGuid))
                {
                    TotalDamage = m_Damagedic[user.GetGuid().m_lGuid];
                }


                // The star id comes from the first entry parameter. The user's finish hook turns
                // star id, scene and damage into a rating row id, which picks the rewards and
                // grade shown.
                int starID = m_lstCopySceneEnterParam[0];
                int curPingId = user.OnFinishStarCraftCopy(starID, CopySceneId, TotalDamage);
                Tab_XingYuPingFen info = DataInstance<Tab_XingYuPingFen>.Instance.GetDataById(curPingId);
            
                // A missing rating row for one user ends the method, so users later in the list
                // get no end message.
                if (info == null)
                    return;

                GC_CopySceneEnd retMsg = new GC_CopySceneEnd();
                retMsg.IsSuccess = IsWin;
                retMsg.CopySceneId = CopySceneId;
                retMsg.CurTimeCost = GetCSParamByIdx((int)CSData_Idx.CSData_TimeCost);
                retMsg.TotalDamage = TotalDamage;
                retMsg.CopySceneParam = GetCSParamByIdx(4);
                for (int i = 0; i < info.RewardItemIdList.Count; i++)
                {
                    //此处过滤帮宝服象随机宝箱
                    if (info.RewardItemIdList[i] <= 0 || info.RewardItemNumList[i] <= 0)
                    {
                        continue;
                    }
                    retMsg.RewardItemId.Add(info.RewardItemIdList[i]);
                    retMsg.RewardItemCount.Add(info.RewardItemNumList[i]);
                }
                retMsg.PingJi = info.PingJi;
                user.GetPlayer().SendMessage(retMsg);

                LogSystem.Scene.Debug("[StarCraftCopyEnd] m_lGuid: {0},TotalDamage:{1},PingJi:{2},CopySceneId:{3},StarID:{4}", user.GetGuid().m_lGuid,
                    TotalDamage, info.PingJi, CopySceneId, starID);
            }
        }

        //同步转职8副本Boss状态
        public void SyncChangeJob8BossData()
        {
            int nPlayerSum = m_ScenePlayerManager.GetPlayerCount();
            Player tPlayer = null;

            List<int> nlistBossId = new List<int>();
            List<int> nlistBossState = new List<int>();
            // Five bosses are reported. Their ids come from the five slots starting at
            // CSData_Param3 and their states from the five starting at CSData_Param8, so index i
            // of both lists describes the same boss.
            for (int i = 0; i < 5; ++i)
            {
                nlistBossId.Add(m_vecCSDataParam[i + (int)CSData_Idx.CSData_Param3]);
                nlistBossState.Add(m_vecCSDataParam[i + (int)CSData_Idx.CSData_Param8]);
            }

            for (int i = 0; i < nPlayerSum; ++i)
            {
                tPlayer = (Player)m_ScenePlayerManager.GetPlayerByIdx(i);
                if (tPlayer == null) continue;

                GC_SyncChangeJob8Data_Ret vData = new GC_SyncChangeJob8Data_Ret();
                Obj_User vUser = tPlayer.GetObjUser();
                if (vUser == null) continue;

                // The lists are built once above and copied into a fresh message for each player.
                vData.BossIdList.Clear();
                vData.BossStateList.Clear();
                vData.BossIdList.AddRange(nlistBossId);
                vData.BossStateList.AddRange(nlistBossState);
                tPlayer.SendMessage(vData);
            }
        }

    }
}
