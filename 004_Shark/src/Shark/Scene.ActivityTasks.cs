/*
 * Applies results and requests that other services send to a scene as tasks, such as ladder,
 * battle-royale and chicken-fight outcomes, cross-server moves, battlefield camps, quizzes,
 * world-cup betting and flowers, to the players in that scene. Most handlers follow one path: find
 * the Player by guid, get its Obj_User, stop silently if either is missing, then call one user
 * method or send one client message. Leaving for another server sets IsLeaveToLadder and
 * LeaveServerType, and the end-of-match handlers check that flag to restore the user. Broadcast
 * handlers walk m_ScenePlayerManager by index, and outgoing work goes through ServiceManager to
 * the CITY, MAP or FRIEND service.
 */
using System;
using System.Collections.Generic; 
using System.Data;
using System.Security;
using System.Net.Sockets;
using NLog;
using CoreLib;
using UnityEngine;
using Shark;
using System.Diagnostics;
using System.Collections.Concurrent;

namespace Shark
{
    public abstract partial class Scene : ServiceCeil
    {
        /// <summary>
        /// Passes the forbid value straight to the user; unlike later handlers, the result of
        /// GetObjUser is not checked for null here.
        /// </summary>
        public override void HandleTask(SetFuncForbInSceneTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.Guid);
            if (player == null)
                return;
            
            player.GetObjUser().SetFuncForbid(vTask.value);
        }
        /// <summary>
        /// Stores the task value in the MDI_NoUserGoldFlag mission-data slot of the target user.
        /// </summary>
        public override void HandleTask(SetFuncForbNoUseSceneTask vTask)
        {
             
            Player player = GetPlayerByGuid(vTask.Guid);
            if (player == null)
                return;
            
            player.GetObjUser().SetMissionMD(EMissionDataId.MDI_NoUserGoldFlag, vTask.value);
           
        }
        
        /// <summary>
        /// The whole task is handed to the user, which reads the item details from it.
        /// </summary>
        public override void HandleTask(SendRMBItemTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.charGuid);
            if (player == null)
                return;

