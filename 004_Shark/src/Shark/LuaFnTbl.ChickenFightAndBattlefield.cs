/*
 * Gives script callers a set of scene operations for a chicken-and-eagle cross-server activity, an
 * experience dungeon, pet and armor challenge stages, and a camp battlefield. Most methods cast
 * the scene to CopyScene or OtherWorldScene and stop early when the cast fails. A void method then
 * simply does nothing, and a value-returning one returns a sentinel such as -1, 0 or false.
 * Otherwise each hands the work to that scene or to an Obj_User looked up by object id. Most
 * bodies sit in try/catch blocks that log through LogSystem.Login.Error and swallow the exception.
 * The activity flow runs through shared per-user state: LuaFnSendUserIdentity assigns camps and
 * forms, and LuaFnSetAllLeaveChickenFightScene clears those camps when everyone leaves. The
 * battlefield NPC methods also post OnRefreshCampNpcTask objects to the battlefield service.
 */
using System;
using System.Collections.Generic;
using CoreLib;
namespace Shark
{
    public partial class LuaFnTbl
    {
        /// <summary>
        /// Picks up to nCount positions from the Tab_PostionRandom row nPosId and creates a group
        /// point at each one. With PosXList = [3, 5, -1, 7] the valid indices are [0, 1]. With
        /// nCount 3 the picking loop stops after two picks. With bRandom false it always takes the
        /// head of the remaining list, so points are created in table order 0, then 1.
        /// </summary>
        public void LuaFnCreateGroupPointByPositionId(Scene scene, int nGroupPointId, int nPosId, float fDir, int nCount, bool bRandom)
        {
            try
            {
                // An unknown position id creates nothing and returns without logging.
                Tab_PostionRandom xPosRandom = DataInstance<Tab_PostionRandom>.Instance.GetDataById(nPosId);
                if (xPosRandom == null)
                {
                    return;
                }
                List<int> PosValidIdxList = new List<int>();
                List<int> ChoosePosValidIdxList = new List<int>();
                // Only the leading run of non-negative X values counts. Entries after the first
                // negative one are ignored, even if they are non-negative.
                for (int i = 0; i < xPosRandom.PosXList.Count; i++)
                {
                    if (xPosRandom.PosXList[i] < 0)//当第一个位置点不合法时break掉
                    {
                        break;
                    }
                    PosValidIdxList.Add(i);
                }

                // Each chosen index is removed from PosValidIdxList, so no position is used twice.
                // An nCount larger than the number of valid positions is capped by the empty-list
                // break.
                for (int i = 0; i < nCount; i++)
                {
                    if (PosValidIdxList.Count <= 0)
                    {
                        break;
                    }
                    int nRandomIdx = 0;
                    if (bRandom)
                    {
                        // A random pick is drawn from the indices still left, so the order of
                        // points differs from table order.
                        nRandomIdx = RandomHelper.Instance.Range(0, PosValidIdxList.Count);
                    }
                    ChoosePosValidIdxList.Add(PosValidIdxList[nRandomIdx]);
                    PosValidIdxList.RemoveAt(nRandomIdx);
                }
                for (int i = 0; i < ChoosePosValidIdxList.Count; i++)
                {
                    // Z is read from PosZList at the same index as X, so PosZList needs an entry
                    // for every valid X index. The facing fDir is shared by every point created.
                    scene.CreateGroupPoint(nGroupPointId, -1, xPosRandom.PosXList[ChoosePosValidIdxList[i]], xPosRandom.PosZList[ChoosePosValidIdxList[i]], fDir, -1);
                }
            }
            catch (Exception e)
            {
                // The full exception text is logged and not rethrown, so the script caller sees a
                // normal return. The same pattern repeats through most methods below.
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Forwards one user's activity data request to the copy scene. In any other scene type the
        /// call does nothing. The defaults send an energy mushroom time of 0 and mark the user as
        /// in game.
        /// </summary>
        public void LuaFnSendKuaFuActivityData(Scene scene, int nObjId, int EnergyMushroomTime = 0, bool IsChickenLittleGaming = true)
        {
            try
            {
                CopyScene cs = scene as CopyScene;
                if (cs != null)
                {
                    cs.SendKuaFuActivityData(nObjId, EnergyMushroomTime, IsChickenLittleGaming);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// Applies the same extra wait time to every user in the copy scene, one ExtendTime call
        /// per user object id.
        /// </summary>
        public void LuaFnExtendChickenFightTime(Scene scene, int nWaitTime)
        {
            try
            {
                CopyScene cs = scene as CopyScene;
                if (cs != null)
                {
                    // Users are walked by index from 0 to GetSceneUserCount, the same walk used by
                    // the other per-user loops in this file.
                    for (int i = 0; i < scene.GetSceneUserCount(); i++)
                    {
                        Obj_User user = scene.GetUserByIdx(i);
                        cs.ExtendTime(user.ObjId, nWaitTime);
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Resets passive skills only when nObjId resolves to an Obj_User. Ids of other object
        /// kinds, or unknown ids, return silently.
        /// </summary>
        public void LuaFnResetPassiveSkill(Scene scene, int nObjId)
        {
            try
            {
                var user_obj = scene.GetObjById(nObjId, true) as Obj_User;
                if (user_obj == null)
                {
                    return;
                }
                user_obj.ResetPassiveSkill();
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"LuaFn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// Adds nPoint to the given object's cross-server activity points through the copy scene.
        /// </summary>
        public void LuaFnAddChickenFightPoint(Scene scene, int nObjId, int nPoint)
        {
            try
            {
                CopyScene cs = scene as CopyScene;
                if (cs != null)
                {
                    cs.AddKuaFuPoint(nObjId, nPoint);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// The coordinates go to TeleMoveTo in the order X, Z, Y, matching this method's parameter
        /// order, with 0 and false as the remaining arguments.
        /// </summary>
        public void LuaFnSendUserScenePos(Scene scene, int nObjId, float fPosX, float fPosZ, float fPosY)
        {
            try
            {
                var user_obj = scene.GetObjById(nObjId, true) as Obj_User;
                if (user_obj == null)
                {
                    return;
                }
                user_obj.TeleMoveTo(fPosX, fPosZ, fPosY, 0, false);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"LuaFn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Resends activity data to every user with the same EnergyMushroomTime. The in-game flag
        /// is always false here, unlike the true default of LuaFnSendKuaFuActivityData.
        /// </summary>
        public void LuaFnChickenFightDataSame(Scene scene, int EnergyMushroomTime)
        {
            try
            {
                CopyScene cs = scene as CopyScene;
                if (cs == null)
                {
                    return;
                }
                for (int i = 0; i < scene.GetSceneUserCount(); i++)
                {
                    Obj_User user = scene.GetUserByIdx(i);
                    cs.SendKuaFuActivityData(user.ObjId, EnergyMushroomTime, false);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"LuaFn failed. Reason {0}", e.ToString());
            }
        }         

        /// <summary>
        /// Marks the activity as over for every user. For each one it builds a fresh
        /// GC_ChickLittleSynchronization with IsOverTime set, removes impact 35500001, shows a
        /// server tip, and sends the message.
        /// </summary>
        public void LuaFnChickenFightOverTime(Scene scene)
        {
            try
            {
                CopyScene cs = scene as CopyScene;
                if (cs == null)
                {
                    return;
                }
                for (int i = 0; i < scene.GetSceneUserCount(); i++)
                {
                    GC_ChickLittleSynchronization msg = new GC_ChickLittleSynchronization();
                    Obj_User user = scene.GetUserByIdx(i);
                    msg.IsOverTime = true;
                    user.RemoveImpactById(35500001);
                    //添加返回原大厅提示
                    user.SendServerTips("#{152044}", unchecked((ETipsType)(-1)), -1);
                    user.GetPlayer().SendMessage(msg);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"LuaFn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Splits the users into eagles and chickens. Every user first gets hurt data recorded.
        /// Users are then sorted by TransformedChickenTime, largest first. The first EagleNum users
        /// become eagles and the next ChickenNum users become chickens; anyone beyond both counts
        /// keeps their current state. Example: times [5, 12, 8] with EagleNum 1 and ChickenNum 2
        /// sort to [12, 8, 5], so the 12 user is the eagle and the others are chickens. Finally
        /// every user in the scene receives an HP and LingGang status message.
        /// </summary>
        public void LuaFnSendUserIdentity(Scene scene)
        {
            try
            {
                CopyScene cs = scene as CopyScene;
                List<Obj_User> users = new List<Obj_User>();
                for (int i = 0; i < scene.GetSceneUserCount(); i++)
                {
                    Obj_User user = scene.GetUserByIdx(i);
                    users.Add(user);
                    cs.SetKuaFuHurtData(user);
                }
                //外卖小鸡活动的数据
                Tab_ActivityChickenBase xActivityChickenBase = DataInstance<Tab_ActivityChickenBase>.Instance.GetDataById(1);
                
                // The comparator returns -1 when a's time is larger, so the list ends up in
                // descending order of TransformedChickenTime.
                users.Sort((Obj_User a, Obj_User b) 
                    => a.GetChickenLittleData().TransformedChickenTime > b.GetChickenLittleData().TransformedChickenTime ? -1 : 1);
                //把雄鹰分配出去
                for (int i = 0; i < xActivityChickenBase.EagleNum && i < users.Count; i++)
                {
                    // Passive skills are cleared before the eagle transform. Form id 102 is passed
                    // both to OnBianShen and to SetChickenFight, so both places must change
                    // together. Eagles get PkModeMask 8, the red guild-battle camp and the eagle
                    // camp id.
                    users[i].CleanUpPassiveSkill();
                    users[i].OnBianShen(102, true, false);
                    cs.SetChickenFight(users[i], 102);
                    users[i].PkModeMask = 8;
                    users[i].GuildBattleCamp = EGuildBattleCamp.GBC_RedCamp;
                    users[i].OnCampChange(CampIdEnum.CI_CamIdChickLittleEagle);
                }
                //剩下的是小鸡
                for (int i = xActivityChickenBase.EagleNum; i < xActivityChickenBase.EagleNum + xActivityChickenBase.ChickenNum && i < users.Count; i++)
                {
                    // Chickens get the blue camp, the chicken camp id and form 100, which is also
                    // recorded through SetChickenFight. CleanUpPassiveSkill runs before
                    // AddNewPassiveSkill, so passive 1210001 is added after the clear.
                    users[i].CleanUpPassiveSkill();
                    users[i].PkModeMask = 8;
                    users[i].GuildBattleCamp = EGuildBattleCamp.GBC_BlueCamp;
                    users[i].OnCampChange(CampIdEnum.CI_CamIdChickLittleChicken);
                    users[i].OnBianShen(100, true, false);
                    //小鸡加霸体
                    users[i].AddNewPassiveSkill(1210001);
                    
                    cs.SetChickenFight(users[i], 100);
                }
                // The status broadcast goes to the list from GetSceneAllUser rather than the index
                // walk used above.
                List<Obj_User> objlist = scene.GetSceneAllUser();
                for (int i = 0; i < objlist.Count; ++i)
                {
                    var usr = objlist[i];
                    GC_LadderMatch_Ret res = new GC_LadderMatch_Ret();
                    // Each user gets their own current HP, max HP, LingGang value and LingGang
                    // cooldown flag, with OptType set to btFreeSwim.
                    res.OptType = (int)EPlayPKType.btFreeSwim;
                    res.CurHp = usr.Hp;
                    res.HpMax = usr.ActualProperty.HpMax;
                    res.CurLingGang = usr.LingGangValue;
                    // MaxLingGang is only filled in when the actual property is positive.
                    // Otherwise the message keeps its default value for that field.
                    if (usr.ActualProperty.LingGangValue > 0)
                    {
                        res.MaxLingGang = usr.ActualProperty.LingGangValue;
                    }
                    res.IsLingGangCD = usr.IsLingGangValueCD;
                    usr.GetPlayer().SendMessage(res);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"LuaFn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// Passes a reconnecting user's object id to the copy scene's ChickenFightReconnect.
        /// </summary>
        public void LuaFnChickenFightReconnect(Scene scene, int nObjId)
        {
            try
            {
                CopyScene cs = scene as CopyScene;
                if (cs == null && scene.SceneClassId == (int)CopyConfigIDEnum.ConfigID_ActivityChicken)
                {
                    return;
                }
                cs.ChickenFightReconnect(nObjId);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"LuaFn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// Handles one player leaving the activity. The chicken and eagle coefficients, the base
        /// points and IsAdd are passed straight to KuaFuActivityPlayerLeaveScene, with false as its
        /// second argument. LuaFnSetAllLeaveChickenFightScene passes true there instead.
        /// </summary>
        public void LuaFnLeaveChickenFightScene(Scene scene, int nObjId, int nChickenCoefficient_1, int nChickenCoefficient_2
            , int nChickenCoefficient_3, int EagleCoefficient_1, int nBaseChickenPoint, int nBaseEaglePoint, bool IsAdd)
        {
            try
            {
                CopyScene cs = scene as CopyScene;
                if (cs == null)
                {
                    return;
                }
                cs.KuaFuActivityPlayerLeaveScene(nObjId, false, nChickenCoefficient_1, nChickenCoefficient_2, nChickenCoefficient_3,
                     EagleCoefficient_1, nBaseChickenPoint, nBaseEaglePoint, scene, IsAdd);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Returns the scene's buff count for nObjId. It returns -1 for a non-copy scene or on an
        /// exception, so callers can tell those cases apart from a real count of 0.
        /// </summary>
        public int LuaFnGetBuffCount(Scene scene, int nObjId)
        {
            try
            {
                CopyScene cs = scene as CopyScene;
                if (cs == null)
                {
                    return -1;
                }
                int nBuffCount = scene.GetSceneRealyBuffCount(nObjId);
                return nBuffCount;
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
                return -1;
            }
        }

        /// <summary>
        /// Forwards a die-status update for nObjId to the copy scene.
        /// </summary>
        public void LuaFnUpIsDieStatus(Scene scene, int nObjId)
        {
            try
            {
                CopyScene cs = scene as CopyScene;
                if (cs == null)
                {
                    return;
                }
                cs.UpIsDieStatus(nObjId);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Sends every user out of the activity. For each user it first clears the camp to CI_NO
        /// and the guild battle camp to NONE, then calls KuaFuActivityPlayerLeaveScene with true
        /// and IsAdd true. The same coefficients and base points apply to everyone.
        /// </summary>
        public void LuaFnSetAllLeaveChickenFightScene(Scene scene, int nChickenCoefficient_1, int nChickenCoefficient_2,
            int nChickenCoefficient_3, int EagleCoefficient_1, int nBaseChickenPoint, int nBaseEaglePoint)
        {
            try
            {
                CopyScene cs = scene as CopyScene;
                if (cs == null)
                {
                    return;
                }
                for (int i = 0; i < scene.GetSceneUserCount(); i++)
                {
                    Obj_User user = scene.GetUserByIdx(i);
                    user.OnCampChange(CampIdEnum.CI_NO);
                    user.GuildBattleCamp = EGuildBattleCamp.NONE;
                    cs.KuaFuActivityPlayerLeaveScene(user.ObjId, true, nChickenCoefficient_1, nChickenCoefficient_2, nChickenCoefficient_3,
                         EagleCoefficient_1, nBaseChickenPoint, nBaseEaglePoint, scene, true);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Records a kill through the copy scene, passing the victim or scorer id, the kill
        /// experience and the killer id unchanged.
        /// </summary>
        public void LuaFnAddChickenFightKillNum(Scene scene, int nObjId, int nKillExp, int nkillerId)
        {
            try
            {
                CopyScene cs = scene as CopyScene;
                if (cs == null)
                {
                    return;
                }
                cs.AddKillNum(nObjId, nKillExp, nkillerId);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// Calls CheckEagleSkillLevelUp for every user in the scene, not only eagles. It passes the
        /// experience amount and three skill id and condition pairs in matching order.
        /// </summary>
        public void LuaFnAddChickenFightEageleExp(Scene scene, int nSkillAddExp, int nSkillId_1, int nSkillId_2, int nSkillId_3, int nSkillConditions_1, int nSkillConditions_2, int nSkillConditions_3)
        {
            try
            {
                CopyScene cs = scene as CopyScene;
                if (cs == null)
                {
                    return;
                }
                for (int i = 0; i < scene.GetSceneUserCount(); i++)
                {
                    Obj_User user = scene.GetUserByIdx(i);
                    cs.CheckEagleSkillLevelUp(scene, user, nSkillAddExp, nSkillId_1, nSkillId_2, nSkillId_3, nSkillConditions_1, nSkillConditions_2, nSkillConditions_3);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// Returns the copy scene's identity value for nObjId, or -1 for a non-copy scene or on an
        /// exception.
        /// </summary>
        public int LuaFnGetChickenFightIdentity(Scene scene, int nObjId)
        {
            try
            {
                CopyScene cs = scene as CopyScene;
                if (cs == null)
                {
                    return -1;
                }
                return cs.GetChickenFightIdentity(nObjId);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
                return -1;
            }
        }
        /// <summary>
        /// Returns the live chicken count, or -1 when the scene is not a copy scene or the call
        /// throws.
        /// </summary>
        public int LuaFnGetChickenNum(Scene scene)
        {
            try
            {
                CopyScene cs = scene as CopyScene;
                if (cs == null)
                {
                    return -1;
                }
                return cs.GetLiveChickNum();
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
                return -1;
            }
        }

        /// <summary>
        /// Returns the live eagle count, with the same -1 sentinel as LuaFnGetChickenNum.
        /// </summary>
        public int LuaFnGetEagleNum(Scene scene)
        {
            try
            {
                CopyScene cs = scene as CopyScene;
                if (cs == null)
                {
                    return -1;
                }
                return cs.GetLiveEagleNum();
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
                return -1;
            }
        }
        /// <summary>
        /// Sends the activity-open notice to each user in the copy scene.
        /// </summary>
        public void LuaFnNoticChickenFightOpen(Scene scene)
        {
            try
            {
                CopyScene cs = scene as CopyScene;
                if (cs == null)
                {
                    return;
                }
                for (int i = 0; i < scene.GetSceneUserCount(); i++)
                {
                    Obj_User user = scene.GetUserByIdx(i);
                    cs.NoticChickenFight(user);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// Broadcasts the matchmaking state. SetMatchTime runs once before the loop, so every
        /// message carries the same refreshed GetMatchTime value. IsMatchSuccess becomes true when
        /// nPlayNum reaches nMaxPlayer. With nMaxPlayer 10, a count of 10 or more succeeds and 9
        /// does not.
        /// </summary>
        public void LuaFnChickLittleSynchronizationScene(Scene scene, int nPlayNum, int nMaxPlayer)
        {
            try
            {
                CopyScene copyScene = scene as CopyScene;
                if (copyScene == null)
                {
                    return;
                }
                copyScene.SetMatchTime();
                for (int i = 0; i < scene.GetSceneUserCount(); i++)
                {
                    GC_ChickLittleSynchronization msg = new GC_ChickLittleSynchronization();
                    Obj_User user = scene.GetUserByIdx(i);
                    msg.IsMatchSuccess = false;
                    if (nMaxPlayer <= nPlayNum)
                    {
                        msg.IsMatchSuccess = true;
                    }
                    msg.MaxNum = nMaxPlayer;
                    msg.MatchTime = copyScene.GetMatchTime();
                    msg.PlayerNum = nPlayNum;
                    user.GetPlayer().SendMessage(msg);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// Maps nType to an announcement. Types 1, 2 and 4 only pick a tip. Type 3 picks a tip and
        /// also pushes activity data to all players with false. Type 5 pushes energy-chicken data
        /// and shows no tip. Any other value does nothing.
        /// </summary>
        public void LuaFnChickLittleRadiobroadcast(Scene scene, int nType)
        {
            try
            {
                CopyScene copyScene = scene as CopyScene;
                if (copyScene == null)
                {
                    return;
                }
                string tips = "";
                if (nType == 1)//轮盘被吼醒了
                {
                    tips = "#{152036}";
                }
                else if (nType == 2)//能量菇挑战开启
                {
                    tips = "#{152037}";
                }
                else if (nType == 3)
                {
                    tips = "#{152038}";
                    copyScene.SendChickenLittleDataToAllPlayer(false);
                }
                else if (nType == 4)//小鸡开始报时，添加间隔广播
                {
                    tips = "#{152039}";
                }
                else if (nType == 5)
                {
                    copyScene.SendIsEnergyChickenToAllPlayer();
                }
                
                for (int i = 0; i < scene.GetSceneUserCount(); i++)
                {
                    Obj_User user = scene.GetUserByIdx(i);
                    // An empty tips string means no tip was chosen, so users get no server tip for
                    // type 5 or unknown types.
                    if (tips != "")
                    {
                        user.SendServerTips(tips, unchecked((ETipsType)(-1)), -1);
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Pushes activity data to all players with true, but only when nObjId resolves to a user
        /// in this scene.
        /// </summary>
        public void LuaFnChickLittleDataToAllPlayer(Scene scene, int nObjId, int nKillId)
        {
            try
            {
                CopyScene copyScene = scene as CopyScene;
                var user_obj = scene.GetObjById(nObjId, true) as Obj_User;
                if (user_obj == null)
                {
                    return;
                }
                copyScene.SendChickenLittleDataToAllPlayer(true);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// Reports whether the copy scene's cross-server activity has ended, and false for other
        /// scene types or on an exception.
        /// </summary>
        public bool LuaFnCheckKuaFuActivity(Scene scene)
        {
            try
            {
                CopyScene cs = scene as CopyScene;
                if (cs != null)
                {
                    return cs.CheckKuaFuActivityEnd();
                }
                return false;
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"LuaFn failed. Reason {0}", e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Counts alive hostile monsters in the scene matching the seven role base ids, returning
        /// -1 only when the call throws.
        /// </summary>
        public int LuaFnGetHostileMonsterCountForGoldFuben(Scene scene, int rolebaseId_1, int rolebaseId_2, int rolebaseId_3, int rolebaseId_4, int rolebaseId_5, int rolebaseId_6, int rolebaseId_7)
        {
            try
            {
                return scene.GetAliveHostileMonsterCountForGold(rolebaseId_1, rolebaseId_2, rolebaseId_3, rolebaseId_4, rolebaseId_5, rolebaseId_6, rolebaseId_7);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"GetHostileMonsterCoun failed. Reason {0}", e.ToString());
                return -1;
            }
        }

        /// <summary>
        /// Counts alive hostile monsters for the two given role base ids, returning -1 on an
        /// exception.
        /// </summary>
        public int LuaFnGetHostileMonsterCountForXinLian(Scene scene, int rolebaseId_1, int rolebaseId_2)
        {
            try
            {
                return scene.GetAliveHostileMonsterCountForXinLian(rolebaseId_1, rolebaseId_2);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"GetHostileMonsterCoun failed. Reason {0}", e.ToString());
                return -1;
            }
        }

        /// <summary>
        /// Adds the experience of monster Monster1 to guid param slot 1 of the copy scene. For
        /// example, a slot holding 300 and a monster Exp of 50 becomes 350. An unknown monster id
        /// leaves the slot unchanged.
        /// </summary>
        public void LuaFnXiLianFuBenSameExp(Scene scene, int Monster1)
        {
            try
            {
                CopyScene cs = scene as CopyScene;
                if (cs == null)
                {
                    return;
                }
                Tab_RoleBaseAttr xRoleBase = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(Monster1);
                if (xRoleBase != null)
                {
                    long nParam1 = cs.GetGuidParamByIdx(1) + xRoleBase.Exp;
                    cs.SetGuidParamByIdx(1, nParam1);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Ends the second stage of the experience dungeon, passing IsWin to XinLianFuBenTwoEnd.
        /// </summary>
        public void LuaFnXiLianFuBenSecondEnd(Scene scene, bool IsWin)
        {
            try
            {
                CopyScene cs = scene as CopyScene;
                if (cs == null)
                {
                    return;
                }
                cs.XinLianFuBenTwoEnd(IsWin);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Overwrites guid param slot 1, the same slot LuaFnXiLianFuBenSameExp adds to, with num
        /// widened to long.
        /// </summary>
        public void LuaFnSetXiLianFuBenParam(Scene scene, int num)
        {
            try
            {
                CopyScene cs = scene as CopyScene;
                if (cs == null)
                {
                    return;
                }
                cs.SetGuidParamByIdx(1, num);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Has no try/catch, so exceptions from CombatPetCreateMonster reach the script caller. It
        /// only acts in a copy scene with a resolvable user.
        /// </summary>
        public void LuaFnCreateMonByCombatPetScene(Scene scene, int Stage, int ObjId)
        {
            CopyScene cs = scene as CopyScene;
            if (cs != null)
            {
                Obj_User user = scene.GetObjById(ObjId, true) as Obj_User;
                if (user != null)
                {
                    user.CombatPetCreateMonster(Stage);
                }
            }
        }

        /// <summary>
        /// Tells whether Stage has reached the last stage of the user's pet challenge. The
        /// challenge row id comes from the user's MD_COMBATPETCSCOUNTID mission data. Requiring
        /// TotalStage &gt; 0 means a row with 0 stages never ends. Example: with TotalStage 5,
        /// Stage 5 or 6 gives true and Stage 4 gives false. A missing user or row gives false.
        /// </summary>
        public bool LuaFnCheckCombatPetCSEnd(Scene scene, int Stage, int ObjId)
        {
            Obj_User user = scene.GetObjById(ObjId, true) as Obj_User;
            if (user != null)
            {

                int nIdCombatPetCs = user.GetMissionMD(EMissionDataId.MD_COMBATPETCSCOUNTID);
                Tab_CombatPetBase combatPetBaseData = DataInstance<Tab_CombatPetBase>.Instance.GetDataById(nIdCombatPetCs);
                if (combatPetBaseData != null)
                {                  
                    if (Stage >= combatPetBaseData.TotalStage && combatPetBaseData.TotalStage > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Reports pet challenge success to the copy scene, with the perfect flag and star level
        /// passed through.
        /// </summary>
        public void LuaFnCombatPetSuccess(Scene scene, int objId, bool IsPerfect = false,int StarLevel = 0)
        {
            try
            {
                CopyScene cs = scene as CopyScene;
                if (cs != null)
                {
                    cs.CombatPetFuBenSuccess(IsPerfect, StarLevel);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Returns the user's pet challenge boss type. It returns 0 when the scene is not a copy
        /// scene, the user is missing, or the call throws.
        /// </summary>
        public int LuaFnGetCombatPetBossType(Scene scene, int ObjId)
        {
            int result = 0;
            try
            {
                CopyScene cs = scene as CopyScene;
                if (cs != null)
                {
                    Obj_User user = scene.GetObjById(ObjId, true) as Obj_User;
                    if (user != null)
                    {
                        result = user.GetCombatPetCSBossType();
                        return result;
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
            }
            return result;
        }

        //战甲车间相关
        public bool LuaFnCheckZhanJiaCSEnd(Scene scene, int Stage, int ObjId)
        {
            // Uses the same end rule as LuaFnCheckCombatPetCSEnd, but reads the row id from
            // MD_ZHANJIACSCOUNTID and the row from Tab_ShenWangZhanJiaCsBase. Stage must reach a
            // positive TotalStage.
            Obj_User user = scene.GetObjById(ObjId, true) as Obj_User;
            if (user != null)
            {
                int nIdZhanJiaCs = user.GetMissionMD(EMissionDataId.MD_ZHANJIACSCOUNTID);
                Tab_ShenWangZhanJiaCsBase xZhanjiaCsData = DataInstance<Tab_ShenWangZhanJiaCsBase>.Instance.GetDataById(nIdZhanJiaCs);
                if (xZhanjiaCsData != null)
                {
                    if (Stage >= xZhanjiaCsData.TotalStage && xZhanjiaCsData.TotalStage > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Reports armor challenge success to the copy scene, passing only the perfect flag.
        /// </summary>
        public void LuaFnZhanJiaSuccess(Scene scene, int objId, bool IsPerfect = false)
        {
            try
            {
                CopyScene cs = scene as CopyScene;
                if (cs != null)
                {
                    cs.OnZhanJiaCsSuccess(IsPerfect);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Spawns the armor challenge monsters for Stage through the user. Like the pet version, it
        /// has no try/catch and needs a copy scene.
        /// </summary>
        public void LuaFnCreateMonByZhanJiaScene(Scene scene, int Stage, int ObjId)
        {
            CopyScene cs = scene as CopyScene;
            if (cs != null)
            {
                Obj_User user = scene.GetObjById(ObjId, true) as Obj_User;
                if (user != null)
                {
                    user.ZhanJiaCreateMonster(Stage);
                }
            }
        }

        /// <summary>
        /// Pushes the armor challenge shop to the user in a copy scene, again without exception
        /// handling.
        /// </summary>
        public void LuaFnPushZhanJiaShop(Scene scene, int ObjId)
        {
            CopyScene cs = scene as CopyScene;
            if (cs != null)
            {
                Obj_User user = scene.GetObjById(ObjId, true) as Obj_User;
                if (user != null)
                {
                    user.PushZhanJiaCs();
                }
            }
        }

        /// <summary>
        /// Returns the raw MD_COMBATPETCSCOUNTID mission data, the id LuaFnCheckCombatPetCSEnd uses
        /// to pick its table row. It returns 0 when the scene or user is missing or the call
        /// throws.
        /// </summary>
        public int LuaFnGetComBatPetChallengeId(Scene scene, int ObjId)
        {
            try
            {
                CopyScene cs = scene as CopyScene;
                if (cs != null)
                {
                    Obj_User user = scene.GetObjById(ObjId, true) as Obj_User;
                    if (user != null)
                    {
                        int nComBatPetChallengeId = user.GetMissionMD(EMissionDataId.MD_COMBATPETCSCOUNTID);
                        return nComBatPetChallengeId;
                    }
                }
                return 0;
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
                return 0;
            }
        }
        /// <summary>
        /// 删除npc友好的怪物
        /// </summary>
        /// <param name="scene"></param>
        public void LuaFnDeleAliveNpcFriendlyMonster(Scene scene)
        {
            try
            {
                // Exceptions are logged under their own message text instead of the generic one.
                scene.DeleAliveNpcFriendlyMonster();
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"DeleAliveNpcFriendlyMonster failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Returns the first entry of the trigger activity's ParamList. It returns -1 when the row
        /// is missing, and indexing an empty ParamList throws, which the catch also turns into -1.
        /// </summary>
        public int LuaFnGetActivityParam(Scene scene, int nTriggerId)
        {
            int nparam = -1;

            try
            {
                Tab_TriggerActivity xTAbTriggerActivityData = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nTriggerId);
                if (xTAbTriggerActivityData != null)
                {
                    nparam = xTAbTriggerActivityData.ParamList[0];
                }

            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"LuaFnGetActivityParam Luafn failed. Reason {0}", e.ToString());
            }

            return nparam;
        }

        public void LuaFnDeleteSceneBuff(Scene scene,int nType)
        {
            try
            {
                // Removes scene buffs of kind nType. Its meaning is defined by the scene.
                scene.DeleteSceneBuff(nType);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"LuaFnDeleteSceneBuff Luafn failed. Reason {0}", e.ToString());
            }
        }


        /// <summary>
        /// Posts a camp NPC refresh task to the battlefield service with the given type, role and
        /// camp. No scene or object id is involved, and the task's ObjId is left unset.
        /// </summary>
        public void LuaFnUpdateBattlefieldCampNpc(int nType,int nRoleBaseId,int nCamp)
        {
            try
            {
                OnRefreshCampNpcTask t = new OnRefreshCampNpcTask();
                t.Type = nType;
                t.RoleBaseId = nRoleBaseId;
                t.BattleCamp = nCamp;
                ServiceManager.Instance.ReceiveTask(ServiceType.BATTLEFIELD_SERVICE, t);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"LuaFnClearBattlefieldCampNpc Luafn failed. Reason {0}", e.ToString());
            }
        }
        /// <summary>
        /// 刷出战场阵营专属NPC
        /// </summary>
        /// <param name="scene"></param>
        /// <param name="nIdRoleBase"> 怪物id</param>
        /// <param name="fFaceDir"></param>
        /// <param name="fPosX"></param>
        /// <param name="fPosZ"></param>
        /// <param name="nCamp"></param>
        /// <returns></returns>
        public int LuaFnCreateBattlefieldCampNpc(Scene scene, int nIdRoleBase, float fFaceDir, float fPosX, float fPosZ, int nCamp,int nPassiveSkillId)
        {
            // Stays -1 unless a monster is created. Once set, it is still returned if a later step
            // throws.
            int nObjId = -1;
            try
            {
                Tab_RoleBaseAttr xRoleBase = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nIdRoleBase);
                if (xRoleBase == null)
                {
                    return nObjId;
                }
                // Existing monsters with this role id are deleted before spawning, so repeated
                // calls replace the NPC rather than adding another.
                scene.DeleMonsterByRoleId(nIdRoleBase);
                Obj_Monster monster = scene.CreateMonster(xRoleBase, fFaceDir, fPosX, fPosZ, 0, null,(int)DBConfig.ServerLevel);
                if (monster == null)
                {
                    return nObjId;
                }
                nObjId = monster.ObjId;
                //DB和XML属性调整
                Tab_AttrBase xAttrBase = DataInstance<Tab_AttrBase>.Instance.GetDataById(nIdRoleBase);
                
                // The passive skill is added whether or not the stats are scaled below.
                monster.AddPassiveSkill(nPassiveSkillId);

                if (xAttrBase != null)
                {
                    // Stats scale by ServerLevel / 100, but only above 1. A ServerLevel of 150
                    // gives 1.5, so MaxHP 10000 becomes 15000 and PDefense 333 becomes 499 after
                    // truncation. A ServerLevel of 100 or less leaves the creation-time stats as
                    // they are.
                    float fPara = DBConfig.ServerLevel / 100f;
                    if (fPara > 1)
                    {
                        monster.BaseProperty.SetHpMax(Operate_Type.OT_ABS, (long)((xAttrBase.MaxHP * fPara)));
                        monster.BaseProperty.SetPMAttack(Operate_Type.OT_ABS, (int)(xAttrBase.PAttack * fPara));
                        monster.BaseProperty.SetPMDefence(Operate_Type.OT_ABS, (int)(xAttrBase.PMDefense * fPara));
                        
                        // ResetBaseProperty runs after the three setters, then FullHp refills HP
                        // so the monster starts at its scaled maximum.
                        monster.ResetBaseProperty();
                        monster.FullHp();
                    }
                }

                // Type 1 tells the battlefield service about the new NPC, including its object id
                // and camp.
                OnRefreshCampNpcTask t = new OnRefreshCampNpcTask();
                t.Type = 1;
                t.RoleBaseId = nIdRoleBase;
                t.ObjId = monster.ObjId;
                t.BattleCamp = nCamp;
                ServiceManager.Instance.ReceiveTask(ServiceType.BATTLEFIELD_SERVICE, t);
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"CreateBattlefieldCampNpc Luafn failed. Reason {0}", e.ToString());
            }
            return nObjId;
        }

        /// <summary>
        /// In an OtherWorldScene it starts the siege activity, removes respawning monsters of role
        /// 526004, and broadcasts the boss icon as shown to all users. Other scene types are
        /// ignored.
        /// </summary>
        public void LuaFnBattlefieActivityStart(Scene scene)
        {
            try
            {
                var ows = scene as OtherWorldScene;
                if(ows != null)
                {
                    ows.GongChengActivityStart(ows.SceneClassId);
                    ows.DeleRespawnMonsterByRoleId(526004);
                    GC_BattlefieldBossIcon msg = new GC_BattlefieldBossIcon();
                    msg.IconState = true;
                    ows.BroadCastToAllUser(msg);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Spawns a boss without deleting earlier monsters of the same role and without adding a
        /// passive skill. nType 1 sets IsResistIncrement. Stat scaling follows the camp NPC rule,
        /// with early returns when the attribute row is missing or the factor is 1 or less.
        /// </summary>
        public int LuaFnCreateBattlefieBoss(Scene scene,int nType,int nIdRoleBase, float fFaceDir, float fPosX, float fPosZ)
        {
            int nObjId = -1;
            try
            {                
                Tab_RoleBaseAttr xRoleBase = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nIdRoleBase);
                if (xRoleBase == null)
                {
                    return nObjId;
                }
                Obj_Monster monster = scene.CreateMonster(xRoleBase, fFaceDir, fPosX, fPosZ, 0, null, (int)DBConfig.ServerLevel);
                if (monster == null)
                {
                    return nObjId;
                }
                nObjId = monster.ObjId;
                if (nType == 1)
                {
                    monster.IsResistIncrement = true;
                }
                //DB和XML属性调整
                Tab_AttrBase xAttrBase = DataInstance<Tab_AttrBase>.Instance.GetDataById(nIdRoleBase);
                if (xAttrBase == null)
                {
                    return nObjId;
                }
                float fPara = DBConfig.ServerLevel / 100f;
                if (fPara <= 1)
                {
                    return nObjId;
                }
                monster.BaseProperty.SetHpMax(Operate_Type.OT_ABS, (long)((xAttrBase.MaxHP * fPara)));
                monster.BaseProperty.SetPMAttack(Operate_Type.OT_ABS, (int)(xAttrBase.PAttack * fPara));
                monster.BaseProperty.SetPMDefence(Operate_Type.OT_ABS, (int)(xAttrBase.PMDefense * fPara));

                monster.ResetBaseProperty();
                monster.FullHp();
                nObjId = monster.ObjId;
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"LuaFnCreateBattlefieBoss Luafn failed. Reason {0}", e.ToString());
            }
            return nObjId;
        }
        //战场活动结束
        public void LuaFnEndBattlefieActivity(Scene scene,int nBigBossId ,bool bIsKillBoss)
        {
            // Deletes the big boss by role id before calling BattlefieldBossEnd with the kill
            // result. Non-battlefield scenes are ignored.
            try
            {
                OtherWorldScene ows = scene as OtherWorldScene;
                if (ows == null)
                    return;

                ows.DeleMonsterByRoleId(nBigBossId);

                ows.BattlefieldBossEnd(bIsKillBoss);
                
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"LuaFnEndBattlefieActivity Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Returns the camp with the highest damage, or 0 when the scene is not an OtherWorldScene
        /// or the call throws.
        /// </summary>
        public int LuaFnGetDamageHighestCamp(Scene scene)
        {
            int nCamp = 0;
            try
            {
                OtherWorldScene ows = scene as OtherWorldScene;
                if (ows == null)
                    return nCamp;
                nCamp = ows.GetDamageHighestCamp();
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"LuaFnGetDamageHighestCamp Luafn failed. Reason {0}", e.ToString());
            }
            return nCamp;
        }

        /// <summary>
        /// Starts the camp selection task for the user. The boss icon is sent to that user only
        /// when nBossObjId is positive and still resolves to an object in the scene.
        /// </summary>
        public void LuaFnSelectBattleCamp(Scene scene, int nObjId, int nBossObjId)
        {
            try
            {
                var user_obj = scene.GetObjById(nObjId, true) as Obj_User;
                if (user_obj != null)
                {                   
                    user_obj.SelectBattleCampTask();
                    if (nBossObjId > 0 && scene.GetObjById(nBossObjId, true) != null)
                    {
                        GC_BattlefieldBossIcon msg = new GC_BattlefieldBossIcon();
                        msg.IconState = true;
                        user_obj.GetPlayer().SendMessage(msg);
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"LuaFnSelectBattleCamp Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Tells the client about PK model 4 without a tip, then teleports the user to a random
        /// battlefield position for their camp at Y 0. Blue faces π/2 radians and any other camp
        /// uses the fixed 4.6774826f.
        /// </summary>
        public void LuaFnBattleCampChangePkModel(Scene scene, int nObjId)
        {
            try
            {
                var user_obj = scene.GetObjById(nObjId, true) as Obj_User;
                if (user_obj != null)
                {
                    GC_ChangePkModel msg = new GC_ChangePkModel();
                    msg.IsNoTips = true;
                    msg.PkModelId = 4;
                    msg.Result = 0;
                    user_obj.GetPlayer().SendMessage(msg);
                    UnityEngine.Vector3 xRandDir = MyUtility.GetBattlefieldRandomPos(user_obj.m_BattleCamp);
                    user_obj.TeleMoveTo(xRandDir.x, xRandDir.z, 0, user_obj.m_BattleCamp == EBattleCamp.Blue ? (float)(System.Math.PI / 2) : 4.6774826f, false);
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"LuaFnChangePkModel Luafn failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// Returns the user's battle camp as an int, or -1 when nObjId is not a user or the lookup
        /// throws.
        /// </summary>
        public int  LuaFnGetObjBattleCamp(Scene scene, int ObjId)
        {
            int nCamp = -1;
            try
            {
                var user_obj = scene.GetObjById(ObjId, true) as Obj_User;
                if (user_obj != null)
                {
                    nCamp = (int)user_obj.m_BattleCamp;
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error(@"LuaFnGetObjBattleCamp failed. Reason {0}", e.ToString());
            }
            return nCamp;
        }

    }
}
