/*
 * Handles per-scene server logic: starting table-driven activities when the server restarts,
 * ticking and removing scene objects, sampling the obstacle map for straight-line movement,
 * placing treasure boxes and running robots, broadcasting to players, and handling tasks routed to
 * this scene. Objects live in m_dicObj and players in m_ScenePlayerManager, and most methods read
 * one of these two. Removal takes two steps: callers clear an object's active flag, and
 * DelNonUserObjImmediate removes it later, which Tick_DelObjs does only for objects that are both
 * NeedDelete and inactive. Initialize sets up zones, the drop box and group point pools, monsters
 * and group points, then starts a 1000 ms timer from CurTime.
 */
#define DEBUG
#define DEBUGMOVE

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using ProtoBuf;
using UnityEngine;
using CoreLib;
using System.Collections.Concurrent;
using System.Runtime;
using System.Runtime.InteropServices;
using Lidgren.Network;
using NLog;

namespace Shark
{
    /// <summary>
    /// 场景逻辑
    /// </summary>
    public abstract partial class Scene : ServiceCeil
    {
        //当次服务器启动后刷新的活动
        private void CheckActivityOnStartServer()
        {
            //获得该游戏场景的唯一定时任务
            Dictionary<int, Tab_TriggerActivity> tabData = DataInstance<Tab_TriggerActivity>.Instance.GetData();

            //活动的唯一ID，脚本名，开启时间，关闭时间，场景编号
            foreach (var actTab in tabData)
            {
                // Rows whose EndTime is -1 never start from this restart path, whatever their
                // other fields.
                if (actTab.Value.EndTime == -1)
                {
                    continue;
                }

                //PVP类也去掉label活动
                if (actTab.Value.RefreshTime == -1)
                    continue;

                // Rows with SceneId -1 are started only from instance 0 of the scene whose class
                // id is 13. Other scene classes and instances skip them, even when they match
                // later branches.
                if (actTab.Value.SceneId == -1 && SceneClassId == 13 && SceneInstId == 0)
                {
                    //重启场景时 如果有未完成的合体服活动 则发重启合体服活动脚本信号
                    if (actTab.Value.IsMergeAct)
                    {
                        // Merge activities restart only while ServerConfig.MergetServerActTime is
                        // positive. The window is then measured from that merge time rather than
                        // from the table's own timing, and a zero or negative value skips every
                        // merge row.
                        if (ServerConfig.MergetServerActTime > 0)
                        {
                            // Script 3021 takes its duration from ParamList[0] multiplied by 60
                            // and passes 0 as the offset; for example, a ParamList[0] of 3 passes
                            // 180. Every other script passes ParamList[1] unchanged and uses
                            // RefreshTime as the offset.
                            if (actTab.Value.ScriptID == 3021)
                            {
                                if (TimeCheck.IsInOpenTimeByDurMin((ETriggerType)actTab.Value.RefreshType, ServerConfig.MergetServerActTime,
                                    actTab.Value.ParamList[0] * 60, 0))
                                {
                                    // CurTime is read right before the script call, so
                                    // "OnActivityStart" receives the restart time together with
                                    // the table row Id, the same arguments as every other branch.
                                    long curTime = CurTime;
                                    GetLuaInterface().ExeScript(actTab.Value.ScriptID, "OnActivityStart", this, curTime, actTab.Value.Id);
                                }
                            }
                            else
                            {
                                if (TimeCheck.IsInOpenTimeByDurMin((ETriggerType)actTab.Value.RefreshType, ServerConfig.MergetServerActTime,
                                    actTab.Value.ParamList[1], (int)actTab.Value.RefreshTime))
                                {
                                    long curTime = CurTime;
                                    GetLuaInterface().ExeScript(actTab.Value.ScriptID, "OnActivityStart", this, curTime, actTab.Value.Id);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (actTab.Value.ScriptID == 3021)
                        {
                            // Non-merge global rows use the same 3021 split but go through
                            // IsActivityTime. This assumes ParamList has at least one entry for
                            // script 3021 and at least two for the others.
                            if (IsActivityTime(actTab.Value, actTab.Value.ParamList[0] * 60))
                            {
                                long curTime = CurTime;
                                GetLuaInterface().ExeScript(actTab.Value.ScriptID, "OnActivityStart", this, curTime, actTab.Value.Id);
                            }
                        }
                        else
                        {
                            if (IsActivityTime(actTab.Value, actTab.Value.ParamList[1]))
                            {
                                long curTime = CurTime;
                                GetLuaInterface().ExeScript(actTab.Value.ScriptID, "OnActivityStart", this, curTime, actTab.Value.Id);
                            }
                        }
                    }
                }
                else if (actTab.Value.SceneId == SceneClassId && SceneInstId == 0)
                {
                    // A row tied to a specific scene class starts only in instance 0 of that
                    // class, with ParamList[1] as the duration.
                    if (IsActivityTime(actTab.Value, actTab.Value.ParamList[1]))
                    {
                        long curTime = CurTime;
                        GetLuaInterface().ExeScript(actTab.Value.ScriptID, "OnActivityStart", this, curTime, actTab.Value.Id);
                    }
                }
                //处理镜像场景翻倍的活动
                else if (actTab.Value.SceneId == SceneClassId && actTab.Value.IsEffMirror)
                {
                    // Rows flagged IsEffMirror also start in the non-zero instances of their
                    // class, because instance 0 has already been taken by the branch above. Rows
                    // without the flag never start in those instances.
                    if (IsActivityTime(actTab.Value, actTab.Value.ParamList[1]))
                    {
                        long curTime = CurTime;
                        GetLuaInterface().ExeScript(actTab.Value.ScriptID, "OnActivityStart", this, curTime, actTab.Value.Id);
                    }
                }
            }
            // Runs once after every table row has been checked, with true as its argument.
            Tick_WanGuServerOpenAct(true);
        }
        //返回是否在可刷新周期内
        private bool IsActivityTime(Tab_TriggerActivity actTab, int durationMin)
        {
            // RefreshType picks how the end of the window is derived. Type 6 counts EndTime
            // minutes from DBConfig.ServerOpenTime. Type 11 builds a time from EndTime through
            // StartTimeForFixTrigerTypeByYerr and uses a fixed duration of 1. All other types pass
            // RefreshTime directly with the given duration.
            switch (actTab.RefreshType)
            {
                case 6:
                {
                    //开服经过活动结束时间（活动依赖配置在Tab_TriggerActivity里的refreshtype来配置）
                    DateTime endTime = DBConfig.ServerOpenTime.AddMinutes(actTab.EndTime);
                    //以开服后大概50天后开启投资计划
                    if (actTab.SceneId == -1 && actTab.ParamList[0] == 200)
                    {
                        // Global rows with ParamList[0] of 200 push the end back by 1440 minutes
                        // and widen the duration by the same amount. For example, an EndTime of
                        // 72000 ends 73440 minutes after server open, and the duration grows to
                        // durationMin + 1440.
                        endTime = DBConfig.ServerOpenTime.AddMinutes(actTab.EndTime+1440);
                        durationMin += 1440;
                    }

                    if (TimeCheck.IsInOpenTimeByEndTime((ETriggerType)actTab.RefreshType, durationMin, endTime))
                        return true;
                    // Each case breaks out when its check fails, so the method falls through to
                    // return false.
                    break;
                }
                case 11:
                {
                    DateTime refreshTime = TimeCheck.StartTimeForFixTrigerTypeByYerr(actTab.EndTime);
                    if (TimeCheck.IsInOpenTimeByEndTime((ETriggerType)actTab.RefreshType, 1, refreshTime))
                        return true;
                    break;
                }
                default:
                    //如果当前时间在配置刷新时间内
                    if (TimeCheck.IsInOpenTimeByEndTime((ETriggerType)actTab.RefreshType, durationMin, actTab.RefreshTime))
                        return true;
                    break;
            }
            return false;
        }

#region 默认场景逻辑

        private void Tick_DelObjs()
        {
            // Candidates are gathered into a separate list before any deletion, so nothing is
            // deleted while the foreach over m_dicObj.Values is running. A Dictionary enumerator
            // throws if the dictionary changes during enumeration.
            List<Obj> lstDelObjs = new List<Obj>();
            //整理出要删除的对象列表
            foreach (Obj obj in m_dicObj.Values)
            {
                // Both conditions must hold. An object marked NeedDelete that is still active
                // stays in the scene until a later tick after it has been deactivated.
                if (obj.NeedDelete && obj.Active==false)
                {
                    lstDelObjs.Add(obj);
                }
            }
            //逐个删除每个需要删除的对象
            for (int i = 0; i < lstDelObjs.Count; i++)
            {
                DelNonUserObjImmediate(lstDelObjs[i]);
            }
        }
        /// <summary>
        /// 强制删除所有怪物
        /// </summary>
        public void DelAllMonster()
        {
            List<Obj> lstDelObjs = new List<Obj>();
            //整理出要删除的对象列表
            foreach (Obj obj in m_dicObj.Values)
            {
                if (obj.GetObjType() == ObjType.Type_Monster)
                {
                    // Unlike Tick_DelObjs, this ignores NeedDelete. It clears the active flag
                    // itself and then deletes every monster at once, again collecting the monsters
                    // first so the dictionary is not changed mid-enumeration.
                    obj.SetActiveFlag(false);
                    lstDelObjs.Add(obj);
                }
            }
            //逐个删除每个需要删除的对象
            for (int i = 0; i < lstDelObjs.Count; i++)
            {
                DelNonUserObjImmediate(lstDelObjs[i]);
            }
        }

        /// <summary>
        /// 强制删除所有GroupPoint
        /// </summary>
        public void DelAllGroupPoint()
        {
            List<Obj> lstDelObjs = new List<Obj>();
            //整理出要删除的对象列表
            foreach (Obj obj in m_dicObj.Values)
            {
                if (obj.GetObjType() == ObjType.Type_GroupPoint)
                {
                    // Group points are only deactivated here. Nothing in this method removes them
                    // from m_dicObj, so their removal is left to the normal deletion path.
                    lstDelObjs.Add(obj);
                }
            }
            //逐个删除每个需要删除的对象
            for (int i = 0; i < lstDelObjs.Count; i++)
            {
                lstDelObjs[i].SetActiveFlag(false);
            }
        }
		
		/// <summary>
        /// 删除所有指定匹配的groupId GroupPoint
        /// </summary>
        public void DelGroupPointByGroupPointId(int GroupPointId)
        {
            Obj_GroupPoint tmpObjGroupPoint = null;
            // Walks the dictionary with its enumerator and only flips flags, so the dictionary
            // never changes while it is being walked. Non-group-point objects fail the as cast and
            // are skipped, and every group point whose Id matches is deactivated, not just the
            // first.
            Dictionary<int, Obj>.Enumerator iter = m_dicObj.GetEnumerator();
            while (iter.MoveNext())
            {
                tmpObjGroupPoint = iter.Current.Value as Obj_GroupPoint;
                if (tmpObjGroupPoint != null)
                {
                    if (tmpObjGroupPoint.GroupPoint.Id == GroupPointId)
                    {
                        tmpObjGroupPoint.SetActiveFlag(false);
                    }
                }
            }
        }
        private void Tick_ActiveObjs()
        {
            // CurTime is read once, so every object ticked in this pass sees the same base time.
            long curTime = CurTime;
            foreach (Obj obj in m_dicObj.Values)
            {
                //这里Obj基类就有，用于给tick提供基准时间
                if (obj.Active)
                {
                    // Active objects get the time through UpdateTime before Tick runs. Inactive
                    // objects are not ticked normally; they receive the time through Tick_DeActive
                    // instead.
                    obj.UpdateTime(curTime);
                    obj.Tick();
                }
                else
                    obj.Tick_DeActive(curTime);
            }
        }
#endregion
        //场景初始化
        public virtual void Initialize()
        {
            //根据配置初始化区域
            InitZone();
            //初始化掉落包池
            m_DropBoxPool.Init(20);
            //初始化组合点池
            m_GroupPointPool.Init(20);
            //初始化场景怪物
            InitSceneMonster();
            //初始化场景组合点
            InitSceneGroupPoint();
            //制定一个1秒的计时器
            m_SecTimer.BeginTimer(1000, CurTime);
        }

        /// <summary>
        /// 寻路
        /// 用于角色出生直接移动至任意坐标点
        /// </summary>
        /// <param name="vStartPos">角色坐标</param>
        /// <param name="vEndPos">要到目的地的坐标</param>
        /// <param name="vPathCont">存放路点的列表</param>
        /// <returns>true - 精确寻路, false - 未启用寻路</returns>

        public bool FindPath(Vector3 vStartPos, Vector3 vEndPos, out PathCont vPathCont)
        {
            // The out parameter gets a fresh PathCont before any return. On the short-distance
            // exit it stays empty and false is returned.
            vPathCont = new PathCont();

            if (MyUtility.GetDistance2D(vStartPos, vEndPos) < 0.1f)
            {
                return false;
            }

            vPathCont.CleanUp();
            // The path is a single start-to-end node, and no obstacle check happens here. A true
            // result means only that the two points are at least 0.1 apart in 2D.
            vPathCont.PushBack(new PathNode(vStartPos, vEndPos));

            return true;
        }

        /// <summary>
        /// 简单的直线寻路
        /// 从当前坐标到目标坐标，沿直线前进搜索
        /// 防止运动至障碍上
        /// </summary>
        /// <param name="vStartPos">角色坐标</param>
        /// <param name="vEndPos">要到目的地的坐标</param>
        /// <param name="vEndRefixedPos">修正后的坐标</param>
        /// <returns>返回是否正常的值</returns>
        public bool FindStraight(Vector3 vStartPos, Vector3 vEndPos, out Vector3 vEndRefixedPos)
        {
            bool bRetValue = true;
            float fDistance = MyUtility.GetDistance2D(vStartPos, vEndPos);
            vEndRefixedPos = new Vector3();

            // Below 0.1 the corrected point is the start position and the result is false. Every
            // longer distance returns true, even when the walk stops early.
            if (fDistance >= 0.1f)
            {
                float fDirection = MyUtility.CaclDirection(vStartPos, vEndPos);
                Vector3 vTempPos = new Vector3();

                int i;
                // Samples points 0.5 apart along the direction, at most 128 of them, so the walk
                // reaches no further than 63.5. Each walkable sample overwrites the result, and
                // the first blocked sample stops the walk. For example, with a distance of 2.2 the
                // samples are 0, 0.5, 1.0, 1.5 and 2.0, then i=5 gives 2.5, which is at least 2.2,
                // so the end point itself is tested.
                for (i = 0; i < 128; ++i)
                {
                    float fLength = (float)i * 0.5f;
                    if (fLength < fDistance)
                    {
                        // Only x and z are computed, using cos and sin of the direction from
                        // CaclDirection. The y of the result keeps the 0 it got from new
                        // Vector3().
                        vTempPos.x = vStartPos.x + fLength * (float)System.Math.Cos(fDirection);
                        vTempPos.z = vStartPos.z + fLength * (float)System.Math.Sin(fDirection);

                        if (m_SceneObstacle.GetObstacleValue(vTempPos) == SceneObstacle.OBSTACLE_VALUE_WALKABLE)
                        {
                            vEndRefixedPos.x = vTempPos.x;
                            vEndRefixedPos.z = vTempPos.z;
                        }
                        else
                            break;
                    }
                    else
                    {
                        // The exact end point is taken only if it is walkable. Otherwise the
                        // result stays at the last walkable sample. When the distance exceeds
                        // 63.5, the loop runs out before this branch and the end is never tested.
                        if (m_SceneObstacle.GetObstacleValue(vEndPos) == SceneObstacle.OBSTACLE_VALUE_WALKABLE)
                        {
                            vEndRefixedPos.x = vEndPos.x;
                            vEndRefixedPos.z = vEndPos.z;
                        }
                        break;
                    }
                }
            }
            else
            {
                vEndRefixedPos.x = vStartPos.x;
                vEndRefixedPos.z = vStartPos.z;

                bRetValue = false;
            }

            return bRetValue;
        }

        /// <summary>
        /// 寻找离目的点最近的可行走点
        /// 从目的点开始，倒推寻找
        /// </summary>
        /// <param name="vStartPos">角色坐标</param>
        /// <param name="vEndPos">要到目的地的坐标</param>
        /// <param name="vEndPosRefixed">目的地修正后的坐标</param>
        /// <returns>返回是否正常的值</returns>

        public bool FindDest(Vector3 vStartPos, Vector3 vEndPos, out Vector3 vEndPosRefixed)
        {
            // Stays false for distances under 0.1 and when no walkable sample is found. In both
            // cases the out value is the zero vector.
            bool bRetValue = false;

            vEndPosRefixed = new Vector3();

            float fDistance = MyUtility.GetDistance2D(vStartPos, vEndPos);

            if (fDistance >= 0.1f)
            {
                // When both endpoints are walkable the end is accepted unchanged. The squares
                // between them are not checked.
                if (m_SceneObstacle.GetObstacleValue(vStartPos) == SceneObstacle.OBSTACLE_VALUE_WALKABLE && m_SceneObstacle.GetObstacleValue(vEndPos) == SceneObstacle.OBSTACLE_VALUE_WALKABLE)
                {
                    vEndPosRefixed.x = vEndPos.x;
                    vEndPosRefixed.z = vEndPos.z;
                    bRetValue = true;
                }
                else
                {
                    float fDirection = MyUtility.CaclDirection(vStartPos, vEndPos);
                    Vector3 vTempPos = new Vector3();

                    // Steps back from the end toward the start by 0.5 and takes the first walkable
                    // sample. For example, with a distance of 3.0 the samples are 3.0, 2.5, 2.0,
                    // 1.5, 1.0 and 0.5, and the start itself is never sampled. If only the start
                    // is blocked, the first sample is the end point and it is returned.
                    while (fDistance > 0.1f)
                    {
                        vTempPos.x = vStartPos.x + fDistance * (float)System.Math.Cos(fDirection);
                        vTempPos.z = vStartPos.z + fDistance * (float)System.Math.Sin(fDirection);

                        if (m_SceneObstacle.GetObstacleValue(vTempPos) == SceneObstacle.OBSTACLE_VALUE_WALKABLE)
                        {
                            vEndPosRefixed.x = vTempPos.x;
                            vEndPosRefixed.z = vTempPos.z;
                            bRetValue = true;

                            break;
                        }

                        fDistance -= 0.5f;
                    }
                }
            }

            return bRetValue;
        }

        /// <summary>
        /// 创建场景宝箱
        /// </summary>
        /// <param name="nTreasureId"></param>
        /// <param name="nCount"></param>
        public void CreateTreasureBox(int nTreasureId, int nCount)
        {
            List<Tab_PostionRandom> lstPosRandom = new List<Tab_PostionRandom>();

            // Only position rows whose SceneID equals this scene's class id are candidates.
            var tmpData = DataInstance<Tab_PostionRandom>.Instance.GetData().Where(x => x.Value.SceneID == m_nSceneClassId);

            foreach (var Data in tmpData)
            {
                lstPosRandom.Add(Data.Value);
            }

            int nCreatedCount = 0;

            // The counter i only limits the number of attempts to the starting row count. Each
            // attempt picks a random row from the shrinking list, places boxes at that row's
            // positions, and removes the row so it cannot be picked again.
            for (int i = lstPosRandom.Count - 1; i >= 0; --i)
            {
                int nSelectIndex = RandomHelper.Instance.Range(0, lstPosRandom.Count);

                // Stops the whole placement if the random index falls outside the current list.
                if (nSelectIndex < 0 || nSelectIndex >= lstPosRandom.Count)
                    break;

                Tab_PostionRandom posTalbe = lstPosRandom[nSelectIndex];
                if (posTalbe == null)
                    continue;

                for (int j = 0; j < posTalbe.PosXList.Count; ++j)
                {
                    if (nCreatedCount >= nCount)
                        break;

                    // X and Z lists are paired by index, and X entries beyond the length of the Z
                    // list are ignored.
                    if (j >= posTalbe.PosZList.Count)
                        break;

                    // Each box gets a random rotation from Range(0, 360), with -1 passed for the
                    // other id arguments.
                    CreateGroupPoint(nTreasureId, -1, posTalbe.PosXList[j], posTalbe.PosZList[j], RandomHelper.Instance.Range(0, 360), -1);

                    nCreatedCount++;
                }

                // For example, with nCount 5 and rows of 3 positions each, the first row places 3
                // boxes and is removed, then the second row places 2 and the loop ends. A row is
                // removed only when more boxes are still needed.
                if (nCreatedCount >= nCount)
                {
                    break;
                }
                else
                {
                    lstPosRandom.RemoveAt(nSelectIndex);
                }
            }
        }

        /// <summary>
        /// 根据Guid获得玩家
        /// </summary>
        /// <param name="playerGuid">玩家Guid</param>
        /// <returns></returns>
        public Player GetPlayerByGuid(long playerGuid)
        {
            return m_ScenePlayerManager.GetPlayerByGuid(playerGuid);
        }

        public int GetSceneUserCount()
        {
            return m_ScenePlayerManager.GetPlayerCount();
        }


        /// <summary>
        /// 获取场景所有玩家列表
        /// </summary>
        /// <returns></returns>
        /// 
        public List<Obj_User> GetSceneAllUser()
        {
            return m_ScenePlayerManager.GetSceneAllUser();
        }

        /// <summary>
        /// 获取场景玩家信息
        /// <param name="nIdx">玩家</param>
        /// 
        public Obj_User GetUserByIdx(int nIdx)
        {
            return m_ScenePlayerManager.GetUserByIdx(nIdx);
        }
        // <summary>
        /// 推送消息个当前场景所有玩家
        /// </summary>
        /// <param name="vMsg">要推送的消息</param>
        /// <param name="nWorldId"></param>
        public void BroadCastToAllUser(object vMsg, int nWorldId = -1, List<string> channelIdList = null)
        {
            // The world id, channel list and message are all passed to the player manager, which
            // builds the recipient list. When that list is empty, SendMessage is not called.
            List<Obj_User> tAllUserList = m_ScenePlayerManager.GetSceneAllUser(nWorldId, channelIdList, vMsg);
            if (tAllUserList.Count > 0)
            {
                SendMessage(vMsg, tAllUserList);
            }
        }

        public void SendGreetubgCardToAllUser(Tab_NPCGreetingCard card, int nWorldId = -1)
        {
            List<Obj_User> list = m_ScenePlayerManager.GetSceneAllUser(nWorldId, null, null);
            for (int i = 0; i < list.Count; i++)
            {
                Obj_User user = list[i];

                // Each user gets a separate card object, so later changes to one user's card do
                // not affect another's.
                SMDGreetingCard card2 = new SMDGreetingCard();
                card2.Type = 1;
                // Card text passes through CheckShieldString with the private channel type. The
                // sender is recorded as -1 with the NPC card's Name.
                card2.Content = ChatOperator.CheckShieldString(card.Content, null, EChannalType.CHL_Private, false);
                card2.Time = ServerHelper.GetServerTime();
                card2.IsOpened = false;
                card2.SenderGuid = -1L;
                card2.SenderName = card.Name;
                // The user's serial is increased and stored before it is used as the card Guid. A
                // user whose serial was 0 gets a card with Guid 1.
                int serial = user.GreetingCardSerial + 1;
                user.SetGreetingCardSerial(serial);
                card2.Guid = user.GreetingCardSerial;
                card2.ReceiverGuid = user.GetGuid().m_lGuid;
                card2.ReceiverName = user.GetName();
                user.AddGreetingCard(card2);
                GC_ReceiveGreetingCard msg = new GC_ReceiveGreetingCard();
                msg.GreetingCardList.Clear();
                // The message carries the user's whole card list after the addition, not just the
                // new card.
                msg.GreetingCardList.AddRange(user.GetGreetingCardList());
                user.GetPlayer().SendMessage(msg);
            }
        }

        /// <summary>
        /// 广播Tips信息
        /// </summary>
        /// <param name="strTips"></param>
        public void BroadCastTips(string strTips, bool isCsTips = false)
        {
            // The player count is read once, and players are looked up by index. Null entries are
            // skipped, and isCsTips chooses TIPS_DEFAULT_WHOLE instead of TIPS_DEFAULT_NORMAL.
            int nPlayerCount = m_ScenePlayerManager.GetPlayerCount();
            Player player = null;

            for (int i = 0; i < nPlayerCount; ++i)
            {
                player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player != null)
                {
                    player.GetObjUser().SendServerTips(strTips, isCsTips ? ETipsType.TIPS_DEFAULT_WHOLE : ETipsType.TIPS_DEFAULT_NORMAL);
                }
            }
        }
        /// <summary>
        /// 给角色增加经验
        /// </summary>
        public void GainExp(int nType, float fRate)
        {
            int nPlayerCount = m_ScenePlayerManager.GetPlayerCount();
            Player player = null;

            for (int i = 0; i < nPlayerCount; ++i)
            {
                player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player == null)
                    continue;
                Obj_User user = player.GetObjUser();
                if (user == null)
                    continue;
                // The bonus row is looked up by the user's level, and nType indexes its ParamList.
                // Users with no row, or an nType outside the list, gain nothing.
                Tab_ActivityBonus activityBonus = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(user.Level);
                if (activityBonus != null && nType >= 0 && nType < activityBonus.ParamList.Count)
                {
                    // Convert.ToInt64 rounds the product to the nearest whole number rather than
                    // truncating it. For example, a param of 1000 with fRate 1.5 gives 1500
                    // experience.
                    long exp = (long)Convert.ToInt64(activityBonus.ParamList[nType] * fRate);
                    user.GainExp(exp, EExpType.EXPTYPE_DEFAULT, -1);
                }
            }
        }

        /// <summary>
        /// 场景受到xxx点伤害
        /// </summary>
        /// <param name="nObjId"></param>
        /// <param name="nDamage"></param>
        public virtual void OnSceneDamage(int nObjId, long nDamage) { }

        /// <summary>
        /// 怪物受到xxx点伤害
        /// </summary>
        /// <param name="nObjId"></param>
        /// <param name="nDamage"></param>
        public virtual void OnMonsterDamage(int nObjId, long nDamage, Obj_Monster monster) { }

        /// <summary>
        /// The base scene sends no rank data; only overrides do.
        /// </summary>
        protected virtual void SendRankToAllUser() { }
        /// <summary>
        /// 发送系统公告
        /// </summary>
        /// <param name="nDicId">公告id</param>
        /// <param name="atrparam">公告参数</param>
        public void SendSystemShoutNormalMessage(int nDicId, string atrparam = null)
        {
            // Passes the dictionary id through to ChatOperator as a SMTP_TIPS system shout, with
            // the optional parameter string.
            ChatOperator.SendSystemShoutChat(nDicId, ESystemMessageType.SMTP_TIPS, false, true, atrparam);
        }

        /// <summary>
        /// 创建随机机器人
        /// </summary>
        public void CreateRunningRobot()
        {
            // Walks the scheduled tick list backwards and skips entries whose time is still in the
            // future. Each due entry is removed from the list and may spawn one monster.
            for (int i = m_lstCreateRunningMTicks.Count - 1; i >= 0; i--)
            {
                //不到创建时间
                if (m_lstCreateRunningMTicks[i] > ServerHelper.GetServerTime())
                {
                    continue;
                }
                //开始创建
                m_lstCreateRunningMTicks.Remove(m_lstCreateRunningMTicks[i]);

                //开始随机创建一个新手
                //暂写死世界副本随机
                int[] pvpMonsters = new int[]{3210, 3211, 3212, 3213, 3214, 3215, 3216, 3217,
                                         3218, 3219, 3220, 3221, 3222, 3223, 3224, 3225,
                                         3226, 3227, 3228, 3229, 3230, 3231, 3232, 3233 };
                // Picks one of the 24 listed role ids at random.
                int randIdx = RandomHelper.Instance.Range(0, pvpMonsters.Length);
                int monsterId = pvpMonsters[randIdx];
                //创建怪物
                if (RunningMonsterCount < 50)
                {
                    // The due tick is already consumed before the cap of 50 running monsters is
                    // checked, so a tick that arrives while the cap is full spawns nothing. A
                    // missing attribute row returns at once, leaving the remaining ticks for the
                    // next call.
                    Tab_RoleBaseAttr vAttrInfo = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(monsterId);
                    if (vAttrInfo == null)
                        return;

                    Tab_SceneClass selectedSceneTab = DataInstance<Tab_SceneClass>.Instance.GetDataById(m_nSceneClassId);
                    // The robot base id is the key of the first Tab_RobotBase row whose RoleId
                    // matches the chosen role.
                    int baseMonserId = DataInstance<Tab_RobotBase>.Instance.GetData().Where(o => o.Value.RoleId == vAttrInfo.Id).FirstOrDefault().Key;
                    // A random integer from Range(-40000, 60000) is cast to float and divided by
                    // 10000, which gives an offset around the scene entry point. For example,
                    // 25000 becomes 2.5.
                    float randomXOff = (float)RandomHelper.Instance.Range(-40000, 60000) / 10000;
                    float randomZOff = (float)RandomHelper.Instance.Range(-40000, 60000) / 10000;
                    var monster = CreateMonster(vAttrInfo, selectedSceneTab.Entry_Rotation, selectedSceneTab.Entry_x + randomXOff, selectedSceneTab.Entry_z + randomZOff, 0, null, -1, -1, -1, baseMonserId, false);
                    // Counts every spawn made here. This file never lowers the count.
                    RunningMonsterCount += 1;
                    LogSystem.Scene.Trace("Scene {0} add Running Monster RunningMonsterCount={1}", m_nSceneClassId, RunningMonsterCount);
                }
            }
        }

        #region 消息接受函数
        public override void HandleTask(PlayerEnterScene vTask)
        {
            // The status is set before the player is added. m_bLogin chooses between the login and
            // change-scene reasons.
            vTask.m_Player.PlayerStatus = EPlayerStatus.Scene_Playing;

            //得添加到场景内
            m_ScenePlayerManager.Add(vTask.m_Player, vTask.m_bLogin ? PlayerManager.EReasonForAddPlayer.Add_For_Login : PlayerManager.EReasonForAddPlayer.Add_For_ChangeScene);
        }

        public override void HandleTask(PlayerEnterFromOtherWorld vTask)
        {
            vTask.m_Player.PlayerStatus = EPlayerStatus.Scene_Playing;
            bool bIsOldChar = false;
            // Read before the player is added. A non-zero CurSceneClassId marks an existing
            // character, which keeps its stored position in the default branch below.
            if (vTask.m_Player.GetObjUser().CurSceneClassId != 0)
            {
                bIsOldChar = true;
            }
            //得添加到场景内
            m_ScenePlayerManager.Add(vTask.m_Player, PlayerManager.EReasonForAddPlayer.Add_For_Login);

            Tab_SceneClass tabScene = DataInstance<Tab_SceneClass>.Instance.GetDataById(m_nSceneClassId);
            // Without a scene table row, the player has already been added but gets no placement,
            // skill reset, zone update or world-server reply.
            if (tabScene == null)
                return;

            // Scene class 999 places the player at a random position from GetWanMoDaoRandomPos,
            // and nDir chooses between two fixed rotations. Scene class 1650 places the player by
            // battle camp, with BC_RED getting one rotation and every other camp the other.
            if (SceneClassId == 999)
            {
                int nDir = 0;
                Vector3 vBornPos = MyUtility.GetWanMoDaoRandomPos(ref nDir);
                if (nDir == 0)
                    vTask.m_Player.GetObjUser().SetScenePos(vBornPos.x, vBornPos.z, 0, 0.24609143F);
                else
                    vTask.m_Player.GetObjUser().SetScenePos(vBornPos.x, vBornPos.z, 0, -0.61086524F);
            }
            else if(SceneClassId == 1650)
            {
                Vector3 vBornPos = MyUtility.GetBattlefieldRandomPos(vTask.m_Player.GetObjUser().m_BattleCamp);
                vTask.m_Player.GetObjUser().SetScenePos(vBornPos.x, vBornPos.z, 0, vTask.m_Player.GetObjUser().m_BattleCamp == EBattleCamp.BC_RED ? 1.57079637f : 4.6774826f);
            }
            else
            {
                if (!bIsOldChar)
                {
                    vTask.m_Player.GetObjUser().SetScenePos(tabScene.Entry_x, tabScene.Entry_z, tabScene.Entry_y, tabScene.Entry_Rotation);
                }
            }
            // Runs for every scene class once the position has been settled.
            vTask.m_Player.GetObjUser().ResetLadderGuestPlayerSkill(true);
            vTask.m_Player.GetObjUser().UpdateZone();

            //通知地图服玩家的坐标
            SS_RetGoIsland vRequestMsg = new SS_RetGoIsland();
            // The reply carries Result 0, this world's id, the external IP and port 9526. It is
            // sent through the player's WorldServerType to the player's NativeWorldId.
            vRequestMsg.Charguid = vTask.m_Player.GetObjUser().GetGuid().m_lGuid;
            vRequestMsg.Result = 0;
            vRequestMsg.WorldId = (int)DBConfig.WorldId;
            vRequestMsg.ServerIp = ServerConfig.ExternalServerIp;
            vRequestMsg.ServerPort = 9526;
            vRequestMsg.WorldServerType = vTask.WorldServerType;
            WorldServerTool.TransMsgToWorldServer(vTask.WorldServerType, vTask.m_Player.GetObjUser().NativeWorldId, vRequestMsg);
            // Logged at Error level on every successful entry.
            LogSystem.OtherWorld.Error("TransMsgToWorldServer SS_RetGoIsland send {0} {1}", vRequestMsg.WorldId, vTask.m_Player.GetObjUser().NativeWorldId);
        }

        /// <summary>
        /// 接受玩家加入本场景的任务
        /// </summary>
        /// <param name="vTask">接受来的任务</param>
        public override void HandleTask(PlayerAcceptChangeSceneTask vTask)
        {
            // Removing the player from this scene comes first. If the guid is not in this scene,
            // nothing else happens.
            Player player = m_ScenePlayerManager.PopPlayerByGuid(vTask.m_Guid, PlayerManager.EReasonForDelPlayer.Del_For_Change_Scene);
            if (player != null)
            {
                PlayerChangeSceneTask task = new PlayerChangeSceneTask();
                player.GetObjUser().SetLastSceneInfo();
                // Position comes from the task's target x, z and y with a rotation argument of
                // 100.0f. The facing direction is then set separately from FaceDir.
                player.GetObjUser().SetScenePos(vTask.m_TargetPos.x, vTask.m_TargetPos.z, vTask.m_TargetPos.y, 100.0f);
                player.GetObjUser().SetFaceDir(vTask.FaceDir);

                task.m_Player = player;
                task.m_nDestSceneId = vTask.m_nDestSceneId;
                // From here the EVENT service owns the player, together with the destination scene
                // id.
                ServiceManager.Instance.ReceiveTask(ServiceType.EVENT, task);
            }
        }

        /// <summary>
        /// 接受场景对所有玩家进行广播的任务
        /// </summary>
        /// <param name="vTask">接受来的任务</param>
        public override void HandleTask(BroadcastMsgToAllUserTsk vTask)
        {
            // Passes the world and channel filters through unchanged.
            BroadCastToAllUser(vTask.GCMsg, vTask.WorldId, vTask.ChannelIdList);
        }

        public override void HandleTask(SendGreetubgCardToAllUserTsk vTask)
        {
            SendGreetubgCardToAllUser(vTask.NpcCard, vTask.WorldId);
        }

        /// <summary>
        /// 接受向所有仙盟成员广播的任务
        /// </summary>
        /// <param name="vTask"></param>
        public override void HandleTask(BroadcastMsgToGuildMember vTask)
        {
            int nPlayerCount = m_ScenePlayerManager.GetPlayerCount();
            Player player = null;

            for (int i = 0; i < nPlayerCount; ++i)
            {
                player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player == null)
                    continue;

                long lUserGuildId = player.GetObjUser().GetGuildId();
                // Players with no guild id, or a guild id of 0 or less, are never matched, even if
                // TargetGuid is 0 or negative.
                if (lUserGuildId <= 0 || lUserGuildId != vTask.TargetGuid)
                    continue;

                player.SendMessage(vTask.Msg);
            }
        }

