/*
 * Handles the per-scene side of work items handed to a Scene, mostly cross-server, ladder and
 * ranking results. Most handlers look up the target Player by guid and return silently when the
 * player or its Obj_User is missing, then update the user or send it a reply message. Ladder
 * matching chooses a robot opponent from the player's score and streak. SaveToNativeServerTask
 * merges incoming full user data with fields kept locally before reloading the character. The
 * private helpers at the bottom read stored SMD data (avatar, bag, binary and mission data) to
 * build a rank-view reply for a player who is not in this scene.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace Shark
{
    public abstract partial class Scene : ServiceCeil
    {
        /// <summary>
        /// Walks every player slot in this scene's player manager by index and skips empty slots
        /// and players with no Obj_User. Connected users get the activity-specific refresh plus a
        /// fresh server config message. Users who are not connected only have the activity id
        /// queued in nTriggerActIdList, and the Contains check keeps that list free of duplicates.
        /// </summary>
        public override void HandleTask(ServerConfigNotifyTask vTask)
        {
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); ++i)
            {
                Player player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player == null)
                {
                    continue;
                }

                Obj_User user = player.GetObjUser();
                if (user == null)
                {
                    continue;
                }

                // Ladder guest users are skipped before any activity handling, so they also never
                // receive the server config message sent at the end of this block.
                if (player.IsConnected())
                {
                    //排行榜模拟玩家屏蔽此空函数
                    if (user.IsLadderGuestUser)
                    {
                        continue;
                    }

                    //特殊的活动ID的运营活动,需要自己判断激活和实际处理
                    if (vTask.ActivityParam / 100 == (int)ESpecialActivityID.EACT_CARD_ACT)
                    {
                        // The card test is made first and uses integer division, so every
                        // ActivityParam in the hundred-block of EACT_CARD_ACT matches. For
                        // example, if that enum value were N, then params N*100 through N*100+99
                        // all land here and are never tested against the later branches.
                        user.CardActivityOpenClearData(vTask.SyncActivityId);
                        user.SendCardMsg();
                    }
                    else if (vTask.ActivityParam >= (int)ESpecialActivityID.EACT_MARRY_PERFECT_LOVER_RANK && vTask.ActivityParam <= (int)ESpecialActivityID.EACT_MARRY_PERFECT_LOVER_DINNER)
                    {
                        user.MarryPerfectLoverActOnLogin();
                    }
                    else if (vTask.ActivityParam >= (int)ESpecialActivityID.DROP_RATE_MERGE_6 && vTask.ActivityParam <= (int)ESpecialActivityID.DROP_RATE_MERGE_9)
                    {
                        user.CheckMergeServerExpRate();
                        user.RefreshMergeActivityData(vTask.SyncActivityId);
                    }
                    else if (vTask.ActivityParam == (int)ESpecialActivityID.EACT_FIRST_RECHARGE_COUNT)
                    {
                        user.ActivityOpenSetFirstRechargeCount();
                    }
                    else if (vTask.ActivityParam == (int)ESpecialActivityID.EACT_WANGU_QIBAO_RANK)
                    {
                        user.SyncWanGuQiBaoData();
                    }
                    else if (vTask.ActivityParam == (int)ESpecialActivityID.EACT_ZHU_TIAN_BAO_LUN)
                    {
                        user.InitZhuTianBaoLunData();
                    }
                    else if (vTask.ActivityParam == (int)ESpecialActivityID.EACT_BAI_WAN_JI_JIE)
                    {
                        user.CheckBaiWanJiJieData();
                    }
                    else if (vTask.ActivityParam == (int)ESpecialActivityID.EACT_BAI_WAN_JI_JIE2)
                    {
                        user.CheckBaiWanJiJieData2();
                    }
                    else if (vTask.ActivityParam == (int)ESpecialActivityID.EACT_RONGYAO_LOTTERY_ACTIVITY)
                    {
                        user.RongYaoLotteryActivity();
                    }
                    //默认激活处理
                    else
                    {
                        // Any ActivityParam that matches none of the special ids or ranges above
                        // falls through to this full refresh. Several of these calls take the
                        // task's SyncActivityId, while the JianBaoGe and NiuDanJi refreshes read
                        // their ids from ServerConfig.Instance instead.
                        user.CheckServerExpRate();
                        user.RefreshActivityData(vTask.SyncActivityId);
                        user.RefreshRechargeData(vTask.SyncActivityId);
                        user.RefreshTianXingBaoGeData(vTask.SyncActivityId);
                        user.RefreshQiYuanBaoGeData(vTask.SyncActivityId);
                        user.RefreshXianShiQiangGouData(vTask.SyncActivityId);
                        user.ClearTreasurePlaceData();
                        user.TianCiHongFuLogin();
                        user.SyncShopListInfo();
                        user.RefreshJianBaoGeData(ServerConfig.Instance.JianBaoGeActivityId);
                        user.RefreshNiuDanJiData(ServerConfig.Instance.NiuDanJiActivityId);
                    }

                    // Sent after whichever activity branch ran, so connected users always get the
                    // current server config last.
                    player.SendMessage(ServerHelper.GetServerConfigMsg());
                }
                else
                {
                    // The queued ids stay on the user object for handling later; this handler does
                    // not process them.
                    if (!user.nTriggerActIdList.Contains(vTask.SyncActivityId))
                    {
                        user.nTriggerActIdList.Add(vTask.SyncActivityId);
                    }
                }
            }
        }

        #region

        /// <summary>
        /// Returns the detailed attributes of a ladder player to the requester. Nothing is sent
        /// when the requester is not in this scene or the task carries no full data.
        /// </summary>
        public override void HandleTask(LookLadderPlayerInfoTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.m_lGuid);
            if (null == player) return;

            if (null != vTask.m_FullData)
            {
                // A standalone Obj_User is filled from the task's full data only so that
                // DetailAttributeOther can read attributes from it.
                Obj_User ladderUser = new Obj_User();
                ladderUser.LoadFakeChar(vTask.m_FullData);
                // Combat power is taken from the stored binary data and passed in, rather than
                // read back from the temporary user.
                long lCombatPower = vTask.m_FullData.binarydata.CombatPower;

                GC_DetailAttribute_Ladder ladderResult = new GC_DetailAttribute_Ladder();
                ladderUser.DetailAttributeOther(ladderResult, lCombatPower);
                player.SendMessage(ladderResult);
            }
        }

        /// <summary>
        /// Finishes a ladder match for the player: it quits any team, bumps the weekly copy-scene
        /// counter and the ladder counters, then picks a robot opponent from the player's score and
        /// streak. It fills the match message with that robot's details and sends it. If the player
        /// is missing, nothing happens.
        /// </summary>
        public override void HandleTask(LadderMatchCompleteTask vTask)
        {
            Tab_RobotBase robotData = null;
            Player player = GetPlayerByGuid(vTask.lGuid);
            if (null != player)
            {
                // Fallback role id, used when the user object is missing or no robot row is found
                // for the computed robotBaseId.
                int roleId = 525000; //以防万一
                Obj_User user = player.GetObjUser();
                if (null != user)
                {
                    // Cleared up front; it is set again further down only when a robot is chosen
                    // for a message that arrived without a target name.
                    user.LeaderRobotId = 0;

                    //决定归队
                    if (user.IsInTeam())
                    {
                        user.RequestQuitTeam();
                    }

                    // The mission data for this copy scene packs a weekly refresh number times 100
                    // plus a count.
                    Tab_CopySceneLimit copySceneLimit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById((int)Tab_CopySceneLimit.ECopyScene.CS_TIANWAIZHIDIAN);
                    if ((null != copySceneLimit))
                    {
                        int nOriginMissionMD = user.GetMissionMD((EMissionDataId)copySceneLimit.MDId);
                        int currRefreshNumber = TimeCheck.CheckRefreshTime(nOriginMissionMD, ERefreshType.RT_WEEK);
                        // If the stored value belongs to an older week, the value restarts at
                        // count 1; otherwise the count is incremented. For example, stored 4203
                        // with current refresh 42 becomes 4204, while current refresh 43 gives
                        // 4301.
                        if (nOriginMissionMD / 100 != currRefreshNumber)
                        {
                            user.SetCopySceneMD(copySceneLimit.MDId, currRefreshNumber * 100 + 1);
                        }
                        else
                        {
                            user.SetCopySceneMD(copySceneLimit.MDId, nOriginMissionMD + 1);
                        }
                    }

                    user.AddActivityNum((int)E_ACTIVITY.EA_LADDER);
                    user.LadderMission_OnMatchSuss(ELadderType.E_COMMON);

                    //用于计算扫荡领取奖牌数
                    user.LadderData.CombatCount++;

                    //可以领取的奖牌数(赛季)
                    user.LadderData.SeasonMatch++;

                    // Stays -1 when no ladder row qualifies. The step formula below still turns
                    // that into step 1, because C# integer division truncates: (-2)/5 is 0, plus
                    // 1.
                    int nCanBattleMaxScore = -1;

                    // Scans Tab_Ladder in the order the table enumerates and keeps the key of the
                    // last row that has ID at most 30 and JiFen at most the user's score. The scan
                    // stops at the first row that breaks either condition.
                    var nTabLadderData = DataInstance<Tab_Ladder>.Instance.GetData();
                    var ator = nTabLadderData.GetEnumerator();
                    while (ator.MoveNext())
                    {
                        if (ator.Current.Value.ID > 30)
                        {
                            break;
                        }
                        if (ator.Current.Value.JiFen > user.LadderData.Score)//只有后面的段位的奖励可领取
                        {
                            break;
                        }
                        nCanBattleMaxScore = ator.Current.Key;
                    }
                    ator.Dispose();

                    //阶数
                    int nCanBattleMaxLadderStep = (nCanBattleMaxScore - 1) / 5 + 1;

                    //取得对应档次的随机数
                    int nStepId = 90000 + nCanBattleMaxLadderStep;
                    // The step picks a client config row at 90000 plus the step. For example, a
                    // best key of 12 gives step (11)/5+1 = 3, so row 90003 is used.
                    Tab_ClientConfig clientConfig = DataInstance<Tab_ClientConfig>.Instance.GetDataById(nStepId);

                    // The ?? binds looser than +, so the whole sum is the fallback. If row 90003
                    // is missing, step 3 gives 1900 + 2*10 = 1920.
                    int robotBaseId = clientConfig?.Param ?? 1900 + (nCanBattleMaxLadderStep - 1) * 10;

                    //根据连败，胜败连平调整机器人,连败2次前追求平局，连败2次后择上下浮动
                    if (user.LadderData.WinningStreak > 10)//连胜10场
                    {
                        // Each streak band adds a random offset from RandomHelper.Range to the
                        // base id. A higher winning streak shifts the robot id further up.
                        robotBaseId = robotBaseId + RandomHelper.Instance.Range(8, 10);
                    }
                    else if (user.LadderData.WinningStreak > 5)//连胜5场
                    {
                        robotBaseId = robotBaseId + RandomHelper.Instance.Range(5, 8);
                    }
                    else if (user.LadderData.WinningStreak > -2)//没有连败2场
                    {
                        // With a streak above -2 but not above 5, the first few season matches get
                        // the smaller offset band.
                        if (user.LadderData.SeasonMatch < 5)
                        {
                            robotBaseId = robotBaseId + RandomHelper.Instance.Range(0, 2);
                        }
                        else
                        {
                            robotBaseId = robotBaseId + RandomHelper.Instance.Range(2, 5);
                        }
                    }
                    else//连败2场
                    {
                        // Two or more straight losses (a streak of -2 or below) fall back to the
                        // smallest offset band.
                        robotBaseId = robotBaseId + RandomHelper.Instance.Range(0, 2);
                    }

                    global::LogSystem.Login.Info("Ladder CreateMonster Reason, Score : {0}, Step : {1}, SeasonMatch : {2}, WinningStreak : {3}, robotBaseId : {4}", user.LadderData.Score, nCanBattleMaxLadderStep, user.LadderData.SeasonMatch, user.LadderData.WinningStreak, robotBaseId);

                    // When the computed id has no robot row, a fixed row is used for robotData,
                    // but roleId keeps its fallback value because only a found row sets it.
                    robotData = DataInstance<Tab_RobotBase>.Instance.GetDataById(robotBaseId);
                    if (null != robotData)
                    {
                        roleId = robotData.RoleId;
                    }
                    else
                    {
                        robotData = DataInstance<Tab_RobotBase>.Instance.GetDataById(1900);
                    }
                }

                // Role attributes come from roleId, which is either the robot's RoleId or the
                // fallback set above.
                Tab_RoleBaseAttr roleBaseAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(roleId);
                // The null test runs before TargetName is assigned below, so robot sex, HP,
                // profession and LeaderRobotId are filled only for messages that arrived without a
                // target name.
                if (null == vTask.Msg.TargetName)
                {
                    if (null != roleBaseAttr)
                    {
                        // Maps table Sex 0 to 1 and any other value to 2.
                        vTask.Msg.TargetSex = (roleBaseAttr.Sex == 0) ? 1 : 2;
                    }

                    Tab_AttrBase attrBase = DataInstance<Tab_AttrBase>.Instance.GetDataById(roleId);
                    if (null != attrBase)
                    {
                        vTask.Msg.TargetHp = attrBase.MaxHP;
                    }

                    vTask.Msg.TargetServerName = "";

                    if (null != robotData)
                    {
                        vTask.Msg.TargetProfession = robotData.MenPai;
                        // This is the only place LeaderRobotId gets a non-zero value. user is
                        // non-null here, because robotData is only set inside the block that
                        // checked user.
                        user.LeaderRobotId = robotData.ID;
                    }
                }

                if (null != roleBaseAttr)
                {
                    // The target name is overwritten whenever role attributes exist, even if the
                    // message already had a name. It becomes the role name followed by a random
                    // number from Range(SCENE_NON_USER_OBJ_ID_MIN, 50000).
                    vTask.Msg.TargetName = roleBaseAttr.Name + RandomHelper.Instance.Range(SCENE_NON_USER_OBJ_ID_MIN, 50000).ToString();
                }

                // Sent even when the user object was missing, in which case only the fallback role
                // data is applied.
                player.SendMessage(vTask.Msg);
            }
        }

        /// <summary>
        /// Converts each rank entry's full avatar data into the three selected ids plus computed
        /// color info, then sends the whole list with the enter count to the requester.
        /// </summary>
        public override void HandleTask(ZhongShenDianDataTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.lGuid);
            if (null == player)
            {
                return;
            }

            for (int i = 0; i < vTask.DataList.Count; i++)
            {
                ZhongShenDianPlayerData playerData = vTask.DataList[i];
                // Clearing first means the list holds only the colors computed in this pass.
                playerData.AvatarColors.Clear();
                playerData.AvatarCloth = playerData.AvatarData.SelectModelId;
                playerData.AvatarWeapon = playerData.AvatarData.SelectWeaponId;
                playerData.AvatarHair = playerData.AvatarData.SelectHairId;
                // Colors are computed from AvatarData, so this must run before AvatarData is set
                // to null below.
                playerData.AvatarColors.AddRange(AvatarTool.GetAvatarColorInfo(
                    playerData.AvatarCloth,
                    playerData.AvatarWeapon,
                    playerData.AvatarHair,
                    playerData.AvatarData));
                // Dropping AvatarData means the reply carries only the flattened ids and colors.
                playerData.AvatarData = null;
            }

            GC_GetZhongShenDianRankData_Ret ret = new GC_GetZhongShenDianRankData_Ret();
            ret.RankList.AddRange(vTask.DataList);
            ret.EnterCount = vTask.nEnterCount;
            player.SendMessage(ret);
        }

        /// <summary>
        /// Wraps the rank list and season id from the task into a single reply for the requester,
        /// if that requester is in this scene.
        /// </summary>
        public override void HandleTask(GetXinRuiRankDataTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.lUserGuid);
            if (null == player)
            {
                return;
            }

            GC_RetXinRuiRankData xinRuiRankData = new GC_RetXinRuiRankData();
            xinRuiRankData.XinRuiData.AddRange(vTask.RankList);
            xinRuiRankData.SeasonId = vTask.Seasonid;
            player.SendMessage(xinRuiRankData);
        }
        #endregion

        /// <summary>
        /// Passes the world server list from the task to the user object, which handles the sync.
        /// </summary>
        public override void HandleTask(RepWorldServerListTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.UserGuid);
            if (null == player) return;

            Obj_User user = player.GetObjUser();
            if (null == user) return;

            user.SyncWorldServerList(vTask.WorldServerList);
        }

        /// <summary>
        /// Reconciles a user returning from another world server, with three cases. A user not
        /// marked as away at the ladder is sent straight back by a broadcast. A user who is still
        /// connected is sent back without loading the incoming data. Otherwise the incoming full
        /// data is merged with local fields and loaded, and NextStep decides whether the user then
        /// goes back or is kicked.
        /// </summary>
        public override void HandleTask(SaveToNativeServerTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.FullUserData.basedata.CharGuid);
            if (null == player) return;

            Obj_User user = player.GetObjUser();
            if (null == user) return;

            // In this case the incoming data is not loaded. The go-back message is broadcast to
            // world servers, because no leave server type is used to target one.
            if (!user.IsLeaveToLadder)
            {
                global::LogSystem.OtherWorld.Warn("can not update user {0} with other world data because not leavetoladder", vTask.FullUserData.basedata.CharGuid);
                // Each return path refreshes the last ping time and calls OnDimensionIdChange(0,
                // -1) before messaging.
                player.SetLastPingTime(ServerHelper.GetServerTime());
                user.OnDimensionIdChange(0, -1);

                SS_GoBackToNativeServer nativeWorldMsg = new SS_GoBackToNativeServer();
                nativeWorldMsg.Charguid = vTask.FullUserData.basedata.CharGuid;
                nativeWorldMsg.IsSafeGoBack = true;
                WorldServerTool.UploadMsgBroadCastWorldServer(nativeWorldMsg);
            }
            else if (player.IsConnected())
            {
                // Connected users keep their current state, and the incoming data is ignored.
                global::LogSystem.OtherWorld.Warn("can not update user {0} with other world data because still connected", vTask.FullUserData.basedata.CharGuid);
                user.IsLeaveToLadder = false;
                // The old LeaveServerType is read before it is reset to EUST_NATURE, so the
                // go-back message still reaches the server the user left for.
                EUserServerType leaveServerType = user.LeaveServerType;
                user.LeaveServerType = EUserServerType.EUST_NATURE;
                player.SetLastPingTime(ServerHelper.GetServerTime());
                user.OnDimensionIdChange(0, -1);

                SS_GoBackToNativeServer nativeWorldMsg = new SS_GoBackToNativeServer();
                nativeWorldMsg.Charguid = vTask.FullUserData.basedata.CharGuid;
                nativeWorldMsg.IsSafeGoBack = true;
                WorldServerTool.UploadMsgToWorldServer(leaveServerType, nativeWorldMsg);
            }
            else
            {
                // Unless NextStep is 2, the incoming data is given the user's current scene and
                // position, so loading it keeps the user where this server has them.
                if (2 != vTask.NextStep)
                {
                    vTask.FullUserData.basedata.SceneClassId = user.CurSceneClassId;
                    vTask.FullUserData.basedata.SceneInstId = user.CurSceneInstId;
                    var nTemp = user.GetScenePos();
                    vTask.FullUserData.basedata.ScenePosX = nTemp.x;
                    vTask.FullUserData.basedata.ScenePosY = nTemp.y;
                    vTask.FullUserData.basedata.ScenePosZ = nTemp.z;
                }

                // Ban, partner, marriage, BianShenId and ChickenLittleData values are copied from
                // the locally held data over the incoming data, so for these fields the local
                // values win after LoadChar.
                SMDFullUserData oldLocalData = user.UserData.m_DBFullUserData.GetSMD();
                vTask.FullUserData.binarydata.BanEndTime = oldLocalData.binarydata.BanEndTime;
                vTask.FullUserData.binarydata.BanStatus = oldLocalData.binarydata.BanStatus;
                vTask.FullUserData.binarydata.BanReason = oldLocalData.binarydata.BanReason;
                vTask.FullUserData.binarydata.BanOptTime = oldLocalData.binarydata.BanOptTime;
                vTask.FullUserData.binarydata.BanStartTime = oldLocalData.binarydata.BanStartTime;  
                vTask.FullUserData.binarydata.PartnerGuid = oldLocalData.binarydata.PartnerGuid;
                vTask.FullUserData.binarydata.PartnerName = oldLocalData.binarydata.PartnerName;
                vTask.FullUserData.binarydata.MarriageDate = oldLocalData.binarydata.MarriageDate;

                // These three marriage fields are copied only when the local data has them
                // specified, so an unset local field leaves the incoming value in place.
                if (oldLocalData.binarydata.MarryStageSpecified)
                {
                    vTask.FullUserData.binarydata.MarryStage = oldLocalData.binarydata.MarryStage;
                }
                if (oldLocalData.binarydata.MarryCDSpecified)
                {
                    vTask.FullUserData.binarydata.MarryCD = oldLocalData.binarydata.MarryCD;
                }
                if (oldLocalData.binarydata.DicorceTimeSpecified)
                {
                    vTask.FullUserData.binarydata.DicorceTime = oldLocalData.binarydata.DicorceTime;
                }
                vTask.FullUserData.basedata.BianShenId = oldLocalData.basedata.BianShenId;
                vTask.FullUserData.binarydata.ChickenLittleData = oldLocalData.binarydata.ChickenLittleData;

                // LoadChar runs on the merged data first, and impacts are reloaded after it.
                user.LoadChar(vTask.FullUserData.basedata.CharGuid, vTask.FullUserData);
                user.LoadAllImpactData();
                global::LogSystem.OtherWorld.Debug("update user {0} with other world data", vTask.FullUserData.basedata.CharGuid);

                // NextStep 1 sends the user back in the same way as the connected case, using the
                // saved leave server type.
                if (1 == vTask.NextStep)
                {
                    user.IsLeaveToLadder = false;
                    EUserServerType leaveServerType = user.LeaveServerType;
                    user.LeaveServerType = EUserServerType.EUST_NATURE;
                    player.SetLastPingTime(ServerHelper.GetServerTime());
                    user.OnDimensionIdChange(0, -1);

                    SS_GoBackToNativeServer nativeWorldMsg = new SS_GoBackToNativeServer();
                    nativeWorldMsg.Charguid = vTask.FullUserData.basedata.CharGuid;
                    nativeWorldMsg.IsSafeGoBack = true;
                    WorldServerTool.UploadMsgToWorldServer(leaveServerType, nativeWorldMsg);
                }
                else if (2 == vTask.NextStep)
                {
                    // NextStep 2 clears the away flags and removes the player as replaced. No
                    // go-back message is sent in this branch.
                    user.IsLeaveToLadder = false;
                    user.LeaveServerType = EUserServerType.EUST_NATURE;
                    player.SetLastPingTime(ServerHelper.GetServerTime());
                    user.OnDimensionIdChange(0, -1);

                    player.KickMe(PlayerManager.EReasonForDelPlayer.Del_For_Replaced);
                }

                // The scene check is skipped for NextStep 2, because that player has just been
                // kicked.
                if (user.GetScene().SceneClassId != user.CurSceneClassId && 2 != vTask.NextStep)
                {
                    global::LogSystem.OtherWorld.Debug("player {0} cursceneclass: {1} but in fact in scene {2}", user.GetGuid().m_lGuid, user.CurSceneClassId, user.GetScene().SceneClassId);
                    // When the loaded scene id differs from the scene the object actually sits in,
                    // the ids are synced to the real scene before ChangeToLastScene is called.
                    user.CurSceneClassId = user.GetScene().SceneClassId;
                    user.CurSceneInstId = user.GetScene().SceneInstId;
                    user.ChangeToLastScene();
                }
            }
        }

        /// <summary>
        /// Ends a ladder guest user's stay on this server. Users who are not ladder guests are left
        /// untouched.
        /// </summary>
        public override void HandleTask(BringPlayerBackTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.Charguid);
            if (null == player) return;

            Obj_User ladderUser = player.GetObjUser();
            if (null == ladderUser) return;

            if (ladderUser.IsLadderGuestUser)
            {
                //排行榜攻击buff每局只能用一次，这时候再删掉
                ladderUser.OnChangeDeleteImpact();
                // A safe return only marks the guest as finally saved and kicks it with the
                // ladder-match-end reason.
                if (vTask.IsSafeGoBack)
                {
                    ladderUser.IsGuestUserFinalSaved = true;
                    player.KickMe(PlayerManager.EReasonForDelPlayer.Del_For_LadderMatchEnd);
                    global::LogSystem.OtherWorld.Warn("player {0} go back to native world!", vTask.Charguid);
                }
                else
                {
                    // An unsafe return first saves the guest's data toward the native server with
                    // the Logout next step, then kicks the player as replaced.
                    ladderUser.SaveGuestUserToNativeServer(SaveToNativeServerTask.EnumNextStep.Logout);
                    player.KickMe(PlayerManager.EReasonForDelPlayer.Del_For_Replaced);
                    global::LogSystem.OtherWorld.Warn("player {0} go back to native world not safe!", vTask.Charguid);
                }
            }
        }

        /// <summary>
        /// Tells the user that WanMoDao is not open. WorldServerType 0 gets an operate result and 1
        /// gets a chat tip; any other value sends nothing.
        /// </summary>
        public override void HandleTask(WanMoDaoNoOpenTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.UserGuid);
            if (null == player) return;

            Obj_User user = player.GetObjUser();
            if (null == user) return;

            if (vTask.WorldServerType == 0)
            {
                user.SendOperateResult(OperateResult.OR_WMD_NOT_OPEN);
            }
            else if (vTask.WorldServerType == 1)
            {
                user.SendServerTips("#{99248}", ETipsType.TIPS_ORI_CHAT);
            }
        }

        /// <summary>
        /// Pushes the new version info to every user in this scene and skips empty slots and
        /// players without a user object.
        /// </summary>
        public override void HandleTask(RefreshVersionInfoTask vTask)
        {
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); ++i)
            {
                Player player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (null == player) continue;

                Obj_User user = player.GetObjUser();
                if (null == user) continue;

                user.OnRefreshVersionInfo(vTask.VersionInfo);
            }
        }

        #region

        /// <summary>
        /// Resolves the body model in three tiers: the selected avatar skin, then the model of an
        /// equipped body item, then the occupation's default model. Each tier runs only while the
        /// result is still negative, and -1 is returned if all three fail.
        /// </summary>
        private int GetClothModelId(SMDUserBinaryData data, int menPai, SMDComItemBag smdItemBag)
        {
            int modelId = GetAvatarModelId(data, data.AvatarData.SelectModelId);
            if (modelId < 0)
            {
                modelId = GetEquipedClothModelID(smdItemBag, EEquipPoint.EQUIP_COMPONENT_BODY);
            }
            if (modelId < 0)
            {

                Tab_OccupationBase occ = DataInstance<Tab_OccupationBase>.Instance.GetDataById(menPai);
                if (occ != null)
                {
                    modelId = occ.DefaultModel;
                }
            }

            return modelId;
        }

        /// <summary>
        /// Same three-tier fallback as GetClothModelId, but for the weapon: the selected weapon
        /// skin, then the equipped weapon's model, then the occupation's default weapon.
        /// </summary>
        public int GetWeaponModelId(SMDUserBinaryData data, int menPai, SMDComItemBag smdItemBag)
        {
            int modelId = GetAvatarModelId(data, data.AvatarData.SelectWeaponId);
            if (modelId < 0)
            {
                modelId = GetEquipedClothModelID(smdItemBag, EEquipPoint.EQUIP_COMPONENT_WEAPON);
            }
            if (modelId < 0)
            {

                Tab_OccupationBase occ = DataInstance<Tab_OccupationBase>.Instance.GetDataById(menPai);
                if (occ != null)
                {
                    modelId = occ.DefaultWeapon;
                }
            }

            return modelId;
        }

        /// <summary>
        /// Hair has only the avatar tier, so it returns -1 when the selected hair id is -1, is not
        /// owned, or has no skin row. menPai and smdItemBag are not read.
        /// </summary>
        public int GetHairModelId(SMDUserBinaryData data, int menPai, SMDComItemBag smdItemBag)
        {
            int modelId = GetAvatarModelId(data, data.AvatarData.SelectHairId);
            return modelId;
        }

        /// <summary>
        /// Returns the skin table's ModelID for nAvatarId only if that id is also present among the
        /// user's avatar units; otherwise it returns -1.
        /// </summary>
        private int GetAvatarModelId(SMDUserBinaryData data, int nAvatarId)
        {
            // An id of -1 skips the search and returns -1 at once.
            if (nAvatarId != -1)
            {
                for (int i = 0; i < data.AvatarData.AvatarUnits.Count; i++)
                {
                    if (data.AvatarData.AvatarUnits[i].Id == nAvatarId)
                    {
                        SMDAvatarUnit unit = data.AvatarData.AvatarUnits[i];
                        // An owned unit with no skin table row does not stop the loop, so a later
                        // unit with the same id is still checked.
                        Tab_PlayerSkinBase skinBase = DataInstance<Tab_PlayerSkinBase>.Instance.GetDataById(nAvatarId);
                        if (null != skinBase)
                        {
                            return skinBase.ModelID;
                        }
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Returns the ModelId of the first equipped item whose table component matches eEquip, or
        /// -1. Despite its name it is used for both the body and the weapon point.
        /// </summary>
        private int GetEquipedClothModelID(SMDComItemBag smdItemBag, EEquipPoint eEquip)
        {
            int bagItemCount = smdItemBag.m_lstEquipItemEquiped.Count;
            for (int i = 0; i < bagItemCount; ++i)
            {
                SMDEquipItem item = smdItemBag.m_lstEquipItemEquiped[i];
                Tab_EquipAttr equipData = DataInstance<Tab_EquipAttr>.Instance.GetDataById(item.ItemId);
                if (null == equipData)
                {
                    continue;
                }
                if (equipData.Component == (int)eEquip)
                {
                    return equipData.ModelId;
                }
            }

            return -1;
        }

        /// <summary>
        /// Builds colors from the raw selected ids, not from the model ids resolved by the getters
        /// above.
        /// </summary>
        private List<AvatarColorInfo> GetAvatarColorInfo(SMDUserBinaryData data)
        {
            int modelId = data.AvatarData.SelectModelId;
            int weaponId = data.AvatarData.SelectWeaponId;
            int hair = data.AvatarData.SelectHairId;

            return AvatarTool.GetAvatarColorInfo(modelId, weaponId, hair, data.AvatarData);
        }
        #endregion
        #region

        /// <summary>
        /// XiLianAttrAndValue holds values with a stride of 11 per row; this reads four rows for
        /// the component and keeps only positive values. For example, nComponent 2 reads indices 2,
        /// 13, 24 and 35.
        /// </summary>
        private List<long> GetNeedXiLianAttr(SMDUserBinaryData m_Data, int nComponent)
        {
            List<long> xilianAttrs = m_Data.XiLianAttrAndValue;
            List<long> result = new List<long>();
            for (int i = 0; i < 4; i++)
            {
                long value = xilianAttrs[nComponent + i * 11];
                if (value > 0)
                    result.Add(value);
            }

            return result;
        }

        /// <summary>
        /// This getter and the three below return 0 when the index is outside the list, so callers
        /// never have to range-check.
        /// </summary>
        private int GetEquipStrengthenLvl(SMDUserBinaryData m_Data, int nIdx)
        {
            int lvl = 0;
            if (nIdx >= 0 && nIdx < m_Data.EquipStrengthenLvl.Count)
            {
                lvl = m_Data.EquipStrengthenLvl[nIdx];
            }
            return lvl;
        }

        private int GetEquipPartZhuHunShenBingLvl(SMDUserBinaryData m_Data, int nIdx)
        {
            int lvl = 0;
            if (nIdx >= 0 && nIdx < m_Data.EquipShenBingLevel.Count)
            {
                lvl = m_Data.EquipShenBingLevel[nIdx];
            }
            return lvl;
        }

        private int GetEquipPartZhuHunBaoShiLvl(SMDUserBinaryData m_Data, int nIdx)
        {
            int lvl = 0;
            if (nIdx >= 0 && nIdx < m_Data.EquipBaoShiLevel.Count)
            {
                lvl = m_Data.EquipBaoShiLevel[nIdx];
            }
            return lvl;
        }

        private int GetEquipGongZhenLevelLvl(SMDUserBinaryData m_Data, int nIdx)
        {
            int lvl = 0;
            if (nIdx >= 0 && nIdx < m_Data.EquipGongZhenLevel.Count)
            {
                lvl = m_Data.EquipGongZhenLevel[nIdx];
            }
            return lvl;
        }

        /// <summary>
        /// Returns null instead of throwing when the component is outside the inlay list.
        /// </summary>
        private SMDEquipInlayUnit GetEquipInlayDataByComponent(SMDUserBinaryData m_Data, int nComponent)
        {
            if (nComponent < 0 || nComponent >= m_Data.EquipInlayData.Count) return null;
            return m_Data.EquipInlayData[nComponent];
        }

        /// <summary>
        /// Only items on the OP1 point are affected. The second OP1 item in the equipped list is
        /// moved to OP2, so two rings each read their own per-slot data.
        /// </summary>
        private EEquipPoint RefixEquipPoint(SMDComItemBag m_Data, EEquipPoint eEp, SMDEquipItem vEquip)
        {
            EEquipPoint ret = eEp;
            if (EEquipPoint.EQUIP_COMPONENT_OP1 == eEp && null != vEquip)
            {
                List<SMDEquipItem> lRings = GetEquipedRings(m_Data);
                // With two rings, the first keeps OP1 and the one that equals lRings[1] under ==
                // gets OP2. A third ring would keep OP1.
                if (lRings.Count > 1)
                    if (lRings[1] == vEquip)
                        ret = EEquipPoint.EQUIP_COMPONENT_OP2;
            }
            return ret;
        }

        /// <summary>
        /// Collects the equipped items whose table component is OP1, in bag order. Items with no
        /// Tab_EquipAttr row are skipped.
        /// </summary>
        private List<SMDEquipItem> GetEquipedRings(SMDComItemBag m_Data)
        {
            List<SMDEquipItem> ret = new List<SMDEquipItem>();
            Tab_EquipAttr pEquipAttr = null;
            int nEquipedCount = m_Data.m_lstEquipItemEquiped.Count;
            for (int i = 0; i < nEquipedCount; ++i)
            {
                pEquipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(m_Data.m_lstEquipItemEquiped[i].ItemId);
                if (null == pEquipAttr) //在道具表里配置了装备数据表里没有该道具
                {
                    continue;
                }
                if ((int)EEquipPoint.EQUIP_COMPONENT_OP1 == pEquipAttr.Component)
                {
                    ret.Add(m_Data.m_lstEquipItemEquiped[i]);
                }
            }
            return ret;
        }

        /// <summary>
        /// Rebuilds an int from four consecutive MissionData entries, high to low. Ids outside the
        /// open range INVALID..MAX give -1. For example, entries 0, 0, 1, 5 give 256 + 5 = 261.
        /// </summary>
        private int GetMissionDataById(SMDMission m_Data, EMissionDataId eMDId)
        {
            int ret = -1;
            if (eMDId > EMissionDataId.MDID_INVALID && eMDId < EMissionDataId.MDID_MAX)
            {
                ret = 0;
                ret += m_Data.MissionData[(int)eMDId * 4 + 0] << 24; //范围
                ret += m_Data.MissionData[(int)eMDId * 4 + 1] << 16;
                ret += m_Data.MissionData[(int)eMDId * 4 + 2] << 8;
                ret += m_Data.MissionData[(int)eMDId * 4 + 3];
            }
            return ret;
        }

        /// <summary>
        /// Linear search that returns the first fu-ling unit for the component, or null.
        /// </summary>
        private SMDEquipFuLingUnit GetFuLingUnitByComponent(SMDUserBinaryData m_Data, int nComponent)
        {
            for (int i = 0; i < m_Data.EquipFuLingData.UnitList.Count; ++i)
            {
                SMDEquipFuLingUnit tmpInfo = m_Data.EquipFuLingData.UnitList[i];
                if (tmpInfo.Component == nComponent)
                {
                    return tmpInfo;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns up to two groups: all equipped suit stones sharing the item id of this
        /// component's stone in slot 0, and likewise for slot 1. If both slots hold the same id,
        /// the same group appears twice.
        /// </summary>
        public List<SMDSuitData> GetNeedEquipSuitData(SMDUserBinaryData m_Data, int nComponent)
        {
            List<SMDSuitData> lResult = new List<SMDSuitData>();

            // GetSuitStone is dereferenced directly here, so nComponent must be a valid index into
            // EquipSuitDataList.
            int nLeftSuitId = GetSuitStone(m_Data, nComponent, 0).ItemId;
            int nRightSuitId = GetSuitStone(m_Data, nComponent, 1).ItemId;

            List<SMDSuitData> suitDatas = m_Data.EquipSuitDataList;
            Dictionary<int, List<SMDSuitStone>> oDicSuitIdInfo = new Dictionary<int, List<SMDSuitStone>>();  //<套装Id，装备身上该套装的所有部件信息>
            // Groups stones from every component by ItemId. For example, if stone 7 sits on
            // components 1, 3 and 5, its group holds three stones.
            for (int i = 0; i < suitDatas.Count; i++)
            {
                SMDSuitData onePart = suitDatas[i];
                // The check passes the loop index as the first argument, so whole components are
                // skipped when it yields no table data.
                if (null == PropertyCalc.GetSetStoneTabData(i, 0, 1)) //任一位置无法镶嵌套装石头则不显示
                {
                    continue;
                }

                for (int j = 0; j < onePart.SuitStoneList.Count; j++)
                {
                    SMDSuitStone one = onePart.SuitStoneList[j];
                    // Empty slots, with an item id of 0 or less, are not grouped.
                    if (one.ItemId <= 0)
                    {
                        continue;
                    }
                    if (!oDicSuitIdInfo.ContainsKey(one.ItemId))
                    {
                        List<SMDSuitStone> pList = new List<SMDSuitStone>();
                        oDicSuitIdInfo.Add(one.ItemId, pList);
                    }
                    oDicSuitIdInfo[one.ItemId].Add(one);
                }
            }

            // A side is added only when its id is positive and was collected from a component that
            // was not skipped.
            if (nLeftSuitId > 0 && oDicSuitIdInfo.ContainsKey(nLeftSuitId))
            {
                SMDSuitData one = new SMDSuitData();
                one.SuitStoneList.AddRange(oDicSuitIdInfo[nLeftSuitId]);
                lResult.Add(one);
            }

            if (nRightSuitId > 0 && oDicSuitIdInfo.ContainsKey(nRightSuitId))
            {
                SMDSuitData one = new SMDSuitData();
                one.SuitStoneList.AddRange(oDicSuitIdInfo[nRightSuitId]);
                lResult.Add(one);
            }

            return lResult;
        }

        /// <summary>
        /// Returns null when either the component or the stone index is outside its range; the
        /// index bound comes from EQUIPSUITPART_MAX.
        /// </summary>
        public SMDSuitStone GetSuitStone(SMDUserBinaryData m_Data, int nComponent, int nIndex)
        {
            if (nComponent < 0 || nComponent > m_Data.EquipSuitDataList.Count - 1)
            {
                return null;
            }
            if (nIndex < 0 || nIndex > (int)ESuitStonePart.EQUIPSUITPART_MAX - 1)
            {
                return null;
            }
            List<SMDSuitStone> laSOSD = m_Data.EquipSuitDataList[nComponent].SuitStoneList;
            // Indexes the stone list directly, so that list must hold at least EQUIPSUITPART_MAX
            // entries.
            return laSOSD[nIndex];
        }
        #endregion

        /// <summary>
        /// Passes the id list from the task to the Lua interface, which clears those script tables.
        /// </summary>
        public override void HandleTask(ClearLuaTask vTask)
        {
            GetLuaInterface().ClearScriptTable(vTask.m_ClearLuaIdList);
        }

        /// <summary>
        /// Tests every object in m_dicObj, not only users, for one whose horizontal distance to (x,
        /// z) is under 1; y is ignored.
        /// </summary>
        public bool IsUserInRange(float x, float z)
        {
            var ator = m_dicObj.GetEnumerator();
            while (ator.MoveNext())
            {
                Vector3 scenePos = ator.Current.Value.GetScenePos();
                // Squared distance is compared with 1, so no square root is needed. For example,
                // an object 0.6 away on both x and z gives 0.36 + 0.36 = 0.72 and counts as in
                // range.
                if ((scenePos.x - x) * (scenePos.x - x) + (scenePos.z - z) * (scenePos.z - z) < 1)
                {
                    return true;
                }
            }
            ator.Dispose();
            return false;
        }

        /// <summary>
        /// Builds the rank-view profile of m_showGuid for the requester. When the shown player is
        /// in this scene, live values from that user are used; otherwise the stored SMD data is
        /// used. Equipment always comes from the stored bag.
        /// </summary>
        public override void HandleTask(SendRankPlayerTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.m_lGuid);
            if (null == player)
            {
                return;
            }

            Obj_User user = player.GetObjUser();
            if (null == user)
            {
                return;
            }

            // A missing stored record ends the request quietly, and the Chinese comment here gives
            // the reason.
            if (null == vTask.SMDUserData)
            {
                return; //存在数据获取不到的情况，不排除历史数据或者数据丢失的情况，所以不抛异常
            }

            GC_RankViewPlayerInfo oRVPI = new GC_RankViewPlayerInfo();
            Obj_User pUser = null;
            // pUser stays null unless the shown player is in this same scene, and every later
            // field chooses its source on that null test.
            Player otherPlayer = GetPlayerByGuid(vTask.m_showGuid);
            if (null != otherPlayer)
            {
                pUser = otherPlayer.GetObjUser();
            }

            oRVPI.onlineState = vTask.SMDUserData.basedata.OnlineState;
            oRVPI.guid = vTask.m_showGuid;
            oRVPI.rankId = vTask.m_rankId;
            oRVPI.occupation = (null == pUser) ? vTask.SMDUserData.basedata.MenPai : pUser.MenPai;
            oRVPI.fighting = (null == pUser) ? vTask.SMDUserData.binarydata.CombatPower : pUser.m_nCombatPower;
            oRVPI.horse = (null == pUser) ? vTask.SMDUserData.binarydata.PetData.SelMountId : pUser.PetSelMountIndex;
            oRVPI.starSoul = (null == pUser) ? vTask.SMDUserData.binarydata.ShowStarSoulIndex : pUser.ShowStarSoulId;
            oRVPI.wing = (null == pUser) ? vTask.SMDUserData.basedata.WingId : pUser.Wing_GetWingId();
            SMDComItemBag oComItemBag = vTask.SMDUserData.bag;
            List<SMDEquipItem> lOtherUserEquips = oComItemBag.m_lstEquipItemEquiped;
            for (int i = 0; i < lOtherUserEquips.Count; ++i)
            {
                SMDEquipItem vEquip = lOtherUserEquips[i];
                SMDEquipInlayUnit vInlayUnit = null;
                int nLvlZhuHunMaxAttr = 0;
                List<long> lstXilian = null;
                List<SMDSuitData> lSOSD = null;
                SMDEquipFuLingUnit fuLingSMD = null;
                int nEquipGongZhenLvl = 0;
                int nEquipAlterationLvl = 0;

                // Equipped items with no Tab_EquipAttr row are left out of the equipment list.
                Tab_EquipAttr equipData = DataInstance<Tab_EquipAttr>.Instance.GetDataById(lOtherUserEquips[i].ItemId);
                if (null != equipData)
                {
                    // The corrected equip point is the index used by every per-slot lookup below,
                    // so the second ring reads the OP2 slot data.
                    EEquipPoint eep = RefixEquipPoint(oComItemBag, (EEquipPoint)equipData.Component, vEquip);
                    vInlayUnit = GetEquipInlayDataByComponent(vTask.SMDUserData.binarydata, (int)eep);
                    nLvlZhuHunMaxAttr = GetEquipStrengthenLvl(vTask.SMDUserData.binarydata, (int)eep);
                    lstXilian = GetNeedXiLianAttr(vTask.SMDUserData.binarydata, (int)eep);
                    lSOSD = GetNeedEquipSuitData(vTask.SMDUserData.binarydata, (int)eep);
                    fuLingSMD = GetFuLingUnitByComponent(vTask.SMDUserData.binarydata, (int)eep);
                    // GongZhen and alteration levels are read from the mission data and are the
                    // same for every item.
                    nEquipGongZhenLvl = GetMissionDataById(vTask.SMDUserData.mission, EMissionDataId.MDID_GONGZHEN_LEVEL);
                    nEquipAlterationLvl = GetMissionDataById(vTask.SMDUserData.mission, EMissionDataId.MDID_EXTREMEQUIP_DEGREE);

                    ChatShowEquip oChatEquip = ChatOperator.CreateChatShowEquip(vEquip, true, 0, vInlayUnit,
                        0, nLvlZhuHunMaxAttr, vTask.SMDUserData.binarydata.VipLvl, lstXilian,
                        lSOSD, (int)eep, vEquip.ActiveTime, vTask.SMDUserData.basedata.Level, fuLingSMD, nEquipGongZhenLvl, nEquipAlterationLvl, -1, -1, vTask.SMDUserData.binarydata.EquipFusionData);
                    oRVPI.OtherEquipList.Add(oChatEquip);
                }
            }

            // For rank id 28, fighting is forced to -1 after the equipment is built.
            if (28 == vTask.m_rankId)
                oRVPI.fighting = -1;

            // The knead-face data comes from a static getter, not from the shown player's record.
            oRVPI.KneadFaceFinalData = Obj_User.GetKneadFaceFinalDataStatic();
            oRVPI.WarPetTableId = (null == pUser) ? vTask.SMDUserData.binarydata.WarPetBaseData.MaxGuild : pUser.GetSMDWarPetBaseData().MaxGuild;

            // The stored path uses the helpers above. The avatar colors use the raw selected ids,
            // while the cloth and weapon model ids go through the three-tier fallback.
            oRVPI.AvatarColorInfo.AddRange(null == pUser ? GetAvatarColorInfo(vTask.SMDUserData.binarydata) : pUser.GetAvatarColorInfo());          //需要获取颜色值
            oRVPI.ClothModelID = (null == pUser) ? GetClothModelId(vTask.SMDUserData.binarydata, vTask.SMDUserData.basedata.MenPai, oComItemBag) : pUser.GetClothModelId();
            oRVPI.WeaponModelID = (null == pUser) ? GetWeaponModelId(vTask.SMDUserData.binarydata, vTask.SMDUserData.basedata.MenPai, oComItemBag) : pUser.GetWeaponModelId();
            oRVPI.HairModelID = (null == pUser) ? GetHairModelId(vTask.SMDUserData.binarydata, vTask.SMDUserData.basedata.MenPai, oComItemBag) : pUser.GetHairModelId();
            oRVPI.Sex = (null == pUser) ? vTask.SMDUserData.basedata.sex : pUser.Sex;

            // The MaiDian list is copied from the same source as the other fields: the live user
            // when present, else the stored binary data.
            if (null == pUser)
            {
                oRVPI.MaiDianList.AddRange(vTask.SMDUserData.binarydata.MaiDianList);
            }
            else
            {
                oRVPI.MaiDianList.AddRange(pUser.GetMaiDianList());
            }

            player.SendMessage(oRVPI);
        }

        /// <summary>
        /// Replies with the online status of another guid that the task already carries. The
        /// requester must be in this scene and have a user object.
        /// </summary>
        public override void HandleTask(CheckOthersTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.m_lGuid);
            if (null == player)
            {
                return;
            }

            Obj_User user = player.GetObjUser();
            if (null == user)
            {
                return;
            }

            player.SendMessage(new GC_IsOnLine()
            {
                status = vTask.m_status,
                Guid = vTask.m_othersGuid
            });
        }
    }
}
