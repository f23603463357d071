/*
 * Runs a per-player relic shop. AddWeightShopData draws one shop entry from a candidate list by
 * configured weight and writes it into the player's RelicShopData list, using
 * GetRelicShopDataIndex to find or append the slot keyed by TabId. The CheckTaiGuRelic predicates
 * each compare one part of the player's progress, bag or currencies with the ParamList,
 * ParamItemIdList or ItemIDList of a shop entry and return a bool. BuyTaiGuRelic, BuyRMBTaiGuRelic
 * and RefTaiGuRelic all act on the same RelicShopData entries from GetTaiGuRelicData. They read or
 * change BuyCount, ItemValidTime and RefStatus and send the updated state to the client. The last
 * few members are read-only accessors for team fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Linq;
using static LogSystem;


namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// 权重复合数据
        /// </summary>
        /// <param name="relicShopDataList"></param>
        /// <param name="shopList"></param>
        private void AddWeightShopData(List<RelicShopData> relicShopDataList, List<int> shopList, bool IsWeight = true)
        {
            // Picks one entry from shopList. The chance of each entry is its Weight over the sum
            // of all weights, and the picked id is removed from shopList, so calling this again on
            // the same list cannot pick it twice.
            int totalWeight = 0;
            int deleteListIndex = -1;
            int i = 0;
            for (i = 0; i < shopList.Count; ++i)
            {
                Tab_TaiGuRelicShopItem shopItemTab = DataInstance<Tab_TaiGuRelicShopItem>.Instance.GetDataById(shopList[i]);
                totalWeight += shopItemTab.Weight;
            }
            // The roll is the random int reduced modulo the total weight. For example, weights 3,
            // 5 and 2 give a total of 10 and a roll in 0..9.
            int _weight = RandomHelper.Instance.NextInt() % totalWeight;
            int weightValue = 0;
            // Walks the running sum of weights and stops at the first entry whose cumulative
            // weight is not below the roll. With weights 3, 5, 2 and a roll of 4, the first entry
            // is skipped (4 > 3) and the second is taken (4 <= 8). When IsWeight is false, the
            // roll is ignored and the first entry in shopList is always taken.
            for (i = 0; i < shopList.Count; ++i)
            {
                Tab_TaiGuRelicShopItem shopItemTab = DataInstance<Tab_TaiGuRelicShopItem>.Instance.GetDataById(shopList[i]);
                weightValue += shopItemTab.Weight;
                if (IsWeight)
                {
                    if (_weight > weightValue)
                        continue;
                }
                // Finds the player's existing record for this TabId or appends a new one. Either
                // way the index is valid for the writes below.
                int shopDataIndex = GetRelicShopDataIndex(relicShopDataList, shopList[i]);
                relicShopDataList[shopDataIndex].TabId = shopList[i];
                // A fresh push resets the purchase counter and counts one more push for this
                // entry.
                relicShopDataList[shopDataIndex].BuyCount = 0;
                relicShopDataList[shopDataIndex].PushCount += 1;
                // The configured valid time and cooling time are multiplied by 60*60*1000, which
                // converts hours into milliseconds before adding them to NowTime. For example, 2
                // hours becomes NowTime + 7,200,000.
                relicShopDataList[shopDataIndex].ItemValidTime
                    = NowTime + shopItemTab.ItemValidTime * 60 * 60 * 1000;
                relicShopDataList[shopDataIndex].CoolingTime = NowTime + shopItemTab.CoolingTime * 60 * 60 * 1000;
                deleteListIndex = i;
                break;
            }
            // The index stays -1 only when no entry was chosen, and then shopList is left
            // unchanged.
            if (deleteListIndex != -1)
            {
                shopList.RemoveAt(deleteListIndex);
            }
        }

        /// <summary>
        /// Linear search by TabId. When no record has the id, a new default RelicShopData is
        /// appended and its index is returned. The method therefore never returns -1, but it may
        /// grow the list, and the new record's TabId stays at its default until the caller sets it.
        /// </summary>
        public int GetRelicShopDataIndex(List<RelicShopData> relicShopDataList, int tabId)
        {
            int tabIdIndex = -1;
            for (int i = 0; i < relicShopDataList.Count; ++i)
            {
                if (relicShopDataList[i].TabId == tabId)
                {
                    tabIdIndex = i;
                    break;
                }
            }
            if (tabIdIndex == -1)
            {
                relicShopDataList.Add(new RelicShopData());
                tabIdIndex = relicShopDataList.Count - 1;
            }
            return tabIdIndex;
        }

        /// <summary>
        /// 检查神武
        /// </summary>
        /// <param name="shopItemTab"></param>
        /// <returns></returns>
        private bool CheckTaiGuRelicWing(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // Returns true only when the wing's current level takes the shop entry's first item as
            // its payment, and the bag plus the warehouse together hold fewer than the required
            // PayItem count.
            Tab_WingBase vTabWingBase = Wing_GetWingDataByLevel(Wing_GetBigLevel(), Wing_GetSmallLevel());
            if (vTabWingBase == null)
            {
                return false;
            }
            //isuse 9433 神武，配置的献祭道具和块级配置献祭的道具不同时不洗练，防止因配置错误导致浪费神武的突破道具
            if (vTabWingBase.PayItemID != shopItemTab.ItemIDList[0])
            {
                return false;
            }
            // The bag alone is checked first. If the bag already covers the cost, the warehouse
            // lookup is skipped.
            int nCout = GetItemBag().GetItemCountById(shopItemTab.ItemIDList[0]);
            if (nCout >= vTabWingBase.PayItem)
            {
                return false;
            }
            //增加仓库课突破物品判断
            nCout += GetItemBag().GetWarehouseItemCountById(shopItemTab.ItemIDList[0]);
            if (nCout >= vTabWingBase.PayItem)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 检查全身宝石
        /// </summary>
        /// <param name="shopItemTab"></param>
        /// <returns></returns>
        private bool CheckTaiGuRelicDiamond(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // ParamList[0] names the target gem. The result is true as soon as any inlaid gem of
            // the same SetType has a lower DiamondLevel than the target.
            Tab_DiamondBase item = DataInstance<Tab_DiamondBase>.Instance.GetDataById(shopItemTab.ParamList[0]);
            if (item == null)
            {
                return false;
            }
            List<SMDEquipInlayUnit> tabInlayUnit = GetEquipInlayData();
            if (tabInlayUnit == null || tabInlayUnit.Count < 1)
            {
                return false;
            }
            for (int i = 0; i < tabInlayUnit.Count; ++i)
            {
                List<int> tabSlotArrayInlayUnit = tabInlayUnit[i].SlotArray;
                // Equipment with no slot array, or an empty one, cannot hold a lower gem, so it is
                // skipped.
                if (tabSlotArrayInlayUnit == null || tabSlotArrayInlayUnit.Count < 1)
                    continue;
                for (int j = 0; j < tabSlotArrayInlayUnit.Count; j++)
                {
                    Tab_DiamondBase diamondBase = DataInstance<Tab_DiamondBase>.Instance.GetDataById(tabSlotArrayInlayUnit[j]);
                    if (diamondBase == null)
                        continue;
                    if (diamondBase.SetType != item.SetType)
                        continue;
                    if (diamondBase.DiamondLevel < item.DiamondLevel)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 检查全身强化石
        /// </summary>
        /// <param name="shopItemTab"></param>
        /// <returns></returns>
        private bool CheckTaiGuRelicStone(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // Looks only at set stones whose ItemId equals ParamList[0]. The first match seeds
            // both the max and the min level, and the min is never updated after that.
            List<SMDSuitData> suitDataList = GetEquipSuitData();
            int stopMaxLevel = -1;
            int stopMinLevel = -1;
            for (int j = 0; j < suitDataList.Count; ++j)
            {
                List<SMDSuitStone> staList = suitDataList[j].SuitStoneList;
                if (staList == null || staList.Count <= 0)
                    continue;
                for (int k = 0; k < staList.Count; k++)
                {
                    SMDSuitStone stone = staList[k];
                    if (shopItemTab.ParamList[0] != stone.ItemId)
                        continue;
                    if (stopMaxLevel == -1)
                    {
                        stopMaxLevel = stone.Level;
                        stopMinLevel = stone.Level;
                    }
                    else
                    {
                        if (stopMaxLevel < stone.Level)
                            stopMaxLevel = stone.Level;

                        // True once a later matching stone has a level different from the first
                        // match and the running max is still below ParamList[1]. For example,
                        // levels 3 then 5 with ParamList[1] = 6 give max 5, 3 != 5 and 5 < 6, so
                        // the result is true. A single matching stone always yields false.
                        if (stopMinLevel != stone.Level && stopMaxLevel < shopItemTab.ParamList[1])
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 检查全身制作神玉
        /// </summary>
        /// <param name="shopItemTab"></param>
        /// <returns></returns>
        private bool CheckTaiGuRelicGemShenYu(Tab_TaiGuRelicShopItem shopItemTab)
        {
            List<SMDSuitData> suitDataList = GetEquipSuitData();
            for (int j = 0; j < suitDataList.Count; ++j)
            {
                List<SMDSuitStone> staList = suitDataList[j].SuitStoneList;
                if (staList != null && staList.Count > 0)
                {
                    for (int k = 0; k < staList.Count; k++)
                    {
                        SMDSuitStone stone = staList[k];
                        // Looks up the table row for the stone's next level, indexed by set
                        // position j, stone position k and level + 1. A null row means there is no
                        // next level, so the stone is skipped.
                        Tab_EquipSetStone tabEquipSetStone = PropertyCalc.GetSetStoneTabData(j, k, stone.Level + 1);
                        if (tabEquipSetStone == null)
                            continue;
                        // Only upgrades that need a second material count. A row whose second cost
                        // is zero or less is ignored.
                        if (tabEquipSetStone.LevelUpItemCountList[1] <= 0)
                            continue;

                        // The stone qualifies only if the bag already covers the first material.
                        // The method returns true when that holds but the bag is short of the
                        // second material.
                        bool SuitIsCanUpLevel = GetItemBag().GetItemCountById(tabEquipSetStone.LevelUpItemIdList[0])
                                                >= tabEquipSetStone.LevelUpItemCountList[0];
                        if (!SuitIsCanUpLevel)
                            continue;

                        bool SuitIsCanUpLevelByStone = GetItemBag().GetItemCountById(tabEquipSetStone.LevelUpItemIdList[1])
                        >= tabEquipSetStone.LevelUpItemCountList[1];
                        if (!SuitIsCanUpLevelByStone)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 检查符文镶嵌
        /// </summary>
        /// <param name="shopItemTab"></param>
        /// <returns></returns>
        private bool CheckTaiGuRelicRune(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // With nothing equipped the result is false. Otherwise the result is true only if none
            // of the listed rune ids is equipped or sitting in the rune bag.
            List<SMDRuneDataUnit> equipedRuneList = GetEquipedRuneList();
            if (equipedRuneList == null || equipedRuneList.Count <= 0)
                return false;
            List<SMDRuneDataUnit> runeBagList = GetRuneBagList();
            for (int n = 0; n < shopItemTab.ParamItemIdList.Count; ++n)
            {
                // A non-positive id ends the list. Ids with no Tab_RuneAttr row are ignored and do
                // not affect the result.
                if (shopItemTab.ParamItemIdList[n] <= 0)
                    break;
                Tab_RuneAttr vItemTable = DataInstance<Tab_RuneAttr>.Instance.GetDataById(shopItemTab.ParamItemIdList[n]);
                if (vItemTable == null)
                    continue;
                //比较已装备的所有符文
                for (int i = 0; i < equipedRuneList.Count; ++i)
                {
                    if (equipedRuneList[i].Id <= 0)
                        continue;
                    if (equipedRuneList[i].Id == shopItemTab.ParamItemIdList[n])
                    {
                        // Owning any listed rune, equipped or in the bag, makes the entry fail
                        // immediately.
                        return false;
                    }
                }
                //比较符文背包
                for (int i = 0; i < runeBagList.Count; ++i)
                {
                    if (runeBagList[i].Id <= 0)
                        continue;
                    if (runeBagList[i].Id == shopItemTab.ParamItemIdList[n])
                    {
                        return false;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// 检查High品质开S符文
        /// </summary>
        /// <param name="shopItemTab"></param>
        /// <returns></returns>
        private bool CheckTaiGuRelicRuenS(Tab_TaiGuRelicShopItem shopItemTab)
        {
            List<SMDRuneDataUnit> equipedRuneList = GetEquipedRuneList();
            if (equipedRuneList == null || equipedRuneList.Count <= 0)
                return false;
            // Counts equipped runes whose item Quality is at least ParamList[0] and returns false
            // as soon as the count reaches ParamList[1]. For example, with ParamList = [5, 3] and
            // two qualifying runes, the result is true.
            int haveNum = 0;
            for (int i = 0; i < equipedRuneList.Count; ++i)
            {
                // Runes with no Tab_CommonItem row are not counted.
                Tab_CommonItem vItemTable = DataInstance<Tab_CommonItem>.Instance.GetDataById(equipedRuneList[i].Id);
                if (vItemTable == null ||
                    vItemTable.Quality < shopItemTab.ParamList[0])
                    continue;
                haveNum++;
                if (haveNum >= shopItemTab.ParamList[1])
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 检查装备橙色橙魂
        /// </summary>
        /// <param name="shopItemTab"></param>
        /// <returns></returns>
        private bool CheckTaiGuRelicJuHun(Tab_TaiGuRelicShopItem shopItemTab)
        {
            List<SMDJuHunDataUnit> equipedJuHunList = GetEquipedJuHunList();
            if (equipedJuHunList == null || equipedJuHunList.Count <= 0)
                return false;
            // Uses the same counting rule as the rune check, applied to equipped JuHun. It is true
            // while fewer than ParamList[1] equipped items reach quality ParamList[0].
            int haveNum = 0;
            for (int i = 0; i < equipedJuHunList.Count; ++i)
            {
                Tab_CommonItem vItemTable = DataInstance<Tab_CommonItem>.Instance.GetDataById(equipedJuHunList[i].Id);
                if (vItemTable == null ||
                    vItemTable.Quality < shopItemTab.ParamList[0])
                    continue;
                haveNum++;
                if (haveNum >= shopItemTab.ParamList[1])
                {
                    return false;
                }
            }
            return true;
        }

        private bool CheckTaiGuRelicJuHunTianHunZhu(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // The count covers every configured Tab_JuHunAttr row, filtered by ParamList[0]. A
            // value of 1 keeps only Type 2, a value of 2 keeps Types 2 and 4, and any other value
            // keeps every type.
            List<SMDJuHunDataUnit> vJuHunBagList = GetJuHunBagList();
            List<SMDJuHunDataUnit> vEquipedJuHunList = GetEquipedJuHunList();
            if (vEquipedJuHunList == null || vEquipedJuHunList.Count <= 0)
            { return false; }
            int nCount = 0;
            foreach (KeyValuePair<int, Tab_JuHunAttr> juhun in DataInstance<Tab_JuHunAttr>.Instance.GetData())
            {
                if (shopItemTab.ParamList[0] == 1 && juhun.Value.Type != 2)
                { continue; }
                else if (shopItemTab.ParamList[0] == 2 && juhun.Value.Type != 2 && juhun.Value.Type != 4)
                { continue; }
                // An equipped match adds at most 1 per attribute row because of the break. Bag
                // matches add 1 for each copy, so three copies in the bag add 3.
                for (int i = 0; i < vEquipedJuHunList.Count; ++i)
                {
                    if (vEquipedJuHunList[i].Id == juhun.Value.ID)
                    {
                        ++nCount;
                        break;
                    }

                }
                for (int i = 0; i < vJuHunBagList.Count; ++i)
                {
                    if (vJuHunBagList[i].Id == juhun.Value.ID)
                    {
                        ++nCount;
                    }
                }
            }
            // True when the combined equipped and bag count is below ParamList[1].
            if (nCount < shopItemTab.ParamList[1])
            { return true; }
            else
            { return false; }
        }

        /// <summary>
        /// 检查装备洗练
        /// </summary>
        /// <param name="shopItemTab"></param>
        /// <returns></returns>
        private bool CheckTaiGuRelicEquipXiLian(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // An empty or null refinement list means there is nothing to judge, so the result is
            // false.
            List<long> vXiLianlist = GetXiLianAttrAndValueList();
            if (vXiLianlist == null || vXiLianlist.Count <= 0)
            { return false; }
            // goodCount restarts for each of the TEN_TIMES_PRATISE_COUNT results. Within one
            // result, the four values whose remainder modulo 10 is below ParamList[0] are counted.
            for (int i = 0; i < TEN_TIMES_PRATISE_COUNT; ++i)
            {
                int goodCount = 0;
                for (int j = 0; j < 4; ++j)
                {
                    long infoAttr = GetXiLianAttrAndValue(i, j);
                    if (infoAttr % 10 >= shopItemTab.ParamList[0])
                    { continue; }
                    ++goodCount;
                    // True once that count exceeds ParamList[1] within a single result. For
                    // example, with ParamList = [4, 2], three values ending in 0..3 give 3 > 2, so
                    // the result is true.
                    if (goodCount > shopItemTab.ParamList[1])
                    { return true; }
                }
            }
            return false;
        }

        private bool CheckTaiGuRelicPetShouHun(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // An unknown soul stone id gives false. A missing player unit, or one below the
            // configured Level, gives true.
            Tab_PetSoulStone petSoul = DataInstance<Tab_PetSoulStone>.Instance.GetDataById(shopItemTab.ParamList[0]);
            if (petSoul == null)
            { return false; }
            SMDPetSoulStoneUnit petSoulUnit = GetPetSoulStoneUnit(shopItemTab.ParamList[0]);
            if (petSoulUnit != null && petSoulUnit.Level >= petSoul.Level)
            { return false; }
            return true;
        }
        private bool CheckTaiGuRelicPetLevel(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // The pet table row is keyed by PetLevel. The result is true when (Step,
            // PetSmallLevel) does not pass (ParamList[0], ParamList[1]). For example, step 2,
            // small level 5 against [2, 7] gives true, and against [2, 4] gives false.
            Tab_PetBase tabPet = DataInstance<Tab_PetBase>.Instance.GetDataById(PetLevel);
            if (tabPet == null)
            { return false; }
            if (tabPet.Step > shopItemTab.ParamList[0])
            { return false; }
            if (tabPet.Step == shopItemTab.ParamList[0] && PetSmallLevel > shopItemTab.ParamList[1])
            { return false; }
            return true;
        }
        private bool CheckPetShengLingLevel(Tab_TaiGuRelicShopItem shopItemTab)
        {
            List<SMDShengLingUnit> vShengLingLData = ShengLingData;
            if (vShengLingLData == null || vShengLingLData.Count <= 0)
            { return false; }
            // Only units at level ParamList[0] or higher are considered. Units with no base row
            // are skipped.
            for (int i = 0; i < vShengLingLData.Count; ++i)
            {
                Tab_ShengLingBase vShengLing = DataInstance<Tab_ShengLingBase>.Instance.GetDataById(vShengLingLData[i].Id);
                if (vShengLing == null)
                    continue;
                if (vShengLingLData[i].Level < shopItemTab.ParamList[0])
                    continue;

                // The level-up row id is 100000 + Id * Level_Max + Level. A missing row ends the
                // whole check with false, even if later units would qualify.
                int tabLevelUpId = 100000 + (vShengLingLData[i].Id * Level_Max + vShengLingLData[i].Level);
                Tab_ShengLingLevelUp tabLevelUp = DataInstance<Tab_ShengLingLevelUp>.Instance.GetDataById(tabLevelUpId);
                if (tabLevelUp == null)
                { return false; }
                // Counts the bag and the warehouse together. The result is true for the first
                // qualifying unit that cannot afford its next level-up.
                int itemCount = GetItemBag().GetItemCountByIdAndWarehouse(tabLevelUp.ItemId);
                if (itemCount < tabLevelUp.ItemCount)
                { return true; }
            }
            return false;
        }

        private bool CheckTaiGuRelicCard(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // Scans every chapter card row. A row is skipped only when both its ChapterID differs
            // from ParamList[0] and its InitQuality differs from ParamList[1], so matching either
            // value is enough to test it.
            Dictionary<int, Tab_ChapterCardBase>.Enumerator enumerator = DataInstance<Tab_ChapterCardBase>.Instance.GetData().GetEnumerator();
            bool cardIsBig = false;
            while (enumerator.MoveNext())
            {
                if (enumerator.Current.Value.ChapterID != shopItemTab.ParamList[0]
                    && enumerator.Current.Value.InitQuality != shopItemTab.ParamList[1])
                {
                    continue;
                }
                // A card level of 0 makes the result true. The enumerator is disposed explicitly
                // after the loop.
                if (GetCardLevel(enumerator.Current.Value.ID) == 0)
                {
                    cardIsBig = true;
                    break;
                }
            }
            enumerator.Dispose();
            return cardIsBig;
        }

        private bool CheckTaiGuRelicHunJiang(Tab_TaiGuRelicShopItem shopItemTab)
        {
            List<SMDHunJiangJiBanUnit> vHunJiangJiBanList = HunJiangJiBanList;
            if (vHunJiangJiBanList == null || vHunJiangJiBanList.Count <= 0)
                return false;

            for (int i = 0; i < vHunJiangJiBanList.Count; ++i)
            {
                // The level-up row id is JiBan Id * 100 + Level. For example, id 12 at level 3
                // gives 1203. Only rows whose ItemId equals ParamList[0] are considered.
                Tab_HunJiangJiBanLevelUp vHunJiangJiBanLevelUpData = DataInstance<Tab_HunJiangJiBanLevelUp>.Instance.GetDataById(
                    vHunJiangJiBanList[i].Id * 100 + vHunJiangJiBanList[i].Level);
                if (vHunJiangJiBanLevelUpData == null || vHunJiangJiBanLevelUpData.ItemId != shopItemTab.ParamList[0])
                    continue;
                int nItemId = vHunJiangJiBanLevelUpData.ItemId;
                int nItemCount = vHunJiangJiBanLevelUpData.ItemCount;
                // Rows with a negative item id or a non-positive cost are skipped, so a free
                // level-up never makes the result true.
                if (nItemId < 0 || nItemCount <= 0)
                    continue;
                // Counts the bag and the warehouse together. The result is true when the holdings
                // are short of the cost.
                int curItemCount = GetItemBag().GetItemCountByIdAndWarehouse(nItemId);
                if (curItemCount < nItemCount)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 检查星魂
        /// </summary>
        /// <param name="shopItemTab"></param>
        /// <returns></returns>
        private bool CheckTaiGuRelicStarSoul(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // A player with no star soul data gives false.
            if (StarSoulData == null || StarSoulData.Count <= 0)
            {
                return false;
            }
            for (int i = 0; i < shopItemTab.ParamItemIdList.Count; i++)
            {
                // The first non-positive id ends the scan with false. Before that, any listed star
                // soul with a level of 0 or less gives true.
                if (shopItemTab.ParamItemIdList[i] <= 0)
                {
                    return false;
                }
                int level = GetStarSoulUnitLevel(shopItemTab.ParamItemIdList[i]);
                if (level <= 0)
                {
                    return true;
                }
            }
            return false;
        }

        private bool CheckTaiGuRelicGodWeapon(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // ParamList[0] selects the god weapon row. Its Order is used to read the player's
            // level, and the result is true when that level is below ParamList[1].
            Tab_GodWeaponBase vTabGodWeaponBase = DataInstance<Tab_GodWeaponBase>.Instance.GetDataById(shopItemTab.ParamList[0]);
            if (vTabGodWeaponBase == null)
            {
                return false;
            }
            int godEngineryLvl = GetGodEngineryLvl(vTabGodWeaponBase.Order);
            if (godEngineryLvl < shopItemTab.ParamList[1])
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 检查领域
        /// </summary>
        /// <param name="shopItemTab"></param>
        /// <returns></returns>
        private bool CheckTaiGuRelicRealm(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // Both bounds are exclusive. With ParamList = [2, 6], only big levels 3, 4 and 5 are
            // checked, and anything outside that range returns false.
            if ((int)Realm_GetBigLevel() > shopItemTab.ParamList[0]
                && (int)Realm_GetBigLevel() < shopItemTab.ParamList[1])
            {
                if (Realm_IsAllFullLevel())
                {
                    return false;
                }
                Tab_AdvancedBase tabAdvanced = Realm_GetCurrentAdvancedBase();
                if (tabAdvanced == null)
                {
                    return false;
                }
                // A mission-data value selects a Tab_StrengthenSubClass row. That row's FlagID
                // names a second mission-data value, which must be positive for a true result.
                Tab_StrengthenSubClass tabStrengthenSubClass
                    = DataInstance<Tab_StrengthenSubClass>.Instance.GetDataById(GetMissionMD(EMissionDataId.EMDI_DailyStrengthenRealm));
                if (tabStrengthenSubClass == null)
                {
                    return false;
                }
                int nSuperMemberStatus = GetMissionMD((EMissionDataId)tabStrengthenSubClass.FlagID);
                // When ItemID is -1 the realm needs no item and the result is false. Otherwise the
                // result is true when the bag plus warehouse hold fewer than PayItem and the flag
                // value is positive.
                if (tabAdvanced.ItemID != -1)
                {
                    return GetItemBag().GetItemCountByIdAndWarehouse(tabAdvanced.ItemID) < tabAdvanced.PayItem && nSuperMemberStatus > 0;
                }
            }
            return false;
        }
        /// <summary>
        /// 检查幻兽
        /// </summary>
        /// <param name="shopItemTab"></param>
        /// <returns></returns>
        private bool CheckTaiGuRelicShenShou(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // Negative entries in ShenShouSelectList are ignored. Any other entry below
            // ParamList[0] makes the result true.
            for (int i = 0; i < ShenShouSelectList.Count; i++)
            {
                if (ShenShouSelectList[i] < 0)
                {
                    continue;
                }
                if (ShenShouSelectList[i] < shopItemTab.ParamList[0])
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 检查灵纲
        /// </summary>
        /// <param name="shopItemTab"></param>
        /// <returns></returns>
        private bool CheckTaiGuRelicLingGang(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // The table row is keyed by the current step. The step must lie strictly between
            // ParamList[0] and ParamList[1].
            Tab_LingGangStepBase vTabGodWeaponBase = DataInstance<Tab_LingGangStepBase>.Instance.GetDataById(LingGangStepLevel);
            if (vTabGodWeaponBase == null)
            {
                return false;
            }
            if (LingGangStepLevel > shopItemTab.ParamList[0] && LingGangStepLevel < shopItemTab.ParamList[1])
            {
                // Only the bag is counted here, not the warehouse. The result is true when the bag
                // holds fewer unlock items than UnLockItemNum.
                int itemHaveCount = GetItemBag().GetItemCountById(vTabGodWeaponBase.UnLockItem);
                if (itemHaveCount < vTabGodWeaponBase.UnLockItemNum)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 检查PVP技能等级
        /// </summary>
        /// <param name="shopItemTab"></param>
        /// <returns></returns>
        private bool CheckTaiGuRelicPVP(Tab_TaiGuRelicShopItem shopItemTab)
        {
            int nHaveSkillSum = 0;
            // Adds up the levels of owned skills that have a level above 0 and whose SkillExId,
            // reduced by % 100000, % 10000 and % Level_Max, is at least 300. The result is true
            // when that sum is below ParamList[0].
            foreach (SkillCommonData vSkillData in m_OwnSkills.Values)
            {
                if (vSkillData.Level <= 0)
                    continue;
                if (vSkillData.SkillExId % 100000 % 10000 % Level_Max < 300)
                    continue;
                nHaveSkillSum += vSkillData.Level;
            }
            if (nHaveSkillSum < shopItemTab.ParamList[0])
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 检查修为
        /// </summary>
        /// <param name="shopItemTab"></param>
        /// <returns></returns>
        private bool CheckTaiGuRelicExp(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // ParamList is a list of item ids that ends at the first negative value. Owning any
            // one of them in the bag or warehouse gives false, and owning none gives true.
            for (int i = 0; i < shopItemTab.ParamList.Count; ++i)
            {
                if (shopItemTab.ParamList[i] < 0)
                    break;
                if (GetItemBag().GetItemCountByIdAndWarehouse(shopItemTab.ParamList[i]) > 0)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 检查个人BOSS
        /// </summary>
        /// <param name="shopItemTab"></param>
        /// <returns></returns>
        private bool CheckTaiGuRelicGeRenBoss(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // True while the kill count recorded under the daily enter-times mission id is below
            // the count from GetYiLuoZhanJingEnterCount.
            int nCount = GetWorldBossKillCount(EMissionDataId.EMDI_DevilGodEnterTimesEveryDay);
            int nYiLuoZhanJingEnterCount = GetYiLuoZhanJingEnterCount();
            if (nCount < nYiLuoZhanJingEnterCount)
            {
                return true;
            }
            return false;
        }

        private bool CheckTaiGuRelicTwoEquip(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // A null bag gives false. Fewer than two equipped rings gives true.
            SHMComItemBag vItemBag = GetItemBag();
            if (vItemBag == null)
            {
                return false;
            }
            List<SMDEquipItem>
                arrAttachRing = vItemBag.GetEquipedRings();
            if (arrAttachRing.Count < 2)
            {
                return true;
            }
            for (int i = 0; i < arrAttachRing.Count; ++i)
            {
                // A ring with no item row, or with Quality below ParamList[0], makes the result
                // true.
                Tab_CommonItem vCommonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(arrAttachRing[i].ItemId);
                if (vCommonItem == null)
                {
                    return true;
                }
                if (vCommonItem.Quality < shopItemTab.ParamList[0])
                {
                    return true;
                }
            }
            return false;
        }

        private bool CheckTaiGuRelicRuneType(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // Checks each rune type from ERune.Level1 to ERune.Level2, both included. A missing
            // special rune of any of those types gives true.
            for (int i = (int)ERune.Level1; i <= (int)ERune.Level2; ++i)
            {
                SMDRuneDataUnit vRuneDataUnit = GetSpecialRuneByType(i);
                if (vRuneDataUnit == null)
                {
                    return true;
                }
            }
            return false;
        }
        private bool CheckTaiGuRelicDestiny(Tab_TaiGuRelicShopItem shopItemTab)
        {
            SMDDestinyData vDestinyData = GetDestinyData();

            // True if any destiny whose table Quality equals ParamList[0] has a Level no higher
            // than ParamList[1]. Entries with no table row are ignored.
            if (vDestinyData!= null && vDestinyData.DestinyLevelUpData.Count > 0)
            {
                for (int i = 0; i < vDestinyData.DestinyLevelUpData.Count; i++)
                {
                    Tab_DestinyBase vTabDestinyBase = DataInstance<Tab_DestinyBase>.Instance.GetDataById(vDestinyData.DestinyLevelUpData[i].Id);
                    if (vTabDestinyBase != null &&
                        vTabDestinyBase.Quality == shopItemTab.ParamList[0] &&
                        vDestinyData.DestinyLevelUpData[i].Level <= shopItemTab.ParamList[1])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        private bool CheckTaiGuRelicDestinyTemper(Tab_TaiGuRelicShopItem shopItemTab)
        {
            SMDDestinyData vDestinyData = GetDestinyData();

            // Uses the same matching rule as the level check above, but compares the entry's
            // TotalCount with ParamList[1] instead of its level.
            if (vDestinyData != null && vDestinyData.DestinyLevelUpData.Count > 0)
            {
                for (int i = 0; i < vDestinyData.DestinyLevelUpData.Count; i++)
                {
                    Tab_DestinyBase vTabDestinyBase = DataInstance<Tab_DestinyBase>.Instance.GetDataById(vDestinyData.DestinyLevelUpData[i].Id);
                    if (vTabDestinyBase != null &&
                        vTabDestinyBase.Quality == shopItemTab.ParamList[0] &&
                        vDestinyData.DestinyLevelUpData[i].TotalCount <= shopItemTab.ParamList[1])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        private bool CheckTaiGuRelicDestinyLevelUp(Tab_TaiGuRelicShopItem shopItemTab)
        {
            SMDDestinyData vDestinyData = GetDestinyData();
            if (vDestinyData != null && vDestinyData.DestinyLevelUpData.Count > 0)
            {
                for (int i = 0; i < vDestinyData.DestinyLevelUpData.Count; i++)
                {
                    SMDDestinyLevelUpData vDestinyLevelUpData = vDestinyData.DestinyLevelUpData[i];
                    // The next-level row id is Id * Level_Max + Level + 1. Only rows whose first
                    // cost item equals ParamList[0] are considered.
                    Tab_DestinyBaseLevelUp vDestinyLevelUpTab = DataInstance<Tab_DestinyBaseLevelUp>.Instance.GetDataById(vDestinyLevelUpData.Id * Level_Max 
                                                                                                            + vDestinyLevelUpData.Level+1);
                    if (vDestinyLevelUpTab == null ||
                        vDestinyLevelUpTab.CostItemIdList[0] != shopItemTab.ParamList[0])
                    {
                        continue;
                    }
                    // Counts the bag and the warehouse together. The result is true when they are
                    // short of the first cost.
                    int itemHaveCount = GetItemBag().GetItemCountByIdAndWarehouse(vDestinyLevelUpTab.CostItemIdList[0]);
                    if (itemHaveCount < vDestinyLevelUpTab.CostItemCountList[0])
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private bool CheckTaiGuRelicDestinyBlood(Tab_TaiGuRelicShopItem shopItemTab)
        {
            SMDDestinyData vDestinyData = GetDestinyData();
            // True if any new blood entry has a level below ParamList[0]. Null or empty data gives
            // false.
            if (vDestinyData != null && vDestinyData.NewBloodData.Count > 0)
            {
                for (int i = 0; i < vDestinyData.NewBloodData.Count; i++)
                {
                    if (vDestinyData.NewBloodData[i].Level < shopItemTab.ParamList[0])
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        private bool CheckTaiGuRelicMoney(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // ParamList[0] is cast to the money type. The result is true only for a non-negative
            // balance below ParamList[1], so a negative value returned by GetMoneyByType gives
            // false.
            long lMoney = GetMoneyByType((MONEYTYPE)(shopItemTab.ParamList[0]));
            if (lMoney >= 0 && lMoney < shopItemTab.ParamList[1])
            {
                return true;
            }
            return false;
        }
        private bool CheckTaiGuRelicYuKa(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // A stored value of 0 means nothing has been recorded, and the result is true.
            int takenDay = GetMissionMD(EMissionDataId.EMDI_DailySuperMemberTakenDay);
            if (takenDay == 0)
            {
                return true;
            }
            // The stored int is decoded as a two-digit year offset from 2000, then month, then
            // day. For example, a value of the form YYMMDD with YY = 24, MM = 3 and DD = 15 gives
            // year 2024, month 3 and day 15.
            DateTime _takenDataTime = new DateTime(takenDay / 10000 + 2000, (takenDay / 100) % 100, (takenDay) % 100);
            TimeSpan vSpan = DateTime.Now - _takenDataTime;
            // True once more than 29 whole days have passed since that date, measured against
            // local DateTime.Now.
            if ((int)(vSpan.TotalDays) > 29)
            {
                return true;
            }
            return false;
        }

        private bool CheckTaiGuRelicVip(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // True while the player's VIP level is below ParamList[0].
            if (GetVipLvl() < shopItemTab.ParamList[0])
            {
                return true;
            }
            return false;
        }

        private bool CheckTaiGuRelicVIPInvest(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // True when CheckVIPInvest reports false.
            if (!CheckVIPInvest())
            {
                return true;
            }
            return false;
        }

        private bool CheckTaiGuRelicPetMountId(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // True when the pet mount id in ParamList[0] is not active for the player.
            if (!IsActivePetMountId(shopItemTab.ParamList[0]))
            {
                return true;
            }
            return false;
        }
        private bool CheckTaiGuRelicLingBaoUnit(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // True when the player has no LingBao unit for ParamList[0].
            SMDLingBaoUnit lingBaoUnit = GetLingBaoUnit(shopItemTab.ParamList[0]);
            if (lingBaoUnit == null)
            {
                return true;
            }
            return false;
        }

        private bool CheckTaiGuRelicContainsPeiShi(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // True when IsContainsPeiShi reports false for ParamList[0].
            bool isExist = IsContainsPeiShi(shopItemTab.ParamList[0]);
            if (!isExist)
            {
                return true;
            }
            return false;
        }

        private bool CheckTaiGuRelicCardLevel(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // A card level of 0 for the card id in ParamList[0] gives true.
            int cardLevel = GetCardLevel(shopItemTab.ParamList[0]);
            if (cardLevel == 0)
            {
                return true;
            }
            return false;
        }

        private bool CheckTaiGuRelicEquipFuLing(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // ItemIDList holds component ids and ends at the first negative value. An existing
            // FuLing unit below level ParamList[1] gives true, while a missing unit is skipped.
            for (int i = 0; i < shopItemTab.ItemIDList.Count; ++i)
            {
                if (shopItemTab.ItemIDList[i] < 0)
                    break;
                SMDEquipFuLingUnit fuLingUnit = GetFuLingUnitByComponent(shopItemTab.ItemIDList[i]);
                if (fuLingUnit != null && fuLingUnit.Level < shopItemTab.ParamList[1])
                {
                    return true;
                }
            }
            return false;
        }

        private bool CheckTaiGuRelicBloodData(Tab_TaiGuRelicShopItem shopItemTab)
        {
            // The IsDestinyNewBloodData guard comes first, so GetNewBloodData is only reached for
            // an id that guard accepts.
            if (!IsDestinyNewBloodData(shopItemTab.ParamList[0]))
            {
                return false;
            }
            SMDNewBloodData vNewBloodData = GetNewBloodData(shopItemTab.ParamList[0]);
            // The next-level row id is Id * 10000 + Level + 1. For example, id 5 at level 7 gives
            // 50008.
            Tab_DestinyBloodLevelUp vBloodLevelUpTab = DataInstance<Tab_DestinyBloodLevelUp>.Instance.GetDataById(vNewBloodData.Id * 10000
                                                                                                    + vNewBloodData.Level + 1);
            // The row must exist and its cost item must equal ParamList[1]. Only the bag is
            // counted against CostItemCount.
            if (vBloodLevelUpTab == null ||
                vBloodLevelUpTab.CostItemId != shopItemTab.ParamList[1])
            {
                return false;
            }
            int itemHaveCount = GetItemBag().GetItemCountById(vBloodLevelUpTab.CostItemId);
            if (itemHaveCount < vBloodLevelUpTab.CostItemCount)
            {
                return true;
            }
            return false;
        }

        public void BuyTaiGuRelic(int tabId)
        {
            // A purchase needs the shop to be open, a known table row, and a pushed record for
            // this TabId that is below LimitBuyNum and not yet expired.
            if (!IsTaiGuRelicOpen())
                return;

            Tab_TaiGuRelicShopItem shopItemTab = DataInstance<Tab_TaiGuRelicShopItem>.Instance.GetDataById(tabId);
            if (shopItemTab == null)
            {
                return;
            }
            SMDTaiGuRelicData taiGuRelicData = GetTaiGuRelicData();
            RelicShopData shopItemData = null;
            // The player's record is located by TabId. If no record exists, the entry was never
            // pushed to this player and the purchase is refused.
            for (int i = 0; i < taiGuRelicData.RelicShopData.Count; ++i)
            {
                if (taiGuRelicData.RelicShopData[i].TabId == tabId)
                {
                    shopItemData = taiGuRelicData.RelicShopData[i];
                    break;
                }
            }
            if (shopItemData == null || shopItemData.BuyCount >= shopItemTab.LimitBuyNum)
            {
                return;
            }
            if (shopItemData.ItemValidTime < NowTime)
            {
                return;
            }
            // Free bag slots must be at least the number of entries in ItemIDList. If not, the
            // server tip is shown and nothing is charged.
            if (shopItemTab.ItemIDList.Count > AvailableBagSize)
            {
                SendServerTips("#{58001}");
                return;
            }
            // A MoneyType of 2 charges MONEY_YUANSHEN. Any other value charges MONEY_DIAMOND.
            MONEYTYPE vMoneyType = shopItemTab.MoneyType == 2 ? MONEYTYPE.MONEY_YUANSHEN : MONEYTYPE.MONEY_DIAMOND;
            if (!CanDelMoneyByPwdStage(vMoneyType, shopItemTab.CcurPrice))
            {
                return;
            }
            // The affordability check only runs for a positive price, so a free entry passes even
            // with an empty balance.
            if (shopItemTab.CcurPrice > 0 && !CanDelMoney(vMoneyType, shopItemTab.CcurPrice))
            {
                return;
            }
            // The balance is read before and after DelMoney so the log can record both values.
            long oldYuanBao = GetMoneyByType(vMoneyType);
            DelMoney(vMoneyType, shopItemTab.CcurPrice, EMoneySource.Source_BuyTaiGuRelic);
            long newYuanBao = GetMoneyByType(vMoneyType);
            // ItemNumList is read at the same index as ItemIDList. Negative ids are placeholders
            // and grant nothing.
            for (int i = 0; i < shopItemTab.ItemIDList.Count; ++i)
            {
                if (shopItemTab.ItemIDList[i] < 0)
                {
                    continue;
                }
                ItemOperator.CreateItemToBag(this, shopItemTab.ItemIDList[i], (int)shopItemTab.ItemNumList[i], true, EItemSource.TaiGuRelic);
            }
            // BuyCount is raised only after the money and items are handled. The updated record is
            // then sent with Status 0.
            shopItemData.BuyCount++;
            GC_BuyTaiGuRelic vBuyTaiGuRelic = new GC_BuyTaiGuRelic();
            vBuyTaiGuRelic.Status = (byte)0;
            vBuyTaiGuRelic.ShopData = shopItemData;
            GetPlayer().SendMessage(vBuyTaiGuRelic);
            PlayerDevelopment.Info(
                "[mysteryshop]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, BuyItemId: {7}, BuyItemNum: {8}, YuanBao: {9}, NewYaoBao: {10}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), tabId, shopItemTab.LimitBuyNum, oldYuanBao, newYuanBao);
        }

        public bool IsTaiGuRelicOpen()
        {
            // The shop counts as open from the configured start time onwards, compared against
            // local DateTime.Now.
            if (DateTime.Now >= ServerConfig.Instance.TaiGuRelicStartTime)
                return true;
            return false;
        }

        /// <summary>
        /// Allows one refresh per RefStatus cycle. Once RefStatus is 1, further calls do nothing.
        /// </summary>
        public void RefTaiGuRelic()
        {
            if (!IsTaiGuRelicOpen())
                return;
            SMDTaiGuRelicData taiGuRelicData = GetTaiGuRelicData();
            if (taiGuRelicData.RefStatus == 1)
                return;
            int listCount = taiGuRelicData.RelicShopData.Count;
            Tab_TaiGuRelicShopItem shopItemTab = null;
            // Only free entries (CcurPrice == 0) are examined. If any of them is still valid and
            // still below its buy limit, the refresh is refused.
            for (int i = 0; i < listCount; ++i)
            {
                shopItemTab = DataInstance<Tab_TaiGuRelicShopItem>.Instance.GetDataById(taiGuRelicData.RelicShopData[i].TabId);
                if (shopItemTab == null || shopItemTab.CcurPrice != 0)
                    continue;
                if (taiGuRelicData.RelicShopData[i].ItemValidTime > NowTime && taiGuRelicData.RelicShopData[i].BuyCount < shopItemTab.LimitBuyNum)
                    return;
            }

            // Every entry still valid at NowTime has its ItemValidTime set to -1. Both the buy
            // path and the refresh check read that value as expired.
            for (int i = 0; i < listCount; ++i)
            {
                if (taiGuRelicData.RelicShopData[i].ItemValidTime >= NowTime)
                {
                    taiGuRelicData.RelicShopData[i].ItemValidTime = -1;
                }
            }
            // RefStatus is set before the client is notified, so a repeated request during the
            // send returns early.
            taiGuRelicData.RefStatus = 1;
            SendTaiGuRelicShopItem(taiGuRelicData.RelicShopData);
            SendTaiGuRelicShopItemMsg(taiGuRelicData);
        }

        public void BuyRMBTaiGuRelic(Tab_RMB vRMB, out bool bSendSuccessful)
        {
            // The out flag starts false and becomes true only after the mail has been sent, so an
            // early return leaves it false.
            bSendSuccessful = false;
            if (vRMB == null)
                return;
            if (vRMB.BuyLevelLimit > this.Level)
                return;
            if (vRMB.BuyVipLimit > this.GetVipLvl())
                return;

            List<int> anItemID = new List<int>();
            List<int> anItemNum = new List<int>();
            List<bool> abBind = new List<bool>();
            // The sect-specific item is picked by MenPai / 10 - 1. For example, MenPai 20 gives
            // index 1. The index is bounds-checked, and an id of 0 or less adds nothing.
            int nMenPaiIndex = this.MenPai / 10 - 1;
            if (vRMB.MenPaiItemIdList.Count > nMenPaiIndex && nMenPaiIndex >= 0)
                if (vRMB.MenPaiItemIdList[nMenPaiIndex] > 0)
                {
                    anItemID.Add(vRMB.MenPaiItemIdList[nMenPaiIndex] );
                    anItemNum.Add(vRMB.MenPaiItemCount);
                    abBind.Add(true);
                }

            // ItemCountList is read at the same index as ItemIdList. Non-positive ids are skipped,
            // and every item is sent bound.
            for (int i = 0; i < vRMB.ItemIdList.Count; ++i)
            {
                if (vRMB.ItemIdList[i] <= 0)
                    continue;
                anItemID.Add(vRMB.ItemIdList[i]);
                anItemNum.Add(vRMB.ItemCountList[i]);
                abBind.Add(true);
            }

            // The mail row is checked before any currency is granted, so a missing row returns
            // with nothing given.
            Tab_Mail tabMail = DataInstance<Tab_Mail>.Instance.GetDataById(vRMB.MailId);
            if (tabMail == null)
                return;

            // The diamond bonus is added directly to the player's balance. It is not attached to
            // the mail.
            if (vRMB.ItemYuanBaoId > 0)
            {
                AddMoney(MONEYTYPE.MONEY_DIAMOND, vRMB.ItemYuanBaoCount, EMoneySource.YuanBao_Buy, true);
            }

            MailOperator.SendMailByData(GetGuid().m_lGuid, tabMail.Title, tabMail.Content, anItemID, anItemNum, abBind);
            bSendSuccessful = true;

            // The shop record whose TabId equals TaiGuYiBaoId gets one more BuyCount. The record
            // is only sent to the client when it exists.
            SMDTaiGuRelicData taiGuRelicData = GetTaiGuRelicData();
            RelicShopData shopItemData = null;
            for (int i = 0; i < taiGuRelicData.RelicShopData.Count; ++i)
            {
                if (taiGuRelicData.RelicShopData[i].TabId == vRMB.TaiGuYiBaoId)
                {
                    shopItemData = taiGuRelicData.RelicShopData[i];
                    shopItemData.BuyCount++;
                    break;
                }
            }
            if (shopItemData != null)
            {
                GC_BuyTaiGuRelic vBuyTaiGuRelic = new GC_BuyTaiGuRelic();
                vBuyTaiGuRelic.Status = (byte)0;
                vBuyTaiGuRelic.ShopData = shopItemData;
                GetPlayer().SendMessage(vBuyTaiGuRelic);
            }
        }

        /// <summary>
        /// Read-only access to the team members recorded in the same scene. The dictionary itself
        /// is returned, not a copy.
        /// </summary>
        public Dictionary<long, int> DicTeamMemInSameScene
        {
            get { return m_dicTeamMemInSameScene; }
        }

        public int TeamTargetId
        {
            get { return m_nTeamTargetId; }
        }

        public int TeamMinLimit
        {
            get { return m_nTeamMinLimit; }
        }

        public int TeamMaxLimit
        {
            get { return m_nTeamMaxLimit; }
        }
    }
}
