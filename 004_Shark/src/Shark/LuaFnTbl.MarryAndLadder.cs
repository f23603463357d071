/*
 * Thin script-facing wrappers on the LuaFnTbl partial class for the random-boss, shop, ladder
 * match, marriage scene, copy-scene and cross-world siege features. Most methods follow one shape:
 * cast the given Scene to the subtype they need (MainScene, CopyScene, GuildScene or
 * OtherWorldScene), resolve an object id to Obj_User or Obj_Monster, then either delegate or build
 * a GC_ packet and send it. A scene of the wrong kind or an unresolved id makes the call a silent
 * no-op or return a fallback value. Exceptions are caught in every method, and in all but one they
 * are logged with their full ToString text. State is shared through GlobalDataService counters,
 * the ServerConfig.Instance shop fields, and per-MainScene timestamps and bit masks. Several
 * methods only make sense in pairs: a setter stamps a scene value that later getters or per-user
 * sync calls read back.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

using CoreLib;
using System.Linq;
using LitJson;
using NLog;
using ProtoBuf;

namespace Shark
{
    public partial class LuaFnTbl
    {
        /// <summary>
        /// Passes all arguments unchanged to Scene.CreateRandomBoss. If that call throws, the
        /// exception is logged and swallowed, so the script gets no failure signal.
        /// </summary>
        public void LuaFnCreateRandomBoss(Scene scene, int nRoleBaseId, int nPos, int nMinCount, int nMaxCount, int nCount, float fDir)
        {
            try
            {
                scene.CreateRandomBoss(nRoleBaseId, nPos, nMinCount, nMaxCount, nCount, fDir);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Reads the per-scene permission flag. Any scene that is not a MainScene, and any
        /// exception, both yield false, so the caller cannot tell "not allowed" apart from "wrong
        /// scene kind".
        /// </summary>
        public bool LuaFnGetCanCreateRandomBoss(Scene scene)
        {
            try
            {
                MainScene vScene = scene as MainScene;
                if (vScene != null)
                {
                    return vScene.CanCreateRandomBoss;
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            return false;
        }

        /// <summary>
        /// Writes the flag that LuaFnGetCanCreateRandomBoss reads. It only does so on a MainScene;
        /// other scene kinds are ignored without a log entry.
        /// </summary>
        public void LuaFnSetCreateRandomBoss(Scene scene, bool bCan)
        {
            try
            {
                MainScene vScene = scene as MainScene;
                if (vScene != null)
                {
                    vScene.CanCreateRandomBoss = bCan;
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// The scene argument is not consulted. The count is one static value in GlobalDataService,
        /// so a value written by LuaFnSetRandomBossCount from any scene is seen here from every
        /// scene.
        /// </summary>
        public int LuaFnGetRandomBossCount(Scene scene)
        {
            try
            {
                return GlobalDataService.RandomBossCount;
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            return 0;
        }

        /// <summary>
        /// Overwrites the shared counter with no range check, so zero and negative values are
        /// stored as given.
        /// </summary>
        public void LuaFnSetRandomBossCount(Scene scene, int nCount)
        {
            try
            {
                GlobalDataService.RandomBossCount = nCount;
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Opens the shop window described by a Tab_TriggerActivity row: work out a start time,
        /// check the server-open delay, store the window on ServerConfig.Instance, then broadcast
        /// it. A missing row returns before anything is stored or sent.
        /// </summary>
        public void LuaFnXingWenShopOpen(Scene vScene, int nActivityId)
        {
            LogSystem.Default.Debug("LuaXingWenShopOpen");
            try
            {
                Tab_TriggerActivity xdata = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nActivityId);
                if (xdata == null)
                {
                    return;
                }
                // The start time defaults to the current local time. It is replaced only for Week
                // rows that are not merge activities (derived from RefreshTime), and for
                // MergeServer rows that are merge activities when MergetServerActTime is positive.
                // Every other RefreshType keeps the current time.
                DateTime start = DateTime.Now;
                if (xdata.RefreshType == (int)ETriggerType.Week)
                {
                    if (!xdata.IsMergeAct)
                    {
                        start = TimeCheck.StartTimeForFixTrigerTypeByYerr(xdata.RefreshTime);
                    }
                }
                else if (xdata.RefreshType == (int)ETriggerType.MergeServer)
                {
                    if (xdata.IsMergeAct && ServerConfig.MergetServerActTime > 0)
                    {
                        start = TimeCheck.StartTimeForFixTrigerTypeByYerr(ServerConfig.MergetServerActTime);
                    }
                }
                bool canStart = false;

                DateTime serverOpen = DBConfig.ServerOpenTime;
                DateTime serverOpenDay = new DateTime(serverOpen.Year, serverOpen.Month, serverOpen.Day);

                int nActBaseId = xdata.EffActivityBaseId;
                // ParamList[4] is a day offset added to the exact server open timestamp, not to
                // midnight. Example: a server opened at 10:00 on day D with an offset of 3 can
                // only start the shop from 10:00 on day D+3. Zero or a negative value means no
                // wait. ParamList must hold at least five entries, otherwise the index throws and
                // the catch logs it.
                if (xdata.ParamList[4] > 0)
                {
                    serverOpen = serverOpen.AddDays(xdata.ParamList[4]);
                    if (DateTime.Now >= serverOpen)
                    {
                        canStart = true;
                    }
                }
                else
                {
                    canStart = true;
                }
                // When the delay has not passed, the method returns before touching ServerConfig,
                // so any earlier shop window stays stored unchanged.
                if (!canStart)
                {
                    return;
                }
                // The end time is the start plus ParamList[1] minutes. For example, 1440 gives a
                // window of exactly one day after the start.
                ServerConfig.Instance.SetLuckyRollShopStartTime(start);
                ServerConfig.Instance.SetLuckyRollShopEndTime(start.AddMinutes(xdata.ParamList[1]));
                ServerConfig.Instance.LuckyRollShopTAId = nActivityId;
                ServerConfig.Instance.LuckyRollShopABId = xdata.EffActivityBaseId;
                ServerConfig.Instance.LuckyRollShopWorldLvl = DBConfig.ServerLevel;

                // The packet fields are read back from ServerConfig.Instance right after being
                // set, so clients receive the same values the server keeps. Start and end times
                // travel as DateTime.Ticks, which are 100-nanosecond units.
                GC_ActivityTime pGCMsg = new GC_ActivityTime();
                pGCMsg.ActivityId = (int)EActivityTypeDef.XingWenShop;
                pGCMsg.TAId = ServerConfig.Instance.LuckyRollShopTAId;
                pGCMsg.ABId = ServerConfig.Instance.LuckyRollShopABId;
                pGCMsg.StartTime = ServerConfig.Instance.LuckyRollShopStartTime.Ticks;
                pGCMsg.EndTime = ServerConfig.Instance.LuckyRollShopEndTime.Ticks;
                pGCMsg.WorldLevel = DBConfig.ServerLevel;
                // A non-positive ParamList[2] falls back to a reward rate of 1, so clients never
                // receive zero or a negative rate.
                pGCMsg.RewardRate = xdata.ParamList[2] > 0 ? xdata.ParamList[2] : 1;
                BroadcastMsgToAllUserTsk broadcastTsk = new BroadcastMsgToAllUserTsk();
                // The broadcast is handed to the Gateway service as a task through ServiceManager
                // rather than sent from this call. WorldId is set to -1 on that task.
                broadcastTsk.WorldId = -1;
                broadcastTsk.GCMsg = pGCMsg;
                ServiceManager.Instance.ReceiveTask(ServiceType.Gateway, broadcastTsk);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Acts only when the scene is a CopyScene and the id resolves to a user. It sends one
        /// GC_LadderMatch_Ret with OptType 5 to that user alone.
        /// </summary>
        public void LuaFnLadderRoundCountTime(Scene vScene, int nObjId, int nIndex, int nTime = 0)
        {
            try
            {
                CopyScene vCopyScene = null;
                if (vScene is CopyScene)
                {
                    vCopyScene = (CopyScene)vScene;
                    Obj_User vUser = vScene.GetObjById(nObjId) as Obj_User;
                    if (vUser != null)
                    {
                        GC_LadderMatch_Ret packet = new GC_LadderMatch_Ret();
                        packet.OptType = 5;
                        packet.Round = nIndex;
                        // The offsets here treat GetServerTime as milliseconds, so StartTime lands
                        // five seconds ahead of now.
                        packet.StartTime = ServerHelper.GetServerTime() + 5000;
                        // Only round 1 carries a round end time; other rounds leave RoundEndTime
                        // at its default. The end time is (100 − copy-scene param 4) seconds from
                        // now. Example: param 4 = 30 gives 70 × 1000 = 70000 ms ahead.
                        if (nIndex == 1)
                        {
                            int lEmpty = 100 - vCopyScene.GetCSParamByIdx(4);
                            packet.RoundEndTime = ServerHelper.GetServerTime() + lEmpty * 1000;
                        }
                        vUser.GetPlayer().SendMessage(packet);
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Sends OptType 3 with a round end time nTime seconds ahead; for example, nTime = 10 adds
        /// 10000 ms to the server time. Unlike LuaFnLadderRoundCountTime, this method works in any
        /// scene kind.
        /// </summary>
        public void LuaFnShowLadderRoundEffect(Scene vScene, int nObjId, int nIndex, int nTime)
        {
            try
            {
                Obj_User vUser = vScene.GetObjById(nObjId) as Obj_User;
                if (vUser != null)
                {
                    GC_LadderMatch_Ret packet = new GC_LadderMatch_Ret();
                    packet.OptType = 3;
                    packet.Round = nIndex;
                    packet.RoundEndTime = ServerHelper.GetServerTime() + nTime * 1000;
                    vUser.GetPlayer().SendMessage(packet);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Mirrors the guest's combat state to the host with OptType 4. Both ids must resolve to
        /// users in this scene, otherwise nothing is sent and no ranks are stored.
        /// </summary>
        public void LuaFnSendGuestHpToHost(Scene vScene, int nHostId, int nGuestId)
        {
            try
            {
                Obj_User vHost = vScene.GetObjById(nHostId) as Obj_User;
                Obj_User vGuest = vScene.GetObjById(nGuestId) as Obj_User;
                if (vHost != null && vGuest != null)
                {
                    GC_LadderMatch_Ret packet = new GC_LadderMatch_Ret();
                    packet.OptType = 4;
                    packet.CurHp = vGuest.Hp;
                    packet.HpMax = vGuest.ActualProperty.HpMax;
                    packet.CurLingGang = vGuest.LingGangValue;
                    // MaxLingGang is filled only when the guest's actual LingGang property is
                    // positive; otherwise the field keeps the packet's default.
                    if (vGuest.ActualProperty.LingGangValue > 0)
                    {
                        packet.MaxLingGang = vGuest.ActualProperty.LingGangValue;
                    }
                    packet.IsLingGangCD = vGuest.IsLingGangValueCD;
                    vHost.GetPlayer().SendMessage(packet);
                    CopyScene vCopyScene = vScene as CopyScene;
                    // Only copy scene 55 also stores combat-power ranks, and it rewrites params 15
                    // and 16 on every call. The guest rank is shifted by one from 40 upward.
                    // Example: 39 is stored as 39, 40 as 41 and 45 as 46.
                    if (vCopyScene != null && vCopyScene.CopySceneId == 55)
                    {
                        long hostValue = vHost.m_nCombatPower;
                        long guestValue = vGuest.m_nCombatPower;
                        Obj_User.GetArenaResultByCombatPower(hostValue, guestValue, out int hostRank, out int guestRank);
                        vCopyScene.SetCSParamByIdx(15, hostRank); // 对战力赛道排名 赋值
                        vCopyScene.SetCSParamByIdx(16, guestRank >= 40 ? guestRank + 1 : guestRank);
                        LogSystem.OtherWorld.Debug("============ CroseServerPvp vHost {0} {1} : {2} {3}", vHost.Name, vCopyScene.GetCSParamByIdx(15), vGuest.Name, vCopyScene.GetCSParamByIdx(16));
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Same OptType 4 message as LuaFnSendGuestHpToHost, but the second id must resolve to a
        /// monster. Only the HP fields are filled, and no copy-scene params are written.
        /// </summary>
        public void LuaFnSendMonsterHpToHost(Scene vScene, int nHostId, int nGuestId)
        {
            try
            {
                Obj_User vHost = vScene.GetObjById(nHostId) as Obj_User;
                Obj_Monster vGuest = vScene.GetObjById(nGuestId) as Obj_Monster;
                if (vHost != null && vGuest != null)
                {
                    GC_LadderMatch_Ret packet = new GC_LadderMatch_Ret();
                    packet.OptType = 4;
                    packet.CurHp = vGuest.Hp;
                    packet.HpMax = vGuest.ActualProperty.HpMax;
                    vHost.GetPlayer().SendMessage(packet);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Gives the user an end time 30000 ms (thirty seconds) after the current server time. The
        /// countdown itself is handled by Obj_User.SendLadder30CountTime.
        /// </summary>
        public void LuaFnSendLadder30CountTime(Scene vScene, int nObjId)
        {
            try
            {
                Obj_User vUser = vScene.GetObjById(nObjId) as Obj_User;
                if (vUser != null)
                {
                    long lEndTime = ServerHelper.GetServerTime() + 30000;
                    vUser.SendLadder30CountTime(lEndTime);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Resolves the user and delegates. An id that is not a user in this scene does nothing.
        /// </summary>
        public void LuaFnCloseLadder30CountTime(Scene vScene, int nObjId)
        {
            try
            {
                Obj_User vUser = vScene.GetObjById(nObjId) as Obj_User;
                if (vUser != null)
                {
                    vUser.CloseLadder30CountTime();
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Resolves the user and delegates the win to Obj_User.PassLadderToWin. An unresolved id is
        /// ignored.
        /// </summary>
        public void LuaFnPassLadderToWin(Scene vScene, int nObjId)
        {
            try
            {
                Obj_User vUser = vScene.GetObjById(nObjId) as Obj_User;
                if (vUser != null)
                {
                    vUser.PassLadderToWin();
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// The target id is passed through as a raw object id without being resolved or checked
        /// here. Only the acting user is looked up.
        /// </summary>
        public void LuaFnLadderSelectTarget(Scene vScene, int nObjId, int nTargetObjId)
        {
            try
            {
                Obj_User vUser = vScene.GetObjById(nObjId) as Obj_User;
                if (vUser != null)
                {
                    vUser.LadderSelectTarget(nTargetObjId);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Registers one user with every alive monster of the given role base id in this scene.
        /// Calling this twice calls AddCaredObj twice per monster; whether that creates duplicates
        /// is up to AddCaredObj.
        /// </summary>
        public void LuaFnAddCareList(Scene scene, int nObjId, int nRoleBaseId)
        {
            try
            {
                Obj_User vUser = scene.GetObjById(nObjId) as Obj_User;
                if (vUser != null)
                {
                    List<Obj_Monster> vMonsterList = scene.GetAliveMonsterLstByRBId(nRoleBaseId);
                    for (int i = 0; i < vMonsterList.Count; i++)
                    {
                        vMonsterList[i].AddCaredObj(vUser.ObjId);
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Does the same as LuaFnAddCareList for every user in the scene. The monster list is
        /// fetched again for each user, so the work is users × monsters calls. An empty scene does
        /// nothing.
        /// </summary>
        public void LuaFnBroadCastAddCareList(Scene scene, int nRoleBaseId)
        {
            try
            {
                List<Obj_User> vUserList = scene.GetSceneAllUser();
                for (int dex = 0; dex < vUserList.Count; dex++)
                {
                    List<Obj_Monster> vMonsterList = scene.GetAliveMonsterLstByRBId(nRoleBaseId);
                    for (int i = 0; i < vMonsterList.Count; i++)
                    {
                        vMonsterList[i].AddCaredObj(vUserList[dex].ObjId);
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Throttle that answers true at most once every 30000 ms per MainScene, and records the
        /// grant time only when it answers true. Example: last grant 100000, now 125000 gives a gap
        /// of 25000, so it returns false and the stored time stays. At 130000 it returns true and
        /// stores 130000. A stored time of 0 always passes.
        /// </summary>
        public bool LuaFnCanAddHunYanExp(Scene scene)
        {
            try
            {
                MainScene vScene = scene as MainScene;
                if (!ReferenceEquals(vScene, null))
                {
                    long now = ServerHelper.GetServerTime();
                    if (vScene.GetHunYanExpTime() == 0 || (now - vScene.GetHunYanExpTime()) >= 30000)
                    {
                        vScene.SetHunYanExpTime(now);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
                return false;
            }
            return false;
        }

        /// <summary>
        /// Works only in a GuildScene, and the user is looked up in that guild scene before
        /// delegating to AddDuoMaoMaoExp.
        /// </summary>
        public void LuaFnAddDuoMaoMaoExp(Scene scene, int ObjId)
        {
            try
            {
                GuildScene vScene = scene as GuildScene;
                if (ReferenceEquals(vScene, null))
                {
                    return;
                }

                Obj_User vUser = vScene.GetObjById(ObjId) as Obj_User;
                if (ReferenceEquals(vUser, null))
                {
                    return;
                }
                vUser.AddDuoMaoMaoExp();
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Applies no interval check itself; the 30-second throttle exists only in
        /// LuaFnCanAddHunYanExp. The method still needs a MainScene and a resolvable user before
        /// calling AddMarryExp.
        /// </summary>
        public void LuaFnAddHunYanExp(Scene scene, int ObjId)
        {
            try
            {
                MainScene vScene = scene as MainScene;
                if (ReferenceEquals(vScene, null))
                {
                    return;
                }
                bool isPlayAnim = vScene.GetBaiTang();

                Obj_User vUser = scene.GetObjById(ObjId) as Obj_User;
                if (ReferenceEquals(vUser, null))
                {
                    return;
                }
                vUser.AddMarryExp();
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// The WuNv table row is looked up first, so an unknown WuNvId returns before the scene or
        /// user is checked. The tip uses text key #{34611}, filled in order with the player name,
        /// the row's Num and its value, and goes only to the user with ObjId.
        /// </summary>
        public void LuaFnSendWuNvTips(Scene scene, int ObjId, int WuNvId, string PlayerName)
        {
            try
            {
                Tab_MarryWuNvBase idata = DataInstance<Tab_MarryWuNvBase>.Instance.GetDataById(WuNvId);
                if (ReferenceEquals(idata, null))
                {
                    return;
                }

                MainScene vScene = scene as MainScene;
                if (ReferenceEquals(vScene, null))
                {
                    return;
                }
                bool isPlayAnim = vScene.GetBaiTang();

                Obj_User vUser = scene.GetObjById(ObjId) as Obj_User;
                if (ReferenceEquals(vUser, null))
                {
                    return;
                }
                vUser.SendServerTips(ServerHelper.GetServerTipsStr("#{34611}", PlayerName, idata.Num.ToString(), idata.value.ToString()));
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Sends text key #{34594} with Value converted to a string, to the one user resolved in a
        /// MainScene.
        /// </summary>
        public void LuaFnSendXiTangTips(Scene scene, int ObjId, int Value)
        {
            try
            {
                MainScene vScene = scene as MainScene;
                if (ReferenceEquals(vScene, null))
                {
                    return;
                }
                bool isPlayAnim = vScene.GetBaiTang();

                Obj_User vUser = scene.GetObjById(ObjId) as Obj_User;
                if (ReferenceEquals(vUser, null))
                {
                    return;
                }
                vUser.SendServerTips(ServerHelper.GetServerTipsStr("#{34594}", Value.ToString()));
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Sends text key #{34593} filled with the three strings in the order given, to that user
        /// only.
        /// </summary>
        public void LuaFnSendYanHuaTips(Scene scene, int ObjId, string vStr_1, string vStr_2, string vStr_3)
        {
            try
            {
                MainScene vScene = scene as MainScene;
                if (ReferenceEquals(vScene, null))
                {
                    return;
                }
                bool isPlayAnim = vScene.GetBaiTang();

                Obj_User vUser = scene.GetObjById(ObjId) as Obj_User;
                if (ReferenceEquals(vUser, null))
                {
                    return;
                }
                vUser.SendServerTips(ServerHelper.GetServerTipsStr("#{34593}", vStr_1, vStr_2, vStr_3));
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Returns -1 once at least 120000 ms (two minutes) have passed since the time stored by
        /// LuaFnSetWuNvTime, and 0 before that. Example: stamped at 50000, it gives 0 at 169999 and
        /// -1 at 170000. A non-MainScene or an exception also gives 0.
        /// </summary>
        public int LuaFnGetWuNvStage(Scene scene)
        {
            try
            {
                MainScene vScene = scene as MainScene;
                if (ReferenceEquals(vScene, null))
                {
                    return 0;
                }
                long dis = ServerHelper.GetServerTime() - vScene.GetWuNvTime();
                if (dis >= 120000)
                {
                    return -1;
                }
                return 0;
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Stamps the current server time, which restarts the two-minute window measured by
        /// LuaFnGetWuNvStage.
        /// </summary>
        public void LuaFnSetWuNvTime(Scene scene)
        {
            try
            {
                MainScene vScene = scene as MainScene;
                if (ReferenceEquals(vScene, null))
                {
                    return;
                }

                vScene.SetWuNvTime(ServerHelper.GetServerTime());
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Returns 0 both for a non-MainScene and after a logged exception, the same as a genuine
        /// value of 0.
        /// </summary>
        public int LuaFnGetMarrySceneValue(Scene scene)
        {
            try
            {
                MainScene vScene = scene as MainScene;
                if (ReferenceEquals(vScene, null))
                {
                    return 0;
                }

                return vScene.GetMarrySceneValue();
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            return 0;
        }

        /// <summary>
        /// Runs only in a MainScene whose SceneClassId is 116. It scatters group points with id 301
        /// + Id over the positions listed in Tab_PostionRandom rows 7001 and 7002, then stamps the
        /// XiTang time on the scene. That time is the value that LuaFnEnterMarryScene and
        /// LuaFnUpdateXiTangTime later copy to users.
        /// </summary>
        public void LuaFnCreateMarryGroupPoint(Scene scene, int Id)
        {
            try
            {
                MainScene vScene = scene as MainScene;
                if (ReferenceEquals(vScene, null))
                {
                    return;
                }
                if (scene.SceneClassId == 116)           //白堂
                {
                    int placedCount = 0;
                    List<Tab_PostionRandom> vList = new List<Tab_PostionRandom>();
                    // Both ends of the key range are inclusive, so at most two rows are collected.
                    foreach (KeyValuePair<int, Tab_PostionRandom> kvp in DataInstance<Tab_PostionRandom>.Instance.GetData())
                    {
                        if (kvp.Key >= 7001 && kvp.Key <= 7002)
                        {
                            vList.Add(kvp.Value);
                        }
                    }
                    // Keeps one placed/free flag per position across all collected rows, all
                    // starting free, so a position drawn again is skipped instead of receiving a
                    // second point.
                    List<bool> isfillstone = new List<bool>();
                    for (int i = 0; i < vList.Count; i++)
                    {
                        for (int inner = 0; inner < vList[i].PosXList.Count; inner++)
                        {
                            isfillstone.Add(false);
                        }
                    }

                    // Positions are chosen by repeated random draws of a row and then a position,
                    // not by walking the list. The 1000-draw cap stops the loop when repeat draws
                    // keep landing on positions already used.
                    for (int j = 0; j < 1000; j++)
                    {
                        int selectLst = RandomHelper.Instance.Range(0, vList.Count);             // 随机填充石柱的顺序
                        // These bounds checks throw away any draw outside the list sizes instead
                        // of indexing with it.
                        if (selectLst >= 0 && selectLst < vList.Count)
                        {
                            Tab_PostionRandom xdata = vList[selectLst];
                            int selectPos = RandomHelper.Instance.Range(0, xdata.PosXList.Count);    // 石柱的某个坐标
                            if (selectPos >= 0 && selectPos < xdata.PosXList.Count)
                            {
                                Tab_PostionRandom POstv12 = DataInstance<Tab_PostionRandom>.Instance.GetDataById(7001 + selectLst);
                                // A missing row returns from the whole method, so the XiTang time
                                // below is not stamped in that case.
                                if (POstv12 == null)
                                {
                                    return;
                                }

                                if (isfillstone[(selectLst * 20) + selectPos] == false)
                                {
                                    // Each point gets a random facing drawn from Range(0, 360),
                                    // and -1 is passed as the last argument.
                                    scene.CreateGroupPoint(301 + Id, POstv12.SceneID, POstv12.PosXList[selectPos], POstv12.PosZList[selectPos], RandomHelper.Instance.Range(0, 360), -1);
                                    isfillstone[(selectLst * 20) + selectPos] = true;
                                    placedCount += 1;
                                }

                                // placedCount is checked after each placement, so the loop stops once 21
                                // points exist; if fewer free positions exist, the 1000-draw cap
                                // ends it instead.
                                if (placedCount > 20)        //20个石柱
                                {
                                    break;
                                }
                            }
                        }
                    }
                    // The stamp is written even when fewer points than the cap were placed.
                    vScene.SetXiTangTime(ServerHelper.GetServerTime());
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Sets bit nIndex in the scene's marriage-stage mask. This method only ever sets bits; it
        /// never clears them.
        /// </summary>
        public void LuaFnSetMarryStage(Scene scene, int nIndex)
        {
            try
            {
                MainScene vScene = scene as MainScene;
                if (ReferenceEquals(vScene, null))
                {
                    return;
                }
                vScene.SetMarryStage(BitOperator.SetBitFlag(vScene.GetMarryStage(), nIndex));
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Returns true while bit nIndex is still clear, meaning LuaFnSetMarryStage has not yet
        /// marked that stage. It returns false once the bit is set, and also for a non-MainScene.
        /// </summary>
        public bool LuaFnGetMarrySceneStage(Scene scene, int nIndex)
        {
            try
            {
                MainScene vScene = scene as MainScene;
                if (ReferenceEquals(vScene, null))
                {
                    return false;
                }
                return BitOperator.GetBitFlag(vScene.GetMarryStage(), nIndex) == false;
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            return false;
        }

        /// <summary>
        /// Copies the scene's current marriage value onto a single user. The scene value is read
        /// before the user is resolved.
        /// </summary>
        public void LuaFnUpdateMarryValueToObjID(Scene scene, int ObjId)
        {
            try
            {
                MainScene vScene = scene as MainScene;
                if (ReferenceEquals(vScene, null))
                {
                    return;
                }
                int value = vScene.GetMarrySceneValue();
                Obj_User vUser = scene.GetObjById(ObjId) as Obj_User;
                if (ReferenceEquals(vUser, null))
                {
                    return;
                }
                vUser.UpdateMarrySceneValue(value);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// If the scene allows entry, the user's marriage value, XiTang time and BaiTang flag are
        /// synced from the scene first. A request carrying the player guid and the current marriage
        /// id is then handed to the Marry service. If entry is refused, the user is removed with
        /// LevelMarryScene.
        /// </summary>
        public void LuaFnEnterMarryScene(Scene scene, int nObjId)
        {
            try
            {
                MainScene vScene = scene as MainScene;
                if (ReferenceEquals(vScene, null))
                {
                    return;
                }

                Obj_User vUser = scene.GetObjById(nObjId) as Obj_User;
                if (ReferenceEquals(vUser, null))
                {
                    return;
                }

                if (scene.CanEnterMarryScene())
                {
                    int Value = vScene.GetMarrySceneValue();
                    long XiTangTime = vScene.GetXiTangTime();
                    bool BaiTang = vScene.GetBaiTang();

                    vUser.UpdateMarrySceneValue(Value);
                    vUser.UpdateXiTangTime(XiTangTime);
                    vUser.UpdateBaiTang(BaiTang);

                    EnterMarrySceneTask_Ask vTask = new EnterMarrySceneTask_Ask();
                    // The guid's m_lGuid field is cast to long for the task.
                    vTask.PlayerGuid = (long)vUser.GetGuid().m_lGuid;
                    vTask.HunLiId = vScene.GetCurMarryId();

                    ServiceManager.Instance.ReceiveTask(ServiceType.Marry, vTask);
                }
                else
                {
                    vUser.LevelMarryScene();
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Copies the scene's BaiTang flag onto one user. Unlike the other methods here, its catch
        /// discards the exception without logging.
        /// </summary>
        public void LuaFnUpdteBaiTang(Scene scene, int nObjId)
        {
            try
            {
                MainScene vScene = scene as MainScene;
                if (ReferenceEquals(vScene, null))
                {
                    return;
                }
                bool BaiTang = vScene.GetBaiTang();
                Obj_User vUser = scene.GetObjById(nObjId) as Obj_User;
                if (ReferenceEquals(vUser, null))
                {
                    return;
                }
                vUser.UpdateBaiTang(BaiTang);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Copies the XiTang time that LuaFnCreateMarryGroupPoint stamped on the scene onto one
        /// user.
        /// </summary>
        public void LuaFnUpdateXiTangTime(Scene scene, int ObjId)
        {
            try
            {
                MainScene vScene = scene as MainScene;
                if (ReferenceEquals(vScene, null))
                {
                    return;
                }

                long time = vScene.GetXiTangTime();
                Obj_User vUser = scene.GetObjById(ObjId) as Obj_User;
                if (ReferenceEquals(vUser, null))
                {
                    return;
                }
                vUser.UpdateXiTangTime(time);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Works on any scene kind. -1 is returned only when GetCurMarryId throws.
        /// </summary>
        public int LuaFnGetCurMarryId(Scene scene)
        {
            try
            {
                return scene.GetCurMarryId();
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            return -1;
        }

        /// <summary>
        /// Removes the user from the marriage scene without checking the scene kind. An unresolved
        /// id is ignored.
        /// </summary>
        public void LuaFnMarrySceneOutUser(Scene scene, int nObjId)
        {
            try
            {
                Obj_User vUser = scene.GetObjById(nObjId) as Obj_User;
                if (vUser != null)
                {
                    vUser.LevelMarryScene();
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Works only in a CopyScene. The scene's evaluation is cast to int and passed to
        /// TianDaoShengYuanEnd together with the win flag.
        /// </summary>
        public void LuaFnTianDaoShengYuanEnd(Scene scene, bool IsWin)
        {
            try
            {
                CopyScene vScene = scene as CopyScene;
                if (ReferenceEquals(vScene, null))
                {
                    return;
                }

                int wushuang = (int)vScene.GetCSEvaluation(); //无双
                vScene.TianDaoShengYuanEnd(IsWin, wushuang);

            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Uses the user's stored TianDaoShengYuan id to index
        /// GlobalDataService.TianDaoShengYuanRank and returns that entry's guid count plus one.
        /// Example: three guids give 4. An id the collection does not hold throws; the catch logs
        /// it and the method returns -1.
        /// </summary>
        public int LuaFnGetTianDaoShengYuanBuff(Scene scene, int ObjId)
        {
            try
            {
                Obj_User vUser = scene.GetObjById(ObjId) as Obj_User;
                if (null == vUser)
                {
                    return -1;
                }

                int id = vUser.GetMissionMD(EMissionDataId.EMDID_TianDaoShengYuanId);
                return GlobalDataService.TianDaoShengYuanRank[id].PlayerGuid.Count + 1;
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            return -1;
        }

        /// <summary>
        /// Returns the stored mission value plus one, so a stored 0 comes back as 1. A missing user
        /// gives -1.
        /// </summary>
        public int LuaFnGetTianDaoShengYuanId(Scene scene, int ObjId)
        {
            try
            {
                Obj_User vUser = scene.GetObjById(ObjId) as Obj_User;
                if (null == vUser)
                {
                    return -1;
                }

                return vUser.GetMissionMD(EMissionDataId.EMDID_TianDaoShengYuanId) + 1;
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            return -1;
        }

        /// <summary>
        /// Delegates to Scene.RefreshPeaceBoss with no scene-kind check.
        /// </summary>
        public void LuaFnRefreshBoss(Scene scene)
        {
            try
            {
                scene.RefreshPeaceBoss();
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Passes the trigger id through unchanged to the scene.
        /// </summary>
        public void LuaFnRefreshWanMoDaoSpecialBoss(Scene scene, int triggerId)
        {
            try
            {
                scene.RefreshWanMoDaoSpecialBoss(triggerId);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Works only in a CopyScene. It builds a single GC_CREATE_NPC packet and sends that same
        /// instance to every user currently in the scene.
        /// </summary>
        public void LuaFnCopySceneNPC(Scene scene, int dataId, int ModelVisualID, int curforce, int CopySceneNPCInSceneID, int level, string name)
        {
            try
            {
                CopyScene vScene = scene as CopyScene;
                if (ReferenceEquals(vScene, null))
                {
                    return;
                }

                GC_CREATE_NPC packet = new GC_CREATE_NPC();
                // A fresh object id is taken from the scene's allocator on every call, so repeated
                // calls announce separate NPCs.
                packet.serverId = scene.IncUserObjIdAlloc();
                packet.dataId = dataId;
                packet.ModelVisualID = ModelVisualID;
                packet.curforce = curforce;
                packet.CopySceneNPCInSceneID = CopySceneNPCInSceneID;
                packet.CurHp = 100;
                packet.Level = level;
                // The name comes from the Tab_RoleBaseAttr row for dataId. With no row, the field
                // keeps its default.
                Tab_RoleBaseAttr RoleAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(dataId);
                if (RoleAttr != null)
                {
                    packet.name = RoleAttr.Name;
                }


                List<Obj_User> vUserList = vScene.GetSceneAllUser();
                if (vUserList != null && vUserList.Count > 0)
                {
                    for (int index = 0; index < vUserList.Count; index++)
                    {
                        Obj_User vUser = vUserList[index];
                        vUser.GetPlayer().SendMessage(packet);
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Refreshes the boss type only on a CopyScene; other scene kinds are ignored.
        /// </summary>
        public void LuaFnRefreshXingShouTaiBossType(Scene scene)
        {
            try
            {
                CopyScene cScene = scene as CopyScene;
                if (cScene != null)
                {
                    cScene.RefreshXingShouTaiBossType();
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }



        /// <summary>
        /// Returns the entry parameter at nIndex when the index is inside the list. Out-of-range
        /// indexes, a non-CopyScene and exceptions all give -1.
        /// </summary>
        public int LuaFnGetXingShouTaiSelectBoss(Scene scene, int nIndex)
        {
            try
            {
                CopyScene cScene = scene as CopyScene;
                if (cScene != null)
                {
                    if (nIndex >= 0 && nIndex < cScene.CopySceneEnterParam.Count)
                    {
                        return cScene.CopySceneEnterParam[nIndex];
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            return -1;
        }

        /// <summary>
        /// Gives -1 for a non-CopyScene, which a caller can tell apart from a real count of 0.
        /// </summary>
        public int LuaFnGetXingShouTaiSelectBossCount(Scene scene)
        {
            try
            {
                CopyScene cScene = scene as CopyScene;
                if (cScene != null)
                {
                    return cScene.CopySceneEnterParam.Count;
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            return -1;
        }

        /// <summary>
        /// Only exactly 1 counts as a win; for example, 0 or 2 both pass false.
        /// </summary>
        public void LuaFnXingShouTaiCopySceneEnd(Scene scene, int isWin)
        {
            try
            {
                CopyScene cScene = scene as CopyScene;
                if (cScene != null)
                {
                    cScene.XingShouTaiCopySceneEnd(isWin == 1);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Creates a monster at the given position and tags it with the group point id. It returns
        /// the new monster's ObjId, or -1 when the role row is missing, creation returns null, or
        /// an exception occurs.
        /// </summary>
        public int LuaFnCreateYiLuoZhanJing(Scene scene, int nRoleBaseId, float fPosX, float fPosZ, float fDir, int nGroupPointId)
        {
            try {
                Tab_RoleBaseAttr monsterData = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nRoleBaseId);
                int monsterId = -1;

                if (null != monsterData)
                {
                    Obj_Monster monster = scene.CreateMonster(monsterData, fDir, fPosX, fPosZ, 0.0f);
                    if (null != monster)
                    {
                        monster.SetGroupPointId(nGroupPointId);
                        monsterId = monster.ObjId;
                    }
                }
                return monsterId;
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("CreateMonster failed. Reason {0}", e.ToString());
            }
            return -1;
        }

        /// <summary>
        /// Forwards the refresh and lifetime values unchanged, and only on an OtherWorldScene.
        /// </summary>
        public void LuaFnRefreshTuTengTime(Scene scene, int lRefreshTime, int lLifeTime)
        {
            try
            {
                OtherWorldScene owScene = scene as OtherWorldScene;
                if (null != owScene)
                {
                    owScene.RefreshTuTeng(lRefreshTime, lLifeTime);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("CreateMonster failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Always starts the activity with the fixed argument 601.
        /// </summary>
        public void LuaFnGongChengActivityStart(Scene scene)
        {
            try
            {
                OtherWorldScene owScene = scene as OtherWorldScene;
                if (null != owScene)
                {
                    owScene.GongChengActivityStart(601);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Reads a shared GlobalDataService counter, so the scene argument has no effect. Returns 0
        /// after a logged exception.
        /// </summary>
        public int LuaFnGetOtherWorldDau(Scene scene)
        {
            try
            {
                return GlobalDataService.OldOtherServerPlayerCount;
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            return 0;
        }

        // 外域古城活动 Boss
        public void LuaFnCreateGongChengBoss(Scene scene, int nRolebaseId, int nAttrRolebaseId, int nLevel, int nCount, int nPos, float fFaceDir)
        {
            try
            {
                // Spawns nCount monsters at positions drawn at random from row nPos through
                // LuaFnCreateMonster. A missing row spawns nothing.
                Tab_PostionRandom posData = DataInstance<Tab_PostionRandom>.Instance.GetDataById(nPos);
                if (posData == null)
                {
                    return;
                }
                // Records the position indexes already taken by earlier bosses in this call, so
                // that later draws can skip them.
                List<int> usedList = new List<int>();

                for (int i = 0; i < nCount; i++)
                {
                    int index = -1;
                    // Each boss gets up to 10000 draws to find a position not already in usedList.
                    for (int j = 0; j < 10000; ++j)
                    {
                        index = RandomHelper.Instance.Range(0, posData.PosXList.Count);

                        if (usedList.Contains(index) == false)
                        {
                            usedList.Add(index);
                            break;
                        }
                    }
                    if (index < 0)
                    {
                        continue;
                    }
                    // Passes nLevel, -1 and nAttrRolebaseId on to LuaFnCreateMonster alongside the
                    // chosen coordinates.
                    LuaFnCreateMonster(scene, nRolebaseId, fFaceDir, posData.PosXList[index], posData.PosZList[index], nLevel, -1, nAttrRolebaseId);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Returns -1 for a non-OtherWorldScene or after a logged exception. Otherwise the value
        /// comes from GetGongChengParam.
        /// </summary>
        public int LuaFnGetGongChengParam(Scene scene, int nIndex)
        {
            try
            {
                OtherWorldScene owScene = scene as OtherWorldScene;
                if (owScene != null)
                {
                    return owScene.GetGongChengParam(nIndex);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            return -1;
        }

        /// <summary>
        /// Writes the value only on an OtherWorldScene; other scene kinds are ignored.
        /// </summary>
        public void LuaFnSetGongChengParam(Scene scene, int nIndex, int nValue)
        {
            try
            {
                OtherWorldScene owScene = scene as OtherWorldScene;
                if (owScene != null)
                {
                    owScene.SetGongChengParam(nIndex, nValue);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Takes no scene and sends the system broadcast with an empty argument array under the
        /// GoldenCityObelisk message type.
        /// </summary>
        public void LuaFnGongChengSystemBroadCast(int nSystemBroadCastId)
        {
            try
            {
                ChatOperator.SendSystemBroadCast(nSystemBroadCastId, ESystemMessageType.GoldenCityObelisk, true, true, new string[0]);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Passes the level and the timeout flag to the OtherWorldScene that ends the activity.
        /// </summary>
        public void LuaFnGongChengActivityEnd(Scene scene, int nLevel, bool isTimeOut)
        {
            try
            {
                OtherWorldScene owScene = scene as OtherWorldScene;
                if (owScene != null)
                {
                    owScene.GongChengActivityEnd(nLevel, isTimeOut);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
    }
}
