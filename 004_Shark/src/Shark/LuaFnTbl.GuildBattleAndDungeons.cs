/*
 * Exposes server actions to Lua scripts for guild battle scenes, copy scenes, friend points, guide
 * effects and server-wide timed activities. Most methods follow one path: cast the given Scene to
 * GuildBattleScene or CopyScene, or look up an object by id and cast it; return a fallback if the
 * cast fails; otherwise delegate to the scene, the object, its player connection or ServerConfig.
 * Every method catches exceptions, logs them through Login.Error and returns a fallback instead of
 * throwing into the script. The fallback differs per method (0, -1, false or true), so scripts
 * must know which one a call uses. The two activity methods write timing and rate values into
 * ServerConfig.Instance first and only then call SyncServerConfig, which queues a
 * ServerConfigNotifyTask to the Activity service.
 */
using System;
using Shark;
using System.Collections.Generic;
using static LogSystem;


namespace Shark
{
    public partial class LuaFnTbl
    {
        #region 帮会战脚本
        //获取据点旗子占旗数量
        public int LuaFnGetGuildBattleFlagCount(Scene scene, int nCamp)
        {
            try
            {
                // The as cast gives null both for a scene of another type and for a null scene, so
                // a script running outside a guild battle gets 0 instead of an exception.
                GuildBattleScene pScene = scene as GuildBattleScene;
                if (pScene == null)
                    return 0;

                // The count comes from the guild battle scene's own flag state for the camp; an
                // unknown camp value is handled inside GetFlagCount.
                return pScene.GetFlagCount(nCamp);
            }
            catch (Exception e)
            {
                // The full exception text, stack included, is logged, and control falls through to
                // return 0, so an error looks the same as a real count of zero.
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            return 0;
        }

        //获取玩家阵营
        public int LuaFnGuildBattleGetUserCamp(Scene scene, int nObjId)
        {
            try
            {
                // An id that belongs to a monster or to nothing casts to null and returns 0. A
                // null scene throws here; that is caught and also returns 0.
                Obj_User obj = scene.GetObjById(nObjId) as Obj_User;
                if (obj == null)
                    return 0;

                // The camp enum is returned as its integer value, and 0 is also the result for a
                // missing user or an error, so a script should not read 0 alone as a real camp.
                return (int)obj.GuildBattleCamp;
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            return 0;

        }

        //传送
        public void LuaFnGuildBattleTeleMoveUser(Scene scene, int nObjId, float posx, float posz, float angl)
        {
            try
            {
                Obj_User obj = scene.GetObjById(nObjId) as Obj_User;
                if (obj == null)
                    return;

                // The third argument is fixed at 0f and the fifth is passed as true;
                // LuaFnSetScenePos and LuaFnSetShenYuScenePos call TeleMoveTo with only four
                // arguments.
                obj.TeleMoveTo(posx, posz, 0f, angl, true);
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        //给锦标赛人添加buff
        public void LuaFnGuildBattleAddImpact(Scene scene, int nObjId, int nImpactId)
        {
            try
            {
                GuildBattleScene pScene = scene as GuildBattleScene;
                if (pScene == null)
                    return;

                // The object id goes to the scene rather than being looked up here, so the buff
                // can only be added inside a GuildBattleScene, and checking the id is left to
                // AddChampionImpact.
                pScene.AddChampionImpact(nObjId, nImpactId);
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        //刷新基地积分buff
        public void LuaFnGuildBattleUpdatePoint(Scene scene)
        {
            try
            {
                GuildBattleScene pScene = scene as GuildBattleScene;
                if (pScene == null)
                    return;

                // UpdatePoint takes no arguments and works only from the scene's current state; in
                // any other scene type this call does nothing.
                pScene.UpdatePoint();
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        //获取锦标赛分组等级
        public int LuaFnGetGuildBattleLeagueLevel(Scene scene)
        {
            try
            {
                // -1 is returned both when the scene is not a guild battle scene and when an
                // exception occurs, so a valid league level must never be -1.
                GuildBattleScene pScene = scene as GuildBattleScene;
                if (pScene != null)
                    return pScene.LeagueLevel;
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
                return -1;
            }
            return -1;
        }

        //帮会战玩家复活时减血
        public void LuaFnUpdateGuildBattleBaseHp(Scene scene, int nCamp, int nHp)
        {
            try
            {
                // A non-guild scene is skipped silently; the camp and hp values reach UpdateBaseHp
                // unchecked.
                GuildBattleScene pScene = scene as GuildBattleScene;
                if (pScene != null)
                    pScene.UpdateBaseHp(nCamp, nHp);
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        //设置胜利和失败
        public void LuaFnGuildBattleSetWinner(Scene scene, int nWinner)
        {
            try
            {
                GuildBattleScene pScene = scene as GuildBattleScene;
                if (pScene == null)
                    return;

                //设置胜利参数
                pScene.SetParam(nWinner, 4);

                // SetParam on the line above stores the winner at index 4 before this call, so
                // keep that order to have the result in place when the scene is marked finished.
                pScene.SetFinish();
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        //是否加基地积分
        public bool LuaFnCanAddBaseHp(Scene scene, int nObjId)
        {
            try
            {
                GuildBattleScene pScene = scene as GuildBattleScene;
                if (pScene == null)
                    return false;

                // Whether base points may be added is decided entirely by IsNewEnter for this
                // object id; other scene types and errors both give false.
                return pScene.IsNewEnter(nObjId);
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
                return false;
            }
        }
        #endregion

        #region 副本 判断物体是否死亡
        public bool LuaFnIsObjDie(Scene scene, int nObjId)
        {
            try
            {
                // The cast accepts any Obj_Character. An id with no matching character returns
                // false, so an object that is gone reads as not dead.
                Obj_Character pMonster = scene.GetObjById(nObjId) as Obj_Character;
                if (pMonster == null)
                    return false;
                // Returns the inverse of IsAlive, so true means the character exists and is dead.
                return !pMonster.IsAlive;
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            return false;
        }
        #endregion

        #region 挂机
        public void LuaFnTellPlayerAutoCombat(Scene scene, bool bIsAuto = true)
        {
            try
            {
                // Only copy scenes are handled; in any other scene no player is told anything.
                var pScene = scene as CopyScene;
                if (pScene == null)
                    return;
                // A null or empty player list ends the method without sending.
                List<Obj_User> listPlayer = pScene.GetSceneAllUser();
                if (listPlayer != null)
                {
                    if (listPlayer.Count > 0)
                    {
                        // One message object is built and the same instance is sent to every
                        // player in the scene.
                        GC_TellAutoCombat msg = new GC_TellAutoCombat();
                        msg.IsAuto = bIsAuto;
                        for (int i = 0; i < listPlayer.Count; i++)
                        {
                            Obj_User Player = listPlayer[i];
                            Player.GetPlayer().SendMessage(msg);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        // 通告客户端是否挂机
        public void LuaFnAutoCombat(Scene scene, int nObjId, bool bAutoComabt)
        {
            try
            {
                // Unlike LuaFnTellPlayerAutoCombat, this notifies a single user and works in any
                // scene type.
                Obj_User pUser = scene.GetObjById(nObjId) as Obj_User;
                if (pUser != null)
                {
                    GC_TellAutoCombat msg = new GC_TellAutoCombat();
                    msg.IsAuto = bAutoComabt;
                    pUser.GetPlayer().SendMessage(msg);
                }
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        #endregion

        #region 副本脚本写入宝箱
        //创建副本脚本的宝箱
        public void LuaFnCreateTreasureBox(Scene scene)
        {
            try
            {
                // Three box tiers are created in order, each with its start and end values from
                // ServerConfig and its own third argument; if one call throws, the later tiers are
                // not created.
                scene.CreateServerBox(ServerConfig.Instance.GoldBoxStart, ServerConfig.Instance.GoldBoxEnd, 501);
                scene.CreateServerBox(ServerConfig.Instance.SliverBoxStart, ServerConfig.Instance.SliverBoxEnd, 502);
                scene.CreateServerBox(ServerConfig.Instance.BronzeBoxStart, ServerConfig.Instance.BronzeBoxEnd, 503);
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        #endregion

        #region 玩家等级 -- 副本结束通知
        //玩家等级需要做的处理
        public void LuaFnGainExpByLevel(Scene scene, int nType, float fRate = 1)
        {
            try
            {
                // The experience grant is left to the scene's GainExp with the type and rate
                // unchanged; when the script omits it, fRate defaults to 1.
                scene.GainExp(nType, fRate);
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        #endregion

        #region 开赠送好友
        public void LuaFnGiveFriendPoint(Scene vScene)
        {
            try
            {
                // Friend points are only granted in copy scenes.
                var exteamCopyScene = vScene as CopyScene;
                if (exteamCopyScene == null)
                    return;
                List<Obj_User> PlayerLst = exteamCopyScene.GetSceneAllUser();
                // A null player list throws here, which is caught and logged.
                int nRefCount = PlayerLst.Count;
                // At least two players are needed to form a pair; with zero or one, nothing is
                // granted.
                if (nRefCount < 2)
                    return;
                // The per-grant FriendValue comes from the limit row for this copy scene id;
                // without a row nothing is granted.
                Tab_CopySceneLimit tabCopySceneLimit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(exteamCopyScene.CopySceneId);
                if (tabCopySceneLimit == null)
                    return;
                // Each unordered pair of players is visited once: with three players the pairs are
                // (0,1), (0,2) and (1,2).
                for (int i = 0; i < nRefCount - 1; i++)
                {
                    Obj_User objUser1 = PlayerLst[i];
                    for (int j = i + 1; j < nRefCount; j++)
                    {
                        int nIndex;
                        Obj_User objUser2 = PlayerLst[j];

                        // Each direction is looked up separately because each user holds their own
                        // teammate record for the other; either side may be missing or unverified,
                        // and then only the other side gains points.
                        SMDFriendUnit friend1 = objUser1.GetFirendUnit(EFriendType.Teammate, objUser2.GetGuid().m_lGuid, out nIndex);
                        SMDFriendUnit friend2 = objUser2.GetFirendUnit(EFriendType.Teammate, objUser1.GetGuid().m_lGuid, out nIndex);

                        // Only a verified teammate record earns points, and the points go to
                        // objUser1's record of objUser2.
                        if (friend1 != null && friend1.IsVerif)
                        {
                            int nDayTime = friend1.DayTime;
                            // CheckRefreshTime maps the stored day to the current refresh period
                            // for friend points; the result is compared with the stored value just
                            // below.
                            int nNewDayTime = TimeCheck.CheckRefreshTime(nDayTime, ERefreshType.ERT_Friend);


                            // A nonzero stored day that differs from the refreshed day means a new
                            // friendship day has started. The daily total restarts from this grant
                            // instead of adding to yesterday's total. A stored day of 0 takes the
                            // accumulate branch below, which records the refreshed day.
                            if (nDayTime != 0 && nDayTime != nNewDayTime)
                            {
                                // Example with FriendValue 30 and DailyFriendPoint 100: on a new
                                // day the stored total becomes 30 and 30 points are granted.
                                if (tabCopySceneLimit.FriendValue <= ServerConfig.Instance.DailyFriendPoint)
                                {
                                    friend1.DayTime = nNewDayTime;
                                    friend1.DayFriendPoint = tabCopySceneLimit.FriendValue;
                                    objUser1.IncFriendPoint(objUser2.GetGuid().m_lGuid, tabCopySceneLimit.FriendValue);
                                }
                                else
                                {
                                    // When a single grant exceeds the daily cap, for example
                                    // FriendValue 150 against a cap of 100, only 100 is granted
                                    // and the total is pinned at the cap.
                                    friend1.DayTime = nNewDayTime;
                                    objUser1.IncFriendPoint(objUser2.GetGuid().m_lGuid, ServerConfig.Instance.DailyFriendPoint);
                                    friend1.DayFriendPoint = ServerConfig.Instance.DailyFriendPoint;
                                }
                            }
                            else
                            {
                                // The day is written back on every same-day grant, which also
                                // replaces a stored day of 0 with the refreshed day.
                                friend1.DayTime = nNewDayTime;
                                if (friend1.DayFriendPoint + tabCopySceneLimit.FriendValue <= ServerConfig.Instance.DailyFriendPoint)
                                {
                                    friend1.DayFriendPoint += tabCopySceneLimit.FriendValue;
                                    objUser1.IncFriendPoint(objUser2.GetGuid().m_lGuid, tabCopySceneLimit.FriendValue);
                                }
                                else
                                {
                                    // Example with cap 100, total 80 and FriendValue 30: 110 would
                                    // pass the cap, so 100 - 80 = 20 is granted and the total is
                                    // set to 100. Once the total reaches 100, later grants add 0.
                                    objUser1.IncFriendPoint(objUser2.GetGuid().m_lGuid, ServerConfig.Instance.DailyFriendPoint - friend1.DayFriendPoint);
                                    friend1.DayFriendPoint = ServerConfig.Instance.DailyFriendPoint;
                                }
                            }

                        }

                        // Same rules as above, in the other direction: objUser2 gains points
                        // toward objUser1 on objUser2's own record.
                        if (friend2 != null && friend2.IsVerif)
                        {
                            int nDayTime = friend2.DayTime;
                            // The refresh check uses friend2's own stored day, so the two sides
                            // can be on different days and get different amounts.
                            int nNewDayTime = TimeCheck.CheckRefreshTime(nDayTime, ERefreshType.ERT_Friend);

                            if (nDayTime != 0 && nDayTime != nNewDayTime)
                            {
                                if (tabCopySceneLimit.FriendValue <= ServerConfig.Instance.DailyFriendPoint)
                                {
                                    friend2.DayTime = nNewDayTime;
                                    friend2.DayFriendPoint = tabCopySceneLimit.FriendValue;
                                    objUser2.IncFriendPoint(objUser1.GetGuid().m_lGuid, tabCopySceneLimit.FriendValue);
                                }
                                else
                                {
                                    friend2.DayTime = nNewDayTime;
                                    objUser2.IncFriendPoint(objUser1.GetGuid().m_lGuid, ServerConfig.Instance.DailyFriendPoint);
                                    friend2.DayFriendPoint = ServerConfig.Instance.DailyFriendPoint;
                                }
                            }
                            else
                            {
                                friend2.DayTime = nNewDayTime;
                                if (friend2.DayFriendPoint + tabCopySceneLimit.FriendValue <= ServerConfig.Instance.DailyFriendPoint)
                                {
                                    friend2.DayFriendPoint += tabCopySceneLimit.FriendValue;
                                    objUser2.IncFriendPoint(objUser1.GetGuid().m_lGuid, tabCopySceneLimit.FriendValue);
                                }
                                else
                                {
                                    objUser2.IncFriendPoint(objUser1.GetGuid().m_lGuid, ServerConfig.Instance.DailyFriendPoint - friend2.DayFriendPoint);
                                    friend2.DayFriendPoint = ServerConfig.Instance.DailyFriendPoint;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        #endregion

        #region 副本脚本

        //怪物播放动作
        public void LuaFnMonsterPlayAnimaByRoleBaseId(Scene scene, int nRoleBaseId, int nAnimaId)
        {
            try
            {
                // Every monster with this role base id plays the animation; an empty list plays
                // nothing, and a null list throws and is logged.
                List<Obj_Monster> pMonsterLst = scene.GetMonsterLstByRBId(nRoleBaseId);
                for (int i = 0; i < pMonsterLst.Count; i++)
                {
                    pMonsterLst[i].PlayAnima(nAnimaId);
                }
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        //怪物播放动作
        public void LuaFnMonsterPlayAnimaByObjId(Scene scene, int nObjId, int nAnimaId)
        {
            try
            {
                // An id that is not an Obj_Monster, including a user, is ignored.
                Obj_Monster pMonster = scene.GetObjById(nObjId) as Obj_Monster;
                if (pMonster != null)
                {
                    pMonster.PlayAnima(nAnimaId);
                }
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }

        }

        /// <summary>
        /// 设置观察点血量
        /// </summary>
        /// <param name="vScene">场景</param>
        /// <param name="nRBId">监察怪物BaseID</param>
        /// <param name="nScriptId">触发的脚本ID</param>
        /// <param name="HpPercent">血量比例</param>
        public void LuaFnSetCareHpPercent(Scene vScene, int nRBId, int nScriptId, int HpPercent)
        {
            try
            {
                // The monster base id, script id and hp percent go unchanged to
                // SetCatedHpPercentByMonsterRBId on the scene, which handles the care point.
                vScene.SetCatedHpPercentByMonsterRBId(nRBId, nScriptId, HpPercent);
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// 设置怪物的血量
        /// </summary>
        public void LuaFnSetMonsterHp(Scene vScene, int RoleBaseId, int HpPercent)
        {
            try
            { 
                // Which monsters are changed, and how the percent is applied, is decided inside
                // the scene's SetMonsterHp.
                vScene.SetMonsterHp(RoleBaseId, HpPercent);
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// 场上怪物总数量
        /// </summary>
        public int LuaFnGetCountByRBId(Scene vScene, int RoleBaseId)
        {
            try
            {
                // The scene counts monsters by role base id, so 0 means none are present.
                return vScene.GetCountByRBId(RoleBaseId);
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            // -1 is reached only after an exception, so scripts can tell a failure from a real
            // count of 0.
            return -1;
        }

        /// <summary>
        /// 获取怪物标志位
        /// </summary>
        public bool LuaFnGetMonFlag(Scene scene, int objId)
        {
            try
            {
                // A missing or non-monster object reports false, the same as a monster whose flag
                // was never set.
                Obj_Monster obj = scene.GetObjById(objId) as Obj_Monster;
                if (obj != null)
                {
                    return obj.IsTriggerFlag;
                }
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
            return false;
        }

        /// <summary>
        /// 更新怪物标志位
        /// </summary>
        public void LuaFnSetMonFlag(Scene scene, int objId)
        {
            try
            {
                Obj_Monster obj = scene.GetObjById(objId) as Obj_Monster;
                if (obj != null)
                {
                    // The flag is only ever set to true here; with LuaFnGetMonFlag a script can
                    // mark a monster once and skip it afterwards, since nothing in these methods
                    // resets it.
                    obj.IsTriggerFlag = true;
                }
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// 添加临时技能
        /// </summary>
        public void LuaFnAddTmpSkill(Scene vScene, int nObjId, int nSkillId)
        {
            try
            {
                Obj_User player = vScene.GetObjById(nObjId) as Obj_User;
                if (player != null)
                {
                    // The debug line is written before the skill is added, so it appears even if
                    // AddTmpSkill throws.
                    Default.Debug("Add TmpSkill ObjId : {0}  Name : {1}", player.ObjId, player.GetName());
                    player.AddTmpSkill(nSkillId);
                }
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// 清除临时技能
        /// </summary>
        public void LuaFnRemoveTmpSkill(Scene vScene, int nObjId, int nSkillId)
        {
            try
            {
                // Removal goes through ClearTmpSkill with the same skill id passed to
                // LuaFnAddTmpSkill.
                var pPlayer = vScene.GetObjById(nObjId) as Obj_User;
                if (pPlayer != null)
                {
                    Default.Debug("Remove TmpSkill ObjId : {0}  Name : {1}", pPlayer.ObjId, pPlayer.GetName());
                    pPlayer.ClearTmpSkill(nSkillId);
                }
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        #endregion

        #region 活动脚本
        /// <summary>
        /// 活动是否已经超时
        /// </summary>
        public bool LuaFnIsActivityTimeLimited(Scene scene, int nObjId, int nActivityId)
        {
            try
            {
                // A missing user counts as time limited (true), which blocks the activity.
                Obj_User pObj = scene.GetObjById(nObjId) as Obj_User;
                if (pObj == null)
                    return true;

                return pObj.IsActivityTimeLimited(nActivityId);
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
                // An exception gives false, the opposite of the missing-user case, so a failure
                // here does not block the activity.
                return false;
            }
        }

        #endregion

        #region 副本相关

        /// <summary>
        /// 显示副本通关界面
        /// </summary>
        public void LuaFnShowWinPanel(Scene vScene)
        {
            try
            {
                // Only copy scenes show the win panel; other scene types send nothing.
                var pScene = vScene as CopyScene;
                if (pScene != null)
                {
                    List<Obj_User> listPlayer = pScene.GetSceneAllUser();
                    if (listPlayer == null)
                        return;
                    if (listPlayer.Count > 0)
                    {
                        for (int i = 0; i < listPlayer.Count; i++)
                        {
                            // A new win message is built for each player, unlike the shared
                            // message in LuaFnTellPlayerAutoCombat.
                            GC_CopySceneEnd msg = new GC_CopySceneEnd();
                            msg.IsWin = true;
                            Obj_User Player = listPlayer[i];
                            Player.GetPlayer().SendMessage(msg);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        public void LuaFnCheckActivity(Scene vScene, int nObjId)
        {
            try
            {
                Obj_User pUser = vScene.GetObjById(nObjId) as Obj_User;
                if (pUser != null)
                {
                }
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// 副本类型
        /// </summary>

        public int LuaFnGetSceneClassId(Scene vScene)
        {
            try
            {
                // A null scene throws here and gives -1, so -1 must not be a real scene class id.
                return vScene.SceneClassId;
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
                return -1;
            }
        }
        #endregion

        #region 其他

        /// <summary>
        /// 获取服务器时间
        /// </summary>
        public long LuaFnGetServerTime()
        {
            try
            {
                // 0 is returned on failure, which is never a current server time.
                return ServerHelper.GetServerTime();
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
                return 0;
            }
        } 
        #endregion

        #region 挑战幻化BOSS

        //结束挑战幻化BOSS
        public void LuaFnSetArtifactCopySceneEnd(Scene scene,int nWin, int DropBoxId, int nRoleId)
        {
            try
            {
                CopyScene pScene = scene as CopyScene;
                if (pScene == null)
                    return;

                // Only nWin equal to 1 counts as a win; 0, 2 or any other value is passed on as a
                // loss.
                pScene.ArtifactCopySceneEnd(nWin == 1, DropBoxId, nRoleId);

                return;
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        #endregion

        #region 魔能飞徐

        public int LuaFnGetMoNengLevel(Scene scene, int ObjId)
        {
            try
            {
                // Stays 0 when the user or the table row is missing, so 0 also means no level.
                int nLevel = 0;

                Obj_User pUser = scene.GetObjById(ObjId) as Obj_User;
                if (pUser != null)
                {
                    // The user's stored mission data for this copy scene is used as the row id in
                    // the copy scene table.
                    Tab_CopySceneMoNengFeiXu TabMoneng = DataInstance<Tab_CopySceneMoNengFeiXu>.Instance.GetDataById(pUser.GetMissionMD(EMissionDataId.EMDI_MoNengFeiXu));
                    if (TabMoneng != null)
                        nLevel = TabMoneng.LevelId;
                }
                return nLevel;
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
                return 0;
            }
        }

        #endregion

        #region 锻造副本

        //锻造副本完成
        public void LuaFnXiLianFuBenEnd(Scene scene, int nExpNum1, int ExpNum2, int Monster1, int Monster2)
        {
            try
            {
                CopyScene pScene = scene as CopyScene;
                if (pScene == null)
                    return;

                long lExp = 0;
                // The experience total adds the base Exp of each monster type times its count; a
                // missing row adds nothing. Example: Exp 50 with count 3 and Exp 20 with count 2
                // gives 150 + 40 = 190.
                Tab_RoleBaseAttr RoleBaseAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(Monster1);
                if (RoleBaseAttr != null)
                    lExp += RoleBaseAttr.Exp * nExpNum1;
                RoleBaseAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(Monster2);
                if (RoleBaseAttr != null)
                    lExp += RoleBaseAttr.Exp * ExpNum2;

                // The end is always reported as a success with the summed experience.
                pScene.XiLianFuBenEnd(true, lExp);
                return;
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        #endregion

        #region 秘法

        //魔能飞徐完成
        public void LuaFnMoNengFeiXuEnd(Scene scene, bool IsWin)
        {
            try
            {
                CopyScene pScene = scene as CopyScene;
                if (pScene == null)
                    return;

                // The script's win flag goes unchanged to the copy scene's MoNengFeiXuEnd.
                pScene.MoNengFeiXuEnd(IsWin);

                return;
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        #endregion

        #region 魔能飞徐
        public void LuaFnMoNengFeiXuState(Scene scene, int ObjId)
        {
            try
            {
                // Both the user and the copy scene must resolve before anything is sent.
                Obj_User pUser = scene.GetObjById(ObjId) as Obj_User;
                CopyScene pScene = scene as CopyScene;
                if (pScene == null || pUser == null)
                    return;

                GC_MoNengFeiXuState msg = new GC_MoNengFeiXuState();
                // The state sent to the client is copy scene parameter 0, which the scene stores
                // and scripts update.
                msg.State = pScene.GetCSParamByIdx(0);

                pUser.GetPlayer().SendMessage(msg);

                return;
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        #endregion

        #region 古迪秘境

        //古迪秘境完成
        public void LuaFnGuDiMiJingEnd(Scene scene, int ObjId, bool IsWin)
        {
            try
            {
                CopyScene pScene = scene as CopyScene;
                if (pScene == null)
                    return;

                // The win flag goes to the copy scene; ObjId plays no part in the result.
                pScene.GuDiMiJingEnd(IsWin);

                return;
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        #endregion

        #region 通天迷室

        //通天迷室完成
        public void LuaFnTongTianMiShiEnd(Scene scene, int ObjId, bool IsWin)
        {
            try
            {
                CopyScene pScene = scene as CopyScene;
                if (pScene == null)
                    return;

                // The win flag goes to the copy scene; ObjId plays no part in the result.
                pScene.TongTianMiShiEnd(IsWin);

                return;
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        #endregion

        #region 幻天神殿

        //幻天神殿完成
        public void LuaFnHuanTianShenDianEnd(Scene scene, int ObjId, bool IsWin)
        {
            try
            {
                CopyScene pScene = scene as CopyScene;
                if (pScene == null)
                    return;

                // The win flag goes to the copy scene; ObjId plays no part in the result.
                pScene.HuanTianShenDianEnd(IsWin);

                return;
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        #endregion

        #region 神王游乐场

        //更新神王游乐场怪物场次
        public void LuaFnUpdateYouLeChangStage(Scene scene, int StageId)
        {
            try
            {
                CopyScene pScene = scene as CopyScene;
                if (pScene == null)
                    return;

                // The stage id is passed unchecked to the copy scene.
                pScene.UpdateShenWangYouLeChangStage(StageId);

                return;
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        //神王游乐场完成
        public void LuaFnYouLeChangEnd(Scene scene, int ObjId, bool IsWin)
        {
            try
            {
                CopyScene pScene = scene as CopyScene;
                if (pScene == null)
                    return;

                // The win flag goes to the copy scene; ObjId plays no part in the result.
                pScene.ShenWangYouLeChangEnd(IsWin);

                return;
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        #endregion

        #region 幻天神殿

        public void LuaFnHuanTianShenDianStage(Scene scene, int ObjId)
        {
            try
            {
                Obj_User pUser = scene.GetObjById(ObjId) as Obj_User;
                CopyScene pScene = scene as CopyScene;
                if (pScene == null || pUser == null)
                    return;

                GC_HuanTianShengDianStage msg = new GC_HuanTianShengDianStage();
                // As in LuaFnMoNengFeiXuState, copy scene parameter 0 is read and sent to one user
                // as the stage state.
                msg.State = pScene.GetCSParamByIdx(0);

                pUser.GetPlayer().SendMessage(msg);

                return;
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        #endregion

        #region 锻造副本

        public void LuaFnXiLianFuBenStage(Scene scene, int ObjId)
        {
            try
            {
                Obj_User pUser = scene.GetObjById(ObjId) as Obj_User;
                CopyScene pScene = scene as CopyScene;
                if (pScene == null || pUser == null)
                    return;

                GC_XiLianFuBenStage msg = new GC_XiLianFuBenStage();
                // Copy scene parameter 0 is also the source here, sent in the message's Stage
                // field.
                msg.Stage = pScene.GetCSParamByIdx(0);

                pUser.GetPlayer().SendMessage(msg);

                return;
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }


        #endregion

        #region 炎境炼心

        public void LuaFnChangeJobCopyEnd(Scene scene, bool IsWin)
        {
            try
            {
                CopyScene pScene = scene as CopyScene;
                if (pScene == null)
                    return;

                // The win flag goes to the copy scene's ChangeJobCopyEnd.
                pScene.ChangeJobCopyEnd(IsWin);

                return;
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }


        #endregion

        #region

        //发送提示信息
        public void LuaFnSendAlertTip(Scene scene, int ObjId, string content)
        {
            try
            {
                // Unlike the other lookups in this class, a null scene is checked here and skipped
                // without logging.
                if(scene != null)
                {
                    Obj_User pUser = scene.GetObjById(ObjId) as Obj_User;
                    if (pUser != null)
                    {
                        GC_ShowAlertTip tip = new GC_ShowAlertTip();
                        tip.content = content;
                        // The text is sent as it came from the script.
                        pUser.GetPlayer().SendMessage(tip);
                    }
                }

                return;
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        #endregion
        /// <summary>
        /// 检测玩家
        /// </summary>

        public bool LuaFnCheckUser(Scene scene, int objId)
        {
            try
            {
                Obj_User pUser = scene.GetObjById(objId) as Obj_User;
                if (pUser != null)
                {
                    return true;
                }
                // false covers both a missing object and one that is not a user.
                return false;
            }
            catch(Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
                return false;
            }
        }


        #region 虚空幻境

        public void LuaFnSetScenePos(Scene scene, int objId, float posX, float posZ, float angle)
        {
            try
            {
                Obj_User pUser = scene.GetObjById(objId) as Obj_User;
                if (pUser != null)
                {
                    // The third argument is fixed at 0 and no fifth argument is passed, unlike
                    // LuaFnGuildBattleTeleMoveUser.
                    pUser.TeleMoveTo(posX, posZ, 0, angle);
                }
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        public void LuaFnSetShenYuScenePos(Scene scene, int objId, float posX, float posZ, float angle,int posIndex)
        {
            try
            {
                Obj_User pUser = scene.GetObjById(objId) as Obj_User;
                if (pUser != null)
                {
                    // The move happens before the robot check, so it has already taken place if
                    // the robot lines below throw.
                    pUser.TeleMoveTo(posX, posZ, 0, angle);

                    //机器人战斗索引
                    if (pUser.IsRobot())
                    {
                        // A robot's AI also gets the position index; the index has no effect for a
                        // user who is not a robot.
                        AI_Robot_Base Robot = pUser.GetAI() as AI_Robot_Base;
                        Robot.SetShenYuPosIndex(posIndex);
                    }
                }
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        #endregion

        #region 副本新手指引
        //显示新手指引特效
        public void LuaFnShowCopySceneGuideEffect(Scene vScene, int nEffectId0,int nEffectId1 = -1, int nEffectId2 = -1, int nEffectId3 = -1, int nEffectId4 = -1, int nEffectId5 = -1, int nEffectId6 = -1)
        {
            try
            {
                // The scene is not cast, so this works in any scene that returns its user list; a
                // null list throws and is logged.
                List<Obj_User> listPlayer = vScene.GetSceneAllUser();
                for (int i = 0; i < listPlayer.Count; ++i)
                {
                    Obj_User Player = listPlayer[i];
                    if(Player != null)
                    {
                        // Each player gets a new message holding the same ids.
                        GC_ShowScencGuidEffect msg = new GC_ShowScencGuidEffect();
                        msg.EffectIds.Add(nEffectId0);
                        // -1 marks an unused slot, so ids are added in order and the unused slots
                        // are skipped. For example, a call with ids 10 and 20 sends [10, 20]. The
                        // first id is always added, even when it is -1.
                        if(nEffectId1 != -1)
                            msg.EffectIds.Add(nEffectId1);
                        if (nEffectId2 != -1)
                            msg.EffectIds.Add(nEffectId2);
                        if (nEffectId3 != -1)
                            msg.EffectIds.Add(nEffectId3);
                        if (nEffectId4 != -1)
                            msg.EffectIds.Add(nEffectId4);
                        if (nEffectId5 != -1)
                            msg.EffectIds.Add(nEffectId5);
                        if (nEffectId6 != -1)
                            msg.EffectIds.Add(nEffectId6);
                        Player.GetPlayer().SendMessage(msg);
                    }
                }
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        //清除新手指引特效
        public void LuaFnRemoveCopySceneGuideEffect(Scene vScene, int nEffectId0, int nEffectId1 = -1, int nEffectId2 = -1, int nEffectId3 = -1, int nEffectId4 = -1, int nEffectId5 = -1, int nEffectId6 = -1)
        {
            try
            {
                List<Obj_User> listPlayer = vScene.GetSceneAllUser();
                for (int i = 0; i < listPlayer.Count; ++i)
                {
                    Obj_User Player = listPlayer[i];
                    if (Player != null)
                    {
                        // Built the same way as the show message: the first id always, later ids
                        // only when they are not -1.
                        GC_RemoveScencGuidEffect msg = new GC_RemoveScencGuidEffect();
                        msg.EffectIds.Add(nEffectId0);
                        if (nEffectId1 != -1)
                            msg.EffectIds.Add(nEffectId1);
                        if (nEffectId2 != -1)
                            msg.EffectIds.Add(nEffectId2);
                        if (nEffectId3 != -1)
                            msg.EffectIds.Add(nEffectId3);
                        if (nEffectId4 != -1)
                            msg.EffectIds.Add(nEffectId4);
                        if (nEffectId5 != -1)
                            msg.EffectIds.Add(nEffectId5);
                        if (nEffectId6 != -1)
                            msg.EffectIds.Add(nEffectId6);
                        Player.GetPlayer().SendMessage(msg);
                    }
                }
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        #endregion


        #region 全服活动
        //同步服务器
        //-1 为不同步
        public void SyncServerConfig(int ActivityId = -1, int activityParam = -1)
        {
            try
            {
                ServerConfigNotifyTask notify = new ServerConfigNotifyTask();
                notify.SyncActivityId = ActivityId;
                // When activityParam is -1, ActivityParam is left at the task's own initial value.
                if (activityParam != -1)
                {
                    notify.ActivityParam = activityParam;
                }
                // The task is handed to the Activity service, not run here, so this returns before
                // the sync takes place.
                CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.Activity, notify);
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        //加经验
        public void LuaFnActivityADDLExp(int nActivityId)
        {
            try
            {
                // A missing activity row does nothing, and no sync is sent.
                Tab_TriggerActivity tabActivity = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nActivityId);
                if (tabActivity != null)
                {
                    bool bFlag = true;
                    // This copy is shifted locally; DBConfig.ServerOpenTime itself is not changed.
                    DateTime ServerOpenTime = DBConfig.ServerOpenTime;
                    //合服时间改变所有时间数据重拉一次
                    if(tabActivity.ParamList[4] > 0)
                    {
                        // ParamList[4] is a day offset from the server open time: with an offset
                        // of 7, the activity is skipped until seven days after opening.
                        ServerOpenTime = ServerOpenTime.AddDays(tabActivity.ParamList[4]);
                        if (DateTime.Now < ServerOpenTime)
                        {
                            bFlag = false;
                        }
                    }
                    // Returning here skips every ServerConfig write and the sync as well.
                    if (!bFlag)
                        return;

                    // Defaults to now when the refresh type is neither absolute time nor
                    // open-server day.
                    DateTime openTime = DateTime.Now;
                    //刷新器类型判断
                    if (tabActivity.RefreshType == (int)ERefreshType.ERT_Time)
                    {
                        //绝对时间
                        openTime = TimeCheck.StartTimeForFixTrigerTypeByYerr(tabActivity.RefreshTime);
                    }
                    else if (tabActivity.RefreshType == (int)ERefreshType.ERT_OpenServerDay)
                    {
                        //开服天数
                        //如果是合服活动，天数刷新时间没有意义
                        if (!tabActivity.IsMergeAct)
                        {
                            // Minutes are counted from the unshifted open time; for a merge
                            // activity openTime stays at now.
                            openTime = DBConfig.ServerOpenTime.AddMinutes(tabActivity.RefreshTime);
                        }
                    }
                    
                    // The start, end, rate and impact are written to ServerConfig before
                    // SyncServerConfig, so the queued sync carries the new values.
                    ServerConfig.Instance.SetADDLExpRateStartTime(openTime);
                    // The end time is ParamList[0] hours after the start.
                    ServerConfig.Instance.SetADDLExpRateEndTime(openTime.AddHours(tabActivity.ParamList[0]));
                    // ParamList[1] is divided by 10, so 15 becomes a rate of 1.5.
                    ServerConfig.Instance.SetADDLExpRate((float)tabActivity.ParamList[1] / 10f);
                    // ParamList[2] is stored unchanged as the experience rate impact.
                    ServerConfig.Instance.SetExpRateImpact(tabActivity.ParamList[2]);
                    // Called with defaults, so SyncActivityId is -1 and ActivityParam is not set.
                    SyncServerConfig();
                }
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        //搜宝战旗
        public void LuaFnTianXingBaoGeOpen(Scene vScene, int nActivityId)
        {
            try
            {
                // A missing row returns before any sync.
                Tab_TriggerActivity tabActivity = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nActivityId);
                if (tabActivity == null)
                    return;
                // The open time is chosen the same way as in LuaFnActivityADDLExp, but with no
                // merge exception for the open-server-day type.
                DateTime openTime = DateTime.Now;
                //刷新器类型判断
                if (tabActivity.RefreshType == (int)ERefreshType.ERT_Time)
                {
                    //绝对时间
                    openTime = TimeCheck.StartTimeForFixTrigerTypeByYerr(tabActivity.RefreshTime);
                }
                else if (tabActivity.RefreshType == (int)ERefreshType.ERT_OpenServerDay)
                {
                    //开服天数
                    openTime = DBConfig.ServerOpenTime.AddMinutes(tabActivity.RefreshTime);
                }

                // bFlag becomes true when there is no day offset, or when the current time is at
                // or past the open time shifted by ParamList[4] days.
                bool bFlag = false;
                DateTime ServerOpenTime = DBConfig.ServerOpenTime;
                DateTime time = new DateTime(ServerOpenTime.Year, ServerOpenTime.Month, ServerOpenTime.Day);
                int ActivityId = tabActivity.EffActivityBaseId;
                //合服了
                if (tabActivity.ParamList[4] > 0)
                {
                    // Only the local copy is shifted; openTime above was already worked out from
                    // the original open time.
                    ServerOpenTime = ServerOpenTime.AddDays(tabActivity.ParamList[4]);
                    if (DateTime.Now >= ServerOpenTime)
                        bFlag = true;
                }
                else
                { 
                    bFlag = true;
                }

                //是天行宝阁活动
                if (tabActivity.ParamList[0] == 105 && bFlag)
                {
                    // These settings are written only when ParamList[0] is 105 and the day check
                    // passed; otherwise ServerConfig keeps its values, but the sync after this
                    // block still runs with this activity id.
                    ServerConfig.Instance.SetTianXingBaoGeOpenTime(openTime);
                    // The end time is ParamList[1] minutes after the open time.
                    ServerConfig.Instance.SetTianXingBaoGeEndTime(openTime.AddMinutes(tabActivity.ParamList[1]));
                    // The current server level from DBConfig is stored with the window.
                    ServerConfig.Instance.SetTianXingBaoGeWorld(DBConfig.ServerLevel);
                    ServerConfig.Instance.SetTianXingBaoGeActivityId(nActivityId);
                    ServerConfig.Instance.SetTianXingActivityBaseId(ActivityId);
                    //清数据
                    if (GlobalDataService.TianXingActivityId != tabActivity.Id)
                    {
                        // The clear request is queued to the TIANXING service only when the stored
                        // activity id differs from this row's id, so triggering the same activity
                        // again keeps its data.
                        ClearTianXingBaoGeData clearData = new ClearTianXingBaoGeData();
                        clearData.ActivityId = tabActivity.Id;
                        CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.TIANXING, clearData);
                    }
                    
                }

                //同步服务器
                //同一个服注册一次，不同服注册多次
                SyncServerConfig(nActivityId);
            }
            catch (Exception e)
            {
                Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        #endregion
    }

}
