/*
 * Tracks the players inside one scene and keeps two views of them in step. The inherited
 * m_lstPlayer list gives order and index access, and m_dicPlayer maps each guid value to its
 * player. OnAddPlayer and OnDelPlayer update the dictionary and the Scene's user objects;
 * OnDelPlayer also saves the user, sends offline pushes and queues a leave task for the DB
 * service. ProcessTick ticks every player and removes those whose tick fails. The query methods
 * read either view, and GetSceneAllUser filters broadcast targets by channel and world.
 */
using System;
using System.Collections.Generic;
using CoreLib;

namespace Shark
{
    //管理在线的玩家（有Character）
    public class ScenePlayerManager : PlayerManager
    {
        private Scene m_Scene = null;
        /// <summary>
        /// Guid-to-player index holding at most one player per guid; OnAddPlayer checks for the key
        /// before Add, so a duplicate never throws here.
        /// </summary>
        private Dictionary<long, Player> m_dicPlayer = new Dictionary<long, Player>();

        public ScenePlayerManager(Scene vScene)
        {
            m_Scene = vScene;
        }


        /// <summary>
        /// 根据GUID在场景中删除一个角色
        /// </summary>
        public Player PopPlayerByGuid(Guid64 guid, EReasonForDelPlayer eReason)
        {
            Player Ret_Player = null;
            for (var i = 0; i < m_lstPlayer.Count; ++i)
            {
                Player vPlayer = m_lstPlayer[i];
                Ret_Player = vPlayer;
                if (vPlayer.GetObjUser().GetGuid() == guid)
                {
                    // A user who left for the ladder and is being replaced is not deleted here.
                    // Instead the world server is asked to send the character back, and the player
                    // waits for that answer. It stays in the list but is still returned.
                    if (vPlayer.GetObjUser().IsLeaveToLadder && eReason == EReasonForDelPlayer.Del_For_Replaced)
                    {
                        var task = new SS_GoBackToNativeServer();
                        task.Charguid = vPlayer.GetObjUser().GetGuid().m_lGuid;
                        task.IsSafeGoBack = false;
                        WorldServerTool.UploadMsgToWorldServer(vPlayer.GetObjUser().LeaveServerType, task);
                        vPlayer.BeginWaitForReplaceAnswer();
                    }
                    else
                    {
                        // Deletes by list index through the inherited Del.
                        Del(i,eReason);
                    }

                    break;
                }

                Ret_Player = null;
            }

            return Ret_Player;
        }
        /// <summary>
        /// Clears an existing entry for the incoming player's guid. It removes the dictionary
        /// mapping, removes objUser from the scene without persisting, and removes every list slot
        /// holding the old player. The incoming player is put back only if it is that same object.
        /// Nothing happens when the guid is not mapped.
        /// </summary>
        private void ProcessSameGUID(Player vPlayer)
        {
                       Obj_User objUser = vPlayer.GetObjUser();
            Player tempPlayer = null;
            m_dicPlayer.TryGetValue(objUser.GetGuid().m_lGuid, out tempPlayer);
            if (tempPlayer != null)
            {
                m_dicPlayer.Remove(objUser.GetGuid().m_lGuid);
                m_Scene.DelUserImmediate(objUser, false);
                var nDelCount = 0;
                // Walks backwards, so RemoveAt does not shift the entries still to be checked.
                for (int i = m_lstPlayer.Count - 1; i >= 0; --i)
                {
                    if (m_lstPlayer[i] == tempPlayer)
                    {
                        m_lstPlayer.RemoveAt(i);
                        nDelCount++;
                    }
                }
                if (vPlayer == tempPlayer)
                {
                    m_lstPlayer.Add(vPlayer);
                }
                LogSystem.Scene.Fatal("Same Guid Player is already Enter Scene !, Accout:{0}, Guid:{1}, Name:{2},DeleteCount:{3}",
                      tempPlayer.GetObjLogin().Account,
                      tempPlayer.GetObjUser().GetGuid().m_lGuid, tempPlayer.GetObjUser().GetName(), nDelCount);
            }
        }

