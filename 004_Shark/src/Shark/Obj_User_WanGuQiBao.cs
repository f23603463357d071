/*
 * Handles a player's rewards, experience and war pets for the WanGu activity, as part of Obj_User.
 * Mission and prop-level rewards follow one order: read the table row, check the claimed state,
 * check bag space with IsBagFull, mark the claim in stored user data, and only then create the
 * items, log them and push a message to the client. WanGuPropAddExp first simulates a run of
 * spends to work out the charge, then takes items or money, and only then applies the gained exp
 * through WanGuPropGetExp. The Mail methods send rewards by mail instead of into the bag. The war
 * pet methods compose, decompose, level up and re-apply array effects, and each ends with a client
 * push.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


namespace Shark
{
    public partial class Obj_User
    {

        /// <summary>
        /// Grants the bonus items of one mission row to the bag. A missing row, an already awarded
        /// mission, a full bag or a failed database mark each return silently, with no push to the
        /// client.
        /// </summary>
        public void SendWanGuMissionReward(int nId)
        {
            Tab_ActWanGuMissionBase vData = DataInstance<Tab_ActWanGuMissionBase>.Instance.GetDataById(nId);
            if (vData == null)
                return;

            // 检查状态
            if (WanGuMission_IsAwarded(nId))
                return;

            // 检查背包容量        
            if (IsBagFull(vData.BonusIDList, vData.BonusNumList))
            { 
                // A full bag returns before anything is marked, so the mission stays claimable.
                // IsBagFull has already sent the tip to the player.
                return;
            }

            // 在数据库做奖励标记
            if (!WanGuMission_MarkReward(nId))
                return;

            // 发奖励
            string strWanGuMissionRewardId = string.Empty;
            // The id and count strings only feed the behaviour log. Each entry ends with a comma,
            // so bonuses 101 and 102 give "101,102,".
            string strWanGuMissionRewardNum = string.Empty;
            // BonusNumList is read with the same index as BonusIDList, so the two lists must be
            // the same length.
            for (int nPos = 0; nPos < vData.BonusIDList.Count; nPos++)
            {
                // A -1 id fills an empty bonus slot. Skipping it here matches IsBagFull, which
                // skips every negative id.
                if (vData.BonusIDList[nPos] == -1)
                    continue;
                // Items are created only after WanGuMission_MarkReward succeeded. A failed mark
                // therefore stops the grant, and the mission can't pay out twice.
                ItemOperator.CreateItemToBag(this, vData.BonusIDList[nPos], vData.BonusNumList[nPos],true, EItemSource.WanGuMissionReward);
                strWanGuMissionRewardId = strWanGuMissionRewardId + vData.BonusIDList[nPos].ToString() + ",";
                strWanGuMissionRewardNum = strWanGuMissionRewardNum + vData.BonusNumList[nPos].ToString() + ",";
            }

            LogSystem.BeHavior.Info("[WnGuMissionRewarded]: Account = {0}, Name = {1} ,MenPai = {2} ,Sex = {3} , Level = {4} ,VIP = {5} ,id = {6},  rewardid = {7} ,rewardnum = {8}", GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), nId, strWanGuMissionRewardId, strWanGuMissionRewardNum);
            // The push reports success only. Every failure path above returns without sending
            // anything.
            GC_WanGuMissionDataReward vPush = new GC_WanGuMissionDataReward();
            vPush.nMissionRewardId = nId;
            vPush.nRetType = (int)EServerRetCode.Success;
            GetPlayer().SendMessage(vPush);
        }


        /// <summary>
        /// Returns true, and sends a tip, when the bag lacks the slots the rewards need. Each item
        /// needs ceil(count / MaxStackSize) slots: 25 of an item that stacks to 10 needs 3.
        /// Negative ids and ids with no item row add no slots.
        /// </summary>
        private bool IsBagFull(List<int> itemId, List<int> itemNum)
        {
            int nRealUseBagSize = 0;
            for (int nPos = 0; nPos < itemId.Count; nPos ++)
            {
                if (itemId[nPos] < 0)
                    continue;
                Tab_CommonItem vData = DataInstance<Tab_CommonItem>.Instance.GetDataById(itemId[nPos]);
                if (vData == null)
                    continue;
                int nBagNum = itemNum[nPos];
                // Multiplying by 1.0 makes the division floating point, so Math.Ceiling can round
                // up. Integer division would give 2 for 25/10 instead of 3.
                int nNum = (int)Math.Ceiling((nBagNum * 1.0) / vData.MaxStackSize);
                nRealUseBagSize += nNum;
            }
            // Equal space is enough: 3 free slots for 3 needed slots passes.
            if(AvailableBagSize < nRealUseBagSize)
            {
                SendServerTips("#{82001}", ETipsType.Invalid, -1);
                return true;
            }
            return false;
        }


        /// <summary>
        /// Grants the prop-level reward for one level. The claim type from GetPropRewardType picks
        /// which reward entries apply, and the reward row comes from the world level stored when
        /// the activity started.
        /// </summary>
        public void SendWanGuPropReward(int nLevel)
        {
            Tab_ActWanGuPropLevelBase vBase = DataInstance<Tab_ActWanGuPropLevelBase>.Instance.GetDataById(nLevel);
            if (vBase == null)
                return;

            // The per-level record holds the low and high claimed flags. A level with no record
            // can't be claimed.
            WanGuPropLevelData vUnit = m_UserData.m_DBFullUserData.m_UserBinaryData.GetWanGuPropDataById(nLevel);
            if (vUnit == null)
                return;

            int nType = GetPropRewardType(vUnit);
            if (nType == -1)
                return;

            Tab_ActWanGuPropLevelReward vReward = GetPropRewardData(vBase);
            if (vReward == null)
                return;

            // The player's current prop level must have reached the requested level. This check
            // comes after the table lookups, so any failure returns the same silent way.
            if (WanGuPropLevel < nLevel)
                return;

            List<int> vItemIdList = new List<int>();
            List<int> vItemNumList = new List<int>();
            for(int nPos = 0; nPos < vReward.RewardIdList.Count; nPos++)
            {
                if (vReward.RewardIdList[nPos] == -1)
                    continue;
                // Type 1 entries are the low rewards and type 2 entries are the high rewards.
                // LowRewardnoky keeps only type 1, HigRewardnoky keeps only type 2, and
                // AllRewardnoky keeps both, because neither filter applies to it.
                if (nType == (int)EWanGuPropLevelStatus.LowRewardnoky && vReward.RewardTypeList[nPos] != 1)
                    continue;
                if (nType == (int)EWanGuPropLevelStatus.HigRewardnoky && vReward.RewardTypeList[nPos] != 2)
                    continue;
                vItemIdList.Add(vReward.RewardIdList[nPos]);
                vItemNumList.Add(vReward.RewardNumList[nPos]);
            }

            // The bag check uses only the filtered list, so slots are counted just for the items
            // this claim will create.
            if (IsBagFull(vItemIdList, vItemNumList))
                return;

            // The record is marked before the items are created, in the same order as the mission
            // reward. The push below tells the client to refresh its reward status.
            m_UserData.m_DBFullUserData.m_UserBinaryData.WanGuPropMarkReward(vUnit);
            string strWanGuPropRewardId = string.Empty;
            string strWanGuPropRewardNum = string.Empty;
            for (int nPosInList = 0; nPosInList < vItemIdList.Count; nPosInList ++)
            {
                ItemOperator.CreateItemToBag(this, vItemIdList[nPosInList], vItemNumList[nPosInList],true, EItemSource.WanGuMissionReward);
                strWanGuPropRewardId = strWanGuPropRewardId + vItemIdList[nPosInList].ToString() + ",";
                strWanGuPropRewardNum = strWanGuPropRewardNum + vItemNumList[nPosInList].ToString() + ",";
            }
            // The log records vReward.Id, the resolved reward row, not the requested level.
            LogSystem.BeHavior.Info("[WnGuPropRewarded]: Account = {0}, Name = {1} ,MenPai = {2} ,Sex = {3} , Level = {4} ,VIP = {5} ,PropLevelRewardId = {6},  rewardid = {7} ,rewardnum = {8}", GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), vReward.Id, strWanGuPropRewardId, strWanGuPropRewardNum);
            GC_UpdateWanGuPropReward vPush = new GC_UpdateWanGuPropReward();
            vPush.nType = (int)EWanGuPropType.RefeshRewardStatus;
            vPush.nLevelRewardId = nLevel;
            GetPlayer().SendMessage(vPush);

        }

        /// <summary>
        /// Picks the reward row for a level from the world level stored when the activity started.
        /// Each entry whose limit is below that world level overwrites the choice, so the last such
        /// entry wins. With limits [30, 50] and world level 55, the second entry's reward is used;
        /// with 40, the first; with 20, none matches, the id stays 0 and that row is looked up.
        /// </summary>
        private Tab_ActWanGuPropLevelReward GetPropRewardData(Tab_ActWanGuPropLevelBase vBase)
        {
            SMDWanGuQiBaoPropData vData = GetWanGuPropData();
            if (vData == null)
                return null;
            int nActStartWorldLvl = vData.ActStartWorldLvl;

            int nRewardId = 0;
            for (int nPos = 0; nPos < vBase.LevelLimitList.Count; nPos ++)
            {
                if (vBase.LevelLimitList[nPos] == -1)
                    continue;
                // The comparison is strict: a world level equal to a limit does not select that
                // entry.
                if (nActStartWorldLvl > vBase.LevelLimitList[nPos])
                {
                    nRewardId = vBase.LevelRewardList[nPos];
                }

            }

            Tab_ActWanGuPropLevelReward vReward = DataInstance<Tab_ActWanGuPropLevelReward>.Instance.GetDataById(nRewardId);
            if (vReward == null)
                return null;
            return vReward;
        }

        /// <summary>
        /// Works out which rewards of a level can still be claimed. Once the high reward is
        /// unlocked: both unclaimed gives AllRewardnoky, low claimed and high unclaimed gives
        /// HigRewardnoky, and high claimed gives -1. While it is locked, only an unclaimed low
        /// reward counts, giving LowRewardnoky; otherwise -1.
        /// </summary>
        private int GetPropRewardType(WanGuPropLevelData vUnit)
        {
            int nType = -1; //default invalid

            if (OpenHightReward())
            {
                if (!vUnit.LowRewardStatus && !vUnit.HighRewardStatus)
                    nType = (int)EWanGuPropLevelStatus.AllRewardnoky;
                else if (!vUnit.HighRewardStatus)
                    nType = (int)EWanGuPropLevelStatus.HigRewardnoky;
            }
            else
            {
                if (!vUnit.LowRewardStatus)
                    nType = (int)EWanGuPropLevelStatus.LowRewardnoky;
            }
            return nType;
        }

        private bool OpenHightReward()
        {
            // The unlock state lives in the stored user binary data, so it is kept across logins.
            return m_UserData.m_DBFullUserData.m_UserBinaryData.UnlockHighReward();
        }


        /// <summary>
        /// Pays PropUnlockCost in BINDYUANBAO to unlock the high reward track. Money is taken only
        /// if WanGuPropUnlockHighReward returns true. A false result, for example when the track
        /// can't be unlocked, leaves the money untouched and sends nothing.
        /// </summary>
        public void UnLockWanGuPropHighReward()
        {
            Tab_ActWanGuConfig vData = DataInstance<Tab_ActWanGuConfig>.Instance.GetDataById(ServerConfig.Instance.WnGuQiBaoActId);
            if (vData == null)
                return;

            MONEYTYPE vMoneyType = MONEYTYPE.BINDYUANBAO;
            int nMoney = vData.PropUnlockCost;
            // Two checks run in order: first whether the second-level password stage allows
            // spending this amount, then whether the player has the money. Either failing returns
            // silently.
            if (!CanDelMoneyByPwdStage(vMoneyType, nMoney))
                return;

            if (!CanDelMoney(vMoneyType, nMoney))
                return;

            if (m_UserData.m_DBFullUserData.m_UserBinaryData.WanGuPropUnlockHighReward())
            {
                DelMoney(vMoneyType, nMoney, EMoneySource.WanGuQiBao_UnlockHighRewardCost);

                // The unlock is announced to everyone by a system broadcast that carries the
                // player's name and guid.
                ChatOperator.SendSystemBroadCast((int)MessageIndexDefine.WanGuQiBaoActUnlockBroadCast, ESystemMessageType.Normal, false, false, UserName, GetGuid().m_lGuid);

                GC_UpdateWanGuPropReward vPush = new GC_UpdateWanGuPropReward();
                vPush.nType = (int)EWanGuPropType.UnlockHighReward;
                GetPlayer().SendMessage(vPush);
            }
        }

        /// <summary>
        /// Reads and writes the prop level in the stored user binary data. Every write goes
        /// straight to that data, and WanGuPropLevelUp uses the setter.
        /// </summary>
        private int WanGuPropLevel
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.WanGuPropLevel();
            }
            set
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.SetWanGuPropLevel(value);
            }
        }

        /// <summary>
        /// Holds the exp carried toward the next level, stored in the same binary data as the
        /// level.
        /// </summary>
        private int WanGuPropExp
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBinaryData.WanGuPropExp();
            }
            set
            {
                m_UserData.m_DBFullUserData.m_UserBinaryData.SetWanGuPropExp(value);
            }
        }


        /// <summary>
        /// Adds prop exp, paid for with the cost item or with money. It chooses the payment,
        /// simulates up to nCycle spends to count the charge and roll critical multipliers, checks
        /// and takes the payment, and only then applies the total exp. The client gets the new
        /// level and exp, the money spent and any critical multipliers.
        /// </summary>
        public void WanGuPropAddExp(bool bQuick, int useMoneyType)
        {
            Tab_ActWanGuConfig vData = DataInstance<Tab_ActWanGuConfig>.Instance.GetDataById(ServerConfig.Instance.WnGuQiBaoActId);
            if (vData == null)
                return;
            
            int nLv = WanGuPropLevel;
            Tab_ActWanGuPropLevelBase vBase = DataInstance<Tab_ActWanGuPropLevelBase>.Instance.GetDataById(nLv);
            if (vBase == null)
                return;
            
            int nItemCostNum = 0;
            int nMoneyCostNum = 0;
            // The cycle count caps how many spends the loop below makes: QuickItemCount for a
            // quick add and one for a normal add.
            int nCycle = bQuick ? vBase.QuickItemCount : 1;

            // Payment choice: items whenever at least one is in the bag. Otherwise TELEPHONECHARGE
            // if it covers one spend, then BINDYUANBAO if that covers one spend. With neither, the
            // method returns before charging anything.
            int nHaveItem = GetItemBag().GetItemCountById(vData.PropLevelCostItemId);
            long nMoney = 0;
            int nSpendTemMoney = vData.PropCostNum;
            MONEYTYPE moneyType = MONEYTYPE.NONE;
            if (nHaveItem > 0)
            {
                moneyType = MONEYTYPE.NONE;
            }
            else
            {
                moneyType = MONEYTYPE.TELEPHONECHARGE;
                // nMoney keeps the balance of the chosen currency. The loop checks every further
                // spend against this one snapshot.
                nMoney = GetMoneyByType(moneyType);
                if (nMoney < nSpendTemMoney)
                {
                    moneyType = MONEYTYPE.BINDYUANBAO;
                    nMoney = GetMoneyByType(moneyType);
                    if (nMoney < nSpendTemMoney)
                        return;
                }
            }

            Tab_CommonItem vItemBase = DataInstance<Tab_CommonItem>.Instance.GetDataById(vData.PropLevelCostItemId);
            if (vItemBase == null)
                return;

            GC_UpdateWanGuPropExp vPush = new GC_UpdateWanGuPropExp();
            vPush.IsQuick = bQuick;

            int nCurLevel = WanGuPropLevel;
            int nCurExp = WanGuPropExp;
            int nTotalCtrlPoint = 0;
            // This simulates up to nCycle spends. It only decides how much to charge and collects
            // the critical multipliers; the stored level and exp are not changed until the charges
            // below go through.
            for (int nPos = 0; nPos < nCycle; nPos ++)
            {
                if (!CanWanGuPropGetExp(moneyType))
                    break;

                Tab_ActWanGuPropLevelBase vCurrBaseData = DataInstance<Tab_ActWanGuPropLevelBase>.Instance.GetDataById(nCurLevel);
                if (vCurrBaseData == null)
                    break;

                Tab_ActWanGuPropLevelBase vNextBaseData = DataInstance<Tab_ActWanGuPropLevelBase>.Instance.GetDataById(nCurLevel + 1);
                if (vNextBaseData == null)
                    break;

                // nCurLevel starts equal to the stored level and rises only on a simulated
                // level-up. This break therefore ends a quick add after the first level gained in
                // the simulation, even if spends remain.
                if (nCurLevel > WanGuPropLevel)
                    break;

                // Activity ids that differ between this level and the next end the simulation, so
                // a single add never crosses into another activity's levels.
                if (vNextBaseData.ActWanGuId != vCurrBaseData.ActWanGuId)
                    break;

                if (moneyType == MONEYTYPE.NONE)
                {
                    // Item spends are capped at the item count read before the loop, one item for
                    // each spend.
                    if (nItemCostNum >= nHaveItem)
                        break;
                    nItemCostNum += 1;
                }
                else
                {
                    // Money spends are capped by the total charge. With a cost of 50, a balance of
                    // 180 and a quick count of 5, the fourth spend needs 200, so the loop stops at
                    // 3 spends and charges 150.
                    if ((nMoneyCostNum + 1) * nSpendTemMoney > nMoney)
                        break;
                    nMoneyCostNum += 1;
                }

                //计算暴击倍率值
                int nCriticalRate = GetWanGuCriticalRate();
                // Each spend gains PropAddExp times the critical rate. With PropAddExp 10 and a
                // rate of 5, that spend adds 50. Only rates above 1 go into CriticalCount for the
                // client.
                int nCurrCostPoint = nCriticalRate * vData.PropAddExp;
                nCurExp += nCurrCostPoint;
                nTotalCtrlPoint += nCurrCostPoint;
                if(nCriticalRate > 1)
                    vPush.CriticalCount.Add(nCriticalRate);
                // The simulated level-up subtracts the current level's Exp once, mirroring
                // WanGuPropGetExp. Its only effect is to feed the level break above.
                if (nCurExp >= vCurrBaseData.Exp)
                {
                    nCurExp -= vCurrBaseData.Exp;
                    nCurLevel += 1;
                }
            }
            // No spend happened, for example because the level is at its cap, so nothing is
            // charged and no push is sent.
            if (nItemCostNum <= 0 && nMoneyCostNum <= 0)
                return;

            if (nItemCostNum > nHaveItem)
                return;

            if (nMoneyCostNum > 0)
            {
                // The money is checked again, password stage first and then balance, for the full
                // total before anything is taken.
                if (!CanDelMoneyByPwdStage(moneyType, nMoneyCostNum * nSpendTemMoney))
                    return;
                if (!CanDelMoney(moneyType, nMoneyCostNum * nSpendTemMoney))
                    return;
            }
            if (nItemCostNum > 0)
            {
                // moneyType is NONE whenever items were chosen, so in practice each call spends
                // either items or money, never both.
                if(!ItemOperator.DeleteItemById(this, vData.PropLevelCostItemId, EItemDel.ItemDel_WanGuQiBao_AddExp, nItemCostNum))
                    return;
            }
            if (nMoneyCostNum > 0)
            {
                DelMoney(moneyType, nMoneyCostNum * nSpendTemMoney, EMoneySource.WargodLowCost);
                // Spending BINDYUANBAO also adds the same amount to the DuoBao integral under
                // ChongzhiRecieve. The TELEPHONECHARGE path adds nothing.
                if (moneyType == MONEYTYPE.BINDYUANBAO)
                    AddDuoBaoIntegral(EDuoBaoType.ChongzhiRecieve, nMoneyCostNum * nSpendTemMoney);
            }

            // The real exp and level change happens only here, after payment, using the summed exp
            // including critical multipliers. ReCalculateProperty then refreshes attributes for
            // the new level.
            WanGuPropGetExp(nTotalCtrlPoint);
            ReCalculateProperty(ERefeshAttrType.WanGuPropAddExp);

            // The push reads level and exp back from stored data, so the client gets what
            // WanGuPropGetExp wrote, not the simulated values.
            vPush.CurExp = WanGuPropExp;
            vPush.Level = WanGuPropLevel;
            vPush.MoneyCost = nMoneyCostNum * nSpendTemMoney;
            GetPlayer().SendMessage(vPush);
        }

        /// <summary>
        /// Returns whether one more spend is allowed with the given payment. It requires the config
        /// row and the level row, a non-negative Exp on that row (a negative value marks the top
        /// level), a matching thousand-group between the row Id and the level, and at least one
        /// cost item or enough money for one spend.
        /// </summary>
        private bool CanWanGuPropGetExp(MONEYTYPE realMoneyType)
        {
            Tab_ActWanGuConfig vData = DataInstance<Tab_ActWanGuConfig>.Instance.GetDataById(ServerConfig.Instance.WnGuQiBaoActId);
            if (vData == null)
                return false;

            int nLv = WanGuPropLevel;
            //根据等级读取基础信息
            Tab_ActWanGuPropLevelBase vBase = DataInstance<Tab_ActWanGuPropLevelBase>.Instance.GetDataById(nLv);
            if (vBase == null)
            {
                LogSystem.Default.Error("Table PetBase is null ! id = " + WanGuPropLevel.ToString());
                return false;
            }
            if (vBase.Exp < 0)
                return false; // MaxLevel
            int nCostTemp = vData.PropCostNum; 
            // Integer division by 1000 compares thousand-groups: ids 2003 and 2999 match, 2999 and
            // 3000 don't.
            if (vBase.Id / 1000 != nLv / 1000) // IdGroup
                return false;

            if (realMoneyType == MONEYTYPE.NONE)
            {
                int nHaveItem = GetItemBag().GetItemCountById(vData.PropLevelCostItemId);
                if (nHaveItem <= 0)
                    return false;
            }
            else
            {
                // This checks only one spend's cost. The caller limits the total separately.
                long nMoney = GetMoneyByType(realMoneyType);
                if (nMoney < nCostTemp)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Rolls the exp multiplier for one spend. Outside the activity's start and end time it
        /// always returns 1. Inside, the roll is tested against cumulative thresholds in the order
        /// 10, 5, 3, 2. With a Ten rate of 5 and a Five rate of 10, a roll of 3 gives 10, a roll of
        /// 12 gives 5, and a roll past every band gives 1.
        /// </summary>
        private int GetWanGuCriticalRate()
        {
            DateTime dataNow = DateTime.Now;
            if (dataNow < ServerConfig.Instance.WnGuQiBaoActStartTime || dataNow > ServerConfig.Instance.WnGuQiBaoActEndTime)
            {
                return 1;
            }
            int totalRage = 0;
            int nTempCiTiao = RandomHelper.Instance.Range(0, 99);
            if (nTempCiTiao < ServerConfig.Instance.WanGuExpCriticalTenRate)
            {
                return 10;
            }
            // totalRage adds each band's rate after it is tested, so each threshold is the sum of
            // all earlier rates plus its own.
            totalRage += ServerConfig.Instance.WanGuExpCriticalTenRate;
            if (nTempCiTiao < totalRage + ServerConfig.Instance.WanGuExpCriticalFiveRate)
            {
                return 5;
            }
            totalRage += ServerConfig.Instance.WanGuExpCriticalFiveRate;
            if (nTempCiTiao < totalRage + ServerConfig.Instance.WanGuExpCriticalThreeRate)
            {
                return 3;
            }
            totalRage += ServerConfig.Instance.WanGuExpCriticalThreeRate;
            if (nTempCiTiao < totalRage + ServerConfig.Instance.WanGuExpCriticalTwoRate)
            {
                return 2;
            }
            return 1;
        }

        /// <summary>
        /// Adds exp and levels up while the carried exp covers the current level's Exp. The row is
        /// read again after each level-up, because WanGuPropLevelUp writes the new level straight
        /// to stored data. With 30 exp held, 250 gained and level costs of 100 then 200, one
        /// level-up leaves 180 exp.
        /// </summary>
        private void WanGuPropGetExp(int nExp)
        {
            int nCurExp = WanGuPropExp;
            nCurExp += nExp;
            for (int nRepeat = 0; nRepeat < 100; nRepeat ++) //leave 100 times circulation to avoid death circle
            {

                Tab_ActWanGuPropLevelBase vCurrBaseData = DataInstance<Tab_ActWanGuPropLevelBase>.Instance.GetDataById(WanGuPropLevel);
                if (vCurrBaseData == null)
                    break;

                // A level row with negative Exp always stops here, so a top-level row never levels
                // further.
                if (nCurExp < vCurrBaseData.Exp)
                    break;

                nCurExp -= vCurrBaseData.Exp;
                WanGuPropLevelUp();
            }
            // Leftover exp is written once at the end, after all level-ups, including when the
            // loop stops on a missing row.
            WanGuPropExp = nCurExp;
        }

        private void WanGuPropLevelUp()
        {
            int nLevel = WanGuPropLevel;
            nLevel += 1;
            WanGuPropLevel = nLevel;
        }


        /// <summary>
        /// 发宝箱
        /// </summary>
        private void MailWanGuBaoXiang()
        {
            // Mails the stored number of boxes to the player as bound items. Nothing is sent when
            // the count is zero or below, or when the config, item or mail row is missing.
            SMDWanGuQiBaoMissionData vData = GetWanGuMissionData();
            if (vData == null)
                return;
            if (!(vData.BaoXiangNum > 0))
                return;
            Tab_ActWanGuConfig vBaseData = DataInstance<Tab_ActWanGuConfig>.Instance.GetDataById(vData.ActStartId);
            if (vBaseData == null)
                return;
            Tab_CommonItem vItemData = DataInstance<Tab_CommonItem>.Instance.GetDataById(vBaseData.BaoXiangId);
            if (vItemData == null)
                return;

            List<int> vItemIdList = new List<int>();
            List<int> vItemNumList = new List<int>();
            List<bool> vItemBindList = new List<bool>();
            vItemIdList.Add(vData.BaoXiangId);
            vItemNumList.Add(vData.BaoXiangNum);
            vItemBindList.Add(true);
           
            if (vItemIdList.Count > 0)
            {
                int nMailId = (int)MessageIndexDefine.WanGuQiBaoActMission;
                Tab_Mail vMailData = DataInstance<Tab_Mail>.Instance.GetDataById(nMailId);
                if (vMailData == null)
                    return;
                // The mail text is the Tab_Mail content formatted with the box count as its first
                // argument.
                string vContent = string.Format(vMailData.Content, vData.BaoXiangNum);
                MailOperator.SendMailByData(m_guid.m_lGuid, vMailData.Title,
                    vContent, vItemIdList, vItemNumList, vItemBindList);
            }

        }

        /// <summary>
        /// 补发奖励和材料
        /// </summary>
        private void MailWanGuMissionReward(out int specItemNum)
        {
            // specItemNum is set to 0 first, so every early return still leaves the out value
            // defined.
            specItemNum = 0;

            SMDWanGuQiBaoMissionData vData = GetWanGuMissionData();
            if (vData == null)
                return;
            Tab_ActWanGuConfig vBaseData = DataInstance<Tab_ActWanGuConfig>.Instance.GetDataById(vData.ActStartId);
            if (vBaseData == null)
                return;
            List<WanGuMissionUnitData> wanGuTaskData = vData.MissionData;
            List<int> vItemIdList = new List<int>();
            List<int> vItemNumList = new List<int>();
            List<bool> vItemBindList = new List<bool>();

            for (int nPos = 0; nPos < wanGuTaskData.Count; nPos ++)
            {
                WanGuMissionUnitData vUnitData = wanGuTaskData[nPos];
                // Only missions with status Awarded have their bonuses gathered here. Rows missing
                // from the table are skipped.
                if (vUnitData.Status != (int)EWanGuMissionStatus.Awarded)
                    continue;
                Tab_ActWanGuMissionBase vTabBase = DataInstance<Tab_ActWanGuMissionBase>.Instance.GetDataById(vUnitData.Id);
                if (vTabBase == null)
                    continue;

                for (int nPosOfItem = 0; nPosOfItem < vTabBase.BonusIDList.Count; nPosOfItem ++)
                {
                    if (vTabBase.BonusIDList[nPosOfItem] == -1)
                        continue;

                    // Bonuses of the prop-level cost item are not mailed. Their counts are summed
                    // into specItemNum for the caller. For example, two missions each giving 5 of
                    // that item yield 10.
                    if (vTabBase.BonusIDList[nPosOfItem] == vBaseData.PropLevelCostItemId)
                    {
                        specItemNum += vTabBase.BonusNumList[nPosOfItem];
                        continue;
                    }
                   
                    vItemIdList.Add(vTabBase.BonusIDList[nPosOfItem]);
                    vItemNumList.Add(vTabBase.BonusNumList[nPosOfItem]);
                    vItemBindList.Add(true);
                }
            }

            // The mail goes out only when at least one other item was gathered. specItemNum is
            // filled either way.
            if (vItemIdList.Count > 0)
            {
                int nMailId = (int)MessageIndexDefine.WanGuQiBaoActMissionReward;
                Tab_Mail vMailData = DataInstance<Tab_Mail>.Instance.GetDataById(nMailId);
                if (vMailData == null)
                    return;

                MailOperator.SendMailByData(m_guid.m_lGuid, vMailData.Title,
                    vMailData.Content, vItemIdList, vItemNumList, vItemBindList);
            }
           

        }

        /// <summary>
        /// 发等级奖励
        /// </summary>
        private void MailWanGuPropLevelReward()
        {
            // Mails the prop-level rewards the player can still claim. It uses the same level
            // check, claim type, reward row and type filter as SendWanGuPropReward, collected
            // across all levels into one mail.
            SMDWanGuQiBaoPropData vData = GetWanGuPropData();
            if (vData == null)
                return;
            List<WanGuPropLevelData> vPropLevelData = vData.PropLevelData;
            List<int> vItemIdList = new List<int>();
            List<int> vItemNumList = new List<int>();
            List<bool> vItemBindList = new List<bool>();

            for (int nPos = 0; nPos < vPropLevelData.Count; nPos ++)
            {
                WanGuPropLevelData vUnit = vPropLevelData[nPos];
                // Levels above the stored CurLevel are skipped, so only reached levels pay out.
                if (vData.CurLevel < vUnit.Level)
                    continue;
                int nType = GetPropRewardType(vUnit);
                if(nType == -1)
                    continue;
                Tab_ActWanGuPropLevelBase vBase = DataInstance<Tab_ActWanGuPropLevelBase>.Instance.GetDataById(vUnit.Level);
                if (vBase == null)
                    continue;

                Tab_ActWanGuPropLevelReward vReward = GetPropRewardData(vBase);
                if (vReward == null)
                    continue;
                for(int nPosInList = 0; nPosInList < vReward.RewardIdList.Count; nPosInList ++)
                {
                    if (vReward.RewardIdList[nPosInList] == -1)
                        continue;
                    if (nType == (int)EWanGuPropLevelStatus.LowRewardnoky && vReward.RewardTypeList[nPosInList] != 1)
                        continue;
                    if (nType == (int)EWanGuPropLevelStatus.HigRewardnoky && vReward.RewardTypeList[nPosInList] != 2)
                        continue;

                    vItemIdList.Add(vReward.RewardIdList[nPosInList]);
                    vItemNumList.Add(vReward.RewardNumList[nPosInList]);
                    vItemBindList.Add(true);
                }
            }
            
            if (vItemIdList.Count > 0)
            {
                int nMailId = (int)MessageIndexDefine.WanGuQiBaoActPropReward;
                Tab_Mail vMailData = DataInstance<Tab_Mail>.Instance.GetDataById(nMailId);
                if (vMailData == null)
                    return;

                MailOperator.SendMailByData(m_guid.m_lGuid, vMailData.Title,
                    vMailData.Content, vItemIdList, vItemNumList, vItemBindList);
            }

        }

        /// <summary>
        /// Counts the bag's prop-level cost items and passes that count, with the caller's
        /// nNumNoInBag, to WanGuPropItemCommonSale. The config row comes from the mission data's
        /// ActStartId.
        /// </summary>
        private void ClearWanGuPropLevelItem(int nNumNoInBag)
        {
            SMDWanGuQiBaoMissionData vData = GetWanGuMissionData();
            if (vData == null)
                return;
            Tab_ActWanGuConfig vBaseData = DataInstance<Tab_ActWanGuConfig>.Instance.GetDataById(vData.ActStartId);
            if (vBaseData == null)
                return;

            int nTotalHaveItemNum = GetItemBag().GetItemCountById(vBaseData.PropLevelCostItemId);
            
            WanGuPropItemCommonSale(vBaseData.PropLevelCostItemId, nTotalHaveItemNum, nNumNoInBag);

        }
        
        /// <summary>
        /// Re-applies war pet array effects at login. It counts pets in the array of ORANGE quality
        /// or above, adjusts the array add rate, removes and re-adds one passive skill per counted
        /// pet, recalculates attributes, re-sends the pet at war and pushes the base pet data.
        /// </summary>
        public void WarPetLoginPush()
        {
            // 福神队列特效
            SMDWarPetArrayData swarPetArrayData = this.GetWarPetArrayData();
            int num = 0;
            int lastNum = 0;
            int QualityNum = 0;
            int lastQualityNum = 0;
            foreach (var item in swarPetArrayData.warPetArrayList)
            {
                // Entries of 0 or below are empty array slots and are skipped in both passes.
                if (item <= 0)
                    continue;
                Tab_WarPetBase base1 = DataInstance<Tab_WarPetBase>.Instance.GetDataById(this.GetSMDWarPetData(item).TabId);
                if (null == base1) continue;
                if (base1.Quality >= (int)EWarPetQuality.ORANGE)
                {
                    QualityNum++;
                }
                if (base1.Generation >= (int)EWarPetGeneration.WAR_PET_SECOND_GEN)
                {
                    lastQualityNum++;
                }
            }
            foreach (var item in swarPetArrayData.warPetArrayList)
            {
                if (item <= 0)
                    continue;
                Tab_WarPetBase base1 = DataInstance<Tab_WarPetBase>.Instance.GetDataById(this.GetSMDWarPetData(item).TabId);
                if (null == base1) continue;
                if (base1.Quality >= (int)EWarPetQuality.ORANGE)
                {
                    num++;
                }
                if (base1.Generation >= (int)EWarPetGeneration.WAR_PET_SECOND_GEN)
                {
                    lastNum++;
                }
            }
            // The add rate rises by one when num exceeds QualityNum and equals 5, and falls by one
            // when QualityNum is 5 and num is below 5.
            if (num > QualityNum && num == 5)
            {
                swarPetArrayData.warPetArrayAddRate +=1;
            }
            if (QualityNum == 5 && num < 5)
            {
                swarPetArrayData.warPetArrayAddRate -= 1;
            }
            // Effect rows are consecutive ids from WARPET_PAULOWNIA_PURPLE: a count of 3 uses that
            // id plus 0, 1 and 2. The skills of the first count are removed before those of the
            // second are added, so a skill is not added on top of itself.
            for (int i = 1; i < QualityNum + 1; i++)
            {
                Tab_WarPetArrayEffect vData = DataInstance<Tab_WarPetArrayEffect>.Instance.GetDataById((int)EWarPetPaulownia.WARPET_PAULOWNIA_PURPLE + (i - 1));
                if (null != vData)
                {
                    // Only the first passive skill of each effect row is used, and only when its
                    // id is positive.
                    if (vData.PassiveSkillList[0] > 0)
                        RemovePassiveSkill(vData.PassiveSkillList[0], true);
                }
            }
            for (int i = 1; i < num + 1; i++)
            {
                Tab_WarPetArrayEffect vData = DataInstance<Tab_WarPetArrayEffect>.Instance.GetDataById((int)EWarPetPaulownia.WARPET_PAULOWNIA_PURPLE + (i - 1));
                if (null != vData)
                {
                    if (vData.PassiveSkillList[0] > 0)
                        AddNewPassiveSkill(vData.PassiveSkillList[0], true);
                }
            }

            ReCalculateProperty(ERefeshAttrType.WanGuPropAddExp);

            // A pet already sent to war is sent again, so its state is rebuilt after the attribute
            // recalculation.
            if (GetCurrGoToWarId() > 0)
                WarPetGoToWar(GetCurrGoToWarId(), true);

            // 战宠基础数据下发
            GC_WarPet pushMessage = new GC_WarPet();
            pushMessage.WarPetBaseData = this.GetSMDWarPetBaseData();
            this.GetPlayer().SendMessage(pushMessage);
        }

        /// <summary>
        /// Creates a war pet from its table row. Unless bGetWarPet is true, the required material
        /// is taken from the bag first. The new pet starts at level 1 with its fixed and random
        /// talents and, for second generation or later, a rolled star level. It is then stored,
        /// announced if ORANGE or above, pushed to the client, logged and ranked.
        /// </summary>
        public void ComposeWarPet(int nWarPetTabId, bool bGetWarPet = false)
        {
            Tab_WarPetBase warPetBase = DataInstance<Tab_WarPetBase>.Instance.GetDataById(nWarPetTabId);
            if (null == warPetBase)
                return;

            // Composing stops once the player holds the ordinary pet limit.
            if (this.GetWarPetCount() >= (int)WarPetData.ENUM_ORDINARYCOUNT.ORDINARYCOUNTSHOWWARPET)
                return;

            //材料支持
            if (!bGetWarPet)
            {
                int ItemCountHas = GetItemBag().GetItemCountById(warPetBase.ItemId);
                if (ItemCountHas < warPetBase.ItemNum)
                {
                    return;
                }

                // The material is deleted before the pet is built, in exactly ItemNum units.
                if (!ItemOperator.DeleteItemById(this, warPetBase.ItemId, EItemDel.AddWarpet, warPetBase.ItemNum))
                    return;
            }

            SMDWarPetData vWarPetData = new SMDWarPetData();
            // 生成guid
            vWarPetData.Guid = AllocateWarPetGuild();
            vWarPetData.TabId = nWarPetTabId;
            vWarPetData.Level = 1;

            // 指定固定天生
            if (warPetBase.FixedTalent > 0)
            {
                Tab_WarPetTalent TalentBase = DataInstance<Tab_WarPetTalent>.Instance.GetDataById(warPetBase.FixedTalent);
                if (TalentBase != null)
                {
                    SMDWarPetTalentData vTalentData = new SMDWarPetTalentData();
                    vTalentData.TalentTabId = warPetBase.FixedTalent;
                    vTalentData.IsFixed = true;
                    vWarPetData.WarPetTalentData.Add(vTalentData);
                }
            }
            
            // 随机天生
            for (int nPos = 0; nPos < warPetBase.RandomTalentList.Count; nPos ++)
            {
                // A negative entry ends the random talent list. Entries after it are ignored. A
                // talent id with no row is skipped, and the list goes on.
                if (warPetBase.RandomTalentList[nPos] < 0)
                    break;
                Tab_WarPetTalent TalentBase = DataInstance<Tab_WarPetTalent>.Instance.GetDataById(warPetBase.RandomTalentList[nPos]);
                if (TalentBase == null)
                    continue;
                SMDWarPetTalentData vTalentData = new SMDWarPetTalentData();
                vTalentData.TalentTabId = warPetBase.RandomTalentList[nPos];
                vWarPetData.WarPetTalentData.Add(vTalentData);
            }

            //星级
            
            if (warPetBase.Generation >= (int)EWarPetGeneration.WAR_PET_SECOND_GEN)
            {
                // The star roll uses the STAR_LV1 row. Indices whose star value is positive take
                // part, weighted by WeightList at the same index. For stars [1, 2, 0, 3] and
                // weights [50, 30, 10, 20], the pool is indices 0, 1 and 3 with a total of 100. A
                // roll of 85 passes 50 and 80 and lands under 100, giving star 3.
                Tab_WarPetRandomStar baseData = DataInstance<Tab_WarPetRandomStar>.Instance.GetDataById((int)EWarPetRealStar.STAR_LV1);
                if (baseData == null)
                    return;

                List<int> VBase = new List<int>();
                for (int i = 0; i < baseData.StarList.Count; i++)
                {
                    if (baseData.StarList[i] > 0)
                    {
                        VBase.Add(i);
                    }
                }
                int iWeightAll = 0;
                int iMaxStar = 0;
                for (int i = 0; i < VBase.Count; i++)
                {
                    iWeightAll += baseData.WeightList[VBase[i]];
                }
                // The roll is taken modulo the summed weight, so it falls between 0 and one below
                // that total for a non-negative NextInt value.
                int nRandNum = (int)(RandomHelper.Instance.NextInt() % iWeightAll);

                int iWeight = 0;
                for (int i = 0; i < VBase.Count; i++)
                {
                    iWeight += baseData.WeightList[VBase[i]];
                    if (nRandNum < iWeight)
                    {
                        iMaxStar = baseData.StarList[VBase[i]];
                        break;
                    }
                }

                Tab_WarPetStar warStarBase = DataInstance<Tab_WarPetStar>.Instance.GetDataById(nWarPetTabId);
                if (warStarBase == null)
                    return;
                vWarPetData.warPetStarLevel = iMaxStar;
                // The starting star exp comes from this pet's star row, indexed by star minus one:
                // star 3 reads StarExpList[2].
                vWarPetData.warPetStarExp = warStarBase.StarExpList[(int)(iMaxStar - 1)];
            }

            // add to warPetList
            AddSMDWarPetData(vWarPetData);

            // 稀有战宠合成，系统公告
            if (warPetBase.Quality >= (int)EWarPetQuality.ORANGE)
            {
                ChatOperator.SendSystemShoutChat((int)MessageIndexDefine.WarPetQualityCompound, ESystemMessageType.Normal, false, false, GetName(), warPetBase.Name);
            }

            // The achievement for the pet's quality is checked for every compose, whatever its
            // quality.
            Achievement_WarPetQuality(warPetBase.Quality);
            // 战宠使用协议下发
            GC_AddWarPet pushMessage = new GC_AddWarPet();
            pushMessage.WarPetData = vWarPetData;
            this.GetPlayer().SendMessage(pushMessage);

            LogSystem.PlayerDevelopment.Info("[ComposeWarPet]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, nWarPetTabId: {4}, WarPetName: {5}, WarPetGuid: {6}", this.GetPlayer().GetObjLogin().Account, this.GetGuid().m_lGuid, GetName(), DBConfig.WorldId, nWarPetTabId, warPetBase.Name, vWarPetData.Guid);
        
            //排行榜
            RankTool.Add7DaysNewRank(this, ERankId.WarPetCombat, m_nCombatPower, CalcWarPetTotalLevel());
        }

        /// <summary>
        /// Turns war pet items into war pet integral. If the second-level password is in use, any
        /// chosen item of quality 4 or above sends the password prompt and aborts the whole batch
        /// before anything is deleted. Otherwise each item found by guid with a decompose row is
        /// deleted, and its Decompose value times its stack count is added up.
        /// </summary>
        public void DecomposeWarPetItem(List<long> decomposeList)
        {
            // The gate applies only when the password flag is set and a password exists. Both must
            // hold.
            if (GetMissionMF(EMissionFlagId.MF_Second_Level_Pwd_User) && !string.IsNullOrEmpty(this.Level2Pwd))
            {
                for (int i = 0; i < decomposeList.Count; i++)
                {
                    var item = GetItemBag().GetItemInBagByGuid(decomposeList[i]);
                    if (item == null)
                        continue;
                    var itembase = DataInstance<Tab_CommonItem>.Instance.GetDataById(item.ItemId);
                    if (itembase == null)
                        continue;
                    if (itembase.Quality >= 4)
                    {                       
                        GC_OpenLevel2Pwd v_Push1 = new GC_OpenLevel2Pwd();
                        this.GetPlayer().SendMessage(v_Push1);
                        return;
                    }                  
                }               
            }
            if (decomposeList.Count <= 0)
                return;
            long decomposeExp = 0;
            for (int i = 0; i < decomposeList.Count; i++)
            {
                var item = GetItemBag().GetItemInBagByGuid(decomposeList[i]);
                if (item == null)
                    continue;
                int number = item.ItemCount;
                if (item != null && number > 0)
                {
                    Tab_WarPetItemDecompose Base = DataInstance<Tab_WarPetItemDecompose>.Instance.GetDataById(item.ItemId);
                    if (null == Base) continue;

                    // The whole stack count is deleted through the item's table id. An item whose
                    // deletion fails adds no integral.
                    if (!ItemOperator.DeleteItemById(this, Base.ID, EItemDel.AddWarpet, number))
                        continue;
                    // Example: a stack of 3 with Decompose 20 adds 60. The sum is a long so large
                    // batches add up safely.
                    decomposeExp += Base.Decompose * number;
                }
            }            
            // Integral is credited once for the whole batch, and only when it is positive. The log
            // and the push still happen when nothing was decomposed.
            if (decomposeExp > 0)
            {
                AddWarPetCurrIntegral(decomposeExp);
            }
            LogSystem.PlayerDevelopment.Info("[DecomposeWarPetItem]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Exp: {4}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), DBConfig.WorldId, decomposeExp);

            GC_DecomposeWarPetItem pushMessage = new GC_DecomposeWarPetItem();
            pushMessage.CurrIntegral = GetWarPetCurrIntegral();
            GetPlayer().SendMessage(pushMessage);
        }


        /// <summary>
        /// Raises one war pet by a single level, paid from the player's war pet integral. The pet
        /// must exist and be below its MaxLevel, a level-up row must exist, the integral must cover
        /// the cost, and a second generation pet must stay under its star's level cap.
        /// </summary>
        public void WarPetCulture(long nGuid)
        {
            SMDWarPetData vWarPetData = GetSMDWarPetData(nGuid);
            if (null == vWarPetData)
                return;
            // 校验当前等级
            Tab_WarPetBase warPetBase = DataInstance<Tab_WarPetBase>.Instance.GetDataById(vWarPetData.TabId);
            if (null == warPetBase)
                return;
            if (vWarPetData.Level >= warPetBase.MaxLevel)
                return;
            // The level-up row id packs the pet's table id and its next level: TabId 12 at level 4
            // looks up 12005. This requires the next level to stay below 1000.
            Tab_WarPetLevelUp warPetLevelUpBase = DataInstance<Tab_WarPetLevelUp>.Instance.GetDataById(vWarPetData.TabId * 1000 + vWarPetData.Level + 1);
            if (null == warPetLevelUpBase)
                return;

            // 可支持仙宠当前可提升经验值
            if (warPetLevelUpBase.PetExp > GetWarPetCurrIntegral())
                return;

            // 宝宝和稀有战宠升级 --- 星级验证
            Tab_WarPetRandomStar baseData = DataInstance<Tab_WarPetRandomStar>.Instance.GetDataById((int)EWarPetRealStar.STAR_LV1);
            if (baseData == null)
                return;
            if (warPetBase.Generation >= (int)EWarPetGeneration.WAR_PET_SECOND_GEN)
            {
                // For second generation pets, the cap is StarLevelList at star minus one: a star 2
                // pet whose cap is 40 stops at level 40.
                if (vWarPetData.Level >= baseData.StarLevelList[vWarPetData.warPetStarLevel - 1])
                {
                    return;
                }
            }
                     
            // 扣除经验值
            AddWarPetCurrIntegral(-warPetLevelUpBase.PetExp);

            // 提升战宠等级
            vWarPetData.Level++;

            // Attributes are recalculated before the push, so the client and the rank update below
            // see the new level's combat power.
            ReCalculateProperty(ERefeshAttrType.WanGuPropAddExp);

            GC_WarPetCulture pushMessage = new GC_WarPetCulture();
            pushMessage.Guid = nGuid;
            pushMessage.Level = vWarPetData.Level;
            pushMessage.CurrIntegral = GetWarPetCurrIntegral();
            GetPlayer().SendMessage(pushMessage);

            LogSystem.PlayerDevelopment.Info("[WarPetCulture]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, Level: {4}, WarPetGuid: {5}, WarPetName: {6}, WarPetLevel: {7}, CostExp: {8}, CurrExp: {9}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), DBConfig.WorldId, Level, nGuid, warPetBase.Name, vWarPetData.Level, warPetLevelUpBase.PetExp, GetWarPetCurrIntegral());

            //排行榜
            RankTool.Add7DaysNewRank(this, ERankId.WarPetCombat, m_nCombatPower, CalcWarPetTotalLevel());
        }
    }
}