        /// <summary>
        /// 接受向本场景的玩家发送自定义消息的任务
        /// </summary>
        /// <param name="vTask">接受来的任务</param>
        public override void HandleTask(SendPlayerCharMsg vTask)
        {
            // The message is sent only when the player is in this scene and has a user object.
            Player player = GetPlayerByGuid(vTask.TargetGuid);
            if (player != null)
            {
                Obj_User _user = player.GetObjUser();
                if (_user != null)
                {
                    player.SendMessage(vTask.Msg);
                }
            }
        }

        /// <summary>
        /// 角色局部刷新聚宝福袋
        /// </summary>
        /// <param name="vTask"></param>
        public override void HandleTask(SendPlayerCharMsgForUpdateJuBaoFuDai vTask)
        {
            Player player = GetPlayerByGuid(vTask.TargetGuid);
            if (player != null)
            {
                Obj_User _user = player.GetObjUser();
                if (_user != null)
                {
                    player.SendMessage(vTask.Msg);

                    // After the refresh message is sent, the tip flag is set only when the flag is
                    // not set yet, the message is a GC_JuBaoFuDai_Ret with user data, and every
                    // Tab_SYHJuBaoPen row with ids 1 to 6 has its RMBId in RechargeList. Missing
                    // rows are skipped, so if none of those rows exist the flag is set.
                    if (!_user.GetMissionMF(EMissionFlagId.MFI_FuDaiTips))
                    {
                        if (vTask.Msg is GC_JuBaoFuDai_Ret)
                        {
                            GC_JuBaoFuDai_Ret fudaiInfo = vTask.Msg as GC_JuBaoFuDai_Ret;
                            if (fudaiInfo != null && fudaiInfo.UserData != null)
                            {
                                bool isReturn = true;
                                for (int i = 1; i < 7; i++)
                                {
                                    var rmbData = DataInstance<Tab_SYHJuBaoPen>.Instance.GetDataById(i);
                                    if (rmbData != null)
                                    {
                                        if (!fudaiInfo.UserData.RechargeList.Contains(rmbData.RMBId))
                                        {
                                            isReturn = false;
                                            break;
                                        }
                                    }
                                }
                                if (isReturn)
                                {
                                    _user.SetMissionMF(EMissionFlagId.MFI_FuDaiTips, true);
                                }
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// 全服红包局部刷新
        /// </summary>
        /// <param name="vTask"></param>
        public override void HandleTask(SendPlayerCharMsgForGlobalLuckyPacket vTask)
        {
            Player player = GetPlayerByGuid(vTask.TargetGuid);
            if (player != null)
            {
                Obj_User user = player.GetObjUser();
                if (user != null)
                {
                    player.SendMessage(vTask.Msg);

                    // Only operation 3 with result 0 credits money. The amount is the CopyMoneyNum
                    // entry for the latest receiver: with 3 receivers, index 2 is used.
                    GC_OpGuildLuckyPacket_Ret packetRet = vTask.Msg as GC_OpGuildLuckyPacket_Ret;
                    if (packetRet.Op == 3 && packetRet.Result == 0)
                    {
                        if (packetRet.LuckyPacket.CopyMoneyNum.Count > 0 && packetRet.LuckyPacket.CopyMoneyNum.Count >= packetRet.LuckyPacket.CopyReceiverGuid.Count)
                        {
                            int moneyNum = packetRet.LuckyPacket.CopyMoneyNum[packetRet.LuckyPacket.CopyReceiverGuid.Count - 1];
                            user.AddMoney((MONEYTYPE)packetRet.LuckyPacket.MoneyType, moneyNum, EMoneySource.EMoneySource_LuckyPacket, true, true);
                            // The YuanBao log records the packet's total MoneyNum in both the
                            // packet amount and cost fields, not the amount credited above.
                            LogSystem.YuanBaoChange.Info("[redpacketGet]: CharGuid = {0}, Name = {1}, Level = {2}, VipLevel = {3}, PacketType = {4}, PacketMoneyNum = {5}, PacketMoneyType = {6}, CostYuanBao = {7}",
                                user.GetGuid().m_lGuid, user.UserName, user.Level, user.GetVipLvl(), packetRet.LuckyPacket.Type, packetRet.LuckyPacket.MoneyNum, packetRet.LuckyPacket.MoneyType, packetRet.LuckyPacket.MoneyNum);
                            user.Achievement_RedPacketCount(1);
                        }
                        else
                        {
                            LogSystem.Default.Error("CG_OpGuildLuckyPacket_Handler  CopyMoneyNum Count ={0},CopyReceiverGuid Count ={1}", packetRet.LuckyPacket.CopyMoneyNum.Count, packetRet.LuckyPacket.CopyReceiverGuid.Count);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 致敬月签局部刷新
        /// </summary>
        /// <param name="vTask"></param>
        public override void HandleTask(SendPlayerCharMsgForGreetingCard vTask)
        {
            Player player = GetPlayerByGuid(vTask.TargetGuid);
            if (player != null)
            {
                Obj_User user = player.GetObjUser();
                if (user != null)
                {
                    // The card from the task is updated in place. It gets the next serial as its
                    // Guid and the receiver's guid and name before being stored.
                    SMDGreetingCard info = vTask.GreetingCard;
                    int serial = user.GreetingCardSerial + 1;
                    user.SetGreetingCardSerial(serial);
                    info.Guid = user.GreetingCardSerial;
                    info.ReceiverGuid = vTask.TargetGuid;
                    info.ReceiverName = user.GetName();
                    user.AddGreetingCard(info);
                    //同步通知
                    GC_ReceiveGreetingCard receiveMsg = new GC_ReceiveGreetingCard();
                    receiveMsg.GreetingCardList.Clear();
                    receiveMsg.GreetingCardList.AddRange(user.GetGreetingCardList());
                    player.SendMessage(receiveMsg);
                }
            }
        }

        /// <summary>
        /// 参拜
        /// </summary>
        /// <param name="vTask"></param>
        public override void HandleTask(SendGreetingCardTask vTask)
        {
            // The card is built with Guid -1. The receiving scene replaces that with its own
            // serial when it handles the SendPlayerCharMsgForGreetingCard task.
            SMDGreetingCard info = new SMDGreetingCard();
            info.Guid = -1;
            info.Type = vTask.CardType;
            info.Content = ChatOperator.CheckShieldString(vTask.Content, null, EChannalType.CHL_Private, false);
            info.Time = vTask.Time;
            info.IsOpened = false;
            info.SenderGuid = vTask.MyUserGuid;
            info.SenderName = vTask.SenderName;
            //传送给对方服务器
            SendPlayerCharMsgForGreetingCard message = new SendPlayerCharMsgForGreetingCard();
            message.TargetGuid = vTask.OtherGuid;
            message.GreetingCard = info;
            TransportToUserTask task = new TransportToUserTask();
            task.m_Guid.m_lGuid = vTask.OtherGuid;
            task.m_Task = message;
            // The card is dispatched before the sender is checked, so it is sent even when the
            // sender is not in this scene.
            ServiceManager.Instance.ReceiveTask(ServiceType.EVENT, task);
            //在本地扣除数量然后发送奖励
            Player player = GetPlayerByGuid(vTask.MyUserGuid);//只能和本地玩家玩
            if (player == null)
                return;
            Obj_User user = player.GetObjUser();
            if (user != null)
            {
                Tab_ClientConfig staticData = DataInstance<Tab_ClientConfig>.Instance.GetDataById(12000);
                Tab_ClientConfig staticData2 = DataInstance<Tab_ClientConfig>.Instance.GetDataById(12001);
                Tab_ClientConfig staticData3 = DataInstance<Tab_ClientConfig>.Instance.GetDataById(12002);
                bool bSpecial = false;
                // The special day is when the local date matches the Param values of config rows
                // 12000, 12001 and 12002, read as year, month and day.
                if (DateTime.Now.Year == staticData.Param && DateTime.Now.Month == staticData2.Param && DateTime.Now.Day == staticData3.Param)
                {
                    bSpecial = true;
                }
                //先检查背包，背包够就直接放包里，不够就发邮件
                if ((user.AvailableBagSize >= 3 && !bSpecial) || (user.AvailableBagSize >= 4 && bSpecial))
                {
                    Tab_GreetingCardReward staticRes = DataInstance<Tab_GreetingCardReward>.Instance.GetDataById(1);
                    for (int i = 0; i < staticRes.ItemList.Count; ++i)
                    {
                        ItemOperator.CreateItemToBag(user, staticRes.ItemList[i], staticRes.ItemCountList[i], true, EItemSource.EItemSource_GreetingCard, false, true);
                    }
                    if (bSpecial)
                    {
                        ItemOperator.CreateItemToBag(user, staticRes.SpecialItem, staticRes.SpecialCount, true, EItemSource.EItemSource_GreetingCard, false, true);
                    }
                }
                else
                {
                    Tab_Mail staticMail = DataInstance<Tab_Mail>.Instance.GetDataById(1901);
                    if (staticMail == null)
                        return;
                    List<int> itemIdList = new List<int>();
                    List<int> itemCountList = new List<int>();
                    List<bool> islockList = new List<bool>();
                    Tab_GreetingCardReward staticRes = DataInstance<Tab_GreetingCardReward>.Instance.GetDataById(1);
                    for (int i = 0; i < staticRes.ItemList.Count; ++i)
                    {
                        // Item ids of -1 are left out of the mail. The mail is sent only when at
                        // least one item remains.
                        if (staticRes.ItemList[i] == -1)
                            continue;
                        itemIdList.Add(staticRes.ItemList[i]);
                        itemCountList.Add(staticRes.ItemCountList[i]);
                        islockList.Add(true);
                    }
                    if (bSpecial)
                    {
                        itemIdList.Add(staticRes.SpecialItem);
                        itemCountList.Add(staticRes.SpecialCount);
                        islockList.Add(true);
                    }

                    if (itemIdList.Count > 0)
                    {
                        MailOperator.SendMailByData(vTask.MyUserGuid, staticMail.Title, staticMail.Content, itemIdList, itemCountList, islockList);
                    }
                }

                user.SendServerTips("#{2002080}");

                //写入赠送玩家的数量
                int sendNum = user.GetMissionMD(EMissionDataId.MDI_GreetingCardGiveNum);
                // Both counters are written on the sending user's own mission data: the give count
                // goes down by one and the get count goes up by one.
                user.SetMissionMD(EMissionDataId.MDI_GreetingCardGiveNum, sendNum - 1);
                //写入被赠送玩家的待领数量
                int receiveNum = user.GetMissionMD(EMissionDataId.MDI_GreetingCardGetNum);
                user.SetMissionMD(EMissionDataId.MDI_GreetingCardGetNum, receiveNum + 1);

                //同步刷新可赠送列表(打开月签界面中的清空)
                GC_SendGreetingCard ret = new GC_SendGreetingCard();
                // An empty GC_SendGreetingCard message is sent to the sender.
                player.SendMessage(ret);
            }
        }

        public override void HandleTask(ShutdownTask vTask)
        {
            // Removes every player from this scene's manager.
            m_ScenePlayerManager.DelAll();
        }

        public override void HandleTask(KickPlayerInScene vTask)
        {
            // Removes the player with the Del_For_Replaced reason, and the popped player is not
            // used further.
            m_ScenePlayerManager.PopPlayerByGuid(new Guid64() { m_lGuid = vTask.Guid }, PlayerManager.EReasonForDelPlayer.Del_For_Replaced);
        }

        public override void HandleTask(SendYingYongBaoGift vTask)
        {
            Player player = GetPlayerByGuid(vTask.Guid);
            if (player != null)
            {
                Obj_User _user = player.GetObjUser();
                if (_user != null)
                {
                    // The gift is handed to the user only when the player is in this scene.
                    _user.SendYingYongBaoGift(vTask.GiftId);
                }
            }
        }

        public override void HandleTask(BanCharInScene vTask)
        {
            Player player = GetPlayerByGuid(vTask.BanInfo.Guid);
            if (player != null)
            {
                Obj_User _user = player.GetObjUser();
                if (_user != null)
                {
                    // The ban is applied only when the player is in this scene and has a user
                    // object.
                    _user.BanChar(vTask.BanInfo);
                }
            }
        }

        public override void HandleTask(SetPlayerVIPInfoTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.Guid);
            if (player == null)
                return;
            // The VIP level is set before the VIP experience; both come from the task's VipInfo.
            player.GetObjUser().SetVipLvl(vTask.VipInfo.VIPLvl);
            player.GetObjUser().SetVipExp(vTask.VipInfo.VIPExp);
        }

        #endregion
    }
}
