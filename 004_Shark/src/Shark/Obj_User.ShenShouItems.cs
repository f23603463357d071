/*
 * Manages a player's ShenShou items and units, plus the ShouHuangXi progression, on the
 * server-side user object. Items are created into ShenShouBagList, moved into a unit's Equipment
 * list in ShenShouEquipList when equipped, and put back in the bag when unequipped. A unit whose
 * id is in ShenShouSelectList adds passive skills and counts toward combat power. Strengthening,
 * composing, selling and abandoning consume bag items, and strengthening grows an equipped item's
 * Level and Exp by walking Tab_ShenShouEquipLevelUp rows keyed by Component * Level_Max + Level.
 * State changes usually end with ReCalculateProperty and a GC_ message sent through
 * GetPlayer().SendMessage, and select changes also refresh the total-combat-power rank entry.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// 创建万兽尺道具
        /// </summary>
        /// <param name="nId"></param>
        /// <param name="nCount"></param>
        /// <param name="nExp"></param>
        /// <param name="eSource"></param>
        /// <param name="bSync">是否同步客户端</param>
        /// <param name="guidList">创建的万兽尺唯一ID列表，可为空</param>
        /// <returns></returns>
        public bool CreateShenShouItem(int nId, int nCount, int nExp, EItemSource eSource, bool bSync, List<long> guidList)
        {
            //判断id是否为万兽尺
            Tab_ShenShouEquipBase shenShouEquipBase = DataInstance<Tab_ShenShouEquipBase>.Instance.GetDataById(nId);
            // An id with no Tab_ShenShouEquipBase row is not a ShenShou item, so nothing is
            // created and false is returned without a tip.
            if (shenShouEquipBase == null)
                return false;

            //判断万兽尺背包是否已满
            if (true == IsShenShouBagFull(nCount))
            {
                // The bag check covers the whole batch. With 798 items and nCount 3, the total is
                // 801, which is over 800, so none of the three are created and no partial batch is
                // left.
                SendServerTips("#{7106}");
                return false;
            }

            // One ack collects every created item, so the client gets a single GC_AddShenShouItem
            // for the batch, and only when bSync is true.
            GC_AddShenShouItem ack = new GC_AddShenShouItem();
            for (int k = 0; k < nCount; ++k)
            {
                var vItem = new SMDShenShouItem();
                vItem.Id = nId;
                // AllocateShenShouGuild supplies the item's unique Guid. When the caller passes a
                // guidList, the Guid is also added to it so the caller can find the new items.
                vItem.Guid = AllocateShenShouGuild();
                if (guidList != null)
                {
                    guidList.Add(vItem.Guid);
                }
                // ShenShouItemGainExpOnCreate sets Level and Exp from nExp. nExp is zeroed right
                // after, so only the first item of a batch gets it: with nCount 3 and nExp 500,
                // the first item takes 500 and the other two take none.
                ShenShouItemGainExpOnCreate(vItem, nExp);
                nExp = 0;

                // Stars and attributes are reset first. Only items whose table Component is above
                // 0 get stars and computed attributes; the rest keep zero stars and an empty
                // attribute list.
                vItem.StarCount = 0;
                vItem.AttrAndValue.Clear();
                if (shenShouEquipBase.Component > 0)
                {
                    // A negative StarCount in the table means the star count is rolled from the
                    // item's quality; any other value is used as a fixed count. Attributes are
                    // computed only after the stars are set.
                    if (shenShouEquipBase.StarCount < 0)
                        ItemOperator.RandomShenShouItemStarCount(vItem, shenShouEquipBase.Quality);
                    else
                        vItem.StarCount = shenShouEquipBase.StarCount;
                    ItemOperator.CalculateShenShouItemAttrAndValue(vItem, shenShouEquipBase.Quality, shenShouEquipBase.Component);
                }
                ShenShouBagList.Add(vItem);
                ack.List.Add(vItem);
                // Each created item writes its own log line, so Count and NowItemCount are always
                // logged as 1.
                LogSystem.PlayerDevelopment.Info($"[ZhanShouEquipAdd]: Account: {GetPlayer().GetObjLogin().Account}, Guid: {GetGuid().m_lGuid}, PlayerName: {GetName()}, WorldId: {DBConfig.WorldId}, Count: {1}, NowItemCount: {1}, ItemGuid: {vItem.Guid}, Name: {shenShouEquipBase.Name}, Source: {eSource}, Level: {Level}, ItemId: {nId}, Star: {vItem.StarCount}, Quality: {shenShouEquipBase.Quality}");
            }

            if (true == bSync)
            {
                GetPlayer().SendMessage(ack);
            }

            return true;
        }

        /// <summary>
        /// 开启万兽尺功能时
        /// </summary>
        public void ShenShouSystemOnOpen()
        {
            // Grants one each of five fixed item ids with client sync. Each call runs its own bag
            // check.
            CreateShenShouItem(201000001, 1, 0, EItemSource.ZhanShouSys, true, null);
            CreateShenShouItem(202000001, 1, 0, EItemSource.ZhanShouSys, true, null);
            CreateShenShouItem(203000001, 1, 0, EItemSource.ZhanShouSys, true, null);
            CreateShenShouItem(204000001, 1, 0, EItemSource.ZhanShouSys, true, null);
            CreateShenShouItem(205000001, 1, 0, EItemSource.ZhanShouSys, true, null);
        }

        /// <summary>
        /// 登录时
        /// </summary>
        public void ShenShouSystemOnLogin()
        {
            // Rebuilds the passive skills of every selected unit on login without syncing the
            // client. A selected id with no Tab_ShenShouBase row ends the whole pass, so units
            // later in ShenShouSelectList get no skills added.
            for (int i = 0; i < ShenShouSelectList.Count; ++i)
            {
                Tab_ShenShouBase tabShenShould = DataInstance<Tab_ShenShouBase>.Instance.GetDataById(ShenShouSelectList[i]);
                if (tabShenShould == null)
                    return;

                for (int j = 0; j < tabShenShould.SkillList.Count; ++j)
                {
                    int nShenTongId = tabShenShould.SkillList[j];
                    // SkillList entries of 0 or below are skipped, and skill ids with no
                    // Tab_ShenShouSkill row are ignored.
                    if (nShenTongId > 0)
                    {
                        Tab_ShenShouSkill shenTongTab = DataInstance<Tab_ShenShouSkill>.Instance.GetDataById(nShenTongId);
                        if (shenTongTab != null)
                            AddNewPassiveSkill(shenTongTab.PassiveSkillId, false);
                    }
                }
            }
        }

        /// <summary>
        /// 装备万兽尺成员
        /// </summary>
        /// <param name="lGuid"></param>
        /// <param name="nId"></param>
        public void EquipShenShouItem(long lGuid, int nId)
        {
            //检索万兽尺成员
            Tab_ShenShouBase shenShouBaseTab = DataInstance<Tab_ShenShouBase>.Instance.GetDataById(nId);
            // nId is the unit (a Tab_ShenShouBase row) and lGuid is the bag item to put on it.
            // Every failed lookup or check below returns without telling the client.
            if (shenShouBaseTab == null)
                return;

            //检索唯一ID的装备
            SMDShenShouItem vEquip = GetShenShouItemByGuid(lGuid);
            if (vEquip == null)
                return;

            //检索万兽尺道具
            Tab_ShenShouEquipBase shenshould = DataInstance<Tab_ShenShouEquipBase>.Instance.GetDataById(vEquip.Id);
            if (shenshould == null)
                return;

            //万兽尺品质检索
            int nShenShouComponent = shenshould.Component - 1;
            // Component is counted from 1 but indexes EquipQualityList from 0. For example,
            // Component 3 reads entry 2; with EquipQualityList [1, 2, 4], an item of quality 4
            // passes and one of quality 3 is refused. A Component of 0 or below never fits.
            if (nShenShouComponent < 0)
                return;

            if (nShenShouComponent >= shenShouBaseTab.EquipQualityList.Count)
                return;

            if (shenshould.Quality < shenShouBaseTab.EquipQualityList[nShenShouComponent])
                return;

            //检索是否已击活该万兽尺成员
            SMDShenShouUnit vSelect = GetShenShouUnitById(nId);

            //检索是否装备过该部件
            SMDShenShouItem vOldEquip = null;
            // For a unit that already exists, its Equipment is searched for an item in the same
            // Component slot. That item is swapped out, so the new item replaces it rather than
            // sitting beside it.
            if (vSelect != null)
            {
                for (int k = 0; k < vSelect.Equipment.Count; ++k)
                {
                    Tab_ShenShouEquipBase baseTab = DataInstance<Tab_ShenShouEquipBase>.Instance.GetDataById(vSelect.Equipment[k].Id);
                    if (baseTab == null)
                        continue;

                    if (baseTab.Component == shenshould.Component)
                    {
                        vOldEquip = vSelect.Equipment[k];
                        break;
                    }
                }
            }
            else
            {
                // The first equip on a unit creates its SMDShenShouUnit and registers it in
                // ShenShouEquipList. This happens before the bag removal below.
                vSelect = new SMDShenShouUnit();
                vSelect.Id = nId;
                ShenShouEquipList.Add(vSelect);
            }

            //移除万兽尺背包中装备道具
            if (RemoveShenShouItemByGuid(lGuid) == false)
                return;

            // The bag first loses the new item (in the removal above) and then gains the old one
            // (below). A swap therefore leaves the bag size unchanged and needs no bag-full check.
            vSelect.Equipment.Add(vEquip);

            //如果原先有装备移动至万兽尺背包内
            if (vOldEquip != null)
            {
                vSelect.Equipment.Remove(vOldEquip);
                ShenShouBagList.Add(vOldEquip);
                // Properties are recalculated here only when an item was swapped out.
                ReCalculateProperty();
            }

            //通知客户端
            GC_EquipShenShouItem_Ret ack = new GC_EquipShenShouItem_Ret();
            // This is the same ack type as unequip, with IsUnEquip left at its default.
            ack.Id = nId;
            ack.Guid = lGuid;
            GetPlayer().SendMessage(ack);
        }

        /// <summary>
        /// 卸下单个万兽尺道具
        /// </summary>
        /// <param name="lGuid"></param>
        /// <param name="nId"></param>
        public void UnEquipShenShouItem(long lGuid, int nId)
        {
            // The bag must have room for one item before anything is touched; a full bag returns
            // silently.
            if (IsShenShouBagFull(1)) return;

            SMDShenShouUnit vEquip = GetShenShouUnitById(nId);
            if (vEquip == null)
                return;

            //查找装备
            SMDShenShouItem vItem = null;
            // Finds the item by Guid in the unit's Equipment and removes it in the same pass. The
            // break stops the index loop right after RemoveAt.
            for (int j = 0; j < vEquip.Equipment.Count; ++j)
            {
                if (vEquip.Equipment[j].Guid == lGuid)
                {
                    vItem = vEquip.Equipment[j];
                    vEquip.Equipment.RemoveAt(j);
                    break;
                }
            }
            // Once the item is removed the unit holds fewer items, and ActiveShenShou needs at
            // least 5. The unit is therefore taken out of ShenShouSelectList without its own
            // select ack, and the ack below reports the change with IsUnEquip set.
            if (vItem == null)
                return;

            //添加至背包
            ShenShouBagList.Add(vItem);

            //去激活万兽尺
            InactiveShenShou(nId, false);

            //消息通知客户端
            GC_EquipShenShouItem_Ret ack = new GC_EquipShenShouItem_Ret();
            ack.Id = nId;
            ack.Guid = lGuid;
            ack.IsUnEquip = true;
            GetPlayer().SendMessage(ack);
        }

        /// <summary>
        /// 一键卸下万兽尺所有装备
        /// </summary>
        /// <param name="nId"></param>
        public void QuickUnEquipShenShouItem(int nId)
        {
            SMDShenShouUnit vShenShou = GetShenShouUnitById(nId);
            if (vShenShou == null)
                return;

            if (vShenShou.Equipment.Count <= 0)
                return;

            // The bag needs room for the whole Equipment list at once, so either all items go back
            // or none do.
            if (IsShenShouBagFull(vShenShou.Equipment.Count))
                return;

            // AddRange adds the items to the bag before Clear empties the unit's list, so
            // afterwards the items are held only by the bag.
            ShenShouBagList.AddRange(vShenShou.Equipment);
            vShenShou.Equipment.Clear();
            // With no equipment left, the unit is deselected without a separate select ack.
            // GC_QuickUnEquipShenShouItem_Ret reports only the unit id.
            InactiveShenShou(nId, false);

            GC_QuickUnEquipShenShouItem_Ret ack = new GC_QuickUnEquipShenShouItem_Ret();
            ack.Id = nId;
            GetPlayer().SendMessage(ack);
        }

        /// <summary>
        /// 激活万兽尺
        /// </summary>
        /// <param name="nId"></param>
        public void ActiveShenShou(int nId)
        {
            // Selection is capped at ShenShouMaxSelectCount, which AddShenShouSelectCount raises.
            // An id that is already selected is refused.
            if (ShenShouSelectList.Count >= ShenShouMaxSelectCount)
                return;

            if (ShenShouSelectList.Contains(nId))
                return;

            SMDShenShouUnit vEquip = GetShenShouUnitById(nId);
            if (vEquip == null)
                return;

            // A unit needs at least 5 equipped items before it can be selected.
            if (vEquip.Equipment.Count < 5)
                return;

            // The id is added before the skills and the rank update, so
            // CalcShenShouTotalCombatpower below already counts this unit.
            ShenShouSelectList.Add(nId);

            //激活神通
            Tab_ShenShouBase tabShenShould = DataInstance<Tab_ShenShouBase>.Instance.GetDataById(nId);
            if (tabShenShould != null)
            {
                for (int j = 0; j < tabShenShould.SkillList.Count; ++j)
                {
                    int nShenTongId = tabShenShould.SkillList[j];
                    if (nShenTongId > 0)
                    {
                        Tab_ShenShouSkill shenTongTab = DataInstance<Tab_ShenShouSkill>.Instance.GetDataById(nShenTongId);
                        // Skills are added here with sync true, while the login path rebuilds them
                        // without syncing.
                        if (shenTongTab != null)
                            AddNewPassiveSkill(shenTongTab.PassiveSkillId, true);
                    }
                }
            }

            ReCalculateProperty();

            // The achievement receives the new number of selected units.
            Achievement_ShenShouSelectl(ShenShouSelectList.Count);

            //击活一个万兽，播放一次电影
            Strengthen_ZhanShou(nId);

            //激活万兽尺回包
            GC_SelectShenShou_Ret ack = new GC_SelectShenShou_Ret();
            ack.Id = nId;
            GetPlayer().SendMessage(ack);

            LogSystem.PlayerDevelopment.Info($"[BeastSelect]: Account: {GetPlayer().GetObjLogin().Account}, GuidId: {GetGuid().m_lGuid}, Level: {Level}, VipLvl: {GetVipLvl()}, ZhanShouId: {nId}");

            //万兽总战力排行榜
            long lTotalCombatPower = CalcShenShouTotalCombatpower();
            // The rank entry is given the total of all selected units, once as a long and once
            // cast to int.
            RankTool.Add7DaysNewRank(this, ERankId.ERI_BeastTotalCombat, lTotalCombatPower, ((int)lTotalCombatPower));
        }

        /// <summary>
        /// 增加出战数量
        /// </summary>
        public void AddShenShouSelectCount()
        {
            // The constant TEN_TIMES_PRATISE_COUNT is the ceiling; at or above it nothing happens.
            if (ShenShouMaxSelectCount >= TEN_TIMES_PRATISE_COUNT)
                return;

            // The unlock row is 3000 plus the current cap. For example, with
            // ShenShouMaxSelectCount 2 the cost comes from row 3002; after paying, the cap becomes
            // 3, so the next purchase reads row 3003.
            Tab_PackageUnlock tabUnlock = DataInstance<Tab_PackageUnlock>.Instance.GetDataById(3000 + ShenShouMaxSelectCount);
            if (tabUnlock == null)
                return;

            //判断背包是否已有该道具
            int nItemCount = GetItemBag().GetItemCountById(tabUnlock.ItemID);
            // The item count is checked before DeleteItemById, and a failed delete also leaves the
            // cap unchanged.
            if (nItemCount < tabUnlock.ItemNum)
                return;

            //扣除数据
            if (false == ItemOperator.DeleteItemById(this, tabUnlock.ItemID, EItemDel.ShenShouAddCount, tabUnlock.ItemNum))
                return;

            //增加出战数量上限
            ++ShenShouMaxSelectCount;

            GC_AddShenShouSelectCount_Ret ack = new GC_AddShenShouSelectCount_Ret();
            ack.Count = ShenShouMaxSelectCount;
            GetPlayer().SendMessage(ack);
        }

        /// <summary>
        /// 去激活万兽尺
        /// </summary>
        /// <param name="nId"></param>
        /// <param name="bSync"></param>
        public void InactiveShenShou(int nId, bool bSync)
        {
            // Only selected ids are processed; an unselected id returns before any skill, property
            // or rank change.
            if (ShenShouSelectList.Contains(nId) == false)
                return;

            //先去掉之前的被动技能
            for (int j = 0; j < ShenShouSelectList.Count; ++j)
            {
                // First, the skills of every selected unit are removed, including the one leaving.
                // Then, after nId is removed from the list, the remaining units' skills are added
                // back. This way a passive skill granted by both the leaving unit and a staying
                // one stays in place. A missing Tab_ShenShouBase row returns from either loop and
                // skips every step after it.
                Tab_ShenShouBase tabShenShould = DataInstance<Tab_ShenShouBase>.Instance.GetDataById(ShenShouSelectList[j]);
                if (tabShenShould == null)
                    return;

                for (int k = 0; k < tabShenShould.SkillList.Count; ++k)
                {
                    int nShenTongId = tabShenShould.SkillList[k];
                    if (nShenTongId > 0)
                    {
                        Tab_ShenShouSkill shenTongTab = DataInstance<Tab_ShenShouSkill>.Instance.GetDataById(nShenTongId);
                        if (shenTongTab != null)
                            RemovePassiveSkill(shenTongTab.PassiveSkillId, false);
                    }
                }
            }

            // nId is removed between the two loops so the re-add pass no longer sees it.
            ShenShouSelectList.Remove(nId);

            //添加新击活的被动技能
            for (int j = 0; j < ShenShouSelectList.Count; ++j)
            {
                Tab_ShenShouBase tabShenShould = DataInstance<Tab_ShenShouBase>.Instance.GetDataById(ShenShouSelectList[j]);
                if (tabShenShould == null)
                    return;

                for (int k = 0; k < tabShenShould.SkillList.Count; ++k)
                {
                    int nShenTongId = tabShenShould.SkillList[k];
                    if (nShenTongId > 0)
                    {
                        Tab_ShenShouSkill shenTongTab = DataInstance<Tab_ShenShouSkill>.Instance.GetDataById(nShenTongId);
                        if (shenTongTab != null)
                            AddNewPassiveSkill(shenTongTab.PassiveSkillId, false);
                    }
                }
            }

            // bSync only controls the GC_SelectShenShou_Ret with IsUnSelect set. Both unequip
            // paths pass false and send their own ack instead.
            ReCalculateProperty();

            if (bSync == true)
            {
                //激活万兽尺回包
                GC_SelectShenShou_Ret ack = new GC_SelectShenShou_Ret();
                ack.Id = nId;
                ack.IsUnSelect = true;
                GetPlayer().SendMessage(ack);
            }

            //万兽总战力排行榜
            long lTotalCombatPower = CalcShenShouTotalCombatpower();
            // The rank is refreshed with the total of the units that are still selected.
            RankTool.Add7DaysNewRank(this, ERankId.ERI_BeastTotalCombat, lTotalCombatPower, ((int)lTotalCombatPower));
        }

        /// <summary>
        /// 增强万兽尺道具
        /// </summary>
        /// <param name="lGuid"></param>
        /// <param name="list"></param>
        public void StrengthenShenShouItem(long lGuid, List<long> list, bool IsDouble)
        {
            // A null or empty material list does nothing.
            if (list == null || list.Count <= 0)
                return;

            int nShouShenId = -1;
            //检索装备
            SMDShenShouItem vEquip = null;
            // The target must be equipped on a selected unit, so items in the bag or on unselected
            // units cannot be strengthened. nShouShenId keeps the owning unit id for the logs.
            for (int i = 0; i < ShenShouEquipList.Count; ++i)
            {
                SMDShenShouUnit vShenShou = ShenShouEquipList[i];
                if (ShenShouSelectList.Contains(vShenShou.Id) == false)
                    continue;

                for (int j = 0; j < vShenShou.Equipment.Count; ++j)
                {
                    if (vShenShou.Equipment[j].Guid == lGuid)
                    {
                        vEquip = vShenShou.Equipment[j];
                        nShouShenId = vShenShou.Id;
                        break;
                    }
                }

            }
            if (vEquip == null)
                return;

            int nTotalCost = 0;

            //检索装备等级上限
            Tab_ShenShouEquipBase shenshould = DataInstance<Tab_ShenShouEquipBase>.Instance.GetDataById(vEquip.Id);
            if (shenshould == null)
                return;

            // Level rows are keyed by Component * Level_Max + Level, giving each Component its own
            // block of rows. Leveling needs the current row and a next row, and the current row's
            // Quality must not exceed the item's Quality.
            Tab_ShenShouEquipLevelUp CurLevelTable = DataInstance<Tab_ShenShouEquipLevelUp>.Instance.GetDataById(shenshould.Component * Level_Max + vEquip.Level);
            if (CurLevelTable == null)
                return;

            if (CurLevelTable.Quality > shenshould.Quality)
                return;

            Tab_ShenShouEquipLevelUp NextLevelTable = DataInstance<Tab_ShenShouEquipLevelUp>.Instance.GetDataById(shenshould.Component * Level_Max + vEquip.Level + 1);
            if (NextLevelTable == null)
                return;

            GC_StrengthenShenShouItem_Ret ack = new GC_StrengthenShenShouItem_Ret();
            // Materials are looked up by Guid, and unknown Guids are skipped. The row checks are
            // repeated for each material because the target may have levelled on the previous one.
            // A failed check stops the loop, and later materials are kept.
            for (int i = 0; i < list.Count; ++i)
            {
                //检索道具
                SMDShenShouItem vItem = GetShenShouItemByGuid(list[i]);
                if (vItem == null)
                    continue;

                CurLevelTable = DataInstance<Tab_ShenShouEquipLevelUp>.Instance.GetDataById(shenshould.Component * Level_Max + vEquip.Level);
                if (CurLevelTable == null)
                    break;

                NextLevelTable = DataInstance<Tab_ShenShouEquipLevelUp>.Instance.GetDataById(shenshould.Component * Level_Max + vEquip.Level + 1);
                if (NextLevelTable == null)
                    break;

                if (CurLevelTable.Quality > shenshould.Quality)
                    break;

                //检索分解的经验
                int nExp = GetShenShouDecomposeItemExp(vItem);

                // Doubling applies only to level-0 materials and costs gold per item. If the
                // password-stage check fails, the loop stops before this material is consumed,
                // and the ack and recalculation still cover the earlier materials.
                if (vItem.Level <= 0 && IsDouble)
                {
                    // The gold cost is the material's own DoubleCost. If the password-stage check
                    // passes but CanDelMoney refuses, the material is still consumed, but at
                    // single experience.
                    Tab_ShenShouEquipBase shenShoutabDec = DataInstance<Tab_ShenShouEquipBase>.Instance.GetDataById(vItem.Id);
                    if (shenShoutabDec != null)
                    {
                        int nCost = shenShoutabDec.DoubleCost;
                        if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_GOLD, nCost))
                        {
                            break;
                        }
                        if (CanDelMoney(MONEYTYPE.MONEY_GOLD, nCost, false))
                        {
                            // nTotalCost is used only in the final BeastEquipLevel log line.
                            nTotalCost += nCost;
                            DelMoney(MONEYTYPE.MONEY_GOLD, nCost, EMoneySource.TripleZhanShouDecomposeCost);
                            nExp *= 2;
                        }
                    }
                }

                //检索扣除道具
                if (ShenShouBagList.Remove(vItem) == true)
                {
                    // A material is credited only if Remove finds it in ShenShouBagList, so a
                    // material that is already gone gives no experience and no delete entry.
                    LogSystem.PlayerDevelopment.Info($"[ZhanShouEquipDelete]: Account: {GetPlayer().GetObjLogin().Account}, GuidId: {GetGuid().m_lGuid}, Level: {Level}, VipLvl: {GetVipLvl()}, ZhanShouId: {nShouShenId}, ZhanShouEquipId: {vItem.Id}, StarCount : {vItem.StarCount}, ZhanShouEquipLevel: {vItem.Level}");

                    ack.DeleteList.Add(vItem.Guid);

                    vEquip.Exp += nExp;
                    // Levels up repeatedly while Exp covers the current row's Exp, carrying the
                    // remainder forward; the limit of 100 passes bounds the loop. For example, an
                    // item at level 4 holds Exp 30 and its current row needs 100. A material worth
                    // 180 raises Exp to 210. The item reaches level 5 with 110 left, and it stops
                    // there if level 5's row needs 150.
                    for (int k = 0; k < 100; ++k)
                    {
                        CurLevelTable = DataInstance<Tab_ShenShouEquipLevelUp>.Instance.GetDataById(shenshould.Component * Level_Max + vEquip.Level);
                        if (CurLevelTable == null)
                            break;

                        NextLevelTable = DataInstance<Tab_ShenShouEquipLevelUp>.Instance.GetDataById(shenshould.Component * Level_Max + vEquip.Level + 1);
                        if (NextLevelTable == null)
                            break;

                        // Leveling also stops at the last row, or when the current row's Quality
                        // is above the item's. Any leftover Exp stays on the item.
                        if (CurLevelTable.Quality > shenshould.Quality)
                            break;

                        if (vEquip.Exp < CurLevelTable.Exp)
                            break;

                        vEquip.Exp -= CurLevelTable.Exp;
                        vEquip.Level += 1;
                        continue;
                    }
                }
            }

            // Properties, the achievement, the ack and the log run once after all materials, even
            // if none was consumed.
            ReCalculateProperty();

            Achievement_ShenShouLev(vEquip.Level);

            //通知客户端
            ack.Item = vEquip;
            // The ack carries the whole target item plus every consumed Guid in DeleteList.
            GetPlayer().SendMessage(ack);

            LogSystem.PlayerDevelopment.Info($"[BeastEquipLevel]: Account: {GetPlayer().GetObjLogin().Account}, GuidId: {GetGuid().m_lGuid}, Level: {Level}, VipLvl: {GetVipLvl()}, ZhanShouId: {nShouShenId}, ZhanShouEquipId: {vEquip.Id}, ZhanShouEquipLevel: {vEquip.Level}, MoneyCost: {nTotalCost}");
        }

        /// <summary>
        /// 万兽尺道具分解经验值
        /// </summary>
        /// <param name="vItem"></param>
        /// <returns></returns>
        private int GetShenShouDecomposeItemExp(SMDShenShouItem vItem)
        {
            //检索道具
            Tab_ShenShouEquipBase shenshould = DataInstance<Tab_ShenShouEquipBase>.Instance.GetDataById(vItem.Id);
            // A material gives back its accumulated level experience, its table base Exp, and the
            // Exp it carries toward its next level. An unknown id gives 0.
            if (shenshould == null)
                return 0;

            //分解的经验值为强化经验加上自身经验
            return GetShenShouItemStrengthenExp(vItem) + vItem.Exp;
        }

        /// <summary>
        /// 万兽尺道具强化经验值
        /// </summary>
        /// <param name="vItem"></param>
        /// <returns></returns>
        private int GetShenShouItemStrengthenExp(SMDShenShouItem vItem)
        {
            //检索道具
            Tab_ShenShouEquipBase shenshould = DataInstance<Tab_ShenShouEquipBase>.Instance.GetDataById(vItem.Id);
            if (shenshould == null)
                return 0;

            //强化经验 = 当前等级之前的所有等级经验总和 + 道具个性化经验配置表
            int nExp = 0;
            Tab_ShenShouEquipLevelUp vLevelUpTab = null;
            // Sums the Exp of the rows for levels Level-1 down to 0. For example, Level 3 reads
            // rows Component*Level_Max+2, +1 and +0. At Level 0 only the table's own Exp is
            // returned, and missing rows add nothing.
            for (int j = 0; j < vItem.Level; ++j)
            {
                vLevelUpTab = DataInstance<Tab_ShenShouEquipLevelUp>.Instance.GetDataById(shenshould.Component * Level_Max + vItem.Level - 1 - j);
                if (vLevelUpTab == null)
                    continue;

                nExp += vLevelUpTab.Exp;
            }
            return nExp + shenshould.Exp;
        }

        public bool IsShenShouBagFull(int nCount = 0)
        {
            // The bag holds at most 800 items, and nCount is how many are about to be added. With
            // 798 items, nCount 2 gives 800 (not full) and nCount 3 gives 801 (full). With the
            // default of 0, it reports full only when the bag is already above 800.
            return (ShenShouBagList.Count + nCount) > 800;
        }

        /// <summary>
        /// 万兽尺道具合成
        /// </summary>
        /// <param name="nTargetId"></param>
        /// <param name="list"></param>
        public void ComposeShenShouItem(int nTargetId, List<long> list)
        {
            //检索道具
            Tab_ShenShouEquipBase shenshould = DataInstance<Tab_ShenShouEquipBase>.Instance.GetDataById(nTargetId);
            if (shenshould == null)
                return;

            // Only targets with Component 0 or above, Quality at least 5 and StarCount at least 3
            // can be composed.
            if (shenshould.Component < 0 || shenshould.Quality < 5 || shenshould.StarCount < 3)
                return;
            //玩家背包
            if (IsShenShouBagFull(1))
            {
                // One free slot is required for the result. A full bag returns without sending an
                // ack.
                return;
            }

            bool bResult = false;
            int nExp = 0;
            // Quality 5 takes the three-material path. Quality 6 and above also needs the compound
            // table row and its stone item.
            if (shenshould.Quality == 5)
            {
                bResult = ComposeRedShenShouItem(list, out nExp);
            }
            else if (shenshould.Quality >= 6)
            {
                bResult = ComposeRougeRedShenShouItem(nTargetId, list, out nExp);
            }

            // The new item starts with the summed GetShenShouItemStrengthenExp of the materials,
            // so their level experience carries over. It is created through
            // ItemOperator.CreateShenShouToUser with sync on.
            if (bResult)
            {
                ItemOperator.CreateShenShouToUser(this, nTargetId, 1, nExp, EItemSource.ZhanShouCompound, true, null);
            }

            // The ack is sent on failure too, with Result false.
            GC_NewCompound_Ret ack = new GC_NewCompound_Ret();
            ack.Result = bResult;
            ack.ItemId = nTargetId;
            ack.IsEquipCompound = false;
            GetPlayer().SendMessage(ack);
        }

        /// <summary>
        /// 万兽尺道具合成
        /// </summary>
        /// <param name="list"></param>
        /// <param name="exp"></param>
        /// <returns></returns>
        private bool ComposeRedShenShouItem(List<long> list, out int exp)
        {
            exp = 0;
            // Exactly three distinct Guids are required; a repeated Guid fails the HashSet size
            // check.
            if (list.Count != 3)
                return false;

            if (new HashSet<long>(list).Count != list.Count)
                return false;

            //先检索消耗材料道具
            for (int i = 0; i < list.Count; ++i)
            {
                // Every material is validated before any is removed, so a failed check leaves the
                // bag as it was. Each material must be Quality 5 with exactly 2 stars.
                SMDShenShouItem vItem = GetShenShouItemByGuid(list[i]);
                if (vItem == null)
                    return false;

                Tab_ShenShouEquipBase shenshould = DataInstance<Tab_ShenShouEquipBase>.Instance.GetDataById(vItem.Id);
                if (shenshould == null)
                    return false;

                if (shenshould.Quality != 5)
                    return false;

                if (vItem.StarCount != 2)
                    return false;

                exp += GetShenShouItemStrengthenExp(vItem);
            }

            //删除合成材料
            GC_DeleteShenShouItem DeleteAck = new GC_DeleteShenShouItem();
            // All three Guids are reported to the client in a single GC_DeleteShenShouItem.
            for (int i = 0; i < list.Count; ++i)
            {
                RemoveShenShouItemByGuid(list[i]);
                DeleteAck.ItemList.Add(list[i]);
            }
            GetPlayer().SendMessage(DeleteAck);

            return true;
        }

        /// <summary>
        /// Validates and consumes the materials for a target of Quality 6 or higher. The
        /// Tab_ItemCompoundBase row is found by the target id, and the StarCount of its CompoundID
        /// row sets the material rule. exp returns the materials' summed level experience.
        /// </summary>
        private bool ComposeRougeRedShenShouItem(int nTargetId, List<long> list, out int exp)
        {
            exp = 0;
            if (list.Count != 3)
                return false;

            if (new HashSet<long>(list).Count != list.Count)
                return false;

            //检索合成道具
            Tab_ItemCompoundBase CompoundTable = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(nTargetId);
            if (CompoundTable == null)
                return false;

            //检索合成所需 
            Tab_ShenShouEquipBase shenshould = DataInstance<Tab_ShenShouEquipBase>.Instance.GetDataById(CompoundTable.CompoundID);
            if (shenshould == null)
                return false;

            if (shenshould.StarCount < 1)
                return false;

            // Only the first entries of RequireIDList and RequireNumList are used, as the stone
            // cost. The stone count is checked here but deleted only after every material has
            // passed.
            int milingstone_id = CompoundTable.RequireIDList[0];
            int nCount = GetItemBag().GetItemCountById(milingstone_id);
            if (nCount < CompoundTable.RequireNumList[0])
                return false;

            //先检索消耗材料道具
            for (int i = 0; i < list.Count; ++i)
            {
                SMDShenShouItem vItem = GetShenShouItemByGuid(list[i]);
                if (vItem == null)
                    return false;

                Tab_ShenShouEquipBase CurShenShould = DataInstance<Tab_ShenShouEquipBase>.Instance.GetDataById(vItem.Id);
                if (CurShenShould == null)
                    return false;
                // For a 3-star recipe, each material must be Quality 5 with 3 stars. Above 3
                // stars, each must be Quality 6 with one star fewer than the recipe; for example,
                // a 5-star recipe takes three Quality 6 items with 4 stars.
                if (shenshould.StarCount == 3)
                {
                    if (CurShenShould.Quality != 5)
                        return false;
                }
                else if (shenshould.StarCount > 3)
                {
                    if (CurShenShould.Quality != 6)
                        return false;
                }

                if (shenshould.StarCount == 3)
                {
                    if (vItem.StarCount != 3)
                        return false;
                }
                else if (shenshould.StarCount > 3)
                {
                    if (vItem.StarCount != (shenshould.StarCount - 1))
                        return false;
                }

                exp += GetShenShouItemStrengthenExp(vItem);
            }

            //扣除
            if (false == ItemOperator.DeleteItemById(this, milingstone_id, EItemDel.ZhanShouCompound, CompoundTable.RequireNumList[0]))
                return false;

            //删除合成材料
            GC_DeleteShenShouItem DeleteAck = new GC_DeleteShenShouItem();
            for (int i = 0; i < list.Count; ++i)
            {
                RemoveShenShouItemByGuid(list[i]);
                DeleteAck.ItemList.Add(list[i]);
            }
            GetPlayer().SendMessage(DeleteAck);

            return true;
        }

        /// <summary>
        /// 出售万兽尺
        /// </summary>
        /// <param name="lGuid"></param>
        public void SellShenShouItem(long lGuid)
        {
            //检索道具
            SMDShenShouItem vItem = GetShenShouItemByGuid(lGuid);
            if (vItem == null)
                return;

            //检索道具
            Tab_ShenShouEquipBase vBase = DataInstance<Tab_ShenShouEquipBase>.Instance.GetDataById(vItem.Id);
            if (vBase == null)
                return;

            // Items with a negative SellPrice are refused here and stay in the bag.
            if (vBase.SellPrice < 0)
                return;

            // The item leaves the bag before the payout. The coin reward is then added only if
            // CanAddMoney allows it, and the delete ack is sent either way.
            if (RemoveShenShouItemByGuid(lGuid) == false)
                return;

            //奖励金币
            if (CanAddMoney(MONEYTYPE.MONEY_COIN, vBase.SellPrice) == true)
            {
                AddMoney(MONEYTYPE.MONEY_COIN, vBase.SellPrice, EMoneySource.SellZhanShou);
            }

            GC_DeleteShenShouItem ack = new GC_DeleteShenShouItem();
            ack.ItemList.Add(lGuid);
            GetPlayer().SendMessage(ack);
        }

        /// <summary>
        /// 丢弃万兽尺道具
        /// </summary>
        /// <param name="lGuid"></param>
        public void AbandonShenShouItem(long lGuid)
        {
            //检索道具
            SMDShenShouItem vItem = GetShenShouItemByGuid(lGuid);
            if (vItem == null)
                return;

            //检索道具
            Tab_ShenShouEquipBase vBase = DataInstance<Tab_ShenShouEquipBase>.Instance.GetDataById(vItem.Id);
            // The table lookup only requires a known item id; nothing is paid back.
            if (vBase == null)
                return;

            if (RemoveShenShouItemByGuid(lGuid) == false)
                return;

            GC_DeleteShenShouItem ack = new GC_DeleteShenShouItem();
            ack.ItemList.Add(lGuid);
            GetPlayer().SendMessage(ack);
        }

        /* 万兽尺内置升级 */
        /// <summary>
        /// 万兽尺允许累计经验至下一级
        /// </summary>
        /// <param name="vItem"></param>
        /// <param name="nExp"></param>
        public void ShenShouItemGainExpOnCreate(SMDShenShouItem vItem, int nExp)
        {
            // Level and Exp are reset first, so an unknown id, a negative Component or an nExp of
            // 0 leaves the item at level 0 with no Exp.
            vItem.Level = 0;
            vItem.Exp = 0;

            //检索升级表
            Tab_ShenShouEquipBase shenshould = DataInstance<Tab_ShenShouEquipBase>.Instance.GetDataById(vItem.Id);
            if (shenshould == null)
                return;

            if (shenshould.Component < 0)
                return;

            if (nExp > 0)
            {
                int nCurLevel = 0;
                int nNeedExp = nExp;
                // Walks at most Level_Max passes. A level is gained only when the remaining
                // experience is strictly greater than the row's Exp, whereas strengthening also
                // levels on an exact match. A pass that cannot level changes nothing, and the loop
                // runs on to its limit. For example, with rows needing 100 and 200, nExp 350 gives
                // level 2 with 50 left, while nExp 100 stays at level 0 holding 100.
                for (int i = 0; i < Level_Max; ++i)
                {
                    int nShenShouTabIndex = shenshould.Component * Level_Max + nCurLevel;
                    Tab_ShenShouEquipLevelUp CurLevelTable = DataInstance<Tab_ShenShouEquipLevelUp>.Instance.GetDataById(nShenShouTabIndex);
                    // Stops at the item's quality cap or at the last row, keeping the leftover
                    // experience on the item.
                    if (CurLevelTable.Quality > shenshould.Quality)
                        break;

                    //检索是否有下一级
                    Tab_ShenShouEquipLevelUp NextLevelTable = DataInstance<Tab_ShenShouEquipLevelUp>.Instance.GetDataById(nShenShouTabIndex + 1);
                    if (NextLevelTable == null)
                        break;

                    //可升级到下一级
                    if (nNeedExp > CurLevelTable.Exp)
                    {
                        ++nCurLevel;
                        nNeedExp -= CurLevelTable.Exp;
                    }
                }
                vItem.Level = nCurLevel;
                vItem.Exp = nNeedExp;
            }
        }

        /* 兽皇戒 */
        /// <summary>
        /// 登录时
        /// </summary>
        public void ShouHuangXiOnLogin()
        {
            // On login, the unlocked ShouHuangXi passive skills are added back without syncing the
            // client.
            RefreshShouHuangXiPassiveSkill(false);
        }

        /// <summary>
        /// 刷新兽皇戒的被动技能
        /// </summary>
        /// <param name="bSync"></param>
        private void RefreshShouHuangXiPassiveSkill(bool bSync)
        {
            // Scans every Tab_ShouHuangXiSkill row. UnlockType 1 unlocks once
            // ShouHuangXiActiveTime reaches UnlockParam, and UnlockType 2 once ShouHuangXiLevel
            // reaches it; other types are ignored. Skills are only added here, never removed.
            var it2 = DataInstance<Tab_ShouHuangXiSkill>.Instance.GetData().GetEnumerator();
            while (it2.MoveNext())
            {
                if (it2.Current.Value.UnlockType == 1)
                {
                    if (it2.Current.Value.UnlockParam <= ShouHuangXiActiveTime)
                        AddNewPassiveSkill(it2.Current.Value.PassiveSkillId, bSync);
                }
                else if (it2.Current.Value.UnlockType == 2)
                {
                    if (it2.Current.Value.UnlockParam <= ShouHuangXiLevel)
                        AddNewPassiveSkill(it2.Current.Value.PassiveSkillId, bSync);
                }
            }
            // The enumerator is disposed by hand because it is not wrapped in a using block.
            it2.Dispose();
        }

        /// <summary>
        /// 兽皇戒升级时
        /// </summary>
        public void ShouHuangXiLevelUp()
        {
            //开放等级限制
            if (false == IsOpenFunction((int)EFunctionOpenID.BeastRule, true))
                return;

            bool bActive = false;
            // Two stages share this method. While ShouHuangXiActiveTime is below 3, the cost row
            // is 10000 plus ActiveTime, and success raises ActiveTime. After that, the cost row is
            // 20000 plus ShouHuangXiLevel, and success raises the level. For example, ActiveTime 2
            // reads row 10002 and needs 10003 to exist; Level 4 reads 20004 and needs 20005.
            int nTableIdIndex = 20000 + ShouHuangXiLevel;
            if (ShouHuangXiActiveTime < 3)
            {
                nTableIdIndex = 10000 + ShouHuangXiActiveTime;
                bActive = true;
            }
            else if (ShouHuangXiLevel <= 0)
            {
                //设置属性值
                ShouHuangXiLevel = 1;

                // The step from level 0 to 1 after the third activation is free. No item is taken
                // and no passive refresh or property recalculation runs; only the level ack and a
                // log line go out.
                GC_ActiveShouHuangXi_Ret vActiveAck = new GC_ActiveShouHuangXi_Ret();
                vActiveAck.Level = ShouHuangXiLevel;
                GetPlayer().SendMessage(vActiveAck);

                LogSystem.PlayerDevelopment.Info($"[ShouHuangXiLevelUp] Accout: {GetPlayer().GetObjLogin().Account}, Guid: {GetGuid().m_lGuid}, Name: {UserName}, Level: {Level}, ShouHuangXiLevel: {ShouHuangXiLevel}");
                return;
            }

            //判断数据
            Tab_ShouHuangXiLevelUp CurLevel = DataInstance<Tab_ShouHuangXiLevelUp>.Instance.GetDataById(nTableIdIndex);
            if (CurLevel == null)
            {
                // A missing row produces a tip containing the raw row id, not a key-based tip like
                // the other messages.
                SendServerTips("没有数据" + nTableIdIndex.ToString());
                return;
            }

            //检索下一级
            Tab_ShouHuangXiLevelUp NextLevel = DataInstance<Tab_ShouHuangXiLevelUp>.Instance.GetDataById(nTableIdIndex + 1);
            if (NextLevel == null)
            {
                SendServerTips("没有下个等级数据" + (nTableIdIndex + 1).ToString());
                return;
            }

            //判断书目
            int nBookCount = GetItemBag().GetItemCountById(CurLevel.CostItemId);
            // The item and count to pay come from the current row, not the next one.
            if (nBookCount < CurLevel.CostItemCount)
            {
                SendServerTips("#{30008177}");
                return;
            }

            if (false == ItemOperator.DeleteItemById(this, CurLevel.CostItemId, EItemDel.TaiGuXuanShu, CurLevel.CostItemCount))
            {
                SendServerTips("#{30008177}");
                return;
            }

            // One ack type serves both stages; only ActiveTime or Level is filled in, depending on
            // the stage.
            GC_ActiveShouHuangXi_Ret ack = new GC_ActiveShouHuangXi_Ret();

            if (bActive == true)
            {
                //设置属性值
                ShouHuangXiActiveTime += 1;

                ack.ActiveTime = ShouHuangXiActiveTime;
            }
            else
            {
                //设置属性值
                ShouHuangXiLevel += 1;

                ack.Level = ShouHuangXiLevel;
            }

            GetPlayer().SendMessage(ack);

            // Passives are refreshed with sync before properties are recalculated.
            // OnFunctionLevelUp then receives stage 1 with the new ActiveTime, or stage 2 with the
            // new level.
            RefreshShouHuangXiPassiveSkill(true);

            ReCalculateProperty();

            if (bActive == true)
            {
                OnFunctionLevelUp(EFunctionOpenID.BeastRule, 1, ShouHuangXiActiveTime, null);
                LogSystem.PlayerDevelopment.Info($"[ShouHuangXiActive] Accout: {GetPlayer().GetObjLogin().Account}, Guid: {GetGuid().m_lGuid}, Name: {UserName}, Level: {Level}, ActiveTime: {ShouHuangXiActiveTime}");
            }
            else
            {
                OnFunctionLevelUp(EFunctionOpenID.BeastRule, 2, ShouHuangXiLevel, null);
                LogSystem.PlayerDevelopment.Info($"[ShouHuangXiLevelUp] Accout: {GetPlayer().GetObjLogin().Account}, Guid: {GetGuid().m_lGuid}, Name: {UserName}, Level: {Level}, ShouHuangXiLevel: {ShouHuangXiLevel}");
            }
        }

        /// <summary>
        /// 计算万兽成员战力
        /// </summary>
        /// <param name="shenshouId"></param>
        /// <returns></returns>
        private long CalcShenShouCombatPower(int shenshouId)
        {
            //检索万兽成员
            Tab_ShenShouBase vTab = DataInstance<Tab_ShenShouBase>.Instance.GetDataById(shenshouId);
            // Combat power is the sum of AttrValue times the Tab_AttrPowerBase Ratio over three
            // sources: the unit's base attributes, each equipped item's base attributes, and the
            // attributes of that item's current level row. Negative attribute ids are skipped, and
            // AttrValueList is read at the same index as AttrIdList.
            if (vTab == null)
                return 0;

            double combatpower = 0;
            //万兽成员基础属性
            for (int i = 0; i < vTab.AttrIdList.Count; ++i)
            {
                int nAttrIdIndex = vTab.AttrIdList[i];
                if (nAttrIdIndex < 0)
                    continue;

                combatpower += (vTab.AttrValueList[i] * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(nAttrIdIndex).Ratio);
            }

            //万兽成员装备的道具属性
            SMDShenShouUnit vSelect = GetShenShouUnitById(shenshouId);
            // A unit with no equipment record counts only its base attributes.
            if (vSelect == null)
                return Convert.ToInt64(combatpower);

            for (int k = 0; k < vSelect.Equipment.Count; ++k)
            {
                //检索道具属性
                SMDShenShouItem vItem = vSelect.Equipment[k];
                Tab_ShenShouEquipBase vItemTab = DataInstance<Tab_ShenShouEquipBase>.Instance.GetDataById(vItem.Id);
                if (vItemTab == null)
                    continue;

                //道具基础属性
                for (int i = 0; i < vItemTab.AttrIdList.Count; ++i)
                {
                    int nAttrIdIndex = vItemTab.AttrIdList[i];
                    if (nAttrIdIndex < 0)
                        continue;

                    combatpower += (vItemTab.AttrValueList[i] * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(nAttrIdIndex).Ratio);
                }

                //道具个性化属性
                Tab_ShenShouEquipLevelUp vItemPoseTabl = DataInstance<Tab_ShenShouEquipLevelUp>.Instance.GetDataById(vItemTab.Component * Level_Max + vItem.Level);
                if (vItemPoseTabl != null)
                {
                    for (int i = 0; i < vItemPoseTabl.AttrIdList.Count; ++i)
                    {
                        int nAttrIdIndex = vItemPoseTabl.AttrIdList[i];
                        if (nAttrIdIndex < 0)
                            continue;

                        combatpower += (vItemPoseTabl.AttrValueList[i] * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(nAttrIdIndex).Ratio);
                    }
                }
            }

            // Convert.ToInt64 rounds the double to the nearest whole number, with ties going to
            // the even value.
            return Convert.ToInt64(combatpower);
        }

        /// <summary>
        /// 计算万兽尺总战力
        /// </summary>
        /// <returns></returns>
        private long CalcShenShouTotalCombatpower()
        {
            //计算总战力前先计算各个分系的战力值
            long lCombatPower = 0;
            // Only units in ShenShouSelectList are counted; equipped but unselected units add
            // nothing.
            for (int i = 0; i < ShenShouSelectList.Count; i++)
            {
                lCombatPower += CalcShenShouCombatPower(ShenShouSelectList[i]);
            }

            return lCombatPower;
        }
    }
}
