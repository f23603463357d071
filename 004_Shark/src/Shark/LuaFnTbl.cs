/*
 * Exposes game-server operations to Lua scripts. When the instance is built, reflection finds
 * every public method whose name starts with "LuaFn" and stores it in a table under its name with
 * that prefix removed, so a script call can be resolved by name to a MethodBase. Most entries take
 * the calling Scene and an object id, resolve the id with GetObjById and an `as` cast, and do
 * nothing or return a fixed default when the object is missing or of another type. Most bodies
 * catch any exception, log it to LogSystem.Login and fall back to that same default, so a failure
 * does not reach the script as an exception. Dialog output uses the scene's MisBuf list in a set
 * order: LuaFnBeginEvent clears it, LuaFnAddText and LuaFnAddNumText append entries, and
 * LuaFnDispatchEventList turns the entries into one message for the player.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Shark;

namespace Shark
{
    public partial class LuaFnTbl
    {
        /// <summary>
        /// Maps each exposed name to its reflected method; the name is the method name minus
        /// "LuaFn", for example "SetPos" for LuaFnSetPos. InitFuncTbl fills it.
        /// </summary>
        private Dictionary<string, MethodBase> mLuaFnTable = new Dictionary<string, MethodBase>();

        /// <summary>
        /// Hands out the live dictionary, not a copy. The setter swaps in another dictionary, and
        /// InitFuncTbl skips filling whenever the current one already has entries.
        /// </summary>
        public Dictionary<string, MethodBase> LuaFnTable
        {
            get { return mLuaFnTable; }
            set { mLuaFnTable = value; }
        }

        /// <summary>
        /// Returns the shared instance held in the instance field. Because the constructor is
        /// private, other code reaches the function table only through this property.
        /// </summary>
        public static LuaFnTbl Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Building the table in the constructor means it is already filled before any lookup
        /// through LuaFnTable.
        /// </summary>
        private LuaFnTbl()
        {
            InitFuncTbl();
        }
        // 初始化Lua调用C#的函数列表
        private void InitFuncTbl()
        {
            // The Count check lets the scan run only on an empty table, so a second call neither
            // re-adds names nor logs them again as duplicates.
            if (mLuaFnTable.Count == 0)
            {
                // GetMethods() with no binding flags yields public methods, both instance and
                // static, including those inherited from object. Private helpers are therefore
                // never exposed, and the prefix test below filters out the rest.
                foreach (var item in typeof(LuaFnTbl).GetMethods())
                {
                    if (item.Name.StartsWith("LuaFn"))
                    {
                        // Replace removes every occurrence of "LuaFn", not only the leading one,
                        // so "LuaFnGetLuaFnX" would become "GetX". "LuaFnSetPos" becomes "SetPos".
                        string funcName = item.Name.Replace("LuaFn", "");
                        // Overloads share a name, so only the first one reflection returns is kept
                        // and each later one is logged as a duplicate. Reflection does not promise
                        // an order, so which overload wins is not fixed.
                        if (!mLuaFnTable.ContainsKey(funcName))
                        {
                            mLuaFnTable.Add(funcName, item);
                        }
                        else
                        {
                            LogSystem.Scene.Error("InitFuncTbl has same methodName:{0}", funcName);
                        }
                    }
                }
            }
        }

        #region 添加的调用C#函数
        /// <summary>
        /// Teleports a player to (posX, posZ) with the given angle, then sends a forced
        /// GC_ResetCamera to that player. Ids of non-player objects are ignored.
        /// </summary>
        public void LuaFnSetPos(Scene scene, int selfId, float posX, float posZ, float angle)
        {
            try
            {
                // The `as` cast turns both an unknown id and a non-player object into null, and
                // the check below turns that into a silent no-op. Most methods here follow the
                // same pattern.
                Obj_User self = scene.GetObjById(selfId) as Obj_User;
                if (self != null)
                {
                    self.TeleMoveTo(posX, posZ, 0.0f, angle);
                    // The camera message is built only after TeleMoveTo returns. If the move
                    // throws, the catch skips the rest, and no reset is sent.
                    GC_ResetCamera msg = new GC_ResetCamera();
                    msg.Type = (int)GC_ResetCamera.EGType.Force;
                    self.GetPlayer().SendMessage(msg);
                }
            }
            catch (Exception ex)
            {
                // Failures from these wrappers go to LogSystem.Login with the full exception text;
                // the script only sees the method's normal return or default.
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Sends the same forced camera reset as LuaFnSetPos, without moving the player.
        /// </summary>
        public void LuaFnSetCameraPos(Scene scene, int selfId)
        {
            try
            {
                Obj_User self = scene.GetObjById(selfId) as Obj_User;
                if (self != null)
                {
                    GC_ResetCamera msg = new GC_ResetCamera();
                    msg.Type = (int)GC_ResetCamera.EGType.Force;
                    self.GetPlayer().SendMessage(msg);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Forwards nBianShenId to OnBianShen on the player; unknown ids and non-player objects do
        /// nothing.
        /// </summary>
        public void LuaFnBianShen(Scene scene, int selfId, int nBianShenId)
        {
            try
            {
                Obj_User self = scene.GetObjById(selfId) as Obj_User;
                if (self != null)
                {
                    self.OnBianShen(nBianShenId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Acts only when the current scene is a CopyScene; in any other scene the call does
        /// nothing. selfId is not resolved here and goes straight to SyncCsData together with
        /// IsEnter, which defaults to false.
        /// </summary>
        public void LuaFnSynCsStageData(Scene scene, int selfId, bool IsEnter = false)
        {
            try
            {
                CopyScene copyScene = scene as CopyScene;
                if (copyScene != null)
                {
                    copyScene.SyncCsData(selfId, IsEnter);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }

        }
        /// <summary>
        /// Sends GC_ShowQuestionUI to the player with Id as its UIID; nothing is sent when selfId
        /// is not a player.
        /// </summary>
        public void LuaFnShowQuestion(Scene scene, int selfId, int Id)
        {
            try
            {
                Obj_User self = scene.GetObjById(selfId) as Obj_User;
                if (self != null)
                {
                    var msg = new GC_ShowQuestionUI();
                    msg.UIID = Id;
                    self.GetPlayer().SendMessage(msg);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }

        }
        /// <summary>
        /// Moves the player to another scene at (nPosX, 0, nPosZ) and keeps the current FaceDir.
        /// The integer coordinates become floats in the Vector3, and the SceneID is built with 0 as
        /// its second part.
        /// </summary>
        public void LuaFnChangeScene(Scene scene, int selfId, int sceneId, int nPosX, int nPosZ)
        {
            try
            {
                Obj_User self = scene.GetObjById(selfId) as Obj_User;
                if (self != null)
                {
                    self.ChangeScene(new SceneID(sceneId, 0), new Vector3(nPosX, 0, nPosZ), self.FaceDir);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        /// <summary>
        /// Works on any Obj_Character, not only players. Lua passes the numeric value of
        /// CampIdEnum, which is cast directly, so 2 becomes (CampIdEnum)2.
        /// </summary>
        public void LuaFnSetCampId(Scene scene, int nObjId, int nCampId)
        {
            try
            {
                Obj_Character self = scene.GetObjById(nObjId) as Obj_Character;
                if (self != null)
                {
                    self.CampId = (CampIdEnum)nCampId;
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        /// <summary>
        /// Like LuaFnSetCampId, it accepts any Obj_Character. It hands the new id to
        /// OnDimensionIdChange rather than assigning a field.
        /// </summary>
        public void LuaFnSetDimensionId(Scene scene, int nObjId, int nDimensionId)
        {
            try
            {
                Obj_Character self = scene.GetObjById(nObjId) as Obj_Character;
                if (self != null)
                {
                    self.OnDimensionIdChange(nDimensionId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        /// <summary>
        /// Returns -1 both when the id is not a character and when an exception was logged, so -1
        /// marks either case for the script.
        /// </summary>
        public int LuaFnGetLevel(Scene scene, int nObjId)
        {
            try
            {
                int level = -1;
                Obj_Character self = scene.GetObjById(nObjId) as Obj_Character;
                if (self != null)
                {
                    level = self.Level;
                }
                return level;
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return -1;
        }
        /// <summary>
        /// The integer from Lua is cast to OperateResult and sent to the player through
        /// SendOperateResult.
        /// </summary>
        public void LuaFnSendOperateResult(Scene vScene, int nSelfId, int nOprateResult)
        {
            try
            {
                Obj_User self = vScene.GetObjById(nSelfId) as Obj_User;
                if (self != null)
                {
                    self.SendOperateResult((OperateResult)nOprateResult);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// The Obj_User test comes first because players report their name through GetName(), while
        /// other characters use the Name property. Ids that are not characters give "".
        /// </summary>
        public string LuaFnGetObjName(Scene vScene, int nObjId)
        {
            try
            {
                string name = "";
                Obj_Character objAll = vScene.GetObjById(nObjId) as Obj_Character;
                Obj_User objUser = objAll as Obj_User;
                if (objUser != null)
                {
                    name = objUser.GetName();
                }
                else if (objAll != null)
                {
                    name = objAll.Name;
                }
                return name;
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return "";
        }

        /// <summary>
        /// Returns the player's Realm_GetBigLevel value cast to int. It returns 0 when the id is
        /// not a player or the call fails.
        /// </summary>
        public int LuaFnGetDaJingJie(Scene vScene, int nObjId)
        {
            try
            {
                int nDJJLvl = 0;
                Obj_User self = vScene.GetObjById(nObjId) as Obj_User;
                if (self != null)
                {
                    nDJJLvl = (int)self.Realm_GetBigLevel();
                }
                return nDJJLvl;
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return 0;
        }

        /// <summary>
        /// Always credits MONEY_UNBIND_COIN with source DiYuZhiLu. The script chooses only the
        /// amount, which is passed on as given.
        /// </summary>
        public void LuaFnAddMoney(Scene vScene, int nObjId, int nMoney)
        {
            try
            {
                Obj_User self = vScene.GetObjById(nObjId) as Obj_User;
                if (self != null)
                {
                    self.AddMoney(MONEYTYPE.MONEY_UNBIND_COIN, nMoney, EMoneySource.DiYuZhiLu);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Grants nExp to the player as EExpType.Normal experience.
        /// </summary>
        public void LuaFnGainExp(Scene vScene, int nObjId, int nExp)
        {
            try
            {
                Obj_User self = vScene.GetObjById(nObjId) as Obj_User;
                if (self != null)
                {
                    self.GainExp(nExp, EExpType.Normal);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Passes the contribution amount straight to the player's AddGuildContribution.
        /// </summary>
        public void LuaFnAddGuildContribution(Scene vScene, int nObjId, int contribution)
        {
            try
            {
                Obj_User self = vScene.GetObjById(nObjId) as Obj_User;
                if (self != null)
                {
                    self.AddGuildContribution(contribution);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Builds an AddGuildCapitalTask from the player's guild id and the amount, tags it with
        /// EGuildInstanceResultType.Cage, and commits it.
        /// </summary>
        public void LuaFnAddGuildCapital(Scene vScene, int nObjId, int Capital)
        {
            try
            {
                Obj_User self = vScene.GetObjById(nObjId) as Obj_User;
                if (self != null)
                {
                    AddGuildCapitalTask task = new AddGuildCapitalTask();
                    task.GuildId = self.GetGuildId();
                    task.GuildCapital = Capital;
                    task.Type = (int)EGuildInstanceResultType.Cage;
                    task.Commit();
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// 获取玩家正在处理的换职业问题的等级
        /// </summary>
        /// <param name="vScene"></param>
        /// <param name="nObjId"></param>
        /// <returns></returns>
        public int LuaFnGetProcessingChangeJobLevel(Scene vScene, int nObjId)
        {
            // Returns the player's ProcessingChangeJobLevel. It returns 0 when the id is not a
            // player or an exception was logged, so 0 also covers a missing player.
            try
            {
                Obj_User self = vScene.GetObjById(nObjId) as Obj_User;
                if (self != null)
                {
                    return self.ProcessingChangeJobLevel;
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return 0;
        }

        /// <summary>
        /// 玩家是否有正在处理的换职业问题
        /// </summary>
        /// <param name="vScene"></param>
        /// <param name="nObjId"></param>
        /// <returns></returns>
        public bool LuaFnIsPrcossingChangeJob(Scene vScene, int nObjId)
        {
            try
            {
                Obj_User self = vScene.GetObjById(nObjId) as Obj_User;
                if (self != null)
                {
                    return self.IsProccsingChangeJob;
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            // False covers three cases: a player with nothing in progress, an id that is not a
            // player, and a logged failure.
            return false;
        }

        /// <summary>
        /// 玩家是否已经激活神器
        /// </summary>
        /// <param name="vScene"></param>
        /// <param name="nObjId"></param>
        /// <param name="artifactId"></param>
        /// <returns></returns>
        public bool LuaFnIsArtifactActivated(Scene vScene, int nObjId, int artifactId)
        {
            try
            {
                Obj_User self = vScene.GetObjById(nObjId) as Obj_User;
                if (self != null)
                {
                    return self.IsArtifactActivated(artifactId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            // A missing player reads as not having the artifact activated.
            return false;
        }

        /// <summary>
        /// Commits a DonateGuildBossItemTask for nCount items on behalf of the player's guild.
        /// Players outside a guild and unknown ids do nothing.
        /// </summary>
        public void LuaFnAddGuildBossItem(Scene vScene, int nObjId, int nCount)
        {
            try
            {
                Obj_User self = vScene.GetObjById(nObjId) as Obj_User;
                if (self != null)
                {
                    long guildId = self.GetGuildId();
                    // A guild id of 0 or less counts as no guild here, so no task is committed.
                    if (guildId > 0)
                    {
                        DonateGuildBossItemTask task = new DonateGuildBossItemTask();
                        task.GuildId = guildId;
                        task.ItemCount = nCount;
                        task.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        #region 总帮项目对C#调用封装LUA接口
        /// <summary>
        /// 添加元神经验
        /// </summary>
        /// <param name="vScene"></param>
        /// <param name="nObjId"></param>
        /// <param name="lExp"></param>
        public void LuaFnAddYuanShenExp(Scene vScene, int nObjId, long lExp)
        {
            try
            {
                Obj_User self = vScene.GetObjById(nObjId) as Obj_User;
                if (self != null)
                {
                    // Passes the long amount on as EYuanShenExpType.Normal.
                    self.AddYuanShenExp(lExp, EYuanShenExpType.Normal);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        /// <summary>
        /// 获取物品个数
        /// </summary>
        /// <param name="vScene"></param>
        /// <param name="nSelfId"></param>
        /// <param name="nItemId"></param>
        /// <returns></returns>
        public int LuaFnGetItemCount(Scene vScene, int nSelfId, int nItemId)
        {
            try
            {
                Obj_User self = vScene.GetObjById(nSelfId) as Obj_User;
                if (self != null)
                {
                    // Counts items with id nItemId in the player's bag through GetItemBag. The -1
                    // fallback means the player was not found or the call failed, which keeps it
                    // apart from a real count of 0.
                    return self.GetItemBag().GetItemCountById(nItemId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return -1;
        }

        /// <summary>
        /// 获取（对应类别的）物品个数
        /// </summary>
        /// <param name="vScene"></param>
        /// <param name="nSelfId"></param>
        /// <param name="nClassId"></param>//只看这个
        /// <param name="nSubClassId"></param>//叫后面数据库配的属性类型
        /// <returns></returns>
        public int LuaFnGetItemCountByClass(Scene vScene, int nSelfId, int nClassId, int nSubClassId)
        {
            try
            {
                Obj_User self = vScene.GetObjById(nSelfId) as Obj_User;
                if (self != null)
                {
                    // Uses the same lookup as LuaFnGetItemCount but keyed by class and subclass.
                    // The -1 fallback again means no player or a logged failure.
                    return self.GetItemBag().GetItemCountByClass(nClassId, nSubClassId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return -1;
        }

        /// <summary>
        /// 获取嗜血装（根据阶级及品质检查是否有装备）
        /// </summary>
        /// <param name="vScene">场景共享类实例</param>
        /// <param name="nSelfId">玩家ID</param>
        /// <param name="nJieLvl">阶级等级</param>
        /// <param name="nQuality">品质等级</param>
        /// <returns>已穿戴的符合条件的装备的个数</returns>
        public int LuaFnGetEquipCountByJieAndQuality(Scene vScene, int nSelfId, int nJieLvl, int nQuality)
        {
            try
            {
                Obj_User self = vScene.GetObjById(nSelfId) as Obj_User;
                if (self != null)
                {
                    // Here the fallback is 0, so a missing player reads the same as wearing no
                    // matching equipment.
                    return self.GetItemBag().GetEquipCountByJieAndQuality(nJieLvl, nQuality);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return 0;
        }

        /// <summary>
        /// 删除物品
        /// </summary>
        /// <param name="vScene"></param>
        /// <param name="nSelfId"></param>
        /// <param name="nItemId"></param>
        /// <param name="nCount"></param>
        /// <returns></returns>
        public bool LuaFnDelItem(Scene vScene, int nSelfId, int nItemId, int nCount)
        {
            try
            {
                Obj_User self = vScene.GetObjById(nSelfId) as Obj_User;
                if (self != null)
                {
                    // A negative count is refused, with an ItemMoney log carrying the item id,
                    // count, scene class id and the player's guid. A count of 0 is not refused
                    // here and goes on to DeleteItemById.
                    if (nCount < 0)
                    {
                        LogSystem.ItemMoney.Error("LuaFnDelItem < 0, itemId: {0}, delcount: {1}, sceneId: {2}, userguid: {3}",
                            nItemId, nCount, vScene.SceneClassId, self.GetGuid().m_lGuid);
                        return false;
                    }
                    // Deletes by item id with EItemDel.MissionGive as the reason, and returns
                    // DeleteItemById's result to the script unchanged.
                    return ItemOperator.DeleteItemById(self, nItemId, EItemDel.MissionGive, nCount, true);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return false;
        }
        /// <summary>
        /// 根据guid删除物品
        /// </summary>
        /// <param name="vScene"></param>
        /// <param name="nSelfId"></param>
        /// <param name="lItemGuid"></param>
        /// <returns></returns>
        public bool LuaFnDelItemByGuid(Scene vScene, int nSelfId, string lItemGuid)
        {
            try
            {
                Obj_User self = vScene.GetObjById(nSelfId) as Obj_User;
                if (self != null)
                {
                    // The guid arrives from Lua as a string and is parsed to long here. A
                    // non-numeric string makes long.Parse throw; the exception is caught and
                    // logged, and the method returns false. Exactly one item is removed, with
                    // reason MissionGive.
                    bool bRes = ItemOperator.DeleteItemByGuid(self, long.Parse(lItemGuid), EItemDel.MissionGive, 1, true);
                    if (false == bRes)
                    {
                        return false;
                    }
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
        /// 增加物品
        /// </summary>
        /// <param name="vScene"></param>
        /// <param name="nSelfId"></param>
        /// <param name="nItemId"></param>
        /// <param name="nCount"></param>
        /// <returns></returns>
        public bool LuaFnCreateItemToBag(Scene vScene, int nSelfId, int nItemId, int nCount)
        {
            try
            {
                Obj_User self = vScene.GetObjById(nSelfId) as Obj_User;
                if (self != null)
                {
                    // Creates nCount of item nItemId in the bag with EItemSource.MissionAward. It
                    // returns true only when CreateItemToBag reports success, and false for a
                    // missing player, a failed create or an exception.
                    if (true == ItemOperator.CreateItemToBag(self, nItemId, nCount, true,
                        EItemSource.MissionAward, false, false, false))
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return false;

        }
        /// <summary>
        /// 获取背包容量
        /// </summary>
        /// <param name="vScene"></param>
        /// <param name="nSelfId"></param>
        /// <returns></returns>
        public int LuaFnGetAvailableBagSize(Scene vScene, int nSelfId)
        {
            try
            {
                Obj_User self = vScene.GetObjById(nSelfId) as Obj_User;
                if (self != null)
                {
                    // Returns the player's AvailableBagSize. The fallback of 0 also stands for a
                    // missing player.
                    return self.AvailableBagSize;
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return 0;
        }
        /// <summary>
        /// 开始一个对话
        /// </summary>
        /// <param name="scene"></param>
        public void LuaFnBeginEvent(Scene scene)
        {
            try
            {
                // Clears the scene's MisBuf list so a new dialog starts empty. LuaFnAddText and
                // LuaFnAddNumText then append to this list, and LuaFnDispatchEventList reads it
                // without clearing it. Skipping this call leaves the previous dialog's entries in
                // the next message.
                if (scene != null)
                {
                    scene.GetMisBufList().Clear();
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        /// <summary>
        /// 结束当前对话
        /// </summary>
        /// <param name="scene"></param>
        public void LuaFnEndEvent(Scene scene)
        {

        }
        /// <summary>
        /// 接受轮次任务
        /// </summary>
        /// <param name="scene"></param>
        /// <param name="selfId"></param>
        /// <param name="roundConfigId"></param>
        /// <returns></returns>
        public bool LuaFnAcceptRoundMission(Scene scene, int selfId, int roundConfigId)
        {
            try
            {
                // Returns Mission_Accpet_Round's result for the round config, or false for an
                // unknown id or a logged failure.
                Obj_User self = scene.GetObjById(selfId) as Obj_User;
                if (self != null)
                {
                    //队长向其队员分发轮次任务
                    return self.Mission_Accpet_Round(roundConfigId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return false;
        }

        public void LuaFnAcceptMissionByLeader(Scene scene, int nSelfId, int nMissionId)
        {
            try
            {
                Obj_User self = scene.GetObjById(nSelfId) as Obj_User;
                if (self != null)
                {
                    // Only the team leader accepts the mission; for other players the call does
                    // nothing. Mission_Accept's result is discarded, so the script cannot tell
                    // which case happened.
                    if (self.IsTeamLeader())
                    {
                        self.Mission_Accept(nMissionId, false, 1, true);
                    }
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public bool LuaFnAcceptMission(Scene scene, int nSelfId, int nMissionId)
        {
            try
            {
                Obj_User self = scene.GetObjById(nSelfId) as Obj_User;
                if (self != null)
                {
                    // Passes the same Mission_Accept arguments as LuaFnAcceptMissionByLeader, but
                    // without the leader check and with the result returned.
                    return self.Mission_Accept(nMissionId, false, 1, true);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// 完成轮次任务
        /// </summary>
        /// <param name="scene"></param>
        /// <param name="nSelfId"></param>
        /// <param name="nMissionId"></param>
        public void LuaFnCompleteRoundMission(Scene scene, int nSelfId, int nMissionId)
        {
            try
            {
                Obj_User self = scene.GetObjById(nSelfId) as Obj_User;
                if (self != null)
                {
                    // Completes the mission through Mission_Complete. The method returns nothing,
                    // so the script cannot see whether it succeeded.
                    self.Mission_Complete(nMissionId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        /// <summary>
        /// 判断任务是否已经接受
        /// </summary>
        /// <param name="scene"></param>
        /// <param name="nSelfId"></param>
        /// <param name="nMissionId"></param>
        /// <returns></returns>
        public bool LuaFnIsMissionAccepted(Scene scene, int nSelfId, int nMissionId)
        {
            try
            {
                Obj_User self = scene.GetObjById(nSelfId) as Obj_User;
                if (self != null)
                {
                    // True only for emHadAccept; every other EMission_State value reads as false.
                    return self.GetMissionState(nMissionId) == EMission_State.emHadAccept;
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return false;
        }
        public bool LuaFnIsHaveRoundMission(Scene vScene, int nSelfId, int nRoundConfigId)
        {
            try
            {
                Obj_User self = vScene.GetObjById(nSelfId) as Obj_User;
                if (null != self)
                {
                    // Delegates to IsHaveRoundMission, and also returns false when the id is not a
                    // player.
                    return self.IsHaveRoundMission(nRoundConfigId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// 判断玩家是否满足直接完成当前节的条件
        /// </summary>
        /// <param name="vScene"></param>
        /// <param name="nSelfId"></param>
        /// <param name="nRoundConfigId"></param>
        /// <returns></returns>
        public bool LuaFnIsSectionMax(Scene vScene, int nSelfId, int nRoundConfigId)
        {
            try
            {
                Obj_User self = vScene.GetObjById(nSelfId) as Obj_User;
                if (null != self)
                {
                    // The round config row supplies Sessions, the value compared below. An unknown
                    // config id answers false.
                    var config = DataInstance<Tab_MissionRoundConfig>.Instance.GetDataById(nRoundConfigId);
                    if (null == config)
                    {
                        return false;
                    }

                    // The comparison is strictly greater. With Sessions 5, a current section of 6
                    // gives true and a section of 5 gives false.
                    if (MissionRoundLogic.GetSection(self, nRoundConfigId) > config.Sessions)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }

            return false;
        }

        public void LuaFnAddText(Scene scene, string msg)
        {
            try
            {
                if (scene != null)
                {
                    // Appends a plain text entry. LuaFnDispatchEventList turns each BufType_Str
                    // entry into an emText item holding this string.
                    scene.GetMisBufList().Add(MisBuf.BufType.BufType_Str, new object[] { msg });
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        /// <summary>
        /// 提示对话内容
        /// </summary>
        /// <param name="scene">场景</param>
        /// <param name="scriptId">对话脚本id</param>
        /// <param name="msg">显示内容</param>
        /// <param name="state">当前状态(1.对话 2空行 3.接受 4.完成 5.取消 6.继续 7.退出)</param>
        /// <param name="index">当前选中的任务连接(索引)</param>
        public void LuaFnAddNumText(Scene scene, int scriptId, string msg, int state, int index, int uiId = -1, int platformId = -1)
        {
            try
            {
                if (scene != null)
                {
                    // The array order (scriptId, state, index, msg, uiId, platformId) differs from
                    // the parameter order. LuaFnDispatchEventList reads it back by positions 0 to
                    // 5, so both places must change together. uiId and platformId default to -1.
                    scene.GetMisBufList().Add(MisBuf.BufType.BufType_IntStr, new object[] { scriptId, state, index, msg, uiId, platformId });
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnDispatchEventList(Scene scene, int selfId, int targetId, bool isMain = false)
        {
            try
            {
                // The message is built before the player lookup, so the entries are read even when
                // selfId is not a player; in that case nothing is sent.
                GC_DispatchEventList msg = new GC_DispatchEventList();
                msg.npcId = targetId;
                msg.isMain = isMain;

                // itemList keeps the entries in the order they were added, so text and clickable
                // lines stay in script order.
                for (int i = 0; i < scene.GetMisBufList().Count; i++)
                {
                    MisBuf buf = scene.GetMisBufList().Get(i);
                    switch (buf.Type)
                    {
                        case MisBuf.BufType.BufType_Str:
                            Struct_ScriptEventItem item = new Struct_ScriptEventItem();
                            item.type = (int)Function_Type.emText;
                            // Data[0] holds the string stored by LuaFnAddText.
                            item.strString = buf.Data[0].ToString();
                            msg.itemList.Add(item);
                            break;
                        case MisBuf.BufType.BufType_Int:
                            // BufType_Int entries add nothing to the message.
                            break;
                        case MisBuf.BufType.BufType_IntStr:
                            Struct_ScriptEventItem clickItem = new Struct_ScriptEventItem();
                            clickItem.type = (int)Function_Type.emClick;
                            // Each field goes through ToString and int.Parse, so the values must
                            // print as plain integers. One unparsable entry throws; the catch logs
                            // it, and no message is sent at all.
                            clickItem.scriptId = (int.Parse(buf.Data[0].ToString()));
                            clickItem.state = (int.Parse(buf.Data[1].ToString()));
                            clickItem.index = (int.Parse(buf.Data[2].ToString()));
                            clickItem.strString = (buf.Data[3].ToString());
                            clickItem.uiId = (int.Parse(buf.Data[4].ToString()));
                            clickItem.platformId = (int.Parse(buf.Data[5].ToString()));
                            msg.itemList.Add(clickItem);
                            break;
                    }
                }

                Obj_User self = scene.GetObjById(selfId) as Obj_User;
                if (self != null)
                {
                    self.GetPlayer().SendMessage(msg);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        public void LuaFnSetMissionCaredEvent(Scene scene, int nObjId, int nMissionId, int nEventType, bool bFlag)
        {
            try
            {
                Obj_User self = scene.GetObjById(nObjId) as Obj_User;
                if (null != self)
                {
                    // The integer event type is cast to EMission_Event and passed with bFlag to
                    // SetMissionCaredEvent.
                    self.SetMissionCaredEvent(nMissionId, (EMission_Event)nEventType, bFlag);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnSetMissionParam(Scene scene, int nObjId, int nMissionId, int nParamIndex, int nValue, bool bNotify)
        {
            try
            {
                Obj_User self = scene.GetObjById(nObjId) as Obj_User;
                if (null != self)
                {
                    // bNotify is forwarded to SetMissionParam as given.
                    self.SetMissionParam(nMissionId, nParamIndex, nValue, bNotify);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        /// <summary>
        /// 设置多个任务变量
        /// </summary>
        /// <param name="scene"></param>
        /// <param name="nObjId"></param>
        /// <param name="nMissionId"></param>
        /// <param name="values"></param>
        public void LuaFnSetMissionParams(Scene scene, int nObjId, int nMissionId, object values)
        {
            try
            {
                Obj_User self = scene.GetObjById(nObjId) as Obj_User;
                if (null != self)
                {
                    // values must be an NLua.LuaTable; anything else returns without touching the
                    // mission.
                    NLua.LuaTable lt = values as NLua.LuaTable;
                    if (null == lt)
                    {
                        return;
                    }

                    // Creates one row per key of the outer table, with two columns each. Rows are
                    // filled in enumeration order, and any row not written keeps 0.
                    var value = new int[lt.Keys.Count, 2];

                    var keysIter = lt.GetEnumerator();
                    int i = 0;
                    while (keysIter.MoveNext())
                    {
                        int j = 0;
                        var itemLt = keysIter.Value as NLua.LuaTable;
                        // Entries that are not tables are skipped and fill no row.
                        if (null == itemLt) continue;

                        var itemIter = itemLt.GetEnumerator();
                        while (itemIter.MoveNext())
                        {
                            // Only the first two values the enumerator yields are read. Extra
                            // values are ignored, and a one-value entry leaves column 1 at 0. For
                            // example, {{3,7},{5,9,11}} gives rows [3,7] and [5,9].
                            if (j >= 2) break;

                            // A value Convert.ToInt32 cannot convert throws. The catch then skips
                            // SetMissionParams, so nothing is saved.
                            value[i, j] = Convert.ToInt32(itemIter.Value);
                            j++;
                        }

                        i++;
                    }

                    self.SetMissionParams(nMissionId, value);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public bool LuaFnSetDailyMissionId(Scene scene, int nObjId, int index)
        {
            try
            {
                Obj_User self = scene.GetObjById(nObjId) as Obj_User;
                if (null != self)
                {
                    // Returns true only when the index is newly recorded. An index already
                    // present, a missing player or an exception all give false.
                    if (!self.IsDailyMissIndex(index))
                    {
                        self.AddDailyMissIndex(index);
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return false;
        }

        public int LuaFnGetMissionParam(Scene scene, int nObjId, int nMissionId, int nParamIndex)
        {
            try
            {
                Obj_User self = scene.GetObjById(nObjId) as Obj_User;
                if (null != self)
                {
                    // Returns the stored parameter, or -1 when the id is not a player or the call
                    // fails.
                    return self.GetMissionParam(nMissionId, nParamIndex);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return -1;
        }

        public void LuaFnSetMissionState(Scene scene, int nObjId, int nMissionId, int nMissionState)
        {
            try
            {
                Obj_User self = scene.GetObjById(nObjId) as Obj_User;
                if (null != self)
                {
                    // The integer state is cast to EMission_State and stored with 1 passed as the
                    // third argument.
                    self.SetMissionState(nMissionId, (EMission_State)nMissionState, 1);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public int LuaFnGetMissionState(Scene scene, int nObjId, int nMissionId)
        {
            try
            {
                Obj_User self = scene.GetObjById(nObjId) as Obj_User;
                if (null != self)
                {
                    // Returns the enum as its integer value; -1 means the id was not a player or
                    // the call failed.
                    return (int)self.GetMissionState(nMissionId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }

            return -1;
        }

        public bool LuaFnAddMissionNN(Scene scene, int nObjId, int nMissionId)
        {
            try
            {
                Obj_User self = scene.GetObjById(nObjId) as Obj_User;
                if (null != self)
                {
                    // Adds the mission with both flags false and ECardChangeSave.Save passed as an
                    // int, and returns AddMission's result.
                    return self.AddMission(nMissionId, false, false, (int)ECardChangeSave.Save);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return false;
        }

        public void LuaFnSetMissionTime(Scene scene, int nObjId, int nMissionId)
        {
            try
            {
                Obj_User self = scene.GetObjById(nObjId) as Obj_User;
                if (null != self)
                {
                    // Records time for the mission through SetMissionTime. LuaFnGetMissionTime
                    // reads the value and LuaFnClearMissionTime clears it.
                    self.SetMissionTime(nMissionId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public long LuaFnGetMissionTime(Scene scene, int nObjId, int nMissionId)
        {
            try
            {
                Obj_User self = scene.GetObjById(nObjId) as Obj_User;
                if (null != self)
                {
                    // Returns 0 when the id is not a player or the call fails.
                    return self.GetMissionTime(nMissionId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }

            return 0;
        }

        public void LuaFnClearMissionTime(Scene scene, int nObjId, int nMissionId)
        {
            try
            {
                Obj_User self = scene.GetObjById(nObjId) as Obj_User;
                if (null != self)
                {
                    self.ClearMissionTime(nMissionId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnClearOutTimeRoundMission(Scene scene, int nObjId)
        {
            try
            {
                Obj_User self = scene.GetObjById(nObjId) as Obj_User;
                if (null != self)
                {
                    // Delegates to ClearOutTimeRoundMission on the player.
                    self.ClearOutTimeRoundMission();
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnDispatchMission(Scene scene, int nObjId, int nMissionId, int nRoundConfigId)
        {
            try
            {
                Obj_User self = scene.GetObjById(nObjId) as Obj_User;
                if (null != self)
                {
                    // Hands the mission id to the player's DispatchAddMission.
                    self.DispatchAddMission(nMissionId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }

        public void LuaFnSendMissionToTeamMember(Scene scene, int nObjId, int nMissionId, int nRoundConfigId)
        {

        }
        /// <summary>
        /// 删除任务
        /// </summary>
        /// <param name="scene"></param>
        /// <param name="nObjId"></param>
        /// <param name="nMissionId"></param>
        /// <returns></returns>
        public bool LuaFnDelMission(Scene scene, int nObjId, int nMissionId)
        {
            try
            {
                Obj_User self = scene.GetObjById(nObjId) as Obj_User;
                if (null != self)
                {
                    // Returns DelMissionById's result, or false when the id is not a player.
                    return self.DelMissionById(nMissionId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return false;
        }
        /// <summary>
        /// 设置轮次任务的节和轮
        /// </summary>
        /// <param name="scene"></param>
        /// <param name="nObjId"></param>
        /// <param name="nRoundId"></param>
        /// <param name="nSection"></param>
        /// <param name="nRound"></param>
        public void LuaFnSetMissionSectionRound(Scene scene, int nObjId, int nRoundId, int nSection, int nRound)
        {
            try
            {
                Obj_User self = scene.GetObjById(nObjId) as Obj_User;
                if (null != self)
                {
                    // Stores the section and round for the round id through
                    // MissionRoundLogic.SaveSectionRound. LuaFnGetMissionSection and
                    // LuaFnGetMissionRoundInSection read them back.
                    MissionRoundLogic.SaveSectionRound(self, nRoundId, nSection, nRound);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        /// <summary>
        /// 获取节
        /// </summary>
        /// <param name="scene"></param>
        /// <param name="nObjId"></param>
        /// <param name="nRoundId"></param>
        /// <returns></returns>
        public int LuaFnGetMissionSection(Scene scene, int nObjId, int nRoundId)
        {
            try
            {
                Obj_User self = scene.GetObjById(nObjId) as Obj_User;
                if (null != self)
                {
                    // Returns 0 when the id is not a player or the call fails.
                    return MissionRoundLogic.GetSection(self, nRoundId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return 0;
        }
        /// <summary>
        /// 获取轮
        /// </summary>
        /// <param name="scene"></param>
        /// <param name="nObjId"></param>
        /// <param name="nRoundId"></param>
        /// <returns></returns>
        public int LuaFnGetMissionRoundInSection(Scene scene, int nObjId, int nRoundId)
        {
            try
            {
                Obj_User self = scene.GetObjById(nObjId) as Obj_User;
                if (null != self)
                {
                    return MissionRoundLogic.GetRoundInSection(self, nRoundId);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return 0;
        }
        public bool LuaFnUserCanAcceptMissionRound(Scene scene, int nObjId, int nRoundId, int nMinLevel, int nMinCount)
        {
            return false;
        }
        public int LuaFnMissionGetTeamAdaptLvl(Scene scene, int nObjId)
        {
            try
            {
                // Starts at 1, the same value returned after an exception, so scripts get 1 for a
                // missing player or a failure.
                int nAdaptLvl = 1;
                Obj_User self = scene.GetObjById(nObjId) as Obj_User;
                if (null != self)
                {
                    // GetAdaptedLevel is called with the argument 1.
                    nAdaptLvl = self.GetAdaptedLevel(1);
                }
                return nAdaptLvl;
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return 1;
        }
        /// <summary>
        /// 获取随机场景坐标
        /// </summary>
        /// <param name="nPosRandomId"></param>
        /// <returns></returns>
        public int LuaFnGetRandomScenePos(int nPosRandomId)
        {
            try
            {
                Tab_PostionRandom posRandom = DataInstance<Tab_PostionRandom>.Instance.GetDataById(nPosRandomId);
                if (null != posRandom)
                {
                    int nSceneId = posRandom.SceneID;
                    // One random index picks both coordinates, so x and z always come from the
                    // same position in PosXList and PosZList.
                    int nposIndex = RandomHelper.Instance.Range(0, posRandom.PosXList.Count);
                    int x = posRandom.PosXList[nposIndex];
                    int z = posRandom.PosZList[nposIndex];
                    // Logs the chosen scene id at warn level on every successful lookup.
                    global::LogSystem.Default.Warn("SceneId = " + nSceneId.ToString());
                    // Packs three values into one int as sceneId*1000000 + x*1000 + z. For
                    // example, scene 12, x 305 and z 47 give 12305047. The parts stay separable
                    // only while x and z lie in 0..999, scene ids above 2146 overflow int, and a
                    // return of 0 means no row was found.
                    return nSceneId * 1000000 + x * 1000 + z;
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return 0;
        }
        /// <summary>
        /// 显示是否接受轮次任务提示面板
        /// </summary>
        /// <param name="scene"></param>
        /// <param name="nObjId"></param>
        public void LuaFnShowAcceptNextRoundUI(Scene scene, int nObjId)
        {
            try
            {
                Obj_User self = scene.GetObjById(nObjId) as Obj_User;
                // An unknown id or a non-player object returns here, before any panel is
                // requested.
                if (null == self) return;
                // Requests a confirm panel of type GCConfirmType.MissionRound, passing 32 on as
                // given.
                self.ShowConfirmUI(GCConfirmType.MissionRound, 32);
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        public void LuaFnSetTeamMissionRoundLevel(Scene scene, int nObjId, int nLevel)
        {

        }

        public int LuaFnGetTeamMissionRoundLevel(Scene scene, int nObjId)
        {
            return 0;
        }
        /// <summary>
        /// 显示战斗后双倍经验提升面板
        /// </summary>
        /// <param name="vScene"></param>
        /// <param name="nObjId"></param>
        /// <param name="nRoundId"></param>
        public void LuaFnShowDoubleExpBox(Scene vScene, int nObjId, int nRoundId)
        {
            try
            {
                Obj_User self = vScene.GetObjById(nObjId) as Obj_User;
                if (null != self)
                {
                    // The message carries only the round config id.
                    GC_MissionRoundResponse msg = new GC_MissionRoundResponse();
                    msg.RoundConfigId = nRoundId;
                    self.GetPlayer().SendMessage(msg);
                }
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
        }
        /// <summary>
        /// 根据场景NPCID获取角色ID
        /// </summary>
        /// <param name="nSceneNpcId"></param>
        /// <returns></returns>
        public int LuaFnGetRoleBaseIdBySceneNpcId(int nSceneNpcId)
        {
            try
            {
                var sceneNpc = DataInstance<Tab_SceneNpc>.Instance.GetDataById(nSceneNpcId);
                // Reads DataID from the Tab_SceneNpc row, or returns -1 when the row does not
                // exist. No scene or player is involved.
                if (null != sceneNpc) return sceneNpc.DataID;
            }
            catch (Exception ex)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", ex.ToString());
            }
            return -1;
        }
        #endregion
        #endregion
    }
}