            player.GetObjUser().ReceiveRMBItem(vTask);
        }

        public override void HandleTask(GiftCardRetTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.UserGuid);
            if (player == null)
                return;

            player.GetObjUser().SendServerTips(vTask.Result);
        }

        /// <summary>
        /// Needs no player lookup; the box id and count are applied to this scene.
        /// </summary>
        public override void HandleTask(RequestSceneCreateTreasureBox vTask)
        {
            CreateTreasureBox(vTask.TreasureBoxId, vTask.Count);
        }

        /// <summary>
        /// Only acts if the player is still in this scene: it shows a fixed tip and clears the
        /// change-scene flag so a new scene change can be requested.
        /// </summary>
        public override void HandleTask(RetChangeScene vTask)
        {
             
            var player = GetPlayerByGuid(vTask.UserGuid.m_lGuid);

            if (player != null)
            {
                player.GetObjUser().SendServerTips("#{30622}");
                player.GetObjUser().CleanChangeSceneFlag();
            }
        }

        /// <summary>
        /// Both the result code and the new name go to the user, which decides what to do with each
        /// result.
        /// </summary>
        public override void HandleTask(ChangeNameRetTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.lGuid);
            if (player == null)
                return;
            Obj_User objUser = player.GetObjUser();
            if (objUser == null)
                return;
            objUser.OnChangeName(vTask.nRet,vTask.strName);
        }

        /// <summary>
        /// Applies a 1v1 ladder result. It first brings the user back from the match server if
        /// needed, then either returns one entry attempt (ended early and not won) or updates win
        /// counts, streak, score, honor and rank and reports the new score.
        /// </summary>
        public override void HandleTask(SoloMatchEndTask vTask)
        {
            var player = GetPlayerByGuid(vTask.Guid);
            if (player == null)
                return;
            var objUser = player.GetObjUser();
            if (objUser == null)
                return;
            
            //switch to oldworld
            if (objUser.IsLeaveToLadder)
            {
                objUser.IsLeaveToLadder = false;
                objUser.LeaveServerType = 0;
                // Refreshes the ping timestamp to the current server time as part of the return.
                player.SetLastPingTime(ServerHelper.GetServerTime());
                objUser.OnDimensionIdChange(0);
            }

            // Without a ladder table row nothing else happens, so neither the attempt return nor
            // the score update runs.
            var cfg = objUser.GetLadderTab();
            if (cfg == null)
                return;

            var state = vTask.EndState;
            // A positive EndState with any result other than a win (1) takes the attempt-return
            // path, with no score or honor change.
            if (state > 0 && vTask.Result != 1)
            {
                var copySceneCfg = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(55);
                if (copySceneCfg != null)
                {
                    // Reads the entry counter stored in the mission-data slot named by the config
                    // row and writes it back one lower.
                    var times = objUser.GetMissionMD((EMissionDataId)copySceneCfg.MDId);                        
                    objUser.SetCopySceneMD(copySceneCfg.MDId, times - 1); 
                }
            }
            else 
            {
                var addScore = 0;
                var addRank = 0;
                // Result 1 is a win; any other value is a loss, where 0 and other values give
                // different rewards.
                if (vTask.Result == 1)
                {
                    // WinCount is raised before the score formula, so the first win in a run gets
                    // no bonus.
                    ++objUser.LadderData.WinCount;
                    ++objUser.LadderData.CombatWinCount;
                    addRank = 50;

                    // Bonus is (WinCount-1)*50 capped at 400: with WinCount 3 after the increment
                    // and JiFenReward 100, addScore = 100 + 100 = 200; from WinCount 9 upward the
                    // bonus stays at 400.
                    addScore = cfg.JiFenReward + System.Math.Min(System.Math.Max(objUser.LadderData.WinCount - 1, 0) * 50, 400);

                    //so solo_match task complete
                    objUser.LadderMission_OnCombatOver(ELadderType.Solo, true);

                    // WinningStreak is positive for a run of wins and negative for a run of
                    // losses; a win after losses, e.g. -3, restarts it at 1.
                    if (objUser.LadderData.WinningStreak >= 0)
                    {
                        ++objUser.LadderData.WinningStreak;
                    }
                    else
                    {
                        objUser.LadderData.WinningStreak = 1;
                    }
                }
                else
                {
                    // A loss clears WinCount, so the next win starts the bonus again from zero.
                    objUser.LadderData.WinCount = 0;
                    // Result 0 gives 45 honor and 80% of JiFenReward, any other non-win result
                    // gives 40 and 60%; with JiFenReward 105 that is Convert.ToInt32(84.0) = 84 or
                    // Convert.ToInt32(63.0) = 63.
                    addRank = vTask.Result == 0 ? 45 : 40;
                    addScore = Convert.ToInt32(cfg.JiFenReward * ((vTask.Result == 0 ? 80 : 60) / 100f));

                    objUser.LadderMission_OnCombatOver(ELadderType.Solo, false);

                    // A loss after wins, e.g. streak 4, resets it to 0 rather than -1; only a loss
                    // at 0 or below counts down, 0 to -1 to -2.
                    if (objUser.LadderData.WinningStreak > 0)
                    {
                        objUser.LadderData.WinningStreak = 0;
                    }
                    else
                    {
                        --objUser.LadderData.WinningStreak;
                    }
                }
                                    
                // Score and honor are added before the season rank and ranking are updated, so
                // those steps see the new totals.
                objUser.AddLadderScore(ELadderType.Solo, addScore);
                objUser.AddLadderHonor(ELadderType.Solo, addRank, true);
                objUser.UpdateMySeasonRank(vTask.CurSeason);

                //rank
                RankTool.AddLadderRank(objUser);

                // Builds the score report for the ladder service from the updated LadderData and a
                // clone of the full user data.
                var msg = new GL_UpdatePlayerLadder1v1Score();
                msg.Guid = objUser.GetGuid().m_lGuid;
                msg.Score = objUser.LadderData.Score;
                msg.ServerName = ServerConfig.ServerName;
                msg.PlatformName = ServerConfig.PlatformName;
                msg.CombatPower = objUser.m_nCombatPower;
                msg.FullUserData = objUser.UserData.m_DBFullUserData.CloneSMD();
                // The cloned auction and friend sections are replaced with data from newly
                // constructed objects, so the report does not carry the user's own auction and
                // friend data.
                var auction = new SHMAuctionData();
                msg.FullUserData.auction = auction.Data;
                var friends = new SHMFriendData();
                msg.Result = vTask.Result;
                msg.FullUserData.friend = friends.Data;
                msg.IsXinRui = LadderSystem.IsLadderXinRui();
                // Sent on its own by RunAsync; this handler does not wait for the result.
                var sendMsg = new SendLadderMsgTask();
                sendMsg.Msg = msg;
                sendMsg.RunAsync();
            }
        }

        /// <summary>
        /// Sends the user to a match on another server: ladder matches first end blood awaken and
        /// dismount, then the away flags are set and the client is told to reconnect elsewhere.
        /// </summary>
        public override void HandleTask(MatchStartOnOtherServerTask vTask)
        {
            var player = GetPlayerByGuid(vTask.Guid);
            if (player == null)
                return;
            var objUser = player.GetObjUser();
            if (objUser == null)
                return;

            if (vTask.IsLadder)
            {
                // cancel blood awake state
                if (objUser.ActiveBloodAwakenId > 0) objUser.DestinyEndBloodAwaken();

                // mount off
                if (objUser.MountId > 0)
                    objUser.GetOffMount(true);
            }
                

            //switch to otherworld
            objUser.OnChangeDeleteImpact();
            // The end-of-match handlers look for IsLeaveToLadder, so these flags must be set
            // before the client is switched and disconnected.
            objUser.IsLeaveToLadder = true;
            objUser.LeaveServerType = vTask.ServerType;
            // Passes the object's own id and -1, unlike the return path, which passes only 0.
            objUser.OnDimensionIdChange(objUser.ObjId,-1);

            // The client gets the new host and port first; only then is its connection to this
            // server closed.
            var msgEnterMatchOtherServer = new GC_SwitchServer();
            msgEnterMatchOtherServer.HostIp = vTask.HostIp;
            msgEnterMatchOtherServer.port = vTask.HostPort;
            player.SendMessage(msgEnterMatchOtherServer);
            player.OnDisconnect();
            LogSystem.Connect.Debug("GC_SwitchServer {0} ",msgEnterMatchOtherServer.HostIp);
        }
        /// <summary>
        /// Moves the user into the battle-royale scene instance given by the task, at that scene's
        /// entry point plus a random offset.
        /// </summary>
        public override void HandleTask(ChangeToChijiScene vTask)
        {
            var player = GetPlayerByGuid(vTask.Charguid);
            if (player == null) return;
            var objUser = player.GetObjUser();
            if (objUser == null) return;

            var renwu = DataInstance<Tab_SceneClass>.Instance.GetDataById(vTask.SceneClassId);
            if (renwu != null)
            {
                // Range(-30000, 30000) / 10000f gives an offset of about -3 to 3 on each axis,
                // e.g. 15000 becomes 1.5, so users arriving together do not stand on one spot;
                // height is fixed at 0.
                float offsetx = RandomHelper.Instance.Range(-30000, 30000) / 10000f;
                float offsetz = RandomHelper.Instance.Range(-30000, 30000) / 10000f;
                Vector3 pos = new Vector3(renwu.Entry_x + offsetx, 0f, renwu.Entry_z + offsetz);
                float orient = renwu.Entry_Rotation;
                objUser.ChangeScene(new SceneID(vTask.SceneClassId, vTask.SceneInstId), pos, orient,false,false);
            }
        }

        /// <summary>
        /// Records a finished battle-royale round: restores the user from the other server, counts
        /// the attempt for the current period, keeps the best rank, then grants achievements.
        /// </summary>
        public override void HandleTask(OnChiJiEndUpdateDataTask vTask)
        {
            var player = GetPlayerByGuid(vTask.Charguid);
            if (player == null) return;
            var user = player.GetObjUser();
            if (user == null) return;

            //switch to oldworld
            if (user.IsLeaveToLadder)
            {                
                user.IsLeaveToLadder = false;
                user.LeaveServerType = 0;
                player.SetLastPingTime(ServerHelper.GetServerTime());
                user.OnDimensionIdChange(0);
            }

            // Without config row 310 the handler stops after the restore, so no counts, logs or
            // achievements are written.
            var copySceneCfg = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(310);
            if (copySceneCfg == null) return;

            LogSystem.PlayerDevelopment.Info($"[BeforeOnChiJiEndUpdate] : Account = {vTask.Charguid}, JoinMD = {user.GetMissionMD((EMissionDataId)copySceneCfg.MDId)}, RankMD = {user.GetMissionMD((EMissionDataId)EMissionDataId.MDI_ChiJiRank)}");

            // The counter packs two values as refreshTime*100 + count: e.g. 1234505 gives lastTime
            // 12345 and joinTimes 5, so a count must stay below 100.
            int times = user.GetMissionMD((EMissionDataId)copySceneCfg.MDId);
            int lastTime = times / 100;
            int joinTimes = times % 100;
            // If the refresh time has moved on since lastTime, a new period has started and the
            // count restarts from 0 before this attempt is added.
            int nowTime = TimeCheck.CheckRefreshTime(lastTime);
            if (lastTime != nowTime)
                joinTimes = 0;
            joinTimes++;
            // Once the attempt would exceed AttendTimes, nothing is saved and the rank update,
            // logs and achievements are all skipped for this round.
            if (joinTimes > copySceneCfg.AttendTimes) 
                return;
            user.SetMissionMD((EMissionDataId)copySceneCfg.MDId, nowTime * 100 + joinTimes);

            // A rank of 0 or less is treated as an unexpected quit: it is only logged and the rank
            // slot stays unchanged.
            if (vTask.Rank > 0)
            {
                // The rank slot uses the same refreshTime*100 + value layout, so a rank must also
                // stay below 100.
                times = user.GetMissionMD((EMissionDataId)EMissionDataId.MDI_ChiJiRank);
                lastTime = times / 100;
                int rank = times % 100;
                nowTime = TimeCheck.CheckRefreshTime(lastTime);
                // In a new period the task rank replaces the old one; within the same period only
                // a smaller number, a better place, overwrites it.
                if (lastTime != nowTime)
                    user.SetMissionMD((EMissionDataId)EMissionDataId.MDI_ChiJiRank, nowTime * 100 + vTask.Rank);
                else
                {
                    if (vTask.Rank < rank)
                    {
                        user.SetMissionMD((EMissionDataId)EMissionDataId.MDI_ChiJiRank, nowTime * 100 + vTask.Rank);                                               
                    }
                }
            }
            else
            {
                LogSystem.PlayerDevelopment.Info($"[ChiJiQuitUnexpected] : Account = {vTask.Charguid}, Rank = {vTask.Rank}, KillCount = {vTask.KillCount}, JoinMD = {user.GetMissionMD((EMissionDataId)copySceneCfg.MDId)}, RankMD = {user.GetMissionMD((EMissionDataId)EMissionDataId.MDI_ChiJiRank)}");
            }

            LogSystem.PlayerDevelopment.Info($"[AfterOnChiJiEndUpdate] : Account = {vTask.Charguid}, JoinMD = {user.GetMissionMD((EMissionDataId)copySceneCfg.MDId)}, RankMD = {user.GetMissionMD((EMissionDataId)EMissionDataId.MDI_ChiJiRank)}");

            // Rank 1 adds a win achievement; joining and kill count are recorded for every round
            // that gets past the attendance check.
            if (vTask.Rank == 1)
            {
                user.Achievement_ChiJi_Win();
            }

            user.Achievement_ChiJi_Join();

            user.Achievement_ChiJi_Kill(vTask.KillCount);

        }

        /// <summary>
        /// Records a finished chicken-fight round: restores the user from the other server, counts
        /// the attempt, resets camp and PK mode, and adds points and mission progress from the
        /// task.
        /// </summary>
        public override void HandleTask(OnChickenFightEndUpdateDataTask vTask)
        {
            var player = GetPlayerByGuid(vTask.Charguid);
            if (player == null) return;
            var user = player.GetObjUser();
            if (user == null) return;

            //switch to oldworld
            if (user.IsLeaveToLadder)
            {                
                user.IsLeaveToLadder = false;
                user.LeaveServerType = 0;
                player.SetLastPingTime(ServerHelper.GetServerTime());
                user.OnDimensionIdChange(0);
            }

             var copySceneCfg = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(1350);
            if (copySceneCfg == null) return;

            // Uses the refreshTime*100 + count layout: a new period resets the value to
            // nowTime*100 + 1, otherwise the stored value goes up by one; unlike the battle-royale
            // handler there is no AttendTimes cap here.
            var lastRefshTime = user.GetMissionMD((EMissionDataId)copySceneCfg.MDId);
            int nowTime = TimeCheck.CheckRefreshTime(lastRefshTime / 100);
            int yetAttendTimes = user.GetMissionMD((EMissionDataId)copySceneCfg.MDId) % 100;
            // The remaining count is taken before this attempt is added and is only written to the
            // log below.
            int attendtimes = copySceneCfg.AttendTimes - yetAttendTimes;
            if ((lastRefshTime / 100) != nowTime)
            {
                user.SetCopySceneMD(copySceneCfg.MDId, nowTime * 100 + 1);
            }
            else
            {
                user.SetCopySceneMD(copySceneCfg.MDId, lastRefshTime + 1);
            }

            // Identity 102 takes the RetChickenLittleTime path; any other identity adds one.
            if (vTask.Identity ==102)
            	user.RetChickenLittleTime();
            else
            	user.AddChickenLittleTime(1);
            // Puts the user back to no guild-battle camp, the peace camp and the PK mode saved in
            // LastPKModeMask.
            user.GuildBattleCamp = EGuildBattleCamp.None;
            user.OnCampChange(CampIdEnum.Peace);
            user.PkModeMask = user.LastPKModeMask;
            user.AddChickenFightProess(vTask.Integral);
            // ResultType 0 counts as a victory; every other stat from the task is added no matter
            // what the result was.
            if(vTask.ResultType == 0)
              user.AddChickenFightMissionProess(EMarryActivityChickenMissionType.ChickenVictoryTimes, 1);
            user.AddChickenFightMissionProess(EMarryActivityChickenMissionType.ChickenDamageNum, vTask.HurtNum);
              user.AddChickenFightMissionProess(EMarryActivityChickenMissionType.ChickenLiveTime, vTask.LiveTime);
              user.AddChickenFightMissionProess(EMarryActivityChickenMissionType.ChickenKill, vTask.KillCount);
            user.AddChickenFightMissionProess(EMarryActivityChickenMissionType.ChickenTimes, 1);
             user.AddChickenFightMissionProess(EMarryActivityChickenMissionType.ChickenPickBuffTimes, vTask.PickBuffTimes);
            user.AddChickenFightMissionProess(EMarryActivityChickenMissionType.ChickenSetEnergyChickenTimes, vTask.SetEnergyChickenTimes);

            LogSystem.PlayerDevelopment.Info($"[EagleAndChookExit] : Account = {vTask.Charguid}, Name = {user.Name}, MenPai = {user.MenPai}, Sex = {user.Sex}, Level = {user.Level}, " + $"RemainingTimes = {attendtimes}, Camp = {vTask.Identity}, LiveTime = {vTask.LiveTime}, KillNum = {vTask.KillCount}, HurtNum = {vTask.HurtNum}, Integral = {vTask.Integral}");
        }
        /// <summary>
        /// Only adds victory progress when ResultType is 0; nothing else about the user changes.
        /// </summary>
        public override void HandleTask(OnChickenFightEndUpdateVistoryTask vTask)
        {
            var player = GetPlayerByGuid(vTask.Charguid);
            if (player == null) return;
            var user = player.GetObjUser();
            if (user == null) return;
            if (vTask.ResultType == 0)
            {
                user.AddChickenFightMissionProess(EMarryActivityChickenMissionType.ChickenVictoryTimes, 1);
            }
        }
        /// <summary>
        /// Handles the chicken-fight timeout: restores the user from the other server and removes
        /// one impact by its id.
        /// </summary>
        public override void HandleTask(OnChickenFightTimeOutTask vTask)
        {
            var player = GetPlayerByGuid(vTask.Charguid);
            if (player == null) return;
            var user = player.GetObjUser();
            if (user == null) return;

            //switch to oldworld
            if (user.IsLeaveToLadder)
            {                
                user.IsLeaveToLadder = false;
                user.LeaveServerType = 0;
                player.SetLastPingTime(ServerHelper.GetServerTime());
                user.OnDimensionIdChange(0);
            }
           
            user.RemoveImpactById(35500001);
        }
        
        /// <summary>
        /// Grants a ladder artifact: if the user is away on another server, it goes to the FRIEND
        /// service as a friend message instead of straight to the user.
        /// </summary>
        public override void HandleTask(ReceiveLadderArtifactTask vTask)
        {
            var player = GetPlayerByGuid(vTask.Guid);

            if (player == null)
                return;
            var objUser = player.GetObjUser();
            if (objUser == null)
                return;
            
            if (objUser.IsLeaveToLadder)
            {
                var artifact = new SMDArtifactUnit();
                artifact.Id = vTask.ArtifactId;
                artifact.Level = vTask.Level;
                artifact.Score = vTask.Score;
                artifact.Rank = vTask.Rank;
                // The artifact goes inside the message; the other arguments are fixed values in
                // this call.
                var msg = new FriendMsgLadder(-1,vTask.Guid,-1,"",true,6,artifact);
                AddFriendMsgTask task = new AddFriendMsgTask();
                task.lGuid = vTask.Guid; 
                task.vMsg =  msg;
                ServiceManager.Instance.ReceiveTask(ServiceType.FRIEND, task);
                LogSystem.OtherWorld.Debug("player {0} ReceiveLadderArtifactTask when leave to otherworld", vTask.Guid);
            }
            else
            {
                objUser.AddArtifact(vTask.ArtifactId, vTask.Level, vTask.Score, vTask.Rank);
            }
        }
        /// <summary>
        /// Passes only the point total to the user to settle the bet.
        /// </summary>
        public override void HandleTask(SendWorldCupPointToUserTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.lUserGuid);
            if (player == null)
                return;
            
            Obj_User objUser = player.GetObjUser();
            if (objUser == null)
                return;
            
            objUser.OnWorldCupBetEnd(vTask.nPoint);
        }

        /// <summary>
        /// The whole task goes to the user, which builds the reply from it.
        /// </summary>
        public override void HandleTask(RequestWorldCupBetDataTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.lUserGuid);
            if (player == null)
                return;
            
            Obj_User objUser = player.GetObjUser();
            if (objUser == null)
                return;
            
            objUser.RetRequestWorldBetData(vTask);
        }

        public override void HandleTask(RequestWorldCupRankTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.lUserGuid);
            if (player == null)
                return;
            
            Obj_User objUser = player.GetObjUser();
            if (objUser == null)
                return;
            
            objUser.RetRequestWorldCupRank(vTask);
        }

        /// <summary>
        /// Passes the point amount and bet type to the user.
        /// </summary>
        public override void HandleTask(BetWorldCupRetTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.lUserGuid);
            if (player == null)
                return;
            
            Obj_User objUser = player.GetObjUser();
            if (objUser == null)
                return;
            
            objUser.OnBetWorldCup(vTask.nWorldCupPoint, vTask.eType);
        }

        /// <summary>
        /// Gives the level-seal id and end time to this one user; the broadcast version below sends
        /// them to every local user.
        /// </summary>
        public override void HandleTask(GetLevelSealInfoTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.UserGuid);
            if (player == null) return;

            player.GetObjUser().OnGetLevelSealInfo(vTask.Id,vTask.EndTime);
        }

        /// <summary>
        /// Sends the level-seal info to every user in the scene whose NativeWorldId is this
        /// server's WorldId; users from other worlds are skipped.
        /// </summary>
        public override void HandleTask(TriggerLevelSealBroadCastTask vTask)
        {
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); i++)
            {
                Player player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player == null) continue;
                Obj_User obj = player.GetObjUser();
                if (obj == null || obj.NativeWorldId != DBConfig.WorldId) continue;

                obj.OnGetLevelSealInfo(vTask.Id,vTask.EndTime);
            }
        }

        /// <summary>
        /// Sends the quiz question list with the user's own quiz data in one message of type 1.
        /// </summary>
        public override void HandleTask(GetAnswerListTask vTask)
        {
            var player = GetPlayerByGuid(vTask.Guid);
            
            if (player == null)
            {
                return;
            }
            
            var user = player.GetObjUser();
            if (user == null)
            {
                return;
            }
            var msg = new GC_WitCompete();
            msg.WitComData = user.GetSMDWitCompeteData();
            msg.topicList.AddRange(vTask.AnswerArry);
            msg.type = 1;
            player.SendMessage(msg);
        }
        
        /// <summary>
        /// Sorts the ranking by Value, highest first, with an earlier endTime first on ties, then
        /// sends it with the user's own Value.
        /// </summary>
        public override void HandleTask(GetAnswerRankListTask vTask)
        {
            var player = GetPlayerByGuid(vTask.UserGuid);
            
            if (player == null)
            {
                return;
            }
            
            var user = player.GetObjUser();
            if (user == null)
            {
                return;
            }
            var msg = new GC_ActWitRank();
            List<RankActWitPlayerData> _RankDataList = vTask.RankDataList;
            // The list taken from the task is sorted in place, so the task's RankDataList is
            // reordered too.
            _RankDataList.Sort(delegate(RankActWitPlayerData a, RankActWitPlayerData b)
            {
                if (a.Value > b.Value)
                {
                    return -1;
                }
                else
                {
                    if (a.Value == b.Value)
                    {
                        if (a.endTime < b.endTime)
                        {
                            return -1;
                        }
                    }
                        return 1;
                }
            });
            msg.RankActWitData.AddRange(_RankDataList);
            msg.Value = user.GetSMDWitCompeteData().Value;
            player.SendMessage(msg);
        }

        /// <summary>
        /// Shows the tip text from the task to the user; no user null check is made before the
        /// call.
        /// </summary>
        public override void HandleTask(SendServerTipsTask vTask)
        {
            var player = GetPlayerByGuid(vTask.m_lGuid);
            
            if (player == null)
            {
                return;
            }
            
            player.GetObjUser().SendServerTips(vTask.m_tips);
        }
        
        /// <summary>
        /// m_type 1 sends the survey status to the client with Type 0; any other m_type sends the
        /// survey reward.
        /// </summary>
        public override void HandleTask(SendRewardSurveyMsgTask vTask)
        {
            var player = GetPlayerByGuid(vTask.m_lGuid);
            
            if (player == null)
            {
                return;
            }

            if (vTask.m_type == 1)
            {
                var msg = new GC_RewardSurvey();
                msg.Type = 0;
                msg.CcurAnswerId = vTask.m_titleId;
                msg.RewardStatu = vTask.m_rewardState;
                msg.AnswerNum = vTask.m_answerNum;
                player.SendMessage(msg);
            }
            else
            {
                player.GetObjUser().SendRewardSurveyReward();
            }
        }
        
        /// <summary>
        /// Forwards the history list to the user with the fixed type 4.
        /// </summary>
        public override void HandleTask(GetHistoryNoticeTask vTask)
        {
            var player = GetPlayerByGuid(vTask.CharGuid);
            
            if (player == null)
            {
                return;
            }            

            player.GetObjUser().SendDuoBaoMsg(4,vTask.HistoryList);
        }

        /// <summary>
        /// Sends the flower effect twice: once to the MAP service, and once to the CITY service
        /// wrapped in a TransportToUserTask addressed to CharGuid.
        /// </summary>
        public void SendFlowerEffect(long CharGuid, int Itemid, int Count)
        {
            var effectTask = new FlowerEffectTask();
            effectTask.ItemId = Itemid;
            effectTask.ItemCount = Count;
            effectTask.PlayerId = CharGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.MAP,effectTask);//场景特效隔离
             TransportToUserTask transTask = new TransportToUserTask();
            transTask.m_Guid.m_lGuid = CharGuid;
            transTask.m_Task = effectTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.CITY, transTask);
            

        }

        /// <summary>
        /// Copies the flower-send result into a RetSendFlowerTask and routes it through the CITY
        /// service to the sender, m_SenderId.
        /// </summary>
        public void ReturnSendFlower(string m_SenderName,bool isAnonymous,long m_Guid,int FlowerCount,int FlowerId,long m_SenderId,string otherName,int UseParam,int ItemInfoId,string vItemInfoName)
        {
				var retSendFlower = new RetSendFlowerTask();
				retSendFlower.m_SenderName = m_SenderName;
				retSendFlower.isAnonymous = isAnonymous;
				retSendFlower.m_Guid = m_Guid;
				retSendFlower.FlowerCount = FlowerCount;
				retSendFlower.FlowerId = FlowerId;
				retSendFlower.m_SenderId = m_SenderId;
				retSendFlower.otherName = otherName;
                retSendFlower.UseParam = UseParam;
                retSendFlower.ItemInfoId = ItemInfoId;
                retSendFlower.vItemInfoName = vItemInfoName;
					TransportToUserTask recyTask = new TransportToUserTask();//证明玩家不在中央服
					recyTask.m_Guid.m_lGuid = retSendFlower.m_SenderId;
					recyTask.m_Task = retSendFlower;
					ServiceManager.Instance.ReceiveTask(ServiceType.CITY, recyTask);
        }
        
        /// <summary>
        /// Builds a failure reply carrying only the sender id and the guest flag and routes it to
        /// the sender through the CITY service.
        /// </summary>
        public void ReturnSendFlowerFail(long m_SenderId,bool GuestPlayer)
        {
				RetSendFlowerTask retSendFlower = new RetSendFlowerTask();
				retSendFlower.bGuestPlayer = GuestPlayer;
				retSendFlower.m_SenderId = m_SenderId;

				TransportToUserTask recyTask = new TransportToUserTask();//证明玩家不在中央服
				recyTask.m_Guid.m_lGuid = retSendFlower.m_SenderId;
				recyTask.m_Task = retSendFlower;
				ServiceManager.Instance.ReceiveTask(ServiceType.CITY, recyTask);
        }

        /// <summary>
        /// Starts a cross-server activity: if the match host is this server's external IP, the user
        /// just changes scene here; otherwise the user is switched to that host.
        /// </summary>
        public override void HandleTask(KuaFuActivityApplyMatchTask vTask)
        {
            var player = GetPlayerByGuid(vTask.Guid);
            if (player == null)
                return;
            var objUser = player.GetObjUser();
            if (objUser == null)
                return;
            
            if (vTask.HostIp == ServerConfig.ExternalServerIp)
            {
                Tab_SceneClass renwu = DataInstance<Tab_SceneClass>.Instance.GetDataById(vTask.SceneClassId);
                if (renwu != null)
                {
                    // Same-server entry uses the scene's exact entry point with no random offset.
                    Vector3 pos = new Vector3(renwu.Entry_x, 0, renwu.Entry_z);
                    float orient = renwu.Entry_Rotation;
                    objUser.ChangeScene(new SceneID(vTask.SceneClassId, vTask.SceneInstId), pos, orient,false,false);
                }
            }
            else
            {
                //switch to otherworld
                objUser.OnChangeDeleteImpact();
                // The remote path also sets LeaveServerType to Ladder and clears
                // IsUpdateOtherWorldDataWhileConnected before the client is switched and
                // disconnected.
                objUser.IsLeaveToLadder = true;
                objUser.LeaveServerType = EUserServerType.Ladder;
                objUser.IsUpdateOtherWorldDataWhileConnected = false;
                objUser.OnDimensionIdChange(objUser.ObjId,-1);

                var msgEnterMatchOtherServer = new GC_SwitchServer();
                msgEnterMatchOtherServer.HostIp = vTask.HostIp;
                msgEnterMatchOtherServer.port = vTask.HostPort;
                player.SendMessage(msgEnterMatchOtherServer);
                player.OnDisconnect();
            }
        }

        /// <summary>
        /// Counts monsters that are alive, active, in the KillAll camp and not invisible NPCs,
        /// leaving out any whose DataId matches one of the seven ids given.
        /// </summary>
        public int GetAliveHostileMonsterCountForGold(int rolebaseId_1, int rolebaseId_2, int rolebaseId_3, int rolebaseId_4, int rolebaseId_5, int rolebaseId_6, int rolebaseId_7)
        {
            int count = 0;
            Obj_Monster monster = null;
            // The object dictionary is walked first, then m_lstAddingCachedObjs, so objects held
            // in that list are counted too.
            using (var it = m_dicObj.GetEnumerator())
            {
                while (it.MoveNext())
                {
                    monster = it.Current.Value as Obj_Monster;
                    if (monster != null && monster.IsAlive
                        && monster.CampId == CampIdEnum.KillAll && monster.Active
                        && monster.IsInvisbleNpc() == false
                        && monster.DataId != rolebaseId_1
                        && monster.DataId != rolebaseId_2
                        && monster.DataId != rolebaseId_3
                        && monster.DataId != rolebaseId_4
                        && monster.DataId != rolebaseId_5
                        && monster.DataId != rolebaseId_6
                        && monster.DataId != rolebaseId_7)
                    {
                        count++;
                    }
                }
            }
            
            for (int i = 0; i < m_lstAddingCachedObjs.Count; i++)
            {
                monster = m_lstAddingCachedObjs[i] as Obj_Monster;
                if (monster != null && monster.IsAlive
                    && monster.CampId == CampIdEnum.KillAll && monster.Active
                    && monster.IsInvisbleNpc() == false
                    && monster.DataId != rolebaseId_1
                    && monster.DataId != rolebaseId_2
                    && monster.DataId != rolebaseId_3
                    && monster.DataId != rolebaseId_4
                    && monster.DataId != rolebaseId_5
                    && monster.DataId != rolebaseId_6
                    && monster.DataId != rolebaseId_7)
                {
                    count++;
                }
            }

            return count;
        }

        /// <summary>
        /// Same count as the seven-id version, but only two DataIds are left out.
        /// </summary>
        public int GetAliveHostileMonsterCountForXinLian(int rolebaseId_1, int rolebaseId_2)
        {
            int count = 0;
            Obj_Monster monster = null;
            using (var it = m_dicObj.GetEnumerator())
            {
                while (it.MoveNext())
                {
                    monster = it.Current.Value as Obj_Monster;
                    if (monster != null && monster.IsAlive
                        && monster.CampId == CampIdEnum.KillAll && monster.Active
                        && monster.IsInvisbleNpc() == false
                        && monster.DataId != rolebaseId_1
                        && monster.DataId != rolebaseId_2)
                    {
                        count++;
                    }
                }
            }
            
            for (int i = 0; i < m_lstAddingCachedObjs.Count; i++)
            {
                monster = m_lstAddingCachedObjs[i] as Obj_Monster;
                if (monster != null && monster.IsAlive
                    && monster.CampId == CampIdEnum.KillAll && monster.Active
                    && monster.IsInvisbleNpc() == false
                    && monster.DataId != rolebaseId_1
                    && monster.DataId != rolebaseId_2)
                {
                    count++;
                }
            }

            return count;
        }

        /// <summary>
        /// Sets the RoleWelfareState flag only if it is not already set, so repeated tasks change
        /// nothing.
        /// </summary>
        public override void HandleTask(SetWelfareRoleTask vTask)
        {
            var player = GetPlayerByGuid(vTask.m_lGuid);

            if (player == null)
                return;
            var objUser = player.GetObjUser();

            if (objUser == null)
                return;

            if (!objUser.GetMissionMF(EMissionFlagId.RoleWelfareState))
            {
                objUser.SetMissionMF(EMissionFlagId.RoleWelfareState, true);
            }
        }
        
        /// <summary>
        /// Finishes a return from another server: refreshes the add rate, tells the user's current
        /// scene that the object has reconnected, then refreshes the occupy state.
        /// </summary>
        public override void HandleTask(SwitchServerSuccessTask vTask)
        {
            var player = GetPlayerByGuid(vTask.m_lGuid);
            if (player == null)
                return;

            var objUser = player.GetObjUser();
            if (objUser == null)
                return;
            
            //set add attr rate by safetime
            objUser.RefreshAddRete();

            var scene = objUser.GetScene();
            if (scene != null)
            {
                scene.OnObjReconnectFromOtherWorld(objUser.ObjId);
            }

            objUser.YiLuoZhanJingSceneRefTuTengOccupyState();
        }
        
        /// <summary>
        /// Calls TickOwner on every group-point object in this scene.
        /// </summary>
        public void RemoveTuTengObjUser()
        {
            using (var it = m_dicObj.GetEnumerator())
            {
                while (it.MoveNext())
                {
                    if (it.Current.Value.GetObjType() == ObjType.Type_GroupPoint)
                    {
                        Obj_GroupPoint pGroupPoint = it.Current.Value as Obj_GroupPoint;
                        if (pGroupPoint != null)
                            pGroupPoint.TickOwner();
                    }
                }
                it.Dispose();
            }
        }
        
        /// <summary>
        /// A non-empty Tips string is only shown as a tip, with no battlefield sync; an empty or
        /// null one syncs the add flag, camp and the red and blue counts.
        /// </summary>
        public override void HandleTask(SyncBattlefieldTask vTask)
        {
            var player = GetPlayerByGuid(vTask.PlayerGuid);
            if (player == null)
                return;

            var objUser = player.GetObjUser();
            if (objUser == null)
                return;

            if (vTask.Tips != null && !vTask.Tips.Equals(""))
            {
                objUser.SendServerTips(vTask.Tips);
            }
            else
                objUser.SyncBattlefield(vTask.IsAddBattle, vTask.BattleCamp, vTask.RedNum, vTask.BlueNum);
        }
        
        /// <summary>
        /// Stores the battle camp and buff list first; only on login is the battlefield then opened
        /// and the collect sync sent.
        /// </summary>
        public override void HandleTask(SetBattlefieldBattleTask vTask)
        {
            var player = GetPlayerByGuid(vTask.PlayerGuid);
            if (player == null)
                return;

            var objUser = player.GetObjUser();
            if (objUser == null)
                return;
            
            objUser.SetBattlefieldBattle(vTask.BattleCamp, vTask.BufList);

            if (vTask.bIsLogin)
            {
                objUser.OpenBattlefield();
                objUser.SendSyncBattlefieldCollect();   
            }
        }
        
        public override void HandleTask(AddBattlefieldBattleMoneyTask vTask)
        {
            var player = GetPlayerByGuid(vTask.PlayerGuid);
            if (player == null)
                return;

            var objUser = player.GetObjUser();
            if (objUser == null)
                return;
            
            objUser.AddBattlefieldMoney(vTask.MoneyNum);
        }
        
        /// <summary>
        /// Sends the camp data from the task to the client only if both the player and its user are
        /// present.
        /// </summary>
        public override void HandleTask(GetBattlefieldCampDataTask vTask)
        {
            var player = GetPlayerByGuid(vTask.PlayerGuid);
            
            if (player != null)
            {
                var user = player.GetObjUser();
                if (user != null)
                {
                    var info = new GC_BattlefieldCampData();
                    info.BattleCamp = vTask.BattleCamp;
                    info.BattlefieldCampData = vTask.BattlefieldCampData;
                    player.SendMessage(info);
                }
            }
        }
        
        /// <summary>
        /// For each user in the scene, applies or removes the buff list for their camp: Type 2
        /// removes each id, any other Type applies it with -1 for the other arguments.
        /// </summary>
        public override void HandleTask(UpdateSceneCampNpcBuffTask vTask)
        {
            for(int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); i++)
            {
                Player player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player == null)
                {
                    continue;
                }
                
                Obj_User obj = player.GetObjUser();
                if (obj == null)
                    continue;
                
                // Red-camp users only get the red list and blue-camp users the blue list; users in
                // other camps, or whose list is null, are skipped.
                if (vTask.RedBuffIdList != null && obj.m_BattleCamp == EBattleCamp.Rede)
                {
                    for (int j = 0; j < vTask.RedBuffIdList.Count; j++)
                    {
                        if (vTask.Type == 2)
                        {
                            obj.RemoveImpactById(vTask.RedBuffIdList[j]);   
                        }
                        else
                        {
                            Impact_Core.Instance.SendImpactToUnit(obj, vTask.RedBuffIdList[j], -1, -1, -1);
                        }
                    }
                }
                else if (vTask.BlueBuffIdList != null && obj.m_BattleCamp == EBattleCamp.Blue)
                {
                    for (int j = 0; j < vTask.BlueBuffIdList.Count; j++)
                    {
                        if (vTask.Type == 2)
                        {
                            obj.RemoveImpactById(vTask.BlueBuffIdList[j]);   
                        }
                        else
                        {
                            Impact_Core.Instance.SendImpactToUnit(obj, vTask.BlueBuffIdList[j], -1, -1, -1);
                        }
                    }
                }
            }
        }
        
        
        /// <summary>
        /// Finds the user by object id instead of by guid; a missing or non-user object is ignored.
        /// </summary>
        public override void HandleTask(AddUserXingYunBlessEventTask vTask)
        {
            Obj_User user = GetObjById(vTask.ObjId, true) as Obj_User;
            if (user == null)
                return;
            user.AddXingYunBlessEventBuff();
        }

        
        /// <summary>
        /// Clears the battle camp of every user in the scene; in scene class 1650 each user also
        /// leaves the island.
        /// </summary>
        public override void HandleTask(BroadCastClearBattleCampTask vTask)
        {
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); i++)
            {
                Player player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player == null)
                {
                    continue;
                }
                Obj_User obj = player.GetObjUser();
                if (obj == null)
                    continue;
                obj.m_BattleCamp = EBattleCamp.None;
                
                if (SceneClassId == 1650)
                {
                    obj.QuitIsland();
                }
            }
        }
        
        /// <summary>
        /// Refreshes the add rate for every user in the scene after the server rate changes.
        /// </summary>
        public override void HandleTask(ServerAddExpRateChangeTask vTask)
        {
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); i++)
            {
                Player player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player == null)
                {
                    continue;
                }
                
                Obj_User obj = player.GetObjUser();
                if (obj == null)
                    continue;
                
                //set add attr rate by safetime
                obj.RefreshAddRete();
            }
        }
        
        public override void HandleTask(RequestShenYuRankDataTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.UserGuid);
            if (player == null)
                return;
            
            Obj_User obj = player.GetObjUser();
            if (obj == null)
                return;
            
            obj.SendShenYuRankData(vTask);
        }
        
        /// <summary>
        /// Sends the data to each user whose NativeWorldId is 0 or less or equals this server's
        /// WorldId; users from other positive world ids are skipped.
        /// </summary>
        public override void HandleTask(ReqStarCraftDataTask vTask)
        {
            var users = m_ScenePlayerManager.GetSceneAllUser();
            for (int i = 0; i < users.Count; i++)
            {
                var objUser = users[i];
                if (objUser == null)
                {
                    continue;
                }
                if ((objUser.NativeWorldId > 0) && (objUser.NativeWorldId != DBConfig.WorldId))
                {
                    continue;
                }
                objUser.SendStarCraftData(vTask);
            }
        }
    }
}
