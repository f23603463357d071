/*
 * Exposes scene-level game operations as methods that take the current Scene plus plain ints,
 * floats, a bool or a Lua table: boss HP decay, boss drops and kill rewards, broadcasts, ShenShi
 * boss spawning, ShenYu flags and points, and several copy-scene events. Most methods cast the
 * scene to OtherWorldScene, CopyScene or GuildScene and quietly return a default when the cast
 * fails. They then delegate to that scene, or to an Obj_User or Obj_Monster looked up by object
 * id. State is shared through those objects, such as BossDamageTime, kill-boss counters, guid
 * params and m_ShenYuFlagList, and some results are queued to ServiceType.ASYNC_DB. Each method
 * catches any exception, logs it through LogSystem.Login and falls back to its default result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CoreLib;

namespace Shark
{
    public partial class LuaFnTbl
    {
        /// <summary>
        /// 全球BOSS血量衰减
        /// </summary>
        public float LuaFnSetBattleBossHp(Scene scene, int objid, int nArea)
        {
            // -1 is the "nothing happened" result; every early exit below and any caught exception
            // return it, so the caller can tell a real decay from a skipped one.
            float result = -1F;
            try
            {
                // Only OtherWorldScene carries the activity flag, BossDamageTime and the user
                // index needed below, so any other scene kind is skipped.
                OtherWorldScene otherWorldScene = scene as OtherWorldScene;
                if (otherWorldScene == null)
                    return result;

                if (!otherWorldScene.IsActivityOpen())
                    return result;
                Obj_Monster monster = otherWorldScene.GetObjById(objid) as Obj_Monster;
                // Once a decay has driven the monster down to the floor, IsResistIncrement is set
                // to false, so every later call stops here and returns -1 until something sets the
                // flag again.
                if (monster == null || !monster.IsAlive || monster.IsResistIncrement == false)
                    return result;

                // With no users in the scene there is nobody to count, so the decay is skipped
                // outright.
                if (otherWorldScene.GetSceneUserCount() <= 0)
                    return result;

                // Decay only runs while the boss is being hit: BossDamageTime of -1 means no
                // damage recorded, and a gap of more than 1000 server-time units since the last
                // recorded damage also stops it.
                if (otherWorldScene.BossDamageTime == -1L || ServerHelper.GetServerTime() - otherWorldScene.BossDamageTime > 1000)
                    return result;

                // 获取BOSS范围内的玩家数量
                int playerCount = 0;
                // Counts users whose 2D distance to the boss is at most nArea; users outside that
                // radius do not speed up the decay.
                for (int i = 0; i < otherWorldScene.GetSceneUserCount(); i++)
                {
                    if (MyUtility.GetDistance2D(monster.GetScenePos(), otherWorldScene.GetUserByIdx(i).GetScenePos()) <= nArea)
                    {
                        playerCount++;
                    }
                }
                // A boss with users in the scene but none inside the radius keeps its HP and the
                // call returns -1.
                if (playerCount <= 0)
                    return result;

                // 计算衰减比例
                float decayRatio = 0.0017F;
                // Example: base ratio 0.0017, AfterPlayerCountAdder 5 and 15 users in range gives
                // 15-5=10 extra users, so ratio = 0.0017 + 0.0017*0.2 = 0.00204; with HpMax
                // 1,000,000 that removes 2040 HP.
                int nWeakness = ServerConfig.Instance.AfterPlayerCountAdder;
                if (playerCount - nWeakness > 0)
                {
                    // The extra count is capped at 20, so the ratio never exceeds 0.0017*1.4 =
                    // 0.00238 however many users crowd in; at or below the threshold the base
                    // ratio is used unchanged.
                    playerCount = Math.Min(playerCount - nWeakness, 20);
                    decayRatio = decayRatio + decayRatio * (playerCount * 0.02F);   //每增加一个人，衰减增加2%
                }

                // 衰减血量
                long decayHp = (long)(monster.BaseProperty.HpMax * decayRatio);

                // The decay never kills the boss: if the cut would reach or pass current HP, the
                // boss is set to a fixed 10000 HP and decay is switched off via IsResistIncrement.
                if (decayHp >= monster.Hp)
                {
                    monster.IsResistIncrement = false;
                    // Clearing the flag just before this means the next call returns -1 at the
                    // monster check, so the floor is applied once.
                    monster.SetHp(10000L);
                }
                else
                {
                    monster.SetHp(monster.Hp - decayHp);
                }

                // The returned value is whatever CalculatePercenHp reports after the new HP is
                // set, letting the caller react to HP thresholds.
                result = monster.CalculatePercenHp();
            }
            catch (Exception ex)
            {
                // The exception is swallowed here, so the method returns the -1 sentinel or an
                // already computed percentage instead of throwing.
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// 刷新指定怪物
        /// </summary>
        public int LuaFnRespawnMonsterByRoleId(Scene scene, int nRoleBaseId)
        {
            // 0 is returned for a non-OtherWorldScene or on exception; otherwise the scene's own
            // result is passed through unchanged.
            int iRes = 0;
            try
            {
                OtherWorldScene otherWorldScene = scene as OtherWorldScene;
                if (otherWorldScene == null)
                    return iRes;
                return otherWorldScene.RespawnMonsterByRoleId(nRoleBaseId);
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("LuaFnRespawnMonsterByRoleId Luafn failed. Reason {0}", ex.ToString());
            }
            return iRes;
        }

        /// <summary>
        /// 删除指定怪物刷新
        /// </summary>
        public void LuaFnDeleRespawnMonsterByRoleId(Scene scene, int nRoleBaseId)
        {
            try
            {
                OtherWorldScene otherWorldScene = scene as OtherWorldScene;
                if (otherWorldScene == null)
                    return;
                // Counterpart of LuaFnRespawnMonsterByRoleId: the scene drops its respawn entry
                // for this role base id, and nothing is reported back.
                otherWorldScene.DeleRespawnMonsterByRoleId(nRoleBaseId);
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("LuaFnDeleRespawnMonsterByRoleId Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// 血量触发掉宝
        /// </summary>
        public void LuaFnBossTriggerPercenHpDrop(Scene scene, int nBossObjId, int nArea, int nDropId)
        {
            try
            {
                OtherWorldScene otherWorldScene = scene as OtherWorldScene;

                if (otherWorldScene == null)
                    return;

                // The boss must still resolve to an Obj_Monster, because its position is the
                // centre of the drop radius and its name is stamped on each box.
                Obj_Monster boss = otherWorldScene.GetObjById(nBossObjId) as Obj_Monster;
                if (boss == null)
                    return;

                // 获取场景内的玩家列表
                int nUsercnt = otherWorldScene.GetSceneUserCount();
                // Null entries from GetUserByIdx are filtered out so the random pick below can
                // only land on a real user.
                List<Obj_User> userlstTemp = new List<Obj_User>();
                for (int i = 0; i < nUsercnt; i++)
                {
                    Obj_User player = otherWorldScene.GetUserByIdx(i);
                    if (player == null)
                        continue;

                    userlstTemp.Add(player);
                }

                // 随机一个玩家生成掉落
                Obj_User targetPlayer = null;
                if (userlstTemp.Count > 0)
                {
                    // The drop table is rolled once against one random user; that single roll
                    // decides the items for everyone, not a roll per user.
                    targetPlayer = userlstTemp[RandomHelper.Instance.Range(0, userlstTemp.Count)];
                }

                // With no users, targetPlayer stays null and is passed as is; the loop below then
                // creates no boxes because nUsercnt is 0.
                List<SimpleItem> dropItemList = DropBoxOperator.GetSimpleItemLstFromDropBox(targetPlayer, nDropId);

                // 掉宝箱
                for (int i = 0; i < nUsercnt; i++)
                {
                    Obj_User player = otherWorldScene.GetUserByIdx(i);
                    if (player == null)
                        continue;

                    //检查是否在范围内
                    if (MyUtility.GetDistance2D(boss.GetScenePos(), player.GetScenePos()) > nArea)
                        continue;

                    // Each in-range user gets a separate box holding a new list with the same
                    // items, so changes to one box's list do not reach the others; the box is
                    // placed at the user's own position.
                    otherWorldScene.CreateDropBox(new List<SimpleItem>(dropItemList), false, player, player.GetScenePos(), boss.Name, nBossObjId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("LuaFnBossTriggerPercenHpDrop Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// 世界BOSS系统广播
        /// </summary>
        public void LuaFnSendSystemBroadCastBattleNpc(Scene scene, int nType, int objId1, int objId2, int nSystemBroadCastId, int roleBaseId)
        {
            try
            {
                OtherWorldScene otherWorldScene = scene as OtherWorldScene;
                if (otherWorldScene == null)
                    return;

                // Slots are filled by nType: 1 is user name, camp text, boss type; 2 is camp text,
                // monster name, boss type; 3 is camp text, NPC name, boss type. Any other nType
                // sends three null params.
                string[] systemBroadCastParam = new string[3];

                // For nType 1, objId1 is a user object id and objId2 is a camp flag, where 1 picks
                // client config row 9100 and any other value picks 9101.
                if (nType == 1)
                {
                    Obj_User player = otherWorldScene.GetObjById(objId1) as Obj_User;
                    if (player == null)
                        return;
                    systemBroadCastParam[0] = player.UserName;
                    Tab_ClientConfig camp = DataInstance<Tab_ClientConfig>.Instance.GetDataById(objId2 == 1 ? 9100 : 9101);
                    systemBroadCastParam[1] = camp?.StringParam ?? "";
                    Tab_RoleBaseAttr tempAttrTab = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(roleBaseId);
                    systemBroadCastParam[2] = tempAttrTab?.WorldBossType.ToString() ?? "";
                }
                else if (nType == 2)
                {
                    Obj_Monster monster = scene.GetObjById(objId1) as Obj_Monster;
                    if (monster == null)
                        return;
                    // A monster in CampIdEnum.Boss5v5CampA maps to 1 and selects row 9100; every
                    // other camp selects 9101.
                    int tempCamp = monster.CampId == CampIdEnum.Boss5v5CampA ? 1 : 2;
                    Tab_ClientConfig campTab = DataInstance<Tab_ClientConfig>.Instance.GetDataById(tempCamp == 1 ? 9100 : 9101);
                    systemBroadCastParam[0] = campTab?.StringParam ?? "";
                    systemBroadCastParam[1] = monster.RoleBaseAttrTab?.Name ?? "";
                    systemBroadCastParam[2] = monster.RoleBaseAttrTab?.WorldBossType.ToString() ?? "";
                }
                else if (nType == 3)
                {
                    // For nType 3 no scene object is looked up: objId1 is the camp flag and objId2
                    // is a role base id read straight from the table.
                    Tab_ClientConfig campTab = DataInstance<Tab_ClientConfig>.Instance.GetDataById(objId1 == 1 ? 9100 : 9101);
                    systemBroadCastParam[0] = campTab?.StringParam ?? "";
                    Tab_RoleBaseAttr npcTab = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(objId2);
                    systemBroadCastParam[1] = npcTab?.Name ?? "";
                    Tab_RoleBaseAttr tempAttrTab = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(roleBaseId);
                    systemBroadCastParam[2] = tempAttrTab?.WorldBossType.ToString() ?? "";
                }

                // The broadcast is sent even when some table rows were missing; those slots hold
                // empty strings through the ?? fallbacks.
                ChatOperator.SendSystemBroadCast(nSystemBroadCastId, ESystemMessageType.BattleNpcWorldBoss, true, true, systemBroadCastParam);
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        // 小仙女移动
        public void LuaFnCreateSubMonster(Scene scene, float fFaceDir, float fPosX, float fPosZ)
        {
            try
            {
                if (scene == null)
                    return;

                // The respawn entry for role 526004 is removed first, so the scene does not bring
                // back its own copy beside the one created below.
                scene.DeleRespawnMonsterByRoleId(526004);

                var expireTime = DateTime.Now;
                // Picks the next 20:00 local time: before 20:00 it is today's, from 20:00 on it is
                // tomorrow's. Example: at 18:30 the target is 20:00 today; at 21:15 it is 20:00
                // the next day.
                expireTime = expireTime.Hour < 20 ? new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 20, 0, 0) : new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 20, 0, 0).AddDays(1);
                // DateTime ticks are 100 ns, so dividing the tick difference by 10000 gives
                // milliseconds; at 18:30 that is 90 minutes = 5,400,000 ms of life before the
                // 20:00 cutoff.
                var monster = scene.CreateSubMonster(526004, fFaceDir, fPosX, fPosZ, (expireTime.Ticks - DateTime.Now.Ticks) / 10000, 526004, 0, 0);
                // The impact is sent only when creation succeeded; it targets the new monster,
                // with the monster's own id as the source.
                if (monster != null)
                {
                    //增加一个buff 让怪物冲冲冲
                    Impact_Core.Instance.SendImpactToUnit(monster, 20, monster.ObjId, -1, -1, 0);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// 击杀普通BOSS奖励
        /// </summary>
        public void LuaFnKillNormalBossReward(Scene scene, int nKillObjId, int nMonsObjId, int nDropId)
        {
            try
            {
                OtherWorldScene otherWorldScene = scene as OtherWorldScene;
                if (otherWorldScene == null)
                    return;

                Obj_User player = otherWorldScene.GetObjById(nKillObjId) as Obj_User;
                if (player == null)
                    return;

                // Only the first three kills drop loot: counts 0, 1 and 2 pass this check, and
                // from the fourth kill on only the counter and the tip below still happen.
                if (player.GetKillBossNum() < 3)
                {
                    List<SimpleItem> dropItemList = DropBoxOperator.GetSimpleItemLstFromDropBox(player, nDropId);
                    Obj_Monster boss = otherWorldScene.GetObjById(nMonsObjId) as Obj_Monster;

                    // If the boss object is already gone, the box falls back to the killer's
                    // position with an empty boss name; -1 is passed in place of a boss object id.
                    otherWorldScene.CreateDropBox(dropItemList, false, player, boss != null ? boss.GetScenePos() : player.GetScenePos(), boss != null ? boss.Name : "", -1);
                }

                // The counter rises on every call, including calls past the drop limit, so the
                // limit keeps counting kills rather than drops.
                player.SetKillBossNum(player.GetKillBossNum() + 1);

                //提示
                Tab_ClientConfig camp = DataInstance<Tab_ClientConfig>.Instance.GetDataById(player.m_BattleCamp == EBattleCamp.CampOne ? 9100 : 9101);

                // The tip text is built from the killer's name and the camp text picked by
                // m_BattleCamp (row 9100 for CampOne, else 9101).
                player.SendServerTips(ServerHelper.GetServerTipsStr("#{1170094}", player.UserName, camp.StringParam), ETipsType.NOTOP, -1);
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("LuaFnKillNormalBossReward Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// 是否世界服
        /// </summary>
        public bool LuaFnIsWorldServer(Scene scene)
        {
            try
            {
                //世界服
                if (WorldServerTool.IsWorldServerEnable(0) && WorldServerTool.IsWorldServer(0))
                {
                    // Both checks must pass for slot 0; a server that is enabled but not the world
                    // server, or the reverse, returns false.
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// 获取roleBaseId
        /// </summary>
        public int LuaFnGetRoleBaseId(Scene scene, int objId)
        {
            try
            {
                OtherWorldScene otherWorldScene = scene as OtherWorldScene;
                if (otherWorldScene == null)
                    return -1;
                Obj_Monster monster = otherWorldScene.GetObjById(objId) as Obj_Monster;
                if (monster == null)
                    return -1;

                // -1 is the not-found value here, returned for a non-OtherWorldScene, a missing or
                // non-monster object, or an exception.
                return monster.RoleBaseAttrTab.Id;
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return -1;
        }

        /// <summary>
        /// 获取魂幡BossId
        /// </summary>
        public int LuaFnGetCopySceneSoulRingBossRoleBaseId(Scene scene)
        {
            try
            {
                CopyScene copyScene = scene as CopyScene;
                if (copyScene != null)
                {
                    // Only a CopyScene can answer; every other scene kind and any exception give
                    // -1.
                    return copyScene.GetSoulRingBossRoleBaseId();
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return -1;
        }

        public void LuaFnSendXuLingXianZhenInfo(Scene scene, int nObjId)
        {
            try
            {
                CopyScene copyScene = scene as CopyScene;
                if (copyScene == null)
                {
                    return;
                }
                // Thin pass-through: the copy scene handles the send for the given object id, and
                // other scene kinds are ignored.
                copyScene.SendXuLingXianZhenInfo(nObjId);
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("LuaFnSendXuLingXianZhenInfo failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnXuLingXianZhenBossDead(Scene scene, int nObjId, int nId)
        {
            try
            {
                CopyScene copyScene = scene as CopyScene;
                if (copyScene == null)
                {
                    return;
                }
                // The copy scene handles both the boss object id and nId; nothing is returned to
                // the caller.
                copyScene.XuLingXianZhenBossDead(nObjId, nId);
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("LuaFnXuLingXianZhenBossDead failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnXuLingXianZhenBossEnter(Scene scene, int nObjId, int nAliveTime)
        {
            try
            {
                CopyScene copyScene = scene as CopyScene;
                if (copyScene == null)
                {
                    return;
                }
                // nAliveTime is handed on unchanged; this method applies no unit or range check to
                // it.
                copyScene.XuLingXianZhenBossEnter(nObjId, nAliveTime);
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("LuaFnXuLingXianZhenBossEnter failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnXuLingXianZhenEnd(Scene scene, bool IsWin)
        {
            try
            {
                CopyScene copyScene = scene as CopyScene;
                if (copyScene == null)
                {
                    return;
                }
                // Result is passed as a bool, unlike the ChangeJob7 variant below, which turns an
                // int into a bool.
                copyScene.XuLingXianZhenEnd(IsWin);
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnXuLingXianZhenRecordExp(Scene scene, int nObjId, int nBaseRoleId, int nNum)
        {
            try
            {
                CopyScene copyScene = scene as CopyScene;
                if (copyScene == null)
                {
                    return;
                }
                // Zero or negative counts are ignored, so neither the copy-scene total nor the
                // user's exp can be reduced here.
                if (nNum <= 0)
                {
                    return;
                }
                Tab_RoleBaseAttr tab = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nBaseRoleId);
                if (tab != null)
                {
                    // Guid param slot 1 holds the running exp total for the copy scene. Example:
                    // tab.Exp 300 and nNum 4 add 1200 to whatever slot 1 already holds.
                    long nGetExp = copyScene.GetGuidParamByIdx(1) + tab.Exp * nNum;
                    copyScene.SetGuidParamByIdx(1, nGetExp);
                    Obj_User player = scene.GetObjById(nObjId) as Obj_User;
                    if (player != null)
                    {
                        // The same amount goes to the user, but the scene total above is updated
                        // even when nObjId does not resolve to a user.
                        player.GainExp(tab.Exp * nNum, EExpType.Normal);
                    }
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnSetGroupPointIdByRoleBaseId(Scene scene, int RoleBaseId, int ObjID)
        {
            try
            {
                var otherWorldScene = scene as OtherWorldScene;
                if (otherWorldScene != null)
                {
                    var monsterLst = otherWorldScene.GetMonsterLstByRBId(RoleBaseId);
                    // Only monsters whose Active flag is set are linked to the group point;
                    // inactive ones with the same role base id keep their old group point.
                    for (int i = 0; i < monsterLst.Count; ++i)
                    {
                        if (monsterLst[i].Active)
                        {
                            monsterLst[i].SetGroupPointId(ObjID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnDeleGroupPointById(Scene scene, int GroupPointId)
        {
            try
            {
                var otherWorldScene = scene as OtherWorldScene;
                if (otherWorldScene != null)
                {
                    // Group points are removed by group point id, not by object id; other scene
                    // kinds are ignored.
                    otherWorldScene.DelGroupPointByGroupPointId(GroupPointId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnSetHighTuTengTime(Scene scene)
        {
            try
            {
                var otherWorldScene = scene as OtherWorldScene;
                if (otherWorldScene != null)
                {
                    // The high and low refresh calls are separate scene methods; each wrapper only
                    // forwards to its own one.
                    otherWorldScene.RefreshHighShenShiTuTeng();
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnSetLowTuTengTime(Scene scene)
        {
            try
            {
                var otherWorldScene = scene as OtherWorldScene;
                if (otherWorldScene != null)
                {
                    otherWorldScene.RefreshLowShenShiTuTeng();
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnCreateShenShiBoss_High(Scene scene, int RoleBaseId, float fPosX, float fPosZ, float fFaceDir)
        {
            try
            {
                var otherWorldScene = scene as OtherWorldScene;
                if (otherWorldScene != null)
                {
                    Tab_RoleBaseAttr tabRoleBaseAttr = (Tab_RoleBaseAttr)DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(RoleBaseId);
                    if (tabRoleBaseAttr == null)
                    {
                        return;
                    }
                    // Acts as create-or-reset: with no monster of this role base id, one is
                    // spawned and a notice is queued; otherwise every existing one is healed to
                    // full and no notice is sent.
                    var monsterLst = otherWorldScene.GetMonsterLstByRBId(RoleBaseId);
                    if (monsterLst.Count == 0)
                    {
                        Obj_Monster monster = scene.CreateMonster(tabRoleBaseAttr, fFaceDir, fPosX, fPosZ);

                        // Type 2 in SS_RefreshShenShiBossTime is the value sent on spawn;
                        // LuaFnDieShenShiBoss sends Type 1 on death.
                        SS_RefreshShenShiBossTime ss = new SS_RefreshShenShiBossTime();

                        ss.Index = RoleBaseId;
                        ss.Type = 2;

                        TransMsgToOtherServer msg = new TransMsgToOtherServer();
                        // WorldId -1 is set on the wrapper, and the task goes to the ASYNC_DB
                        // service queue rather than being handled in this call.
                        msg.WorldId = -1;
                        msg.Msg = ss;
                        ServiceManager.Instance.ReceiveTask(ServiceType.ASYNC_DB, msg);
                    }
                    else
                    {
                        // A reset also touches monsters that may be dead or inactive, since the
                        // list is not filtered here.
                        for (int i = 0; i < monsterLst.Count; ++i)
                        {
                            monsterLst[i].FullHp();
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
        /// Same create-or-reset steps as LuaFnCreateShenShiBoss_High, including Type 2 for the
        /// queued notice.
        /// </summary>
        public void LuaFnCreateShenShiBoss_Low(Scene scene, int RoleBaseId, float fPosX, float fPosZ, float fFaceDir)
        {
            try
            {
                var otherWorldScene = scene as OtherWorldScene;
                if (otherWorldScene != null)
                {
                    Tab_RoleBaseAttr tabRoleBaseAttr = (Tab_RoleBaseAttr)DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(RoleBaseId);
                    if (tabRoleBaseAttr == null)
                    {
                        return;
                    }
                    var monsterLst = otherWorldScene.GetMonsterLstByRBId(RoleBaseId);
                    if (monsterLst.Count == 0)
                    {
                        Obj_Monster monster = scene.CreateMonster(tabRoleBaseAttr, fFaceDir, fPosX, fPosZ);

                        SS_RefreshShenShiBossTime ss = new SS_RefreshShenShiBossTime();

                        ss.Index = RoleBaseId;
                        ss.Type = 2;

                        TransMsgToOtherServer msg = new TransMsgToOtherServer();
                        msg.WorldId = -1;
                        msg.Msg = ss;
                        ServiceManager.Instance.ReceiveTask(ServiceType.ASYNC_DB, msg);
                    }
                    else
                    {
                        for (int i = 0; i < monsterLst.Count; ++i)
                        {
                            monsterLst[i].FullHp();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnDieShenShiBoss(Scene scene, int RoleBaseId, int UserObjId)
        {
            try
            {
                var otherWorldScene = scene as OtherWorldScene;
                if (otherWorldScene != null)
                {
                    Tab_RoleBaseAttr tabRoleBaseAttr = (Tab_RoleBaseAttr)DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(RoleBaseId);
                    if (tabRoleBaseAttr == null)
                    {
                        return;
                    }

                    {
                        // The Type 1 notice is queued for every death whose role base id exists in
                        // the table, before any scene point handling.
                        SS_RefreshShenShiBossTime ss = new SS_RefreshShenShiBossTime();

                        ss.Index = RoleBaseId;
                        ss.Type = 1;

                        TransMsgToOtherServer msg = new TransMsgToOtherServer();
                        msg.WorldId = -1;
                        msg.Msg = ss;
                        ServiceManager.Instance.ReceiveTask(ServiceType.ASYNC_DB, msg);
                    }

                    // Only NpcType 3 bosses give 20 scene points to the given user, and only
                    // while that user is not at the scene point maximum.
                    if (tabRoleBaseAttr.NpcType == 3)
                    {
                        Obj_User user = otherWorldScene.GetObjById(UserObjId) as Obj_User;
                        if (user != null)
                        {
                            if (!user.IsScenePointMax())
                            {
                                user.AddScenePoint(20);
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

        public void LuaFnChangeJob7CopySceneEnd(Scene scene, int nWin)
        {
            try
            {
                CopyScene copyScene = scene as CopyScene;
                if (copyScene != null)
                {
                    // Only 1 counts as a win; 0, 2 or any other value are passed as false.
                    copyScene.ChangeJob7CopySceneEnd(nWin == 1);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnChangeJob8CopySceneEnd(Scene scene, int nResult)
        {
            try
            {
                CopyScene copyScene = scene as CopyScene;
                if (copyScene != null)
                {
                    // The int result is passed on as is, so its meaning is decided by the copy
                    // scene.
                    copyScene.ChangeJob8CopySceneEnd(nResult);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnSyncChangeJob8BossData(Scene scene)
        {
            try
            {
                CopyScene copyScene = scene as CopyScene;
                if (copyScene == null)
                {
                    return;
                }
                copyScene.SyncChangeJob8BossData();
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("LuaFnSyncChangeJob8BossData failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnAutoFindBoss(Scene scene, int nObjId)
        {
            try
            {
                CopyScene copyScene = scene as CopyScene;
                if (copyScene == null)
                {
                    return;
                }
                copyScene.AutoFindBoss(nObjId);
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("LuaFnAutoFindBoss failed. Reason {0}", ex.ToString());
            }
        }

        public int LuaFnGetChangeJob8BossRoleBaseIdByCombatPower(Scene scene, int nObjId, int nBaseRoleBaseId)
        {
            try
            {
                int nRoleBaseId = nBaseRoleBaseId;
                Obj_User player = scene.GetObjById(nObjId) as Obj_User;
                if (player == null)
                {
                    return nRoleBaseId;
                }
                // Picks one of up to ten boss variants by combat power in 500,000,000 steps.
                // Example: 1,250,000,000 / 500,000,000 = 2, so base+2; 4,500,000,000 or more is
                // capped at base+9.
                int nBossRoleBaseId = nBaseRoleBaseId + Math.Min((int)(player.m_nCombatPower / 500_000_000L), 9);
                Tab_RoleBaseAttr tab = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nBossRoleBaseId);
                if (tab == null)
                {
                    // If the stepped id has no table row, the base id is used instead, so a gap in
                    // the table falls back to base and never to a lower step.
                    return nRoleBaseId;
                }
                return nBossRoleBaseId;
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return nBaseRoleBaseId;
        }

        public void LuaFnAddGuildBattleYuanShenExpByLevel(Scene scene, int nType)
        {
            try
            {
                GuildScene guildScene = scene as GuildScene;
                if (guildScene != null)
                {
                    // Only a GuildScene takes this; nType is forwarded untouched.
                    guildScene.AddDefenceYuanShenExp(nType);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("LuaFnGainGuildBattleExpByLevel failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnUserEnterShenYuScene(Scene scene, int nObjId)
        {
            try
            {
                OtherWorldScene otherWorldScene = scene as OtherWorldScene;
                if (otherWorldScene != null)
                {
                    // Enter and leave are handled by the OtherWorldScene itself; other scene kinds
                    // ignore both calls.
                    otherWorldScene.UserEnterShenYuScene(nObjId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("LuaFn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnUserLeaveShenYuScene(Scene scene, int nObjId)
        {
            try
            {
                OtherWorldScene otherWorldScene = scene as OtherWorldScene;
                if (otherWorldScene != null)
                {
                    otherWorldScene.UserLeaveShenYuScene(nObjId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("LuaFn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnShenYuSceneAddExp(Scene scene, int nType, float fRate, float fFlagRate, int nYuanShenExp, float fYuanShenExpRate)
        {
            try
            {
                OtherWorldScene otherWorldScene = scene as OtherWorldScene;
                if (otherWorldScene != null)
                {
                    // Every rate and amount is forwarded unchanged; scaling happens inside
                    // GainShenYuExp.
                    otherWorldScene.GainShenYuExp(nType, fRate, fFlagRate, nYuanShenExp, fYuanShenExpRate);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnRefreshShenYuFlag(Scene scene, object flags, List<SMDShenYuFlagData> list)
        {
            try
            {
                OtherWorldScene otherWorldScene = scene as OtherWorldScene;
                if (otherWorldScene == null)
                {
                    return;
                }

                NLua.LuaTable luatable = flags as NLua.LuaTable;
                if (luatable == null)
                {
                    return;
                }
                // The flag list is replaced, not appended to, so calling this again drops every
                // earlier entry from m_ShenYuFlagList.
                otherWorldScene.m_ShenYuFlagList = new List<Obj_GroupPoint>();
                int nIndex = 0;
                IDictionaryEnumerator enumerator = luatable.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    SMDShenYuFlagData pData = null;
                    // Saved flag data is matched by enumeration position: the nth table entry
                    // takes list[nIndex], and entries past list.Count get no saved data.
                    if (nIndex >= 0 && nIndex < list.Count)
                    {
                        pData = list[nIndex];
                    }
                    // Each value must be a Lua table read at keys 1 to 4: key 1 is converted to
                    // int as the first CreateGroupPoint argument, and keys 2, 3 and 4 are
                    // converted to float.
                    NLua.LuaTable pVal = enumerator.Value as NLua.LuaTable;
                    int nId = otherWorldScene.CreateGroupPoint(Convert.ToInt32(pVal[1]), -1, Convert.ToSingle(pVal[2]), Convert.ToSingle(pVal[3]), Convert.ToSingle(pVal[4]), -1);
                    Obj_GroupPoint pGroup = scene.GetObjById(nId) as Obj_GroupPoint;
                    if (pGroup != null)
                    {
                        if (pData != null)
                        {
                            // The stored camp number is cast to ESceneCamp and restored along with
                            // its capture and camp-change times.
                            pGroup.InitShenYuCamp((ESceneCamp)pData.Camp, pData.CaptureTime, pData.ChangeCampTime);
                        }
                        else
                        {
                            // Without saved data the flag starts with camp 0 and both times 0.
                            pGroup.InitShenYuCamp(0, 0L, 0L);
                        }
                        otherWorldScene.m_ShenYuFlagList.Add(pGroup);
                    }
                    // The index moves on even when no group point object came back, keeping later
                    // entries matched to their own saved data.
                    ++nIndex;
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public bool LuaFnIsFirstCaptureShenYuFlag(Scene scene, int nObjId)
        {
            try
            {
                Obj_User player = scene.GetObjById(nObjId) as Obj_User;
                if (player != null)
                {
                    // Returns false when the object is not a user or on exception; otherwise the
                    // user's own answer.
                    return player.IsFirstCaptureShenYuFlag();
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return false;
        }

        public int LuaFnAddUserShenYuPoint(Scene scene, int nObjId, int nType, int nPoint)
        {
            try
            {
                Obj_User player = scene.GetObjById(nObjId) as Obj_User;
                if (player != null)
                {
                    // nType is cast to EShenYuGetPointType, and the user's return value is passed
                    // back; 0 means no user or an exception.
                    return player.AddShenYuPoint((EShenYuGetPointType)nType, nPoint);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return 0;
        }

        public void LuaFnOnDieDelShenYuPoint(Scene scene, int nObjId, int nPoint)
        {
            try
            {
                Obj_User player = scene.GetObjById(nObjId) as Obj_User;
                if (player != null)
                {
                    player.OnDieDelShenYuPoint(nPoint);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public bool LuaFnCanAddShenYuKillPoint(Scene scene, int nKillerId, int nDieUserId)
        {
            try
            {
                Obj_User die = scene.GetObjById(nDieUserId) as Obj_User;
                if (die == null)
                {
                    return false;
                }
                Obj_User killer = scene.GetObjById(nKillerId) as Obj_User;
                if (killer == null)
                {
                    return false;
                }
                // A kill scores only across camps; a missing killer or victim also gives false.
                return die.Camp != killer.Camp;
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return false;
        }

        public int LuaFnGetKillPoint(Scene scene, int nObjId, int nKillerId, int nPoint, int nDelPoint)
        {
            try
            {
                Obj_User die = scene.GetObjById(nObjId) as Obj_User;
                if (die == null)
                {
                    return 0;
                }
                Obj_User killer = scene.GetObjById(nKillerId) as Obj_User;
                if (killer == null)
                {
                    return 0;
                }
                // The points grow with the gap between the two ShenYuFengHaoId values. Example:
                // nPoint 10, nDelPoint 3, victim id 5, killer id 2 gives 10 + 9 = 19; with the ids
                // swapped it gives 10 - 9 = 1, and the result can go below zero.
                int nDelta = (die.ShenYuFengHaoId - killer.ShenYuFengHaoId) * nDelPoint;
                return nPoint + nDelta;
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return 0;
        }

        public void LuaFnAddShenYuKillCount(Scene scene, int nObjId)
        {
            try
            {
                Obj_User player = scene.GetObjById(nObjId) as Obj_User;
                if (player == null)
                {
                    return;
                }
                player.AddShenYuKillCount();
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnAddShenYuKillRank(Scene scene, int nKiller, int nObjId)
        {
            try
            {
                Obj_User killer = scene.GetObjById(nKiller) as Obj_User;
                if (killer == null)
                {
                    return;
                }
                Obj_User die = scene.GetObjById(nObjId) as Obj_User;
                if (die == null)
                {
                    return;
                }
                // Same-camp kills never reach the rank task.
                if (killer.Camp == die.Camp)
                {
                    return;
                }
                // The task is queued to ASYNC_DB with the killer's world, guid, name, server, job
                // and VIP level, so the rank is changed outside this call.
                ChangeShenYuRankTask task = new ChangeShenYuRankTask();
                task.WorldId = killer.NativeWorldId;
                task.UserGuid = killer.GetGuid().m_lGuid;
                task.UserName = killer.UserName;
                task.ServerName = killer.MyServerName;
                task.MenPai = killer.ChangeJobId;
                task.VipLevel = killer.GetVipLvl();
                // The killer's full user data is cloned into the task through CloneSMD.
                task.FullData = killer.UserData.m_DBFullUserData.CloneSMD();
                // Each qualifying kill adds 1 to the killer's rank count.
                task.KillCount = 1;
                ServiceManager.Instance.ReceiveTask(ServiceType.ASYNC_DB, task);
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnAddShenYuCaptureFlagCount(Scene scene, int nObjId)
        {
            try
            {
                Obj_User player = scene.GetObjById(nObjId) as Obj_User;
                if (player == null)
                {
                    return;
                }
                player.AddShenYuCaptureFlagCount();
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnSyncShenYuFlagData(Scene scene, int nObjId)
        {
            try
            {
                OtherWorldScene otherWorldScene = scene as OtherWorldScene;
                if (otherWorldScene != null)
                {
                    // Forwards the object id to the scene, which syncs its flag data.
                    otherWorldScene.SyncShenYuFlagData(nObjId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnSendShenYuKillPlayerSystemBroadCast(Scene scene, int nObjId, int nKillerId)
        {
            try
            {
                Obj_User die = scene.GetObjById(nObjId) as Obj_User;
                if (die == null)
                {
                    return;
                }
                Obj_User killer = scene.GetObjById(nKillerId) as Obj_User;
                if (killer == null)
                {
                    return;
                }
                // Broadcasts only when the killer's title id is at least 3 below the victim's.
                // Example: victim 7 with killer 4 broadcasts; killer 5 does not.
                if (killer.ShenYuFengHaoId > die.ShenYuFengHaoId - 3)
                {
                    return;
                }
                Tab_ShenYuFengHaoBase beKiller = DataInstance<Tab_ShenYuFengHaoBase>.Instance.GetDataById(die.ShenYuFengHaoId);
                if (beKiller == null)
                {
                    return;
                }
                Tab_ShenYuFengHaoBase tabKiller = DataInstance<Tab_ShenYuFengHaoBase>.Instance.GetDataById(killer.ShenYuFengHaoId);
                if (tabKiller == null)
                {
                    return;
                }
                // Message 2903 takes params in this order: killer title name, killer name, victim
                // title name, victim name.
                ChatOperator.SendShenYuSystemBroadCast(2903, ESystemMessageType.ShenYuKill, true, null, -1, null,
                    new string[] { tabKiller.Name, killer.UserName, beKiller.Name, die.UserName });
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnRefreshShenYuMiJingBoss(Scene scene)
        {
            try
            {
                OtherWorldScene otherWorldScene = scene as OtherWorldScene;
                if (otherWorldScene == null)
                {
                    return;
                }
                // Forwards to the OtherWorldScene's own boss refresh; other scene kinds do
                // nothing.
                otherWorldScene.RefreshShenYuMiJingBoss();
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
    }
}
