/*
 * Handles a player's daily counters, a cross-server boss entry, XianYuZhiYi unlocking, levelling
 * and decomposing, and the XingHun system: level and exp, unlockable units, the selected unit, and
 * TeZhi items. Daily counters share one packing in mission data, refresh-time * 100 + count, and
 * are reset lazily whenever TimeCheck.CheckRefreshTime returns a newer time. Most player actions
 * read table rows, check costs, deduct them, change state, call ReCalculateProperty and send a GC_
 * message to the client. Unlocked units live in XingHunUnitList, and XingHunSelectId falls back to
 * the list's first entry when its unit is removed. TeZhi items move between TeZhiBagList, limited
 * to 300, and TeZhiEquipList, while strengthening levels are stored per component.
 */
using System;
using System.Collections.Generic;
namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Grants one more free-boss add by pushing addId's stored time 30 minutes on and raising
        /// its count, then increments joinId's kill counter. Nothing happens once the kill count is
        /// already 3 or more or the add count is 2 or more.
        /// </summary>
        private void LoginAddCount(EMissionDataId addId, EMissionDataId joinId)
        {
            int nCanKillCount = GetCanKillFreeBossCount(joinId);
            int nCanAddCount = GetCanAddFreeBossCount(addId);
            if (nCanKillCount >= 3 || nCanAddCount >= 2)
                return;

            int nHMS = 0;
            // The clock is shifted back 5 hours, so this time and the month used for the
            // DaysInMonth check below both follow that shifted clock.
            DateTime now = System.DateTime.Now.AddHours(-5);
            // The stored time packs day * 1000000 + hour * 10000 + minute * 100 + second. For
            // example, 15143005 decodes to day 15, 14:30:05.
            nHMS = GetCanAddFreeBossTime(addId);
            int day = nHMS / 1000000;
            int hour = nHMS % 1000000 / 10000;
            int minute = nHMS % 10000 / 100;
            int second = nHMS % 100;
            DateTime eventDateTime = now;
            // If any decoded field is out of range, for example a day of 0 when nothing was
            // stored, the shifted current time is used as the base instead.
            if (day >= 1 && day <= DateTime.DaysInMonth(now.Year, now.Month) && hour < 24 && minute < 60 && second < 60)
            {
                eventDateTime = new DateTime(now.Year, now.Month, nHMS / 1000000, nHMS % 1000000 / 10000, nHMS % 10000 / 100, nHMS % 100);
            }
            // Adding 30 minutes turns 15143005 into 15150005. Past the end of the month the day
            // wraps, so the 31st at 23:45 becomes day 1 at 00:15, which packs as 1001500.
            DateTime newDateTime = eventDateTime.AddMinutes(30);
            nHMS = newDateTime.Day * 1000000 + newDateTime.Hour * 10000 + newDateTime.Minute * 100 + newDateTime.Second;
            // The early return guarantees nCanAddCount is below 2, so count is 1 or 2 and the
            // stored add count never goes above 2.
            int count = nCanAddCount + 1;
            if (count >= 2)
                SetMissionMD(addId, nHMS * Obj_User.TEN_TIMES_PRATISE_COUNT + 2);
            else
                SetMissionMD(addId, nHMS * Obj_User.TEN_TIMES_PRATISE_COUNT + count);
            AddCanKillFreeBossCount(joinId);
        }

        /// <summary>
        /// Raises the day counter packed as refresh-time * 100 + count by one. On a new day the
        /// counter is first reset to 3, so the result is 4.
        /// </summary>
        private void AddCanKillFreeBossCount(EMissionDataId id)
        {
            int nHMS = GetMissionMD(id);
            int lastTime = nHMS / 100;
            int nowTime = TimeCheck.CheckRefreshTime(lastTime, ERefreshType.Day);
            if (lastTime != nowTime)
            {
                // 更新刷新时间
                SetMissionMD(id, nowTime * 100 + 3);
            }

            // The value is read again after the possible reset so that the increment applies to
            // the refreshed value rather than to the stale one.
            nHMS = GetMissionMD(id) + 1;
            SetMissionMD(id, nHMS);
        }

        /// <summary>
        /// Mirrors AddCanKillFreeBossCount. On a new day the count resets to 3, so the result is 2.
        /// </summary>
        private void SubCanKillFreeBossCount(EMissionDataId id)
        {
            int nHMS = GetMissionMD(id);
            int lastTime = nHMS / 100;
            int nowTime = TimeCheck.CheckRefreshTime(lastTime, ERefreshType.Day);
            if (lastTime != nowTime)
            {
                // 更新刷新时间
                SetMissionMD(id, nowTime * 100 + 3);
            }

            nHMS = GetMissionMD(id) - 1;
            SetMissionMD(id, nHMS);
        }

        /// <summary>
        /// Returns the last two digits of the packed value. On a new day it also writes the
        /// refreshed time with a count of 3 and returns 3, so a fresh day starts at three kills.
        /// </summary>
        private int GetCanKillFreeBossCount(EMissionDataId id)
        {
            int nHMS = GetMissionMD(id);
            int lastTime = nHMS / 100;
            int nowTime = TimeCheck.CheckRefreshTime(lastTime, ERefreshType.Day);
            if (lastTime != nowTime)
            {
                // 更新刷新时间
                SetMissionMD(id, nowTime * 100 + 3);
                return 3;
            }

            return nHMS % 100;
        }

        /// <summary>
        /// Sends the player into copy scene 1701 for the boss nBossId. In order, it requires: not
        /// being in a team, the other-world transform being allowed, the cross-server check
        /// passing, a table row, remaining kills for the row's Tired group, the level limit, and
        /// the cost item.
        /// </summary>
        private void RequestCSSoulRingBoss(int nBossId)
        {
            if (IsInTeam())
            {
                return;
            }
            // 判断开启活动是否开启
            if (!CanTransformByOtherWorld())
            {
                return;
            }
            ECSCheckResult ecsResult = CheckCSComCnd(1701);
            if (ecsResult != ECSCheckResult.ECS_OK)
            {
                // Only the cross-server check failure sends the player a tip, with the numeric
                // check result passed as text. Every other failure returns silently.
                SendGoToCopySceneTips(OperateResult.ServerError_EnterFail, GetGuid().m_lGuid, ((int)ecsResult).ToString());
                return;
            }
            Tab_WorldBoss tabData = DataInstance<Tab_WorldBoss>.Instance.GetDataById(nBossId);
            if (tabData == null)
            {
                return;
            }
            int times = GetWorldBossKillCount(tabData.Tired);
            int maxtimes = GetWorldBossMaxKillCount(tabData.Tired);
            if (times >= maxtimes)
            {
                return;
            }

            if (Level < tabData.LevelLimit)
            {
                return;
            }

            // A CostItemID of 0 or less means entry is free. Otherwise the whole CostNum is taken
            // before the scene change.
            if (tabData.CostItemID > 0)
            {
                // 判断道具
                int nCount = GetItemBag().GetItemCountById(tabData.CostItemID);
                if (nCount < tabData.CostNum)
                {
                    // 需要转去商城购买
                    return;
                }
                // 先扣材料
                bool bOK = ItemOperator.DeleteItemById(this, tabData.CostItemID, EItemDel.ItemDel_ChangScene
                    , tabData.CostNum, true);
                if (!bOK)
                {
                    // 扣材料失败了
                    return;
                }
            }
            // The parameter list is cleared first, so the copy scene receives exactly one value:
            // the boss id.
            m_nCsParam.Clear();
            m_nCsParam.Add(nBossId);
            GotoCopyScene(1701, false);
        }

        /// <summary>
        /// Runs one step on the entry nTabId. While UnlockLevel is below the table's UnlockLevel,
        /// each call pays items for one unlock step. After that, each call pays money or card score
        /// for one PerceptionLevel step. Both phases look up rows by nTabId * Level_Max +
        /// nextLevel, so entry 5 at unlock level 2 uses row 5 * Level_Max + 3.
        /// </summary>
        public void XianYuZhiYiUnlockOrLevel(int nTabId, bool bIsCostCastCard)
        {
            Tab_XianYuZhiYiBase baseTable = DataInstance<Tab_XianYuZhiYiBase>.Instance.GetDataById(nTabId);
            if (baseTable == null)
                return;
            SMDXianYuZhiYiData data = GetSMDXianYuZhiYiDataByTabId(nTabId);
            // A missing record is created and added before any cost check, so the first call
            // leaves a record at level 0 even if it then returns early.
            if (data == null)
            {
                data = new SMDXianYuZhiYiData();
                data.TabId = nTabId;
                AddSMDXianYuZhiYiData(data);
            }

            // The item count is checked first, and DeleteItemById's result is checked again, so a
            // failed deletion leaves the level unchanged.
            if (data.UnlockLevel < baseTable.UnlockLevel)
            {
                // 解锁
                Tab_XianYuZhiYiUnlockLevelUp unlockUpTable = DataInstance<Tab_XianYuZhiYiUnlockLevelUp>.Instance.GetDataById(nTabId * Level_Max + data.UnlockLevel + 1);
                if (unlockUpTable == null)
                    return;
                // 扣材料
                if (GetItemBag().GetItemCountById(unlockUpTable.UnlockItemId) < unlockUpTable.UnlockItemNum)
                    return;
                if (!ItemOperator.DeleteItemById(this, unlockUpTable.UnlockItemId, EItemDel.ItemDel_XYZY_Unlock, unlockUpTable.UnlockItemNum, true))
                    return;
                data.UnlockLevel++;
                // When the final unlock step is reached, PerceptionLevel is set to 1, so the next
                // call takes the level-up branch and looks up row nTabId * Level_Max + 2.
                if (data.UnlockLevel >= baseTable.UnlockLevel)
                {
                    // 解锁完成
                    data.PerceptionLevel = 1;
                    Achievement_XianyuzhiYi(nTabId);
                    ChatOperator.SendSystemShoutChat(1190030, ESystemMessageType.ESMT_XYZY_Unlock, false, false, GetName(), baseTable.Name);
                }
                LogSystem.PlayerDevelopment.Info("[XianYuSZhiYiShengJi]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, CombatPower: {7}, TabId: {8}, Level: {9}",
                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, UserName, MenPai, Sex, Level, GetVipLvl(), m_nCombatPower, nTabId, data.UnlockLevel);
            }
            else
            {
                // 升级
                Tab_XianYuZhiYiLevelUp levelUpTable = DataInstance<Tab_XianYuZhiYiLevelUp>.Instance.GetDataById(nTabId * Level_Max + data.PerceptionLevel + 1);
                if (levelUpTable == null)
                    return;
                // A CostCardScore of -1 marks a row that cannot be paid with card score, so the
                // request quietly falls back to the row's money cost.
                if (bIsCostCastCard && levelUpTable.CostCardScore == -1)
                {
                    bIsCostCastCard = false;
                }
                MONEYTYPE moneyType = (MONEYTYPE)levelUpTable.CostMoneyType;
                int count = levelUpTable.CostMoneyNum;
                if (bIsCostCastCard)
                {
                    moneyType = MONEYTYPE.MONEY_ANGER_16BIT;
                    count = levelUpTable.CostCardScore;
                }
                // 扣材料
                if (count <= 0)
                    return;
                if (GetMoneyByType(moneyType) < count)
                    return;
                DelMoney(moneyType, count, EMoneySource.Money_XianYuZhiYi);
                data.PerceptionLevel++;
                // AttrAddition is only replaced when the row gives a positive value, so an earlier
                // addition carries over through rows that give 0.
                if (levelUpTable.AttrAddition > 0)
                {
                    // 解锁加成
                    data.AttrAddition = levelUpTable.AttrAddition;
                }
                LogSystem.PlayerDevelopment.Info("[XianYuSZhiYiShengJie]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, CombatPower: {7}, TabId: {8}, Level: {9}",
                   GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, UserName, MenPai, Sex, Level, GetVipLvl(), m_nCombatPower, nTabId, data.PerceptionLevel);
            }

            // This tail runs for both branches. It recalculates properties, sends the whole record
            // and then calls Strengthen_XianYuZhiYi.
            ReCalculateProperty();

            GC_XianYuZhiYiUnlockOrLevel ntf = new GC_XianYuZhiYiUnlockOrLevel();
            ntf.XianYuZhiYiData = data;
            GetPlayer().SendMessage(ntf);
            Strengthen_XianYuZhiYi();
        }

        /// <summary>
        /// Turns each listed item stack whose use logic is XY_DEC into currency. The currency type
        /// is the item's UseParamSec and the amount is UseParam * stack count, so each accepted
        /// stack is consumed whole. For example, UseParam 10 on a stack of 7 gives 70.
        /// </summary>
        public void DecomposeXianYuZhiYi(List<long> decomposeList)
        {
            for (int i = 0; i < decomposeList.Count; ++i)
            {
                long itemGuid = decomposeList[i];
                int itemId = GetItemBag().GetItemIdByGuid(itemGuid);
                Tab_CommonItem commItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(itemId);
                if (commItem == null)
                    continue;
                if (commItem.UseLogicId != (int)EItemUseLogicType.XY_DEC)
                    continue;
                int itemCount = GetItemBag().GetItemCountByGuid(itemGuid);
                // The currency capacity is checked before the item is removed. If the add would be
                // refused, the item is kept.
                if (!CanAddMoney((MONEYTYPE)commItem.UseParamSec, commItem.UseParam * itemCount))
                    continue;
                if (!ItemOperator.DeleteItemByGuid(this, itemGuid, EItemDel.ItemDel_XYZY_Dec, itemCount))
                    continue;
                AddMoney((MONEYTYPE)commItem.UseParamSec, commItem.UseParam * itemCount, EMoneySource.Money_XianYuZhiYi);
            }

            GC_DecomposeXianYuZhiYi ntf = new GC_DecomposeXianYuZhiYi();
            // The reply echoes every requested guid, including entries that were skipped.
            ntf.DecomposeList.AddRange(decomposeList);
            GetPlayer().SendMessage(ntf);
        }

        /// <summary>
        /// Rebuilds login-time skills. It resets the TeZhi passive skills, adds the passive skill
        /// of each owned ZhuanJing unit whose row exists, and then unlocks any unit that has now
        /// become eligible.
        /// </summary>
        public void OnXingHunSystemLogin()
        {
            ResetTeZhiPassiveSkill(false);
            for (int i = 0; i < ZhuanJingUnitList.Count; ++i)
            {
                Tab_XingHunZhuanJingBase zhuanJingTable = DataInstance<Tab_XingHunZhuanJingBase>.Instance.GetDataById(ZhuanJingUnitList[i].Id);
                if (zhuanJingTable == null)
                    continue;
                AddNewPassiveSkill(zhuanJingTable.PassiveSkillId, false);
            }

            CheckAddXingHunUnit();
        }

        /// <summary>
        /// Applies each owned ZhuanJing unit's impact to the player itself. Units without a table
        /// row are skipped.
        /// </summary>
        public void ZhuanJingOnFirstEnterScene()
        {
            for (int i = 0; i < ZhuanJingUnitList.Count; ++i)
            {
                Tab_XingHunZhuanJingBase zhuanJingTable = DataInstance<Tab_XingHunZhuanJingBase>.Instance.GetDataById(ZhuanJingUnitList[i].Id);
                if (zhuanJingTable == null)
                    continue;

                Impact_Core.Instance.SendImpactToUnit(this, zhuanJingTable.ImpactId, ObjId);
            }
        }

        /// <summary>
        /// Adds the id only when it is absent, so the list holds no duplicates through this path.
        /// </summary>
        public void AddXingHunUnitById(int nId)
        {
            if (!XingHunUnitList.Contains(nId))
            {
                XingHunUnitList.Add(nId);
            }
        }

        public void RemoveXingHunUnitById(int nId)
        {
            if (XingHunUnitList.Contains(nId))
            {
                XingHunUnitList.Remove(nId);
            }
        }

        /// <summary>
        /// Starts XingHun at level 1 with 0 exp and auto-unlocks the units that qualify at that
        /// level. It selects the first unlocked unit, or -1 when none are unlocked, broadcasts that
        /// choice to the zone, sends the player its data and recalculates properties.
        /// </summary>
        public void XingHunSystemOnOpen()
        {
            XingHunLevel = 1;
            XingHunExp = 0;

            CheckAddXingHunUnit();

            XingHunSelectId = GetXingHunSelectId();
            // 广播
            GC_BroadCastAttr nc = new GC_BroadCastAttr();
            nc.ObjId = ObjId;
            nc.XingHunSelectId = XingHunSelectId;
            Scene scene = GetScene();
            if (scene != null)
            {
                scene.BroadCast(nc, ZoneID);
            }
            // 还得通知自己
            GC_SyncXingHunLevelUpData ntf = new GC_SyncXingHunLevelUpData();
            ntf.vData = XingHunLevelUpData;
            GetPlayer().SendMessage(ntf);

            ReCalculateProperty();
        }

        /// <summary>
        /// Buys one extra daily use of item exp in XingHunLevelUp. EMI_SMD_59 packs refresh-time *
        /// 100 + purchases made today, and at most 3 purchases are allowed per day.
        /// </summary>
        public void BuyXingHunLevelUpCount()
        {
            int nHMS = GetMissionMD(EMissionDataId.EMI_SMD_59);
            int count = nHMS % 100;
            int lastTime = nHMS / 100;
            int nowTime = TimeCheck.CheckRefreshTime(lastTime, ERefreshType.Day);
            if (lastTime != nowTime)
            {
                // 更新刷新时间
                count = 0;
            }
            if (count >= 3)
            {
                return;
            }
            // The price for the nth purchase comes from row 6000 + count, so the first purchase
            // reads row 6000 and the third reads row 6002.
            Tab_PackageUnlock tabPackageUnlock = DataInstance<Tab_PackageUnlock>.Instance.GetDataById(6000 + count);
            if (tabPackageUnlock == null)
            {
                return;
            }
            int value = tabPackageUnlock.RequireValue;
            // A failed password-stage check returns silently. A plain shortage of currency instead
            // sends tip 1662038.
            if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_SANDGLASS_CURRENCY, value))
            {
                return;
            }
            if (!CanDelMoney(MONEYTYPE.MONEY_SANDGLASS_CURRENCY, value))
            {
                SendServerTips("#{1662038}");
            }
            else
            {
                DelMoney(MONEYTYPE.MONEY_SANDGLASS_CURRENCY, value, EMoneySource.Money_Hero);
                // Storing nowTime here also commits a day refresh that was only detected in memory
                // above.
                SetMissionMD(EMissionDataId.EMI_SMD_59, nowTime * 100 + count + 1);
                GC_BuyXHLevelUpCount_Req msg = new GC_BuyXHLevelUpCount_Req();
                GetPlayer().SendMessage(msg);
                LogSystem.PlayerDevelopment.Info("[XingHunLevelUpFree]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, LastCount: {4}, NowCount: {5}",
                     GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), count, count + 1);
            }



        }

        /// <summary>
        /// Adds XingHun exp. With nType 1 it adds nValue directly, which must be 2 to 5 and counts
        /// against a daily limit. With any other nType it consumes exp items from the bag. Nothing
        /// happens at level 0 or below, or when no row exists for the next level.
        /// </summary>
        public void XingHunLevelUp(int nType, int nValue = 0)
        {
            if (XingHunLevel <= 0)
            {
                return;
            }

            int addExp = nValue;
            Tab_XingHunLevelUp levelUpTable = DataInstance<Tab_XingHunLevelUp>.Instance.GetDataById(XingHunLevel);
            if (levelUpTable == null)
            {
                return;
            }

            Tab_XingHunLevelUp nextLevelUpTable = DataInstance<Tab_XingHunLevelUp>.Instance.GetDataById(XingHunLevel + 1);
            if (nextLevelUpTable == null)
            {
                return;
            }

            // EMI_SMD_58 counts today's item-exp uses and EMI_SMD_59 counts today's purchases.
            // Either count reads as 0 once its day has rolled over.
            int nHMS = GetMissionMD(EMissionDataId.EMI_SMD_58);
            int count = nHMS % 100;
            int lastTime = nHMS / 100;
            int nowTime = TimeCheck.CheckRefreshTime(lastTime, ERefreshType.Day);
            if (lastTime != nowTime)
            {
                // 更新刷新时间
                count = 0;
            }

            int nHMS1 = GetMissionMD(EMissionDataId.EMI_SMD_59);
            int count1 = nHMS1 % 100;
            int lastTime1 = nHMS1 / 100;
            int nowTime1 = TimeCheck.CheckRefreshTime(lastTime1, ERefreshType.Day);
            if (lastTime1 != nowTime1)
            {
                // 更新刷新时间
                count1 = 0;
            }

            if (nType == 1)
            {
                // 物品加经验
                if (!IsXingHunExpInRange(nValue))
                {
                    return;
                }
                // The daily limit is 3 plus the purchases. For example, with 1 purchase and 4 uses
                // already made, the limit is 4 and the request is refused.
                if (count >= 3 + count1)
                {
                    return;
                }
                // The use is recorded before the exp is applied, and it also writes the refreshed
                // day.
                SetMissionMD(EMissionDataId.EMI_SMD_58, nowTime * 100 + count + 1);
            }
            else
            {
                addExp = 0;
                // Candidates are collected into a separate list first, so deleting items does not
                // change the bag list while it is being read.
                List<SMDComItem> cItemLst = new List<SMDComItem>();
                for (int i = 0; i < GetItemBag().GetComItemLst().Count; ++i)
                {
                    SMDComItem smdItem = GetItemBag().GetComItemLst()[i];
                    Tab_CommonItem cItemTable = DataInstance<Tab_CommonItem>.Instance.GetDataById(smdItem.ItemId);
                    if (cItemTable == null)
                    {
                        continue;
                    }
                    if (cItemTable.UseLogicId == (int)EItemUseLogicType.XingHun_Exp)
                    {
                        cItemLst.Add(smdItem);
                    }
                }

                for (int i = 0; i < cItemLst.Count; ++i)
                {
                    SMDComItem smdItem = cItemLst[i];
                    Tab_CommonItem cItemTable = DataInstance<Tab_CommonItem>.Instance.GetDataById(smdItem.ItemId);
                    if (cItemTable == null)
                    {
                        continue;
                    }
                    // This computes how many of this item reach the current level's EXP, plus one.
                    // For example, with EXP 100, XingHunExp 30, addExp 0 and UseParam 20, it gives
                    // 70 / 20 + 1 = 4 items, worth 80 exp, for a total of 110.
                    int nCountNeed = (levelUpTable.EXP - XingHunExp - addExp) / cItemTable.UseParam + 1;
                    int nCount = Math.Min(nCountNeed, smdItem.ItemCount);


                    if (ItemOperator.DeleteItemByGuid(this, smdItem.ItemGuid, EItemDel.ItemDel_LevelUp, nCount))
                    {
                        addExp += nCount * cItemTable.UseParam;
                    }
                    // The loop stops only once the total passes this level's EXP. XingHunAddExp
                    // then carries the surplus into further levels.
                    if (addExp + XingHunExp > levelUpTable.EXP)
                    {
                        break;
                    }
                }
            }

            if (addExp > 0)
            {
                XingHunAddExp(addExp);
            }
            // The log records nValue and the use count from before this call's increment.
            LogSystem.PlayerDevelopment.Info("[XingHunLevelUpFree]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, XingHunLevel: {4}, XingHunExp: {5}, AddExp: {6}, LevelUpCount: {7}, MaxCount: {8}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), XingHunLevel, XingHunExp, nValue, count, 3 + count1);
        }

        /// <summary>
        /// Adds exp and then levels up repeatedly. Each step subtracts the current level's EXP and
        /// raises the level by one. It stops when exp is short, when a row is missing, or after
        /// 10000 steps. For example, at level 5 with EXP 100, then level 6 with EXP 120, 250 exp
        /// ends at level 7 with 30 exp.
        /// </summary>
        public void XingHunAddExp(int nExp)
        {
            XingHunExp += nExp;
            GC_SyncXingHunLevelUpData ntf = new GC_SyncXingHunLevelUpData();
            // IsLevelUp stays 2 when no level is gained. Otherwise the last step decides: 1 when
            // the new level's row has SubLevel 1, and 3 in all other cases.
            ntf.IsLevelUp = 2;
            for (int i = 0; i < 10000; ++i)
            {
                Tab_XingHunLevelUp levelUpTable = DataInstance<Tab_XingHunLevelUp>.Instance.GetDataById(XingHunLevel);
                if (levelUpTable == null)
                {
                    break;
                }

                Tab_XingHunLevelUp nextLevelUpTable = DataInstance<Tab_XingHunLevelUp>.Instance.GetDataById(XingHunLevel + 1);
                if (nextLevelUpTable == null)
                {
                    break;
                }
                if (XingHunExp < levelUpTable.EXP)
                {
                    break;
                }
                XingHunExp -= levelUpTable.EXP;
                XingHunLevel = XingHunLevel + 1;
                if (nextLevelUpTable.SubLevel == 1)
                {
                    ntf.IsLevelUp = 1;
                }
                else
                {
                    ntf.IsLevelUp = 3;
                }
            }
            SendServerTips(ServerHelper.GetServerTipsStr("#{4316}", nExp.ToString()));
            ntf.vData = XingHunLevelUpData;
            GetPlayer().SendMessage(ntf);

            ReCalculateProperty();
        }

        /// <summary>
        /// Accepts only 2 to 5 inclusive.
        /// </summary>
        private bool IsXingHunExpInRange(int nValue)
        {
            if (nValue < 2)
            {
                return false;
            }
            if (nValue > 5)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Auto-unlocks every unit row that is not yet active, fits the player's MenPai (a MenPai
        /// of 0 or less fits any), and has every condition met. Conditions pair UnLockTypeList[i]
        /// with UnLockParamList[i], and a negative type is ignored. Type 0 requires XingHunLevel of
        /// at least the parameter. Any other type stops auto-unlocking, which leaves those units to
        /// UnLockXingHunByItem.
        /// </summary>
        public void CheckAddXingHunUnit()
        {
            if (!IsOpenFunction(195, false))
            {
                return;
            }
            foreach (var pair in DataInstance<Tab_XingHunUnitBase>.Instance.GetData())
            {
                Tab_XingHunUnitBase tab = pair.Value;
                if (IsXingHunActive(pair.Key))
                {
                    continue;
                }
                // 先校验职业
                if (tab.MenPai > 0 && tab.MenPai != MenPai)
                {
                    continue;
                }
                bool bCanDo = true;
                for (int i = 0; i < tab.UnLockTypeList.Count; ++i)
                {
                    int unLockType = tab.UnLockTypeList[i];
                    int unLockParam = tab.UnLockParamList[i];
                    if (unLockType < 0)
                    {
                        continue;
                    }

                    switch (unLockType)
                    {
                        case 0:
                            {
                                if (XingHunLevel < unLockParam)
                                {
                                    bCanDo = false;
                                }
                            }
                            break;
                        default:
                            {
                                bCanDo = false;
                            }
                            break;
                    }

                    if (!bCanDo)
                    {
                        break;
                    }
                }

                if (bCanDo)
                {
                    UnLockXingHunUnit(pair.Key);
                }
            }
        }

        /// <summary>
        /// Unlocks one unit on request. It checks all conditions first, then consumes items, then
        /// unlocks. Type 1 needs XingHunLevel of at least the parameter, type 2 needs the ZhuanJing
        /// unit with that id, and type 3 needs at least one of that item. Types not listed in the
        /// switch, including 0, do not block the unlock here.
        /// </summary>
        public void UnLockXingHunByItem(int nId)
        {
            if (!IsOpenFunction(195, false))
            {
                return;
            }
            Tab_XingHunUnitBase tab = DataInstance<Tab_XingHunUnitBase>.Instance.GetDataById(nId);
            if (tab == null)
            {
                return;
            }

            if (IsXingHunActive(nId))
            {
                return;
            }
            bool bCanDo = true;

            for (int i = 0; i < tab.UnLockTypeList.Count; ++i)
            {
                int unLockType = tab.UnLockTypeList[i];
                int unLockParam = tab.UnLockParamList[i];
                if (unLockType < 0)
                {
                    continue;
                }

                switch (unLockType)
                {
                    case 1:
                        {
                            if (XingHunLevel < unLockParam)
                            {
                                bCanDo = false;
                            }
                        }
                        break;
                    case 2:
                        {
                            SMDZhuanJingUnitData smd = GetZhuanJingUnitById(unLockParam);
                            if (smd == null)
                            {
                                bCanDo = false;
                            }
                        }
                        break;
                    case 3:
                        {
                            // The item is only checked here. It is removed once every condition
                            // holds.
                            if (GetItemBag().GetItemCountById(unLockParam) < 1)
                            {
                                bCanDo = false;
                            }
                        }
                        break;
                }
            }

            if (!bCanDo)
            {
                return;
            }

            // Each type-3 condition costs one of its item. The method returns without unlocking on
            // the first deletion that fails.
            for (int i = 0; i < tab.UnLockTypeList.Count; ++i)
            {
                if (tab.UnLockTypeList[i] == 3 && !ItemOperator.DeleteItemById(this, tab.UnLockParamList[i], EItemDel.ItemDel_XH_DELETE, 1, true))
                {
                    return;
                }
            }

            UnLockXingHunUnit(nId);

            ReCalculateProperty();

            GC_SyncXingHunLevelUpData ntf = new GC_SyncXingHunLevelUpData();
            ntf.UnLockId = nId;
            ntf.vData = XingHunLevelUpData;
            GetPlayer().SendMessage(ntf);

            ReCalculateProperty();
        }

        /// <summary>
        /// Walks the list backwards so that removing an entry does not shift the entries still to
        /// be checked. A unit is removed when its MenPai no longer matches, or when a type-2
        /// condition names a ZhuanJing unit the player no longer has. Ids without a table row are
        /// kept.
        /// </summary>
        public void CheckDeleteXingHun()
        {
            for (int i = XingHunUnitList.Count - 1; i >= 0; i--)
            {
                Tab_XingHunUnitBase tab = DataInstance<Tab_XingHunUnitBase>.Instance.GetDataById(XingHunUnitList[i]);
                if (tab == null)
                {
                    continue;
                }
                bool bCanDo = false;
                if (tab.MenPai > 0 && tab.MenPai != MenPai)
                {
                    bCanDo = true;
                }
                else
                {
                    for (int j = 0; j < tab.UnLockTypeList.Count; ++j)
                    {
                        int unLockType = tab.UnLockTypeList[j];
                        int unLockParam = tab.UnLockParamList[j];
                        if (unLockType < 0)
                        {
                            continue;
                        }

                        switch (unLockType)
                        {
                            case 2:
                                {
                                    SMDZhuanJingUnitData smd = GetZhuanJingUnitById(unLockParam);
                                    if (smd == null)
                                    {
                                        bCanDo = true;
                                    }
                                }
                                break;
                        }
                        if (bCanDo)
                        {
                            break;
                        }
                    }
                }



                if (bCanDo)
                {
                    RemoveXingHunUnitById(tab.ID);
                    // If the removed unit was selected, the selection moves to the first remaining
                    // unit, or to -1 when none remain.
                    if (XingHunSelectId == tab.ID)
                    {
                        XingHunSelectId = GetXingHunSelectId();
                    }
                }
            }
        }

        /// <summary>
        /// Remaps each job-bound unit, meaning a row MenPai above 0, to the new job's id by keeping
        /// the slot unitId % Level_Max and replacing the prefix with nMenPai /
        /// TEN_TIMES_PRATISE_COUNT. The selection follows its unit, and CheckDeleteXingHun then
        /// drops any unit that no longer qualifies.
        /// </summary>
        public void XingHunUnitOnChangeJob(int nMenPai)
        {
            for (int i = 0; i < XingHunUnitList.Count; ++i)
            {
                int unitId = XingHunUnitList[i];
                Tab_XingHunUnitBase tab = DataInstance<Tab_XingHunUnitBase>.Instance.GetDataById(unitId);
                if (tab == null)
                {
                    continue;
                }
                if (tab.MenPai <= 0)
                {
                    continue;
                }
                int nNewId = (nMenPai / TEN_TIMES_PRATISE_COUNT) * Level_Max + (unitId % Level_Max);
                XingHunUnitList[i] = nNewId;
                if (XingHunSelectId == unitId)
                {
                    XingHunSelectId = nNewId;
                }
            }

            CheckDeleteXingHun();
        }

        /// <summary>
        /// The first unlocked unit is the default choice, and -1 means none are unlocked.
        /// </summary>
        private int GetXingHunSelectId()
        {
            if (XingHunUnitList.Count > 0)
            {
                return XingHunUnitList[0];
            }
            return -1;
        }

        /// <summary>
        /// Ignores an id that is already selected or not unlocked. Otherwise it broadcasts the new
        /// selection to the zone and resends the player's own data.
        /// </summary>
        public void ChangeSelectXingHunUnit(int nId)
        {
            if (XingHunSelectId == nId)
            {
                return;
            }
            if (!IsXingHunActive(nId))
            {
                return;
            }
            XingHunSelectId = nId;
            // 广播
            GC_BroadCastAttr nc = new GC_BroadCastAttr();
            nc.ObjId = ObjId;
            nc.XingHunSelectId = XingHunSelectId;
            Scene scene = GetScene();
            if (scene != null)
            {
                scene.BroadCast(nc, ZoneID);
            }
            // 还得通知自己
            GC_SyncXingHunLevelUpData ntf = new GC_SyncXingHunLevelUpData();
            ntf.vData = XingHunLevelUpData;
            GetPlayer().SendMessage(ntf);
        }

        /// <summary>
        /// Appends the id only when it is absent and logs the unlock. It does not recalculate
        /// properties or notify the client, so callers handle that.
        /// </summary>
        public void UnLockXingHunUnit(int nId)
        {
            if (IsXingHunActive(nId))
            {
                return;
            }
            XingHunUnitList.Add(nId);
            LogSystem.PlayerDevelopment.Info("[XingHunUnitUnLock]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, XingHunUnitId: {4}",
                     GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), nId);
        }

        public bool IsXingHunActive(int nId)
        {
            return XingHunUnitList.Contains(nId);
        }

        /// <summary>
        /// Creates nCount copies of TeZhi item nId, each with its own freshly allocated guid. It
        /// first auto-decomposes bag items to make room, then returns false if the bag would still
        /// overflow. A successful call logs each copy with a count of 1, and notifies the client
        /// only when bSync is set.
        /// </summary>
        public bool CreateXingHunTeZhiItem(int nId, int nCount, EItemSource eSource, bool isBind, bool bSync = true)
        {
            Tab_XingHunItemBase tabBase = DataInstance<Tab_XingHunItemBase>.Instance.GetDataById(nId);
            if (tabBase == null)
            {
                return false;
            }

            AutoDecomposeTeZhiItem(nCount);

            if (IsTeZhiBagFull(nCount))
            {
                return false;
            }

            List<SMDTeZhiItem> newList = new List<SMDTeZhiItem>();
            for (int i = 0; i < nCount; ++i)
            {
                SMDTeZhiItem smdNew = new SMDTeZhiItem();
                smdNew.Id = nId;
                smdNew.Guid = SerialManager.Instance.AllocateItemguid();
                smdNew.IsBind = isBind;
                TeZhiBagList.Add(smdNew);
                newList.Add(smdNew);

                LogSystem.ItemMoney.Info("[getItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowItemCount: {5}, ClassID: {6}, "
                                       + "Name: {7}, Source: {8}, Level: {9}, ItemId: {10}, Star: -1, Quality: {11}",
                        GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), DBConfig.WorldId, 1, TeZhiBagList.Count, -1,
                        tabBase.Name, eSource, Level, nId, tabBase.Quality);
                MTAManager.Mta_GamePropertyChangedEvent(this, eSource.ToString(), tabBase.Id, tabBase.Name, 1, 1, false);
            }


            if (bSync)
            {
                GC_Add_TeZhi ntf = new GC_Add_TeZhi();
                ntf.TeZhiList.AddRange(newList);
                GetPlayer().SendMessage(ntf);
            }


            return true;
        }

        /// <summary>
        /// Removes the first bag entry with this guid. It returns true even when the item's row is
        /// missing, in which case only the logging is skipped.
        /// </summary>
        public bool RemoveTeZhiItem(long lGuid)
        {
            for (int i = 0; i < TeZhiBagList.Count; ++i)
            {
                SMDTeZhiItem smdItem = TeZhiBagList[i];
                if (smdItem.Guid == lGuid)
                {
                    TeZhiBagList.RemoveAt(i);
                    Tab_XingHunItemBase tabBase = DataInstance<Tab_XingHunItemBase>.Instance.GetDataById(smdItem.Id);
                    if (tabBase != null)
                    {
                        LogSystem.ItemMoney.Info("[DelItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, NowCount: {5}, ClassId: {6}, "
                                                + "Name: {7}, Soure: {8}, Level: {9}, ItemId: {10}",
                                                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), DBConfig.WorldId, 1, 0, -1, tabBase.Name, "Decompose", Level, tabBase.Id);
                        MTAManager.Mta_GamePropertyChangedEvent(this, EItemSource.TeZhi_Decompose.ToString(), smdItem.Id, tabBase.Name, 1, 0, true);
                    }
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The limit includes the incoming count. For example, 298 items plus 3 gives 301, which
        /// counts as full.
        /// </summary>
        public bool IsTeZhiBagFull(int nCount)
        {
            return TeZhiBagList.Count + nCount > 300;
        }

        /// <summary>
        /// Frees bag space only when nCount would overflow it, in up to four passes. Pass 0
        /// decomposes items whose Component is 0, and passes 1 to 3 decompose items of quality 2, 3
        /// and 4. It stops after any pass that leaves room. Equipped items are never touched,
        /// because only TeZhiBagList is scanned.
        /// </summary>
        private void AutoDecomposeTeZhiItem(int nCount)
        {
            if (!IsTeZhiBagFull(nCount))
            {
                return;
            }

            List<long> list = new List<long>();
            for (int i = 0; i < 4; ++i)
            {
                list.Clear();

                for (int j = 0; j < TeZhiBagList.Count; ++j)
                {
                    SMDTeZhiItem smdItem = TeZhiBagList[j];
                    if (list.Contains(smdItem.Guid))
                    {
                        continue;
                    }

                    Tab_XingHunItemBase baseTable = DataInstance<Tab_XingHunItemBase>.Instance.GetDataById(smdItem.Id);
                    if (baseTable == null)
                    {
                        continue;
                    }
                    if (i == 0)
                    {
                        // 配件
                        if (baseTable.Component == 0)
                        {
                            list.Add(smdItem.Guid);
                        }
                    }
                    else
                    {
                        // 品质
                        if (baseTable.Quality == i + 1)
                        {
                            list.Add(smdItem.Guid);
                        }
                    }
                }

                if (list.Count > 0)
                {
                    // DecomposeTeZhiItem removes items from TeZhiBagList, which is why the bag is
                    // scanned fresh in each pass.
                    DecomposeTeZhiItem(list);
                }

                if (!IsTeZhiBagFull(nCount))
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Removes each listed bag item and adds the sum of the removed items' Exp values as
        /// MONEY_SUOYAOTA_TOWER_SCORE. The reply lists only the guids that were actually removed.
        /// </summary>
        public void DecomposeTeZhiItem(List<long> list)
        {
            int value = 0;
            List<long> decomposed = new List<long>();
            for (int i = 0; i < list.Count; ++i)
            {
                SMDTeZhiItem smdItem = GetTeZhiItemInBagByGuid(list[i]);
                if (smdItem == null)
                {
                    continue;
                }
                Tab_XingHunItemBase tabBase = DataInstance<Tab_XingHunItemBase>.Instance.GetDataById(smdItem.Id);
                if (tabBase == null)
                {
                    return;
                }
                if (RemoveTeZhiItem(smdItem.Guid))
                {
                    decomposed.Add(smdItem.Guid);
                    value += tabBase.Exp;
                }

            }

            if (CanAddMoney(MONEYTYPE.MONEY_SUOYAOTA_TOWER_SCORE, value))
            {
                AddMoney(MONEYTYPE.MONEY_SUOYAOTA_TOWER_SCORE, value, EMoneySource.Money_TeZhi_Dec);
            }

            GC_Del_TeZhi ntf = new GC_Del_TeZhi();
            ntf.DelList.AddRange(decomposed);
            GetPlayer().SendMessage(ntf);
        }

        /// <summary>
        /// Moves a bag item into the equip list. If an item of the same component is already
        /// equipped, the two swap places, so the bag count never grows and no full-bag check is
        /// needed. The displaced item is reported in RemoveTeZhiItem.
        /// </summary>
        public void EquipTeZhiItem(long lGuid)
        {
            SMDTeZhiItem smdItem = GetTeZhiItemInBagByGuid(lGuid);
            if (smdItem == null)
            {
                return;
            }
            Tab_XingHunItemBase tabBase = DataInstance<Tab_XingHunItemBase>.Instance.GetDataById(smdItem.Id);
            if (tabBase == null)
            {
                return;
            }

            GC_TeZhiOpt_Ret ret = new GC_TeZhiOpt_Ret();
            ret.Type = 0;

            SMDTeZhiItem removeItem = GetTeZhiItemInEquipByComponent(tabBase.Component);
            if (removeItem == null)
            {
                TeZhiBagList.Remove(smdItem);
                TeZhiEquipList.Add(smdItem);
            }
            else
            {
                ret.RemoveTeZhiItem = removeItem;
                TeZhiBagList.Remove(smdItem);
                TeZhiEquipList.Remove(removeItem);
                TeZhiBagList.Add(removeItem);
                TeZhiEquipList.Add(smdItem);
            }

            // Passive skills and properties are rebuilt from the new equip list before the client
            // is told.
            ResetTeZhiPassiveSkill(true);
            ReCalculateProperty();

            ret.TeZhiItem = smdItem;
            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// Moves an equipped item back to the bag, but only if the bag has room for one more.
        /// </summary>
        public void UnEquipTeZhiItem(long lGuid)
        {
            SMDTeZhiItem smdItem = GetTeZhiItemInEquipByGuid(lGuid);
            if (smdItem == null)
            {
                return;
            }
            if (IsTeZhiBagFull(1))
            {
                return;
            }

            TeZhiEquipList.Remove(smdItem);
            TeZhiBagList.Add(smdItem);

            ResetTeZhiPassiveSkill(true);
            ReCalculateProperty();

            GC_TeZhiOpt_Ret ret = new GC_TeZhiOpt_Ret();
            ret.Type = 1;
            ret.TeZhiItem = smdItem;
            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// Raises the strengthening level of the equipped item's component by one. Levels are
        /// stored per component rather than per item, so they stay in place when items are swapped.
        /// The cost comes from row component * Level_Max + currentLevel, and a row for the next
        /// level must also exist. The item's MaxLevel caps the level.
        /// </summary>
        public void StrengthenTeZhiItem(long lGuid)
        {
            SMDTeZhiItem smdItem = GetTeZhiItemInEquipByGuid(lGuid);
            if (smdItem == null)
            {
                return;
            }
            Tab_XingHunItemBase tabBase = DataInstance<Tab_XingHunItemBase>.Instance.GetDataById(smdItem.Id);
            if (tabBase == null)
            {
                return;
            }

            SMDTeZhiStrengthenData smdStrengthen = GetTeZhiStrengthenDataByComponent(tabBase.Component);
            if (smdStrengthen != null)
            {
                if (smdStrengthen.Level >= tabBase.MaxLevel)
                {
                    return;
                }
            }
            int level = smdStrengthen != null ? smdStrengthen.Level : 0;
            Tab_XingHunTeZhiLevelUp levelUpTable = DataInstance<Tab_XingHunTeZhiLevelUp>.Instance.GetDataById(tabBase.Component * Level_Max + level);
            if (levelUpTable == null)
            {
                return;
            }
            Tab_XingHunTeZhiLevelUp nextLevelUpTable = DataInstance<Tab_XingHunTeZhiLevelUp>.Instance.GetDataById(tabBase.Component * Level_Max + level + 1);
            if (nextLevelUpTable == null)
            {
                return;
            }

            // A failed password-stage check or balance check returns before any money is taken, so
            // the level and the money change together.
            if (!CanDelMoneyByPwdStage((MONEYTYPE)levelUpTable.MoneyType, levelUpTable.MoneyCost))
            {
                return;
            }
            if (!CanDelMoney((MONEYTYPE)levelUpTable.MoneyType, levelUpTable.MoneyCost))
            {
                return;
            }
            DelMoney((MONEYTYPE)levelUpTable.MoneyType, levelUpTable.MoneyCost, EMoneySource.Money_TeZhi_LevelUp);

            // A component's record is created only on its first successful strengthen. Until then,
            // its level reads as 0.
            if (smdStrengthen == null)
            {
                smdStrengthen = new SMDTeZhiStrengthenData();
                smdStrengthen.Component = tabBase.Component;
                TeZhiStrengthenData.Add(smdStrengthen);
            }
            smdStrengthen.Level = level + 1;

            ResetTeZhiPassiveSkill(true);
            ReCalculateProperty();

            GC_TeZhiOpt_Ret ret = new GC_TeZhiOpt_Ret();
            ret.Type = 2;
            ret.StrengthenData = smdStrengthen;
            GetPlayer().SendMessage(ret);

            // add log
            LogSystem.PlayerDevelopment.Info("[XingHunTeZhiItemLevelUp]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, TeZhiComponent: {4}, TeZhiLevel: {5}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), smdStrengthen.Component, smdStrengthen.Level);
        }

        /// <summary>
        /// Sums the strengthening levels of all components. A component that has never been
        /// strengthened contributes nothing.
        /// </summary>
        private int GetTeZhiStrengthenTotalLevel()
        {
            int total = 0;
            for (int i = 0; i < TeZhiStrengthenData.Count; ++i)
            {
                SMDTeZhiStrengthenData smd = TeZhiStrengthenData[i];
                total += smd.Level;
            }

            return total;
        }
    }
}
