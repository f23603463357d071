/*
 * Keeps the scene's grid of zones and uses it to decide which clients get create, delete and other
 * messages as objects enter, leave or move between zones. InitZone must run first, because it
 * builds mapData and the m_pZone array that every other zone method indexes. The register,
 * unregister and change methods validate a zone id, update the Zone's membership, and call
 * ScanUser/ScanObj or their _Sub variants with radius 2. They then filter the result with CanSeeMe
 * and send through SendMessage, which picks the TCP or Lidgren path. The HandleTask overloads
 * relay boss and YunGou results either to every player in the scene or to one player found by
 * guid.
 */
using System.Collections.Generic;
using Lidgren.Network;

namespace Shark
{
    public abstract partial class Scene : ServiceCeil
    {
        /// <summary>
        /// Sends one boss refresh to every player in the scene by walking m_ScenePlayerManager by
        /// index. Null players and players without an Obj_User are skipped. GetPlayerCount is
        /// re-read on each pass, so the loop bound follows the manager's current count.
        /// </summary>
        public override void HandleTask(WorldBossRefreshOneBossTask vTask)
        {
            // The same index walk with null skips is used by each broadcast handler down to
            // RefreshShenShiTuTengTimeTask; only the user call at the end differs.
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); ++i)
            {
                var player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player == null)
                    continue;
                var user = player.GetObjUser();
                if (user == null)
                    continue;
                // Each user gets the scene id and boss id carried by the task, unchanged.
                user.OnWorldBossRefreshOneBoss(vTask.SceneId, vTask.BossId);
            }
        }

        /// <summary>
        /// Passes the whole WorldBossIdList of the task to each user in one call, rather than one
        /// call per boss.
        /// </summary>
        public override void HandleTask(WanMoMiJingBossRefreshTask vTask)
        {
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); ++i)
            {
                var player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player == null)
                    continue;
                var user = player.GetObjUser();
                if (user == null)
                    continue;
                user.OnWanMoMiJingBossRefresh(vTask.SceneId, vTask.WorldBossIdList);
            }
        }

        /// <summary>
        /// Gives every player the boss list together with the four timing values from the task, in
        /// the order OnWanMoDaoBossRefresh takes them.
        /// </summary>
        public override void HandleTask(ModifyWorldBossRefreshTask vTask)
        {
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); ++i)
            {
                var player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player == null)
                    continue;
                var user = player.GetObjUser();
                if (user == null)
                    continue;
                // The argument order here puts ShenShiBossTime before ShenShiTuTengTime, which is
                // the reverse of the order InitBossDataList gets in RequestWorldBossDataTask
                // below.
                user.OnWanMoDaoBossRefresh(vTask.BossDataList, vTask.RefreshTime, vTask.LifeTime, vTask.ShenShiBossTime, vTask.ShenShiTuTengTime);
            }
        }
        /// <summary>
        /// Carries no data from the task; each user only hears that the count of scene bosses
        /// changed.
        /// </summary>
        public override void HandleTask(SceneBossDieToAllUserTask vTask)
        {
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); ++i)
            {
                var player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player == null)
                    continue;
                var user = player.GetObjUser();
                if (user == null)
                    continue;
                user.SceneBossNumChange();
            }
        }
        /// <summary>
        /// Forwards the boss id, data and vInfo of a crystal pickup to every user through
        /// RefreshBossData.
        /// </summary>
        public override void HandleTask(PickCrystalToAllUserTask vTask)
        {
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); ++i)
            {
                var player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player == null)
                    continue;
                var user = player.GetObjUser();
                if (user == null)
                    continue;
                user.RefreshBossData(vTask.BossId, vTask.Data, vTask.vInfo);
            }
        }

        /// <summary>
        /// Reuses RefreshBossData for a count update, with nId and nCount in place of the id and
        /// data.
        /// </summary>
        public override void HandleTask(WorldBossRefreshCountTask vTask)
        {
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); ++i)
            {
                var player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player == null)
                    continue;
                var user = player.GetObjUser();
                if (user == null)
                    continue;
                // The third argument is null because a count update has no info object to pass.
                user.RefreshBossData(vTask.nId, vTask.nCount, null);
            }
        }

        /// <summary>
        /// Broadcasts the refresh time and life time of the TuTeng to all users.
        /// </summary>
        public override void HandleTask(RefreshTuTengTimeTask vTask)
        {
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); ++i)
            {
                var player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player == null)
                    continue;
                var user = player.GetObjUser();
                if (user == null)
                    continue;
                user.RefreshTuTengTime(vTask.lRefreshTime, vTask.lLifeTime);
            }
        }

        /// <summary>
        /// Broadcasts a ShenShi boss time change, keyed by RoleBaseId and Type, to all users.
        /// </summary>
        public override void HandleTask(RefreshShenShiBossTimeTask vTask)
        {
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); ++i)
            {
                var player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player == null)
                    continue;
                var user = player.GetObjUser();
                if (user == null)
                    continue;
                user.RefreshShenShiBossTime(vTask.RoleBaseId, vTask.Type);
            }
        }

        /// <summary>
        /// Broadcasts a ShenShi TuTeng time for the slot nIndex to all users.
        /// </summary>
        public override void HandleTask(RefreshShenShiTuTengTimeTask vTask)
        {
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); ++i)
            {
                var player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player == null)
                    continue;
                var user = player.GetObjUser();
                if (user == null)
                    continue;
                user.RefreshShenShiTuTengTime(vTask.nIndex, vTask.Time);
            }
        }

        /// <summary>
        /// Goes to a single player only, found by vTask.lUesrGuid. The reply is dropped with no log
        /// if that player or its user is gone.
        /// </summary>
        public override void HandleTask(RequestWorldBossDataTask vTask)
        {
            var player = GetPlayerByGuid(vTask.lUesrGuid);
            if (player == null)
                return;
            var objUser = player.GetObjUser();
            if (objUser == null)
                return;
            // Fills the user's boss list together with both ShenShi times.
            objUser.InitBossDataList(vTask.List, vTask.RefreshTime, vTask.LifeTime, vTask.ShenShiTuTengTime, vTask.ShenShiBossTime);
        }

        public override void HandleTask(ClearWorldBossFirstKillDataTask vTask)
        {
            // Uses the same guid lookup as RequestWorldBossDataTask, so a player who has left gets
            // nothing.
            var player = GetPlayerByGuid(vTask.lUesrGuid);
            if (player == null)
                return;
            var objUser = player.GetObjUser();
            if (objUser == null)
                return;
            // Passes null for both ShenShi times, so this path reinitialises the list without
            // them.
            objUser.InitBossDataList(vTask.List, vTask.RefreshTime, vTask.LifeTime, null, null);
        }

        public override void HandleTask(AddWanMoDaoBossDataRetTask vTask)
        {
            // Each handler from here on finds its player by vTask.UserGuid and returns quietly if
            // the player or user is missing.
            var plr = GetPlayerByGuid(vTask.UserGuid);
            if (plr == null)
                return;
            var usr = plr.GetObjUser();
            if (usr == null)
                return;
            // Adds the boss entries in the task to this one user's data.
            usr.AddWanMoDaoBossData(vTask.BossDataList);
        }

        /// <summary>
        /// 获取云购基础数据返回
        /// </summary>
        /// <param name="vTask"></param>
        public override void HandleTask(GetYunGouBaseDataRetTask vTask)
        {
            var plr = GetPlayerByGuid(vTask.UserGuid);
            if (plr == null)
                return;
            var usr = plr.GetObjUser();
            if (usr == null)
                return; // 用户不存在或已下线
            // Passes the whole task object, so the user side reads whatever fields it needs from
            // it.
            usr.GetYunGouBaseDataRet(vTask);
        }

        /// <summary>
        /// 购买云购结果返回
        /// </summary>
        /// <param name="vTask"></param>
        public override void HandleTask(BuyYunGouRetTask vTask)
        {
            var plr = GetPlayerByGuid(vTask.UserGuid);
            if (plr == null)
                return;
            var usr = plr.GetObjUser();
            if (usr == null)
                return; // 用户不存在或已下线
            // Like the base-data reply, passes the whole purchase result task to the user.
            usr.BuyYunGouRet(vTask);
        }

        public override void HandleTask(GetLastYunGouGfitDataRetTask vTask)
        {
            var plr = GetPlayerByGuid(vTask.UserGuid);
            if (plr == null)
                return;
            var usr = plr.GetObjUser();
            if (usr == null)
                return; // 用户不存在或已下线
            // Sends the last gift data reply to the requesting user only.
            usr.GetLastGiftRet(vTask);
        }

        public override void HandleTask(PreBuyYunGouRetTask vTask)
        {
            var plr = GetPlayerByGuid(vTask.UserGuid);
            if (plr == null)
                return;
            var usr = plr.GetObjUser();
            if (usr == null)
                return; // 用户不存在或已下线
            // Gives the user the result of the pre-purchase step.
            usr.PreBuyYunGouRet(vTask);
        }

        public override void HandleTask(ResetOncePeriodYunGouDataRetTask vTask)
        {
            var plr = GetPlayerByGuid(vTask.UserGuid);
            if (plr == null)
                return;
            var usr = plr.GetObjUser();
            if (usr == null)
                return; // 用户不存在或已下线
            // Passes the result of the single-period reset to the user.
            usr.ResetOncePeriodYunGouRetData(vTask);
        }

        public override void HandleTask(ClearYunGouDataRetTask vTask)
        {
            var plr = GetPlayerByGuid(vTask.UserGuid);
            if (plr == null)
                return;
            var usr = plr.GetObjUser();
            if (usr == null)
                return; // 用户不存在或已下线
            // Reads nothing from the task except the guid; the user always gets the fixed
            // OR_Yun_BossKilled operate result.
            usr.SendOperateResult(OperateResult.OR_Yun_BossKilled);
        }

        public override void HandleTask(BuySuperTask vTask)
        {
            var plr = GetPlayerByGuid(vTask.UserGuid);
            if (plr == null)
                return;
            var usr = plr.GetObjUser();
            if (usr == null)
                return; // 用户不存在或已下线
            // Forwards only the CcurBuySuperList field of the task.
            usr.BuySuperRet(vTask.CcurBuySuperList);
        }

        /// <summary>
        /// Returns the map data built by InitZone; the value is null before InitZone has run.
        /// </summary>
        public MapData MapData
        {
            get
            {
                return mapData;
            }
        }

        public void InitZone()
        {
            // Replaces any earlier map data, so calling InitZone again also rebuilds the zone
            // array below from scratch.
            mapData = new MapData();
            // Looks up the scene class row by SceneClassId; every size below comes from that row.
            var clsScene = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
            // One zone size is added to the logic width. For example, a width of 256 and a zone
            // size of 16 gives cx 272, which is 17 zones across instead of 16.
            mapData.cx = clsScene.SceneMapLogicWidth + clsScene.ZoneSize;
            // cz is built from SceneMapLogicWidth as well, not from a separate height, so the zone
            // grid is as tall as it is wide.
            mapData.cz = clsScene.SceneMapLogicWidth + clsScene.ZoneSize;
            mapData.flyMaxX = clsScene.Length;
            mapData.flyMaxZ = clsScene.Width;
            mapData.offx = clsScene.OffX;
            mapData.offz = clsScene.OffZ;
            mapData.flyMaxY = clsScene.FlyHeightMax;
            mapData.min_y = clsScene.FlyHeightMin;
            mapData.zoneSize = clsScene.ZoneSize;
            // Zones per row. If the sizes are integers the division truncates; with cx 272 and
            // zone size 16 it gives 17.
            var wZoneW = mapData.cx / clsScene.ZoneSize;
            var wZoneH = mapData.cz / clsScene.ZoneSize;
            // The total zone count is width times height; 17 by 17 gives 289 zones with ids 0 to
            // 288.
            m_ZoneInfo.m_wZoneSize = wZoneW * wZoneH;
            m_ZoneInfo.m_wZoneW = wZoneW;
            m_ZoneInfo.m_wZoneH = wZoneH;
            // m_pZone is indexed by zone id everywhere else in this class, so its length must
            // equal m_wZoneSize.
            m_pZone = new Zone[m_ZoneInfo.m_wZoneSize];

            // Each Zone gets its own index as its id, so m_pZone[i] is the zone numbered i.
            for (short i = 0; i < m_ZoneInfo.m_wZoneSize; i++)
            {
                m_pZone[i] = new Zone(i);
            }
        }

        /// <summary>
        /// obj进入区域，发送obj创建消息
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="idZone"></param>
        /// <returns></returns>
        public bool ObjZone_Register(Obj obj, int idZone)
        {
            // Registers an object in a zone. It returns false with a warning on a null object, an
            // out-of-range id, or a failed create broadcast. It returns true only after the object
            // has been entered into the zone.
            if (obj == null)
            {
                LogSystem.Scene.Warn("SceneZonManager.ObjZone_Register obj null");
                return false;
            }

            // Zone ids run from 0 to m_wZoneSize minus 1; -1 and any larger value are rejected
            // here.
            if (idZone < 0 || idZone >= m_ZoneInfo.m_wZoneSize)
            {
                LogSystem.Scene.Warn("SceneZonManager.ObjZone_Register out of range, sceneId {2}, obj id is {0},obj type is {1}"
                    , obj.ObjId, obj.GetObjType(), SceneClassId);
                // Monsters get a second warning that includes their DataId, so the bad position
                // can be traced to a monster definition.
                if (obj.GetObjType() == ObjType.Type_Monster)
                {
                    LogSystem.Scene.Warn("SceneZonManager.ObjZone_Register out of range, sceneId {2}, obj id is {0},obj data id is {1}"
                        , obj.ObjId, (obj as Obj_Monster).DataId, SceneClassId);
                }
                return false;
            }

            // The create broadcast runs before the zone is told about the object, and a failed
            // broadcast stops the zone from being entered at all.
            if (BroadCastCreateMsg(obj, idZone) == false)
                return false;

            m_pZone[idZone].OnObjectEnter(obj);
            return true;
        }

        /// <summary>
        /// 广播obj的创建消息
        /// </summary>
        /// <param name="vObj"></param>
        /// <param name="nIdZone"></param>
        /// <returns></returns>
        public bool BroadCastCreateMsg( Obj vObj, int nIdZone)
        {
            // Sends the object's create message to nearby users. If the object is a real player,
            // it also sends that player the create messages of the objects already around it. It
            // returns false only when the object's own create message is null.
            var pObjCreateMsg = vObj.CreateNewObjectMsg();
            if (pObjCreateMsg != null)
            {
                // The list below is walked from its end because RemoveAt shifts later items down;
                // walking forward would skip the item after each one removed.
                List<Obj_User> listOutHumanData;
                // Radius 2 is the view range used by all scans in this class. The result stops at
                // 128 users.
                ScanUser(nIdZone, 2, out listOutHumanData);  //扫描玩家
                //视野广播
                for (var i = listOutHumanData.Count; i > 0; i--)
                {
                    // Users the object cannot be seen by are dropped, so only those whose CanSeeMe
                    // check passes get the message.
                    if (!vObj.CanSeeMe(listOutHumanData[i - 1]))
                    {
                        listOutHumanData.RemoveAt(i - 1);
                    }
                }

                // SendMessage also returns early on an empty list; this check just avoids that
                // call.
                if (listOutHumanData.Count > 0)
                {
                    SendMessage(pObjCreateMsg, listOutHumanData);   //向本地图中的所有玩家广播
                }
            }
            else
            {
                LogSystem.Scene.Warn("SceneZonManager.ObjZone_Register CreateNewObjectMsg return NULL msg is null ");
                return false;
            }

            //如果是人物，发送可见范围中的怪物、掉落包消息
            if (vObj.GetObjType() == ObjType.Type_User && !((Obj_User)vObj).IsRobot())
            {
                //得到所有已经在视口范围内的角色
                List<Obj> listOutObjData;
                // Only a non-robot user needs the objects around it, since robots have no client
                // to draw them. Up to 255 objects are gathered.
                ScanObj(nIdZone, 2, out listOutObjData);     //扫描所有OBJ

                // The cast is valid because the type check above confirmed the object is a user.
                Obj_User pUser = (Obj_User)vObj;
                for (var i = 0; i < listOutObjData.Count; i++)
                {
                    var pObj = listOutObjData[i];
                    if (pObj == null)
                        continue;
                    //创建消息
                    pObjCreateMsg = pObj.CreateNewObjectMsg();
                    //掉落包需要控制是否播放动画效果
                    if (pObj.GetObjType() == ObjType.Type_DropBox)
                    {
                        // The drop-box create message is cast to GC_DROPITEM_INFO and its
                        // IsNeedPlayAnim is set to false before it is sent to the arriving user.
                        GC_DROPITEM_INFO pDropItemMsg = (GC_DROPITEM_INFO)pObjCreateMsg;
                        pDropItemMsg.IsNeedPlayAnim = false;
                        if (pDropItemMsg != null && pObj.CanSeeMe(pUser))
                        {
                            // Each existing object's message goes to this one player only, through
                            // that player's own SendMessage, not through the scene-wide
                            // SendMessage.
                            pUser.GetPlayer().SendMessage(pDropItemMsg);
                        }
                    }
                    else
                    {
                        //可视判断
                        if (pObjCreateMsg != null && pObj.CanSeeMe(pUser))
                        {
                            pUser.GetPlayer().SendMessage(pObjCreateMsg);
                        }
                    }
                }
            }
            // Returns true even when no user could see the object or no message was sent.
            return true;
        }

        /// <summary>
        /// obj离开区域，发送obj删除消息
        /// </summary>
        /// <param name="pObj"></param>
        /// <param name="idZone"></param>
        /// <returns></returns>
        public bool ObjZone_Unregister(Obj pObj, int idZone)
        {
            // Takes the object out of a zone. The checks mirror ObjZone_Register, and the result
            // is whatever the delete broadcast returns.
            if (pObj == null)
            {
                LogSystem.Scene.Warn("SceneZonManager.ObjZone_Unregister obj is null");
                return false;
            }

            if (idZone < 0 || idZone >= m_ZoneInfo.m_wZoneSize)
            {
                LogSystem.Scene.Warn("SceneZonManager.ObjZone_Unregister out of range");
                return false;
            }
            //从区域中删除
            m_pZone[idZone].OnObjectLeave(pObj);
            // The zone is left before the delete broadcast, the opposite order to register. So the
            // object is already out of the zone even when this returns false.
            return BroadCastDeletMsg(pObj, idZone);
        }

        /// <summary>
        /// 广播obj的删除消息
        /// </summary>
        /// <param name="vObj"></param>
        /// <param name="nIdZone"></param>
        /// <returns></returns>
        public bool BroadCastDeletMsg(Obj vObj, int nIdZone)
        {
            // Works like BroadCastCreateMsg with delete messages in place of create messages, and
            // with no special handling for drop boxes.
            var SrcMsg = vObj.CreateDelObjectMsg();
            if (SrcMsg != null)
            {
                List<Obj_User> listOutHumanData;
                ScanUser(nIdZone, 2, out listOutHumanData);        //扫描玩家
                //视野广播
                for (var i = listOutHumanData.Count; i > 0; i--)
                {
                    if (!vObj.CanSeeMe(listOutHumanData[i - 1]))
                    {
                        listOutHumanData.RemoveAt(i - 1);
                    }
                }

                if (listOutHumanData.Count > 0)
                {
                    // Only users in range whose CanSeeMe check passes get the delete message.
                    SendMessage(SrcMsg, listOutHumanData);
                }
            }
            else
            {
                LogSystem.Scene.Warn("SceneZonManager.ObjZone_Unregister CreateDelObjectMsg return NULL msg is null ");
                return false;
            }
            //如果是人物，发送可见范围中的怪物删除消息
            if (vObj.GetObjType() == ObjType.Type_User)
            {
                // This branch checks only the user type and not IsRobot, so it also runs for robot
                // users.
                List<Obj> listOutObjData;
                ScanObj(nIdZone, 2, out listOutObjData);     //扫描所有OBJ

                Obj_User pUser = (Obj_User)vObj;

                // Sends the user a delete message for each visible object, so its client drops
                // what surrounded the old position.
                for (var i = 0; i < listOutObjData.Count; i++)
                {
                    var pObj = listOutObjData[i];
                    if (pObj == null)
                        continue;
                    //创建消息
                    SrcMsg = pObj.CreateDelObjectMsg();
                    //可视判断
                    if (SrcMsg != null && pObj.CanSeeMe(pUser))
                    {
                        pUser.GetPlayer().SendMessage(SrcMsg);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 主角所在区域变化，区域处理消息
        /// </summary>
        /// <param name="pObj"></param>
        /// <param name="idNew"></param>
        /// <param name="idOld"></param>
        /// <returns></returns>
        public bool ObjZone_Changed(Obj pObj, int idNew, int idOld)
        {
            // Moves an object from zone idOld to zone idNew in four steps. First, users who only
            // saw the old area get its delete message. Second, a real player gets deletes for
            // objects it can no longer see. Third, users who only see the new area get its create
            // message. Fourth, a real player gets creates for objects newly in view. Returns false
            // on a null object, an out-of-range id, or any null message.
            if (pObj == null)
            {
                LogSystem.Scene.Warn("SceneZonManager.ObjZone_Changed obj is null");
                return false;
            }

            // Both ids must be valid here, so the -1 checks and range checks further down always
            // pass once this test is passed.
            if (idNew < 0 || idNew >= m_ZoneInfo.m_wZoneSize || idOld < 0 || idOld >= m_ZoneInfo.m_wZoneSize)
            {
                LogSystem.Scene.Warn("SceneZonManager.ObjZone_Changed out of range, sceneid is {3}, obj id is {0},obj type is {1},pos is {2}"
                    , pObj.ObjId, pObj.GetObjType(), pObj.GetScenePos(), SceneClassId);
                if (pObj.GetObjType() == ObjType.Type_Monster)
                {
                    LogSystem.Scene.Warn("SceneZonManager.ObjZone_Changed out of range, sceneid is {2}, obj id is {0},obj data id is {1}"
                        , pObj.ObjId, (pObj as Obj_Monster).DataId, SceneClassId);
                }
                return false;
            }
            // The old zone is left before any message is sent. That order holds even when a later
            // step returns false.
            if (idOld >= 0 && idOld < m_ZoneInfo.m_wZoneSize )
            {
                //从老区域中删除
                m_pZone[idOld].OnObjectLeave(pObj);

                #region 把Obj自身对应的删除消息发往客户端，把经过改变之后的在视口之外的角色删除
                // The moving object's own delete message is built once and sent to every user who
                // drops out of its view.
                var pObjDelMsg = pObj.CreateDelObjectMsg();
                if (pObjDelMsg != null)     //区域改变之后，当前obj对应的删除obj消息发送到其他客户端
                {
                    List<Obj_User> listOutHumanData;
                    if (idNew != -1)
                    {
                        // ScanUser_Sub with idOld first gives the users around the old zone who
                        // are not around the new one. Those users saw the object before the move
                        // and will not after it.
                        ScanUser_Sub(idOld, idNew, 2, out listOutHumanData);     //扫描玩家：扫描由于主角所在区域发生变化而离开主角视口的那个玩家，向这些玩家发主角的删除消息
                    }
                    else
                    {
                        ScanUser(idOld, 2, out listOutHumanData);
                    }
                        
                    //视野广播
                    for (var i = listOutHumanData.Count; i > 0; i--)
                    {
                        // The same backward CanSeeMe filter as in the broadcasts removes users who
                        // could not see the object anyway.
                        if (!pObj.CanSeeMe(listOutHumanData[i - 1]))
                        {
                            listOutHumanData.RemoveAt(i - 1);
                        }
                    }
                    if (listOutHumanData.Count > 0)
                    {
                        for (int i = 0; i < listOutHumanData.Count; ++i)
                        {
                            // This loop only writes a warning when a receiving user is bound to
                            // the moving user; it does not change who receives the delete message.
                            if (pObj.GetObjType() == ObjType.Type_User)
                            {
                                Obj_User user = pObj as Obj_User;
                                if (user != null && listOutHumanData[i].IsInBind(user))
                                {
                                    LogSystem.Default.Warn("DelUserMsg send to User Name = " + listOutHumanData[i].UserName + ",Position = " + listOutHumanData[i].GetScenePos().ToString() +
                                    ",ZoneId = " + listOutHumanData[i].GetScene().CalcZoneID(listOutHumanData[i].GetScenePos()).ToString() + ", DelUser Name = " + user.UserName + ",Position = " + user.GetScenePos().ToString() +
                                    ",ZoneId = " + user.GetScene().CalcZoneID(user.GetScenePos()).ToString());
                                }
                            }
                        }
                        // The object's delete message goes out in one SendMessage call to all
                        // remaining users.
                        SendMessage(pObjDelMsg, listOutHumanData);
                    }
                }
                else
                {
                    LogSystem.Scene.Warn("SceneZoneManager.ObjZone_Changed 刷新Obj删除消息到客户端 CreateDelObjectMsg return NULL");
                    // Returning here leaves the object removed from the old zone and not yet
                    // entered into the new one.
                    return false;
                }

                //如果是玩家，把经过改变之后的在视口之外的角色删除
                if (pObj.GetObjType() == ObjType.Type_User && !((Obj_User)pObj).IsRobot())
                {
                    // Only a non-robot user needs the objects it has left behind removed from its
                    // own client.
                    List<Obj> listOutObjData;
                    if (idNew != -1)
                    {
                        // Objects around the old zone but not around the new one are the ones that
                        // leave the moving player's view.
                        ScanObj_Sub(idOld, idNew, 2, out listOutObjData);     //扫描所有OBJ：把由于主角所在区域发生变化而离开主角视口的那个玩家删掉
                    }
                    else
                    {
                        ScanObj(idOld, 2, out listOutObjData);
                    }

                    var pUser = (Obj_User)pObj;
                    for (var i = 0; i < listOutObjData.Count; ++i)
                    {
                        var obj = listOutObjData[i];
                        if (obj == null)
                            continue;

                        // A new delete message is made for each object that left view and is sent
                        // only if that object passes CanSeeMe for the player.
                        pObjDelMsg = obj.CreateDelObjectMsg();
                        if (pObjDelMsg != null)     //把超出视口的角色删除消息发到客户端：删除由于主角所在区域发生变化，obj的那个区域的obj在主角视口外的区域的obj
                        {
                            if (obj.CanSeeMe(pUser))
                            {
                                if (obj.GetObjType() == ObjType.Type_User)
                                {
                                    Obj_User user = obj as Obj_User;
                                    if (user != null && pUser.IsInBind(user))
                                    {
                                        LogSystem.Default.Warn("DelUserMsg send to User Name = " + pUser.UserName + ",Position = " + pUser.GetScenePos().ToString() + ",ZoneId = " + pUser.GetScene().CalcZoneID(pUser.GetScenePos()).ToString()
                                           + ", DelUser Name = " + user.UserName + ",Position = " + user.GetScenePos().ToString() + ",ZoneId = " + user.GetScene().CalcZoneID(user.GetScenePos()).ToString());
                                    }
                                }
                                pUser.GetPlayer().SendMessage(pObjDelMsg);
                            }
                        }
                        else
                        {
                            LogSystem.Scene.Warn("Scene::ObjZone_Changed 把超出视口的角色删除消息发到客户端 CreateDelObjectMsg return NULL");
                            // A null delete message from any single object ends the whole move at
                            // once, and the later objects in the list get no message.
                            return false;
                        }
                    }
                }
                #endregion
            }
            else
            {
                LogSystem.Scene.Warn("SceneZonManager.ObjZone_Changed");
            }

            // The range check at the top has already passed, so this branch runs on every call
            // that reaches it.
            if (idNew >= 0 && idNew < m_ZoneInfo.m_wZoneSize)
            {
                #region OBJ在区域发生变化之后，把OBJ自身对应的创建消息发往附近的角色客户端
                // The object's create message is built once and sent to every user who newly gains
                // it in view.
                var pObjNewMsg = pObj.CreateNewObjectMsg();
                if (pObjNewMsg != null)     //区域改变之后，当前obj对应的创建obj消息发送到其他客户端
                {
                    List<Obj_User> listOutHumanData;
                    if (idOld != -1)
                    {
                        // The arguments are swapped compared with the delete step: zones around
                        // idNew but not around idOld hold the users who newly see the object.
                        ScanUser_Sub(idNew, idOld, 2, out listOutHumanData); //扫描玩家：扫描进入新创建人物视野的人物，向这些人发生新创建人物的创建消息
                    }
                    else
                    {
                        ScanUser(idNew, 2, out listOutHumanData);
                    }
                        
                    //视野广播
                    for (var i = listOutHumanData.Count; i > 0; i--)
                    {
                        if (!pObj.CanSeeMe(listOutHumanData[i - 1]))
                        {
                            listOutHumanData.RemoveAt(i - 1);
                        }
                    }

                    if (listOutHumanData.Count > 0)
                    {
                        for (int i = 0; i < listOutHumanData.Count; ++i)
                        {
                            if (pObj.GetObjType() == ObjType.Type_User)
                            {
                                Obj_User user = pObj as Obj_User;
                                if (user != null && listOutHumanData[i].IsInBind(user))
                                {
                                    LogSystem.Default.Warn("AddUserMsg send to User Name = " + listOutHumanData[i].UserName + ",Position = " + listOutHumanData[i].GetScenePos().ToString() + ",ZoneId = " + listOutHumanData[i].GetScene().CalcZoneID(listOutHumanData[i].GetScenePos()).ToString() +
                                        ", AddUser Name = " + user.UserName + ",Position = " + user.GetScenePos().ToString() + ",ZoneId = " + user.GetScene().CalcZoneID(user.GetScenePos()).ToString());
                                }
                            }
                        }

                        // Only users who both newly have the object in range and pass its CanSeeMe
                        // check get the create message.
                        SendMessage(pObjNewMsg, listOutHumanData);
                    }
                }
                else
                {
                    LogSystem.Scene.Warn("SceneZoneManager.ObjZone_Changed 刷新Obj创建消息到客户端 CreateNewObjectMsg return NULL");
                    // A null create message returns false while the object is still in no zone;
                    // OnObjectEnter below is not reached.
                    return false;
                }

                #endregion

                #region 把新进入的区域中的所有角色发往新进来的客户端
                // Only a non-robot user needs the objects it now has in view sent to its client.
                if (pObj.GetObjType() == ObjType.Type_User && !((Obj_User)pObj).IsRobot())
                {
                    List<Obj> listOutObjData;
                    if (idOld != -1)
                    {
                        // Objects around the new zone but not around the old one are the ones that
                        // come into view. Objects seen both before and after the move get no
                        // message.
                        ScanObj_Sub(idNew, idOld, 2, out listOutObjData);     //扫描所有OBJ
                    }
                    else
                    {
                        ScanObj(idNew, 2, out listOutObjData);
                    }
                        
                    var pUser = (Obj_User)pObj;
                    for (var i = 0; i < listOutObjData.Count; ++i)
                    {
                        var obj = listOutObjData[i];
                        if (obj == null)
                            continue;

                        // A new create message is made for each object coming into view. Drop
                        // boxes take their own branch so the animation flag can be cleared.
                        pObjNewMsg = obj.CreateNewObjectMsg();
                        if (obj.GetObjType() == ObjType.Type_DropBox)     //掉落包需要控制是否播放动画效果
                        {
                            // The message is cast to GC_DROPITEM_INFO and has IsNeedPlayAnim set
                            // to false before the null check on the next lines.
                            GC_DROPITEM_INFO pDropItemMsg = (GC_DROPITEM_INFO)pObjNewMsg;
                            pDropItemMsg.IsNeedPlayAnim = false;
                            if (pDropItemMsg != null)     //把新进入的区域中的所有角色发往新进来的客户端
                            {
                                if (obj.CanSeeMe(pUser))
                                {
                                    if (obj.GetObjType() == ObjType.Type_User)
                                    {
                                        Obj_User user = obj as Obj_User;
                                        if (user != null && pUser.IsInBind(user))
                                        {
                                            LogSystem.Default.Warn("AddUserMsg send to User Name = " + pUser.UserName + ",Position = " + pUser.GetScenePos().ToString() + ",ZoneId = " + pUser.GetScene().CalcZoneID(pUser.GetScenePos()).ToString()
                                               + ", AddUser Name = " + user.UserName + ",Position = " + user.GetScenePos().ToString() + ",ZoneId = " + user.GetScene().CalcZoneID(user.GetScenePos()).ToString());
                                        }
                                    }

                                    // Sends the drop-box message, with its animation flag cleared,
                                    // to the moving player if the box passes CanSeeMe.
                                    pUser.GetPlayer().SendMessage(pDropItemMsg);
                                }
                            }
                            else
                            {
                                LogSystem.Scene.Warn("SceneZoneManager.ObjZone_Changed 把新进入的区域中的所有角色发往新进来的客户端 CreateNewObjectMsg return NULL");
                                return false;
                            }
                        }
                        else
                        {
                            if (pObjNewMsg != null)     //把新进入的区域中的所有角色发往新进来的客户端
                            {
                                //可视判断
                                if (obj.CanSeeMe(pUser))
                                {
                                    if (obj.GetObjType() == ObjType.Type_User)
                                    {
                                        Obj_User user = obj as Obj_User;
                                        if (user != null && pUser.IsInBind(user))
                                        {
                                            LogSystem.Default.Warn("AddUserMsg send to User Name = " + pUser.UserName + ",Position = " + pUser.GetScenePos().ToString() + ",ZoneId = " + pUser.GetScene().CalcZoneID(pUser.GetScenePos()).ToString() +
                                                ", AddUser Name = " + user.UserName + ",Position = " + user.GetScenePos().ToString() + ",ZoneId = " + user.GetScene().CalcZoneID(user.GetScenePos()).ToString());
                                        }
                                    }

                                    // Any other object's create message goes straight to the
                                    // moving player's connection once visibility is confirmed.
                                    pUser.GetPlayer().SendMessage(pObjNewMsg);
                                }
                            }
                            else
                            {
                                LogSystem.Scene.Warn("SceneZoneManager.ObjZone_Changed 把新进入的区域中的所有角色发往新进来的客户端 CreateNewObjectMsg return NULL");
                                return false;
                            }
                        }
                    }
                }
                #endregion

                //把Obj加入到新区域中
                m_pZone[idNew].OnObjectEnter(pObj);
            }
            else
            {
                // Because idNew was checked at the top, this out-of-range warning is never reached
                // on a call that gets this far.
                LogSystem.Scene.Warn("SceneZonManager.ObjZone_Changed out of range , obj id is{0},obj type is {1},pos is {2},zoneId {3}"
                    , pObj.ObjId, pObj.GetObjType(), pObj.GetScenePos(), idNew);
                if (pObj.GetObjType() == ObjType.Type_Monster)
                {
                    LogSystem.Scene.Warn("SceneZonManager.ObjZone_Changed out of range , obj id is{0},obj data id is {1}", pObj.ObjId, (pObj as Obj_Monster).DataId);
                }
            }
            // Returns true once the object has been entered into the new zone.
            return true;
        }

        /// <summary>
        /// 向周围所有角色广播消息
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="zoneID"></param>
        public bool BroadCast(object msg, int zoneID)
        {
            // -1 为不真实的区域，不加进任何ZONE里，则直接返回
            if (zoneID == -1)
                return false;
            // The rectangle comes from GetRectInRadius with radius 2, the same view range that the
            // create and delete scans use.
            VRECT rc = GetRectInRadius(2, zoneID);
            //遍历以zoneID为中心点的区域，给其中的所有玩家发消息。
            for (int y = rc.nStartz; y <= rc.nEndz; ++y)
            {
                // Rows are walked by z and columns by x. The loop bounds are inclusive, so both
                // end rows and end columns are included.
                for (int x = rc.nStartx; x <= rc.nEndx; ++x)
                {
                    // Zone ids are laid out row by row. With 17 zones per row, column 3 of row 2
                    // is zone 3 + 2 * 17 = 37.
                    int zone = x + (y * m_ZoneInfo.m_wZoneW);

                    // Unlike ScanUser, this has no 128-user cap; every user in every zone of the
                    // rectangle is visited.
                    var objUsers = this.m_pZone[zone].UserList;
                    foreach (Obj_User user in objUsers)
                    {
                        // Robots are skipped because they have no client. Each real user gets the
                        // same msg object through its own player.
                        if (user.IsRobot() == false)
                        {
                            user.GetPlayer().SendMessage(msg);
                        }
                    }
                }
            }
            // Returns true whenever the id is not -1, even if no user was found.
            return true;
        }

        /// <summary>
        /// 广播世界BOSS伤害排行榜
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="zoneID"></param>
        /// <returns></returns>
        public bool BraodCastWorldBossDamageMsg(GC_WorldBossDamageList msg, int zoneID, Dictionary<int, long> vDamageDic)
        {
            // -1 为不真实的区域，不加进任何ZONE里，则直接返回
            if (zoneID == -1)
                return false;
            // Reads users from the rectangle of radius 2 around zoneID, the same area BroadCast
            // uses.
            VRECT rc = GetRectInRadius(2, zoneID);
            // One extra WorldBossDamageUnit is added to the caller's msg, and that same unit is
            // overwritten for each user. Each send therefore carries the current user's own entry
            // at the end of the list.
            WorldBossDamageUnit newDamageUnit = new WorldBossDamageUnit();
            // The unit stays in msg.List after return, so calling twice with the same msg leaves
            // two extra units in it.
            msg.List.Add(newDamageUnit);
            //遍历以zoneID为中心点的区域，给其中的所有玩家发消息。
            for (int y = rc.nStartz; y <= rc.nEndz; ++y)
            {
                for (int x = rc.nStartx; x <= rc.nEndx; ++x)
                {
                    int zone = x + (y * m_ZoneInfo.m_wZoneW);

                    var objUsers = this.m_pZone[zone].UserList;
                    foreach (Obj_User user in objUsers)
                    {
                        // The unit is updated even for robots, which are then skipped for sending.
                        newDamageUnit.ObjId = user.ObjId;
                        // A user with no entry in vDamageDic gets a damage of 0. A user with an
                        // entry of 5000 gets 5000 in its copy of the message.
                        if (vDamageDic.ContainsKey(user.ObjId))
                        {
                            newDamageUnit.Damage = vDamageDic[user.ObjId];
                        }
                        else
                        {
                            newDamageUnit.Damage = 0;
                        }
                        if (user.IsRobot() == false)
                        {
                            user.GetPlayer().SendMessage(msg);
                        }
                    }
                }
            }
            // Returns true once the scan finishes, whether or not any damage entry matched.
            return true;
        }

        /// <summary>
        /// 扫描区域内玩家单元
        /// </summary>
        /// <param name="idZone"></param>
        /// <param name="uZoneRadius"></param>
        /// <returns></returns>
        public bool ScanUser(int idZone, int uZoneRadius, out List<Obj_User> listOutUser)
        {
            // Always hands back a new list, so a caller that gets false receives an empty list
            // rather than null.
            listOutUser = new List<Obj_User>();
            // Delegates to the overload below, which appends into the list just made.
            return ScanUser(idZone, uZoneRadius, listOutUser);
        }

        /// <summary>
        /// Appends users from the zones of the rectangle into a list the caller owns. The list is
        /// not cleared first.
        /// </summary>
        public bool ScanUser(int idZone, int uZoneRadius, List<Obj_User> listOutUser)
        {
            // -1 为不真实的区域，不加进任何ZONE里，则直接返回
            if (idZone == -1)
                return false;

            // uZoneRadius sets the size of the scanned rectangle; every caller in this class
            // passes 2.
            VRECT rc = GetRectInRadius(uZoneRadius, idZone);

            for (int y = rc.nStartz; y <= rc.nEndz; ++y)
            {
                for (int x = rc.nStartx; x <= rc.nEndx; ++x)
                {
                    // Same row-by-row zone id as in BroadCast: column plus row times zones per
                    // row.
                    int zone = x + (y * m_ZoneInfo.m_wZoneW);
                    var objUsers = this.m_pZone[zone].UserList;
                    foreach (Obj_User user in objUsers)
                    {
                        listOutUser.Add(user);
                        // The cap counts items that were already in the list. A list passed in
                        // with 100 users gets at most 28 more before the scan stops.
                        if (listOutUser.Count >= 128)   //人满则退出
                            return true;
                    }
                }
            }
            // Returns true both when the cap stops the scan early and when the rectangle is fully
            // walked.
            return true;
        }

        /// <summary>
        /// 扫描区域内玩家单元
        /// </summary>
        /// <param name="idZoneA"></param>
        /// <param name="idZoneB"></param>
        /// <param name="uZoneRadius"></param>
        /// <returns></returns>
        public bool ScanUser_Sub(int idZoneA, int idZoneB, int uZoneRadius, out List<Obj_User> listOutUser)
        {
            // The list is made before the -1 check, so a false result still hands back an empty
            // list.
            listOutUser = new List<Obj_User>();
            // -1 为不真实的区域，不加进任何ZONE里，则直接返回
            if (idZoneA == -1 || idZoneB == -1)
                return false;
            // Both rectangles use the same radius. Only the zones of rcA that rcB does not skip
            // are scanned.
            VRECT rcA = GetRectInRadius(uZoneRadius, idZoneA);
            VRECT rcB = GetRectInRadius(uZoneRadius, idZoneB);

            for (int y = rcA.nStartz; y <= rcA.nEndz; ++y)
            {
                for (int x = rcA.nStartx; x <= rcA.nEndx; ++x)
                {
                    // Zones for which rcB.IsContinue(x, y) is true are skipped, which removes the
                    // zones the two areas share.
                    if (rcB.IsContinue(x, y))
                        continue;

                    int zone = x + (y * m_ZoneInfo.m_wZoneW);
                    var objUsers = this.m_pZone[zone].UserList;

                    foreach (Obj_User user in objUsers)
                    {
                        listOutUser.Add(user);
                        // The same 128-user cap as ScanUser applies, counted over the new list
                        // only.
                        if (listOutUser.Count >= 128)   //人满则退出
                            return true;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 扫描区域内除玩家外所有obj
        /// </summary>
        /// <param name="idZone"></param>
        /// <param name="uZoneRadius"></param>
        /// <returns></returns>
        public bool ScanObj(int idZone, int uZoneRadius, out List<Obj> listOutObj)
        {
            // Gathers objects from each zone's ObjList, in place of UserList, into a new list.
            listOutObj = new List<Obj>();
            // -1 为不真实的区域，不加进任何ZONE里，则直接返回
            if (idZone == -1)
            {
                // Unlike ScanUser, an id of -1 here also writes a warning before returning false
                // with an empty list.
                LogSystem.Scene.Warn(" SceneZoneManager.ScanObj(int idZone, int uZoneRadius,out List<Obj_User> plistOutHuman) invalid id");
                return false;
            }
            // Uses the same radius rectangle as ScanUser, so user scans and object scans cover the
            // same zones.
            VRECT rc = GetRectInRadius(uZoneRadius, idZone);

            for (int y = rc.nStartz; y <= rc.nEndz; ++y)
            {
                for (int x = rc.nStartx; x <= rc.nEndx; ++x)
                {
                    int zone = x + (y * m_ZoneInfo.m_wZoneW);
                    var Objs = this.m_pZone[zone].ObjList;
                    foreach (Obj obj in Objs)
                    {
                        listOutObj.Add(obj);
                        // Object scans stop at 255 entries, a higher cap than the 128 used for
                        // users.
                        if (listOutObj.Count >= 255)   //人满则退出
                            return true;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 扫描区域内ZoneIdA中有，但是ZoneIdB没有的区域内的OBJ
        /// </summary>
        /// <param name="idZoneA"></param>
        /// <param name="idZoneB"></param>
        /// <param name="uZoneRadius"></param>
        /// <returns></returns>
        public bool ScanObj_Sub(int idZoneA, int idZoneB, int uZoneRadius, out List<Obj> listOutObj)
        {
            // The object counterpart of ScanUser_Sub: objects in A's area but not in B's. The list
            // exists even on a false return.
            listOutObj = new List<Obj>();

            // -1 为不真实的区域，不加进任何ZONE里，则直接返回
            if (idZoneA == -1 || idZoneB == -1)
            {
                // Either id being -1 logs a warning and returns false with no objects gathered.
                LogSystem.Scene.Warn("SceneZoneManager.ScanObj_Sub(int idZoneA, int idZoneB, int uZoneRadius, out List<Obj_User> listOutObj) invalid id");
                return false;
            }

            // rcA is the area being scanned and rcB is the area taken away from it.
            VRECT rcA = GetRectInRadius(uZoneRadius, idZoneA);
            VRECT rcB = GetRectInRadius(uZoneRadius, idZoneB);

            for (int y = rcA.nStartz; y <= rcA.nEndz; ++y)
            {
                for (int x = rcA.nStartx; x <= rcA.nEndx; ++x)
                {
                    // The same IsContinue check on rcB as in ScanUser_Sub decides which zones of
                    // rcA are left out.
                    if (rcB.IsContinue(x, y))
                        continue;

                    int zone = x + (y * m_ZoneInfo.m_wZoneW);
                    var objs = this.m_pZone[zone].ObjList;

                    foreach (Obj obj in objs)
                    {
                        listOutObj.Add(obj);
                        // Stops at 255 objects, the same cap as ScanObj.
                        if (listOutObj.Count >= 255)   //人满则退出
                            return true;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 发送消息给指定的玩家
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="listUser"></param>
        public void SendMessage(object msg, List<Obj_User> listUser)
        {
            // A null or empty list sends nothing and returns at once.
            if (listUser == null || listUser.Count < 1)
                return;

            // A config switch picks the path: TCP sends one message per user, otherwise one
            // Lidgren send covers all of the gathered connections.
            if (ServerConfig.Instance.IsTcpSwitch)
            {
                SendMessageTcp(msg, listUser);
            }
            else
            {
                // Sized to the user count as an upper bound, since robots and users with no
                // connection are left out.
                List<NetConnection> connectList = new List<NetConnection>(listUser.Count);
                foreach (var user in listUser)
                {
                    if (user == null)
                    {
                        LogSystem.Scene.Debug("SceneZoneManager.SendMessage user is null");
                        continue;
                    }
                    if (user.IsRobot())
                        continue;
                    // A user whose player has no Lidgren connection is logged at debug level and
                    // skipped, and the rest still get the message.
                    if (user.GetPlayer().Connection == null)
                    {
                        LogSystem.Scene.Debug("SceneZoneManager.SendMessage Connection of user {0} is null", user.GetGuid().m_lGuid);
                        continue;
                    }
                    // Only the connection of each user is kept; the message itself is handed over
                    // once for all of them below.
                    connectList.Add(user.GetPlayer().Connection);
                }
                if (connectList.Count < 1)
                {
                    LogSystem.Scene.Debug("SceneZoneManager.SendMessage no connection to send!");
                    return;
                }
                // Sends msg to all collected connections in one IOManager call.
                IOManager.Instance.SendMessage(connectList, msg);
            }
        }

        /// <summary>
        /// Sends msg once per non-robot user through IOManager, passing that player's Netty channel
        /// handler and the user's guid.
        /// </summary>
        public void SendMessageTcp(object msg, List<Obj_User> listUser)
        {
            if (listUser == null || listUser.Count < 1)
                return;

            foreach (var user in listUser)
            {
                // This path has no null checks on users or their channels; the Lidgren path above
                // does have them.
                if (user.IsRobot())
                    continue;
                // TCP发包
                IOManager.Instance.SendMessageTcpNetty(user.GetPlayer().TcpNettyChannelHandler(), msg, user.GetGuid().m_lGuid);
            }
        }

        /// <summary>
        /// 判断两个区域处于指定矩形区域内。
        /// </summary>
        public bool IsInSameRegion(int nZoneID1, int nZoneID2, int nRadius)
        {
            // Tells whether zone nZoneID2 lies in the rectangle that GetRectInRadius gives for
            // nZoneID1 and nRadius.
            VRECT RC = GetRectInRadius(nRadius, nZoneID1);

            for (int y = RC.nStartz; y <= RC.nEndz; ++y)
            {
                for (int x = RC.nStartx; x <= RC.nEndx; ++x)
                {
                    int nZoneIDTemp = x + (y * m_ZoneInfo.m_wZoneW);

                    // Each cell's id is rebuilt as x + y * m_wZoneW and compared with nZoneID2;
                    // the first match returns true.
                    if (nZoneIDTemp == nZoneID2)
                    {
                        return true;
                    }
                }
            }

            // False after every cell has been checked; with radius 2 that is at most a 5 by 5
            // block of 25 zones.
            return false;
        }
    }
}
