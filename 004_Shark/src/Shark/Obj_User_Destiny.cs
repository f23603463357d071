/*
 * Runs a player character's fate progression and two paid gift-pack flows. Blood-line level-ups,
 * tempering (random percentage gains on a destiny's attribute slots) and culture unlocks mostly
 * run in one order: check the feature and table rows, check the item count, delete the cost items,
 * change the saved data, recompute properties, then send a GC_ message and write a log line.
 * Tempering changes the DestinyTemperList and TotalCount of an SMDDestinyLevelUpData record in
 * place, and culture unlocks read both. Active blood awakening keeps its state in
 * ActiveBloodAwakenId and ActiveBloodAwakenEndTime: starting it sets them and adds impacts and
 * skills, and DestinyEndBloodAwaken removes these and resets both to -1. Gift packs limit
 * purchases through a mission-data integer that packs refresh time * 100 + purchase count, then
 * mail the rewards.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 宿命之眼-血统
        /// <summary>
        /// 宿命-血统升级
        /// </summary>
        /// <param name="tabId">Tab_DestinyBloodBase.Id</param>
        public void DestinyBloodLevelUp(int tabId)
        {
            // Every early return in this method is silent: no message goes to the client and
            // nothing is consumed.
            if (IsOpenFunction((int)EFunctionId.DestinyBlood) == false)
                return;

            var tabBase = DataInstance<Tab_DestinyBloodBase>.Instance.GetDataById(tabId);
            if (tabBase == null)
                return;

            var data = GetNewBloodData(tabId);
            if (data == null)
                return;

            // Level-up rows are keyed by blood id * 10000 + next level, so blood 3 at level 4
            // looks up row 30005. If that row is missing, nothing happens.
            var tabLevelUp = DataInstance<Tab_DestinyBloodLevelUp>.Instance.GetDataById(data.Id * 10000 + data.Level + 1);
            if (tabLevelUp == null)
                return;

            // The count is checked before deletion, so a shortfall returns without taking any
            // items.
            int hasCount = GetItemBag().GetItemCountById(tabLevelUp.CostItemId);
            if (hasCount < tabLevelUp.CostItemCount)
            {
                return;
            }
            // If deletion fails, the method returns before the level changes, so a level is never
            // granted without payment.
            if (ItemOperator.DeleteItemById(this, tabLevelUp.CostItemId, EItemDel.DestinyBlood, tabLevelUp.CostItemCount) == false)
                return;

            // The level is written first. Breach level rises by one only on rows whose
            // BreakThrough is 1.
            SetBloodLevel(tabId, data.Level + 1);

            if (tabLevelUp.BreakThrough == 1)
            {
                SetBloodBreachLv(tabId, data.BreachLv + 1);
            }

            // Properties are recomputed after both writes so that stats reflect the new level and
            // breach.
            ReCalculateProperty();

            // This passes data.Level as read from the record fetched by GetNewBloodData above.
            Achievement_NetflixLevel(data.Level);
            Achievement_BloodDevour();

            Mission_OnAttributeChange(EMALogic.EMALogic_BloodLevel);

            //推送消息
            var msg = new GC_LevelUpBlood();
            // The client message carries the same record object that was fetched before the
            // setters ran.
            msg.LevelUpData = data;
            GetPlayer().SendMessage(msg);

            // log
            global::LogSystem.PlayerDevelopment.Info($"[DestinyBlood]: Account: {GetPlayer().GetObjLogin().Account}, GuidId: {GetGuid().m_lGuid}, Name: {GetName()}, MenPai: {MenPai}, Sex: {Sex}, Level: {Level}, VipLvl: {GetVipLvl()}, BloodId: {tabId}, BloodLv: {data.Level}, CostItemId: {tabLevelUp.CostItemId}, CostNum: {tabLevelUp.CostItemCount}, Skill: {""}");
        }

        /// <summary>
        /// This and the two methods below are public entry points that only forward to the matching
        /// Set...MovStatus call.
        /// </summary>
        public void DestinyMovStatus()
        {
            SetDestinyMovStatus();
        }

        public void StarArrayMovStatus()
        {
            SetStarArrayMovStatus();
        }

        public void YuanShenMovStatus()
        {
            SetYuanShenMovStatus();
        }

        #endregion

        #region 宿命之眼-宿命

        /// <summary>
        /// 获取DropBoxId
        /// </summary>
        /// <param name="nItemID"></param>
        /// <returns></returns>
        public int GetDestinyDropId(int nItemID)
        {
            // -1 is the "no drop box" result. It is returned when there is no destiny data, when
            // the base row is missing, or when a special item is used below its id range.
            int dropId = -1;
            List<SMDDestinyLevelUpData> destinyList = GetDestinyLevelUpDataList();
            if (destinyList == null || destinyList.Count <= 0)
                return dropId;

            // Count is known to be above zero here, so this takes the entry with the largest Id.
            // Its base row decides the drop box.
            SMDDestinyLevelUpData data = destinyList.OrderByDescending(o => o.Id).FirstOrDefault();
            Tab_DestinyBase tabBase = DataInstance<Tab_DestinyBase>.Instance.GetDataById(data.Id);
            if (tabBase == null)
            {
                return dropId;
            }

            // For the two special item ids, the highest destiny id is clamped to a range. Below
            // the range start gives -1. Above the range max gives the drop box of the max row.
            // Inside the range falls through to the entry's own drop box. For example, if that id
            // is above DestinyId_GM_Max, the GM_Max row's DropBoxId is returned.
            if (nItemID == (int)EDestinyItemId.EDestinyItemId_GM)
            {
                if (tabBase.Id < (int)DestinyIdList.DestinyId_GM)
                {
                    return dropId;
                }
                else if (tabBase.Id > (int)DestinyIdList.DestinyId_GM_Max)
                {
                    return DataInstance<Tab_DestinyBase>.Instance.GetDataById((int)DestinyIdList.DestinyId_GM_Max).DropBoxId;
                }
            }
            else if (nItemID == (int)EDestinyItemId.EDestinyItemId_Laifan)
            {
                if (tabBase.Id < (int)DestinyIdList.DestinyId_Laifan)
                {
                    return dropId;
                }
                else if (tabBase.Id > (int)DestinyIdList.DestinyId_Laifan_Max)
                {
                    return DataInstance<Tab_DestinyBase>.Instance.GetDataById((int)DestinyIdList.DestinyId_Laifan_Max).DropBoxId;
                }
            }

            // Any other item id uses the drop box of the highest-id entry directly.
            return tabBase.DropBoxId;
        }

        /// <summary>
        /// Runs up to 100 tempering attempts in a row. values keeps, slot by slot, the maximum of
        /// each attempt's result flags, so a slot shows 1 if any attempt marked it.
        /// </summary>
        public void AutoRandomDestinyTempers(int temperId)
        {
            EReturnClientStatus nResult = EReturnClientStatus.CODE_OK;
            int nCount = 0;
            List<int> values = new List<int>();
            List<int> randomResultList = new List<int>();
            for (int i = 0; i < 100; ++i)
            {
                randomResultList.Clear();
                nResult = RandomDestinyTemper(temperId, randomResultList);
                // A length mismatch happens on the first attempt or when an attempt returned
                // before filling its list. In that case the accumulated flags are replaced instead
                // of merged.
                if (values.Count != randomResultList.Count)
                {
                    values.Clear();
                    values.AddRange(randomResultList);
                }
                else
                {
                    for (int j = 0; j < randomResultList.Count; ++j)
                    {
                        values[j] = Math.Max(values[j], randomResultList[j]);
                    }
                }

                // Only the out-of-material status stops the loop. CODE_FAILED attempts continue
                // and are still counted.
                if (nResult == EReturnClientStatus.CODE_NOT_ENOUGH_DESTINYSTUFF)
                    break;

                nCount++;
            }

            GC_DestinyTemper result = new GC_DestinyTemper();
            result.TemperId = temperId;
            // Status 0 means at least one attempt ran without hitting the out-of-material status.
            // Status 1 means the very first attempt hit it.
            result.Status = nCount > 0 ? 0 : 1;
            result.RandomResultList.AddRange(values);
            result.DestinyTemperList.AddRange(GetDestinyTemperList(temperId));

            // Properties are recomputed once after all attempts, not after each one.
            ReCalculateProperty();
            GetPlayer().SendMessage(result);
        }

        /// <summary>
        /// Runs a single tempering attempt. The helper writes its per-slot flags straight into the
        /// outgoing message's list.
        /// </summary>
        public void RandomDestinyTempers(int temperId)
        {
            GC_DestinyTemper result = new GC_DestinyTemper();
            result.TemperId = temperId;
            // Status is 1 only for CODE_NOT_ENOUGH_DESTINYSTUFF. CODE_FAILED is reported as 0.
            result.Status = RandomDestinyTemper(temperId, result.RandomResultList) == EReturnClientStatus.CODE_NOT_ENOUGH_DESTINYSTUFF ? 1 : 0;
            result.DestinyTemperList.AddRange(GetDestinyTemperList(temperId));

            ReCalculateProperty();
            GetPlayer().SendMessage(result);
        }

        /// <summary>
        /// Returns CODE_NOT_ENOUGH_DESTINYSTUFF for missing destiny data or table rows as well as
        /// for missing items. Callers therefore stop or report status 1 in all those cases.
        /// </summary>
        private EReturnClientStatus RandomDestinyTemper(int temperId, List<int> randomResultList)
        {
            SMDDestinyLevelUpData destinyData = GetDestinyLevelUpData(temperId);
            if (destinyData == null)
                return EReturnClientStatus.CODE_NOT_ENOUGH_DESTINYSTUFF;

            Tab_DestinyTemperBase temperTab = DataInstance<Tab_DestinyTemperBase>.Instance.GetDataById(temperId);
            Tab_DestinyTemperRate temperRateTab = DataInstance<Tab_DestinyTemperRate>.Instance.GetDataById(temperId);
            if (temperTab == null || temperRateTab == null)
                return EReturnClientStatus.CODE_NOT_ENOUGH_DESTINYSTUFF;

            // temperList is the record's own list, so the padding and increments below are written
            // into the player's saved data.
            List<int> temperList = destinyData.DestinyTemperList;
            // Pads with zeros so that every index of the rate list can be used on temperList.
            if (temperList.Count < temperRateTab.RandomRateList.Count)
            {
                int missingCount = temperRateTab.RandomRateList.Count - temperList.Count;
                for (int i = 0; i < missingCount; ++i)
                {
                    temperList.Add(0);
                }
            }

            // This is a weighted pick over cumulative rates. For example, with rates [3000, 0,
            // 5000, 2000] and a roll of 4500: slot 0 reaches 3000, slot 1 is skipped, and slot 2
            // reaches 8000 and is chosen if its value is below MaxPercent. If a capped slot is
            // hit, the running total keeps growing, so the next uncapped slot with a positive rate
            // is chosen.
            int nRandomRate = RandomHelper.Instance.Range(1, 10000);
            int nRateTotal = 0;
            int nSelectIndex = -1;
            for (int i = 0; i < temperRateTab.RandomRateList.Count; i++)
            {
                if (temperRateTab.RandomRateList[i] <= 0)
                    continue;

                nRateTotal += temperRateTab.RandomRateList[i];
                if (nRateTotal >= nRandomRate && temperList[i] < temperTab.MaxPercent)
                {
                    nSelectIndex = i;
                    break;
                }
            }

            // If no slot was picked by weight, the fallback takes the first uncapped slot with a
            // positive rate.
            if (nSelectIndex == -1)
            {
                for (int i = 0; i < temperRateTab.RandomRateList.Count; i++)
                {
                    if (temperList[i] < temperTab.MaxPercent && temperRateTab.RandomRateList[i] > 0)
                    {
                        nSelectIndex = i;
                        break;
                    }
                }
            }

            // Selection failure returns before the cost check, so no items are taken when every
            // slot is capped or the chosen slot has a negative attribute id.
            if (nSelectIndex == -1 || temperTab.AttrIdList[nSelectIndex] < 0)
                return EReturnClientStatus.CODE_FAILED;

            int nHas = GetItemBag().GetItemCountById(temperTab.CostItemId);
            if (nHas < temperTab.CostItemNum)
            {
                return EReturnClientStatus.CODE_NOT_ENOUGH_DESTINYSTUFF;
            }
            if (ItemOperator.DeleteItemById(this, temperTab.CostItemId, EItemDel.DestinyTemper, temperTab.CostItemNum) == false)
                return EReturnClientStatus.CODE_NOT_ENOUGH_DESTINYSTUFF;

            // TotalCount counts paid attempts. DestinyCulture compares it with LimitTemperCount.
            destinyData.TotalCount++;

            // The quality of the chosen slot's current value picks the add-value range. quality -
            // 1 is used as the index into MinAddValueList and MaxAddValueList.
            int nCurValueQuality = GetDestinyTemperValueQuality(temperTab, temperList[nSelectIndex]);
            // Zero-fills one result flag per slot. ExtraDestinyTemper sets a flag to 1 for each
            // slot whose extra roll misses.
            for (int i = 0; i < temperRateTab.RandomRateList.Count; ++i)
            {
                randomResultList.Add(0);
            }
            // At Red quality, the main increase can be blocked by this roll. Only the extra rolls
            // then run, and the result is OK if any other slot rose, otherwise CODE_FAILED. The
            // items are already spent at this point.
            if (IsDestinyRougeRedRandom(temperRateTab.IncreaseRateList[nSelectIndex], nCurValueQuality))
            {
                return ExtraDestinyTemper(nSelectIndex, temperList, temperId, randomResultList) ? EReturnClientStatus.CODE_OK: EReturnClientStatus.CODE_FAILED;
            }

            // The add value is drawn for the current quality, with the upper bound passed as max +
            // 1.
            int nRate = RandomHelper.Instance.Range(temperRateTab.MinAddValueList[nCurValueQuality - 1], temperRateTab.MaxAddValueList[nCurValueQuality - 1] + 1);
            int nNewValue = temperList[nSelectIndex] + nRate;
            // Clamped at MaxPercent. For example, 4800 + 300 becomes 5100, while 9900 + 300 with
            // MaxPercent 10000 becomes 10000.
            temperList[nSelectIndex] = Math.Min(nNewValue, temperTab.MaxPercent);

            // The extra-roll result is ignored here because the main slot has already increased.
            ExtraDestinyTemper(nSelectIndex, temperList, temperId, randomResultList);

            // log
            global::LogSystem.PlayerDevelopment.Info($"[DestinySmelt]: Account: {GetPlayer().GetObjLogin().Account}, GuidId: {GetGuid().m_lGuid}, Name: {GetName()}, MenPai: {MenPai}, Sex: {Sex}, Level: {Level}, VipLvl: {GetVipLvl()}, DestinyId: {temperId}, TotalCount: {destinyData.TotalCount}, CostItemId: {temperTab.CostItemId}, CostNum: {temperTab.CostItemNum}, AttrId: {temperTab.AttrIdList[nSelectIndex]}, AttrVal: {nRate}, TotalAttrVal: {temperList[nSelectIndex]}");

            return EReturnClientStatus.CODE_OK;
        }
        /// <summary>
        /// Gives every other uncapped slot with a valid attribute its own chance to rise. It
        /// returns true only if at least one of those slots actually increased. The tables are
        /// looked up again by temperId.
        /// </summary>
        private bool ExtraDestinyTemper(int index, List<int> temperList, int temperId, List<int> randomResultList)
        {
            bool bIncrease = false;
            Tab_DestinyTemperBase temperTab = DataInstance<Tab_DestinyTemperBase>.Instance.GetDataById(temperId);
            Tab_DestinyTemperRate temperRateTab = DataInstance<Tab_DestinyTemperRate>.Instance.GetDataById(temperId);
            if (temperTab == null || temperRateTab == null)
                return false;

            for (int i = 0; i < temperList.Count; i++)
            {
                if (i == index)
                    continue;

                if (temperTab.AttrIdList[i] < 0 || temperList[i] >= temperTab.MaxPercent)
                    continue;

                int nRandomRate = RandomHelper.Instance.Range(1, 10000);
                // A roll above the slot's extra rate counts as a miss. The slot is flagged 1 in
                // the result list and left unchanged.
                if (nRandomRate > temperRateTab.ExtraRandomRateList[i])
                {
                    randomResultList[i] = 1;
                    continue;
                }

                int nCurValueQuality = GetDestinyTemperValueQuality(temperTab, temperList[i]);
                // A Red-quality slot that fails its increase roll is skipped without a flag.
                if (IsDestinyRougeRedRandom(temperRateTab.IncreaseRateList[i], nCurValueQuality))
                    continue;

                bIncrease = true;
                int nRate = RandomHelper.Instance.Range(temperRateTab.MinAddValueList[nCurValueQuality - 1], temperRateTab.MaxAddValueList[nCurValueQuality - 1] + 1);
                nRate += temperList[i];
                temperList[i] = Math.Min(nRate, temperTab.MaxPercent);
            }

            return bIncrease;
        }

        /// <summary>
        /// Returns true when the increase should be blocked. This can happen only at Red quality or
        /// higher, when the roll exceeds increaseRate. With increaseRate 2000, rolls up to 2000
        /// allow the increase and higher rolls block it. Below Red it always returns false.
        /// </summary>
        private bool IsDestinyRougeRedRandom(int increaseRate, int quality)
        {
            if (quality >= (int)EDestinyValueQuality.EDestinyValueQuality_Red)
            {
                int nIncreaseRandomRate = RandomHelper.Instance.Range(1, 10000);
                if (nIncreaseRandomRate > increaseRate)
                {
                    return true;
                }
            }

            return false;
        }

        private int GetDestinyTemperValueQuality(Tab_DestinyTemperBase temperTab, int nValue)
        {
            // The thresholds are checked from the bottom: 2499 is White, 6999 is Purple, 7000 is
            // Golden, and 10000 or more is Red. Values are clamped at MaxPercent, so Red is
            // reached only if MaxPercent is at least 10000.
            if (nValue < 2500)
                return (int)EDestinyValueQuality.EDestinyValueQuality_White;
            else if (nValue < 5000)
                return (int)EDestinyValueQuality.EDestinyValueQuality_Blue;
            else if (nValue < 7000)
                return (int)EDestinyValueQuality.EDestinyValueQuality_Purple;
            else if (nValue < 8500)
                return (int)EDestinyValueQuality.EDestinyValueQuality_Golden;
            else if (nValue < 10000)
                return (int)EDestinyValueQuality.EDestinyValueQuality_Rainbow;

            return (int)EDestinyValueQuality.EDestinyValueQuality_Red;
        }

        public void DestinyCulture(int cultureId, int cultureIndex)
        {
            if (IsOpenFunction((int)EFunctionId.DestinyQuality) == false)
                return;

            Tab_DestinyTemperBase temperTab = DataInstance<Tab_DestinyTemperBase>.Instance.GetDataById(cultureId);
            if (temperTab == null)
                return;

            SMDDestinyLevelUpData destinyData = GetDestinyLevelUpData(cultureId);
            if (destinyData == null)
                return;

            // Culture rows are keyed by destiny id * 1000 + culture index + 1. For example,
            // destiny 12 at index 2 uses row 12003.
            Tab_DestinyCultureLevelUp cultureLevelUpTab = DataInstance<Tab_DestinyCultureLevelUp>.Instance.GetDataById(cultureId * 1000 + cultureIndex + 1);
            if (cultureLevelUpTab == null)
                return;

            List<int> cultureList = destinyData.DestinyCultureList;
            // An empty list is first sized to EDestinyCulture_Max zeros. It is then grown further
            // if cultureIndex is beyond its end.
            if (cultureList.Count == 0)
            {
                for (int i = 0; i < (int)EDestinyCulture.EDestinyCulture_Max; ++i)
                    cultureList.Add(0);
            }
            if (cultureIndex >= cultureList.Count)
            {
                for (int i = cultureList.Count; i <= cultureIndex; ++i)
                    cultureList.Add(0);
            }

            // 1 marks an index as already unlocked, so a repeat request costs nothing and changes
            // nothing.
            if (cultureList[cultureIndex] == 1)
                return;

            // After this loop, bFinish is false only when at least one valid slot exists and every
            // valid slot is at MaxPercent. An uncapped valid slot, or no valid slots at all,
            // leaves it true.
            bool bFinish = true;
            for (int i = 0; i < destinyData.DestinyTemperList.Count; i++)
            {
                if (temperTab.AttrIdList[i] < 0)
                    continue;

                if (destinyData.DestinyTemperList[i] < temperTab.MaxPercent)
                {
                    bFinish = true;
                    break;
                }
                else
                {
                    bFinish = false;
                }
            }

            // While some slot is still uncapped, the unlock needs TotalCount to be at least
            // LimitTemperCount. Once every valid slot is capped, that count requirement does not
            // apply.
            if (bFinish == true && cultureLevelUpTab.LimitTemperCount > destinyData.TotalCount)
                return;

            int nHas = GetItemBag().GetItemCountById(cultureLevelUpTab.CostItemId);
            if (nHas < cultureLevelUpTab.CostItemCount)
            {
                return;
            }
            if (ItemOperator.DeleteItemById(this, cultureLevelUpTab.CostItemId, EItemDel.DestinyCulture, cultureLevelUpTab.CostItemCount) == false)
                return;

            // The flag is set only after the items are deleted, and it is stored in the record's
            // own list.
            cultureList[cultureIndex] = 1;

            // A passive skill is granted only when the row's id is positive.
            if (cultureLevelUpTab.PassiveSkillId > 0)
            {
                AddNewPassiveSkill(cultureLevelUpTab.PassiveSkillId, true);
            }

            ReCalculateProperty();


            GC_DestinyCulture result = new GC_DestinyCulture();
            result.CultureId = cultureId;
            result.DestinyCultureList.AddRange(cultureList);
            GetPlayer().SendMessage(result);

            // log
            global::LogSystem.PlayerDevelopment.Info($"[DestinyQuality]: Account: {GetPlayer().GetObjLogin().Account}, GuidId: {GetGuid().m_lGuid}, Name: {GetName()}, MenPai: {MenPai}, Sex: {Sex}, Level: {Level}, VipLvl: {GetVipLvl()}, DestinyId: {cultureId}, CultureLv: {cultureIndex}, CostItemId: {cultureLevelUpTab.CostItemId}, CostNum: {cultureLevelUpTab.CostItemCount}, Skill: {cultureLevelUpTab.PassiveSkillId}");
        }

        /// <summary>
        /// 取得 血脉传承天赋对技能的增加值
        /// </summary>
        public override int GetDestinyBloodAddSkillValue(Tab_SkillAddValue data)
        {
            // Returns 0 for null data or when no unlocked blood lists the skill.
            int nValue = 0;

            if (data != null)
            {
                List<SMDNewBloodData> bloodList = GetNewBloodDataList();
                if (bloodList != null && bloodList.Count > 0)
                {
                    // Only the first unlocked blood whose passive-skill or impact list contains
                    // the skill counts. Its value is DestinyValue * (BreachLv - 1). For example,
                    // 50 at breach 3 gives 100, and breach 1 gives 0.
                    for (int i = 0; i < bloodList.Count; ++i)//遍历已解锁血脉
                    {
                        Tab_DestinyBloodBase tabBlood = DataInstance<Tab_DestinyBloodBase>.Instance.GetDataById(bloodList[i].Id);
                        if (tabBlood != null)
                        {
                            int passiveSkillIndex = tabBlood.PassiveSkillList.IndexOf(data.DestinySkillID);
                            int impactSkillIndex = tabBlood.ImpactList.IndexOf(data.DestinySkillID);
                            if (passiveSkillIndex >= 0 || impactSkillIndex >= 0)
                            {
                                nValue += data.DestinyValue * (bloodList[i].BreachLv - 1);
                                break;
                            }
                        }
                    }
                }
            }

            return nValue;
        }
        #endregion

        #region 宿命之眼-挑战
        /// <summary>
        /// 参与宿命挑战
        /// </summary>
        public void ChallengeDestiny(int nId)
        {
            // The destiny id is the only element of the list handed to the copy-scene request.
            if (!CanChallengeDestiny(nId))
                return;

            Tab_DestinyBase tabBase = DataInstance<Tab_DestinyBase>.Instance.GetDataById(nId);
            if (tabBase == null)
                return;

            List<int> copyStar = new List<int>();
            copyStar.Add(nId);

            RequestGoToCopyScene(tabBase.CopySceneID, false, copyStar);
        }

        /// <summary>
        /// 宿命挑战-能否参与
        /// 1、若当前天赋已通关，需通关更高级天赋
        /// 2、人物等级
        /// 3、化神等级限制
        /// </summary>
        /// <param name="nId"></param>
        /// <returns></returns>
        private bool CanChallengeDestiny(int nId)
        {
            Tab_DestinyBase tabBase = DataInstance<Tab_DestinyBase>.Instance.GetDataById(nId);
            if (tabBase == null)
                return false;

            // Existing level-up data for this id already blocks the challenge.
            if (GetDestinyLevelUpData(nId) != null)
                return false;

            if (tabBase.LevelLimit > Level)
                return false;

            // YuanShenLevel is compared with the row's HuaShenLevelLimit.
            if (tabBase.HuaShenLevelLimit > YuanShenLevel)
                return false;

            return true;
        }

        #endregion

        #region 宿命之眼-主动血脉
        /// <summary>
        /// 宿命-使用主动血脉
        /// </summary>
        public void DestinyActiveBloodAwaken()
        {
            if (IsAlive == false)
                return;

            // ActiveBloodAwakenId is -1 when no awakening is running, so any id of 0 or more means
            // one is already active.
            if (ActiveBloodAwakenId >= 0)
                return;

            // The awakening row comes from the last unlocked blood that names one, or row 1 by
            // default.
            int bloodPosId = DestinyGetActiveBloodAwakenId();
            Tab_BloodPossessed tabBloodPos = DataInstance<Tab_BloodPossessed>.Instance.GetDataById(bloodPosId);

            if (tabBloodPos == null)
                return;

            // The same cooldown override appears in DestinyStartBloodAwaken. Both must stay the
            // same, or the check here and the cooldown started there would use different ids.
            int nCoolDownTimeID = tabBloodPos.CoolDownTimeID;
            if (tabBloodPos.ID == 1 && ChangeJobLevel > 0)  //变性后通灵技能直接用变性技能RZZX_21
            {
                nCoolDownTimeID = 10010;
            }
            if (GetCdTime(nCoolDownTimeID) > 0)
            {
                return;
            }

            if (IsFlying == true)
                return;

            if (IsInTeamShip())
                return;

            // Dismounting happens only after every guard has passed, so a refused request leaves
            // the mount alone.
            GetOffMount(true);

            DestinyStartBloodAwaken(tabBloodPos);

            // The new awakening id is broadcast to the zone so other clients can see the change.
            GC_BroadCastAttr result = new GC_BroadCastAttr();
            result.ObjId = ObjId;
            result.ActiveBloodAwakenId = bloodPosId;

            Scene scene = GetScene();
            if (scene != null)
                scene.BroadCast(result, ZoneID);
        }

        /// <summary>
        /// 宿命-开始血脉觉醒
        /// </summary>
        private void DestinyStartBloodAwaken(Tab_BloodPossessed vBloodPos)
        {
            // Effects are applied first. Then the end time is set to NowTime + DurationTime and
            // the cooldown is started with UpdateCdTime.
            if (vBloodPos == null)
            {
                return;
            }

            DestinyBloodAwakeTakeEffect(vBloodPos);

            ActiveBloodAwakenEndTime = NowTime + vBloodPos.DurationTime;
            int nCoolDownTimeID = vBloodPos.CoolDownTimeID;
            if (vBloodPos.ID == 1 && ChangeJobLevel > 0)  //变性后通灵技能直接用变性技能RZZX_21
            {
                nCoolDownTimeID = 10010;
            }
            UpdateCdTime(nCoolDownTimeID, 0);

            // Only copy scenes are told about the awakening.
            var copyScene = GetScene() as CopyScene;
            if (copyScene != null)
            {
                copyScene.OnCopySceneBloodAwaken(ObjId);
            }
        }

        /// <summary>
        /// 宿命-血脉觉醒生效
        /// </summary>
        private void DestinyBloodAwakeTakeEffect(Tab_BloodPossessed vBloodPos)
        {
            //添加新技能
            ActiveBloodAwakenId = vBloodPos.ID;
            //添加Buff
            for (int i = 0; i < vBloodPos.ImpactIDList.Count; i++)
            {
                // Each impact of the awakening row is sent from this character to itself.
                Impact_Core.Instance.SendImpactToUnit(this, vBloodPos.ImpactIDList[i], ObjId);
            }

            // Also applies every non-negative impact of each blood-table row the player has
            // unlocked. DestinyEndBloodAwaken walks the same rows to remove them.
            var it = DataInstance<Tab_DestinyBloodBase>.Instance.GetData().GetEnumerator();
            while (it.MoveNext())
            {
                SMDNewBloodData blood = GetNewBloodData(it.Current.Key);
                if (blood == null)
                    continue;

                for (int i = 0; i < it.Current.Value.ImpactList.Count; ++i)
                {
                    int buffId = it.Current.Value.ImpactList[i];
                    if (buffId < 0)
                        continue;

                    Impact_Core.Instance.SendImpactToUnit(this, buffId, ObjId);
                }
            }
            it.Dispose();

            // Must run after ActiveBloodAwakenId is set, because DestinyResetBloodSkill reads it.
            DestinyResetBloodSkill();

            ReCalculateProperty();

            //打断技能
            SkillInterrupt();
        }

        /// <summary>
        /// 重置血脉觉醒的技能
        /// </summary>
        private void DestinyResetBloodSkill()
        {
            Tab_BloodPossessed tabBloodPos = DataInstance<Tab_BloodPossessed>.Instance.GetDataById(ActiveBloodAwakenId);
            if (tabBloodPos == null)
            {
                return;
            }

            // The model is chosen by MenPai / 10 - 1, so MenPai 20 uses index 1. An index outside
            // JobModelIDList ends the method with no skills added.
            int nIndex = MenPai / 10 - 1;
            if (nIndex < 0 || nIndex >= tabBloodPos.JobModelIDList.Count)
                return;

            Tab_BloodPossessedModel tabBloodPosModel = DataInstance<Tab_BloodPossessedModel>.Instance.GetDataById(tabBloodPos.JobModelIDList[nIndex]);
            if (tabBloodPosModel == null)
            {
                return;
            }

            for (int i = 0; i < tabBloodPosModel.SkillIDList.Count; ++i)
            {
                int skillId = tabBloodPosModel.SkillIDList[i];
                Tab_SkillEx skillEx = DataInstance<Tab_SkillEx>.Instance.GetDataById(skillId);
                if (skillEx == null)
                    continue;

                // Each skill gets the level returned by GetSkillLevelBySkillExId. Rows with no
                // Tab_SkillEx entry are skipped.
                SkillCommonData skill = new SkillCommonData(skillId);
                skill.Level = GetSkillLevelBySkillExId(skillId);
                m_OwnSkills.Add(skillId, skill);
            }

            // refresh SkillList
            RefreshSkillList();
        }

        /// <summary>
        /// 宿命-血脉觉醒结束
        /// </summary>
        public void DestinyEndBloodAwaken()
        {
            // Must run before ActiveBloodAwakenId is reset, because that id selects which impacts
            // to remove.
            Tab_BloodPossessed tabBloodPos = DataInstance<Tab_BloodPossessed>.Instance.GetDataById(ActiveBloodAwakenId);
            if (tabBloodPos != null)
            {
                for (int i = 0; i < tabBloodPos.ImpactIDList.Count; i++)
                {
                    RemoveImpactById(tabBloodPos.ImpactIDList[i]);
                }
            }

            // Removes the same unlocked-blood impacts that DestinyBloodAwakeTakeEffect applied.
            var it = DataInstance<Tab_DestinyBloodBase>.Instance.GetData().GetEnumerator();
            while (it.MoveNext())
            {
                SMDNewBloodData blood = GetNewBloodData(it.Current.Key);
                if (blood == null)
                    continue;

                for (int i = 0; i < it.Current.Value.ImpactList.Count; ++i)
                {
                    int buffId = it.Current.Value.ImpactList[i];
                    if (buffId < 0)
                        continue;

                    RemoveImpactById(buffId);
                }
            }
            it.Dispose();

            // Both values go back to -1, the "not awakened" state checked by
            // DestinyActiveBloodAwaken.
            ActiveBloodAwakenId = -1;
            ActiveBloodAwakenEndTime = -1;

            // The skill set is rebuilt from m_OwnSkills and the skill list refreshed. Properties
            // are then recomputed with the ReplaceBody refresh type.
            LifeSkillOnLogin();
            //移除自动施放的技能
            InitOwnSkills(m_OwnSkills);
            RefreshSkillList();

            ReCalculateProperty(ERefeshAttrType.ERefeshAttrType_ReplaceBody);
            //通知消息
            GC_BroadCastAttr result = new GC_BroadCastAttr();
            result.ObjId = ObjId;
            // This broadcasts -1, so clients see that the awakening has ended.
            result.ActiveBloodAwakenId = ActiveBloodAwakenId;
            Scene scene = GetScene();
            if (scene != null)
                scene.BroadCast(result, ZoneID);
        }

        public int DestinyGetActiveBloodAwakenId()
        {
            // Starts from 1. Walking the table in its enumeration order, each unlocked row with a
            // positive BloodPossessedId overwrites the result, so the last such row wins.
            int nBloodId = 1;
            var it = DataInstance<Tab_DestinyBloodBase>.Instance.GetData().GetEnumerator();
            while (it.MoveNext())
            {
                SMDNewBloodData blood = GetNewBloodData(it.Current.Key);
                if (blood == null)
                    continue;

                if (it.Current.Value.BloodPossessedId > 0)
                    nBloodId = it.Current.Value.BloodPossessedId;
            }
            it.Dispose();

            return nBloodId;
        }

        #endregion

        #region 直购礼包
        /// <summary>
        /// bSendSuccessful becomes true only after the reward mail is sent.
        /// </summary>
        public void GetDirectBuyGift(Tab_RMB vRMB, out bool bSendSuccessful)
        {
            bSendSuccessful = false;
            //在直接购卖礼包表中查找rmbid是否存在，若存在则直接领取
            var veIapGift = ServerConfig.Instance.FindIapGiftWithRMB(vRMB.ID);
            if (veIapGift == null)
            {
                int nDirectBuyGiftActID = ServerConfig.Instance.GetDirectBuyGiftActId();
                veIapGift = DataInstance<Tab_IapGift>.Instance.GetDataById(nDirectBuyGiftActID);
                if (veIapGift == null)
                {
                    global::LogSystem.RMB.Error("GetDirectBuyGift Error,wrongId,CharId:{0},actId:{1}", GetGuid().m_lGuid, nDirectBuyGiftActID);
                    return;
                }
            }

            //将奖励物品放到邮件里发放
            Tab_IapGiftReward veIapGiftReward = null;
            // Scans the gift's RmbIdList, loading each reward row and keeping the first whose
            // RmbId matches the purchase.
            for (int i = 0; i < veIapGift.RmbIdList.Count; i++)
            {
                int nRmbID = veIapGift.RmbIdList[i];
                Tab_IapGiftReward veTabIapGiftReward = DataInstance<Tab_IapGiftReward>.Instance.GetDataById(nRmbID);
                if (veTabIapGiftReward.RmbId == vRMB.ID)
                {
                    veIapGiftReward = veTabIapGiftReward;
                    break;
                }
            }

            if (veIapGiftReward == null)
            {
                global::LogSystem.RMB.Error("GetDirectBuyGift Error,wrongId,CharId:{0},IapGiftReward notExist", GetGuid().m_lGuid);
                return;
            }

            // The purchase limit is checked and recorded before the mail is built. If the limit
            // refuses, the client receives Result 0.
            if (!SetDirectBuyGiftMd(veIapGiftReward, vRMB))
            {
                GC_BuyDirectBuyGiftSuccess vMsgDirectBuyGiftSuccess = new GC_BuyDirectBuyGiftSuccess();
                vMsgDirectBuyGiftSuccess.Result = 0;
                vMsgDirectBuyGiftSuccess.RmbId = vRMB.ID;
                GetPlayer().SendMessage(vMsgDirectBuyGiftSuccess);
                global::LogSystem.RMB.Error("GetDirectBuyGift Error,Md Wrong,CharId:{0},rmbId:{1}", GetGuid().m_lGuid,
                    vRMB.ID);
                return;
            }

            List<int> vlistItemId = new List<int>();
            List<int> vlistItemCount = new List<int>();
            List<bool> vlistItemBind = new List<bool>();
            // Only positive item ids are mailed, each with its count at the same index and bound
            // set to true.
            for (int i = 0; i < veIapGiftReward.ItemIdList.Count; i++)
            {
                if (veIapGiftReward.ItemIdList[i] > 0)
                {
                    vlistItemId.Add(veIapGiftReward.ItemIdList[i]);
                    vlistItemCount.Add(veIapGiftReward.ItemCountList[i]);
                    vlistItemBind.Add(true);
                }
            }
            // The purchase count is already recorded at this point. A missing mail row returns
            // with bSendSuccessful false and no client message.
            Tab_Mail tabMail = DataInstance<Tab_Mail>.Instance.GetDataById(vRMB.MailId);
            if (tabMail == null)
            {
                global::LogSystem.RMB.Error("GetDirectBuyGift Error,Mail Wrong,CharId:{0},rmbId:{1}", GetGuid().m_lGuid,
                    vRMB.ID);
                return;
            }
            MailOperator.SendMailByData(GetGuid().m_lGuid, tabMail.Title, tabMail.Content, vlistItemId,vlistItemCount,vlistItemBind);

            bSendSuccessful = true;

            GC_BuyDirectBuyGiftSuccess vMsgDirectBuyGiftSuccess2 = new GC_BuyDirectBuyGiftSuccess();
            {
                vMsgDirectBuyGiftSuccess2.Result = 1;
                vMsgDirectBuyGiftSuccess2.RmbId = vRMB.ID;
            }
            GetPlayer().SendMessage(vMsgDirectBuyGiftSuccess2);
        }

        /// <summary>
        /// RefreshType -1 has no limit. Types 1, 2 and 3 use weekly, daily and monthly refresh, and
        /// any other type returns false. The mission-data value packs the refresh time * 100 +
        /// purchase count.
        /// </summary>
        private bool SetDirectBuyGiftMd(Tab_IapGiftReward vIapGiftReward, Tab_RMB vRmb)
        {
            bool bResult = false;
            int nMd = -1;
            int nCurRefreshTime = -1;
            switch (vIapGiftReward.RefreshType)
            {
                case -1:
                    bResult = true;
                    break;
                case 1:
                    nMd = GetMissionMD((EMissionDataId)vRmb.MDId);
                    nCurRefreshTime = TimeCheck.CheckRefreshTime(nMd / 100, ERefreshType.Week);
                    // For example, a stored value of 4502 means time 45 with count 2. If
                    // CheckRefreshTime(45) returns 46, the value becomes 4601. Otherwise, with
                    // LimitValue 3, count 2 is still below the limit and the value becomes 4503.
                    if (nCurRefreshTime != nMd / 100 && vIapGiftReward.LimitValue >= 1)
                    {
                        SetMissionMD((EMissionDataId) vRmb.MDId, nCurRefreshTime * 100 + 1);
                        bResult = true;
                    }
                    else
                    {
                        if (nMd % 100 < vIapGiftReward.LimitValue)
                        {
                            SetMissionMD((EMissionDataId)vRmb.MDId, nMd + 1);
                            bResult = true;
                        }
                    }
                    break;
                case 2:
                    nMd = GetMissionMD((EMissionDataId)vRmb.MDId);
                    nCurRefreshTime = TimeCheck.CheckRefreshTime(nMd / 100, ERefreshType.Day);
                    if (nCurRefreshTime != nMd / 100 && vIapGiftReward.LimitValue >= 1)
                    {
                        SetMissionMD((EMissionDataId)vRmb.MDId, nCurRefreshTime * 100 + 1);
                        bResult = true;
                    }
                    else
                    {
                        if (nMd % 100 < vIapGiftReward.LimitValue)
                        {
                            SetMissionMD((EMissionDataId)vRmb.MDId, nMd + 1);
                            bResult = true;
                        }
                    }
                    break;
                case 3:
                    nMd = GetMissionMD((EMissionDataId)vRmb.MDId);
                    nCurRefreshTime = TimeCheck.CheckRefreshTime(nMd / 100, ERefreshType.Month);
                    if (nCurRefreshTime != nMd / 100 && vIapGiftReward.LimitValue >= 1)
                    {
                        SetMissionMD((EMissionDataId)vRmb.MDId, nCurRefreshTime * 100 + 1);
                        bResult = true;
                    }
                    else
                    {
                        if (nMd % 100 < vIapGiftReward.LimitValue)
                        {
                            SetMissionMD((EMissionDataId)vRmb.MDId, nMd + 1);
                            bResult = true;
                        }
                    }
                    break;
            }
            return bResult;
        }

        #endregion

        #region 限购礼包
        public void GetDirectPurchase(Tab_RMB rmb, out bool bSendSuccessful)
        {
            bSendSuccessful = false;
            // Looks up the limited-purchase table that contains this RMB id, either as its all-buy
            // id or in its list.
            var table = FindIapGiftTable2(rmb.ID);
            if (table == null)
            {
                global::LogSystem.RMB.Error("GetDirectPurchase IapGift id Error, CharId:{0}, RmbId:{1}.", GetGuid().m_lGuid, rmb.ID);
                return;
            }

            if (!IsDirectPurchaseActivityOpen(table.IapId))
            {
                global::LogSystem.RMB.Error("GetDirectPurchase Activity NOT open, CharId:{0}, RmbId:{1}, activity:{2}.", GetGuid().m_lGuid, rmb.ID, table.IapId);
                return;
            }

            // The purchased id is rewarded first. Each call checks and records that id's own
            // limit.
            RewardDirectPurchase(rmb.ID);

            // MissionMD of AllBuy is also single purchase times
            if (table.allBuyRmbId == rmb.ID)
            {
                for (int i = 0; i < table.RmbIdList.Count; ++i)
                {
                    int rmbId = table.RmbIdList[i];
                    RewardDirectPurchase(rmbId);
                }
            }

            // Success is reported even if an individual reward was refused inside
            // RewardDirectPurchase.
            bSendSuccessful = true;

            GC_BuyDirectBuyGiftSuccess result = new GC_BuyDirectBuyGiftSuccess();
            result.Result = 1;
            result.RmbId = rmb.ID;
            GetPlayer().SendMessage(result);
        }

        /// <summary>
        /// Returns false for a null table or LimitValue of 0 or less. Otherwise, newValue is the
        /// packed value to store.
        /// </summary>
        public bool IsDirectPurchaseRefreshValid(Tab_IapGiftReward2 table, EMissionDataId mid, out int newValue)
        {
            newValue = 0;
            if (table == null || table.LimitValue <= 0)
                return false;

            bool isValid = false;
            int mdValue = GetMissionMD(mid);
            int mdTime = mdValue / 100;
            int mdTimes = mdValue % 100;
            // Unknown refresh types keep the stored time, so only the count limit applies to them.
            int timeInMid = table.RefreshType switch
            {
                1 => TimeCheck.CheckRefreshTime(mdTime, ERefreshType.Week),
                2 => TimeCheck.CheckRefreshTime(mdTime, ERefreshType.Day),
                3 => TimeCheck.CheckRefreshTime(mdTime, ERefreshType.Month),
                _ => mdTime,
            };
            // A new period always allows a purchase and restarts the count at 1. For example, 4602
            // becomes 4701 when the time moves to 47.
            if (timeInMid != mdTime)
            {
                newValue = timeInMid * 100 + 1;
                isValid = true;
            }
            else if (mdTimes < table.LimitValue)
            {
                newValue = mdValue + 1;
                isValid = true;
            }

            return isValid;
        }

        /// <summary>
        /// Find table item with the input RMB id.
        /// </summary>
        /// <param name="rmbId"></param>
        /// <returns></returns>
        private Tab_IapGift2 FindIapGiftTable2(int rmbId)
        {
            // Returns the first table in ListData order that uses rmbId as its all-buy id or in
            // its RmbIdList, or null if none does.
            foreach (Tab_IapGift2 table in DataInstance<Tab_IapGift2>.Instance.ListData)
            {
                if (table.allBuyRmbId == rmbId)
                {
                    return table;
                }

                for (int i = 0; i < table.RmbIdList.Count; ++i)
                {
                    if (table.RmbIdList[i] == rmbId)
                    {
                        return table;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Check if the activity is open currently.
        /// </summary>
        /// <param name="activityId"></param>
        /// <returns></returns>
        private bool IsDirectPurchaseActivityOpen(int activityId)
        {
            // -1 means the purchase needs no activity.
            if (activityId == -1)
            {
                // no requirement for IAP activity
                return true;
            }

            // The current local time in ticks is compared with the trigger's StartTime and
            // EndTime, both inclusive. A missing trigger counts as closed.
            long now = DateTime.Now.Ticks;
            SMDActivityTrigger trigger = ServerConfig.Instance.GetActiviyTrigger(activityId);
            if (trigger == null || (now < trigger.StartTime || now > trigger.EndTime))
            {
                return false;
            }

            return true;
        }

        private void RewardDirectPurchase(int rmbId)
        {
            // Both rows are keyed by the same RMB id.
            Tab_RMB tabRmb = DataInstance<Tab_RMB>.Instance.GetDataById(rmbId);
            Tab_IapGiftReward2 tabRwd = DataInstance<Tab_IapGiftReward2>.Instance.GetDataById(rmbId);
            if (tabRmb == null || tabRwd == null)
            {
                global::LogSystem.RMB.Error("RewardDirectPurchase RMB id Error, CharId:{0}, RmbId:{1}.", GetGuid().m_lGuid, rmbId);
                return;
            }

            int newMdValue;
            // The purchase count is recorded before the reward list is built. An empty reward list
            // or a missing mail row below returns after the count is already stored.
            if (IsDirectPurchaseRefreshValid(tabRwd, (EMissionDataId)tabRmb.MDId, out newMdValue))
            {
                SetMissionMD((EMissionDataId)tabRmb.MDId, newMdValue);
            }
            else
            {
                global::LogSystem.RMB.Error("RewardDirectPurchase RMB MissionMD reach limit, CharId:{0}, RmbId:{1}.", GetGuid().m_lGuid, rmbId);
                return;
            }

            // 将奖励投递到邮箱
            List<int> vlistItemId = new List<int>();
            List<int> vlistItemCount = new List<int>();
            for (int i = 0; i < tabRwd.ItemIdList.Count; ++i)
            {
                // Entries with a negative item id or a negative count are skipped.
                if (tabRwd.ItemIdList[i] < 0 || tabRwd.ItemCountList[i] < 0)
                    continue;

                vlistItemId.Add(tabRwd.ItemIdList[i]);
                vlistItemCount.Add(tabRwd.ItemCountList[i]);
            }

            if (vlistItemId.Count == 0)
            {
                global::LogSystem.RMB.Error("GetDirectPurchase reward item empty, CharId:{0}, RmbId:{1}.", GetGuid().m_lGuid, rmbId);
                return;
            }

            Tab_Mail tabMail = DataInstance<Tab_Mail>.Instance.GetDataById(tabRmb.MailId);
            if (tabMail == null)
            {
                global::LogSystem.RMB.Error("GetDirectPurchase Mail Error, CharId:{0}, rmbId:{1}", GetGuid().m_lGuid, tabRmb.ID);
                return;
            }
            // This mail passes no bind list, unlike the direct-buy gift mail.
            MailOperator.SendMailByData(GetGuid().m_lGuid, tabMail.Title, tabMail.Content, vlistItemId, vlistItemCount);
        }
        #endregion
    }

}
