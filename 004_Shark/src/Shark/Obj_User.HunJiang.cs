/*
 * Runs a player's HunJiang features on the server. It covers JiBan bonds (activation, levels,
 * skills), ShangZhen slots (placement, unlocking, equipment), a capped HunJiang item bag, and
 * JuHun exchanges that spend items and grant drop-box rewards. Most actions read a Tab_* row
 * through DataInstance, change one of the player-owned lists (HunJiangJiBanList,
 * HunJiangShangZhenList, HunJiangBagList), call ReCalculateProperty with REFRESH_ATTR_BASE and
 * send a GC_* reply. Slot lookups return nothing until CheckHunJiangShangZhen has added a slot for
 * each table row, so slot actions end early before it runs. Slot changes then feed CheckJiBanAllIn
 * and CheckHunJiangGongMing, and GetHunJiangJiBanAddSkillValue reads the resulting levels and
 * IsAllIn flags.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /*
         * @brief 激活魂匠羁绊
         * 
         * @param nId 魂匠羁绊ID
         */
        public void UnLockHunJiangJiBan(int nId)
        {
            // An id with no Tab_HunJiangJiBanBase row ends the request silently, with no tip.
            var tabData = DataInstance<Tab_HunJiangJiBanBase>.Instance.GetDataById(nId);
            if (null == tabData)
                return;

            // A bond already in the player's list is never activated twice, so its level and
            // skills are not reset.
            var unitData = GetHunJiangJiBanUnitById(nId);
            if (null != unitData)
                return;

            // Holds only the single unit created below; the reply message takes a list, so the
            // unit is wrapped in one.
            var listOfAdd = new List<SMDHunJiangJiBanUnit>();

            // The flag becomes true as soon as one listed HunJiang is not owned, which blocks
            // activation. Owning is enough here; the HunJiang do not have to sit in ShangZhen
            // slots.
            bool enough = false;
            for (int i = 0; i < tabData.HunJiangIDList.Count; i++)
            {
                var hunjiangId = tabData.HunJiangIDList[i];
                // Ids of zero or below in HunJiangIDList are skipped, so they never block
                // activation.
                if (hunjiangId <= 0)
                    continue;
                var hjUnit = GetHunJiangUnitById(hunjiangId);
                if (null == hjUnit)
                {
                    enough = true;
                    break;
                }
            }
            if (enough==true)
            {
                SendServerTips("#{5478}", ETipsType.BOTTOM, -1);
                return;
            }
            // Scans HunJiangJiBanList directly for the id and returns silently if any non-null
            // entry matches.
            bool have = false;
            for (int i = 0; i < HunJiangJiBanList.Count; i++)
            {
                var jibanUnit = HunJiangJiBanList[i];
                if (null == jibanUnit)
                    continue;
                if (jibanUnit.Id == nId)
                {
                    have = true;
                    break;
                }
            }
            if (have==true)
                return;

            // A new bond starts at level 1 with IsAllIn false. CheckJiBanAllIn then sets the real
            // state and sends a refresh only if every member is already in a slot.
            unitData = new SMDHunJiangJiBanUnit();
            unitData.Id = nId;
            unitData.Level = 1;
            unitData.IsAllIn = false;
            listOfAdd.Add(unitData);
            HunJiangJiBanList.Add(unitData);
            // Runs after the add so the new bond is included in the scan.
            CheckJiBanAllIn();

            // Each positive skill id that resolves in Tab_HunJiangJiBanSkill grants its
            // PassiveSkillID. Ids with no row are skipped without stopping activation.
            for (int i = 0; i < tabData.SkillIDList.Count; i++)
            {
                var skillId = tabData.SkillIDList[i];
                if (skillId <= 0)
                    continue;
                var skillData = DataInstance<Tab_HunJiangJiBanSkill>.Instance.GetDataById(skillId);
                if (null == skillData)
                    continue;
                AddNewPassiveSkill(skillData.PassiveSkillID);
            }
            // Broadcasts the activation with the bond's table name and its quality, as a string,
            // as message parameters.
            ChatOperator.SendSystemBroadCast(3201, ESystemMessageType.HUNJIANG_JIBAN_ACTIVE, false, false, UserName, GetGuid().m_lGuid, null, new string[] { tabData.Name, tabData.Quality.ToString() });
            // Recalculated after the passive skills are added, so the new attributes include them.
            ReCalculateProperty(ERefeshAttrType.REFRESH_ATTR_BASE);

            var message = new GC_AddHunJiangJiBan_Ret();
            message.JiBanList.AddRange(listOfAdd);
            GetPlayer().SendMessage(message);
        }

        /*
         * @brief 检查解锁后可激活的魂匠羁绊
         */
        private void CheckJiBan()
        {
            // Bonds found by the unlock check are only added while the JiBan function is open for
            // this player.
            if (!IsOpenFunction(EFunctionID.FunctionID_HunJiangJiBan))
            {
                return;
            }
            var listOfAdd = new List<SMDHunJiangJiBanUnit>();
            // Every unit returned by CheckHunJiangJiBanAfterUnLock is added as returned, with the
            // Level and IsAllIn it already carries; this method checks neither ownership nor
            // duplicates.
            listOfAdd.AddRange(CheckHunJiangJiBanAfterUnLock());
            if (listOfAdd.Count == 0)
                return;

            for (int i = 0; i < listOfAdd.Count; i++)
            {
                var jibanUnit = listOfAdd[i];
                if (null == jibanUnit)
                    continue;

                // A unit whose bond row is missing is not added to HunJiangJiBanList and gets no
                // skills or broadcast.
                var tabData = DataInstance<Tab_HunJiangJiBanBase>.Instance.GetDataById(jibanUnit.Id);
                if (null == tabData)
                    continue;

                // Each unit is added first, then its passive skills are granted and the activation
                // is broadcast, as in UnLockHunJiangJiBan.
                HunJiangJiBanList.Add(jibanUnit);
                for (int j = 0; j < tabData.SkillIDList.Count; j++)
                {
                    var skillId = tabData.SkillIDList[j];
                    if (skillId <= 0)
                        continue;
                    var skillData = DataInstance<Tab_HunJiangJiBanSkill>.Instance.GetDataById(skillId);
                    if (null == skillData)
                        continue;
                    AddNewPassiveSkill(skillData.PassiveSkillID);
                }
                ChatOperator.SendSystemBroadCast(3201, ESystemMessageType.HUNJIANG_JIBAN_ACTIVE, false, false, UserName, GetGuid().m_lGuid, null, new string[] { tabData.Name, tabData.Quality.ToString() });
            }

            // One reply carries every returned unit, so the client gets all new bonds in a single
            // message.
            var message = new GC_AddHunJiangJiBan_Ret();
            message.JiBanList.AddRange(listOfAdd);
            GetPlayer().SendMessage(message);
        }

        /*
		 * @brief 升级魂匠羁绊
		 * 
		 * @param nId 魂匠羁绊ID
		 */
        public void HunJiangJiBanLevelUp(int nId)
        {
            // Only an activated bond with a positive level can be raised.
            var unitData = GetHunJiangJiBanUnitById(nId);
            if (null == unitData)
                return;

            int nlvl = GetHunJiangJiBanUnitLevel(nId);
            if (nlvl <= 0)
                return;

            // TEN_TIMES_PRATISE_COUNT serves as the level cap. At or above it, the player only
            // gets a tip and nothing is spent.
            if (nlvl >= TEN_TIMES_PRATISE_COUNT)
                SendServerTips("#{5449}", ETipsType.BOTTOM, -1);
            else
            {
                // Level rows are keyed as bond id times 100 plus level. For bond 12 at level 3,
                // row 1203 gives the cost and star requirement, and row 1204 must exist as the
                // next level, or the request stops silently.
                var curLvlUpData = DataInstance<Tab_HunJiangJiBanLevelUp>.Instance.GetDataById(nId * 100 + nlvl);
                var nextLvlUpData = DataInstance<Tab_HunJiangJiBanLevelUp>.Instance.GetDataById(nId * 100 + nlvl + 1);
                if (null == curLvlUpData || null == nextLvlUpData)
                    return;

                // The star total reported by GetHunJiangJiBanStarCount must reach the StarCount of
                // the current level's row.
                int nStarCount = GetHunJiangJiBanStarCount(nId);
                if (nStarCount < curLvlUpData.StarCount)
                    SendServerTips("#{5431}", ETipsType.BOTTOM, -1);
                else
                {
                    int itemId = curLvlUpData.ItemId;
                    int itemCount = curLvlUpData.ItemCount;
                    // A row with a negative item id or no positive count stops the request without
                    // a tip or any cost.
                    if (itemId < 0 || itemCount <= 0)
                        return;

                    // Stock is checked before deletion, so a shortfall only produces a tip and
                    // nothing is removed.
                    int bagCount = GetItemBag().GetItemCountById(itemId);
                    if (bagCount < itemCount)
                    {
                        SendServerTips("#{5430}", ETipsType.BOTTOM, -1);
                        return;
                    }
                    //
                    //扣除魂匠羁绊升级道具
                    //
                    if (false== ItemOperator.DeleteItemById(this, itemId, EItemDel.ITEMDEL_HUNJIANGJIBAN_LVLUP, itemCount, true, true))
                        return;
                    // The level is written only after DeleteItemById succeeds, so a failed
                    // deletion leaves the bond unchanged.
                    int nNewLvl = nlvl + 1;
                    SetHunJiangJiBanUnitLevel(nId, nNewLvl);

                    // Recalculated before the reply, so the client's next attribute sync reflects
                    // the new level.
                    ReCalculateProperty(ERefeshAttrType.REFRESH_ATTR_BASE);

                    var message = new GC_HunJiangJiBanLevelUp_Ret();
                    message.Id = nId;
                    message.Level = nNewLvl;
                    GetPlayer().SendMessage(message);
                }
            }
        }

        /*
         * @brief 魂匠上阵 
         * 
         * @param nIdx 魂匠上阵ID
         * @param nId 魂匠ID
         */
        public void HunJiangShangZhen(int nIdx, int nId)
        {
            // The HunJiang must be owned, and the target slot must exist and be active.
            var unitData = GetHunJiangUnitById(nId);
            if (null == unitData)
                return;
            var shangZhenUnit = GetHunJiangShangZhenUnitByIndex(nIdx);
            if (null == shangZhenUnit)
                return;

            if (!shangZhenUnit.IsActive)
                return;

            //判断是否一样
            if (shangZhenUnit.HunJiangId == nId)
                return;
            // Swap bookkeeping: nChangeIndex is the slot that already holds this HunJiang, and
            // nChangeId is the occupant of the target slot being replaced (-1 when empty).
            bool bChange = false;
            int nChangeIndex = -1;
            int nChangeId = -1;
            // Finds whether the HunJiang already sits in another slot; it cannot be the target
            // slot, because that case returned above.
            for (int i = 0; i < HunJiangShangZhenList.Count; i++)
            {
                if (HunJiangShangZhenList[i].HunJiangId == nId)
                {
                    nChangeIndex = HunJiangShangZhenList[i].Index;
                    nChangeId = shangZhenUnit.HunJiangId;
                    break;
                }
            }
            // The target is written first. The old slot then takes the target's previous occupant,
            // so the HunJiang moves instead of appearing twice. Example: slot 1 holds 7 and slot 2
            // holds 9; placing 7 into slot 2 leaves slot 2 with 7 and slot 1 with 9.
            SetHunJiangShangZhenUnitId(nIdx, nId);
            if (nChangeIndex > 0)
            {
                // 该魂匠在上阵列表里。交换。
                SetHunJiangShangZhenUnitId(nChangeIndex, nChangeId);
                bChange = true;
            }
            // ChangeIndex and ChangeId are filled only when a swap happened, so the client updates
            // the second slot only then.
            var message = new GC_HunJiangShangZhen_Ret();
            message.Index = nIdx;
            message.Id = nId;
            if (bChange == true)
            {
                message.ChangeIndex = nChangeIndex;
                message.ChangeId = nChangeId;
            }
            GetPlayer().SendMessage(message);
            // These checks run after both slot writes so they see the final layout. Bond
            // completeness and GongMing are refreshed before the property recalculation that
            // follows.
            CheckJiBanAllIn();
            CheckHunJiangGongMing();
            Achievement_StarSoulGiveOut();
            ReCalculateProperty(ERefeshAttrType.REFRESH_ATTR_BASE);
            //成就：激活魂匠
            Achievememt_HunJiangShangZhen(nId);
            //强化任务“神谱强化”
            Strengthen_ShenPuQuality();
        }

        /// <summary>
        /// Rebuilds GongMingMap from the current slots. It first counts occupied slots per Quality
        /// of each HunJiang's Tab_StarSoulUnitBase row. Then, for each quality, it keeps the
        /// Tab_HunJiangGongMing row with the highest StarCount that the count reaches. Example:
        /// three quality-4 HunJiang in slots and rows for quality 4 with StarCount 2, 3 and 5 keep
        /// the row with 3. StarCount is compared against the number of HunJiang, not their stars.
        /// </summary>
        public void CheckHunJiangGongMing()
        {
            // Cleared first, so with no occupied slot the early return below leaves the map empty.
            GongMingMap.Clear();
            Dictionary<int, int> qualityHunJiangCount = new Dictionary<int, int>();
            for (int i = 0; i < HunJiangShangZhenList.Count; ++i)
            {
                // A HunJiangId of zero or below marks an empty slot; slots are created with -1 and
                // reset to -1.
                if (HunJiangShangZhenList[i].HunJiangId > 0)
                {
                    Tab_StarSoulUnitBase data = DataInstance<Tab_StarSoulUnitBase>.Instance.GetDataById(HunJiangShangZhenList[i].HunJiangId);
                    if (null != data)
                    {
                        int key = data.Quality;
                        int count;

                        if (qualityHunJiangCount.TryGetValue(key, out count))
                        {
                            qualityHunJiangCount[key] = count + 1;
                        }
                        else
                        {
                            qualityHunJiangCount.Add(key, 1);
                        }
                    }
                }
            }
            if (qualityHunJiangCount.Count == 0)
            {
                return;
            }
            // The whole GongMing table is scanned. Rows for qualities not present in the slots are
            // ignored.
            for(int i = 0; i < DataInstance<Tab_HunJiangGongMing>.Instance.ListData.Count; ++i)
            {
                Tab_HunJiangGongMing data = DataInstance<Tab_HunJiangGongMing>.Instance.ListData[i];
                if (qualityHunJiangCount.TryGetValue(data.Quality, out int count))
                {
                    if (count >= data.StarCount)
                    {
                        // An existing entry is replaced only by a strictly higher StarCount, so
                        // among equal thresholds the first row in ListData wins.
                        if (GongMingMap.TryGetValue(data.Quality, out Tab_HunJiangGongMing old))
                        {
                            if (old.StarCount < data.StarCount)
                            {
                                GongMingMap[data.Quality] = data;
                            }
                        }
                        else
                        {
                            GongMingMap.Add(data.Quality, data);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Re-evaluates IsAllIn for every activated bond. A bond counts as all-in when each
        /// positive HunJiang id in its row is found by GetHunJiangUnitInShangZhenById. The client
        /// is told only when the flag changes, so repeated calls send nothing while the layout is
        /// stable.
        /// </summary>
        private void CheckJiBanAllIn()
        {
            for (int i = 0; i < HunJiangJiBanList.Count; i++)
            {
                var jibanUnit = HunJiangJiBanList[i];
                if (null == jibanUnit)
                    continue;

                var tabBase = DataInstance<Tab_HunJiangJiBanBase>.Instance.GetDataById(jibanUnit.Id);
                if (null == tabBase)
                    continue;

                // Starts as true, so a row whose ids are all zero or below counts as all-in.
                var enough = true;
                var oldState = jibanUnit.IsAllIn;
                for (int j = 0; j < tabBase.HunJiangIDList.Count; j++)
                {
                    var hunjiangId = tabBase.HunJiangIDList[j];
                    if (hunjiangId <= 0)
                        continue;

                    var hjUnit = GetHunJiangUnitInShangZhenById(hunjiangId);
                    if (null == hjUnit)
                    {
                        enough = false;
                        break;
                    }
                }
                // Comparing against the stored state keeps unchanged bonds from sending refresh
                // messages.
                if (oldState != enough)
                {
                    jibanUnit.IsAllIn = enough;
                    var msg = new GC_RefreshHunJiangJiBanAllInState();
                    msg.Id = jibanUnit.Id;
                    msg.State = enough;
                    GetPlayer().SendMessage(msg);
                }
            }
        }

        /*
         * @brief 解锁魂匠上阵 
         * 
         * @param nIdx 魂匠上阵ID
         */
        public void UnLockHunJiangShangZhen(int nIdx)
        {
            // Only an existing, still-inactive slot can be unlocked this way.
            var unitData = GetHunJiangShangZhenUnitByIndex(nIdx);
            if (null == unitData)
                return;
            if (unitData.IsActive)
                return;
            var tabData = DataInstance<Tab_HunJiangShangZhen>.Instance.GetDataById(nIdx);
            if (null == tabData)
                return;
            // Only UnLockType 2 slots unlock by items. UnLockParamList holds the item id first and
            // the count second.
            if (tabData.UnLockType != 2)
                return;
            var itemId = tabData.UnLockParamList[0];
            var itemCount = tabData.UnLockParamList[1];
            if (itemId < 0 || itemCount <= 0)
                return;

            // Stock is checked first, so a shortfall gives a tip without removing anything.
            int nHave = GetItemBag().GetItemCountById(itemId);
            if (nHave < itemCount)
            {
                SendServerTips("#{5416}", ETipsType.BOTTOM, -1);
                return;
            }
            //
            //扣除魂匠上阵解锁道具
            //
            if (false==ItemOperator.DeleteItemById(this, itemId, EItemDel.ITEMDEL_HUNJIANGJIBAN_LVLUP, itemCount, true, true))
                return;

            // The slot turns active only after the items were deleted, then the client is told and
            // shown a tip.
            SetHunJiangShangZhenState(nIdx, true);
            var message = new GC_UnLockHunJiangShangZhen_Ret();
            message.Index = nIdx;
            message.IsActive = true;
            GetPlayer().SendMessage(message);
            SendServerTips("#{5421}", ETipsType.BOTTOM, -1);
        }

        /*
         * @brief 检查魂匠上阵数据
         */
        public void CheckHunJiangShangZhen()
        {
            // Adds one slot for each Tab_HunJiangShangZhen key the player lacks and leaves
            // existing slots untouched, so the method can run on every load as new rows appear.
            var itor = DataInstance<Tab_HunJiangShangZhen>.Instance.GetData().GetEnumerator();
            while (itor.MoveNext())
            {
                // The row is fetched again by key, and keys whose lookup returns null are skipped.
                var tabBase = DataInstance<Tab_HunJiangShangZhen>.Instance.GetDataById(itor.Current.Key);
                if (null == tabBase)
                    continue;

                var unitData = GetHunJiangShangZhenUnitByIndex(itor.Current.Key);
                if (null != unitData)
                    continue;
                // New slots start empty (HunJiangId -1) with no equipment.
                unitData = new SMDHunJiangShangZhenUnit();
                unitData.Index = itor.Current.Key;
                unitData.HunJiangId = -1;
                unitData.EquipList.Clear();

                // UnLockType 0 with parameter -1 makes the slot open from creation. Type 0 with a
                // level and types 1 and 2 start locked. RefreshHunJiangShangZhenState opens types
                // 0 and 1, and UnLockHunJiangShangZhen opens type 2.
                if (itor.Current.Value.UnLockType == 0)
                {
                    if (itor.Current.Value.UnLockParamList[0] == -1)
                        unitData.IsActive = true;
                    else
                        unitData.IsActive = false;
                }
                else if(itor.Current.Value.UnLockType == 1)
                {
                    unitData.IsActive = false;
                }
                else if(itor.Current.Value.UnLockType == 2)
                {
                    unitData.IsActive = false;
                }

                HunJiangShangZhenList.Add(unitData);
            }
            // The enumerator is disposed by hand because the loop does not use foreach.
            itor.Dispose();
        }

        /// <summary>
        /// Syncs slot activity with the player's current VIP level and character level while the
        /// HunJiang function is open. Messages go through GetPlayer()?., so they are skipped when
        /// no player object is returned, while state changes still apply.
        /// </summary>
        public void RefreshHunJiangShangZhenState()
        {
            if (!IsOpenFunction(EFunctionID.FunctionID_HunJiang))
            {
                return;
            }
            //
            //刷新魂匠上阵解锁信息
            //
            for (int i = 0; i < HunJiangShangZhenList.Count; ++i)
            {
                var unitData = HunJiangShangZhenList[i];
                if (null == unitData)
                    continue;

                var tabBase = DataInstance<Tab_HunJiangShangZhen>.Instance.GetDataById(unitData.Index);
                if (null == tabBase)
                    continue;

                // UnLockType 1 follows VIP level in both directions. Reaching UnLockParamList[0]
                // opens the slot. Falling below it empties the slot's HunJiang and locks it again,
                // sending both a placement reply and a lock reply.
                if (tabBase.UnLockType == 1)
                {
                    var vipEnough = GetVipLvl() >= tabBase.UnLockParamList[0];

                    if (vipEnough == true)
                    {
                        if (!unitData.IsActive)
                        {
                            SetHunJiangShangZhenState(unitData.Index, true);
                            var message = new GC_UnLockHunJiangShangZhen_Ret();
                            message.Index = unitData.Index;
                            message.IsActive = true;

                            GetPlayer()?.SendMessage(message);
                        }
                    }
                    else
                    {
                        if (unitData.IsActive)
                        {
                            // The HunJiang is cleared before the slot is locked; both replies then
                            // tell the client the slot is empty and inactive.
                            SetHunJiangShangZhenUnitId(unitData.Index, -1);
                            SetHunJiangShangZhenState(unitData.Index, false);
                            var message = new GC_HunJiangShangZhen_Ret();
                            message.Index = unitData.Index;
                            message.Id = -1;
                            GetPlayer()?.SendMessage(message);

                            var unlockMessage = new GC_UnLockHunJiangShangZhen_Ret();
                            unlockMessage.Index = unitData.Index;
                            unlockMessage.IsActive = false;
                            GetPlayer()?.SendMessage(unlockMessage);
                        }
                    }
                    // Runs for every type-1 slot visited, whether or not its state changed.
                    ReCalculateProperty(ERefeshAttrType.REFRESH_ATTR_BASE);
                }
                else if (tabBase.UnLockType == 0)
                {
                    // Slots with -1 were opened at creation and need no level check.
                    if (tabBase.UnLockParamList[0] == -1)
                        continue;

                    // Level-based slots only ever unlock; a lower level never locks them again.
                    var levelEnough = GetLevel() >= tabBase.UnLockParamList[0];
                    if (levelEnough==true)
                    {
                        if (!unitData.IsActive)
                        {
                            SetHunJiangShangZhenState(unitData.Index, true);
                            var message = new GC_UnLockHunJiangShangZhen_Ret();
                            message.Index = unitData.Index;
                            message.IsActive = true;
                            GetPlayer()?.SendMessage(message);

                        }
                        ReCalculateProperty(ERefeshAttrType.REFRESH_ATTR_BASE);
                    }
                }
            }
        }


        /*
         * @brief 魂匠背包已满
         * 
         * @param nCount 魂匠个数
         * @return 魂匠背包已满
         */
        public bool IsHunJiangBagFull(int nCount)
        {
            // The bag holds at most 200 items. With 198 items, adding 3 gives 201 and counts as
            // full; with 197 it gives exactly 200 and is allowed.
            return HunJiangBagList.Count + nCount > 200;
        }

        /*
         * @brief 生成魂匠道具
         * 
         * @param nItemId 装备ID
         * @param nCount 生成装备个数
         * @return 生成成功
         */
        public bool CreateHunJiangItem(int nItemId, int nCount, int nExp, EItemSource eSource, bool bSync, List<long> lstGuid)
        {
            try
            {
                // The capacity check covers all nCount items before any are created, so a large
                // batch is refused as a whole.
                var tabItem = DataInstance<Tab_HunJiangItemBase>.Instance.GetDataById(nItemId);
                if (null == tabItem)
                    return false;
                //
                //提示魂匠背包已满
                //
                if (IsHunJiangBagFull(nCount))
                {
                    SendServerTips("#{5702}", ETipsType.BOTTOM, -1);
                    return false;
                }
                var ret = new GC_AddHunJiangItem_Ret();
                for (int i = 0; i < nCount; ++i)
                {
                    var itemUnit = new SMDHunJiangItemUnit();
                    itemUnit.Id = nItemId;
                    // Each item gets its own guid from SerialManager.
                    itemUnit.Guid = SerialManager.Instance.AllocateItemguid();
                    // The whole nExp goes to the first item; zeroing it afterwards means every
                    // later item in the batch starts at level 0 with no experience.
                    HunJiangEquipItemGainExpOnCreate(itemUnit, nExp);
                    nExp = 0;       // 第一个魂匠吸收经验后，剩余的经验清零。

                    // Stars and attributes are reset after the experience step. Only items with a
                    // positive Component get stars and rolled attributes below; other items keep
                    // zero stars and no attributes.
                    itemUnit.StarCount = 0;
                    itemUnit.AttrAndValue.Clear();

                    //魂匠需要随机
                    if (tabItem.Component > 0)
                    {
                        // A negative StarCount in the table means the stars are rolled from the
                        // item's quality; otherwise the table value is used as is.
                        if (tabItem.StarCount < 0)
                            ItemOperator.RandomHunJiangItemStarCount(itemUnit, tabItem.Quality);
                        else
                            itemUnit.StarCount = tabItem.StarCount;
                        ItemOperator.CalculateHunJiangItemAttrAndValue(itemUnit);
                    }
                    HunJiangBagList.Add(itemUnit);
                    ret.ItemList.Add(itemUnit);
                    // lstGuid is optional and, when given, collects the guid of each created item
                    // for the caller.
                    if (null != lstGuid)
                    {
                        lstGuid.Add(itemUnit.Guid);
                    }
                    //
                    //记录log
                    //
                    LogSystem.PlayerDevelopment.Info("[HunJiangItemAdd]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, ItemGuid: {4}, ItemId: {5}, Name: {6}, Star: {7}, Source: {8},",
                        GetPlayer().GetObjLogin().Account,
                        GetGuid().m_lGuid, GetName(),
                        DBConfig.WorldId,
                        itemUnit.Guid,
                        itemUnit.Id,
                        tabItem.Name,
                        itemUnit.StarCount,
                        eSource);
                }
                // With bSync false the items are still added to the bag, but no reply is sent.
                if (bSync)
                    GetPlayer().SendMessage(ret);
                return true;
            }
            catch
            {
                // Any exception in creation reports failure, and the items added before it
                // stay in the bag.
                return false;
            }
        }

        /*
         * @brief kickUser购买魂匠时初始化魂匠经验和等级
         *
         * @param vItem 装备信息
         * @param nExp 装备经验
         */
        public void HunJiangEquipItemGainExpOnCreate(SMDHunJiangItemUnit vItem, int nExp)
        {
            // Level and experience are reset first, so every early return leaves the item at level
            // 0 with 0 experience.
            vItem.Level = 0;
            vItem.Exp = 0;
            var tabItem = DataInstance<Tab_HunJiangItemBase>.Instance.GetDataById(vItem.Id);
            if (null == tabItem)
                return;

            // 部位小于0的魂匠道具，不能升级。
            if (tabItem.Component < 0)
                return;

            // Spends the experience level by level. Each step reads the row at Component times
            // Level_Max plus the current level, and stops at a row whose Quality exceeds the
            // item's quality or when no next-level row exists.
            if (nExp > 0)
            {
                int nExpRet = nExp;
                int startLvl = 0;
                // The loop runs at most Level_Max times. When the remaining experience cannot pay
                // the current row, the level stays the same and later passes read the same row
                // again.
                for (int i = 0; i < Level_Max; ++i)
                {
                    int nId = tabItem.Component * Level_Max + startLvl;
                    Tab_HunJiangItemLevelUp tabLvlUp = DataInstance<Tab_HunJiangItemLevelUp>.Instance.GetDataById(nId);
                    if (tabLvlUp.Quality > tabItem.Quality) // 能到达的最大等级
                        break;

                    Tab_HunJiangItemLevelUp tabNextLvlUp = DataInstance<Tab_HunJiangItemLevelUp>.Instance.GetDataById(nId + 1);
                    if (null == tabNextLvlUp)    // 已经是最高等级啦
                        break;

                    // A level is bought only when the remaining experience is strictly greater
                    // than the row's Exp. Example: 250 experience against costs 100, 120 and 80
                    // goes to level 1 with 150 left, then level 2 with 30 left, and stops because
                    // 30 is not above 80. Exactly 100 at level 0 stays at level 0.
                    if (nExpRet > tabLvlUp.Exp)
                    {
                        startLvl++;
                        nExpRet -= tabLvlUp.Exp;      // 保留委托升级以后剩余的经验
                    }
                }

                // The leftover experience is kept as the item's Exp at its final level.
                vItem.Level = startLvl;
                vItem.Exp = nExpRet;
            }
        }

        /*
         * @brief 装备魂匠道具
         * 
         * @param nIdx 魂匠位置
         * @param lGuid 魂匠道具Guid
         */
        public void EquipHunJiangItem(int nIdx, long lGuid)
        {
            //
            //查找装备
            //
            var unitItem = GetHunJiangItemUnitInBagByGuid(lGuid);
            // The item must be in the bag and have a table row. The target slot must exist, be
            // active and hold a HunJiang.
            if (null == unitItem)
                return;
            var tabItem = DataInstance<Tab_HunJiangItemBase>.Instance.GetDataById(unitItem.Id);
            if (null == tabItem)
                return;

            var unitData = GetHunJiangShangZhenUnitByIndex(nIdx);
            if (null == unitData)
                return;

            if (!unitData.IsActive)
            {
                // A locked slot gives a tip only when its index is 4; other locked slots are
                // refused silently.
                if (unitData.Index == 4)
                    SendServerTips("#{5706}", ETipsType.BOTTOM, -1);
                return;
            }
            if (unitData.HunJiangId <= 0)
            {
                SendServerTips("#{5705}", ETipsType.BOTTOM, -1);
                return;
            }
            // Only items with Component 1 to 6 can be equipped, so the slot holds at most one item
            // per component.
            if (tabItem.Component < 1 || tabItem.Component > 6)
                return;
            SMDHunJiangItemUnit exUnitItem = null;
            // Looks for an equipped item with the same component, which will be swapped out. A
            // missing table row for any equipped item scanned before a match stops the whole
            // request.
            for (int i = 0; i < unitData.EquipList.Count; i++)
            {
                var equipmentUnit = unitData.EquipList[i];
                if (null == equipmentUnit)
                    continue;
                var exTabItem = DataInstance<Tab_HunJiangItemBase>.Instance.GetDataById(equipmentUnit.Id);
                if (null == exTabItem)
                    return;
                if (exTabItem.Component == tabItem.Component)
                {
                    exUnitItem = equipmentUnit;
                    break;
                }
            }
            // The new item leaves the bag before the old one returns, so the bag count never grows
            // here and needs no capacity check.
            HunJiangBagList.Remove(unitItem);
            unitData.EquipList.Add(unitItem);
            if (null != exUnitItem)
            {
                HunJiangBagList.Add(exUnitItem);
                unitData.EquipList.Remove(exUnitItem);
            }
            ReCalculateProperty(ERefeshAttrType.REFRESH_ATTR_BASE);

            var retMsg = new GC_HunJiangEquip_Ret();
            retMsg.Index = nIdx;
            retMsg.Guid = lGuid;

            GetPlayer().SendMessage(retMsg);
        }

        /*
         * @brief 脱下魂匠道具
         * 
         * @param nIdx 魂匠位置
         * @param lGuid 魂匠道具Guid
         */
        public void UnEquipHunJiangItem(int nIdx, long lGuid)
        {
            //
            //魂匠背包已满
            //
            if (IsHunJiangBagFull(1))
            {
                SendServerTips("#{5702}", ETipsType.BOTTOM, -1);
                return;
            }
            //
            //查找装备
            //
            var unitData = GetHunJiangShangZhenUnitByIndex(nIdx);
            if (null == unitData)
                return;

            // The bag capacity was checked before any lookup, because the unequipped item always
            // moves into the bag.
            var unitItem = GetHunJiangItemUnitInShangZhenEquipByGuid(nIdx, lGuid);
            if (null == unitItem)
                return;

            // The item is added to the bag and then removed from the slot's equipment list.
            HunJiangBagList.Add(unitItem);
            unitData.EquipList.Remove(unitItem);

            ReCalculateProperty(ERefeshAttrType.REFRESH_ATTR_BASE);

            var retMsg = new GC_HunJiangUnEquip_Ret();
            retMsg.Index = nIdx;
            retMsg.Guid = lGuid;

            GetPlayer().SendMessage(retMsg);
        }

        /*
         * @brief 设置模型 
         */
        public void SetHunJiangShowModel(int nId)
        {
            // A level below zero means the HunJiang is not open, and nothing is broadcast.
            var levelUnit = GetHunJiangUnitLevel(nId);
            //
            //判断魂匠不一定是开启
            //
            if (levelUnit < 0)
                return;

            var tabData = DataInstance<Tab_StarSoulUnitBase>.Instance.GetDataById(nId);
            if (null == tabData)
                return;
            // The broadcast carries only the object id to the zone; nId itself is not part of the
            // message.
            var message = new GC_BroadCastAttr();
            message.ObjId = ObjId;
            GetScene().BroadCast(message,ZoneID);
        }

        /*
         * @brief 魂匠兑换  
         * 
         * @param bHave 是否拥有魂匠
         * @param bFree 是否是免费兑换
         * @param nId 魂匠Id或魂匠兑换Id
         * @param nCount 兑换次数 
         */
        public void HunJiangJuHun(bool bHave, bool bFree, int nId, int nCount)
        {
            // Requests with zero or negative counts are ignored before any table lookup.
            if (nCount <= 0)
                return;
            int nJuHunItemId = -1;
            int nJuHunItemNeedCount = -1;
            int nDropBoxItemId = -1;
            int nShopItemId = -1;
            // The cost and reward settings come from the owned HunJiang's Tab_StarSoulUnitBase row
            // when bHave is set, and from a Tab_HunJiangJuHun row otherwise. Each gives the item
            // to spend, the drop box and the shop item.
            if (bHave)
            {
                //
                //有此魂匠
                //
                var unitData = GetHunJiangUnitById(nId);
                if (null == unitData)
                    return;

                var tabData = DataInstance<Tab_StarSoulUnitBase>.Instance.GetDataById(nId);
                if (null == tabData)
                    return;
                nJuHunItemId = tabData.JuHunItemId;
                // The product is computed as a long to catch overflow. For example, 30,000 per
                // exchange times 100,000 exchanges is 3,000,000,000, which exceeds int.MaxValue,
                // so the request is refused.
                long lNeedCount = (long)tabData.JuHunItemCount * nCount;
                if (lNeedCount > int.MaxValue || lNeedCount < int.MinValue)
                    return;
                nJuHunItemNeedCount = (int)lNeedCount;
                nDropBoxItemId = tabData.DropBoxItemId;
                nShopItemId = tabData.ShopItemId;      
            }
            else
            {
                //
                //无魂匠
                //
                var tabData = DataInstance<Tab_HunJiangJuHun>.Instance.GetDataById(nId);
                if (null == tabData)
                    return;
                nJuHunItemId = tabData.ItemId;
                long lNeedCount = (long)tabData.ItemCount * nCount;
                if (lNeedCount > int.MaxValue || lNeedCount < int.MinValue)
                    return;
                nJuHunItemNeedCount = (int)lNeedCount;
                nDropBoxItemId = tabData.DropBoxItemId;
                nShopItemId = tabData.ShopItemId;
            }
            //
            //免费兑换
            //
            if (bFree)
            {
                // A free exchange needs an owned HunJiang, a remaining free count and a count of
                // exactly one.
                if (!bHave)
                    return;
                //
                //免费次数不足
                //
                if (HunJiangJuHunFreeCount <= 0)
                {
                    SendServerTips("#{5480}", ETipsType.BOTTOM, -1);
                    return;
                }
                //
                //不能批量兑换
                //
                if (nCount > 1)
                    return;
            }
            // Rewards for every exchange are rolled and the bag is checked before anything is
            // spent, so a full bag stops the request with no cost.
            var listSimpleItem = new List<SimpleItem>();
            //
            //给予兑换后的道具
            //
            for (int i = 0; i < nCount; ++i)
            {
                listSimpleItem.AddRange(GetHunJiangJuHunItem(nDropBoxItemId));
            }
            DropBoxOperator.SortSimpleItemLst(listSimpleItem);  // 排序，摆放靠前的道具。
            if (ItemOperator.CheckBagFull(this, listSimpleItem))
            {
                SendServerTips("#{11624}", ETipsType.BOTTOM, -1);
                return;
            }
            // The free path spends no items; it only lowers the free count, reports it and grants
            // the rewards.
            if (bFree)
            {
                HunJiangJuHunFreeCount--;

                var pitcky = new GC_SendHunJiangJuHunInfo();
                pitcky.FreeCount = HunJiangJuHunFreeCount;

                GetPlayer().SendMessage(pitcky);
                AddHunJiangJuHunItem(listSimpleItem);
            }
            else
            {
                //
                //有魂匠的情况下夺取次数   
                //
                if (bHave)
                {
                    //
                    //剩余次数不足 
                    //
                    if (HunJiangJuHunLeftCount < nCount)
                    {
                        SendServerTips("#{5481}", ETipsType.BOTTOM, -1);
                        return;
                    }
                } 
                //
                //删除道具
                //
                var bDel = CanHunJiangJuHunDelItem(nJuHunItemId, nJuHunItemNeedCount, nShopItemId);
                if (bDel)
                {
                    // The left count drops by the full batch only after the cost was paid.
                    if (bHave)
                        HunJiangJuHunLeftCount -= nCount;
                    var pitcky = new GC_SendHunJiangJuHunInfo();
                    pitcky.LeftCount = HunJiangJuHunLeftCount;
                    GetPlayer().SendMessage(pitcky);

                    AddHunJiangJuHunItem(listSimpleItem);
                }
            }
        }
          
        /// <summary>
        /// While the function is open, resets the free count to 3 and the paid count to 50, and
        /// sends both with DaliyRefresh set.
        /// </summary>
        public void RefreshHunJiangJuHunInfo()
        {
            if (!IsOpenFunction(EFunctionID.FunctionID_StarSoulDust))
            {
                return;
            }
            HunJiangJuHunFreeCount = 3;
            HunJiangJuHunLeftCount = 50;
            var ret = new GC_SendHunJiangJuHunInfo();
            ret.FreeCount = HunJiangJuHunFreeCount;
            ret.LeftCount = HunJiangJuHunLeftCount;
            ret.DaliyRefresh = true;
            GetPlayer().SendMessage(ret);
        }

        /*
		* @brief 增加魂匠兑换道具 
		* 
		* @param lstItem 魂匠兑换道具列表
		*/
        private void AddHunJiangJuHunItem(List<SimpleItem> lstItem)
        {
            // Works on a copy of the rolled list, so the caller's list is not changed here.
            List<SimpleItem> lstAwardItem = new List<SimpleItem>();
            lstAwardItem.AddRange(lstItem);
            var boxRet = new GC_OpenBoxInfo();
            boxRet.BoxId = -1;

            var ret = new GC_HunJiangJuHun_Ret();
            for (int i = 0; i < lstAwardItem.Count; ++i)
            {
                // Ids with no Tab_CommonItem row are skipped entirely and appear in neither reply.
                Tab_CommonItem item = DataInstance<Tab_CommonItem>.Instance.GetDataById(lstAwardItem[i].ItemId);
                // Non-equipment entries keep this blank SMDEquipItem, so the EquipItem list stays
                // index-aligned with ItemId and ItemCount.
                SMDEquipItem equip = new SMDEquipItem();
                if (null == item)
                {
                    continue;
                }

                // Equipment is built through CreateEquip, one piece per entry regardless of Count.
                // Other items go to the bag with their count and bind flag.
                if (item.ClassID == (int)EPackageType.Equip)
                {
                    equip = ItemOperator.CreateEquip(this, item, DataInstance<Tab_EquipAttr>.Instance.GetDataById(lstAwardItem[i].ItemId), false);
                }
                else
                {
                    //向玩家发物品
                    ItemOperator.CreateItemToBag(this, lstAwardItem[i].ItemId, lstAwardItem[i].Count, true, EItemSource.SOURCE_HUNJIANGJUHUN, false, lstAwardItem[i].IsBind);
                }
                ret.ItemId.Add(lstAwardItem[i].ItemId);
                ret.ItemCount.Add(lstAwardItem[i].Count);
                ret.EquipItem.Add(equip);
                boxRet.AwardItemId.Add(lstAwardItem[i].ItemId);
                boxRet.AwardItemCount.Add(lstAwardItem[i].Count);
                // The logged star value is -1 when CreateEquip returns null.
                int oneEquipStar = -1;
                if (null != equip)
                {
                    oneEquipStar = equip.StarCount;
                }
                if (item.LogType == 1)
                {
                    LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ClassID: {6}, Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: {11}, Quality: {12}",
                        GetPlayer().GetObjLogin().Account,
                       GetGuid().m_lGuid,
                       GetName(),
                       DBConfig.WorldId,
                       1,
                       1,
                       item.ClassID,
                       item.Name,
                       EItemSource.SOURCE_HUNJIANGJUHUN,
                       Level,
                       item.Id,
                       oneEquipStar,
                       item.Quality);
                }

            }
            // Both replies are sent once after the loop with every granted entry.
            GetPlayer().SendMessage(ret);
            GetPlayer().SendMessage(boxRet);
        }

        /*
		 * @brief 获取魂匠兑换道具 
		 * 
		 * @param nDropBoxId 掉落包Id
		 * @return 
		 */
        private List<SimpleItem> GetHunJiangJuHunItem(int nDropBoxId)
        {
            // Rolls the drop box once; the caller repeats this call for each exchange.
            return DropBoxOperator.GetSimpleItemLstFromDropBox(this, nDropBoxId);
        }

        /// <summary>
        /// 判断是否可以扣除消耗道具，不够数量时会考虑使用一定的代替品。
        /// </summary>
        /// <param name="nItemId">扣除道具标识</param>
        /// <param name="nItemNeed">扣除道具数量</param>
        /// <param name="nShopItemId">购买道具标识</param>
        private bool CanHunJiangJuHunDelItem(int nItemId, int nItemNeed, int nShopItemId)
        {
            // Despite the name, this method also consumes the items. It returns true only when the
            // deletion succeeded.
            var canDel = false;

            // 检查现有库存
            int itemCount = ItemOperator.GetItemCount(this, nItemId);

            int resultCode = 0;
            // With enough stock, the needed amount is deleted directly and nothing is bought.
            if (itemCount >= nItemNeed)
            {
                if (ItemOperator.DeleteItemById(this, nItemId, EItemDel.ITEMDEL_HUNJIANGJIBAN_LVLUP, nItemNeed, true,true))
                    canDel = true;
            }
            else if (ShopOperator.BuyItemFromShop(this, nShopItemId, out resultCode, nItemNeed - itemCount, true))
            {
                // After buying the shortfall, the full amount is deleted. Example: needing 10
                // while holding 4 buys 6 and then deletes 10.
                if (ItemOperator.DeleteItemById(this, nItemId, EItemDel.ITEMDEL_HUNJIANGJIBAN_LVLUP, nItemNeed, true, true))
                    canDel = true;
            }
            else
            {
                // Only result codes 88 and 39 produce a tip; any other failure returns false
                // silently.
                switch (resultCode)
                {
                    case 88:
                        SendServerTips("#{7902}", ETipsType.BOTTOM, -1);
                        break;
                    case 39:
                        SendServerTips("#{11624}", ETipsType.BOTTOM, -1);
                        break;
                }
            }
            return canDel;
        }

        /// <summary>
        /// Finds the first bond row, in table enumeration order, whose SkillIDList contains
        /// data.HunJiangJiBanId. It then returns HunJiangJiBanValue times (level minus 1), with 5
        /// extra levels when the bond is all-in. Example: value 20 at level 3 gives 40, or 140 when
        /// all-in.
        /// </summary>
        public override int GetHunJiangJiBanAddSkillValue(Tab_SkillAddValue data)
        {
            var ret = 0;
            //
            //魂匠羁绊默认加成的技能值
            //
            if (null != data && data.HunJiangJiBanId > 0)
            {
                //
                //找到羁绊表的Id
                //
                var itor = DataInstance<Tab_HunJiangJiBanBase>.Instance.GetData().GetEnumerator();
                while (itor.MoveNext())
                {
                    var tabData = itor.Current.Value;
                    if (null == tabData)
                        continue;
                    // Only the first matching bond counts; the break stops the scan, so a skill
                    // listed in several bonds takes its bonus from one of them.
                    var idx = tabData.SkillIDList.IndexOf(data.HunJiangJiBanId);
                    if (idx >= 0)
                    {
                        var level = GetHunJiangJiBanUnitLevel(itor.Current.Key);
                        //
                        //完成度为满5的加成
                        //
                        var allIn = GetHunJiangJiBanUnitAllInState(itor.Current.Key);
                        // The all-in bonus is added to the level before the subtraction, so an
                        // all-in bond at level 1 still yields 5 times the value.
                        if (allIn == true)
                        {
                            level += 5;
                        }
                        ret += data.HunJiangJiBanValue * (level - 1);
                        break;
                    }
                }
                // The enumerator is disposed by hand because the loop does not use foreach.
                itor.Dispose();
            }
            return ret;
        }
    }
}
