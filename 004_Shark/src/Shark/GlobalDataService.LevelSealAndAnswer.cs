/*
 * Answers server-wide requests about marriage scenes, the level seal cycle, the GongChengBoss
 * level, the quiz activity's questions and rankings, DuoBao history notices, per-activity rank
 * resets, QingYuan choices and battlefield camp rosters. These handlers share the fields of
 * GlobalDataService. Most of them reply to one player by wrapping a task in TransportToUserTask
 * and passing it to the GameUser service through ServiceManager. The boss level and battlefield
 * rosters flow from ordinary servers up to the world server. The world server keeps the merged
 * copy and sends it to every world with WorldId -1. The level seal moves through states 1, 2 and
 * 3, set by InitLevelSeal at load, the tick methods and the trigger tasks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreLib;
using cn.jpush.api.push.mode;
using System.Runtime.CompilerServices;
using LitJson;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using UnityEngine;

namespace Shark
{
    partial class GlobalDataService : Service
    {
        /// <summary>
        /// Tells a player whose guid is XinRen_1 or XinRen_2 of an m_MarryInfo entry the BinKeList
        /// and MaxNum of that entry. Only the first matching entry is used. Ret_Type stays 1 when
        /// no entry matches and becomes 2 when one does.
        /// </summary>
        public override void HandleTask(OpenYaoQingBinKePanel_AskTask vTask)
        {
            var Ret_Task = new OpenYaoQIngBinKePanel_RetTask();
            Ret_Task.Guid = vTask.Guid;
            Ret_Task.Ret_Type = 1;
            for (int i = 0; i < m_MarryInfo.Count; i++)
            {
                if (m_MarryInfo[i].XinRen_1.Guid == vTask.Guid || m_MarryInfo[i].XinRen_2.Guid == vTask.Guid)
                {
                    Ret_Task.Ret_Type = 2;
                    // The list is a new copy, so later edits to the stored BinKeList do not change
                    // a reply that is already queued.
                    Ret_Task.BinKeList = new List<SMDMarryPlayerInfo>();
                    Ret_Task.BinKeList.Clear();
                    Ret_Task.BinKeList.AddRange(m_MarryInfo[i].BinKeList);
                    Ret_Task.MaxNum = m_MarryInfo[i].MaxNum;
                    break;
                }

            }
   
            TransportToUserTask ret_Guid = new TransportToUserTask();
            ret_Guid.m_Guid.m_lGuid = vTask.Guid;
            ret_Guid.m_Task = Ret_Task;
            ServiceManager.Instance.ReceiveTask(ServiceType.GameUser, ret_Guid);
        }

        /// <summary>
        /// Checks a player who is entering a marriage scene. If the player may stay, the method
        /// returns and sends nothing. In every other case it sends LeaveMarryScene_Task to that
        /// player, including when m_MarryInfo is null, the ids differ or the time is outside the
        /// window.
        /// </summary>
        public override void HandleTask(EnterMarrySceneTask_Ask vTask)
        {
            LeaveMarryScene_Task _Task = null;
            #region 处理场景关闭后状态导致的进入场景问题
            if (m_MarryInfo != null)
            {
                // Table rows are one-based and m_MarryInfo is zero-based. For example, HunLiId 0
                // pairs with table row 1 and m_MarryInfo[0], so the request must carry HunLiId 1.
                if (HunLiId + 1 == vTask.HunLiId)
                {
                    Tab_MarrySceneInfo _MarrySceneInfo = DataInstance<Tab_MarrySceneInfo>.Instance.GetDataById(HunLiId + 1);
                    if(_MarrySceneInfo!=null)
                    {
                        // GetServerTime is multiplied by 10000 to get DateTime ticks of 100 ns,
                        // which means the server time is in milliseconds.
                        DateTime dt = new DateTime(ServerHelper.GetServerTime() * 10000);
                        // Packs the clock time as HHMMSS so it can be compared with the table's
                        // StartTime and EndTime as plain integers. For example, 14:05:09 becomes
                        // 140509.
                        int HMS =dt.Hour * 10000 + dt.Minute * 100 + dt.Second;
                        if(HMS>=_MarrySceneInfo.StartTime&&HMS<=_MarrySceneInfo.EndTime)
                        {
                            // Guards the index: HunLiId must point inside m_MarryInfo before the
                            // entry is read.
                            if (m_MarryInfo.Count > HunLiId&&HunLiId>=0)
                            {

                                if (vTask.PlayerGuid == m_MarryInfo[HunLiId].XinRen_1.Guid || vTask.PlayerGuid == m_MarryInfo[HunLiId].XinRen_2.Guid)
                                {
                                    return;
                                }
                                else
                                {
                                    for (int i = 0; i < m_MarryInfo[HunLiId].BinKeList.Count; i++)
                                    {
                                        if (vTask.PlayerGuid == m_MarryInfo[HunLiId].BinKeList[i].Guid)
                                        {
                                             return;
                                        }
                                        
                                    }
                                    
                                }
                            }
                            
                        }

                        
                    }
                }
                
            }
            // Reached by every case that did not return above. The player is told to leave the
            // scene.
            _Task = new LeaveMarryScene_Task();
            _Task.PlayerGuid = vTask.PlayerGuid;
            #endregion


            TransportToUserTask PlayerTask = new TransportToUserTask();
            PlayerTask.m_Guid.m_lGuid = vTask.PlayerGuid;
            PlayerTask.m_Task = _Task;
            ServiceManager.Instance.ReceiveTask(ServiceType.GameUser, PlayerTask);
        }
        /// <summary>
        /// Answers a request to go to a marriage scene. Ret_Type 3 means the player is XinRen_1,
        /// XinRen_2 or in BinKeList of the current entry during the open window. Ret_Type 2 means
        /// the window is open and the entry exists but the player is in none of those. Ret_Type 1
        /// means the scene is not available.
        /// </summary>
        public override void HandleTask(GoToMarryScene_AskTask vTask)
        {
           GoToMarryScene_RetTask ret_task = new GoToMarryScene_RetTask();
            ret_task.Guid = vTask.Guid;
            ret_task.Ret_Type = 2;
            #region 处理场景未创建，通过链接进入时出问题
            // This value is overwritten by every branch below. When m_MarryInfo is null, the reply
            // ends as 1 through the id check or the else branch at the entry check.
            if (m_MarryInfo == null) ret_task.Ret_Type = 1;
            if (HunLiId + 1 == vTask.HunLiId)
            {
                Tab_MarrySceneInfo _MarrySceneInfo = DataInstance<Tab_MarrySceneInfo>.Instance.GetDataById(HunLiId + 1);
                // If no table row exists for the scene, the method returns without any reply to
                // the player.
                if (_MarrySceneInfo == null)
                {
                    return;
                }

                DateTime dt = new DateTime(ServerHelper.GetServerTime() * 10000);
                int HMS = dt.Hour * 10000 + dt.Minute * 100 + dt.Second;
                if (HMS >= _MarrySceneInfo.StartTime && HMS <= _MarrySceneInfo.EndTime)
                {
                    // Checks m_MarryInfo for null again here, because the check above only set
                    // Ret_Type and did not stop execution.
                    if (m_MarryInfo != null && m_MarryInfo.Count > HunLiId && HunLiId >= 0)
                    {
                        if (vTask.Guid == m_MarryInfo[HunLiId].XinRen_1.Guid || vTask.Guid == m_MarryInfo[HunLiId].XinRen_2.Guid)
                        {
                            ret_task.Ret_Type = 3;
                        }
                        else
                        {
                            for (int i = 0; i < m_MarryInfo[HunLiId].BinKeList.Count; i++)
                            {
                                if (vTask.Guid == m_MarryInfo[HunLiId].BinKeList[i].Guid)
                                {
                                    ret_task.Ret_Type = 3;
                                    break;
                                }

                            }

                        }
                    }
                    else
                    {
                        ret_task.Ret_Type = 1;
                    }

                }
                else
                {
                    ret_task.Ret_Type = 1;
                }

            }
            else
            {
                ret_task.Ret_Type = 1;
            }
            #endregion


            TransportToUserTask PlayerTask = new TransportToUserTask();
            PlayerTask.m_Guid.m_lGuid = vTask.Guid;
            PlayerTask.m_Task = ret_task;
            ServiceManager.Instance.ReceiveTask(ServiceType.GameUser, PlayerTask);
        }
        #region 异界系统

        /// <summary>
        /// Loads the saved level seal state at startup. State 1 waits to be triggered, state 2 runs
        /// until EndTime, and state 3 has ended. A null record starts at Id -1 in state 1, so the
        /// first eligible table row is chosen below.
        /// </summary>
        private void InitLevelSeal(SMDGlobalLevelSealData data)
        {
            if (data == null)
            {
                m_LevelSealData.Id = -1;
                m_LevelSealData.EndTime = -1;
                m_LevelSealData.State = 1;
            }
            else
            {
                m_LevelSealData.Id = data.Id;
                m_LevelSealData.EndTime = data.EndTime;
                m_LevelSealData.State = data.State;
                // A seal that was running but expired while the server was down is closed here.
                // The next block can then move on to the following row.
                if (m_LevelSealData.State == 2)
                {
                    if (ServerHelper.GetServerTime() > m_LevelSealData.EndTime)
                    {
                        m_LevelSealData.State = 3;
                        m_LevelSealData.EndTime = -1;
                    }
                }
            }

            // Both a missing id and an ended seal move forward to the next eligible row in state
            // 1. If none qualifies, the old id and state are kept.
            if (m_LevelSealData.Id < 0 || m_LevelSealData.State == 3)
            {
                var nextLevelSeal = GetNextLevelSeal(m_LevelSealData.Id);
                if (nextLevelSeal != null)
                {
                    m_LevelSealData.Id = nextLevelSeal.ID;
                    m_LevelSealData.EndTime = -1;
                    m_LevelSealData.State = 1;
                }
            }

            Tab_LevelSealBase tab = DataInstance<Tab_LevelSealBase>.Instance.GetDataById(m_LevelSealData.Id);
            // When the id has no table row, LevelSealLimitLevel keeps its previous value.
            if (tab != null)
            {
                LevelSealLimitLevel = tab.LevelLimit;
            }
            // LevelSealId and LevelSealState mirror m_LevelSealData for other code to read. Every
            // method that changes the record copies them again.
            LevelSealId = m_LevelSealData.Id;
            LevelSealState = m_LevelSealData.State;
        }
        /// <summary>
        /// Ends a running seal once the server time passes EndTime. Nothing happens in state 1 or
        /// 3, or while EndTime is negative.
        /// </summary>
        private void LevelSealTick()
        {
            if (LevelSealState != 2) return;
            if (m_LevelSealData.EndTime < 0) return;
            var curTime = ServerHelper.GetServerTime();
            if (curTime > m_LevelSealData.EndTime)
            {
                OnLevelSealEnd();
            }
        }

        /// <summary>
        /// Closes the current seal by setting the limit to -1 and the state to 3. It then looks
        /// only at the first dictionary entry whose key is above the current id. If
        /// CanBeNextLevelSeal rejects that entry, the loop still stops, and the seal stays in state
        /// 3 with no limit.
        /// </summary>
        private void OnLevelSealEnd()
        {
            LevelSealLimitLevel = -1;

            m_LevelSealData.State = 3;
            m_LevelSealData.EndTime = -1;
            Tab_LevelSealBase nextTab = null;
            var dict = DataInstance<Tab_LevelSealBase>.Instance.GetData();
            foreach (var v in dict)
            {
                if (v.Key > m_LevelSealData.Id)
                {
                    if (CanBeNextLevelSeal(v.Value))
                    {
                        nextTab = v.Value;
                    }
                    break;
                }
            }

            // The next seal starts in state 1 with EndTime -1. It waits for a trigger, and its
            // level limit is applied at once.
            if (nextTab != null)
            {
                m_LevelSealData.State = 1;
                m_LevelSealData.Id = nextTab.ID;
                LevelSealLimitLevel = nextTab.LevelLimit;
                m_LevelSealData.EndTime = -1;
            }
            LevelSealId = m_LevelSealData.Id;
            LevelSealState = m_LevelSealData.State;

            // Sends the new id and EndTime to the GameUser service in both outcomes. In either
            // case EndTime is -1.
            TriggerLevelSealBroadCastTask task = new TriggerLevelSealBroadCastTask();
            task.Id = m_LevelSealData.Id;
            task.EndTime = m_LevelSealData.EndTime;
            ServiceManager.Instance.ReceiveTask(ServiceType.GameUser, task);
        }

        /// <summary>
        /// Returns the candidate that follows nId, or null. When nId is zero or negative, the first
        /// entry in dictionary order is the only candidate. Otherwise the first entry whose key is
        /// above nId is the only candidate. When that single candidate fails CanBeNextLevelSeal,
        /// null is returned and no later entry is tried.
        /// </summary>
        private Tab_LevelSealBase GetNextLevelSeal(int nId)
        {
            Tab_LevelSealBase nextTab = null;
            var dict = DataInstance<Tab_LevelSealBase>.Instance.GetData();
            foreach (var v in dict)
            {
                if (nId <= 0)
                {
                    if (CanBeNextLevelSeal(v.Value))
                    {
                        nextTab = v.Value;
                    }
                    break;
                }

                if (v.Key > nId)
                {
                    if (CanBeNextLevelSeal(v.Value))
                    {
                        nextTab = v.Value;
                    }
                    break;
                }
            }
            return nextTab;
        }

        /// <summary>
        /// A row with a negative SeverOpenDay is always eligible. Otherwise it is eligible until
        /// midnight of the server open date plus SeverOpenDay days, plus Duration minutes.
        /// </summary>
        private bool CanBeNextLevelSeal(Tab_LevelSealBase data)
        {
            if (data.SeverOpenDay < 0)
            {
                return true;
            }
            else
            {
                DateTime serverDt = new DateTime(DBConfig.ServerOpenTime.Year,
                    DBConfig.ServerOpenTime.Month, DBConfig.ServerOpenTime.Day);
                DateTime baseDt = serverDt.AddDays(data.SeverOpenDay);
                // Duration is in minutes and is converted to 100 ns ticks: minutes × 60 × 1000 ms
                // × 10000. For example, SeverOpenDay 3 and Duration 120 give a cutoff of 02:00 on
                // the third day after the open date.
                DateTime endDt = new DateTime(baseDt.Ticks + data.Duration * 60L * 1000 * 10000);
                DateTime curDt = new DateTime(ServerHelper.GetServerTime() * 10000);
                if (curDt < endDt)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Starts the current seal automatically. It acts only in state 1, and only when the
        /// current time has reached the open date plus SeverOpenDay days. Rows with SeverOpenDay
        /// zero or negative start on the first call.
        /// </summary>
        public void TriggerLevelSealTick()
        {
            if (m_LevelSealData.State != 1) return;
            var tab = DataInstance<Tab_LevelSealBase>.Instance.GetDataById(m_LevelSealData.Id);
            if (tab == null) return;
            if (tab.SeverOpenDay > 0)
            {
                DateTime serverDt = new DateTime(DBConfig.ServerOpenTime.Year,
                    DBConfig.ServerOpenTime.Month, DBConfig.ServerOpenTime.Day);
                DateTime baseDt = serverDt.AddDays(tab.SeverOpenDay);
                var curDt = new DateTime(ServerHelper.GetServerTime() * 10000);
                if (curDt < baseDt)
                {
                    return;
                }
            }
            m_LevelSealData.State = 2;
            // EndTime is in milliseconds, so Duration in minutes is multiplied by 60000. For
            // example, Duration 30 adds 1,800,000 ms.
            m_LevelSealData.EndTime = ServerHelper.GetServerTime() + tab.Duration * 60000;
            LevelSealState = m_LevelSealData.State;
            // The order matters: the broadcast reads m_LevelSealData after the state and EndTime
            // have been set. The mail and system announcement follow.
            TriggerLevelSealBroadCastTask task = new TriggerLevelSealBroadCastTask();
            task.Id = m_LevelSealData.Id;
            task.EndTime = m_LevelSealData.EndTime;
            ServiceManager.Instance.ReceiveTask(ServiceType.GameUser, task);

            MailOperator.SendMailToAllUser(751);
            ChatOperator.SendSystemBroadCast(1650, ESystemMessageType.ANNOUNCEMENT);
        }

        /// <summary>
        /// Starts the seal on request from a player. Unlike TriggerLevelSealTick, this handler does
        /// not wait for the open day. It only refuses once the row's cutoff is reached, using the
        /// same cutoff as CanBeNextLevelSeal.
        /// </summary>
        public override void HandleTask(TriggerLevelSealTask vTask)
        {
            if(m_LevelSealData.State!=1)return;
            var tab = DataInstance<Tab_LevelSealBase>.Instance.GetDataById(m_LevelSealData.Id);
            if (tab == null)
            {
                LogSystem.Default.Error("Trigger Level Seal Field!, CurLevelSealId = {0}", m_LevelSealData.Id);
                return;
            }

            if (tab.SeverOpenDay > 0)
            {
                DateTime serverDt = new DateTime(DBConfig.ServerOpenTime.Year,
                    DBConfig.ServerOpenTime.Month, DBConfig.ServerOpenTime.Day);
                DateTime baseDt = serverDt.AddDays(tab.SeverOpenDay);
                DateTime endDt = new DateTime(baseDt.Ticks + tab.Duration * 60L * 1000 * 10000);
                var curDt = new DateTime(ServerHelper.GetServerTime() * 10000);
                if (curDt >= endDt)
                {
                    return;
                }
            }
            m_LevelSealData.State = 2;
            m_LevelSealData.EndTime = ServerHelper.GetServerTime() + tab.Duration*60000;
            LevelSealState = m_LevelSealData.State;
            TriggerLevelSealBroadCastTask task = new TriggerLevelSealBroadCastTask();
            task.Id = m_LevelSealData.Id;
            task.EndTime = m_LevelSealData.EndTime;
            ServiceManager.Instance.ReceiveTask(ServiceType.GameUser, task);
            
            MailOperator.SendMailToAllUser(751);
            // This announcement carries the triggering player's name and guid, with the row's
            // LevelLimit as a text parameter.
            ChatOperator.SendSystemBroadCast(1650, ESystemMessageType.ANNOUNCEMENT, false, false, vTask.strName, vTask.UserGuid, null,new string[]{tab.LevelLimit.ToString()});
        }

        /// <summary>
        /// Fills the incoming task with the current id and EndTime and sends the same task object
        /// back to the requesting user.
        /// </summary>
        public override void HandleTask(GetLevelSealInfoTask vTask)
        {
            vTask.Id = m_LevelSealData.Id;
            vTask.EndTime = m_LevelSealData.EndTime;
            TransportToUserTask transportTask = new TransportToUserTask();
            transportTask.m_Guid.m_lGuid = vTask.UserGuid;
            transportTask.m_Task = vTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.GameUser, transportTask);
        }
        #endregion

        #region 攻城BOSS

        /// <summary>
        /// Refreshes the boss level whenever m_LastTickHour differs from the local DateTime.Now
        /// hour. m_LastTickHour is not updated here, so this method alone does not stop repeated
        /// refreshes.
        /// </summary>
        public void TickHour(long lTime)
        {
            if (m_LastTickHour != DateTime.Now.Hour)
            {
                RefreshGongChengBossLevel();
            }
        }
        /// <summary>
        /// Does nothing unless the world server feature is enabled for id 0. The world server feeds
        /// its own server level into RefreshGongChengLevel. Other servers set their local value if
        /// it is still below zero, then upload their level to the world server.
        /// </summary>
        public void RefreshGongChengBossLevel()
        {
            if(!WorldServerTool.IsWorldServerEnable(0))return;
            if (WorldServerTool.IsWorldServer(0))
            {
                RefreshGongChengLevel(DBConfig.ServerLevel);
            }
            else
            {
                int nlvl = DBConfig.ServerLevel;
                if (GongChengBossLevel < 0)
                {
                    GongChengBossLevel = nlvl;
                }
                SS_RefreshGongChengBossLevel msg = new SS_RefreshGongChengBossLevel();
                msg.Level = nlvl;
                WorldServerTool.UploadMsgToWorldServer(0,msg);
            }
        }
        public override void HandleTask(RefreshGongChengBossLevelTask vTask)
        {
            RefreshGongChengLevel(vTask.Level);
        }

        /// <summary>
        /// On the world server the level only rises. For example, a current 60 with reports of 55
        /// and then 70 stays at 60 and then becomes 70, and each rise is sent to every world. Other
        /// servers take the given level as it is, whether it is higher or lower.
        /// </summary>
        public void RefreshGongChengLevel(int nLevel)
        {
            int oldLevel = GongChengBossLevel;
            if (WorldServerTool.IsWorldServer(0))
            {
                if (GongChengBossLevel < nLevel)
                {
                    GongChengBossLevel = nLevel;
                    SS_RefreshGongChengBossLevel ss_task = new SS_RefreshGongChengBossLevel();
                    ss_task.Level = nLevel;
                    TransMsgToOtherServer transTask = new TransMsgToOtherServer();
                    transTask.Msg = ss_task;
                    transTask.WorldId = -1;
                    ServiceManager.Instance.ReceiveTask(ServiceType.WorldServerService, transTask);
                    LogSystem.OtherWorld.Debug("WorldServer Refresh GongChengBossLevel! Old: {0}, Cur: {1}", oldLevel, nLevel);
                }
            }
            else
            {
                GongChengBossLevel = nLevel;
                LogSystem.OtherWorld.Debug("WorldClient Refresh GongChengBossLevel! Old: {0}, Cur: {1}", oldLevel, nLevel);
            }

        }
        #endregion

        /// <summary>
        /// Builds the question list once, from RandomArray over the range 1 to the row count of the
        /// Tab_WitCompete table with argument 10. Every later requester gets the same array until
        /// AnswerRankEndTask clears m_AnswerArry. If the table data is null, no reply is sent.
        /// </summary>
        public override void HandleTask(GetAnswerListTask vTask)
        {
            if (m_AnswerArry == null)
            {
                Dictionary<int, Tab_WitCompete> witCompeteData;
                witCompeteData = DataInstance<Tab_WitCompete>.Instance.GetData();
                if (witCompeteData == null)
                {
                    return;
                }

                m_AnswerArry = RandomHelper.Instance.RandomArray(1, witCompeteData.Count, 10);
            }
            vTask.AnswerArry = m_AnswerArry;

            TransportToUserTask task = new TransportToUserTask();
            task.m_Guid.m_lGuid = vTask.Guid;
            task.m_Task = vTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.GameUser, task);
        }

        /// <summary>
        /// 添加抢答排行榜数据
        /// </summary>
        /// <param name="vTask"></param>
        public override void HandleTask(AddAnswerRankListTask vTask)
        {
            // The first call creates the list and adds the data without the null check that
            // applies to later calls.
            if (m_AnswerRankList == null)
            {
                m_AnswerRankList = new List<RankActWitPlayerData>();
                m_AnswerRankList.Add(vTask.RankData);
            }
            else
            {
                RankActWitPlayerData rankAct = vTask.RankData;
                if (rankAct == null) return;
                //玩家是否已有数据-如有则更新
                for (int i = 0; i < m_AnswerRankList.Count; i++)
                {
                    RankActWitPlayerData act = m_AnswerRankList[i];
                    if (act.UserGuid == rankAct.UserGuid)
                    {
                        // An existing entry for the same UserGuid is updated in place and keeps
                        // its position, so no player appears twice.
                        act.Value = rankAct.Value;
                        act.ReplyTrueCount = rankAct.ReplyTrueCount;
                        act.VipLv = rankAct.VipLv;
                        act.Realm = rankAct.Realm;
                        act.endTime = rankAct.endTime;
                        return;
                    }
                }
                //最大20
                if (m_AnswerRankList.Count < GLOBAL_STARWISH_NOTICE_MAX)
                {
                    m_AnswerRankList.Add(rankAct);
                }
                else
                {
                    // When the list is full, the new entry replaces one existing entry or is
                    // dropped. Entries with a lower Value compete, and the one with the smallest
                    // Value is chosen. For example, with values 5, 3 and 8 and a new value 4, the
                    // 3 is replaced. If no entry qualifies, the new data is discarded.
                    RankActWitPlayerData curMinPlayerAct = null;
                    int removeIndex = -1;
                    //替换逻辑
                    for (int i = 0; i < m_AnswerRankList.Count; i++)
                    {
                        RankActWitPlayerData act = m_AnswerRankList[i];

                        if (act.Value < rankAct.Value)
                        {
                            if (curMinPlayerAct == null)
                            {
                                removeIndex = i;
                                curMinPlayerAct = act;
                            }
                            else
                            {
                                if (act.Value < curMinPlayerAct.Value)
                                {
                                    removeIndex = i;
                                    curMinPlayerAct = act;
                                }
                            }
                        }
                        else if(act.Value == rankAct.Value)
                        {
                            // For an equal Value, an existing entry with a later endTime becomes
                            // the one to replace. This applies only when the new entry's endTime
                            // is positive, and it overrides any candidate chosen earlier in the
                            // loop.
                            if(rankAct.endTime>0)//有可能玩家正在答题时间小于结束时间，endTime为0.(等待下次数据更新)
                            {
                                if (act.endTime > rankAct.endTime)
                                {
                                    removeIndex = i;
                                    curMinPlayerAct = act;
                                }
                            }
                            
                        }
                        

                    }
                    if (removeIndex >= 0 && removeIndex < m_AnswerRankList.Count)
                    {
                        m_AnswerRankList[removeIndex] = rankAct;
                    }
                }
            }
        }

        /// <summary>
        /// 获取抢答答题排行信息
        /// </summary>
        /// <param name="vTask"></param>
        public override void HandleTask(GetAnswerRankListTask vTask)
        {
            // Sends a copy of the list, so the reply does not change when later adds or the
            // end-of-quiz clear modify m_AnswerRankList.
            vTask.RankDataList = new List<RankActWitPlayerData>(m_AnswerRankList);
            TransportToUserTask task = new TransportToUserTask();
            task.m_Guid.m_lGuid = vTask.UserGuid;
            task.m_Task = vTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.GameUser, task);
        }

        /// <summary>
        /// 抢答结束
        /// </summary>
        /// <param name="vTask"></param>
        public override void HandleTask(AnswerRankEndTask vTask)
        {
            // An empty or missing list sends a system shout and leaves the question array in
            // place.
            if(m_AnswerRankList==null||m_AnswerRankList.Count<=0)
            {
                //无人参与抢答
                ChatOperator.SendSystemShoutChat(32020, ESystemMessageType.SYSTEM);

            }
            else
            {
                // Orders by Value from highest to lowest, and equal values by the earlier endTime
                // first. Index 0 is therefore the winner used for the mail below.
                m_AnswerRankList.Sort((RankActWitPlayerData a, RankActWitPlayerData b) =>
                {
                    if (a.Value > b.Value) { return -1; }
                    else if (a.Value == b.Value)
                    {
                        if (a.endTime < b.endTime) { return -1; }

                    }

                    return 1;

                });
                // Names are shouted only when the list has exactly one, two or three entries.
                // Larger lists get no shout from this method.
                if (m_AnswerRankList.Count == 1)
                {
                    //广播1位玩家
                    ChatOperator.SendSystemShoutChat(32017, ESystemMessageType.SYSTEM, false, false, m_AnswerRankList[0].UserName);
                }
                else if (m_AnswerRankList.Count == 2)
                {
                    //广播2位玩家
                    ChatOperator.SendSystemShoutChat(32016, ESystemMessageType.SYSTEM, false, false, m_AnswerRankList[0].UserName, m_AnswerRankList[1].UserName);
                }
                else if (m_AnswerRankList.Count == 3)
                {
                    ChatOperator.SendSystemShoutChat(32012, ESystemMessageType.SYSTEM, false, false, m_AnswerRankList[0].UserName, m_AnswerRankList[1].UserName, m_AnswerRankList[2].UserName);
                }
                //一位发件
                Tab_Mail _mail = DataInstance<Tab_Mail>.Instance.GetDataById(1002);
                // Only the top entry receives the mail. Attachment slots whose id or count is not
                // positive are skipped. Every kept item is sent with IsVipItem set to true.
                if (_mail != null)
                {
                    List<int> ItemId = new List<int>();
                    List<int> ItemNum = new List<int>();
                    List<bool> IsVipItem = new List<bool>();
                    for (int i = 0; i < _mail.AttachmentItemIDList.Count; i++)
                    {
                        if (_mail.AttachmentItemIDList[i] > 0 && _mail.AttachmentItemNumList[i] > 0)
                        {
                            ItemId.Add(_mail.AttachmentItemIDList[i]);
                            ItemNum.Add(_mail.AttachmentItemNumList[i]);
                            IsVipItem.Add(true);
                        }

                    }
                    MailOperator.SendMailByData(m_AnswerRankList[0].UserGuid, _mail.Title, string.Format(_mail.Content), ItemId, ItemNum, IsVipItem);
                }


                AnswerMsgOptTask msgTask = new AnswerMsgOptTask();
                // The statistics task gets its own copy, because the list is cleared right after
                // it is queued.
                List<RankActWitPlayerData> list = new List<RankActWitPlayerData>(m_AnswerRankList);
                msgTask.AnswerRankList = list;
                ServiceManager.Instance.ReceiveTask(ServiceType.DataStat, msgTask);


                // Clearing the list and nulling m_AnswerArry makes the next GetAnswerListTask draw
                // a new question set.
                m_AnswerRankList.Clear();
                //活动结束-清理题目
                m_AnswerArry = null;


            }



        }

        /// <summary>
        /// 添加广播
        /// </summary>
        /// <param name="vTask"></param>
        public override void HandleTask(AddHistoryGetNoticeTask vTask)
        {
            // Keeps a rolling history of DuoBao notices, oldest first. Only one entry is removed
            // per call. With HistoryMaxNum 10 and 10 stored, index 0 is dropped and the total
            // stays 10. If the limit shrinks, the list only shrinks one entry at a time.
            if (m_HistoryDuoBaoData == null)
            {
                m_HistoryDuoBaoData = new List<SMDHistoryDuoBaoData>();
            }
            if (m_HistoryDuoBaoData.Count >= vTask.HistoryMaxNum)
            {
                m_HistoryDuoBaoData.RemoveAt(0);

            }
            SMDHistoryDuoBaoData nodeInfo = new SMDHistoryDuoBaoData()
            {
                Name = vTask.Name,
                ItemName = vTask.ItemName,
                ItemId = vTask.ItemId,
            };
            m_HistoryDuoBaoData.Add(nodeInfo);
        }
        /// <summary>
        /// 查询广播
        /// </summary>
        /// <param name="vTask"></param>
        public override void HandleTask(GetHistoryNoticeTask vTask)
        {
            // Replies with a copy of the stored history. The copy ensures later additions do not
            // alter the queued reply.
            vTask.HistoryList = new List<SMDHistoryDuoBaoData>(m_HistoryDuoBaoData);
            TransportToUserTask task = new TransportToUserTask();
            task.m_Guid.m_lGuid = vTask.CharGuid;
            task.m_Task = vTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.GameUser, task);
        }

        #region 日程活动公用
        /// <summary>
        /// Clears the CardRank ranking only when a different activity id arrives. Repeated tasks
        /// for the same activity leave the rank untouched.
        /// </summary>
        public override void HandleTask(ClearCardRankTask vTask)
        {
            if(m_CardRankActId != vTask.CardRankActId)
            {
                m_CardRankActId = vTask.CardRankActId;
                RankTool.ClearRank((int)RankType.CardRank);
            }
        }

        /// <summary>
        /// Matches two players' QingYuan choices. The first submission stores its ChooseType under
        /// both guids. When the other player then submits, the stored value is compared with
        /// theirs, both keys are removed and only the submitter gets a reply. is_Ret is true when
        /// the two choices differ.
        /// </summary>
        public override void HandleTask(SaveChooseQingYuanTask vTask)
        {
            if (m_QingYuanChooseList.ContainsKey(vTask.MyUserGuid))
            {
                var task=new SaveChooseQingYuanBackMarrySecneTask();
                task.ChooseType = vTask.ChooseType;
                task.MyUserGuid = vTask.MyUserGuid;
                task.OtherGuid = vTask.OtherGuid;
                // For example, A picks 1 for B, which stores B:1 and A:1. B then submits choice 2
                // with OtherGuid A, so the stored 1 differs from 2 and is_Ret is true.
                task.is_Ret = m_QingYuanChooseList[vTask.MyUserGuid] == vTask.ChooseType ? false : true;
                m_QingYuanChooseList.Remove(vTask.MyUserGuid);
                m_QingYuanChooseList.Remove(vTask.OtherGuid);
                TransportToUserTask ret_Guid = new TransportToUserTask();
                ret_Guid.m_Guid.m_lGuid = vTask.MyUserGuid;
                ret_Guid.m_Task = task;
                ServiceManager.Instance.ReceiveTask(ServiceType.GameUser, ret_Guid);

            }
            else
            {
                // Each key is added only if missing, so an existing pending entry for OtherGuid
                // keeps its earlier choice.
                if (!m_QingYuanChooseList.ContainsKey(vTask.OtherGuid))
                {
                    m_QingYuanChooseList.Add(vTask.OtherGuid,vTask.ChooseType);
                }
                if (!m_QingYuanChooseList.ContainsKey(vTask.MyUserGuid))
                {
                    m_QingYuanChooseList.Add(vTask.MyUserGuid,vTask.ChooseType);
                }
            }
        }

        /// <summary>
        /// Works like ClearCardRankTask: the LoveCharmManRank ranking is cleared once per new
        /// activity id.
        /// </summary>
        public override void HandleTask(ClearLoveCharmManRankTask vTask)
        {
            if (m_LoveCharmManActId != vTask.LoveCharmManRankActId)
            {
                m_LoveCharmManActId = vTask.LoveCharmManRankActId;
                RankTool.ClearRank((int)RankType.LoveCharmManRank);
            }
        }

        /// <summary>
        /// Works like ClearCardRankTask: the LoveCharmGirlRank ranking is cleared once per new
        /// activity id.
        /// </summary>
        public override void HandleTask(ClearLoveCharmGirlRankTask vTask)
        {
            if (m_LoveCharmGirlActId != vTask.LoveCharmGirlRankActId)
            {
                m_LoveCharmGirlActId = vTask.LoveCharmGirlRankActId;
                RankTool.ClearRank((int)RankType.LoveCharmGirlRank);
            }
        }

        /// <summary>
        /// Fixes the world level used by an activity for its whole run. When the same
        /// ActivityBaseId comes again, the level stored for it is reused. A new base id takes the
        /// current DBConfig.ServerLevel. Either way, the value is pushed to ServerConfig and saved
        /// in m_ActivityCommonData.
        /// </summary>
        public override void HandleTask(SysActivityCommonDataTask vTask)
        {
            if (m_ActivityCommonData == null)
            {
                m_ActivityCommonData = new SMDActivityCommonData();
            }

            //天赐红福
            if (vTask.ActivityType == (int)ProActivityType.TianCiHongFu)
            {
                int nLevel = 0;
                if (m_ActivityCommonData.TianCiHongFuBsseId == vTask.ActivityBaseId)
                {
                    nLevel = m_ActivityCommonData.TianCiHongFuWordLevel;
                }
                else
                {
                    nLevel = DBConfig.ServerLevel;
                }
               
                ServerConfig.Instance.SetTianCiHongFuWordLevel(nLevel);

                m_ActivityCommonData.TianCiHongFuBsseId = vTask.ActivityBaseId;
                m_ActivityCommonData.TianCiHongFuWordLevel = nLevel;
               
            }

            //许愿星
            if (vTask.ActivityType == (int)ProActivityType.StarWish)
            {
                int nLevel = 0;
                if (m_ActivityCommonData.StarWishBsseId == vTask.ActivityBaseId)
                {
                    nLevel = m_ActivityCommonData.StarWishWordLevel;
                }
                else
                {
                    nLevel = DBConfig.ServerLevel;
                }
                ServerConfig.Instance.SetStarWishWordLevel(nLevel);
                m_ActivityCommonData.StarWishWordLevel = nLevel;
                m_ActivityCommonData.StarWishBsseId = vTask.ActivityBaseId;

               
            }
        }
        #endregion

        /// <summary>
        /// Moves a future EndTime back to the current time. The seal then ends on a later
        /// LevelSealTick, because that tick needs the time to be strictly greater than EndTime. A
        /// negative EndTime is left as it is.
        /// </summary>
        public override void HandleTask(GMEndLevelSealTask vTask)
        {
            if (m_LevelSealData.EndTime > ServerHelper.GetServerTime())
            {
                m_LevelSealData.EndTime = ServerHelper.GetServerTime();
            }
        }

        #region 战场活动
        /// <summary>
        /// Uses the loaded record, or a new one when it is null. If either camp's data is missing,
        /// both camps are reset to new data with CampLevel 1, even when one of them existed.
        /// </summary>
        private void InitSMDBattlefieldPlayerData(SMDBattlefieldPlayerData data)
        {
            if (data == null)
            {
                m_BattlefieldPlayerData = new SMDBattlefieldPlayerData();
            }
            else
            {
                m_BattlefieldPlayerData = data;
            }

            if (m_BattlefieldPlayerData.RedBattlefieldCampData == null || m_BattlefieldPlayerData.BlueBattlefieldCampData == null)
            {
                m_BattlefieldPlayerData.RedBattlefieldCampData = new SMDBattlefieldCampData();
                m_BattlefieldPlayerData.RedBattlefieldCampData.CampLevel = 1;

                m_BattlefieldPlayerData.BlueBattlefieldCampData = new SMDBattlefieldCampData();
                m_BattlefieldPlayerData.BlueBattlefieldCampData.CampLevel = 1;
            }
        }
        /// <summary>
        /// When IsAdd is set, the player is first registered and sent the camp counts. The
        /// cross-server sync runs only if registration succeeded, or if the task was not an add.
        /// </summary>
        public override void HandleTask(SyncBattlefieldPlayerDataTask vTask)
        {
            bool bIsSuccess = true;
            if (vTask.IsAdd)
            {
                var syncTask = new SyncBattlefieldTask();
                bIsSuccess = AddBattle(vTask.BattleCamp, vTask.PlayerGuid, syncTask);

                syncTask.PlayerGuid = vTask.PlayerGuid;
                syncTask.RedNum = m_BattlefieldPlayerData.RedPlayerGuidList.Count;
                syncTask.BlueNum = m_BattlefieldPlayerData.BluePlayerGuidList.Count;

                syncTask.IsAddBattle = true;

                TransportToUserTask ret_Guid = new TransportToUserTask();
                ret_Guid.m_Guid.m_lGuid = vTask.PlayerGuid;
                ret_Guid.m_Task = syncTask;
                ServiceManager.Instance.ReceiveTask(ServiceType.GameUser, ret_Guid);
            }

            if (bIsSuccess)
            {
                SyncBattlefieldPlayerData(vTask, vTask.IsAdd);
            }
        }

        /// <summary>
        /// A player already in either list keeps that camp. The task reports the existing camp, 1
        /// or 2, and false is returned. Otherwise camp 1 adds the guid to the red list and any
        /// other value adds it to the blue list.
        /// </summary>
        private bool AddBattle(int nBattleCamp, long nPlayerGuid, SyncBattlefieldTask task)
        {
            if (m_BattlefieldPlayerData.RedPlayerGuidList.Contains(nPlayerGuid))
            {
                task.BattleCamp = 1;   //已经参加红方，不能参加蓝方
                return false;
            }
            else if (m_BattlefieldPlayerData.BluePlayerGuidList.Contains(nPlayerGuid))
            {
                task.BattleCamp = 2;
                return false;
            }
            else
            {
                List<long> playerList = (nBattleCamp == 1) ? m_BattlefieldPlayerData.RedPlayerGuidList : m_BattlefieldPlayerData.BluePlayerGuidList;
                task.BattleCamp = nBattleCamp;
                playerList.Add(nPlayerGuid);
                return true;
            }
        }
        /// <summary>
        /// Answers a count request with the current red and blue list sizes, sent back to
        /// PlayerGuid.
        /// </summary>
        public override void HandleTask(SyncBattlefieldTask vTask)
        {
            vTask.RedNum = m_BattlefieldPlayerData.RedPlayerGuidList.Count;
            vTask.BlueNum = m_BattlefieldPlayerData.BluePlayerGuidList.Count;

            TransportToUserTask ret_Guid = new TransportToUserTask();
            ret_Guid.m_Guid.m_lGuid = vTask.PlayerGuid;
            ret_Guid.m_Task = vTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.GameUser, ret_Guid);
        }
        //SyncBattlefieldPlayerData - ss同步攻城数据 - ServerService->WorldServerService
        private void SyncBattlefieldPlayerData(SyncBattlefieldPlayerDataTask vTask, bool bIsAdd)
        {
            // Type 1 sends a local change onward. On the world server, a change that did not come
            // from AddBattle is written into the lists, and the full roster is then sent to every
            // world as message Type 2. Other servers only send the player guid and camp to the
            // world server.
            if (vTask.Type == 1)
            {
                SS_SyncBattlefieldPlayerData msg = new SS_SyncBattlefieldPlayerData();

                if (WorldServerTool.IsWorldServer(0))
                {
                    if (!bIsAdd)
                    {
                        List<long> playerList = (vTask.BattleCamp == 1) ? m_BattlefieldPlayerData.RedPlayerGuidList : m_BattlefieldPlayerData.BluePlayerGuidList;
                        if (!playerList.Contains(vTask.PlayerGuid))
                        {
                            playerList.Add(vTask.PlayerGuid);
                        }
                    }

                    msg.Type = 2;
                    // The roster is cloned so that changes made here after sending do not alter
                    // the message that is already queued.
                    msg.BattlefieldPlayerData = ServerHelper.CloneData(typeof(SMDBattlefieldPlayerData), m_BattlefieldPlayerData) as SMDBattlefieldPlayerData;
                }
                else
                {
                    msg.Type = 1;
                    msg.PlayerGuid = vTask.PlayerGuid;
                    msg.BattleCamp = vTask.BattleCamp;
                }
                
                TransMsgToOtherServer task = new TransMsgToOtherServer();
                task.Msg = msg;
                task.WorldId = -1;
                ServiceManager.Instance.ReceiveTask(ServiceType.WorldServerService, task);
            }
            else if (vTask.Type == 2)
            {
                
                // Type 2 replaces the local roster with the snapshot from the world server. The
                // lists are refilled and the camp data is cloned, so the local copy does not share
                // objects with the task.
                m_BattlefieldPlayerData.RedPlayerGuidList.Clear();
                m_BattlefieldPlayerData.BluePlayerGuidList.Clear();

                m_BattlefieldPlayerData.RedPlayerGuidList.AddRange(vTask.BattlefieldPlayerData.RedPlayerGuidList);
                m_BattlefieldPlayerData.BluePlayerGuidList.AddRange(vTask.BattlefieldPlayerData.BluePlayerGuidList);

                m_BattlefieldPlayerData.RedBattlefieldCampData = ServerHelper.CloneData(typeof(SMDBattlefieldCampData), vTask.BattlefieldPlayerData.RedBattlefieldCampData) as SMDBattlefieldCampData;
                m_BattlefieldPlayerData.BlueBattlefieldCampData = ServerHelper.CloneData(typeof(SMDBattlefieldCampData), vTask.BattlefieldPlayerData.BlueBattlefieldCampData) as SMDBattlefieldCampData;
            }
        }
        //RefreshBattlefieldData - 攻城数据
        private void RefreshBattlefieldData()
        {
            if (!WorldServerTool.IsWorldServer(0))
                return;

            if (m_LastTickMinute % 10 == 0)
            {
                if (m_BattlefieldPlayerData.RedPlayerGuidList.Count > 0 || m_BattlefieldPlayerData.BluePlayerGuidList.Count > 0)
                {
                    SS_SyncBattlefieldPlayerData msg = new SS_SyncBattlefieldPlayerData();
                    msg.BattlefieldPlayerData = ServerHelper.CloneData(typeof(SMDBattlefieldPlayerData), m_BattlefieldPlayerData) as SMDBattlefieldPlayerData;
                    TransMsgToOtherServer task = new TransMsgToOtherServer();
                    task.Msg = msg;
                    task.WorldId = -1;
                    ServiceManager.Instance.ReceiveTask(ServiceType.WorldServerService, task);
                }
            }
        }
        #endregion
    }
}
