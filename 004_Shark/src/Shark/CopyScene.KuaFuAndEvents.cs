/*
 * Handles the chicken-fight and cross-server brawl parts of a copy scene, and forwards scene
 * events to the copy scene's Lua script. Chicken-fight players are tracked in
 * m_ChickenLittlePlayers, with damage in m_Damagedic and IPs in m_PlayerIpDic. A leave or exit
 * builds a score table and, once per player, queues a GL_KuaFuActivityEnd through
 * SendLadderMsgTask; ChickenFightSendMail then sends the end-of-match messages for players no
 * longer in the scene. Brawl code keeps kick times in m_DicLuanDouData and broadcasts boss revive
 * and HP data. The rest covers script event hooks, guardian experience rates, level helpers and a
 * tick-driven queue for reviving monsters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;

namespace Shark
{
    public partial class CopyScene:Scene
    {
        /// <summary>
        /// Settles one chicken-fight player leaving the scene. It returns early if the object is
        /// not a user, the activity row is missing, or the guid is not in m_ChickenLittlePlayers.
        /// IsAdd = false skips the settlement message but still sends the player the score table.
        /// is_end marks the whole match as over, which also triggers ChickenFightSendMail.
        /// </summary>
        public void KuaFuActivityPlayerLeaveScene(int nObjId, bool is_end, int nChickenCoefficient_1, int nChickenCoefficient_2, int nChickenCoefficient_3, int EagleCoefficient_1, int nBaseChickenPoint,int nBaseEaglePoint, Scene scene, bool IsAdd = true)
        {
            Obj_User vUser = GetObjById(nObjId) as Obj_User;
            if (vUser == null)
                return;
            // The row itself is not read further; its absence alone aborts the settlement.
            Tab_ActivityChickenBase tab = DataInstance<Tab_ActivityChickenBase>.Instance.GetDataById(m_KuaFuActivityId);
            if(tab==null)
            {
                return;
            }
            // Point defaults to 0 when the player has no m_DicPoint entry; it only goes into the
            // settlement message and the log.
            int nPoint = 0;
            if (m_DicPoint.ContainsKey(vUser.GetGuid().m_lGuid))
            {
                nPoint = m_DicPoint[vUser.GetGuid().m_lGuid];
            }
            List<Int64> PlayerGuidList = new List<Int64>();
            List<string> PlayerNameList = new List<string>();
            List<int> PlayerKillNumList = new List<int>();
            List<Int64> PlayerhurtList = new List<Int64>();
            List<bool> PlayerIsDie = new List<bool>();
            List<int> PlayerIdentity = new List<int>();
            List<int> PlayerIntegral = new List<int>();
            List<Int64> PlayerLiveTimeList = new List<Int64>();
            GC_ChickenLittlePlayerList Playerlist = new GC_ChickenLittlePlayerList();

            ChickenLittleData tmpdata = null;
            ChickenLittleData Playerdata = null;
            int nIdentity = 0;
            int nHurtNum = 0;
            int nLiveTime = 0;
            int nKillCount = 0;
            int nIntegral = 0;
            int LiveTime = 0;
            // Collects the leaving player's own figures. A living player's live time is the time
            // since m_ChickenOpenTime divided by Scene.SCENE_NON_USER_OBJ_ID_MIN, the same unit as
            // the stored LiveTime of a dead player.
            if (m_ChickenLittlePlayers.TryGetValue(vUser.GetGuid().m_lGuid, out Playerdata))
            {
                nIdentity = Playerdata.Identity;
                nHurtNum = (int)m_Damagedic[vUser.GetGuid().m_lGuid];
                if (Playerdata.IsDie)
                {
                    //鸡的存活时间
                    nLiveTime = Playerdata.LiveTime;
                }
                else
                {
                    nLiveTime = (int)(ServerHelper.GetServerTime() - m_ChickenOpenTime) / Scene.SCENE_NON_USER_OBJ_ID_MIN;
                }
                nKillCount = Playerdata.KillNum;
            }
            // Non-participants stop here, before being removed from m_lstPlayerGuid and before any
            // message is built.
            if (Playerdata == null)
            {
                return;
            }
            if (m_ChickenLittlePlayers.ContainsKey(vUser.GetGuid().m_lGuid))
            {
                // Builds one row per participant across the parallel lists of the
                // GC_ChickenLittlePlayerList, in dictionary enumeration order, so index i in every
                // list refers to the same player.
                foreach (var kv in m_ChickenLittlePlayers)
                {
                    if (m_Damagedic.ContainsKey(kv.Key))
                    {
                        PlayerhurtList.Add(m_Damagedic[kv.Key]);
                    }
                    if (m_ChickenLittlePlayers.TryGetValue(kv.Key, out tmpdata))
                    {
                        int n = 0;
                        LiveTime = (int)(ServerHelper.GetServerTime() - m_ChickenOpenTime) / Scene.SCENE_NON_USER_OBJ_ID_MIN;
                        if (tmpdata.IsDie)
                        {                            
                            PlayerLiveTimeList.Add(tmpdata.LiveTime);
                        }
                        else
                        {                            
                            PlayerLiveTimeList.Add((int)(ServerHelper.GetServerTime() - m_ChickenOpenTime) / Scene.SCENE_NON_USER_OBJ_ID_MIN);
                        }

                        // Eagle score is base plus kills times EagleCoefficient_1; e.g. base 100,
                        // 3 kills, coefficient 20 gives 100 + 60 = 160.
                        if (tmpdata.Identity == (int)(Chicken_Fight_Type.Egle))
                        {
                            n = nBaseEaglePoint + tmpdata.KillNum * EagleCoefficient_1;
                            PlayerIntegral.Add(n);
                            if (vUser.GetGuid().m_lGuid == kv.Key)
                            {
                                nIntegral = n;
                            }
                        }
                        else
                        {
                            if (tmpdata.IsDie)
                            {
                                // Chicken score is base + live time * coefficient 2 + damage *
                                // coefficient 3 + coefficient 1 * rank, where the rank term uses
                                // the rank of kv.Key.
                                n = nBaseChickenPoint + tmpdata.LiveTime * nChickenCoefficient_2 + (int)m_Damagedic[kv.Key] * nChickenCoefficient_3  + nChickenCoefficient_1 * GetChickenRank(kv.Key);
                            }
                            else
                            {
                                // Same formula for a living chicken, with the live time taken from
                                // the clock instead of the stored LiveTime. The cast applies to
                                // the time difference, then the division, then the multiply. E.g.
                                // base 50, 120 elapsed units, c2 = 2, damage 10, c3 = 3, rank 2,
                                // c1 = 5 gives 50 + 240 + 30 + 10 = 330.
                                n = nBaseChickenPoint + (int)(ServerHelper.GetServerTime() - m_ChickenOpenTime) / Scene.SCENE_NON_USER_OBJ_ID_MIN * nChickenCoefficient_2 + (int)m_Damagedic[kv.Key] * nChickenCoefficient_3 + nChickenCoefficient_1 * GetChickenRank(kv.Key);
                            }
                            // The leaving player's own score is captured from the loop, so it
                            // matches the figure shown in the table.
                            if (vUser.GetGuid().m_lGuid == kv.Key)
                            {
                                nIntegral = n;
                            }
                            PlayerIntegral.Add(n);
                        }
                    }
                    PlayerGuidList.Add(kv.Key);
                    PlayerNameList.Add(kv.Value.PlayerName);
                    PlayerKillNumList.Add(kv.Value.KillNum);
                    PlayerIsDie.Add(kv.Value.IsDie);
                    PlayerIdentity.Add(kv.Value.Identity);
                }
                // The match status comes from the player's identity, the end flag and the winner
                // stored in the copy scene parameters; it feeds both the client table and the
                // settlement message.
                int nResult = GetChickenFightResult(nIdentity, is_end, GetCSParamByIdx((int)eCopySceneParamIdx.E_CopyScenePara_Winner));
                Playerlist.ChickenMatchStatus = nResult;
                Playerlist.PlayerGuid.AddRange(PlayerGuidList);
                Playerlist.PlayerName.AddRange(PlayerNameList);
                Playerlist.PlayerKillNum.AddRange(PlayerKillNumList);
                Playerlist.PlayerIsDie.AddRange(PlayerIsDie);
                Playerlist.PlayerLiveTime.AddRange(PlayerLiveTimeList);
                Playerlist.PlayerIntegral.AddRange(PlayerIntegral);
                Playerlist.Playerhurt.AddRange(PlayerhurtList);
                Playerlist.PlayerIdentity.AddRange(PlayerIdentity);
                
            }
            // Removal and the end flag happen for every participant that reaches here, whether or
            // not a settlement is sent.
            m_lstPlayerGuid.Remove(vUser.GetGuid().m_lGuid);
            m_IsCopyScenceEnd = is_end;
            GL_KuaFuActivityEnd msg = new GL_KuaFuActivityEnd();
            // IsSettlement makes the per-player settlement one-shot: whichever of this method or
            // DelChickenFightPlayer runs first sends it, and later calls skip it.
            if (Playerdata.IsSettlement == false&& IsAdd==true)
            {
                Playerdata.IsSettlement = true;
                msg.ResultType = Playerlist.ChickenMatchStatus;
                msg.RoomId = RoomId;
                msg.Guid = vUser.GetGuid().m_lGuid;
                msg.KuaFuActivityId = m_KuaFuActivityId;
                msg.Point = nPoint;
                msg.OpenTime = m_ChickenOpenTime;
                // The per-player settlement is always marked not-ended; the IsEnd = true messages
                // come only from ChickenFightSendMail.
                msg.IsEnd = false;
                msg.Integral = nIntegral;
                msg.LiveTime = nLiveTime;
                msg.KillCount = nKillCount;
                msg.HurtNum = nHurtNum;
                msg.SetEnergyChickenTimes = Playerdata.SetEnergyChickenTimes;
                msg.PickBuffTimes = Playerdata.PickBuffTimes;

                // Indexes m_PlayerIpDic directly, so the player must have an IP entry at this
                // point.
                msg.PlayerIp = m_PlayerIpDic[vUser.GetGuid().m_lGuid];
                msg.Identity = Playerdata.Identity;

                SendLadderMsgTask task = new SendLadderMsgTask()
                {
                    Msg = msg,
                };
                task.RunAsync();
            }

            if (is_end)
            {
                // On the final leave, end-of-match messages go out for participants no longer in
                // the passed scene.
                ChickenFightSendMail(IsChickenWin(is_end), scene);
            }

            KuaFuLuanDouData DamageRanking = null;
            // Any brawl entry for this player is consumed here: its kill and death counts are
            // copied onto msg and the entry is removed.
            if (m_DicLuanDouData.TryGetValue(vUser.GetGuid().m_lGuid, out DamageRanking))
            {
                msg.KillCount = DamageRanking.KillCount;
                msg.DieCount = DamageRanking.DieCount;
                m_DicLuanDouData.Remove(vUser.GetGuid().m_lGuid);
            }

            // The score table reaches the client only when the match is over or when settlement
            // was skipped via IsAdd = false.
            if (is_end == true || IsAdd == false)
            {
                vUser.GetPlayer().SendMessage(Playerlist);
            }
            LogSystem.Default.Info("[KuaFuActivityEnd] PlayerId = {0}, ActivityId = {1}, Point = {2}", vUser.GetGuid().m_lGuid, m_KuaFuActivityId, nPoint);
        }

        /// <summary>
        /// Sends one user the start data for the chicken fight: object id and identity of each
        /// participant currently online, and the max HP for each of the three identities.
        /// </summary>
        public void NoticChickenFight(Obj_User vUser)
        {
            List<int> bjIdList = new List<int>();
            List<int> bjIdentityList = new List<int>();
            GC_ChickLittleStart msg = new GC_ChickLittleStart();
            foreach (var kv in m_ChickenLittlePlayers)
            {
                // Identity and object id are both added only for players found online, so the
                // two lists stay aligned.
                Player player = GetPlayerByGuid(kv.Key);
                // Offline participants are skipped entirely, so neither list gets an entry for
                // them.
                if (player == null)
                    continue;
                Obj_User user = player.GetObjUser();
                if (user != null)
                {
                    bjIdentityList.Add(kv.Value.Identity);
                    bjIdList.Add(user.ObjId);
                }
            }

            // Scans every Tab_AttrBase row and picks the three identity rows by key; if a row is
            // absent, that max HP keeps the message's default value.
            foreach (var kv in DataInstance<Tab_AttrBase>.Instance.GetData())
            {
                if (kv.Key == (int)eCopyScene_AttrType.ChickenLittle)
                {
                    msg.ChickenLittleMaxHp = kv.Value.MaxHP;
                }
                else if (kv.Key == (int)eCopyScene_AttrType.Chicken)
                {
                    msg.ChickenMaxHp = kv.Value.MaxHP;
                }
                else if (kv.Key == (int)eCopyScene_AttrType.Egle)
                {
                    msg.EagleMaxHp = kv.Value.MaxHP;
                }
            }

            msg.PlayerObjId.AddRange(bjIdList);
            msg.PlayerIdentity.AddRange(bjIdentityList);
            vUser.GetPlayer().SendMessage(msg);
        }

        //退出房间
        public void DelChickenFightPlayer(int nObjId)
        {
            // Handles a player quitting the chicken-fight room. It marks them dead, refreshes all
            // clients, shows a tip to everyone, and sends the one-time settlement with is_end
            // false.
            Obj_User vUser = GetObjById(nObjId) as Obj_User;
            if (vUser == null)
                return;


            int nNIdentity = 0;
            int nHurtNum = 0;
            int nLiveTime = 0;
            int nKillCount = 0;
            int nIntegral = 0;

            // While m_ChickenOpenTime is negative, the player is only withdrawn from matching; no
            // death, tip or settlement is processed.
            if (m_ChickenOpenTime < 0)
            {
                this.DelMatchPlayer(vUser.GetGuid().m_lGuid);
                return;
            }

            // The death status is updated before the broadcast, so every client's data already
            // shows this player as dead.
            UpIsDieStatus(nObjId);
            SendChickenLittleDataToAllPlayer(true);
            string format = "";
            // The tip string depends on the leaver's identity; any other identity leaves format
            // empty and no tip is sent.
            if (GetChickenFightIdentity(nObjId) == (int)Chicken_Fight_Type.Egle)
            {
                format = "#{152037}";
            }
            else if (GetChickenFightIdentity(nObjId) == (int)Chicken_Fight_Type.Chicken || GetChickenFightIdentity(nObjId) == (int)Chicken_Fight_Type.ChickenLittle)
            {
                format = "#{152036}";
            }
            for (int i = 0; i < GetSceneUserCount(); ++i)
            {
                Obj_User user = GetUserByIdx(i);
                if (format != "")
                {
                    user.SendServerTips(format, ETipsType.TIPS_TYPE_NORMAL | ETipsType.TIPS_TYPE_CENTER_ROLE);
                }
            }
            ChickenLittleData Playerdata = null;
            if (m_ChickenLittlePlayers.TryGetValue(vUser.GetGuid().m_lGuid, out Playerdata))
            {
                nNIdentity = Playerdata.Identity;
                // Indexes m_Damagedic directly; the entry is seeded with 0 in OnObjEnter when
                // m_SceneRank is set.
                nHurtNum = (int)m_Damagedic[vUser.GetGuid().m_lGuid];
                if (Playerdata.IsDie)
                {
                    //鸡的存活时间
                    nLiveTime = Playerdata.LiveTime;
                }
                else
                {
                    nLiveTime = (int)(ServerHelper.GetServerTime() - m_ChickenOpenTime) / Scene.SCENE_NON_USER_OBJ_ID_MIN;
                }
                nKillCount = Playerdata.KillNum;
            }

            if (Playerdata == null)
            {
                return;
            }

            // Always evaluated as not-ended, because a quit is not the match's final leave.
            int nResult = GetChickenFightResult(nNIdentity, false, GetCSParamByIdx((int)eCopySceneParamIdx.E_CopyScenePara_Winner));
            //发送消息处理
            GL_KuaFuActivityEnd msg = new GL_KuaFuActivityEnd();
            // Shares the IsSettlement guard with KuaFuActivityPlayerLeaveScene, so only one of the
            // two paths reports this player.
            if (Playerdata.IsSettlement == false)
            {
                Playerdata.IsSettlement = true;
                msg.ResultType = nResult;
                msg.RoomId = RoomId;
                msg.Guid = vUser.GetGuid().m_lGuid;
                msg.KuaFuActivityId = m_KuaFuActivityId;
                msg.OpenTime = m_ChickenOpenTime;
                msg.IsEnd = false;
                msg.Integral = nIntegral;
                msg.LiveTime = nLiveTime;
                msg.KillCount = nKillCount;
                msg.HurtNum = nHurtNum;
                msg.SetEnergyChickenTimes = Playerdata.SetEnergyChickenTimes;
                msg.PickBuffTimes = Playerdata.PickBuffTimes;
                msg.PlayerIp = m_PlayerIpDic[vUser.GetGuid().m_lGuid];
                msg.Identity = Playerdata.Identity;

                SendLadderMsgTask task = new SendLadderMsgTask()
                {
                    Msg = msg,
                };
                task.RunAsync();
            }
        }

        public void DelMatchPlayer(Int64 guid)
        {
            // Asks for the guid to be removed from cross-server matching for this room; the guid
            // must have an entry in m_PlayerIpDic, which is indexed directly.
            GLG_DelKuaFuMatchPlayer msg = new GLG_DelKuaFuMatchPlayer();
            msg.RoomId = this.RoomId;
            msg.Guid = guid;
            msg.PlayerIp = m_PlayerIpDic[guid];

            SendLadderMsgTask task = new SendLadderMsgTask()
            {
                Msg = msg,
            };
            task.RunAsync();
        }

        //比赛结束，发邮件
        public void ChickenFightSendMail(bool nIsChickenWin,Scene scene)
        {
            // Guids of users still in the passed scene are collected first; those players are
            // skipped below.
            List<Int64> NoEndList = new List<Int64>();
            Tab_Mail tab_win = DataInstance<Tab_Mail>.Instance.GetDataById(2300);
            Tab_Mail tab_lose = DataInstance<Tab_Mail>.Instance.GetDataById(2301);
            
            for (int i = 0; i < scene.GetSceneUserCount(); i++)
            {
                Obj_User vempUser = scene.GetUserByIdx(i);
                NoEndList.Add(vempUser.GetGuid().m_lGuid);
            }

            // Runs only while m_SendMail is negative and both mail rows exist; setting it to 1 at
            // the end makes this a one-time send.
            if (tab_win != null && tab_lose != null && m_SendMail < 0)
            {
                DateTime createTime = new DateTime(m_ChickenOpenTime*10000);

                // The outcome of a dead player depends on which side won. When chickens win, a
                // dead chicken counts as Lose and a dead eagle as Win, and the other branch
                // reverses this. Living players get no ResultType set.
                if (nIsChickenWin == true)
                {
                    foreach (var kv in m_ChickenLittlePlayers)
                    {
                        if (NoEndList.Contains(kv.Key))
                        {
                            continue;
                        }

                        GL_KuaFuActivityEnd msg = new GL_KuaFuActivityEnd();
                        if (kv.Value.IsDie && kv.Value.Identity == (int)Chicken_Fight_Type.Chicken)
                        {
                            msg.ResultType = (int)Chicken_Fight_Result_Type.Lose;
                        }
                        else if (kv.Value.IsDie && kv.Value.Identity == (int)Chicken_Fight_Type.Egle)
                        {
                            msg.ResultType = (int)Chicken_Fight_Result_Type.Win;
                        }

                        //玩家断线重连需要使用
                        if (m_PlayerIpDic.ContainsKey(kv.Key))
                        {
                            // The IP is copied only when present, unlike the direct lookups in the
                            // settlement paths.
                            msg.PlayerIp = m_PlayerIpDic[kv.Key];
                        }                      
                        msg.RoomId = RoomId;
                        msg.Guid = kv.Key;
                        msg.KuaFuActivityId = m_KuaFuActivityId;
                        msg.OpenTime = m_ChickenOpenTime;
                        msg.IsEnd = true;

                        SendLadderMsgTask task = new SendLadderMsgTask()
                        {
                            Msg = msg,
                        };
                        task.RunAsync();
                    }

                }
                else
                {
                    foreach (var kv in m_ChickenLittlePlayers)
                    {
                        if (NoEndList.Contains(kv.Key))
                        {
                            continue;
                        }
                        GL_KuaFuActivityEnd msg = new GL_KuaFuActivityEnd();
                        if (kv.Value.IsDie && kv.Value.Identity == (int)Chicken_Fight_Type.Chicken)
                        {
                            msg.ResultType = (int)Chicken_Fight_Result_Type.Win;
                        }
                        else if (kv.Value.IsDie && kv.Value.Identity == (int)Chicken_Fight_Type.Egle)
                        {
                            msg.ResultType = (int)Chicken_Fight_Result_Type.Lose;
                        }

                        //玩家断线重连需要使用
                        if (m_PlayerIpDic.ContainsKey(kv.Key))
                        {
                            msg.PlayerIp = m_PlayerIpDic[kv.Key];
                        }

                        msg.RoomId = RoomId;
                        msg.Guid = kv.Key;
                        msg.KuaFuActivityId = m_KuaFuActivityId;
                        msg.OpenTime = m_ChickenOpenTime;
                        msg.IsEnd = true;

                        SendLadderMsgTask task = new SendLadderMsgTask()
                        {
                            Msg = msg,
                        };
                        task.RunAsync();
                    }
                }
                m_SendMail = 1;

            }
        }

        public bool ChenkChickenIsLive()
        {
            // Returns false as soon as either side has no one alive, e.g. 2 eagles and 0 chickens
            // gives false.
            if (GetLiveEagleNum() == 0 || GetLiveChickNum() == 0)
            {
                return false;
            }
            return true;
        }

        public bool CheckKuaFuActivityEnd()
        {
            // Returns false if the activity row is missing. Otherwise it returns true when the
            // current local time is outside the row's inclusive open window.
            Tab_ActivityChickenBase tab = DataInstance<Tab_ActivityChickenBase>.Instance.GetDataById(m_KuaFuActivityId);
            if (tab == null)
            {
                return false;
            }
            // Packs local time as hour*100 + minute, so 14:35 becomes 1435, to compare against
            // OpenTime and EndTime in the same form.
            int time = System.DateTime.Now.Hour * 100 + System.DateTime.Now.Minute;
            if (time >= tab.OpenTime && time <= tab.EndTime)
            {
                return false;
            }
            return true;
        }

        public void DelKuaFuRoom()
        {
            // Asks for this room to be deleted; only the room id is sent.
            GLG_KuaFuActivityRoomDel msg = new GLG_KuaFuActivityRoomDel();
            msg.RoomId = RoomId;

            Shark.SendLadderMsgTask task = new Shark.SendLadderMsgTask()
            {
                Msg = msg,
            };
            task.RunAsync();
        }

        public void ChangeKuaFuRoomStatus()
        {
            // Sends a room status change carrying only the room id.
            GL_ChangeRoomStatus msg = new GL_ChangeRoomStatus();
            msg.RoomId = RoomId;

            Shark.SendLadderMsgTask task = new Shark.SendLadderMsgTask()
            {
                Msg = msg,
            };
            task.RunAsync();
        }

        /// <summary>
        /// Looks up the killer and passes a point value of 0 to AddKuaFuPoint; none of the
        /// coefficient parameters are read.
        /// </summary>
        public void AddKuaFuLuanDouKillPoint(int nKillerId, int nCoefficient_1, int nCoefficient_2, int nCoefficient_3, int nBaseChickenPoint,int nBaseEaglePoint)
        {
            Obj_User vUser = GetObjById(nKillerId) as Obj_User;
            if (vUser == null)
                return;

            int nPoint = 0;
            AddKuaFuPoint(vUser, nPoint);
        }

        //获取击杀积分
        public void OnGetKuaFuPoint(Obj_User vUser, int nPoint)
        {
            // Acts only for activity ids 2 and 3. It sends the player's KickTime, and only when
            // that value is not positive.
            if (m_KuaFuActivityId == 2 || m_KuaFuActivityId == 3)
            {
                KuaFuLuanDouData data = null;
                if (m_DicLuanDouData.TryGetValue(vUser.GetGuid().m_lGuid, out data))
                {
                    if (data.KickTime <= 0)
                    {
                        GC_KuaFuActivityData msg = new GC_KuaFuActivityData();
                        msg.KickTime = data.KickTime;
                        vUser.GetPlayer().SendMessage(msg);
                    }
                }
            }
        }

        /// <summary>
        /// Collects brawl players whose KickTime has come and makes them leave the scene.
        /// </summary>
        public void TickKuaFuLuanDou()
        {
            List<Int64> exitPlayer = null;
            foreach (var v in m_DicLuanDouData)
            {
                // A KickTime of 0 or less is skipped; only positive times are compared with
                // CurTime.
                if (v.Value.KickTime <= 0)
                {
                    continue;
                }
                if (v.Value.KickTime <= CurTime)
                {
                    // The list is created only when at least one player is due, so a tick with no
                    // expired kicks allocates nothing.
                    if (exitPlayer == null)
                    {
                        exitPlayer = new List<long>();
                    }
                    exitPlayer.Add(v.Key);
                }
            }

            // Leaving happens after enumeration ends, so nothing done on leave can change
            // m_DicLuanDouData while it is being enumerated. Players no longer online are skipped.
            if (exitPlayer != null)
            {
                for (int i = 0; i < exitPlayer.Count; ++i)
                {
                    Player player = GetPlayerByGuid(exitPlayer[i]);
                    if (player != null)
                    {
                        //这个请求比较重要，不用WaitForLostConn 等待
                        this.PlayerLeaveScene(player.GetObjUser());                       
                    }
                }
            }
        }

        public void SetKuaFuLuanDouBossRelifeTime(int nRoleBaseId)
        {
            Tab_RoleBaseAttr tab = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nRoleBaseId);
            if (tab != null)
            {
                // Revive time is CurTime plus the row's revive and corpse times; e.g. CurTime
                // 1000, 300 and 200 gives 1500. A missing row leaves m_BossRelifeTime unchanged.
                m_BossRelifeTime = CurTime + tab.ReviveTime + tab.CorpseTime;
            }
        }

        //跨服乱斗副本 广播boss复活倒计时信息
        public void BroadCastKuaFuLuanDouBossRefreshTime()
        {
            // Sends the stored revive time with HpPercent set to 0 to every user.
            GC_KuaFuActivityData msg = new GC_KuaFuActivityData();
            msg.BossRelifeTime = m_BossRelifeTime;
            msg.HpPercent = 0;
            this.BroadCastToAllUser(msg);
        }

        //广播boss血量信息
        public void BroadCastKuaFuLuanDouBossHp(int nPercent)
        {
            // Sends only the HP percent; BossRelifeTime keeps the message's default value.
            GC_KuaFuActivityData msg = new GC_KuaFuActivityData();
            msg.HpPercent = nPercent;
            this.BroadCastToAllUser(msg);
        }

        public void OnKuaFuLuanDouBossRelife(int nPercent)
        {
            // Clears the revive countdown by sending 0 together with the boss's current HP
            // percent.
            GC_KuaFuActivityData msg = new GC_KuaFuActivityData();
            msg.BossRelifeTime = 0;
            msg.HpPercent = nPercent;
            this.BroadCastToAllUser(msg);
        }

        //玩家断线重连，OnObjEnter是在玩家加载完地图才发的，有些消息无法到达
        public void OnLadderUserReconnect(int nObjId)
        {
            // Resends state a reconnecting ladder user would otherwise miss. This includes auto
            // combat, the current root state, full HP, each opponent's HP and energy data, and the
            // countdown or round timing.
            Obj_User vUser = GetObjById(nObjId) as Obj_User;
            if (vUser == null)
                return;

            GC_TellAutoCombat toSelfMsg = new GC_TellAutoCombat();
            toSelfMsg.IsAuto = true;
            vUser.GetPlayer().SendMessage(toSelfMsg);

            // Reapplies the user's current root limit state so the client matches the server after
            // reconnecting.
            vUser.OnRoots(vUser.GetLimitState(ELimitState.ELimitState_Root), 0);
            vUser.FullHp();

            //英雄位置广播
            #region 英雄位置广播
            List<Obj_User> vAllUser = this.GetSceneAllUser();
            for (int i = 0; i < vAllUser.Count; ++i)
            {
                Obj_User vTmpUser = vAllUser[i];
                if (vTmpUser.ObjId != vUser.ObjId)
                {
                    GC_LadderMatch_Ret msg = new GC_LadderMatch_Ret();
                    msg.OptType = 4;
                    msg.CurHp = vTmpUser.Hp;

                    msg.HpMax = vTmpUser.ActualProperty.HpMax;
                    msg.CurLingGang = vTmpUser.LingGangValue;
                    // MaxLingGang is filled only when positive; otherwise the message keeps its
                    // default value.
                    if (vTmpUser.ActualProperty.LingGangValue > 0)
                        msg.MaxLingGang = vTmpUser.ActualProperty.LingGangValue;
                    msg.IsLingGangCD = vTmpUser.IsLingGangValueCD;
                    vUser.GetPlayer().SendMessage(msg);

                    GC_LadderSelectTarget selectMsg = new GC_LadderSelectTarget();
                    selectMsg.ObjId = vTmpUser.ObjId;
                    vUser.GetPlayer().SendMessage(selectMsg);
                }
            }
            #endregion

            //倒计时
            int nStartCSStage = GetCSParamByIdx(12);
            // Parameter 12 equal to 1 selects the countdown branch. The remaining wait is WaitTime
            // minus parameter 14, scaled by Scene.SCENE_NON_USER_OBJ_ID_MIN onto server time; e.g.
            // WaitTime 30 and parameter 14 at 10 gives 20 units.
            if (nStartCSStage == 1)
            {
                //代表在倒计时
                int timeStart = WaitTime - GetCSParamByIdx(14);
                long n64ResumeTime = ServerHelper.GetServerTime()+ timeStart * Scene.SCENE_NON_USER_OBJ_ID_MIN;
                vUser.SendLadder30CountTime(n64ResumeTime);
            }
            else
            {
                // Otherwise the countdown is closed and a round-start message is sent, with round
                // 1 and an end time derived from parameter 4.
                vUser.CloseLadder30CountTime();

                //代表开始比赛
                GC_LadderMatch_Ret msg = new GC_LadderMatch_Ret();
                msg.OptType = 5;
                msg.Round = 1;
                int nTmpRoundTime = 100 - GetCSParamByIdx(4);
                msg.RoundEndTime = ServerHelper.GetServerTime() + (nTmpRoundTime) * Scene.SCENE_NON_USER_OBJ_ID_MIN;
                msg.StartTime = 5000 + ServerHelper.GetServerTime();
                vUser.GetPlayer().SendMessage(msg);
            }
            
        }

        #region 脚本事件
        /// <summary>
        /// Runs the script tick each time m_LogicTimer fires. The script receives the tick count
        /// before it is incremented, so successive calls see consecutive values.
        /// </summary>
        private void Tick_Script()
        {
            if (m_LogicTimer.CountingTimer(this.CurTime) == true)
            {
                this.GetLuaInterface().ExeScript(m_nScriptId, "OnCopySceneTick", this, m_vecCSDataParam[(int)eCopySceneParamIdx.E_CopyScenePara_ScriptTickCount]);
                ++m_vecCSDataParam[(int)eCopySceneParamIdx.E_CopyScenePara_ScriptTickCount];
            }
        }

        /// <summary>
        /// Sets up a user entering the copy scene in a fixed order: logging, damage seed,
        /// evaluation sync, open or start handling, team check and countdown sync. Then it fills HP
        /// and only then calls the script's OnObjEnter, so the script sees the prepared user.
        /// </summary>
        public override void OnObjEnter(int nObjId)
        {
            Obj_User user = GetObjById(nObjId) as Obj_User;
            Tab_CopySceneLimit tableCopySceneLimit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(m_nCopySceneId);
            int nAttendSkillTimes = 0;
            if (user == null)
            {
                return;
            }

            if (tableCopySceneLimit != null)
            {
                var activityData = DataInstance<Tab_ActivityBase>.Instance.GetDataById(tableCopySceneLimit.ActivityID);
                if (activityData != null)
                {
                    // Only the last two decimal digits of the join-count mission data are logged;
                    // e.g. 1203 logs 3.
                    nAttendSkillTimes = user.GetMissionMD((EMissionDataId)activityData.JoinCountId) % 100;

                    LogSystem.PlayerDevelopment.Info("[EnterSceneRecord]: Account: {0}, Name: {1}, MenPai: {2}, Sex: {3}, Level: {4}, VipLvl: {5}, CombatValue: {6}, AttendSceneTime: {7}, TeamID: {8}, CopySceneId; {9}, CostTicketId: {10}, CostTicketNum: {11}",
                        user.GetPlayer().GetObjLogin().Account, user.UserName, user.MenPai, user.Sex, user.Level, user.GetVipLvl(), user.m_nCombatPower, nAttendSkillTimes, user.TeamId, m_nCopySceneId, tableCopySceneLimit.CostItemID, tableCopySceneLimit.CostNum);
                }
            }

            user.Achievement_EnterCopyScene(m_nCopySceneId);

            //每个玩家初始化后面攒伤害
            if (m_SceneRank != null)
            {
                // Seeds the damage entry at 0 only if absent, so a re-entering player keeps the
                // damage already stored. The chicken-fight settlement code reads this entry
                // directly.
                if (!m_Damagedic.Keys.Contains(user.GetGuid().m_lGuid))
                {
                    m_Damagedic.Add(user.GetGuid().m_lGuid, 0);
                }
            }

            // CombatEvaluate
            if (m_CSEvaluation != null && m_CSEvaluation.IsActive())
            {
                if (tableCopySceneLimit != null)
                {
                    // The evaluation message receives the remaining logic time, table LogicTime
                    // minus elapsed m_nLogicTime, divided by Scene.SCENE_NON_USER_OBJ_ID_MIN.
                    GC_Sync_CSEvaluation msg = m_CSEvaluation.GetGCMsg((tableCopySceneLimit.LogicTime - m_nLogicTime) / Scene.SCENE_NON_USER_OBJ_ID_MIN);
                    msg.IsChangeStage = true;
                    user.GetPlayer().SendMessage(msg);
                }
            }
            // CombatEvaluate

            if (m_CopySceneStatus == CopySceneStatus.EStatus_Ready)
            {
                // The first entry while the scene is still Ready opens it. The open stamp stores
                // local seconds modulo 10000 so it fits the int parameter; e.g. 1,234,567 s stores
                // 4567.
                this.OnCSOpen(user);
                m_vecCSDataParam[(int)eCopySceneParamIdx.E_CopyScenePara_OpenTimeStampEx] = (int)(CoreLib.TimeManager.Instance.GetLocalMilliseconds() / 1000 % 10000);
                this.m_nOpenDate = DateTime.Now.Day;
            }
            // Late entrants to an opening scene with a pending wait get the absolute start time,
            // CurTime plus m_nWaitStartTime.
            if (m_CopySceneStatus == CopySceneStatus.EStatus_Opening && m_nWaitStartTime > 0)
            {
                // daily logic
                GC_CopySceneStart clientMessage = new GC_CopySceneStart();
                if (tableCopySceneLimit != null)
                {
                    clientMessage.SceneClassId = tableCopySceneLimit.SceneId;
                    if (tableCopySceneLimit.Id >= 100 && tableCopySceneLimit.Id <= 107)
                    {
                        clientMessage.TowerId = user.GetNextTowerId();
                    }
                }
                clientMessage.StartTime = m_nWaitStartTime + CurTime;
                user.GetPlayer().SendMessage(clientMessage);
            }

            if (WorldServerTool.IsStarCraftScene(m_nCopySceneId))
            {
                user.TriggerPassiveSkill(EPassiveSkillTriggerType.EnterSceneQuality, -1, -1);
            }

            // A scene bound to a team (IdTeam not -1) starts kicking any user from another team,
            // but the rest of the entry handling still runs.
            if (this.IdTeam != -1 && user.TeamId != this.IdTeam)
            {
                user.BeginKickFromCS();
            }

            this.SyncCsCountDown(nObjId, false);

            user.FullHp();

            this.GetLuaInterface().ExeScript(m_nScriptId, "OnObjEnter", this, nObjId);

            OnCSMissionStage(user, m_nCurCSMissionStage);

            if (tableCopySceneLimit != null)
            {
                user.GoToCopySceneClearBloodCdTIme();
            }

            if (user.IsInTeam())
            {
                user.UpdateBlackCardMission(EBlackCardMissionType.EnterPassword, 1);
            }
        }

        public override void OnObjLeave(int nObjId)
        {
            // Non-user objects are ignored; for users the countdown is cleared before the script's
            // OnObjLeave runs.
            Obj_User user = GetObjById(nObjId) as Obj_User;
            if (user == null)
            {
                return;
            }

            user.LeaveSyncCsCountDown();

            this.GetLuaInterface().ExeScript(m_nScriptId, "OnObjLeave", this, nObjId);
        }

        public void OnObjLeaveByCopySceneTimeOut(int nObjId)
        {
            this.GetLuaInterface().ExeScript(m_nScriptId, "OnObjLeaveByCopySceneTimeOut", this, nObjId);
        }

        public override void OnObjDie(Obj_Character vObj, int nKillerId)
        {
            // Base death handling runs first, so the script's OnObjDie sees the scene after it.
            base.OnObjDie(vObj, nKillerId);

            this.GetLuaInterface().ExeScript(m_nScriptId, "OnObjDie", this, vObj.ObjId, vObj.DataId, nKillerId);
        }

        public void OnStoryEventEnd(int nStoryId, int nAnimationId)
        {
            this.GetLuaInterface().ExeScript(m_nScriptId, "OnStoryEventEnd", this, nStoryId, nAnimationId);
        }

        public void OnCopySceneQuit()
        {
            this.GetLuaInterface().ExeScript(m_nScriptId, "OnCopySceneQuit", this);
        }

        public void OnObjPatrolEnd(int nObjId)
        {
            this.GetLuaInterface().ExeScript(m_nScriptId, "OnObjPatrolEnd", this, nObjId);
        }

        public void Onresurrection(int nObjId)
        {
            // Note that the script handler called is OnObjresurrectionEnd, not a handler named
            // after this method.
            this.GetLuaInterface().ExeScript(m_nScriptId, "OnObjresurrectionEnd", this, nObjId);
        }

        public void OnPickGroupPiont(int SceneGroupId)
        {
            this.GetLuaInterface().ExeScript(m_nScriptId, "OnPickGroupPiont", this, SceneGroupId);
        }

        public void OnTransmit(int nObjId, int nGroupId)
        {
            this.GetLuaInterface().ExeScript(m_nScriptId, "OnTransmit", this, nObjId, nGroupId);
        }

        public void OnMissionComplete(int nObjId, int nMissionId)
        {
            this.GetLuaInterface().ExeScript(m_nScriptId, "OnMissionComplete", this, nObjId, nMissionId);
        }

        public void OnCopySceneLogicTimeOut()
        {
            // Dispatches to the script handler OnCopySceneTimeOut, whose name differs from this
            // method's.
            this.GetLuaInterface().ExeScript(m_nScriptId, "OnCopySceneTimeOut", this);
        }

        public void OnPrepareLeaveCopyScene()
        {
            this.GetLuaInterface().ExeScript(m_nScriptId, "OnPrepareLeaveCopyScene", this);
        }

        public void OnCopySceneBloodAwaken(int nObjId)
        {
            this.GetLuaInterface().ExeScript(m_nScriptId, "OnCopySceneBloodAwaken", this, nObjId);
        }

        public void InitShouHuExpRate(int index)
        {
            // Uses the shouhuId field. A known equipment row stores its extracted rate, which may
            // be 0 if no attribute matches; an unknown id stores 50 at the given index.
            Tab_EquipAttr tab = DataInstance<Tab_EquipAttr>.Instance.GetDataById(shouhuId);
            if (tab != null)
            {
                this.SetCSParamByIdx(index, GetShouHuExpRate(shouhuId));
            }
            else
            {
                this.SetCSParamByIdx(index, 50);
            }
        }

        /// <summary>
        /// Checks attribute slots 0 to 3 in order and uses the first one that matches the
        /// scene-experience attribute. The value is divided by 100 with integer division, so 2550
        /// gives 25; no match or no row gives 0.
        /// </summary>
        private int GetShouHuExpRate(int id)
        {
            int rate = 0;
            Tab_EquipAttr equipAttrByIdItem = DataInstance<Tab_EquipAttr>.Instance.GetDataById(id);
            if (equipAttrByIdItem != null)
            {
                if (equipAttrByIdItem.Attribute0ID == (int)StoneAttri.BigToSmallSceneExpPercent)
                {
                    rate = equipAttrByIdItem.Attribute0Value / 100;
                }
                else if (equipAttrByIdItem.Attribute1ID == (int)StoneAttri.BigToSmallSceneExpPercent)
                {
                    rate = equipAttrByIdItem.Attribute1Value / 100;
                }
                else if (equipAttrByIdItem.Attribute2ID == (int)StoneAttri.BigToSmallSceneExpPercent)
                {
                    rate = equipAttrByIdItem.Attribute2Value / 100;
                }
                else if (equipAttrByIdItem.Attribute3ID == (int)StoneAttri.BigToSmallSceneExpPercent)
                {
                    rate = equipAttrByIdItem.Attribute3Value / 100;
                }
            }
            return rate;
        }

        public void CheckExpLost()
        {
            List<Shark.Obj_User> vUserList = m_ScenePlayerManager.GetSceneAllUser();
            for (int i = 0; i < vUserList.Count; ++i)
            {
                // Refunds a user's lost copy-scene experience once. It needs lost experience above
                // 0 and a guardian with a positive rate, and the once-only flag is set afterwards
                // so later calls skip that user.
                if (vUserList[i].ExpCSExpLost > 0 && (GetShouHuExpRate(vUserList[i].GetShouHuId()) > 0) && !vUserList[i].GetMissionMF(EMissionFlagId.EMissionFlagId_ExpCorrectedOnce))
                {
                    vUserList[i].GainExp(vUserList[i].ExpCSExpLost, EExpType.CorrectExpOnDeath);
                    vUserList[i].ExpCSExpLost = 0;
                    vUserList[i].SetMissionMF(EMissionFlagId.EMissionFlagId_ExpCorrectedOnce, true);
                }
            }
        }

        public int GetRealTimeAdaptedLvl()
        {
            int nTotal = 0;
            List<Shark.Obj_User> vUserList = m_ScenePlayerManager.GetSceneAllUser();
            for (int i = 0; i < vUserList.Count; ++i)
            {
                // Returns the root mean square of user levels, truncated twice. The sum is divided
                // as integers before the square root, so levels 10 and 20 give 500 / 2 = 250, sqrt
                // about 15.8, result 15. An empty scene gives 0.
                nTotal += vUserList[i].Level * vUserList[i].Level;
            }
            return (vUserList.Count == 0) ? 0 : (int)Math.Sqrt((double)(nTotal / vUserList.Count));
        }

        public int GetMaxLvl()
        {
            int nMaxLvl = 0;

            List<Shark.Obj_User> vUserList = m_ScenePlayerManager.GetSceneAllUser();
            for (int i = 0; i < vUserList.Count; ++i)
            {
                // Starts from 0, so an empty scene returns 0.
                nMaxLvl = Math.Max(nMaxLvl, vUserList[i].Level);
            }

            return nMaxLvl;
        }

        public void SetMonsterRelive(int RolebaseId, int OriRoleBaseId, int TickCount, float FaceDir, float PosX, float PosZ, float PosY=0 , int ExpId = -1)
        {
            // Queues a monster revive entry; CheckMonsterRelive creates the monster when called
            // with a matching TickCount.
            MonsterReliveInfo info = new MonsterReliveInfo();
            info.RoleBaseId = RolebaseId;
            info.OriRoleBaseId = OriRoleBaseId;
            info.TickCount = TickCount;
            info.FaceDir = FaceDir;
            info.PosX = PosX;
            info.PosZ = PosZ;
            info.PosY = PosY;
            info.ExpId = ExpId;
            m_MonsterReliveInfoDic.Add(info);
        }

        // 检查地煞宫(镇海壹级) 根据Tick重置怪物状态
        public void CheckMonsterRelive(int TickCount, int RolebaseId, int nImpactId)
        {
            // Spawns every queued monster whose TickCount matches. A positive RolebaseId overrides
            // the stored id for all of them.
            for(int i = 0; i < m_MonsterReliveInfoDic.Count; i++)
            {
                MonsterReliveInfo info = m_MonsterReliveInfoDic[i];
                if (info.TickCount == TickCount)
                {
                    int finalRoleBaseId = RolebaseId > 0 ? RolebaseId : info.RoleBaseId;
                    Tab_RoleBaseAttr vRoleBaseAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(finalRoleBaseId);
                    if (vRoleBaseAttr == null)
                    {
                        LogSystem.Default.Debug("RoleBaseAttr ID : {0} Data is Null", m_MonsterReliveInfoDic[i].RoleBaseId);
                        // A missing attribute row ends the whole check, leaving this entry and any
                        // later ones queued.
                        return;
                    }
                     
                    Obj_Monster monster = this.CreateMonster(vRoleBaseAttr, info.FaceDir, info.PosX, info.PosZ);
                    // nImpactId -1 means no impact. Otherwise the impact is applied, HP is
                    // refilled, and every user is sent the monster's current HpMax.
                    if(nImpactId != -1)
                    {
                        Impact_Core.Instance.SendImpactToUnit(monster, nImpactId, monster.ObjId);
                        monster.FullHp();
                        List<Obj_User> vAllUser = this.GetSceneAllUser();
                        for (int j = 0; j < vAllUser.Count; ++j)
                        {
                            Obj_User vTmpUser = vAllUser[j];
                            GC_UpdateObjHpMax msg = new GC_UpdateObjHpMax();
                            msg.ObjId = monster.ObjId;
                            msg.HpMax = monster.ActualProperty.HpMax;
                            vTmpUser.GetPlayer().SendMessage(msg);
                        }
                    }
                    // After RemoveAt shifts the later entries down, --i makes the loop revisit
                    // index i, so the next entry is not skipped.
                    this.m_MonsterReliveInfoDic.RemoveAt(i);
                    --i;
                }
            }
        }
        #endregion
    }
}
