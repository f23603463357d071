/*
 * Handles a player's war-pet equipment and their world-boss data. Decomposing refunds experience
 * and star-upgrade items, strengthening spends pooled experience, starring up spends items, and
 * composing merges lower-quality equipment into a target piece. The world-boss part keeps
 * m_DicWorldBossData, a cache keyed by boss id. InitBossDataList replaces the whole cache, while
 * the die, refresh and WanMoDao methods update single entries or upsert entries and then send the
 * client a matching message. GetWorldBossReward reads the cached first-kill list to decide a
 * one-time reward claim, inside a time window counted from server open.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime;
using UnityEngine;
using CoreLib;
using NLog;
using FendaFen;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Works in two passes over the list. The first pass sums the refund and checks bag space
        /// without changing anything. The second pass logs and deletes the equipment. After that
        /// the pooled experience and refund items are granted, and GC_DecomposeWarPetEquip reports
        /// the list and the experience total.
        /// </summary>
        public void DecomposeWarPetEquip(List<long> decomposeList)
        {
            // Distinct keeps a repeated guid from being refunded twice. An empty list returns
            // without sending any reply.
            decomposeList = decomposeList.Distinct().ToList();
            if (decomposeList.Count <= 0)
            {
                return;
            }
            var exp = 0;
            var dropItemIdList = new List<int>();
            var dropItemNumList = new List<int>();
            for (int i = 0; i < decomposeList.Count; i++)
            {
                // Unknown guids and equipment whose TabId has no table row add nothing and are not
                // deleted, but they stay in decomposeList, so the reply message still lists them.
                var equipData = GetSMDWarPetEquipData(decomposeList[i]);
                if (equipData == null)
                {
                    continue;
                }

                var tabWarPetEquip = DataInstance<Tab_WarPetEquip>.Instance.GetDataById(equipData.TabId);
                if (tabWarPetEquip == null)
                {
                    continue;
                }

                exp += tabWarPetEquip.Exp;
                // The refund holds the LevelUpExp of every level already reached, 1 through
                // StrengthenLevel, each read from row Component * Level_Max + level. With a
                // Level_Max of 100, component 3 at level 2 reads rows 301 and 302. A missing row
                // adds nothing. Partial progress in SkilledExp is not part of this sum.
                for (int j = 1; j <= equipData.StrengthenLevel; j++)
                {
                    var tabWarPetEquipLevelUp = DataInstance<Tab_WarPetEquipLevelUp>.Instance.GetDataById(equipData.Component * Level_Max + j);
                    if (tabWarPetEquipLevelUp == null)
                    {
                        continue;
                    }

                    exp += tabWarPetEquipLevelUp.LevelUpExp;
                }

                // Each star already reached refunds the items its star-up row cost, using the same
                // Component * Level_Max + star key scheme as strengthening.
                for (int j = 1; j <= equipData.StarLevel; j++)
                {
                    var tabWarPetEquipStarLevelUp = DataInstance<Tab_WarPetEquipStarLevelUp>.Instance.GetDataById(equipData.Component * Level_Max + j);
                    if (tabWarPetEquipStarLevelUp == null)
                    {
                        continue;
                    }

                    // CostItemIdList and CostItemNumList are parallel lists, and an id of zero or
                    // less ends the row. Matching ids are merged through IndexOf, so each item
                    // appears only once in the drop lists. If star 1 costs 2 of item A and star 2
                    // costs 3 of A and 1 of B, the result is A:5, B:1.
                    for (int k = 0; k < tabWarPetEquipStarLevelUp.CostItemIdList.Count; k++)
                    {
                        if (tabWarPetEquipStarLevelUp.CostItemIdList[k] <= 0)
                        {
                            break;  
                        }
                        var index = dropItemIdList.IndexOf(tabWarPetEquipStarLevelUp.CostItemIdList[k]);
                        if (index >= 0)
                        {
                            dropItemNumList[index] += tabWarPetEquipStarLevelUp.CostItemNumList[k];
                        }
                        else
                        {
                            dropItemIdList.Add(tabWarPetEquipStarLevelUp.CostItemIdList[k]);
                            dropItemNumList.Add(tabWarPetEquipStarLevelUp.CostItemNumList[k]);
                        }
                    }
                }
            }

            if (dropItemIdList.Count > 0)
            {
                // The bag needs one free slot per distinct refund item. This check runs before any
                // deletion, so the tip and return leave the equipment and the experience pool
                // untouched.
                if (AvailableBagSize < dropItemIdList.Count)
                {
                    SendServerTips("#{11325}");
                    return;
                }
            }


            // Each equipment is fetched again here because the first pass kept no references. The
            // same two skip rules apply, so only equipment that added to the refund gets deleted.
            // The logged AddExp is the total for the whole batch, not the amount for one item.
            for (int i = 0; i < decomposeList.Count; i++)
            {
                var equipData = GetSMDWarPetEquipData(decomposeList[i]);
                if (equipData == null)
                {
                    continue;
                }

                var tabWarPetEquip = DataInstance<Tab_WarPetEquip>.Instance.GetDataById(equipData.TabId);
                if (tabWarPetEquip == null)
                {
                    continue;
                }

                LogSystem.PlayerDevelopment.Info("[DecomposeWarPetEquip]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, EquipName: {7}, EquipTabId: {8}, AddExp: {9}, StarLevel: {10}, StrengthenLevel: {11}, SkilledExp: {12}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, UserName, MenPai, Sex, Level, GetVipLvl(), tabWarPetEquip.Name, tabWarPetEquip.ID, exp, equipData.StarLevel, equipData.StrengthenLevel, equipData.SkilledExp);
                DelWarPetEquipData(equipData);
            }

            // Experience is added to the shared pool only when it is positive. Refund items are
            // created after all deletions, one CreateItemToBag call per distinct id with its
            // merged count.
            if (exp > 0)
            {
                AddWarPetEquipExp(exp);
            }
            if (dropItemIdList.Count > 0)
            {
                for (int i = 0; i < dropItemIdList.Count; i++)
                {
                    ItemOperator.CreateItemToBag(this, dropItemIdList[i], dropItemNumList[i], true, (EItemSource)EItemSource.ECIST_DECOMPOSEEQUIP, false);
                }
            }

            var msg = new GC_DecomposeWarPetEquip();
            msg.DecomposeList.AddRange(decomposeList);
            msg.warPetEquipExp = exp;
            GetPlayer().SendMessage(msg);

        }

        /// <summary>
        /// nType 1 strengthens the equipment with pooled experience, and any other value raises its
        /// star with items. A negative nWarPetGuid looks for the equipment in the unequipped bag
        /// list. Otherwise it is looked up in that pet's EquipedList, and an unknown pet returns at
        /// once.
        /// </summary>
        public void StrengthenLevelUp(int nType, long nWarPetGuid, long nEquipGuid)
        {
            if (nEquipGuid < 0)
            {
                return;
            }

            SMDWarPetEquipData equipData = null;
            if (nWarPetGuid < 0)
            {
                var bag = GetSMDWarPetBaseData().BagList;
                for (int i = 0; i < bag.Count; i++)
                {
                    if (bag[i].Guid == nEquipGuid)
                    {
                        equipData = bag[i];
                        break;
                    }
                }
            }
            else
            {
                var smdWarPet = GetSMDWarPetData(nWarPetGuid);
                if (smdWarPet == null)
                {
                    return;
                }
                for (int i = 0; i < smdWarPet.EquipedList.Count; i++)
                {
                    if (smdWarPet.EquipedList[i].Guid == nEquipGuid)
                    {
                        equipData = smdWarPet.EquipedList[i];
                        break;
                    }
                }
            }
            
            if (equipData == null)
            {
                return;
            }

            if (nType == 1)
            {
                // The next strengthen row is keyed Component * Level_Max + StrengthenLevel + 1. A
                // missing row stops the upgrade, and so does a pool smaller than CostExp, with no
                // change and no reply.
                var tabWarPetEquipLevelUp = DataInstance<Tab_WarPetEquipLevelUp>.Instance.GetDataById(equipData.Component * Level_Max + equipData.StrengthenLevel + 1);
                if (tabWarPetEquipLevelUp == null || tabWarPetEquipLevelUp.CostExp > GetWarPetEquipExp())
                {
                    return;
                }

                // CostExp comes out of the shared pool and AddExp goes into the equipment's own
                // SkilledExp. The loop below then turns SkilledExp into levels.
                AddWarPetEquipExp(-tabWarPetEquipLevelUp.CostExp);
                equipData.SkilledExp += tabWarPetEquipLevelUp.AddExp;

                // Each pass pays the next level's LevelUpExp out of SkilledExp and raises the
                // level. Passes end at a missing row, when SkilledExp is short, or after 100
                // levels. For example, SkilledExp 80 with needs of 60 then 40 gives one level and
                // leaves 20.
                for (int i = 0; i < 100; i++)
                {
                    tabWarPetEquipLevelUp = DataInstance<Tab_WarPetEquipLevelUp>.Instance.GetDataById(equipData.Component * Level_Max + equipData.StrengthenLevel + 1);
                    if (tabWarPetEquipLevelUp == null)
                    {
                        break;
                    }

                    if (equipData.SkilledExp < tabWarPetEquipLevelUp.LevelUpExp)
                    {
                        break;
                    }

                    equipData.SkilledExp -= tabWarPetEquipLevelUp.LevelUpExp;
                    equipData.StrengthenLevel++;
                }

                LogSystem.PlayerDevelopment.Info("[WarPetEquipLevelUp]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, StrengthenLevel: {7}, SkilledExp: {8}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, UserName, MenPai, Sex, Level, GetVipLvl(), equipData.StrengthenLevel, equipData.SkilledExp);
            }
            else
            {

                var tabWarPetEquip = DataInstance<Tab_WarPetEquip>.Instance.GetDataById(equipData.TabId);
                // Starring stops at the MaxStar of the equipment's Tab_WarPetEquip row. The cost
                // row is keyed by the next star, Component * Level_Max + StarLevel + 1.
                if (tabWarPetEquip == null || equipData.StarLevel >= tabWarPetEquip.MaxStar)
                {
                    return;
                }

                var tabWarPetEquipStarLevelUp = DataInstance<Tab_WarPetEquipStarLevelUp>.Instance.GetDataById(equipData.Component * Level_Max + equipData.StarLevel + 1);
                if (tabWarPetEquipStarLevelUp == null)
                {
                    return;
                }

                // Every cost is checked before any item is deleted, so a shortage of any one item
                // returns with nothing spent. A non-positive id ends the cost list.
                for (int i = 0; i < tabWarPetEquipStarLevelUp.CostItemIdList.Count; i++)
                {
                    if (tabWarPetEquipStarLevelUp.CostItemIdList[i] <= 0)
                    {
                        break;
                    }
                    int itemCount = GetItemBag().GetItemCountById(tabWarPetEquipStarLevelUp.CostItemIdList[i]);
                    if (itemCount < tabWarPetEquipStarLevelUp.CostItemNumList[i])
                    {
                        return;
                    }
                }

                // Deletion walks the same cost entries. If a deletion reports failure, the method
                // returns before the star is raised.
                for (int i = 0; i < tabWarPetEquipStarLevelUp.CostItemIdList.Count; i++)
                {
                    if (tabWarPetEquipStarLevelUp.CostItemIdList[i] <= 0)
                    {
                        break;
                    }
                    if (!ItemOperator.DeleteItemById(this, tabWarPetEquipStarLevelUp.CostItemIdList[i], (EItemDel)EItemDel.ECID_WarPetEquipmentIntensify, tabWarPetEquipStarLevelUp.CostItemNumList[i]))
                    {
                        return;
                    }
                }
                equipData.StarLevel++;
                Achievement_WarPetEquipStar();
                LogSystem.PlayerDevelopment.Info("[EquipStarLevelUp]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, StarLevel: {7}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, UserName, MenPai, Sex, Level, GetVipLvl(), equipData.StarLevel);
            }

            // Both branches recompute the character's properties before replying. The reply
            // carries the updated equipment and the pool balance after the spend.
            ReCalculateProperty();

            GC_StrengthenLevelUp msg = new GC_StrengthenLevelUp();
            msg.Type = nType;
            msg.WarPetGuid = nWarPetGuid;
            msg.EquipGuid = nEquipGuid;
            msg.EquipData = equipData;
            msg.warPetEquipExp = GetWarPetEquipExp();
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// nTargetId must exist in both Tab_ItemCompoundBase and Tab_WarPetEquip. Every material
        /// must be exactly one quality below the target. A target of quality 4 or lower needs at
        /// least three pieces and a higher one needs at least two. Any extra pieces are also
        /// consumed.
        /// </summary>
        public void ComposeWarPetEquipItem(int nTargetId, List<long> list)
        {
            list = list.Distinct().ToList();
            var tabItemCompoundBase = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(nTargetId);
            var tabWarPetEquip = DataInstance<Tab_WarPetEquip>.Instance.GetDataById(nTargetId);
            if (tabItemCompoundBase == null || tabWarPetEquip == null || list.Count <= 0)
            {
                return;
            }

            if (tabWarPetEquip.Quality <= 4)
            {
                if (list.Count < 3)
                {
                    return;
                }
            }
            else
            {
                if (list.Count < 2)
                {
                    return;
                }
            }

            // The required-item list ends at a negative id. Unlike the star cost lists, an id of
            // zero is still checked here.
            for (int i = 0; i < tabItemCompoundBase.RequireIDList.Count; i++)
            {
                if (tabItemCompoundBase.RequireIDList[i] < 0)
                {
                    break;
                }
                int count = GetItemBag().GetItemCountById(tabItemCompoundBase.RequireIDList[i]);
                if (count < tabItemCompoundBase.RequireNumList[i])
                {
                    return;
                }
            }

            var exp = 0;
            var dropItemIdList = new List<int>();
            var dropItemNumList = new List<int>();
            // Any unknown guid or wrongly graded piece aborts the whole compose before anything
            // changes. The collected experience is each piece's SkilledExp plus its reached
            // levels' LevelUpExp, and it becomes the last argument of CreateWarPetToUser.
            for (int i = 0; i < list.Count; i++)
            {
                var equipData = GetSMDWarPetEquipData(list[i]);
                if (equipData == null)
                {
                    return;
                }

                exp += equipData.SkilledExp;
                var tabWarPetEquip1 = DataInstance<Tab_WarPetEquip>.Instance.GetDataById(equipData.TabId);
                if (tabWarPetEquip1 == null || (tabWarPetEquip.Quality - 1) != tabWarPetEquip1.Quality)
                {
                    return;
                }

                for (int j = 1; j <= equipData.StrengthenLevel; j++)
                {
                    var tabWarPetEquipLevelUp = DataInstance<Tab_WarPetEquipLevelUp>.Instance.GetDataById(equipData.Component * Level_Max + j);
                    if (tabWarPetEquipLevelUp == null)
                    {
                        continue;
                    }

                    exp += tabWarPetEquipLevelUp.LevelUpExp;
                }

                // Star refunds are gathered and merged the same way as in DecomposeWarPetEquip, so
                // starred materials give back their upgrade items.
                for (int j = 1; j <= equipData.StarLevel; j++)
                {
                    var tabWarPetEquipStarLevelUp = DataInstance<Tab_WarPetEquipStarLevelUp>.Instance.GetDataById(equipData.Component * Level_Max + j);
                    if (tabWarPetEquipStarLevelUp == null)
                    {
                        continue;
                    }

                    for (int k = 0; k < tabWarPetEquipStarLevelUp.CostItemIdList.Count; k++)
                    {
                        if (tabWarPetEquipStarLevelUp.CostItemIdList[k] <= 0)
                        {
                            break;
                        }
                        var index = dropItemIdList.IndexOf(tabWarPetEquipStarLevelUp.CostItemIdList[k]);
                        if (index >= 0)
                        {
                            dropItemNumList[index] += tabWarPetEquipStarLevelUp.CostItemNumList[k];
                        }
                        else
                        {
                            dropItemIdList.Add(tabWarPetEquipStarLevelUp.CostItemIdList[k]);
                            dropItemNumList.Add(tabWarPetEquipStarLevelUp.CostItemNumList[k]);
                        }
                    }
                }
                
            }

            // One free slot is needed per distinct refund item. Failing this check returns before
            // any required item or material is removed.
            if (dropItemIdList.Count > 0)
            {
                if (AvailableBagSize < dropItemIdList.Count)
                {
                    SendServerTips("#{30008243}");
                    return;
                }
                
            }

            // Changes run in a fixed order: required items are deleted first, then the materials,
            // then refunds are granted and the target is created. A failed item deletion returns
            // before the materials are touched.
            for (int i = 0; i < tabItemCompoundBase.RequireIDList.Count; i++)
            {
                if (tabItemCompoundBase.RequireIDList[i] < 0)
                {
                    break;
                }
                if (!ItemOperator.DeleteItemById(this, tabItemCompoundBase.RequireIDList[i], (EItemDel)EItemDel.ECID_Equipment, tabItemCompoundBase.RequireNumList[i]))
                {
                    return;
                }
            }

            for (int i = 0; i < list.Count; i++)
            {
                DelWarPetEquipData(GetSMDWarPetEquipData(list[i]));
            }
            if (dropItemIdList.Count > 0)
            {
                for (int i = 0; i < dropItemIdList.Count; i++)
                {
                    ItemOperator.CreateItemToBag(this, dropItemIdList[i], dropItemNumList[i], true, (EItemSource)EItemSource.ECIST_COMPOSEEQUIP, false);
                }
            }
            ItemOperator.CreateWarPetToUser(this, nTargetId, 1, (EItemSource)EItemSource.ECIST_COMPOSEEQUIP, true, null, 0, 0, exp);
            Achievement_ComposeWarPetEquip();
            GC_NewCompound_Ret msg = new GC_NewCompound_Ret();
            msg.Result = true;
            msg.ItemId = nTargetId;
            msg.IsEquipCompound = false;
            GetPlayer().SendMessage(msg);

            // A second message reuses GC_DecomposeWarPetEquip so the client drops the consumed
            // materials. Its warPetEquipExp is left unset.
            var msgDecompose = new GC_DecomposeWarPetEquip();
            msgDecompose.DecomposeList.AddRange(list);
            GetPlayer().SendMessage(msgDecompose);

            LogSystem.PlayerDevelopment.Info("[ComposeWarPetEquipItem]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, EquipName: {7}, EquipTabId: {8}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, UserName, MenPai, Sex, Level, GetVipLvl(), tabWarPetEquip.Name, tabWarPetEquip.ID);
        }

        /// <summary>
        /// Returns true once the current count plus nCount exceeds 500. For example, 499 + 1 is not
        /// full, but 499 + 2 is.
        /// </summary>
        public bool IsWarPetBagFull(int nCount = 0)
        {
            return GetWarPetBagCount() + nCount > 500;
        }

        #region worldboss

        /// <summary>
        /// Posts a data request carrying this user's guid to the GlobalLogic service. Nothing in
        /// this method waits for or handles a reply.
        /// </summary>
        public void WorldBossDataOnLogin()
        {
            RequestWorldBossDataTask task = new RequestWorldBossDataTask();
            task.lUesrGuid = GetGuid().m_lGuid;
            CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.GlobalLogic, task);
        }
        /// <summary>
        /// Clears the cache and rebuilds it from list. Dictionary.Add throws if two entries share a
        /// BossId. Null optional lists are left out of the client message, but list itself must be
        /// non-null.
        /// </summary>
        public void InitBossDataList(List<SMDBossData> list, long lRefreshTime, long lLifeTime, List<long> ShenShiTuTengTimeList, List<int> ShenShiBossList)
        {
            m_DicWorldBossData.Clear();
            for (int i=0;i< list.Count;i++)
            {
                m_DicWorldBossData.Add(list[i].BossId, list[i]);
            }

            var msg = new GC_InitWorldBossData();
            msg.List.AddRange(list);
            msg.RefreshTime = lRefreshTime;
            msg.LifeTime = lLifeTime;
            if (ShenShiTuTengTimeList != null)
                msg.ShenShiTuTengTime.AddRange(ShenShiTuTengTimeList);
            if (ShenShiBossList != null)
                msg.ShenShiBossTime.AddRange(ShenShiBossList);
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// Creates a cache entry for an unknown boss, including empty attention and first-kill
        /// holders. It then updates respawn time, kill history and first killers, and sends the
        /// whole entry with isFirstKill.
        /// </summary>
        public void OnWorldBossDie(int nBossId, long lRespawnTime, int nData, long killTime, List<SMDBossKillInfo> list, List<SMDBossKillUser> killList,  bool isFirstKill)
        {
            SMDBossData data = null;
            if(!m_DicWorldBossData.TryGetValue(nBossId,out data))
            {
                data = new SMDBossData();
                data.AttentionInfo = new SMDBossAttention();
                data.BossId = nBossId;
                data.AttentionInfo.BossId = nBossId;
                data.FirstKillInfo = new SMDBossFirstKillInfo();
                data.FirstKillInfo.BossId = nBossId;
                data.FirstKillInfo.KillTime = killTime;
                m_DicWorldBossData.Add(nBossId, data);
            }

            // The first-kill time is overwritten only while no first killers are recorded. Once
            // KillUsers has an entry, that time stays fixed.
            if (data.FirstKillInfo.KillUsers.Count < 1)
            {
                data.FirstKillInfo.KillTime = killTime;
            }

            data.BossId = nBossId;
            data.RespawnTime = lRespawnTime;
            data.Data = nData;
            // Incoming kill records overwrite existing KillInfo slots by index and append past the
            // end. Cached slots beyond the incoming count stay as they were. KillerWorld and Camp
            // are copied only when marked Specified, so absent values keep their old ones.
            for (int i = 0; i < list.Count; i++)
            {
                if (i < data.KillInfo.Count)
                {
                    data.KillInfo[i].KillerName = list[i].KillerName;
                    data.KillInfo[i].KillTime = list[i].KillTime;
                    if (list[i].KillerWorldSpecified)
                    {
                        data.KillInfo[i].KillerWorld = list[i].KillerWorld;
                    }

                    if (list[i].CampSpecified)
                    {
                        data.KillInfo[i].Camp = list[i].Camp;
                    }
                }
                else
                {
                    SMDBossKillInfo info = new SMDBossKillInfo();
                    info.KillerName = list[i].KillerName;
                    info.KillTime = list[i].KillTime;
                    if (list[i].KillerWorldSpecified)
                    {
                        info.KillerWorld = list[i].KillerWorld;
                    }

                    if (list[i].CampSpecified)
                    {
                        info.Camp = list[i].Camp;
                    }
                    data.KillInfo.Add(info);
                } 
            }

            // Each call appends killList to the first-kill users without checking for duplicates.
            // CanGetFirstKillItem and GetWorldBossReward later search this list by guid.
            for(int i=0;i< killList.Count;i++)
            {
                SMDBossKillUser user = new SMDBossKillUser();
                user.Guid = killList[i].Guid;
                user.UserName = killList[i].UserName;
                data.FirstKillInfo.KillUsers.Add(user);
            }
            var msg = new GC_WorldBossDie();
            msg.IsFirstKill = isFirstKill;
            msg.BossData = data;
            GetPlayer().SendMessage(msg);

        }
        
        /// <summary>
        /// Among cached bosses whose Tab_WorldBoss row is in nSceneId and whose Class / 100 equals
        /// 6, RespawnTime is set to -1. The client message is sent even when no boss matched.
        /// </summary>
        public void OnWorldBossRefresh(int nSceneId)
        {
            var iter = m_DicWorldBossData.GetEnumerator();
            while (iter.MoveNext())
            {
                var TabData = DataInstance<Tab_WorldBoss>.Instance.GetDataById(iter.Current.Key);
                if(TabData == null)
                {
                    continue;
                }

                if(TabData.SceneID != nSceneId)
                {
                    continue;
                }

                if(TabData.Class/100 != 6)
                {
                    continue;
                }

                iter.Current.Value.RespawnTime = -1;
                
            }
            iter.Dispose();

            var msg = new GC_WorldBossRefresh();
            msg.SceneId = nSceneId;
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// This updates only the cached boss whose id is nBossId, and only if it lies in nSceneId,
        /// has Class / 100 equal to 8 and has RefreshType 3. The message is sent either way.
        /// </summary>
        public void OnWorldBossRefreshOneBoss(int nSceneId, int nBossId)
        {
            var iter = m_DicWorldBossData.GetEnumerator();
            while (iter.MoveNext())
            {
                var TabData = DataInstance<Tab_WorldBoss>.Instance.GetDataById(iter.Current.Key);
                if (TabData == null)
                {
                    continue;
                }

                if (TabData.SceneID != nSceneId)
                {
                    continue;
                }

                if (TabData.Class / 100 != 8 || TabData.RefreshType != 3)
                {
                    continue;
                }

                    if (TabData.Id == nBossId)
                        iter.Current.Value.RespawnTime = -1;
            }
            iter.Dispose();

            var msg = new GC_WorldBossRefreshOneBoss();
            msg.SceneId = nSceneId;
            msg.BossId = nBossId;
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// Forwards the boss id list to the client without touching the cache.
        /// </summary>
        public void OnWanMoMiJingBossRefresh(int nSceneId, List<int> list)
        {
            var msg = new GC_WanMoMiJingRefresh();
            msg.SceneId = nSceneId;
            msg.BossId.AddRange(list);
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// Upserts each boss into the cache, replacing the cached object with the one passed in.
        /// RefreshTime and LifeTime are set on the message only when they are positive.
        /// </summary>
        public void OnWanMoDaoBossRefresh(List<SMDBossData> vList, long lRefreshTime, long lLifeTime, List<long> lShenShiBossTimeList, List<long> lShenShiTuTengTimeList)
        {
            var msg = new GC_WanMoDaoBossRefresh();

            if (vList != null)
            {
                for (int i = 0; i < vList.Count; i++)
                {
                    var smd = vList[i];
                    if (m_DicWorldBossData.ContainsKey(smd.BossId))
                    {
                        m_DicWorldBossData[smd.BossId] = smd;
                    }
                    else
                    {
                        m_DicWorldBossData.Add(smd.BossId, smd);
                    }
                }

                msg.BossDataList.AddRange(vList);
            }

            if(lRefreshTime > 0)
                msg.RefreshTime = lRefreshTime;

            if (lLifeTime > 0)
                msg.LifeTime = lLifeTime;

            msg.ShenShiBossTime.AddRange(lShenShiBossTimeList);
            msg.ShenShiTuTengTime.AddRange(lShenShiTuTengTimeList);
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// Upserts the given bosses in the same way as OnWanMoDaoBossRefresh. The message carries
        /// only these bosses, not the whole cache.
        /// </summary>
        public void AddWanMoDaoBossData(List<SMDBossData> vList)
        {
            for(int i=0;i<vList.Count;i++)
            {
                if(!m_DicWorldBossData.ContainsKey(vList[i].BossId))
                {
                    m_DicWorldBossData.Add(vList[i].BossId, vList[i]);
                }
                else
                {
                    m_DicWorldBossData[vList[i].BossId] = vList[i];
                }
            }

            var msg = new GC_WanMoDaoBossRefresh();
            msg.BossDataList.AddRange(vList);
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// Sends every cached boss in a single message so a reconnected client can rebuild its
        /// view.
        /// </summary>
        public void OnClientReconnectSyncBossData()
        {
            List<SMDBossData> vList = new List<SMDBossData>();
            var iter = m_DicWorldBossData.GetEnumerator();
            while(iter.MoveNext())
            {
                vList.Add(iter.Current.Value);
            }
            iter.Dispose();

            var msg = new GC_WanMoDaoBossRefresh();
            msg.BossDataList.AddRange(vList);
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// Unknown ids are ignored and get no reply. Data takes nCount, and the kill history is
        /// capped at five by dropping the oldest entry at index 0 before appending. Five entries
        /// plus one new entry still leave five.
        /// </summary>
        public void RefreshBossData(int nId, int nCount, SMDBossKillInfo vInfo)
        {
            SMDBossData data = null;
            if(!m_DicWorldBossData.TryGetValue(nId,out data))
            {
                return;
            }

            data.Data = nCount;
            if(vInfo != null)
            {
                if (data.KillInfo.Count >= 5)
                {
                    data.KillInfo.RemoveAt(0);
                }
                data.KillInfo.Add(vInfo);
            }

            var msg = new GC_WorldBossDie();
            msg.BossData = data;
            msg.IsFirstKill = false;
            GetPlayer().SendMessage(msg);
        }
        
        public void RefreshTuTengTime(long lRefreshTime, long lLifeTime)
        {
            var msg = new CG_RefreshTuTengTime();
            msg.RefreshTime = lRefreshTime;
            msg.LifeTime = lLifeTime;
            GetPlayer().SendMessage(msg);
        }
        public void RefreshShenShiTuTengTime(int Index, long Time)
        {
            var msg = new CG_RefreshShenShiTuTengTime();
            msg.Index = Index;
            msg.Time = Time;
            GetPlayer().SendMessage(msg);
        }


        public void RefreshShenShiBossTime(int RoleBaseId, int Type)
        {
            var msg = new GC_RefreshShenShiBoss();
            msg.RoleBaseId = RoleBaseId;
            msg.Type = Type;
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// Grants the row's money unless MoneyType is -1. The reply is sent whether or not money
        /// was given.
        /// </summary>
        public void OnWorldBossLike(int nId)
        {
            var tab = DataInstance<Tab_WorldBossLike>.Instance.GetDataById(nId);
            if (tab == null)
            {
                return;
            }

            if(tab.MoneyType != -1)
            this.AddMoney((MONEYTYPE)tab.MoneyType, tab.MoneyNum, (EMoneySource)EMoneySource.ECID_WORLDBOSS_LIKE, true, false);

            GC_BossFirstKillLike_Ret msg = new GC_BossFirstKillLike_Ret();
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// Counts the bag slots a claim needs and returns false when the boss has no table row or
        /// cache entry. First-kill items count only if this player is in KillUsers, and entries of
        /// -1 or 160000057 are skipped. Every kill item except -1 always counts. If space is short,
        /// it sends RetType 2 before returning false.
        /// </summary>
        bool CanGetFirstKillItem(int nId)
        {
            int iItemCount = 0;
            Tab_WorldBoss boss = DataInstance<Tab_WorldBoss>.Instance.GetDataById(nId);
            if (boss == null)
            {
                return false;
            }

            bool bFirstKill = false;
            SMDBossData data = null;
            if (!m_DicWorldBossData.TryGetValue(nId, out data))
                return false;
            SMDBossFirstKillInfo info = data.FirstKillInfo;
            if (info.KillUsers != null && info.KillUsers.Count >= 1)
            {
                for (int i = 0; i < info.KillUsers.Count; i++)
                {
                    if (info.KillUsers[i].Guid == GetGuid().m_lGuid)
                    {
                        bFirstKill = true;
                        break;
                    }
                }
            }

            if (bFirstKill)
            {
                for (int i = 0; i < boss.FirstKillItemIDList.Count; i++)
                {
                    if (boss.FirstKillItemIDList[i] == -1)
                        continue;
                    if (boss.FirstKillItemIDList[i] == 160000057)
                        continue;
                    iItemCount++;
                }
            }

            //击杀奖励
            for (int i = 0; i < boss.KillItemIDList.Count; i++)
            {
                if (boss.KillItemIDList[i] == -1)
                    continue;
                iItemCount++;
            }

            if (AvailableBagSize < iItemCount)
            {
                var msg = new GC_GetBossFirstKillReward_Ret();
                msg.RetType = 2;
                GetPlayer().SendMessage(msg);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The claim succeeds at most once per boss. A stored mission value above zero at
        /// GetRewardMdId rejects it, and a successful claim writes that value at the end.
        /// </summary>
        public void GetWorldBossReward(int nId)
        {
            var boss = DataInstance<Tab_WorldBoss>.Instance.GetDataById(nId);
            if (boss == null)
            {
                return;
            }


            var flagValue = GetMissionMD((EMissionDataId)boss.GetRewardMdId);
            if (flagValue > 0)
            {
                return;
            }

            // The claim window opens at server open plus the Param days of config row 8000 and
            // closes at row 8002's day count. Both ends are strict. Outside the window, nothing
            // happens and no reply is sent.
            var beginTime = DBConfig.ServerOpenTime.AddDays(DataInstance<Tab_ClientConfig>.Instance.GetDataById(8000).Param);
            var endtime = DBConfig.ServerOpenTime.AddDays(DataInstance<Tab_ClientConfig>.Instance.GetDataById(8002).Param);
            // The server time is treated as milliseconds and multiplied by 10,000 to get DateTime
            // ticks, since one tick is 100 nanoseconds.
            var nowTime = new DateTime(ServerHelper.GetServerTime() * 10000);
            if (endtime > nowTime && beginTime < nowTime)
            {
                bool bFirstKill = false;
                SMDBossData data = null;
                if (!m_DicWorldBossData.TryGetValue(nId, out data))
                    return;
                SMDBossFirstKillInfo info = data.FirstKillInfo;
                if (info.KillUsers != null && info.KillUsers.Count >= 1)
                {
                    for (int i = 0; i < info.KillUsers.Count; i++)
                    {
                        if (info.KillUsers[i].Guid == GetGuid().m_lGuid)
                        {
                            bFirstKill = true;
                            break;
                        }
                    }
                }

                // The bag-space check runs before any grant, so a full bag gets the RetType 2
                // reply and leaves the claim flag unset.
                if (!CanGetFirstKillItem(nId))
                {
                    return;
                }

                if (bFirstKill)
                {
                    for (int i = 0; i < boss.FirstKillItemIDList.Count; i++)
                    {
                        // Item id 160000057 is never placed in the bag. It instead posts a global
                        // lucky-packet task built from Tab_GuildRedPacket row 300, with
                        // AwardList[0] as the amount and boss.Param choosing the Tab_RoleBaseAttr
                        // row whose Level fills Recharge. A missing row returns at once, before
                        // the later items and the claim flag.
                        if (boss.FirstKillItemIDList[i] == -1)
                            continue;
                        else if (boss.FirstKillItemIDList[i] == 160000057)
                        {
                            var redpack = DataInstance<Tab_GuildRedPacket>.Instance.GetDataById(300);
                            if (redpack != null)
                            {
                                CreateGlobalLuckyPacketTask task = new CreateGlobalLuckyPacketTask();
                                task.CharGuid = GetGuid().m_lGuid;
                                SMDGuildLuckyPacket pack = new SMDGuildLuckyPacket();
                                pack.Type = (int)CreateGlobalLuckyPacket.FIRSTKILLBOSS;
                                pack.Time = ServerHelper.GetServerTime() * 10000;
                                pack.State = (int)GuildLuckyPacketState.GLPS_LUCKORPOT;
                                pack.Desc = DataInstance<Tab_ClientConfig>.Instance.GetDataById(20004)?.StringParam ?? "";
                                pack.MoneyType = (int)MONEYTYPE.MT_YINLIANG;
                                pack.CopyReceiverGuid.Clear();
                                pack.CopyReceiverName.Clear();
                                pack.CopyReceiverMenPai.Clear();
                                pack.CopyReceiverSex.Clear();
                                pack.SenderGuid = GetGuid().m_lGuid;
                                pack.SenderName = UserName;
                                pack.SenderMemPai = MenPai;
                                pack.Sex = Sex;
                                pack.Content = redpack.FirstName;
                                pack.Announcement = redpack.FirstNotice.ToString();
                                pack.MoneyNum = redpack.AwardList[0];
                                var tabLvl = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(boss.Param);
                                if(tabLvl == null)
                                {
                                    return;
                                }
                                pack.Recharge = tabLvl.Level;

                                task.LuckyPacket = pack;
                                CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.GlobalLogic, task);
                            }
                        }
                        else
                        {
                            // A first-kill item with no Tab_CommonItem row is skipped. Items are
                            // created from the parallel count list at the same index, and only
                            // rows with LogType 1 are logged.
                            var tabCommon = DataInstance<Tab_CommonItem>.Instance.GetDataById(boss.FirstKillItemIDList[i]);
                            if (tabCommon == null)
                            {
                                continue;
                            }
                            ItemOperator.CreateItemToBag(this, boss.FirstKillItemIDList[i], boss.FirstKillItemCountList[i], true, (EItemSource)EItemSource.ECIST_MEETBOSSREWARD, false);
                            if (tabCommon.LogType == 1)
                            {
                                LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ClassID: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: {11}, Quality: {12}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), DBConfig.WorldId, 1/*count*/, 1/*nowitemcount*/, tabCommon.ClassID, tabCommon.Name, (EItemSource)EItemSource.ECIST_MEETBOSSREWARD, Level, tabCommon.Id, 0/*star*/, tabCommon.Quality);
                            }
                        }
                    }
                }
                else
                {
                    // A player who is not a first killer must have the boss's mission flag set
                    // when WorldBossKillMFid falls inside the listed range, or nothing is granted.
                    // Ids outside that range are not checked.
                    if (boss.WorldBossKillMFid >= (int)EMissionFlagId.EMFID_ENTERWANMODAO_BOSS &&  boss.WorldBossKillMFid <= (int)EMissionFlagId.EMFID_BOSSKILL_MENAXIADAO)
                    {
                        var id = (EMissionFlagId)boss.WorldBossKillMFid;
                        if(!GetMissionMF(id))
                        {
                            return;
                        }
                    }
                }

                // Kill items go to every player who reaches this point. Rows of -1 and ids with no
                // Tab_CommonItem row are skipped, and counts come from KillItemCountList at the
                // same index.
                for (int i = 0; i < boss.KillItemIDList.Count; i++)
                {
                    if (boss.KillItemIDList[i] == -1)
                        continue;

                    var tabCommon = DataInstance<Tab_CommonItem>.Instance.GetDataById(boss.KillItemIDList[i]);
                    if (tabCommon == null)
                    {
                        continue;
                    }
                    ItemOperator.CreateItemToBag(this, boss.KillItemIDList[i], boss.KillItemCountList[i], true, (EItemSource)EItemSource.ECIST_MEETBOSSREWARD, false);
                    if (tabCommon.LogType == 1)
                    {
                        LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ClassID: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: {11}, Quality: {12}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), DBConfig.WorldId, 1/*count*/, 1/*nowitemcount*/, tabCommon.ClassID, tabCommon.Name, (EItemSource)EItemSource.ECIST_MEETBOSSREWARD, Level, tabCommon.Id, 0/*star*/, tabCommon.Quality);
                    }
                }

                // The stored value records whether the claim was a first-kill claim or a
                // participation claim.
                if (bFirstKill)
                    SetMissionMD((EMissionDataId)boss.GetRewardMdId, (int)EMissionDataValue.EMDV_GET_FIRSTKILL);
                else
                    SetMissionMD((EMissionDataId)boss.GetRewardMdId, (int)EMissionDataValue.EMDV_GET_JOIN);

                // RetType 0 tells the client the claim succeeded.
                var msg = new GC_GetBossFirstKillReward_Ret();
                msg.RetType = 0;
                GetPlayer().SendMessage(msg);
            }


        }

        #endregion
    }
}