        /// <summary>
        /// 向场景中添加一个玩家
        /// </summary>
        public override void OnAddPlayer(Player vPlayer, EReasonForAddPlayer eReason)
        {
            // The count is read from the list before this player is recorded in the dictionary or
            // the scene.
            m_Scene.CurPlayerCount = m_lstPlayer.Count;
            Obj_User objUser = vPlayer.GetObjUser();
            try
            {
                Player tempPlayer = null;
                m_dicPlayer.TryGetValue(objUser.GetGuid().m_lGuid, out tempPlayer);
                // A guid already present means the incoming player is refused: a log line is
                // written, and neither the dictionary nor the scene changes.
                if (tempPlayer != null)
                {
                    LogSystem.Scene.Fatal("Same Guid Player is already Enter Scene !, Accout:{0}, Guid:{1}, Name:{2}",
                        tempPlayer.GetObjLogin().Account,
                        tempPlayer.GetObjUser().GetGuid().m_lGuid, tempPlayer.GetObjUser().GetName());
                    return;
                }

                // The dictionary entry is made before the scene calls. If one of them throws, the
                // mapping stays and the catch finds this same player under the guid; -999 is
                // logged only when the failure came before this Add.
                m_dicPlayer.Add(objUser.GetGuid().m_lGuid, vPlayer);
                m_Scene.AddUserImmediate(objUser, eReason == EReasonForAddPlayer.Add_For_EnterWorld);
                m_Scene.DecEnteringPlayerCount();

                vPlayer.GetObjUser().OnEnterScene();

                m_Scene.OnObjEnter(vPlayer.GetObjUser().ObjId);
            }
            catch (Exception ex)
            {
                Player tempPlayer = null;
                m_dicPlayer.TryGetValue(objUser.GetGuid().m_lGuid, out tempPlayer);
                LogSystem.Default.Fatal("sceneplayermanager addplayer got exception, guid: {0},playerid:{2},oldPlayerId:{3}, ex: {1}" ,objUser.GetGuid().m_lGuid,ex.ToString(), vPlayer.ID,(tempPlayer==null)?-999:tempPlayer.ID);
            }

        }

