/*
 * Exposes scene operations to Lua scripts. Each method takes the current Scene plus object, table
 * or string ids. Most methods first downcast the scene to CopyScene or GuildScene and do nothing
 * for any other kind; they then delegate to that scene, send a GC_ message to one player or to all
 * players, or fill in and Commit a task object carrying the scene's CreateGuildId. Objects are
 * fetched with scene.GetObjById and an `as` cast, so an id of the wrong kind becomes null and is
 * skipped, and table rows come from DataInstance<T>.Instance.GetDataById. Most bodies are wrapped
 * in try/catch, which logs through LogSystem.Login and returns a sentinel such as -1, 0 or false,
 * so the script call never sees an exception.
 */
using System;
using System.Collections.Generic;
using System.Web;
using UnityEngine;

namespace Shark
{
    public partial class LuaFnTbl
    {
        /// <summary>
        /// Forwards the object id to the copy scene. Any other scene kind is ignored without a log
        /// entry.
        /// </summary>
        public void LuaFnSendBrawlCSData(Scene scene, int nObjId)
        {
            try
            {
                if (scene is CopyScene vCopyScene)
                {
                    vCopyScene.SendBrawlCSData(nObjId);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Sends one player a GC_BrawlCSUI whose Op carries bOpExpCSUI. The copy scene is only a
        /// gate here, since the user lookup goes through the base scene; a monster or an unknown id
        /// gets no message.
        /// </summary>
        public void LuaFnOpBrawlCSUI(Scene scene, int nObjId, bool bOpExpCSUI)
        {
            try
            {
                if (scene is CopyScene vCopyScene)
                {
                    Obj_User vUser = scene.GetObjById(nObjId) as Obj_User;
                    if (vUser != null)
                    {
                        GC_BrawlCSUI vNote = new GC_BrawlCSUI();
                        vNote.Op = bOpExpCSUI;
                        vUser.GetPlayer().SendMessage(vNote);
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Unlike its neighbours, the catch here discards the exception without logging, so a throw
        /// inside InitTianDaoShengYuan leaves no trace in the log.
        /// </summary>
        public void LuaFnTianDaoShengYuanInit(Scene scene, int ObjId)
        {
            try
            {
                if (scene is CopyScene vCopyScene)
                {
                    vCopyScene.InitTianDaoShengYuan(ObjId);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Passes the victim and killer ids unchanged to the copy scene, which does all of the
        /// calculation.
        /// </summary>
        public void LuaFnCalBrawlCSData(Scene scene, int nObjId, int nKillerId)
        {
            try
            {
                if (scene is CopyScene vCopyScene)
                {
                    vCopyScene.CalBrawlCSData(nObjId, nKillerId);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Forwards the position and facing exactly as given; nothing here checks their range or
        /// whether the object exists.
        /// </summary>
        public void LuaFnRecordBrawlCSRelivePos(Scene scene, int nObjId, float fPosX, float fPosY, float fPosZ, float fFaceDir)
        {
            try
            {
                if (scene is CopyScene vCopyScene)
                {
                    vCopyScene.RecordBrawlCSRelivePos(nObjId, fPosX, fPosY, fPosZ, fFaceDir);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Takes no object id; the copy scene decides on its own whom the leave check affects.
        /// </summary>
        public void LuaFnCheckBrawlCSLeave(Scene scene)
        {
            try
            {
                if (scene is CopyScene vCopyScene)
                {
                    vCopyScene.CheckBrawlCSLeave();
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Works in any scene type, unlike the copy-scene-only calls around it. The two ids reach
        /// SetCSItemBox only when nObjId names a user.
        /// </summary>
        public void LuaFnAwardCSItemBox(Scene scene, int nObjId, int nFirstId, int nSecondId)
        {
            try
            {
                Obj_User vObjUser = scene.GetObjById(nObjId) as Obj_User;
                if (vObjUser != null)
                {
                    vObjUser.SetCSItemBox(nFirstId, nSecondId);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>判断玩家是否有资格领取大盗宝箱（是否参与了对目标怪物的战斗）</summary>
        public bool LuaFnIsAwardGuildRobber(Scene scene, int MonObjId, int nObjId)
        {
            try
            {
                Obj_Monster vMonster = scene.GetObjById(MonObjId) as Obj_Monster;
                if (vMonster != null)
                {
                    // Linear scan over the monster's battle statistics that returns at the first
                    // match, so duplicate entries do not matter; a missing monster or an empty
                    // list falls through to false.
                    foreach (int vObjId in vMonster.mBattleStatistics.GetInvolvedPersons())
                    {
                        if (vObjId == nObjId)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Grants experience under the guild-robber exp type, but only to a user; any other object
        /// id grants nothing.
        /// </summary>
        public void LuaFnAwardGuildRobber(Scene scene, int objId, bool ishalve = true)
        {
            try
            {
                Obj_User vObjUser = scene.GetObjById(objId) as Obj_User;
                if (vObjUser != null)
                {
                    int userLevel = vObjUser.Level;
                    // With ishalve true, which is the default, the amount is 10000 plus the user's
                    // level, so a level 60 user gets 10060. With false it is a flat 5000 whatever
                    // the level.
                    if (ishalve)
                    {
                        vObjUser.GainExp(10000 + userLevel, EExpType.E_EXP_GUILD_ROBBER);
                    }
                    else
                    {
                        vObjUser.GainExp(5000, EExpType.E_EXP_GUILD_ROBBER);
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// Only in a guild scene. The task carries the guild that created the scene and the string
        /// id, and Commit hands it on; delivery to the members happens inside the task.
        /// </summary>
        public void LuaFnSendTipsAllGuildMember(Scene scene, int nStringId)
        {
            try
            {
                if (scene is GuildScene vGuildScene)
                {
                    GuildRobberStartTipsTask task = new GuildRobberStartTipsTask();
                    task.GuildId = vGuildScene.CreateGuildId;
                    task.StringId = nStringId;
                    task.Commit();
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Sends every user in the copy scene an end-of-scene message, and adds reward figures to
        /// it on success.
        /// </summary>
        public void LuaFnShowSJCSEnd(Scene scene, bool IsSuccess)
        {
            try
            {
                if (scene is CopyScene vCopyScene)
                {
                    List<Obj_User> vObjUserLst = vCopyScene.GetSceneAllUser();
                    if ((vObjUserLst != null) && (vObjUserLst.Count > 0))
                    {
                        for (int i = 0; i < vObjUserLst.Count; i++)
                        {
                            // A fresh note is built for each user, so no field set in one pass
                            // carries into another user's message.
                            GC_CopySceneEnd note = new GC_CopySceneEnd();
                            note.IsSuccess = IsSuccess;
                            note.CopySceneId = vCopyScene.CopySceneId;
                            // The time cost is read from the scene's common parameter slot
                            // E_TIME_USED, so every user gets the same value.
                            note.CurTimeCost = vCopyScene.GetCSParamByIdx((int)ECSCommon.E_TIME_USED);
                            Obj_User vUser = vObjUserLst[i];
                            // On failure the note carries only the success flag, scene id and time
                            // cost, and its reward fields keep their defaults.
                            if (IsSuccess)
                            {
                                // The achievement call runs before the table lookups, so it
                                // happens on success even when the reward rows are missing.
                                vUser.Achievement_RiChangShiLianCopyScene(vCopyScene.CopySceneId);
                                int round = vCopyScene.CSRoundSection;
                                // The level row is keyed by the scene's adapted level and the
                                // bonus row by its round section. Both rows must exist, or the
                                // note goes out without reward values.
                                Tab_MissionRoundLevel missionroundleveltable = DataInstance<Tab_MissionRoundLevel>.Instance.GetDataById(vCopyScene.AdaptedLvl);
                                Tab_MissionRoundBonus missionroundbonustable = DataInstance<Tab_MissionRoundBonus>.Instance.GetDataById(round);
                                if (missionroundleveltable != null && missionroundbonustable != null)
                                {
                                    // Only the first entry of each rate list is used. Each rate is
                                    // divided by 1000000, so a rate of 1000000 yields the full
                                    // table amount.
                                    float cost = missionroundbonustable.BindMoneyRateList[0];
                                    float expcost =  missionroundbonustable.ExpRateList[0];
                                    // Math.Ceiling rounds any fraction up. For example, BindMoney
                                    // 2000 with a rate of 250000 gives 2000 * 0.25 = 500, and Exp
                                    // 12345 with a rate of 333333 gives about 4114.99, which
                                    // becomes 4115. The product is computed in float.
                                    note.CopySceneParam = (int)Math.Ceiling(missionroundleveltable.BindMoney * (cost / 1000000.0f));
                                    note.Exp = (long)Math.Ceiling(missionroundleveltable.Exp * (expcost / 1000000.0f));
                                }
                            }
                            vUser.GetPlayer().SendMessage(note);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Passes the success flag and FuBenIndex to the copy scene, which builds and sends the
        /// result itself.
        /// </summary>
        public void LuaFnShowCardEnd(Scene scene, bool IsSuccess, int FuBenIndex)
        {
            try
            {
                if (scene is CopyScene vCopyScene)
                {
                    vCopyScene.CardCSEnd(IsSuccess, FuBenIndex);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Delegates the end handling to the copy scene with only the success flag.
        /// </summary>
        public void LuaFnShowModuoEnd(Scene scene, bool IsSuccess)
        {
            try
            {
                if (scene is CopyScene vCopyScene)
                {
                    vCopyScene.ModuoCSEnd(IsSuccess);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// Same delegation pattern, here to JuHunCSEnd.
        /// </summary>
        public void LuaFnShowJuHunCsEnd(Scene scene, bool IsSuccess)
        {
            try
            {
                if (scene is CopyScene vCopyScene)
                {
                    vCopyScene.JuHunCSEnd(IsSuccess);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Has no try/catch. It returns the copy scene's bind money count, or -1 for any other
        /// scene kind.
        /// </summary>
        public int LuaFnGetBindMoney(Scene scene)
        {
            if (scene is CopyScene vCopyScene)
            {
                return vCopyScene.GetCopySceneBindMoneyNum();
            }

            return -1;
        }



        /// <summary>
        /// Delegates to BindMoneyCSEnd with the success flag.
        /// </summary>
        public void LuaFnShowBindMoneyCsEnd(Scene scene, bool IsSuccess)
        {
            try
            {
                if (scene is CopyScene vCopyScene)
                {
                    vCopyScene.BindMoneyCSEnd(IsSuccess);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// Passes both flags unchanged to GoldFuBenEnd.
        /// </summary>
        public void LuaFnGoldFuBenEnd(Scene scene, bool IsSuccess, bool IsTopS)
        {
            try
            {
                if (scene is CopyScene vCopyScene)
                {
                    vCopyScene.GoldFuBenEnd(IsSuccess, IsTopS);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }



        /// <summary>
        /// Returns the id of the guild that created the scene, and -1 for a non-guild scene or on
        /// an exception.
        /// </summary>
        public long LuaFnGetGuildSceneGuildGuid(Scene scene)
        {
            try
            {
                if (scene is GuildScene vGuildScene)
                {
                    return vGuildScene.CreateGuildId;
                }

                return -1;
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
                return -1;
            }
        }
        /// <summary>
        /// Spawns a group point described by a Tab_SceneGroupPoint row. The row's GroupPointID and
        /// its own Id are both passed, together with its X/Z position and facing, and -1 as the
        /// final argument. An unknown row id creates nothing.
        /// </summary>
        public void LuaFnCreateGroupPointById(Scene scene, int nSceneGroupPointId)
        {
            try
            {
                Tab_SceneGroupPoint vTabSceneGroupPoint = DataInstance<Tab_SceneGroupPoint>.Instance.GetDataById(nSceneGroupPointId);
                if (vTabSceneGroupPoint != null)
                {
                    scene.CreateGroupPoint(vTabSceneGroupPoint.GroupPointID, vTabSceneGroupPoint.Id,
                    vTabSceneGroupPoint.PosX, vTabSceneGroupPoint.PosZ, vTabSceneGroupPoint.FaceDirection, -1);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// Delegates to the copy scene's JugleAutoHuangJingBoss.
        /// </summary>
        public void LuaFnAutoHuangJingBoss(Scene scene)
        {
            try
            {
                if (scene is CopyScene vCopyScene)
                {
                    vCopyScene.JugleAutoHuangJingBoss();
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// Creates a pair of tower monsters at a group point. The group point row and both
        /// role-base rows must all exist, and the scene must be a copy scene, or nothing is
        /// spawned.
        /// </summary>
        public void LuaFnCreateTowerByGroupId(Scene scene, int nSceneGroupPointId, int TowerRBId, int TowerrbId)
        {
            try
            {
                Tab_SceneGroupPoint vTabSceneGroupPoint = DataInstance<Tab_SceneGroupPoint>.Instance.GetDataById(nSceneGroupPointId);
                if (vTabSceneGroupPoint != null)
                {
                    Tab_RoleBaseAttr vtab = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(TowerRBId);
                    Tab_RoleBaseAttr vtabb = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(TowerrbId);
                    if (vtab != null && vtabb != null)
                    {
                        CopyScene vCScene = scene as CopyScene;
                        if (vCScene != null)
                        {
                            // SetTowerNum acts as a gate: the monsters are created and the tower
                            // type is set only when it returns true.
                            if (vCScene.SetTowerNum())
                            {
                                // Both monsters spawn at the same position and facing taken from
                                // the group point row, with identical trailing arguments.
                                Obj_Monster vMon1 = scene.CreateMonster(vtab, vTabSceneGroupPoint.FaceDirection,
                                 vTabSceneGroupPoint.PosX, vTabSceneGroupPoint.PosZ, 0, null, -1, -1, -1, -1, false);
                                Obj_Monster vMon2 = scene.CreateMonster(vtabb, vTabSceneGroupPoint.FaceDirection,
                                   vTabSceneGroupPoint.PosX, vTabSceneGroupPoint.PosZ, 0, null, -1, -1, -1, -1, false);
                                // Both new monsters are flagged to show damage.
                                vMon1.IsShowDamage = true;
                                vMon2.IsShowDamage = true;
                                // The tower type is the group point id minus 899, so id 900 sets
                                // type 1 and id 902 sets type 3.
                                vCScene.SetCSTowerType(nSceneGroupPointId - 899);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// Unlike LuaFnCreateGroupPointById, the position and facing come from the script, and -1
        /// stands where the table row id would go.
        /// </summary>
        public void LuaFnCreateGroupPoint(Scene scene, int nGroupPointId, float fPosX, float fPosZ, float fFaceDir)
        {
            try
            {
                if (scene != null)
                {
                    scene.CreateGroupPoint(nGroupPointId, -1, fPosX, fPosZ, fFaceDir, -1);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Forwards the three coordinates to the guild scene. The area stored there is what
        /// InGuildDinnerExpArea later tests against.
        /// </summary>
        public void LuaFnSetGuildDinnerExpArea(Scene scene, float posX, float posY, float posZ)
        {
            try
            {
                if (scene is GuildScene vGuildScene)
                {
                    vGuildScene.SetGuildDinnerExpArea(posX, posY, posZ);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Rewards a user in a guild scene, but only while the user's scene position lies inside
        /// the dinner exp area. Each of the three rewards below checks its own table row, so a
        /// missing row skips only that reward.
        /// </summary>
        public void LuaFnGainGuildDinnerExp(Scene scene, int nObjId)
        {
            try
            {
                if (scene is GuildScene vGuildScene)
                {
                    Obj_User vUser = scene.GetObjById(nObjId) as Obj_User;
                    if (vUser != null)
                    {
                        if (vGuildScene.InGuildDinnerExpArea(vUser.GetScenePos()))
                        {
                            // The bonus row is keyed by the user's level, and the experience
                            // granted is its sixth ParamList entry (index 5), under the
                            // guild-robber exp type.
                            Tab_ActivityBonus vTable = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(vUser.Level);
                            if (vTable != null)
                            {
                                vUser.GainExp(vTable.ParamList[5], EExpType.E_EXP_GUILD_ROBBER);
                            }

                            // The YuanShen show-exp row is chosen from the user's YuanShen level,
                            // and its ParamList[1] is added as dinner YuanShen experience.
                            int showExpId = vUser.GetYuanShenShowExpIdByYuanShenLevel();
                            Tab_YuanShenShowExp vTabYuanShenShowExp = DataInstance<Tab_YuanShenShowExp>.Instance.GetDataById(showExpId);
                            if (vTabYuanShenShowExp != null)
                            {
                                vUser.AddYuanShenExp(vTabYuanShenShowExp.ParamList[1], EYuanShenExpType.E_YUANSHEN_EXP_DINNER);
                            }

                            // Reads the activity row for ActivityId.MM. A JoinCountId of -1 means
                            // no join counter is updated.
                            Tab_ActivityBase vTabActivityBase = DataInstance<Tab_ActivityBase>.Instance.GetDataById((int)(ActivityId.MM));
                            if (vTabActivityBase != null)
                            {
                                if (vTabActivityBase.JoinCountId != -1)
                                {
                                    // The stored mission data value is divided by 1000 with
                                    // integer division, so a stored 5003 gives 5 and the low three
                                    // digits are dropped.
                                    int LastRewordTime = vUser.GetMissionMD((EMissionDataId)vTabActivityBase.JoinCountId) / 1000;
                                    int TimeNet = TimeCheck.CheckRefreshTime(LastRewordTime, ERefreshType.DayClear);
                                    // Writes back TimeNet * 1000 + 1. If CheckRefreshTime returns
                                    // 7, for example, the stored value becomes 7001, and the low
                                    // part is set to 1 on every reward.
                                    vUser.SetActivityJoinCountMD(vTabActivityBase.JoinCountId, TimeNet * 1000 + 1);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Uses the same area check and level-keyed ParamList[5] experience as the dinner reward,
        /// but adds no YuanShen experience and updates no join counter.
        /// </summary>
        public void LuaFnGainGuildGasingExp(Scene scene, int nObjId)
        {
            try
            {
                if (scene is GuildScene vGuildScene)
                {
                    Obj_User vUser = scene.GetObjById(nObjId) as Obj_User;
                    if (vUser != null)
                    {
                        if (vGuildScene.InGuildDinnerExpArea(vUser.GetScenePos()))
                        {
                            Tab_ActivityBonus vTable = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(vUser.Level);
                            if (vTable != null)
                            {
                                vUser.GainExp(vTable.ParamList[5], EExpType.E_EXP_GUILD_ROBBER);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Removes every group point in the scene before committing the end task. It works on any
        /// scene kind and sets no guild id on the task.
        /// </summary>
        public void LuaFnBroadcastGuildDuoMaoMaoEnd(Scene scene)
        {
            try
            {
                scene.DelAllGroupPoint();
                GuildDuoMaoMaoEndTask task = new GuildDuoMaoMaoEndTask();
                task.Commit();
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// Commits a broadcast task carrying the creating guild's id; a non-guild scene is skipped.
        /// </summary>
        public void LuaFnBroadcastGuildDuoMaoMaoInfo(Scene scene)
        {
            try
            {
                if (scene is GuildScene vGuildScene)
                {
                    BroadcastDuoMaoMaoTask task = new BroadcastDuoMaoMaoTask();
                    task.GuildId = vGuildScene.CreateGuildId;
                    task.Commit();
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Has no try/catch. The object must be a group point before a removal task is committed
        /// with the guild id and object id, and the removal itself is done by that task.
        /// </summary>
        public void LuaFnRemoveDuoMaoMao(Scene Scene, int nObjId)
        {
            GuildScene vGuildScene = Scene as GuildScene;
            if (vGuildScene != null)
            {
                Obj vObj = vGuildScene.GetObjById(nObjId);
                if (vObj.GetObjType() == ObjType.Type_GroupPoint)
                {
                    RemoveGuildDuoMaoMaoTask task = new RemoveGuildDuoMaoMaoTask();
                    task.GuildId = vGuildScene.CreateGuildId;
                    task.ObjId = nObjId;
                    task.Commit();
                }
            }
        }
        /// <summary>
        /// Same pattern as the DuoMaoMao broadcast, but for gas refining.
        /// </summary>
        public void LuaFnBroadcastGuildGasRefining(Scene scene)
        {
            try
            {
                if (scene is GuildScene vGuildScene)
                {
                    BroadcasGasRefiningTask task = new BroadcasGasRefiningTask();
                    task.GuildId = vGuildScene.CreateGuildId;
                    task.Commit();
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// Mirrors LuaFnRemoveDuoMaoMao: there is no try/catch, and the same group point check is
        /// made before the gas refining removal task is committed.
        /// </summary>
        public void LuaFnRemoveGasRefining(Scene Scene, int nObjId)
        {
            GuildScene vGuildScene = Scene as GuildScene;
            if (vGuildScene != null)
            {
                Obj vObj = vGuildScene.GetObjById(nObjId);
                if (vObj.GetObjType() == ObjType.Type_GroupPoint)
                {
                    RemoveGuildGasRefiningTask task = new RemoveGuildGasRefiningTask();
                    task.GuildId = vGuildScene.CreateGuildId;
                    task.ObjId = nObjId;
                    task.Commit();
                }
            }
        }

        /// <summary>
        /// Starts a dinner question round in a guild scene. The question id is drawn from
        /// RandomHelper with 1 as the lower argument and the puzzle row count plus 1 as the upper;
        /// with 20 puzzle rows the arguments are 1 and 21.
        /// </summary>
        public void LuaFnBroadcastDinnerQuestion(Scene scene)
        {
            try
            {
                if (scene is GuildScene vGuildScene)
                {
                    BroadcastDinnerQuestionTask task = new BroadcastDinnerQuestionTask();
                    task.GuildId = vGuildScene.CreateGuildId;
                    int count = DataInstance<Tab_MissionPuzzle>.Instance.GetData().Count;
                    task.QuestionId = RandomHelper.Instance.Range(1, count + 1);
                    // For this round no player name is set and IsFirstQuestion is true.
                    task.QuestionPlayerName = null;
                    task.IsFirstQuestion = true;
                    task.Commit();
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Delegates boss removal to the guild scene.
        /// </summary>
        public void LuaFnDeleGuildBoss(Scene scene)
        {
            try
            {
                if (scene is GuildScene vGuildScene)
                {
                    vGuildScene.DeleGuildBoss();
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        // the follow functions for script interface.
        public int LuaFnGetSceneUserCount(Scene scene)
        {
            // Returns 0 if the count call throws, for example on a null scene.
            try
            {
                return scene.GetSceneUserCount();
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
                return 0;
            }
        }
        /// <summary>
        /// Together with LuaFnGetSceneUserCount, this lets a script walk the scene's users by
        /// index. It returns -1 when no user is at that index or on an exception.
        /// </summary>
        public int LuaFnGetUserObjIdByIdx(Scene scene, int nIdx)
        {
            try
            {
                int nObjId = -1;
                Obj_User vObjUser = scene.GetUserByIdx(nIdx);
                if (vObjUser != null)
                {
                    nObjId = vObjUser.ObjId;
                }
                return nObjId;
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
                return -1;
            }
        }

        /// <summary>
        /// 让某一个OBJ移动到某一位置
        /// </summary>>
        public void LuaFnCommandMoveTo(Scene scene, int nObjId, float posx, float posz, float posy = 0)
        {
            // The script passes x and z first, with y optional and last. The Vector3 is built in
            // x, y, z order, so y defaults to 0.
            try
            {
                Obj_Character vObjCharacter = scene.GetObjById(nObjId) as Obj_Character;
                if (vObjCharacter != null)
                {
                    vObjCharacter.CommandMoveTo(new Vector3(posx, posy, posz));
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Sends every monster with this role-base id to the same target point. A null list moves
        /// nothing.
        /// </summary>
        public void LuaFnCommandRBIDMoveTo(Scene scene, int nRoleBaseId, float posx, float posz, float posy = 0)
        {
            try
            {
                List<Obj_Monster> vObjMonsterList = scene.GetMonsterLstByRBId(nRoleBaseId);
                if (vObjMonsterList != null)
                {
                    for (int i = 0; i < vObjMonsterList.Count; i++)
                    {
                        vObjMonsterList[i].CommandMoveTo(new Vector3(posx, posy, posz));
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Returns -1.0 when the id is not a monster or on an exception.
        /// </summary>
        public float LuaFnCalculatePercenHp(Scene scene, int nObjId)
        {
            try
            {
                Obj_Monster vObjMonster = scene.GetObjById(nObjId) as Obj_Monster;
                if (vObjMonster != null)
                {
                    return vObjMonster.CalculatePercenHp();
                }

                return -1.0f;
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
                return -1.0f;
            }
        }

        /// <summary>
        /// 通过怪物Rolebaseid 计算怪物血量百分比
        /// </summary>
        /// <param name="scene">场景</param>
        /// <param name="rolebaseId">怪物Rolebaseid</param>
        /// <returns>返回怪物血量百分比，查找失败返回-1</returns>
        public float LuaFnCalculatePercenHpByRBId(Scene scene, int rolebaseId)
        {
            try
            {
                // GetMonsterObjIdByRoleBase returns a single object id, so when several monsters
                // share the role base only that one monster's HP is reported.
                int objId = scene.GetMonsterObjIdByRoleBase(rolebaseId);
                Obj_Monster vObjMonster = scene.GetObjById(objId) as Obj_Monster;
                if (vObjMonster != null)
                {
                    return vObjMonster.CalculatePercenHp();
                }

                return -1.0f;
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
                return -1.0f;
            }
        }

        /// <summary>
        /// Sends the boss tip to one user only. The role-base id defaults to -1 and the channel to
        /// 5.
        /// </summary>
        public void LuaFnShowBossTips(Scene scene, int nObjId, int nIdBoss, int nIdString, int rolebaseId = -1, int nChannal = 5)
        {
            try
            {
                Obj_User vObjUser = scene.GetObjById(nObjId) as Obj_User;
                if (vObjUser != null)
                {
                   GC_BossTip vGC_BossTip = new GC_BossTip();
                   vGC_BossTip.nIdBoss = nIdBoss;
                   vGC_BossTip.nIdString = nIdString;
                   vGC_BossTip.BossRoleBaseId = rolebaseId;
                   vGC_BossTip.ChannalType = nChannal;
                   vObjUser.GetPlayer().SendMessage(vGC_BossTip);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Fills the same four fields as LuaFnShowBossTips but broadcasts to every user in the
        /// scene, so it needs no user id.
        /// </summary>
        public void LuaFnBroadCastBossTips(Scene scene, int nIdBoss, int nStrId, int nBossRoleBaseId = -1, int nChannal = 5)
        {
            try
            {
                GC_BossTip vNote = new GC_BossTip();
                vNote.nIdBoss = nIdBoss;
                vNote.nIdString = nStrId;
                vNote.BossRoleBaseId = nBossRoleBaseId;
                vNote.ChannalType = nChannal;
                scene.BroadCastToAllUser(vNote);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Sends a successful end message in a copy scene; any other scene kind returns at once.
        /// </summary>
        public void LuaFnCopySceneEndInfo(Scene scene, int objId, int Time)
        {
            try
            {
                CopyScene vCopyScene = scene as CopyScene;
                if (vCopyScene == null)
                    return;

                // The recipient is the scene's creator, found through the creator guid, not the
                // object passed by the script.
                Obj_User vObjUser = vCopyScene.GetPlayerByGuid(vCopyScene.GetCreatorGuid().m_lGuid).GetObjUser();
                if (vObjUser != null)
                {
                    Tab_CopySceneLimit vCopySceneLimit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(vCopyScene.CopySceneId);
                    if (vCopySceneLimit != null)
                    {
                        // The pass bit is handled only when the limit row has a PassIndex other
                        // than -1 and the scene type is NORMAL_COPYSCENE. The bit at PassIndex is
                        // set on the value read from the user, and the result is logged.
                        if (vCopySceneLimit.PassIndex != -1 && vCopySceneLimit.CopySceneType == (int)ECopySceneType.NORMAL_COPYSCENE)
                        {
                            long copyScenePass = vObjUser.GetCopyScenePass();
                            copyScenePass = BitOperator.SetBitFlag(copyScenePass, vCopySceneLimit.PassIndex);
                            LogSystem.Default.Error("CopyScenePass1 is {0}", copyScenePass);
                        }

                        // The message always reports success, takes its time cost from the
                        // script's Time argument, and sets LestTimeCost to -1.
                        GC_CopySceneEnd vNote = new GC_CopySceneEnd();
                        vNote.CopySceneId = vCopyScene.CopySceneId;
                        vNote.CurTimeCost = Time;
                        vNote.LestTimeCost = -1;
                        vNote.IsSuccess = true;
                        vObjUser.GetPlayer().SendMessage(vNote);
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        public void LuaFnBroadCastTips(Scene scene, int nIdString)
        {
            try
            {
                // Builds a tip key from the id, so id 123 becomes "#{123}", and broadcasts the key
                // as is with no parameters.
                string strTipsId = "#{" + nIdString.ToString() + "}";
               
                scene.BroadCastTips(strTipsId);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        public void LuaFnBroadCastTipsParam(Scene scene, int nDicId, int nParam)
        {
            try
            {
                // Fills the "#{id}" key with nParam as text through GetServerTipsStr before
                // broadcasting it.
                string strTipsId = "#{" + nDicId.ToString() + "}";
                string strTips = ServerHelper.GetServerTipsStr(strTipsId, nParam.ToString());
                scene.BroadCastTips(strTips);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        public void LuaFnSendServerTips(Scene vScene, int nSelfId, string strTips, int nChannalId = -1, bool isCopysceneTips = true)
        {
            try
            {
                Obj_User vUser = vScene.GetObjById(nSelfId) as Obj_User;
                if (vUser != null)
                {
                    // With isCopysceneTips true, which is the default, the tip type is
                    // TCSST_MAIN_UI; with false it is TCSST_BEGIN. The channel defaults to -1.
                    vUser.SendServerTips(strTips, isCopysceneTips ? ETipsType.TCSST_MAIN_UI : ETipsType.TCSST_BEGIN, nChannalId);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Sends the tip to every user only in a copy scene, always on channel 5. The type is
        /// TCSST_FAMOUS when bIsZhuQueRoom is set, and TCSST_BEGIN otherwise.
        /// </summary>
        public void LuaFnSendAllPlayerServerTips(Scene vScene, string strTips, bool bIsZhuQueRoom = false)
        {
            try
            {
                CopyScene copyScene = vScene as CopyScene;
                if (copyScene != null)
                {
                    List<Obj_User> vObjUserLst = copyScene.GetSceneAllUser();
                    if ((vObjUserLst != null) && (vObjUserLst.Count > 0))
                    {
                        for (int i = 0; i < vObjUserLst.Count; i++)
                        {
                            vObjUserLst[i].SendServerTips(strTips, bIsZhuQueRoom ? ETipsType.TCSST_FAMOUS : ETipsType.TCSST_BEGIN, 5);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        public void LuaFnBroadCastCSTips(Scene scene, int nStrId)
        {
            try
            {
                string strTipsId = "#{" + nStrId.ToString() + "}";
                // Same as LuaFnBroadCastTips, except that true is passed as the second argument of
                // BroadCastTips.
                scene.BroadCastTips(strTipsId, true);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        public void LuaFnBroadCastCSTipsParam(Scene scene, int nStrId, int nParam)
        {
            try
            {
                // The parameterised form of LuaFnBroadCastCSTips, also passing true to
                // BroadCastTips.
                string strTipsId = "#{" + nStrId.ToString() + "}";
                string strTips = ServerHelper.GetServerTipsStr(strTipsId, nParam.ToString());
                scene.BroadCastTips(strTips, true);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        public void LuaFnBroadCastBossCallTheRoll(Scene scene, int nObjid, int nIdString, int Channel = 5)
        {
            try
            {
                // The message is filled and broadcast even when nObjid matches no character; in
                // that case UserName is left unset.
                GC_BossCallTheRoll vNote = new GC_BossCallTheRoll();
                vNote.nIdString = nIdString;
                vNote.ChannelId = Channel;
                Obj_Character vObjCharacter = scene.GetObjById(nObjid) as Obj_Character;
                if (vObjCharacter != null)
                {
                    // Takes the character's Name by default, and for a user it is replaced by
                    // UserName.
                    vNote.UserName = vObjCharacter.Name;
                    if (vObjCharacter.GetObjType() == ObjType.Type_User)
                    {
                        vNote.UserName = (vObjCharacter as Obj_User).UserName;
                    }
                }
                scene.BroadCastToAllUser(vNote);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        public void LuaFnSendChannalMessage(Scene scene, int nChannal, int nStrId, long nTargetId = -1, string param = null)
        {
            try
            {
                EChannalType channalby = (EChannalType)nChannal;
                // A negative target on the Union channel inside a guild scene becomes the guild
                // id. On the Team channel inside a copy scene it becomes the team creator id. In
                // every other case the passed target, -1 by default, is kept.
                if (channalby == EChannalType.Union && nTargetId < 0 && scene as GuildScene != null)
                {
                    nTargetId = (scene as GuildScene).CreateGuildId;
                }
                else if (channalby == EChannalType.Team && nTargetId < 0 && scene as CopyScene != null)
                {
                    nTargetId = (scene as CopyScene).IdTeamCreator;
                }

                string strTipsId = "#{" + nStrId.ToString() + "}";
                // The param is substituted only when it is non-empty; otherwise the raw "#{id}"
                // key is sent.
                if (!string.IsNullOrEmpty(param))
                {
                    strTipsId = ServerHelper.GetServerTipsStr(strTipsId, param);
                }
                // Every channel message goes out through ChatOperator, with -1, -1 and null for
                // the sender-side arguments.
                ChatOperator.SendChatChannalMsgTask(strTipsId, channalby, -1, -1, null, nTargetId);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        public void LuaFnSendChannalMessageParam(Scene scene, int nChannal, int nStrId, long nTargetId = -1, string param1 = null, string param2 = null, string param3 = null)
        {
            try
            {
                EChannalType channalby = (EChannalType)nChannal;
                if (channalby == EChannalType.Union && nTargetId < 0 && scene as GuildScene != null)
                {
                    nTargetId = (scene as GuildScene).CreateGuildId;
                }
                else if (channalby == EChannalType.Team && nTargetId < 0 && scene as CopyScene != null)
                {
                    nTargetId = (scene as CopyScene).IdTeamCreator;
                }

                string strTipsId = "#{" + nStrId.ToString() + "}";
                // Substitution needs both param1 and param2 to be non-empty, and param3 is passed
                // even if it is null. If only param1 is given, the raw key is sent.
                if (!string.IsNullOrEmpty(param1) && !string.IsNullOrEmpty(param2))
                {
                    strTipsId = ServerHelper.GetServerTipsStr(strTipsId, param1, param2, param3);
                }

                ChatOperator.SendChatChannalMsgTask(strTipsId, channalby, -1, -1, null, nTargetId);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        public void LuaFnSendChannalMessageMonsterName(Scene scene, int nChannal, int nStrId, int nRolebaseId, long nTargetId = -1)
        {
            try
            {
                EChannalType channalby = (EChannalType)nChannal;
                if (channalby == EChannalType.Union && nTargetId < 0 && scene as GuildScene != null)
                {
                    nTargetId = (scene as GuildScene).CreateGuildId;
                }
                else if (channalby == EChannalType.Team && nTargetId < 0 && scene as CopyScene != null)
                {
                    nTargetId = (scene as CopyScene).IdTeamCreator;
                }

                string strTipsId = "#{" + nStrId.ToString() + "}";
                // The monster's table name is inserted only when the role-base id is positive and
                // its row exists; otherwise the raw key is sent.
                if (nRolebaseId > 0)
                {
                    Tab_RoleBaseAttr vRoleBaseData = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nRolebaseId);
                    if (vRoleBaseData != null)
                    {
                        strTipsId = ServerHelper.GetServerTipsStr(strTipsId, vRoleBaseData.Name);
                    }
                }
                ChatOperator.SendChatChannalMsgTask(strTipsId, channalby, -1, -1, null, nTargetId);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        public void LuaFnShowCSprocess(Scene scene, int nObjId)
        {
            try
            {
                Obj_User vObjUser = scene.GetObjById(nObjId) as Obj_User;
                if (vObjUser != null)
                {
                    // Sends an empty GC_CSprocess message, so the message type alone is the
                    // signal.
                    GC_CSprocess vNote = new GC_CSprocess();
                    vObjUser.GetPlayer().SendMessage(vNote);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        public int LuaFnGetObjType(Scene scene, int nObjId)
        {
            try
            {
                Obj vObj = scene.GetObjById(nObjId);
                // Returns the object type as an int, and -1 on any exception.
                return (int)vObj.GetObjType();
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
                return -1;
            }
        }

        public void LuaFnCreatDropBox(Scene scene, int nObjId, int nIdBox, int nMonObjId)
        {
            try
            {
                Obj_User vUser = scene.GetObjById(nObjId) as Obj_User;
                Obj_Monster vMon = scene.GetObjById(nMonObjId) as Obj_Monster;

                if (vUser != null && vMon != null)
                {
                    // Drops the box at the monster's position, named after the monster, with the
                    // user as the one credited.
                    DropBoxOperator.CaculateDropBox(vUser, nIdBox, vMon.GetScenePos(), vMon.Name, nMonObjId, false);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }

        public void LuaFnCreatDropBoxNear(Scene scene, int nObjId, int nIdBox, int nMonObjId)
        {
            try
            {
                Obj_User vUser = scene.GetObjById(nObjId) as Obj_User;
                Obj_Monster vMon = scene.GetObjById(nMonObjId) as Obj_Monster;

                if (vUser != null && vMon != null)
                {
                    // Differs from LuaFnCreatDropBox only in placing the box at the user's
                    // position instead of the monster's.
                    DropBoxOperator.CaculateDropBox(vUser, nIdBox, vUser.GetScenePos(), vMon.Name, nMonObjId, false);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", e.ToString());
            }
        }
    }
}
