/*
 * Lua scripts call these methods to work on scene buffs, impacts, tower and trial progress, and
 * experience copies, and each one forwards to Scene, CopyScene, Obj_User, Obj_Character or
 * Impact_Core. Many methods look up an object id with scene.GetObjById and cast it with as, so a
 * missing id or an object of the wrong type does nothing. Many copy-scene operations first cast
 * the Scene to CopyScene and do nothing in other scenes. Most bodies catch, log and return a
 * fallback such as -1, 0, 1, false or null, while the few without a try/catch let exceptions reach
 * the script. Several methods share state through the scene and user, such as CopyScene.exp,
 * mission data and RequestCardChallengeId, which some methods set and others read.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Shark
{
    public partial class LuaFnTbl
    {
        #region 场景BUFF相关

        /// <summary>
        /// Creates a group point at the given position and facing with nBattleCamp as its camp,
        /// passing -1 as the second CreateGroupPoint argument, and returns the new object id, or -1
        /// when anything throws.
        /// </summary>
        public int LuaFnSetSceneBuffAndBattleCamp(Scene scene, int nGroupPointId, float fPosX, float fPosZ, float fFaceDir, int nBattleCamp, int nTime = 0)
        {
            try
            {
                int nObjId = scene.CreateGroupPoint(nGroupPointId, -1, fPosX, fPosZ, fFaceDir, nBattleCamp);

                // The camp time is set only when nTime is positive; with the default 0 the group
                // point keeps whatever CreateGroupPoint gave it. The lookup has to come after
                // creation because it uses the id just returned.
                if (nTime > 0)
                {
                    // If the id does not resolve to an Obj_GroupPoint, the timer is skipped and
                    // the id is still returned.
                    Obj_GroupPoint groupPoint = scene.GetObjById(nObjId) as Obj_GroupPoint;
                    if (groupPoint != null)
                    {
                        groupPoint.SetAscriptionCampTime(nTime);
                    }
                }

                return nObjId;
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
                return -1;
            }
        }

        //设置斗鸡场场景BUFF
        public int LuaFnSetChickFightSceneBuff(Scene scene, int nGroupPointId, float fPosX, float fPosZ, float fFaceDir)
        {
            // Reads the Tab_GroupPoint row, may spawn a monster and buff it, then creates the
            // group point with camp -1 and returns its object id. A result of -1 means the row was
            // missing or an exception was thrown, and a throw during the monster step means no
            // group point is created.
            try
            {
                Tab_GroupPoint groupPoint = DataInstance<Tab_GroupPoint>.Instance.GetDataById(nGroupPointId);
                if (groupPoint == null)
                {
                    return -1;
                }
                //召唤斗鸡场怪物
                if(groupPoint.ParamList[4] > 0 && groupPoint.Type == 4)
                {
                    // The monster branch runs only for rows with Type 4 and a positive
                    // ParamList[4]. That entry is the role base id of the spawned monster and
                    // ParamList[2] is the impact id, so a row with Type 4, ParamList[4] = 301 and
                    // ParamList[2] = 77 spawns role base 301 and sends it impact 77.
                    Tab_RoleBaseAttr roleAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(groupPoint.ParamList[4]);
                    if (roleAttr != null)
                    {
                        // The monster spawns at the group point's own position and facing, with
                        // 0.0f and null for the remaining arguments.
                        Obj_Monster obj = scene.CreateMonster(roleAttr, fFaceDir, fPosX, fPosZ, 0.0f,null);

                        // The new monster is looked up again by id so that the impact goes only to
                        // an Obj_Character, which also acts as its own caster.
                        Obj_Character character = scene.GetObjById(obj.ObjId) as Obj_Character;
                        if (character != null)
                        {
                            Impact_Core.Instance.SendImpactToUnit(character, groupPoint.ParamList[2], obj.ObjId);
                        }
                    }
                }
                // This runs whether or not a monster was spawned, so every row that is found gets
                // a group point.
                return scene.CreateGroupPoint(nGroupPointId, -1, fPosX, fPosZ, fFaceDir, -1);
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
                return -1;
            }
        }

        //场景召唤的大鸡击杀后对周围的buff添加影响
        public void LuaFnSendImpactToUnitChickenFight(Scene scene, int nGroupPointId)
        {
            // Uses the same Type and ParamList test as LuaFnSetChickFightSceneBuff. When the test
            // passes, impact ParamList[2] goes to each live monster whose role base id is
            // ParamList[4], with each monster as its own caster. Nothing is returned and failures
            // are only logged.
            try
            {
                Tab_GroupPoint groupPoint = DataInstance<Tab_GroupPoint>.Instance.GetDataById(nGroupPointId);
                //给斗鸡场怪物添加BUFF
                if (groupPoint.ParamList[4] > 0 && groupPoint.Type == 4)
                {
                    // Only monsters the scene reports alive for that role base id are visited, so
                    // an empty list sends nothing.
                    var monsterlist = scene.GetAliveMonsterLstByRBId(groupPoint.ParamList[4]);
                    for (int i = 0; i < monsterlist.Count; i++)
                    {
                        var character = scene.GetObjById(monsterlist[i].ObjId) as Obj_Character;
                        Tab_RoleBaseAttr roleAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(groupPoint.ParamList[4]);
                        // Entries with a non-positive ObjId, or with no Tab_RoleBaseAttr row for
                        // the role base id, are skipped.
                        if (roleAttr != null && monsterlist[i].ObjId>0)
                        {
                            if (character != null)
                            {
                                Impact_Core.Instance.SendImpactToUnit(character, groupPoint.ParamList[2], monsterlist[i].ObjId);
                            }
                        }
                    }
                }   
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        //清除场景BUFF
        public void LuaFnRemoveSceneAllBuff(Scene scene)
        {
            // The scene removes every scene buff itself; exceptions are logged and swallowed.
            try
            {
                scene.RemoveAllSceneBuff();
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        //移除场景BUFF
        public bool LuaFnRemoveSceneBuff(Scene scene, int nObjId)
        {
            // Returns true only when nObjId names an Obj_GroupPoint. Here the object is switched
            // off through SetActiveFlag(false) rather than taken out of the scene. Any other
            // object type, an unknown id or an exception gives false.
            try
            {
                var obj = scene.GetObjById(nObjId);
                if (obj != null && obj is Obj_GroupPoint)
                {
                    ((Obj_GroupPoint)obj).SetActiveFlag(false);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
                return false;
            }
        }
        //移除场景BUFF
        public void LuaFnRemoveSceneBuffById(Scene scene, int nGroupPointId)
        {
            // Takes a group point table id, unlike LuaFnRemoveSceneBuff, which takes a live object
            // id, and lets the scene's RemoveSceneBuff act on it.
            try
            {
                scene.RemoveSceneBuff(nGroupPointId);
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        #endregion

        #region 召唤NPC 怪物相关
        /// <summary>
        /// Returns the object id the scene reports for a monster of this role base id, or -1 if the
        /// lookup throws.
        /// </summary>
        public int LuaFnGetObjIdByRoleBase(Scene scene, int nRolebaseId)
        {
            try
            {
                return scene.GetMonsterObjIdByRoleBase(nRolebaseId);
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
                return -1;
            }
        }

        /// <summary>
        /// Returns the scene's string of monster object ids for the role base id unchanged. There
        /// is no try/catch here, so an exception reaches the script caller.
        /// </summary>
        public string LuaFnGetAllObjIdByRoleBase(Scene vScene, int nRoleBaseId)
        {
            return vScene.GetAllMonsterObjIdByRoleBase(nRoleBaseId);
        }
        #endregion

        #region Impact相关

        /// <summary>
        /// Sends nImpactId to the character nObjId, which is also passed as the caster id; objects
        /// that are not characters are ignored. Failures go to the impact log with both ids, while
        /// the other methods here log to the login channel.
        /// </summary>
        public void LuaFnSendImpactToUnit(Scene scene, int nObjId, int nImpactId)
        {
            try
            {
                Obj_Character character = scene.GetObjById(nObjId) as Obj_Character;
                if (character != null)
                {
                    Impact_Core.Instance.SendImpactToUnit(character, nImpactId, nObjId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Impact.Error("Send Impact Error! ObjId = {0}, nImpactId = {1}, Reason = {2}", nObjId, nImpactId, ex.ToString());
            }
        }
        
        /// <summary>
        /// Passes the scene itself, the role base id and the impact id to the scene's
        /// SendImpactByAllRBId, which does all the per-object work.
        /// </summary>
        public void LuaFnSendImpactToAllByRBID(Scene scene, int rolebaseId, int ImpactId)
        {
            try
            {
                scene.SendImpactByAllRBId(scene, rolebaseId, ImpactId);
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        //对指定场景的指定怪物(RoleBaseId)添加指定BUFF
        public void LuaFnSendImpactToUnitByRBID(Scene scene, int rolebaseId,int ImpactId)
        {
            try
            {
             
                // GetMonsterObjIdByRoleBase returns one object id, so only that monster gets the
                // impact, and it is also the caster.
                Obj_Character character = scene.GetObjById(scene.GetMonsterObjIdByRoleBase(rolebaseId)) as Obj_Character;
                if (character != null)
                {
                    Impact_Core.Instance.SendImpactToUnit(character, ImpactId, character.ObjId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnSendImpactToObjByRBID(Scene scene, int rolebaseId, int nTargetId, int ImpactId)
        {
            try
            {
                // Both lookups must return characters. The impact goes to the target, with the
                // role-base monster's id as the caster.
                Obj_Character character = scene.GetObjById(scene.GetMonsterObjIdByRoleBase(rolebaseId)) as Obj_Character;
                Obj_Character target = scene.GetObjById(nTargetId) as Obj_Character;
                if (character != null && target != null)
                {
                    Impact_Core.Instance.SendImpactToUnit(target, ImpactId, character.ObjId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnSendAllPlayerImpact(Scene vScene, int nImpactId)
        {
            try
            {
                // Only copy scenes are handled; in any other scene the call does nothing.
                CopyScene scene = vScene as CopyScene;
                if (scene != null)
                {
                    List<Obj_User> lUserList = scene.GetSceneAllUser();
                    if (lUserList != null && lUserList.Count > 0)
                    {
                        for (int i = 0; i < lUserList.Count; ++i)
                        {
                            // Each user is looked up again through vScene, so only ids still
                            // present as characters are buffed, and each player is its own caster.
                            Obj_Character character = vScene.GetObjById(lUserList[i].ObjId) as Obj_Character;
                            if (character != null)
                            {
                                Impact_Core.Instance.SendImpactToUnit(character, nImpactId, character.ObjId);

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnRemoveImpactByStrId(Scene vScene, string nObjId, int nImpactId)
        {
            try
            {
                // int.Parse throws on a null or non-numeric string; that exception is caught and
                // logged here and nothing is removed. For example "42" removes nImpactId from
                // object 42.
                LuaFnRemoveImpact(vScene, int.Parse(nObjId), nImpactId);
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        /// <summary>
        /// Removes nImpactId from character nObjId through RemoveImpactById; ids that are not
        /// characters are ignored.
        /// </summary>
        public void LuaFnRemoveImpact(Scene scene, int nObjId, int nImpactId)
        {
            try
            {
                Obj_Character character = scene.GetObjById(nObjId) as Obj_Character;
                if (character != null)
                {
                    character.RemoveImpactById(nImpactId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Calls DelImpactOverLayCountById on the character instead of RemoveImpactById, so the
        /// character decides what happens to the overlay count.
        /// </summary>
        public void LuaFnDelImpactOverLayCountById(Scene scene, int nObjId, int nImpactId)
        {
            try
            {
                Obj_Character character = scene.GetObjById(nObjId) as Obj_Character;
                if (character != null)
                {
                    character.DelImpactOverLayCountById(nImpactId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("LuaFnRemoveImpactByIdCount Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Works like LuaFnSendAllPlayerImpact but removes instead: only in a copy scene, each user
        /// that resolves as a character has nImpactId removed.
        /// </summary>
        public void LuaFnRemoveAllPlayerImpact(Scene vScene, int nImpactId)
        {
            try
            {
                CopyScene scene = vScene as CopyScene;
                if (scene != null)
                {
                    List<Obj_User> lUserList = scene.GetSceneAllUser();
                    if (lUserList != null && lUserList.Count > 0)
                    {
                        for (int i = 0; i<lUserList.Count; ++i)
                        {
                            Obj_Character character = vScene.GetObjById(lUserList[i].ObjId) as Obj_Character;
                            if (character != null)
                            {
                                character.RemoveImpactById(nImpactId);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Does the same lookup and RemoveImpactById call as LuaFnRemoveImpact.
        /// </summary>
        public void LuaFnCancleImpact(Scene scene, int nObjId, int nImpactId)
        {
            try
            {
                Obj_Character character = scene.GetObjById(nObjId) as Obj_Character;
                if (character != null)
                {
                    character.RemoveImpactById(nImpactId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Passes the role base id and impact id to the scene's RemoveImpactByRBId.
        /// </summary>
        public void LuaFnRemoveImpactByBRId(Scene vScene, int nRBId, int nImpact)
        {
            try
            {
                vScene.RemoveImpactByRBId(nRBId, nImpact);
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// An exception is logged and reported as false, so callers cannot tell a failure from an
        /// impact that is absent.
        /// </summary>
        public bool LuaFnIsHaveImpact(Scene vScene, int nRBId, int nImpactId)
        {
            try
            {
                return vScene.IsHaveImpactByRBId(nRBId, nImpactId);
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns the character's DataId for nObjId. It returns -1 when the id is not a character
        /// or the lookup throws.
        /// </summary>
        public int LuaFnGetRbIdByObjId(Scene scene, int nObjId)
        {
            try
            {
                int rbId = -1;
                Obj_Character oselt= scene.GetObjById(nObjId) as Obj_Character;
             if (oselt != null)
             {
                 rbId = oselt.DataId;
                 
             }
             return rbId;
            }catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
                return -1;
            }
          
        }
        //获取场景中的某个怪物的坐标
        public object[] LuaFnGetObjPosition(Scene scene, int nObjId)
        {
            // Returns a two-element array holding x, then z, from GetScenePos; y is not included.
            // When the id is not a character both elements stay null, and the array itself is null
            // only after an exception.
            try
            {
                object[] pos = new object[2];
                Obj_Character oselt = scene.GetObjById(nObjId) as Obj_Character;
                if (oselt != null)
                {
                    pos[0] = oselt.GetScenePos().x;
                    pos[1] = oselt.GetScenePos().z;
                  
                }
                return pos;
            }catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
                return null;
            }
            
        }
        public object[] LuaFnGetObjPositionByRBID(Scene scene, int rolebaseId)
        {
            // Same as LuaFnGetObjPosition, except the object is the single monster id the scene
            // reports for the role base id.
            try
            {
                object[] pos = new object[2];
                int nobjid=scene.GetMonsterObjIdByRoleBase(rolebaseId);
                Obj_Character oselt = scene.GetObjById(nobjid) as Obj_Character;
                if (oselt != null)
                {
                    pos[0] = oselt.GetScenePos().x;
                    pos[1] = oselt.GetScenePos().z;
                }
                return pos;
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
                return null;
            }
        }
        public object[] LuaFnGetAllObjByRBId(Scene scene, int rolebaseId)
        {
             // Returns the scene's array of alive hostile monster object ids for the role base id,
             // or null if the call throws.
             try
            {
              return  scene.GetCsAliveHostileMonsterobjId(rolebaseId);
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
                return null;
            }
        }
        #endregion

        #region 爬塔相关
        /// <summary>
        /// Calls OnTowerSuccess on the user with this id; objects that are not users are ignored.
        /// </summary>
        public void LuaFnTowerSuccess(Scene scene, int objId)
        {
            try
            {
                Obj_User user = scene.GetObjById(objId) as Obj_User;
                if (user != null)
                {
                   user.OnTowerSuccess();
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        //鞠灵试炼重新挑战的函数
        public void LuaFnAutoReChallengeJuLing(Scene scene, int ObjId)
        {
            // Starts the challenge again only when mission data MDI_JuLing_Give equals 1, passing
            // true and the user's MDI_Js_Type value. Any other value, or an id that is not a user,
            // does nothing.
            try
            {
                Obj_User user = scene.GetObjById(ObjId) as Obj_User;
                if (user == null)
                {
                    return;
                }

                int nGive = user.GetMissionMD(EMissionDataId.MDI_JuLing_Give);
                if (nGive == 1)
                {
                    user.JuLingReChallenge(true, user.GetMissionMD(EMissionDataId.MDI_Js_Type));
                }
               
            
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        public void LuaFnJuLingSuccess(Scene scene, int objId, bool IsPerfect = false)
        {
            // Passes IsPerfect, which defaults to false, to OnJuLingSuccess.
            try
            {
                Obj_User user = scene.GetObjById(objId) as Obj_User;
                if (user != null)
                {
                    //结算经验值，鞠灵符石奖励给玩家
 
                    user.OnJuLingSuccess(IsPerfect);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnOnTowerFail(Scene scene, int objId)
        {
            // Calls OnTowerFail on the user; objects that are not users are ignored.
            try
            {
                Obj_User user = scene.GetObjById(objId) as Obj_User;
                if (user != null)
                {
                    user.OnTowerFail();
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        //是否为玩家id
        public bool LuaFnIsUser(int objId)
        {
            // A plain range test with no scene lookup, true for 100000 through 2099999999. For
            // example 99999 gives false, 100000 gives true and 2100000000 gives false.
            try
            {
                bool IsUser = false;
                if (objId >= 100000 && objId < 2100000000)
                {
                    IsUser = true;
                }
                return IsUser;
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
                return false;
            }
        }

        //操作记录员类，获取下一个爬塔的id
        public int LuaFnGetRequestTower(Scene scene, int objId)
        {
            // Returns GetNextTowerId for the user, or -1 if the id is not a user or the call
            // throws.
            try
            {
                Obj_User user = scene.GetObjById(objId) as Obj_User;
                if (user != null)
                {
                    return user.GetNextTowerId();
                }
                return -1;
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
                return -1;
            }
        }

        //操作记录员类，获取挑战的输出场外的教学卡的对应的战斗id
        public int LuaFnGetRequestCard(Scene scene, int objId)
        {
            // Reads RequestCardChallengeId, which LuaFnSetCardChallengeId stores, so that setter
            // has to run first. The id is looked up in Tab_StarmapBase and the row's BattleID is
            // returned, with -1 for a non-user or a missing row.
            try
            {
                Obj_User user = scene.GetObjById(objId) as Obj_User;
                if (user != null)
                {
                    Tab_StarmapBase starmap = DataInstance<Tab_StarmapBase>.Instance.GetDataById(user.RequestCardChallengeId);
                    if (starmap == null) return -1;
                    return starmap.BattleID;
                }
                return -1;
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
                return -1;
            }
        }

        //设置玩家的挑战CardChallengeId
        public void LuaFnSetCardChallengeId(Scene scene, int ObjId, int nCardChallengeId)
        {
            // Stores the id on the user for a later LuaFnGetRequestCard; objects that are not
            // users are ignored.
            try
            {
                Obj_User user = scene.GetObjById(ObjId) as Obj_User;
                if (user != null)
                {
                    user.RequestCardChallengeId = nCardChallengeId;
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }


        #endregion

        #region 巨灵试炼的函数
        /// <summary>
        /// True only for a user whose MDI_Js_Type mission data equals EJuLingCsType.JuLingDef.
        /// There is no try/catch here.
        /// </summary>
        public bool LuaFnIsJuLingDef(Scene scene, int ObjId)
        {
            Obj_User user = scene.GetObjById(ObjId) as Obj_User;
            if (user != null)
            {
                if (user.GetMissionMD(EMissionDataId.MDI_Js_Type) == (int)EJuLingCsType.JuLingDef)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Finds the Tab_JuLingCSbase row for the user's next base id under its current MDI_Js_Type
        /// and reports whether Stage has reached that row's TotalStage. It returns false when there
        /// is no user or no row, and exceptions are not caught.
        /// </summary>
        public bool LuaFnCheckJuLingCSEnd(Scene scene, int Stage, int ObjId)
        {
            Obj_User user = scene.GetObjById(ObjId) as Obj_User;
            if (user != null)
            {
                //获取鞠灵试炼的id baseid 根据类型和怪物Id计算得到baseid 常规副本跳转到鞠灵试炼的最大波次数
                int baseId = user.GetNextJuLingCSbaseId((EJuLingCsType)user.GetMissionMD(EMissionDataId.MDI_Js_Type));

                // For example, with TotalStage 10 this returns true at Stage 10 or higher, while a
                // TotalStage of 0 never returns true.
                Tab_JuLingCSbase JuLingCSbase = DataInstance<Tab_JuLingCSbase>.Instance.GetDataById(baseId);
                //读取鞠灵试炼的文件，获取总的波数
                if (JuLingCSbase != null)
                {
                    //当前波次达到总波数且总波数大于0时结束
                    if (Stage >= JuLingCSbase.TotalStage && JuLingCSbase.TotalStage > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion

        #region 试炼类型场景技能效果

        public bool LuaFnCheckJuLingEffect(Scene scene)
        {
            try
            {
                // True only in a copy scene whose SceneClassId is 1107 or 1116; every other scene
                // gives false.
                CopyScene crossScene = scene as CopyScene;
                if (crossScene != null)
                {
                    if (crossScene.SceneClassId == 1107 || crossScene.SceneClassId == 1116)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
                return false;
            }
        }

        #endregion

        #region 鞠灵试炼挑战副本对怪物的操作
        //创建鞠灵试炼副本的怪物
        public void LuaFnCreateMonByJuLingCs(Scene scene, int Stage, int ObjId)
        {
            // The user builds the monsters for Stage only in a copy scene and only when the id is
            // a user. There is no try/catch, so failures reach the caller.
            CopyScene crossScene = scene as CopyScene;
            if (crossScene != null)
            {
                Obj_User user = scene.GetObjById(ObjId) as Obj_User;
                if (user != null)
                {
                    user.JuLingChallengeCreateMonster(Stage);
                }
            }
           
        }
        //获取鞠灵试炼副本的怪物号
        public int LuaFnGetMonByJuLingCs(Scene scene, int ObjId)
        {


            // Returns the thousands part of the user's next base id minus 100. It returns 0
            // outside a copy scene or when the id is not a user.
            CopyScene crossScene = scene as CopyScene;
            if (crossScene != null)
            {
                //获取鞠灵试炼的id baseid 根据类型和怪物Id计算得到baseid 常规副本跳转到鞠灵试炼的最大波次数
                Obj_User user = scene.GetObjById(ObjId) as Obj_User;
                if (user == null)
                {
                    return 0;
                }
                int baseId = user.GetNextJuLingCSbaseId((EJuLingCsType)user.GetMissionMD(EMissionDataId.MDI_Js_Type));
                int lilu = 100;
                // Integer division drops the last three digits, so base id 105012 gives 105 - 100
                // = 5. A base id under 100000 gives a negative result, such as -100 for 0.
                int MonNum = ((baseId / 1000) - lilu);
              
                return MonNum;
            }
            else
                return 0;
        }
        //获取鞠灵试炼副本的波次
        public int LuaFnGetMinByJuLingCs(Scene scene, int ObjId)
        {
            // Reads the same base id as LuaFnGetMonByJuLingCs and returns what is left after
            // taking away 100000 and the monster number times 1000.
            CopyScene crossScene = scene as CopyScene;
            if (crossScene != null)
            {
                Obj_User user = scene.GetObjById(ObjId) as Obj_User;
                if (user == null)
                {
                    return 0;
                }
                int baseId = user.GetNextJuLingCSbaseId((EJuLingCsType)user.GetMissionMD(EMissionDataId.MDI_Js_Type));
                int lilu = 100;
                int MonNum = ((baseId / 1000) - lilu);

                // With base id 105012, MonNum is 5 and finalStage is 105012 - (5000 + 100000) =
                // 12. This equals the last three digits whenever the base id is at least 100000.
                int finalStage = baseId - (MonNum * 1000+100000);
              
                return finalStage;
            }
            else
                return 0;
        }
        //获取鞠灵试炼守护的时间
        public int LuaFnGetDefTimeLimit(Scene scene, int ObjId)
        {
            // Returns the TimeLimit of the Tab_JuLingCSbase row for the user's next base id. It
            // returns -1 outside a copy scene, when the id is not a user, or when the row is
            // missing.
            CopyScene crossScene = scene as CopyScene;
            if (crossScene != null)
            {
                Obj_User user = scene.GetObjById(ObjId) as Obj_User;
                if (user != null)
                {
                    //获取鞠灵试炼的id baseid 根据类型和怪物Id计算得到baseid
                    int baseId = user.GetNextJuLingCSbaseId((EJuLingCsType)user.GetMissionMD(EMissionDataId.MDI_Js_Type));

                    Tab_JuLingCSbase JuLingCSbase = DataInstance<Tab_JuLingCSbase>.Instance.GetDataById(baseId);
                    if (JuLingCSbase == null)
                    {
                        return -1;
                    }
                    return JuLingCSbase.TimeLimit;
                }
            }
            return -1;
        }
        //获取鞠灵试炼副本的刷新时间
        public int LuaFnGetFlushTime(Scene scene, int ObjId)
        {
            // Same lookup as LuaFnGetDefTimeLimit but returns FlushTime, with the same -1 cases.
            CopyScene crossScene = scene as CopyScene;
            if (crossScene != null)
            {
                Obj_User user = scene.GetObjById(ObjId) as Obj_User;
                if (user != null)
                {
                    //获取鞠灵试炼的id baseid 根据类型和怪物Id计算得到baseid
                    int baseId = user.GetNextJuLingCSbaseId((EJuLingCsType)user.GetMissionMD(EMissionDataId.MDI_Js_Type));

                    Tab_JuLingCSbase JuLingCSbase = DataInstance<Tab_JuLingCSbase>.Instance.GetDataById(baseId);
                    if (JuLingCSbase == null)
                    {
                        return -1;
                    }
                    return JuLingCSbase.FlushTime;
                }
            }
            return -1;
        }
        #endregion

        #region 经验副本相关

        //获取副本的等级适配值
        public int LuaFnGetAdaptLvl(Scene scene)
        {
            // Returns the copy scene's AdaptedLvl, and 1 for other scenes or on an exception.
            try
            {
                int adaptedLvl = 1;
                CopyScene crossScene = scene as CopyScene;
                if (crossScene != null)
                {
                    adaptedLvl = crossScene.AdaptedLvl;
                }

                return adaptedLvl;
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
                return 1;
            }
        }

        public int LuaFnGetRealTimeAdaptLvl(Scene scene)
        {
            try
            {
                // Asks the copy scene for its real-time value; unlike LuaFnGetAdaptLvl, the
                // fallback here is 0, not 1.
                CopyScene copyScene = scene as CopyScene;
                if(copyScene == null)
                {
                    return 0;
                }
                return copyScene.GetRealTimeAdaptedLvl();
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
                return 0;
            }
        }

        public int LuaFnGetExpCSAdaptLvl(Scene scene)
        {
            try
            {
                CopyScene copyScene = scene as CopyScene;
                if (copyScene == null)
                {
                    return 0;
                }
                // Takes the larger of GetMaxLvl minus 10 and the real-time adapted level. With max
                // level 60 and real-time 45 it returns 50; with real-time 55 it returns 55.
                return Math.Max(copyScene.GetMaxLvl() - 10, copyScene.GetRealTimeAdaptedLvl());
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
                return 0;
            }
        }
        
        //初始化守护个数对应的经验倍率
        public void LuaFnInitShouHuExpRate(Scene scene,int index)
        {
             // Passes index to the copy scene; other scenes are ignored.
             try
            {
                CopyScene copyScene = scene as CopyScene;
                if (copyScene != null)
                {
                    copyScene.InitShouHuExpRate(index);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        
        //获取等待开始时间
         public int LuaFnGetWaitStartTime(Scene scene)
        {
            // Returns the copy scene's WaitStartTime, and 0 for other scenes.
            try
            {
                CopyScene copyScene = scene as CopyScene;
                if (copyScene == null)
                {
                    return 0;
                }
                return copyScene.WaitStartTime;
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
                return 0;
            }
        }

        //设置怪物死亡后触发巨灵复活点
        public void LuaFnSetMonsterRelive(Scene scene, int nRolebaseId, int nOriRoleBaseId, int nTickCount, float fFaceDir, float fPosX, float fPosZ, float fPosY=0,int ExpId=-1)
        {
            try
            {
                // Role base ids below 5 are rejected before any other work. The rest go to a copy
                // scene with the tick, facing and position, plus fPosY and ExpId, which default to
                // 0 and -1.
                if (nRolebaseId < 5)
                {
                    return;
                }

                CopyScene copyScene = scene as CopyScene;
                if (copyScene != null)
                {
                    copyScene.SetMonsterRelive(nRolebaseId,nOriRoleBaseId,nTickCount,fFaceDir,fPosX,fPosZ, fPosY,ExpId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
      
      
        //检测怪物复活集合里的复活时间是否到了，到了就召唤怪物
        public void LuaFnCheckMonsterRelive(Scene scene,int nTickCount, int nRolebaseId = -1, int nImpactId=-1)
        {
            // The copy scene checks its stored entries against nTickCount. The optional role base
            // and impact ids default to -1 and are passed through unchanged.
            try
            {
                CopyScene copyScene = scene as CopyScene;
                if (copyScene != null)
                {
                    copyScene.CheckMonsterRelive(nTickCount, nRolebaseId, nImpactId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Returns the Exp column of the Tab_RoleBaseAttr row as a long, or 0 when the row is
        /// missing or an exception is thrown.
        /// </summary>
        public long LuaFnGetMonsterExp(int nRolebaseId)
        {
            try
            {
                Tab_RoleBaseAttr tabRoleBase = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nRolebaseId);
                if (tabRoleBase != null)
                {
                    return tabRoleBase.Exp;
                }

                return 0;
            }
            catch (System.Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
                return 0;
            }
        }


        /// <summary>
        /// 经验副本专用
        /// </summary>
        /// <param name="scene"></param>
        public void LuaFnClearExp(Scene scene)
        {
            // Resets the copy scene's exp total, which LuaFnRecordExp adds to; other scenes are
            // ignored.
            try
            {
                CopyScene crossScene = scene as CopyScene;
                if (crossScene != null)
                {
                    crossScene.exp = 0;
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Gives a user in a copy scene at most two automatic boosts, counted in
        /// MDI_ExpCsAutoInspire, and each boost raises the kill count MDI_ExpKillNum up to 5.
        /// </summary>
        public void LuaFnAutoInspire(Scene scene, int nObjId)
        {
            try
            {
                CopyScene crossScene = scene as CopyScene;
                if (crossScene != null)
                {
                    Obj_User user = crossScene.GetObjById(nObjId) as Obj_User;
                    if (user != null)
                    {

                        //获取系统自动激活的次数
                        int nCount = user.GetMissionMD(EMissionDataId.MDI_ExpCsAutoInspire);

                        //没超过最大次数，自动激活一次
                        if (nCount < 2)
                        {
                            int nKill = user.GetMissionMD(EMissionDataId.MDI_ExpKillNum);
                            // When the kill count is already 5 or more, the method returns before
                            // the counter is raised, so that call does not use up one of the two
                            // automatic boosts.
                            if (nKill >= 5)
                            {
                                return;
                            }
                            user.SetMissionMD(EMissionDataId.MDI_ExpCsAutoInspire, nCount + 1);

                            int nTotalKill = 99999;
                            // The loop runs 5 - nKill times. With nKill = 3 it runs twice, raising
                            // MDI_ExpKillNum to 5 and sending the impact twice.
                            for (int i = 0; i < 5 - nKill; i++)
                            {
                                // The 2000 charge is taken only when CanDelMoney allows it; the
                                // kill count update and the impact below run on every pass either
                                // way.
                                if (user.CanDelMoney(MONEYTYPE.MONEY_DIAMOND, 2000))
                                {
                                    user.DelMoney(MONEYTYPE.MONEY_DIAMOND, 2000, EMoneySource.ExpCs);

                                }

                                user.SetMissionMD(EMissionDataId.MDI_ExpKillNum, user.GetMissionMD(EMissionDataId.MDI_ExpKillNum) + 1);

                                //发送Buff
                                if (Impact_Core.Instance.SendImpactToUnit(user, nTotalKill, user.ObjId))
                                {
                                    // The client message and the achievement call happen only when
                                    // SendImpactToUnit reports success. The impact id is the
                                    // constant held in nTotalKill, the same id that
                                    // LuaFnOpExpCSBuff sends and removes.
                                    GC_ExpEncourage_Ret ret = new GC_ExpEncourage_Ret();
                                    user.Achievement_OnExpCSEncourage();
                                    ret.Result = 0;
                                    ret.Type = 2;
                                    user.GetPlayer().SendMessage(ret);
                                }
                            }

                            // When ExpRateSecs is 0, the user gets one use of item 102300000
                            // through its item logic, followed by a tip with the item name. A
                            // missing item row or logic returns early and also skips the final tip
                            // below.
                            if (user.ExpRateSecs == 0)
                            {
                                Tab_CommonItem itemData = DataInstance<Tab_CommonItem>.Instance.GetDataById(102300000);
                                if (itemData == null)
                                    return;
                                ItemLogic basicLogic = ItemLogicManager.Instance.TryGetLogic((EItemUseLogicId)itemData.UseLogicId);
                                if (basicLogic == null)
                                    return;
                                basicLogic.OnUseItem(user, itemData, 1, true);

                                user.SendServerTips(ServerHelper.GetServerTipsStr("#{50053}",itemData.Name), ETipsType.Broadcast, -1);

                            }

                            // Sent after every automatic boost that passed the kill check, unless
                            // one of the early returns above ran first.
                            user.SendServerTips("#{50052}", ETipsType.Broadcast, -1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }


        /// <summary>
        /// Adds the Exp of the role base row to the copy scene's exp total. After LuaFnClearExp,
        /// two kills of a role base with Exp 50 make the total 100. A missing row adds nothing.
        /// </summary>
        public void LuaFnRecordExp(Scene scene, int nRolebaseId)
        {
            try
            {
                CopyScene crossScene = scene as CopyScene;
                if (crossScene != null)
                {
                    Tab_RoleBaseAttr tabRoleBase = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nRolebaseId);
                    if (tabRoleBase != null)
                    {
                        crossScene.exp += tabRoleBase.Exp;
                    }
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Uses the monster's Level rather than its role base, so the object must still resolve as
        /// an Obj_Monster when this runs. The activity type and index are passed through unchanged.
        /// </summary>
        public void LuaFnRecordExpByLevel(Scene scene, int nObjId,int nActivtyType,int nYuanShenExpIndex)
        {
            try
            {
                CopyScene crossScene = scene as CopyScene;
                if (crossScene != null)
                {
                    Obj_Monster objMonster = scene.GetObjById(nObjId) as Obj_Monster;
                    if(objMonster != null)
                    {
                        crossScene.RecordExpCSExp(objMonster.Level,nActivtyType,nYuanShenExpIndex);
                    }
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }


        /// <summary>
        /// Works like LuaFnRecordExpByLevel but calls RecordTuPoCSExp, passing the monster's Level
        /// along with ExpRadio.
        /// </summary>
        public void LuaFnRecordTuPoCSExp(Scene scene, int nObjId, int nActivtyType, float ExpRadio)
        {
            try
            {
                CopyScene crossScene = scene as CopyScene;
                if (crossScene != null)
                {
                    Obj_Monster objMonster = scene.GetObjById(nObjId) as Obj_Monster;
                    if (objMonster != null)
                    {
                        crossScene.RecordTuPoCSExp(objMonster.Level, nActivtyType, ExpRadio);
                    }
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Runs the copy scene's CheckExpLost; other scenes are ignored.
        /// </summary>
        public void LuaFnCheckExpCSLost(Scene scene)
        {
            try
            {
                CopyScene crossScene = scene as CopyScene;
                if (crossScene != null)
                {
                    crossScene.CheckExpLost();
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// 广播经验副本数据
        /// </summary>
        /// <param name="scene"></param>
        public void LuaFnBroadcastExpCSData(Scene scene)
        {
            // Runs BroadcastExpCSData on copy scenes and does nothing elsewhere.
            try
            {
                CopyScene crossScene = scene as CopyScene;
                if (crossScene != null)
                {
                    crossScene.BroadcastExpCSData();
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// The three stage values default to -1 and go to BroadcastTuPoCSData unchanged.
        /// </summary>
        public void LuaFnBroadcastTuPoCSData(Scene scene,int Stage1 = -1, int Stage2Top = -1, int Stage2Bottom = -1)
        {
            try
            {
                CopyScene crossScene = scene as CopyScene;
                if (crossScene != null)
                {
                    crossScene.BroadcastTuPoCSData(Stage1, Stage2Top, Stage2Bottom);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Passes the role base id to the copy scene's AddJuHunExp; other scenes are ignored.
        /// </summary>
        public void LuaFnAddJuHunCSExp(Scene scene, int RBId)
        {
            try
            {
                CopyScene crossScene = scene as CopyScene;
                if (crossScene != null)
                {
                    crossScene.AddJuHunExp(RBId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        /// <summary>
        /// Runs the copy scene's SyncJuHunCSData; other scenes are ignored.
        /// </summary>
        public void LuaFnSyncJuHunCSDate(Scene scene)
        {
            try
            {
                CopyScene crossScene = scene as CopyScene;
                if (crossScene != null)
                {
                    crossScene.SyncJuHunCSData();
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        //策划脚本使用的获得积分数的接口
        public void LuaFnAddCopySceneScore(Scene scene, int value)
        {
            // value goes to AddCopySceneScore as it is; no range check is done here.
            try
            {
                CopyScene crossScene = scene as CopyScene;
                if (crossScene != null)
                {
                    crossScene.AddCopySceneScore(value);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

     
        //开启/关闭巨灵试炼的UI
        public void LuaFnOpExpCSUI(Scene scene, int nObjId, int nType, bool bOpExpCSUI)
        {
            // Sends one GC_ExpCSUI carrying nType and bOpExpCSUI to the user's player; objects
            // that are not users get nothing.
            try
            {
                Obj_User user = scene.GetObjById(nObjId) as Obj_User;
                if (user != null)
                {
                    GC_ExpCSUI msg = new GC_ExpCSUI();
                    msg.Type = nType;
                    msg.Op = bOpExpCSUI;
                    user.GetPlayer().SendMessage(msg);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        //开启/关闭巨灵试炼的buff
        public void LuaFnOpExpCSBuff(Scene scene, int nObjId, bool bOpExpCSBuff)
        {
            // Turning the buff on sends impact 99999 once for each kill counted in MDI_ExpKillNum
            // plus MDI_ChargeExpKill, so counts of 3 and 2 give five sends and a total of 0 gives
            // none. Turning it off removes that impact id with one RemoveImpactById call.
            try
            {
                Obj_User user = scene.GetObjById(nObjId) as Obj_User;
                if (user != null)
                {
                    if (bOpExpCSBuff)
                    {
                        int nTotalKill = user.GetMissionMD(EMissionDataId.MDI_ExpKillNum) + user.GetMissionMD(EMissionDataId.MDI_ChargeExpKill);

                        for (int i = 0; i < nTotalKill; i++)
                        {
                            Impact_Core.Instance.SendImpactToUnit(user, 99999, user.ObjId);
                        }
                    }
                    else
                    {
                        user.RemoveImpactById(99999);
                    }
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Ends the copy scene's run through EndExpCS; other scenes are ignored.
        /// </summary>
        public void LuaFnEndExpCS(Scene scene)
        {
            try
            {
                CopyScene crossScene = scene as CopyScene;
                if (crossScene != null)
                {
                    crossScene.EndExpCS();
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// isWin defaults to true and goes to EndTuPoCS; other scenes are ignored.
        /// </summary>
        public void LuaFnEndTuPoCS(Scene scene, bool isWin=true)
        {
            try
            {
                CopyScene crossScene = scene as CopyScene;
                if (crossScene != null)
                {
                    crossScene.EndTuPoCS(isWin);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Clears the copy scene's brawl stage score; other scenes are ignored.
        /// </summary>
        public void LuaFnClearBrawlStageScore(Scene scene)
        {
            try
            {
                CopyScene crossScene = scene as CopyScene;
                if (crossScene != null)
                {
                    crossScene.ClearBrawlStageScore();
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Passes the starting score to InitBrawlStageScore on copy scenes.
        /// </summary>
        public void LuaFnInitBrawlStageScore(Scene scene,int score)
        {
            try
            {
                CopyScene crossScene = scene as CopyScene;
                if (crossScene != null)
                {
                    crossScene.InitBrawlStageScore(score);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        #endregion
    }
}