        /// <summary>
        /// 从场景中删除一个玩家
        /// </summary>
        public override void OnDelPlayer(Player vPlayer, EReasonForDelPlayer eReason)
        {
            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
            {
                return;
            }
            m_Scene.CurPlayerCount = m_lstPlayer.Count;
            // Only a scene change skips persisting; every other reason saves the user and runs the
            // offline steps below.
            bool bPersited = eReason != EReasonForDelPlayer.Del_For_Change_Scene;

            // Ladder guests are not persisted on this server. Their leave task is queued and their
            // data is sent back to the native server, and bPersited is cleared so the offline
            // block below is skipped.
            if(objUser.IsLadderGuestUser)
            {
                bPersited = false;
                PlayerLeaveSceneTask vTask = new PlayerLeaveSceneTask();
                vTask.m_guid = vPlayer.GetObjUser().GetGuid();
                vTask.m_Player = vPlayer;
                vTask.nResult = eReason;
                ServiceManager.Instance.ReceiveTask(ServiceType.NORMALDB, vTask);

                objUser.SaveGuestUserToNativeServer(SaveToNativeServerTask.EnumNextStep.BackToNative);
                LogSystem.Scene.Debug("ScenePlayerManager OnDelPlayer LadderGuestUser guid={0}", vPlayer.GetObjUser().GetGuid());
            }
            
            int nCurObjID = objUser.ObjId;
            long nUserGuid = objUser.GetGuid().m_lGuid;
            // A failure in the scene removal is only logged, so the dictionary cleanup below still
            // runs.
            try
            {
                m_Scene.DelUserImmediate(objUser, bPersited);
            }
            catch (Exception ex)
            {
                LogSystem.Default.Error("DelUserImmediate, objId: {0}, playerId {1}, guid: {2} got exception: {3}", nCurObjID,vPlayer.ID,objUser.GetGuid().m_lGuid, ex.ToString());
            }
            if (eReason == EReasonForDelPlayer.Del_For_Replaced)
            {
                vPlayer.Disconnect(eReason.ToString());
            }

            Player delplayer = null;
            // Removes the guid entry only when it points at this very player, so a different
            // player now holding that guid is left in place.
            if (m_dicPlayer.TryGetValue(nUserGuid, out delplayer) && vPlayer == delplayer)
            {
                m_dicPlayer.Remove(nUserGuid);
            }
            else
            {
                // Otherwise every entry is scanned for this player object and the last matching
                // key is removed; -999 marks no match, and the error is logged either way.
                Dictionary<long, Player>.Enumerator it_find = m_dicPlayer.GetEnumerator();
                long back = -999;
                while (it_find.MoveNext())
                {
                    if (it_find.Current.Value == vPlayer)
                    {
                        back = it_find.Current.Key;
                    }
                }
                if (back != -999)
                {
                    m_dicPlayer.Remove(back);
                }
                LogSystem.Default.Error("Same Guid OnDelPlayer Try delete a player can't find by GUID. CurGuid = {0}，DelGuild = {1}", nUserGuid, back);
            }
            if (bPersited)
            {
                //玩家退出游戏 推送挂机结束信息
                int MinOC = objUser.MinutesOC;
                // Hang-up pushes go out only when the offline minutes are positive and the player
                // was not removed as replaced.
                if ((MinOC > 0) && (eReason != EReasonForDelPlayer.Del_For_Replaced))
                {
                    if (objUser.IsCanPush(EPushID.EPI_HangUpStart))         //挂机开始
                    {
                        GuaJiStartPushTask vTask = new GuaJiStartPushTask();
                        vTask.UserGrid = objUser.GetGuid().m_lGuid;
                        vTask.JPushChannelId = objUser.GetPlayer().GetJPushChannelId();
                        ServiceManager.Instance.ReceiveTask(ServiceType.PUSH, vTask);
                    }

                    // The end-of-hang-up push is limited to VIP level 1 and above.
                    if(objUser.GetVipLvl() >= 1)
                    {
                        if (objUser.IsCanPush(EPushID.EPI_HangUpEnd))           //挂机结束
                        {
                            // Trigger time is server milliseconds plus MinOC minutes; for example,
                            // MinOC 30 adds 1,800,000 ms. Multiplying by 10000 turns milliseconds
                            // into DateTime ticks, which treats server time as milliseconds
                            // counted from DateTime's year-1 origin.
                            long TriggerTime = ServerHelper.GetServerTime() + MinOC * 60 * 1000;
                            DateTime tempTime = new DateTime(TriggerTime * 10000);

                            GuaJiEndPushTask vTask = new GuaJiEndPushTask();
                            vTask.UserGrid = objUser.GetGuid().m_lGuid;
                            vTask.PlayerName = objUser.GetName();
                            vTask.JPushChannelId = objUser.GetPlayer().GetJPushChannelId();
                            vTask.TriggerTime = tempTime.ToString("yyyy-MM-dd HH:mm:ss");
                            ServiceManager.Instance.ReceiveTask(ServiceType.PUSH, vTask);
                        }
                    }
                }
                //玩家离线
                objUser.OnlineState = 0;
                // Packs local time as a yyyyMMddHHmm number: year*10^8 + month*10^6 + day*10^4 +
                // hour*100 + minute. For example, 14:05 on day 9 of month 3 ends in 03091405.
                long CurTime = DateTime.Now.Year * 100000000L + DateTime.Now.Month * 1000000L + DateTime.Now.Day * 10000 + DateTime.Now.Hour * 100 + DateTime.Now.Minute;
                objUser.SetOffLineTime(CurTime);
                objUser.SaveAll();
                //存储玩家离线的数据或者触发离线任务的数据
                PlayerLeaveSceneTask vLeaveTask = new PlayerLeaveSceneTask();
                vLeaveTask.m_guid = vPlayer.GetObjUser().GetGuid();
                vLeaveTask.m_Player = vPlayer;
                vLeaveTask.nResult = eReason;
                ServiceManager.Instance.ReceiveTask(ServiceType.NORMALDB, vLeaveTask);
            }
        }

        /// <summary>
        /// Dictionary lookup; returns null when the guid is not in this scene.
        /// </summary>
        public Player GetPlayerByGuid(long playerGuid)
        {
            Player GetPlayer = null;
            m_dicPlayer.TryGetValue(playerGuid, out GetPlayer);
            return GetPlayer;
        }

        /// <summary>
        /// Reads the inherited list by index; an index out of range gives null rather than
        /// throwing.
        /// </summary>
        public Player GetPlayerByIdx(int nIdx)
        {
            Player Ret_Player = null;
            if (nIdx >= 0 && nIdx < m_lstPlayer.Count)
            {
                Ret_Player = m_lstPlayer[nIdx];
            }
            return Ret_Player;
        }

        public int GetPlayerCount()
        {
            return m_lstPlayer.Count;
        }

        /// <summary>
        /// Same bounds rule as GetPlayerByIdx, but returns the player's user object.
        /// </summary>
        public Obj_User GetUserByIdx(int nIdx)
        {
            Obj_User Ret_Player = null;
            if (nIdx >= 0 && nIdx < m_lstPlayer.Count)
            {
                Ret_Player = m_lstPlayer[nIdx].GetObjUser();
            }
            return Ret_Player;
        }

