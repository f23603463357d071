/*
 * Turns results from other services into client messages and player-state changes for the players
 * in this scene. It covers season updates, GM item removal, PVP enrollment, matching, battle
 * results and gifts, the question activity, and opening-rank rewards. Most handlers look the
 * player up by guid and silently drop the task if the player or its user object is absent.
 * Otherwise they copy task fields into a message and send it. The match handler validates both
 * teams and, on success, sets MDI_PVP_MATCHED, which the battle-result handler later reads to
 * decide whether score and experience are granted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreLib;
using System.Runtime.InteropServices;

namespace Shark
{
    public abstract partial class Scene : ServiceCeil
    {
        /// <summary>
        /// Walks every player slot by index and pushes the new season id to each player's user
        /// object. Empty slots and players without a user object are skipped, so a gap does not
        /// stop the loop.
        /// </summary>
        public override void HandleTask(UpdateCurrSeasonIdTask vTask)
        {
            //更新赛季Id
            for (int i = 0; i <m_ScenePlayerManager.GetPlayerCount(); i++)
            {
                Player player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if(player == null)
                {
                    continue;
                }
                Obj_User objUser = player.GetObjUser();
                if(objUser == null)
                {
                    continue;
                }
                objUser.UpdateCurrSeasonId(vTask.CurrSeasonId);   
            }
        }

        /// <summary>
        /// Forwards a GM item-removal request to the target player's item bag, passing the item
        /// list through. It does nothing when the player is not in this scene or has no user
        /// object.
        /// </summary>
        public override void HandleTask(GMDelectItemTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.ObjId);
            if (player == null)
            {
                return;
            }
            if (player.GetObjUser() == null)
            {
                return;
            }
            player.GetObjUser().GetItemBag().GMDelectItem(player.GetObjUser(), vTask.comItemList);
        }

        /// <summary>
        /// Relays the occupation list from the task to the requesting player as one reply message.
        /// </summary>
        public override void HandleTask(GetStarCraftOccupyNoticeRetTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.UserGuid);
            if (player == null)
            {
                return;
            }
            Obj_User user = player.GetObjUser();
            if (user == null)
            {
                return;
            }
            GC_StarCraftOccupyNotice_Ret msg = new GC_StarCraftOccupyNotice_Ret();
            msg.StarCraftOccupyList.AddRange(vTask.List);
            player.SendMessage(msg);
        }

        /// <summary>
        /// Reports the enrollment result. The PVP type is filled only when Result is 0, so a
        /// failure reply carries just the code.
        /// </summary>
        public override void HandleTask(PvpEnrollRetTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.PlayerId);
            if (player != null)
            {
                GC_PvpEnroll_Ret msg = new GC_PvpEnroll_Ret();
                msg.Result = vTask.Result;
                if(msg.Result == 0)
                {
                    msg.PvpType = vTask.PvpType;
                }
                player.SendMessage(msg);
            }
        }

        /// <summary>
        /// Validates a match result before announcing it. The self team is checked first: scene
        /// class, team size, leader, and each member online, still in the team and not flying. A
        /// self-side failure broadcasts its code to the self team and stops. Opponent checks run
        /// only for a real-player match, and an opponent-side failure also re-applies the self
        /// team's match data. On success the reply carries both teams' data plus per-player level
        /// and realm.
        /// </summary>
        public override void HandleTask(SendPvpMatchResultToUserTask vTask)
        {
            Player SelfPlayer = GetPlayerByGuid(vTask.PlayerId);
            if (SelfPlayer != null)
            {
                GC_PvpMatch_Ret msg = new GC_PvpMatch_Ret();
                msg.Result = vTask.Result;
                // Checks run only when the incoming result is 0. A nonzero result skips straight
                // to the final broadcast with no match data attached.
                if (msg.Result == 0)
                {
                    int SelfTeamCount = vTask.SelfPvpMatchData.PlayerGuidList.Count;
                    int OpponentTeamCount = vTask.OpponentPvpMatchData.PlayerGuidList.Count;
                    // Collects validated players in a fixed order: self team first, then, for a
                    // real match, the opponent team. The fill loops below rely on this order to
                    // split the list at SelfTeamCount.
                    List<Player> CopyScenePlayer = new List<Player>();
                    // For the self side only the requesting player's scene class is checked.
                    // Opponents are each checked individually further down.
                    if (SelfPlayer.GetObjUser().CurSceneClassId != 10)
                    {
                        msg.Result = 41;
                        BroadcastPvpMatchResult(vTask.SelfPvpMatchData.PlayerGuidList, msg);
                        return;
                    }
                    // A player in a team must still have exactly the enrolled member count and
                    // still be led by the enrolling player (SelfPvpMatchData.PlayerId). A player
                    // without a team must have enrolled alone.
                    if (SelfPlayer.GetObjUser().TeamId > 0)
                    {
                        if (SelfPlayer.GetObjUser().GetMemCount() != SelfTeamCount)//pvp开启的时候自己的队伍人数被改变
                        {
                            msg.Result = 43;
                            BroadcastPvpMatchResult(vTask.SelfPvpMatchData.PlayerGuidList, msg);
                            return;
                        }
                        if(SelfPlayer.GetObjUser().GetTeamleaderGuid() != vTask.SelfPvpMatchData.PlayerId)//pvp开启时己方队长被改变
                        {
                            msg.Result = 128;
                            BroadcastPvpMatchResult(vTask.SelfPvpMatchData.PlayerGuidList, msg);
                            return;
                        }
                    }
                    else
                    {
                        if(SelfTeamCount != 1)//pvp开启的时候 自己的队伍不是1
                        {
                            msg.Result = 43;
                            BroadcastPvpMatchResult(vTask.SelfPvpMatchData.PlayerGuidList, msg);
                            return;
                        }
                    }
                    // Each enrolled self member must be present in this scene, still carry the
                    // enrolled TeamId and not be flying. The first member failing any check ends
                    // validation for the whole team.
                    for(int i = 0;i < SelfTeamCount; i++)
                    {
                        Player interTeamPlayer = GetPlayerByGuid(vTask.SelfPvpMatchData.PlayerGuidList[i]);
                        if (interTeamPlayer == null)//我方队员掉线
                        {
                            msg.Result = 41;
                            BroadcastPvpMatchResult(vTask.SelfPvpMatchData.PlayerGuidList, msg);
                            return;
                        }
                        if (interTeamPlayer.GetObjUser().TeamId != vTask.SelfPvpMatchData.TeamId)//pvp开启的时候自己的队伍被解散
                        {
                            msg.Result = 43;
                            BroadcastPvpMatchResult(vTask.SelfPvpMatchData.PlayerGuidList, msg);
                            return;
                        }
                        if (interTeamPlayer.GetObjUser().IsFlying)
                        {
                            msg.Result = 5; //飞行状态中，请稍后再试
                            BroadcastPvpMatchResult(vTask.SelfPvpMatchData.PlayerGuidList, msg);
                            return;
                        }
                        CopyScenePlayer.Add(interTeamPlayer);
                    }
                    // Against a robot no opponent checks apply and CopyScenePlayer holds only self
                    // players, so only the self level and realm lists are filled.
                    if (vTask.IsRobot)
                    {
                        // Marks the requester as matched. The battle-result handler awards score
                        // and experience only while this mission data is nonzero.
                        SelfPlayer.GetObjUser().SetMissionMD(EMissionDataId.MDI_PVP_MATCHED, 1);
                        msg.SelfPvpMatchData = vTask.SelfPvpMatchData;
                        msg.SelfModelId.AddRange(vTask.SelfModelId);
                        msg.SelfName.AddRange(vTask.SelfName);

                        msg.OpponentPvpMatchData = vTask.OpponentPvpMatchData;
                        msg.OpponentModelId.AddRange(vTask.OpponentModelId);
                        msg.OpponentName.AddRange(vTask.OpponentName);
                        // Levels and realms are appended in the same order as the validated
                        // players, so entry k of each list belongs to the k-th self member.
                        for (int iIndex = 0; iIndex < CopyScenePlayer.Count; iIndex++)
                        {
                            msg.SelfPvpMatchData.PlayerLevelList.Add(CopyScenePlayer[iIndex].GetObjUser().Level);
                            msg.SelfPvpMatchData.PlayerRealmList.Add(CopyScenePlayer[iIndex].GetObjUser().GetRealmLvl());
                        }
                        // The copy scene is requested only after every check has passed and only
                        // when the task asks for it.
                        if (vTask.IsNeedCreate)
                        {
                            CreatePvpCopyScene(vTask);
                        }
                    }
                    else
                    {
                        // The opponent leader is checked only if found in this scene. If found, in
                        // a team and no longer leading, the match is dropped and the self team is
                        // re-applied.
                        Player OpponentPlayer = GetPlayerByGuid(vTask.OpponentPvpMatchData.PlayerId);
                        if (OpponentPlayer != null && OpponentPlayer.GetObjUser().TeamId > 0 && !OpponentPlayer.GetObjUser().IsTeamLeader())//报名的队伍队长已经变更
                        {
                            msg.Result = 44;
                            BroadcastPvpMatchResult(vTask.SelfPvpMatchData.PlayerGuidList, msg);
                            SendApplyPvpMatchTask(vTask.SelfPvpMatchData);
                            return;
                        }
                        //真人
                        for (int i = 0; i < OpponentTeamCount; i++)
                        {
                            // Every opponent member must be present here. Each opponent-side
                            // failure is followed by SendApplyPvpMatchTask, so the self team is
                            // sent back to matching rather than just stopped.
                            Player interTeamPlayer = GetPlayerByGuid(vTask.OpponentPvpMatchData.PlayerGuidList[i]);
                            if (interTeamPlayer == null)//对方队员掉线
                            {
                                msg.Result = 44;
                                BroadcastPvpMatchResult(vTask.SelfPvpMatchData.PlayerGuidList, msg);
                                SendApplyPvpMatchTask(vTask.SelfPvpMatchData);
                                return;
                            }
                            if (interTeamPlayer.GetObjUser().TeamId != vTask.OpponentPvpMatchData.TeamId)//pvp开启的时候对方队长被改变
                            {
                                msg.Result = 44;
                                BroadcastPvpMatchResult(vTask.SelfPvpMatchData.PlayerGuidList, msg);
                                SendApplyPvpMatchTask(vTask.SelfPvpMatchData);
                                return;
                            }
                            // For an enrolled team, the member's current team size must equal the
                            // enrolled count. For a solo enrollment it fails only if the player
                            // has since joined a larger team. Example: enrolled alone, now in a
                            // team of 2, gives 2 > 1, so the match is dropped.
                            if (OpponentTeamCount > 1)
                            {
                                if (interTeamPlayer.GetObjUser().GetMemCount() != OpponentTeamCount)//pvp开启的时候对方的队伍人数被改变
                                {
                                    msg.Result = 44;
                                    BroadcastPvpMatchResult(vTask.SelfPvpMatchData.PlayerGuidList, msg);
                                    SendApplyPvpMatchTask(vTask.SelfPvpMatchData);
                                    return;
                                }
                            }
                            else
                            {
                                if (interTeamPlayer.GetObjUser().TeamId > 0 && interTeamPlayer.GetObjUser().GetMemCount() > OpponentTeamCount)//pvp开启的时候对方增加队伍人员
                                {
                                    msg.Result = 44;
                                    BroadcastPvpMatchResult(vTask.SelfPvpMatchData.PlayerGuidList, msg);
                                    SendApplyPvpMatchTask(vTask.SelfPvpMatchData);
                                    return;
                                }
                            }
                            // Opponents are held to the same scene-class and not-flying conditions
                            // as the self side, each member checked on its own.
                            if (interTeamPlayer.GetObjUser().CurSceneClassId != 10)
                            {
                                msg.Result = 50;
                                BroadcastPvpMatchResult(vTask.SelfPvpMatchData.PlayerGuidList, msg);
                                SendApplyPvpMatchTask(vTask.SelfPvpMatchData);
                                return;
                            }
                            if (interTeamPlayer.GetObjUser().IsFlying)
                            {
                                msg.Result = 120; //飞行状态中，请稍后再试
                                BroadcastPvpMatchResult(vTask.SelfPvpMatchData.PlayerGuidList, msg);
                                SendApplyPvpMatchTask(vTask.SelfPvpMatchData);
                                return;
                            }
                            CopyScenePlayer.Add(interTeamPlayer);
                        }
                        // Only the requesting player gets the matched flag here; other self
                        // members and opponents are not flagged by this handler.
                        SelfPlayer.GetObjUser().SetMissionMD(EMissionDataId.MDI_PVP_MATCHED, 1);
                        msg.SelfPvpMatchData = vTask.SelfPvpMatchData;
                        msg.SelfModelId.AddRange(vTask.SelfModelId);
                        msg.SelfName.AddRange(vTask.SelfName);

                        msg.OpponentPvpMatchData = vTask.OpponentPvpMatchData;
                        msg.OpponentModelId.AddRange(vTask.OpponentModelId);
                        msg.OpponentName.AddRange(vTask.OpponentName);
                        // CopyScenePlayer holds self members below index SelfTeamCount and
                        // opponents after them. Example: a self team of 2 and an opponent team of
                        // 3 put indices 0 to 1 in the self lists and 2 to 4 in the opponent lists.
                        for (int iIndex = 0; iIndex < CopyScenePlayer.Count; iIndex++)
                        {
                            if (iIndex < SelfTeamCount)
                            {
                                msg.SelfPvpMatchData.PlayerLevelList.Add(CopyScenePlayer[iIndex].GetObjUser().Level);
                                msg.SelfPvpMatchData.PlayerRealmList.Add(CopyScenePlayer[iIndex].GetObjUser().GetRealmLvl());
                            }
                            else
                            {
                                msg.OpponentPvpMatchData.PlayerLevelList.Add(CopyScenePlayer[iIndex].GetObjUser().Level);
                                msg.OpponentPvpMatchData.PlayerRealmList.Add(CopyScenePlayer[iIndex].GetObjUser().GetRealmLvl());
                            }
                        }
                        if (vTask.IsNeedCreate)
                        {
                            CreatePvpCopyScene(vTask);
                        }
                    }
                }
                // Reached on success and when the task arrived with a nonzero result. Every
                // self-team guid gets the same message.
                BroadcastPvpMatchResult(vTask.SelfPvpMatchData.PlayerGuidList, msg);
            }
        }
        /// <summary>
        /// Wraps the message in a SendPvpMatchMsgToUserTask inside a TransportToUserTask addressed
        /// by each guid, then hands it to the gate service. The same message instance is attached
        /// to every task, and an empty list sends nothing. The SendPvpMatchMsgToUserTask handler
        /// below does the per-player delivery.
        /// </summary>
        public void BroadcastPvpMatchResult(List<long> PlayerGuidList, GC_PvpMatch_Ret Message)
        {
            for (int i = 0; i < PlayerGuidList.Count; i++)
            {
                SendPvpMatchMsgToUserTask task = new SendPvpMatchMsgToUserTask();
                task.PlayerId = PlayerGuidList[i];
                task.Msg = Message;
                TransportToUserTask ttut = new TransportToUserTask();
                ttut.m_Guid = new Guid64()
                {
                    m_lGuid = PlayerGuidList[i]
                };
                ttut.m_Task = task;

                ServiceManager.Instance.ReceiveTask(ServiceType.GATE_SVR, ttut);
            }
        }
        /// <summary>
        /// Asks the scene manager to build the battle copy. The self team becomes MatchDataOne and
        /// the Blue guid list; the opponent becomes MatchDataTwo and Red. The robot flag and Index
        /// pass through unchanged.
        /// </summary>
        public void CreatePvpCopyScene(SendPvpMatchResultToUserTask Task)
        {
            CreatePvpCopySceneTask CreateTask = new CreatePvpCopySceneTask();
            CreateTask.MatchDataOne = Task.SelfPvpMatchData;
            CreateTask.MatchDataTwo = Task.OpponentPvpMatchData;
            CreateTask.Robot = Task.IsRobot;
            CreateTask.Index = Task.Index;
            CreateTask.Blue = new List<long>();
            CreateTask.Blue = Task.SelfPvpMatchData.PlayerGuidList;
            CreateTask.Red = new List<long>();
            CreateTask.Red = Task.OpponentPvpMatchData.PlayerGuidList;
            ServiceManager.Instance.ReceiveTask(ServiceType.SCENE_MGR, CreateTask);
        }

        /// <summary>
        /// Delivery end of BroadcastPvpMatchResult: sends the carried message if the player is in
        /// this scene, otherwise drops it.
        /// </summary>
        public override void HandleTask(SendPvpMatchMsgToUserTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.PlayerId);
            if (player != null)
            {
                player.SendMessage(vTask.Msg);
            }
        }

        /// <summary>
        /// Re-queues a team by sending its match data to the scene manager as a new apply request.
        /// The match handler uses it after each opponent-side validation failure.
        /// </summary>
        public void SendApplyPvpMatchTask(SMDPvpMatchData MatchData)
        {
            ApplyPvpMatchTask applyTask = new ApplyPvpMatchTask();
            applyTask.MatchData = MatchData;
            ServiceManager.Instance.ReceiveTask(ServiceType.SCENE_MGR, applyTask);
        }

        /// <summary>
        /// The cancel reply always reports Result 0 and goes to the PlayerId inside the match data.
        /// </summary>
        public override void HandleTask(SendPvpMatchCancelToUserTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.PvpMatchData.PlayerId);
            if (player != null)
            {
                GC_PvpMatchCancel_Ret msg = new GC_PvpMatchCancel_Ret();
                msg.Result = 0;
                player.SendMessage(msg);
            }
        }

        /// <summary>
        /// Addressed by the player id inside the rank data. Forwards the rank data, top players and
        /// both reward states in one reply.
        /// </summary>
        public override void HandleTask(SendPvpRankDataToUserTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.RankData.PlayerId);
            if (player != null)
            {
                GC_GetPvpRankData_Ret msg = new GC_GetPvpRankData_Ret();
                msg.PvpRankData = vTask.RankData;
                msg.PvpTopPlayers.AddRange(vTask.TopPlayers);
                msg.FirstWinGift = vTask.FirstWinReward;
                msg.FiveBattleGift = vTask.FiveBattleReward;
                player.SendMessage(msg);
            }
        }

        /// <summary>
        /// Reports a battle outcome and grants experience. Score, extra score and experience are
        /// filled only when MDI_PVP_MATCHED is nonzero; otherwise all four are sent as 0.
        /// Experience is based on ParamList[0] of the ActivityBonus row for vTask.Level.
        /// </summary>
        public override void HandleTask(SendPvpBattleResultToUserTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.PlayerId);
            if (player != null)
            {
                GC_PvpBattleResult msg = new GC_PvpBattleResult();
                msg.Win = vTask.Win;
                msg.WinningStreak = vTask.WinningStreak;
                if (player.GetObjUser().GetMissionMD(EMissionDataId.MDI_PVP_MATCHED) != 0)
                {
                    msg.Score = vTask.Score;
                    msg.ExtraScore = vTask.ExtraScore;
                    Tab_ActivityBonus bonus = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(vTask.Level);
                    // If no bonus row exists for the level, score is still sent, but Exp and
                    // ExtraExp are not set and no experience is granted.
                    if (bonus != null)
                    {
                        long lbaseExp = bonus.ParamList[0];
                        if (msg.Win)
                        {
                            // A win adds 2% of the base per streak step, truncated by the cast.
                            // Example: base 1000 and streak 3 give ExtraExp 60 and Exp 1060. A
                            // loss gives 800 with no extra.
                            msg.ExtraExp = (long)(lbaseExp * vTask.WinningStreak * 0.02);
                            msg.Exp = lbaseExp + msg.ExtraExp;
                            player.GetObjUser().AddPaintingMiss(EPaintingMissType.eFightForum, AchievementUpdateType.INCREASE, 1);
                        }
                        else
                        {
                            msg.ExtraExp = 0;
                            msg.Exp = (long)(lbaseExp * 0.8);
                        }
                        // Experience is credited under the rank-compete type for both wins and
                        // losses.
                        player.GetObjUser().GainExp(msg.Exp, EExpType.ET_RankCompete);
                    }
                }
                else
                {
                    msg.Score = 0;
                    msg.ExtraScore = 0;
                    msg.ExtraExp = 0;
                    msg.Exp = 0;
                }
                player.SendMessage(msg);

                //连胜成就埋点
                if (vTask.WinningStreak > player.GetObjUser().GetMissionMD(EMissionDataId.MDI_ACH_HISTORY_WIN))
                {
                    // Kept as a record: only a streak above the saved best overwrites
                    // MDI_ACH_HISTORY_WIN and triggers the streak achievement. This runs whether
                    // or not the matched flag was set.
                    player.GetObjUser().SetMissionMD(EMissionDataId.MDI_ACH_HISTORY_WIN, vTask.WinningStreak);
                    player.GetObjUser().Achievement_OnPvpWS(vTask.WinningStreak);
                }
            }
        }

        /// <summary>
        /// Grants a PVP gift. GiftType 0 maps to mail row 301 and 1 to row 302; any other type
        /// looks up row 0, and nothing happens if that row is missing. ByMail takes priority over
        /// Result. Otherwise Result 1 puts the mail's attachments straight into the bag, and Result
        /// 0 only shows a tip.
        /// </summary>
        public override void HandleTask(SendPvpGiftToUserTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.PlayerId);
            if (player != null)
            {
                int nMailId = 0;
                if (vTask.GiftType == 0)
                {
                    nMailId = 301;
                }
                if (vTask.GiftType == 1)
                {
                    nMailId = 302;
                }
                Tab_Mail tabMail = DataInstance<Tab_Mail>.Instance.GetDataById(nMailId);
                if (tabMail != null)
                {
                    if (vTask.ByMail)
                    {
                        MailOperator.SendMailById(player.GetObjUser().GetGuid().m_lGuid, nMailId);
                    }
                    else if (vTask.Result == 1)
                    {
                        // Attachment ids and counts are parallel lists read at the same index, so
                        // the count list needs at least as many entries as the id list.
                        for (int i = 0; i < tabMail.AttachmentItemIDList.Count; i++)
                        {
                            ItemOperator.CreateItemToBag(player.GetObjUser(), tabMail.AttachmentItemIDList[i], tabMail.AttachmentItemNumList[i], true, EItemSource.GIFTBAG);
                        }
                        GC_GetPvpReward msg = new GC_GetPvpReward();
                        msg.Result = vTask.Result;
                        // Exactly one of the two reward flags is set, matching the gift type just
                        // granted.
                        msg.FirstWinReward = vTask.GiftType == 0 ? 1 : 0;
                        msg.FiveBattleReward = vTask.GiftType == 1 ? 1 : 0;
                        player.SendMessage(msg);
                    }
                    else if (vTask.Result == 0)
                    {
                        player.GetObjUser().SendServerTips("#{2002403}", ETipsType.ETT_COUNT, -1);
                    }
                }
            }
        }

        /// <summary>
        /// Shows a tip chosen by Result, with 0 for entering the queue and anything else for
        /// cancelling. It then mirrors Result to the client.
        /// </summary>
        public override void HandleTask(SyncPvpMatchStateTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.PlayerId);
            if (player != null)
            {
                if(vTask.Result == 0)
                {
                    player.GetObjUser().SendServerTips("#{12033}", ETipsType.ETT_COUNT);//12033 玩家进入匹配队列    单个合队的玩家轮流发同步。在副本里面只有一个队员可以
                }
                else
                {
                    player.GetObjUser().SendServerTips("#{12034}", ETipsType.ETT_COUNT);//玩家取消匹配
                }
                GC_Sync_PvpMatchState msg = new GC_Sync_PvpMatchState();
                msg.Result = vTask.Result;
                player.SendMessage(msg);
            }
        }

        /// <summary>
        /// Clears the enrollment flag MDI_PVP_ENROLL before telling the client PVP has ended.
        /// </summary>
        public override void HandleTask(ClearPvpEnrollTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.PlayerId);
            if (player != null)
            {
                player.GetObjUser().SetMissionMD(EMissionDataId.MDI_PVP_ENROLL, 0);
                GC_PvpEnd msg = new GC_PvpEnd();
                msg.end = true;
                player.SendMessage(msg);
            }
        }

        /// <summary>
        /// Turns a failed apply reply into a tip. InTeam and unlisted types send nothing.
        /// </summary>
        public override void HandleTask(ApplyPvpMatchRetTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.PlayerId);
            if (player != null)
            {
                switch (vTask.Type)
                {
                    case EPvpMatchResultType.InTeam:
                        {
                            //2002404 队伍中有成员参与了正在进行的匹配.
                        }
                        break;
                    case EPvpMatchResultType.RequestError:
                        {
                            //2002405 匹配添加失败，请重试
                            player.GetObjUser().SendServerTips("#{2002405}", ETipsType.ETT_COUNT);
                        }
                        break;
                    case EPvpMatchResultType.NotInTeam:
                        {
                            //2002406 对方不在该队伍中。
                            player.GetObjUser().SendServerTips("#{2002406}", ETipsType.ETT_COUNT);
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Pushes question state to players in this scene. With IsSynAll set, every player gets the
        /// shared fields and zeroed personal totals. Otherwise only players with an entry in
        /// nActivityData receive it, with their own exp, correct count, money and score. A new
        /// message is built for each player because the personal fields differ.
        /// </summary>
        public override void HandleTask(UpdateQuestionDataTask vTask)
        {
            int count = m_ScenePlayerManager.GetPlayerCount();
            Player objPlayer = null;
            for (int i = 0; i < count; ++i)
            {
                objPlayer = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (objPlayer != null)
                {
                    GC_SynActivityQuestionData msg = new GC_SynActivityQuestionData();
                    msg.LastQuestionChangeTime = vTask.NextTick;
                    msg.LastBackwordTime = vTask.NextBackWord;
                    msg.QuestionId = vTask.QuestionId;
                    msg.QuestionNum = vTask.QuestionNum;
                    msg.QuestionStage = vTask.NowStage;
                    msg.IsSynAll = vTask.IsSynAll;
                    for (int j = 0; j < vTask.m_AnswerNum.Count; ++j)
                    {
                        msg.AnswerNum.Add(vTask.m_AnswerNum[j]);
                    }
                    bool bHave = false;
                    if (!vTask.IsSynAll)
                    {
                        long lGuid = objPlayer.GetObjUser().GetGuid().m_lGuid;
                        if (vTask.nActivityData.ContainsKey(lGuid))
                        {
                            bHave = true;
                            msg.GainExp = vTask.nActivityData[lGuid].GainExp;
                            msg.CorrectAnswerNum = vTask.nActivityData[lGuid].CorrectAnswerNum;
                            msg.GainMoney = (long)vTask.nActivityData[lGuid].GainMoney;
                            msg.GainScore = vTask.nActivityData[lGuid].ActivityScore;
                            objPlayer.SendMessage(msg);
                        }
                    }
                    else
                    {
                        msg.GainMoney = 0;
                        msg.GainScore = 0;
                        msg.GainExp = 0;
                        msg.CorrectAnswerNum = 0;
                       objPlayer.SendMessage(msg);
                    }
                }
            }
        }
        #region 答题活动任务
        ///结束
        public override void HandleTask(EndActivityTask vTask)
        {
            // Sends the final result only to players with an entry in nActivityData. It counts the
            // activity once for each of them and checks the score achievement against the
            // configured threshold.
            int count = m_ScenePlayerManager.GetPlayerCount();
            Player objPlayer = null;
            for (int i = 0; i < count; ++i)
            {
                objPlayer = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (objPlayer != null)
                {
                    long lGuid = objPlayer.GetObjUser().GetGuid().m_lGuid;
                    if (vTask.nActivityData.ContainsKey(lGuid))
                    {
                        GC_ActivityQuestionEnd msg = new GC_ActivityQuestionEnd();
                        msg.GainScore = vTask.nActivityData[lGuid].ActivityScore;
                        msg.GainExp = vTask.nActivityData[lGuid].GainExp;
                        // RankPer is 100 minus Rank / Count * 100, in percent. Example: rank 1 of
                        // 4 gives 75, and rank 4 of 4 gives 0. Count is at least 1 here because
                        // the player's own entry was found.
                        msg.RankPer = 100 - ((float)vTask.nActivityData[lGuid].Rank / (float)vTask.nActivityData.Count) * 100;
                        msg.GainMoney = (long)vTask.nActivityData[lGuid].GainMoney;
                        objPlayer.GetObjUser().AddActivityNum((int)EActivityType.ET_ANSWER);
                        if (vTask.nActivityData[lGuid].ActivityScore >= ServerConfig.Instance.QusetionActivityAchievement)
                        {                           
                            objPlayer.GetObjUser().Achievement_ZhenxinHuaDaMaoXianint();
                        }
                        objPlayer.SendMessage(msg);
                        
                    }
                }
            }
        }
        ///全部用户广播
        public override void HandleTask(AnswerInfoToAllUserTask vTask)
        {
            // Only players with an entry in nActivityData receive the answer info; others in the
            // scene are skipped.
            int count = m_ScenePlayerManager.GetPlayerCount();
            Player objPlayer = null;
            for (int i = 0; i < count; ++i)
            {
                objPlayer = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (objPlayer != null)
                {
                    long lGuid = objPlayer.GetObjUser().GetGuid().m_lGuid;
                    if (vTask.nActivityData.ContainsKey(lGuid))
                    {
                        GC_SynAnswerInfoToAlluser msg = new GC_SynAnswerInfoToAlluser();
                        msg.AnswerId = vTask.AnswerId;
                        msg.AnswerUser = vTask.AnswerUser;
                        objPlayer.SendMessage(msg);
                    }
                }
            }
        }
        ///玩家回答问题后同步
        public override void HandleTask(RetUpdateQuestionDataTask vTask)
        {
            // Replies to one player's answer. Here nActivityData is that player's own record, not
            // a dictionary, and IsSynAll is forced false.
            Player player = GetPlayerByGuid(vTask.PlayerId.m_lGuid);
            if (player != null)
            {
                {
                    long lGuid = player.GetObjUser().GetGuid().m_lGuid;

                    GC_SynActivityQuestionData msg = new GC_SynActivityQuestionData();
                    msg.LastQuestionChangeTime = vTask.NextTick;
                    msg.QuestionId = vTask.QuestionId;
                    msg.IsSynAll = false;
                    for(int i = 0;i< vTask.m_AnswerNum.Count;++i)
                    {
                        msg.AnswerNum.Add(vTask.m_AnswerNum[i]);
                    }
                    msg.QuestionNum = vTask.QuestionNum;
                    msg.QuestionStage = vTask.NowStage;
                    msg.LastBackwordTime = vTask.NextBackWard;
                    msg.GainExp = vTask.nActivityData.GainExp;
                    msg.GainMoney = (long)vTask.nActivityData.GainMoney;
                    msg.GainScore = vTask.nActivityData.ActivityScore;
                    player.SendMessage(msg);
                }
            }
        }
        ///答题发包
        public override void HandleTask(RetQuestionOpen vTask)
        {
            // Tells the requesting player whether the question activity can be opened.
            Player player = GetPlayerByGuid(vTask.UserGuid.m_lGuid);
            if (player != null)
            {
                {
                    GC_JugleQuestionAct msg = new GC_JugleQuestionAct();
                    msg.bIsCanOpen = vTask.CanOpen;
                    player.SendMessage(msg);
                }
            }
        }
        ///答题回包
        public override void HandleTask(AnswerQuestionRetTask vTask)
        {
            // Returns the result of one answer, echoing the answer id with the success flag.
            Player player = GetPlayerByGuid(vTask.PlayerId.m_lGuid);
            if (player != null)
            {
                {
                    GC_AnswerQuestion_Ret msg = new GC_AnswerQuestion_Ret();
                    msg.AnswerId = vTask.AnswerId;
                    msg.IsSuc = vTask.isSuc;
                    player.SendMessage(msg);
                }
            }
        }
        
        /// <summary>
        /// Pays rank rewards to players present in both nActivityData and CanAward. Ranks 1 to 4
        /// pick a configured multiplier; any other rank leaves it at 0, so coin and experience both
        /// come out as 0. Bind coin is QuestionAwardMoney times the multiplier. Experience is
        /// ParamList[3] of the ActivityBonus row for the player's level times the multiplier.
        /// </summary>
        public override void HandleTask(AwardForActivityTask vTask)
        {
            int count = m_ScenePlayerManager.GetPlayerCount();
            Player objPlayer = null;
            for (int i = 0; i < count; ++i)
            {
                objPlayer = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (objPlayer != null)
                {
                    long lGuid = objPlayer.GetObjUser().GetGuid().m_lGuid;
                    if (vTask.nActivityData.ContainsKey(lGuid) && vTask.CanAward.ContainsKey(lGuid))
                    {
                        int Map = 0;
                        int nRank = vTask.nActivityData[lGuid].Rank;
                        int nLevel = vTask.nActivityData[lGuid].Level;
                        if (nRank == 1)
                        {
                            Map = ServerConfig.Instance.AwardRank1;
                        }
                        if (nRank == 2)
                        {
                            Map = ServerConfig.Instance.AwardRank2;
                        }
                        if (nRank == 3)
                        {
                            Map = ServerConfig.Instance.AwardRank3;
                        }
                        if (nRank == 4)
                        {
                            Map = ServerConfig.Instance.AwardRank4;
                        }
                        Tab_ActivityBonus Tab = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(vTask.nActivityData[lGuid].Level);
                        // A missing bonus row or a negative experience parameter skips the player,
                        // so neither coin nor experience is paid. Example: multiplier 3,
                        // QuestionAwardMoney 100 and ParamList[3] of 500 give 300 bind coin and
                        // 1500 experience.
                        if (Tab == null || Tab.ParamList[3] < 0)
                            continue;
                        objPlayer.GetObjUser().AddMoney(MONEYTYPE.BindCoin, ServerConfig.Instance.QuestionAwardMoney * Map, EMoneySource.MS_QuestionGain, true);
                        objPlayer.GetObjUser().GainExp(Tab.ParamList[3] * Map, EExpType.ET_RankCompete);
                  
                    }
                }
            }
        }
        #endregion
        public override void HandleTask(GetRankListResultTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.m_lGuid);
            if (player != null)
            {
            }
        }
        /// <summary>
        /// Grants an opening-rank reward at most once per rank row. The row is found by RankId, and
        /// the claim bit at that row's ID in MDI_KAIFU_RANK blocks a second claim. The first type
        /// row in TypeList that qualifies is paid, then the bit is set and the claim is logged.
        /// </summary>
        public override void HandleTask(ReceiveRewardRetTask vTask)
        {
            Player pPlayer = GetPlayerByGuid(vTask.vUnit.Guid);
            if (pPlayer == null)
            {
                return;
            }
            Obj_User pUser = pPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }

            Tab_KaiFuPaiHang pTab = null;
            // Linear scan over the table; the first row with a matching RankId is used.
            foreach (var item in DataInstance<Tab_KaiFuPaiHang>.Instance.ListData)
            {
                if (item.RankId == vTask.vUnit.RankId)
                {
                    pTab = item;
                    break;
                }
            }
            if (pTab == null)
            {
                return;
            }

            // MDI_KAIFU_RANK is a bit mask indexed by rank row ID, and a set bit means the row was
            // already claimed.
            if (BitOperator.GetBitFlag(pUser.GetMissionMD(EMissionDataId.MDI_KAIFU_RANK), pTab.ID))
            {
                return;
            }

            bool bfinal = false;
            for (int i = 0; i < pTab.TypeList.Count; ++i)
            {
                if (bfinal)
                {
                    return;
                }
                // Type rows are tried in TypeList order, and missing rows are skipped rather than
                // ending the search.
                Tab_KaiFuPaiHangType pTypeTab = DataInstance<Tab_KaiFuPaiHangType>.Instance.GetDataById(pTab.TypeList[i]);
                if (pTypeTab == null)
                {
                    continue;
                }
                // A type row is skipped only when both IntParam1 and LongParam1 are below its
                // first goal. Either value reaching the goal qualifies.
                if (vTask.vUnit.IntParam1 < pTypeTab.GoalList[0] && vTask.vUnit.LongParam1 < pTypeTab.GoalList[0])
                {
                    continue;
                }
           
                // With a real index (not -1), a row qualifies when the index is below its
                // PaiHangIndex; otherwise only rows with PaiHangIndex -1 qualify. Example: index 2
                // qualifies for PaiHangIndex 3 or -1 but not 2. An index of -1 only reaches -1
                // rows.
                if (vTask.nIndex != -1 && vTask.nIndex < pTypeTab.PaiHangIndex)
                {
                    bfinal = true;

                }
                else
                {
                    if (pTypeTab.PaiHangIndex == -1)
                    {
                        bfinal = true;
                    }
                }

                if (bfinal)
                {
                    // The job reward is picked at MenPai / 10 - 1, so MenPai 10 takes entry 0 and
                    // 20 takes entry 1. RewardList and RewardNumList are then read as parallel
                    // lists.
                    ItemOperator.CreateItemToBag(pUser, pTypeTab.RewardByJobList[pUser.MenPai / 10 - 1], 1, true, EItemSource.QIRIKAOEJIANGLI, false, pTypeTab.IsBind);
                    for (int j = 0; j < pTypeTab.RewardList.Count; ++j)
                    {
                        ItemOperator.CreateItemToBag(pUser, pTypeTab.RewardList[j], pTypeTab.RewardNumList[j], true, EItemSource.QIRIKAOEJIANGLI, false, pTypeTab.IsBind);
                    }

                    // The claim bit is set only after the items are created. The return that
                    // follows keeps later type rows from also being paid.
                    int iRewardMask = BitOperator.SetBitFlag(pUser.GetMissionMD(EMissionDataId.MDI_KAIFU_RANK), pTab.ID, true);
                    pUser.SetMissionMD(EMissionDataId.MDI_KAIFU_RANK, iRewardMask);

                    LogSystem.BeHavior.Info("[serverBeginRankGet]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, CombatPower: {4}, ChongZhi: {5}, RankId: {6}, vTab:{7}",
                        pUser.GetPlayer().GetObjLogin().Account, pUser.GetGuid().m_lGuid, pUser.Level, pUser.GetVipLvl(), pUser.m_nCombatPower, pUser.GetMissionMD(EMissionDataId.MDI_TOTAL_PAYMENT), (ERankId)vTask.vUnit.RankId, pTab.ID);
                    return;
                }
            }
        }
        /// <summary>
        /// Sends the current and previous rank lists for one rank id, each wrapped in its own rank
        /// data object.
        /// </summary>
        public override void HandleTask(RetSevenDaysRankInfoTask vTask)
        {
            Player pPlayer = GetPlayerByGuid(vTask.UserGuid);

            if (pPlayer == null)
            {
                return;
            }
            Obj_User pUser = pPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }

            GC_UpdateKaiFuPaiHangRank msg = new GC_UpdateKaiFuPaiHangRank();
            msg.RankId = vTask.RankId;
            msg.Rank = new SMDKaiFuPaiHangRankData();
            msg.Rank.RankList.AddRange(vTask.list);
            msg.OldRank = new SMDKaiFuPaiHangRankData();
            msg.OldRank.RankList.AddRange(vTask.OldList);
            pPlayer.SendMessage(msg);
        }
        /// <summary>
        /// Sends every rank list in one message as the client's initial rank state.
        /// </summary>
        public override void HandleTask(SendAllSevenDayRankTask vTask)
        {
            Player pPlayer = GetPlayerByGuid(vTask.UserGuid);

            if (pPlayer == null)
            {
                return;
            }
            Obj_User pUser = pPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }

            GC_InitKaiFuPaiHangRankInfo msg = new GC_InitKaiFuPaiHangRankInfo();
            msg.RankList.AddRange(vTask.RankList);
            pPlayer.SendMessage(msg);
        }
        /// <summary>
        /// Forwards the card rank data to the requester unchanged, once the player and user object
        /// are found.
        /// </summary>
        public override void HandleTask(GetCardRankDataRetTask vTask)
        {
            Player pPlayer = GetPlayerByGuid(vTask.UserGuid);

            if (pPlayer == null)
            {
                return;
            }
            Obj_User pUser = pPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }

            GC_GetCardRank msg = new GC_GetCardRank();
            msg.Rank = vTask.RankData;
            pPlayer.SendMessage(msg);
        }
    }
}