        /// <summary>
        /// A call with no arguments binds to this overload rather than the one with all-optional
        /// parameters, so no filter is applied and entries whose user object is null are kept.
        /// </summary>
        public List<Obj_User> GetSceneAllUser()
        {
            List<Obj_User> ret = new List<Obj_User>();
            if (m_lstPlayer.Count > 0)
            {
                for (int i = 0; i < m_lstPlayer.Count; ++i)
                {
                    ret.Add(m_lstPlayer[i].GetObjUser());
                }
            }
            return ret;
        }

        /// <summary>
        /// Builds a broadcast target list. Null users are skipped, and a non-empty channelIdList
        /// keeps only users on those channels. An nWorldId above 0 keeps only users native to that
        /// world.
        /// </summary>
        public List<Obj_User> GetSceneAllUser(int nWorldId = -1,List<string> channelIdList = null, object Msg = null)
        {
            List<Obj_User> ret = new List<Obj_User>();

            if (m_lstPlayer.Count > 0)
            {
                for (int i = 0; i < m_lstPlayer.Count; ++i)
                {
                    if (m_lstPlayer[i].GetObjUser() == null)
                    {
                        continue;
                    }
                    if (channelIdList != null && channelIdList.Count > 0)               //传广播至特殊渠道
                    {
                        if (!channelIdList.Contains(m_lstPlayer[i].GetObjUser().channel_id))
                        {
                            continue;
                        }
                    }

                    bool bIsSkipWorldIdCheck = false;

                    // For guild, MgbChat and SyjChat messages with WorldId above 0, the user must
                    // share the XianYu, ShenYu or ShenYu camp group with that world. SyjChat also
                    // turns off the nWorldId check; for example, SyjChat with nWorldId 5 still
                    // reaches users of other worlds in the same camp.
                    if (Msg is GC_ChatGetMsg)
                    {
                        GC_ChatGetMsg ChatGetMsg = Msg as GC_ChatGetMsg;
                        
                        if (ChatGetMsg.MsgType == (int)EMChannel.EMC_GuildChat)              //公会聊天
                        {
                            if(ChatGetMsg.WorldId > 0 && !WorldServerTool.IsInSameXianYu(m_lstPlayer[i].GetObjUser().NativeWorldId, ChatGetMsg.WorldId))
                            {
                                continue;
                            }
                        }
                        else if (ChatGetMsg.MsgType == (int)EMChannel.EMC_MgbChat)          //魔国频道
                        {
                            if (ChatGetMsg.WorldId > 0 && !WorldServerTool.IsInSameShenYu(m_lstPlayer[i].GetObjUser().NativeWorldId, ChatGetMsg.WorldId))
                            {
                                continue;
                            }
                        }
                        else if(ChatGetMsg.MsgType == (int)EMChannel.EMC_SyjChat)           //神域频道
                        {
                            bIsSkipWorldIdCheck = true;
                            if (ChatGetMsg.WorldId > 0 && !WorldServerTool.IsInSameShenYuCamp(m_lstPlayer[i].GetObjUser().NativeWorldId, ChatGetMsg.WorldId))
                            {
                                continue;
                            }
                        }
                    }
                    if (!bIsSkipWorldIdCheck && nWorldId > 0 && m_lstPlayer[i].GetObjUser().NativeWorldId != nWorldId)
                    {
                        continue;
                    }
                    ret.Add(m_lstPlayer[i].GetObjUser());
                }
            }
            return ret;
        }

        public override void ProcessTick()
        {
            // m_lstForDel holds the list indexes of players whose tick failed; deletion waits
            // until every player has ticked.
            if (m_lstPlayer.Count == 0) return;

            m_lstForDel.Clear();
            for (int i = 0; i < m_lstPlayer.Count; ++i)
            {
                //这里面会有脚本处理玩家逻辑
                //这里有可能会添加跳转的任务，所以放在后边处理
                if (!m_lstPlayer[i].Tick_InScene())
                {
                    m_lstForDel.Add(i);
                }
            }
            if (m_lstForDel.Count > 0)
            {
                // Deleting from the highest index down keeps the lower indexes still to be read
                // pointing at the same players, even if Del removes entries from the list.
                for (int i = m_lstForDel.Count - 1; i >= 0; i--)
                {
                    Del(m_lstPlayer[m_lstForDel[i]], EReasonForDelPlayer.Del_For_Kicked);
                }
                m_lstForDel.Clear();
            }
        }

    }
}
