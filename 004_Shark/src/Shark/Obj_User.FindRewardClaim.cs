/*
 * Handles reward payout and periodic refresh for a player, with almost all state kept in mission
 * data slots read by GetMissionMD and written by SetMissionMD. Many slots pack several values as
 * decimal digits: the last two digits hold a count or flag (value % 100), and the higher digits
 * hold a refresh marker or level. FindOperationReward is the retrieval entry point: it checks the
 * config rows, CanGetFindReward and HaveFindTime, then the cost and free bag slots, and only then
 * deducts counts and money and calls GetFindReward. GetFindReward pays the items and then
 * dispatches on FindType to AddActivityItem and the other Add helpers. Stage rewards for recharge
 * and consume use a per-stage claimed bitmask that is shared by OpenRechargeAndconsumeReward,
 * which claims one stage, and MailToRechargeOrConsume, which mails every unclaimed reached stage
 * and then clears the progress. Results go back to the client through GetPlayer().SendMessage.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using LitJson;
using ProtoBuf;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        // 发送邮件元宝
        private void MailToRechargeOrConsume(int nBaseId)
        {
            // An unknown base id returns before any mission data is read or changed.
            Tab_RechargeAndConsumeBase tabBase = DataInstance<Tab_RechargeAndConsumeBase>.Instance.GetDataById(nBaseId);
            if (tabBase == null)
            {
                return;
            }
            // Base ids 102, 103, 104 and 10106 each choose a claimed-stage bitmask slot, an
            // accumulated-amount slot and a mail template. Any other id leaves nMailId at -1, so
            // the method returns at the next check.
            EMissionDataId MDStage = EMissionDataId.MDI_Invalid;
            EMissionDataId MDCount = EMissionDataId.MDI_Invalid;
            int nMailId = -1;
            if (nBaseId == 102)
            {
                MDStage = EMissionDataId.MDI_RECHARGE_STAGE;
                MDCount = EMissionDataId.MDI_RECHARGE_COUNT;
                nMailId = 720;
            }
            else if (nBaseId == 103)
            {
                MDStage = EMissionDataId.MDI_CONSUME_STAGE;
                MDCount = EMissionDataId.MDI_CONSUME_COUNT;
                nMailId = 723;
            }
            else if (nBaseId == 104)
            {
                MDStage = EMissionDataId.MDI_RECHARGE_BY_ONCE_STAGE;
                MDCount = EMissionDataId.MDI_RECHARGE_BY_ONCE_COUNT;
                nMailId = 722;
            }
            else if (nBaseId == 10106) //新充值
            {
                MDStage = EMissionDataId.MDI_NEW_RECHARGE_STAGE;
                MDCount = EMissionDataId.MDI_NEW_RECHARGE_COUNT;
                nMailId = 762;
            }
            if (nMailId == -1)
            {
                return;
            }
            // The reward row is chosen by the value stored in the mission data slot named by
            // tabBase.RewardMD, so which thresholds apply depends on player state and not only on
            // the base id.
            Tab_SYHRechargeAndConsumeReward tabType = DataInstance<Tab_SYHRechargeAndConsumeReward>.Instance.GetDataById(GetMissionMD((EMissionDataId)tabBase.RewardMD));
            if (tabType != null)
            {
                List<int> ItemList = new List<int>();
                List<int> CountList = new List<int>();
                List<bool> BindList = new List<bool>();

                // nStage is a bitmask of stages already claimed, and nCount is the accumulated
                // amount compared against each stage threshold in GoldList.
                int nStage = GetMissionMD(MDStage);
                int nCount = GetMissionMD(MDCount);
                for (int nRewardStage = 0; nRewardStage < tabType.Count; nRewardStage++)
                {
                    // A negative threshold marks an unused stage column.
                    if (tabType.GoldList[nRewardStage] < 0)
                    {
                        continue;
                    }
                    // Stages not yet reached are skipped. For example, with GoldList {100, 500}
                    // and nCount 300, stage 0 qualifies and stage 1 does not.
                    if (nCount < tabType.GoldList[nRewardStage])
                    {
                        continue;
                    }
                    // A set bit means the stage was already claimed through
                    // OpenRechargeAndconsumeReward, which sets the same bit, so the stage is not
                    // mailed a second time.
                    if (BitOperator.GetBitFlag(nStage, nRewardStage))
                    {
                        continue;
                    }
                    // Bonus rows are laid out one after another: the row for a stage is AwardIndex
                    // plus the stage index.
                    Tab_SYHBonusByStage tabBonus = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(tabType.AwardIndex + nRewardStage);
                    if (tabBonus != null)
                    {
                        for (int i = 0; i < tabBonus.ItemIDList.Count; i++)
                        {
                            // Item ids of 0 or below are skipped. ItemNumList is read at the same
                            // index, so the two lists must stay parallel.
                            if (tabBonus.ItemIDList[i] > 0)
                            {
                                ItemList.Add(tabBonus.ItemIDList[i]);
                                CountList.Add(tabBonus.ItemNumList[i]);
                                BindList.Add(true);
                                // A mail carries at most five attachments. When the fifth item is
                                // added, the batch is mailed and the three lists are cleared, so
                                // 12 items go out as mails of 5, 5 and 2.
                                if (ItemList.Count == 5)
                                {
                                    Tab_Mail tabMail = DataInstance<Tab_Mail>.Instance.GetDataById(nMailId);
                                    // If the mail template row is not found, the method returns
                                    // before the reset further down, so stage and count keep their
                                    // values. Batches mailed earlier in the loop stay sent.
                                    if (tabMail == null)
                                        return;
                                    MailOperator.SendMailByData(
                                                        GetGuid().m_lGuid,
                                                        tabMail.Title,
                                                        tabMail.Content,
                                                        ItemList,
                                                        CountList,
                                                        BindList,
                                                        null,
                                                        null,
                                                        0,
                                                        -1,
                                                        0);
                                    ItemList.Clear();
                                    CountList.Clear();
                                    BindList.Clear();
                                }
                            }
                        }
                    }
                }
                // Sends the last partial batch left after the loop.
                if (ItemList.Count != 0)
                {
                    Tab_Mail tabMail = DataInstance<Tab_Mail>.Instance.GetDataById(nMailId);
                    if (tabMail == null)
                        return;
                    MailOperator.SendMailByData(
                                GetGuid().m_lGuid,
                                tabMail.Title,
                                tabMail.Content,
                                ItemList,
                                CountList,
                                BindList,
                                null,
                                null,
                                0,
                                -1,
                                0);
                }

                // Both slots are reset after mailing, even when nothing qualified. This drops the
                // claimed-stage bits and the accumulated amount together, so any progress toward
                // stages not yet reached is discarded.
                SetMissionMD(MDStage, 0);
                SetMissionMD(MDCount, 0);
            }
        }

        // 增加活动找回奖励
        private void AddActivityItem(Tab_FindRewardBase vBase, int nFindTime, int nStage)
        {
            // The activity slot's low four decimal digits select the bonus row. For example,
            // 1230045 % 10000 is 45. CanGetFindReward compares the same modulus against level
            // limits.
            int nActivityMD = GetMissionMD(EMissionDataId.MDI_COUNT_ACTIVITY);
            Tab_ActivityBonus tabBonus = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(nActivityMD % 10000);
            
            // 职业独立
            if (vBase.ParamList[1] == 1)
            {
                // ParamList[0] is a column index into the bonus row's ParamList. An out-of-range
                // index skips this grant silently.
                if (vBase.ParamList[0] >= 0 && vBase.ParamList[0] < tabBonus.ParamList.Count)
                {
                    long nExp = 0;
                    // Stage 1, the gold-cost retrieval in FindOperationReward, uses HighRatio, and
                    // any other stage uses LowRatio. The amount is ratio × table value × Ratio,
                    // truncated to long. For example, 0.8 × 1000 × 1.5 gives 1200, and with
                    // nFindTime 2 the grant is 2400.
                    if (nStage == 1)
                    {
                        nExp = (long)(vBase.HighRatio * tabBonus.ParamList[vBase.ParamList[0]] * vBase.Ratio);
                    }
                    else
                    {
                        nExp = (long) (vBase.LowRatio * tabBonus.ParamList[vBase.ParamList[0]] * vBase.Ratio);
                    }
                    GainExp(nExp * nFindTime, EExpType.ExpType_ActivityReceive);
                }
                // The YuanShen grant applies only when YuanShenLevel is positive. The row comes
                // from the show-exp id for the current YuanShen level, and AddYuanShenExpIndex
                // selects the column, which must be in range.
                if (YuanShenLevel > 0)
                {
                    int nShowExpId = GetYuanShenShowExpIdByYuanShenLevel();
                    Tab_YuanShenShowExp tabShow = DataInstance<Tab_YuanShenShowExp>.Instance.GetDataById(nShowExpId);
                    if (tabShow != null)
                    {
                        if (vBase.AddYuanShenExpIndex >= 0 && vBase.AddYuanShenExpIndex < tabShow.ParamList.Count)
                        {
                            long nExp = 0;
                            if (nStage == 1)
                            {
                                nExp = (long)(vBase.HighRatio * tabShow.ParamList[vBase.AddYuanShenExpIndex] * vBase.Ratio);
                            }
                            else
                            {
                                nExp = (long)(vBase.LowRatio * tabShow.ParamList[vBase.AddYuanShenExpIndex] * vBase.Ratio);
                            }
                            AddYuanShenExp(nExp, EYuanShenExpType.EXPRE_FREE);
                        }
                    }
                }
            }
            else
            {
                // When ParamList[1] is not 1, the same table value and ratios are paid as bound
                // gold instead of experience.
                if (vBase.ParamList[0] >= 0 && vBase.ParamList[0] < tabBonus.ParamList.Count)
                {
                    long nMoney = 0;
                    if (nStage == 1)
                    {
                        nMoney = (long)(vBase.HighRatio * tabBonus.ParamList[vBase.ParamList[0]] * vBase.Ratio);
					}
					else
					{
						nMoney = (long) (vBase.LowRatio * tabBonus.ParamList[vBase.ParamList[0]] * vBase.Ratio);
					}

					// Bound gold is scaled by the number of retrievals, for example 1200 × 3 =
					// 3600.
					AddMoney(MONEYTYPE.MONEY_BINDGOLD, nFindTime * nMoney, EMoneySource.EMS_AutoFind);
                }
            }

        }

        //探道圣缘最高地图
        private int GetTianDaoShengYuanMax()
        {
            // Scans every map row and returns the highest ID - 1 among rows whose A flag or S flag
            // is set, or 0 if none is set. For example, flags set on rows 3 and 5 give 4. A
            // flagged row with ID 1 also yields 0.
            int nMax = 0;
            List<Tab_TianDaoShengYuan> tabList = DataInstance<Tab_TianDaoShengYuan>.Instance.ListData;
            for (int i = 0; i < tabList.Count; i++)
            {
                Tab_TianDaoShengYuan tab = tabList[i];
                // Either flag counts on its own. Having both set on one row gives the same level
                // as having one.
                bool bMFStatusA = GetMissionMF((EMissionFlagId)tab.MFID_A);
                int nLvl = tab.ID - 1;
                if (bMFStatusA)
                {
                    if (nMax < nLvl)
                    {
                        nMax = nLvl;
                    }
                }
                bool bMFStatusS = GetMissionMF((EMissionFlagId)tab.MFID_S);
                if (bMFStatusS)
                {
                    if (nMax < nLvl)
                    {
                        nMax = nLvl;
                    }
                }
            }
            return nMax;
        }


        /// <summary>
        /// Grants the retrieval rewards of one class row, scaled by nFindTime. Stage 1 reads the
        /// High lists and fields and any other stage reads the Low ones. It is called only after
        /// FindOperationReward has checked bag space and deducted the cost.
        /// </summary>
        private void GetFindReward(Tab_FindRewardClass vCurTab, int nFindTime, int nStage)
        {
            if (nStage == 1)
            {
                for (int i = 0; i < vCurTab.HighItemIDList.Count; i++)
                {
                    // -1 marks an empty item slot. HighItemCountList is read at the same index.
                    if (vCurTab.HighItemIDList[i] == -1)
                    {
                        continue;
                    }

                    // The item count is multiplied by the number of retrievals. For example, 2 per
                    // retrieval × 3 retrievals puts 6 into the bag.
                    ItemOperator.CreateItemToBag(this, vCurTab.HighItemIDList[i], vCurTab.HighItemCountList[i] * nFindTime, true, EItemSource.DAILY_ACTIVITY);
                }

                // -1 means the row gives no experience.
                if (vCurTab.HighExp != -1)
                {
                    GainExp(vCurTab.HighExp * nFindTime, EExpType.ExpType_ActivityReceive);
                }
                
                Tab_FindRewardBase tabBase = DataInstance<Tab_FindRewardBase>.Instance.GetDataById(vCurTab.BaseID);
                if (tabBase != null)
                {
                    // FindType 1 and 5 both call AddActivityItem, and type 5 also passes the class
                    // row to AddJuLingFuBenItem. Types 2, 3 and 6 go to their own helpers. Any
                    // other value adds no extra grant beyond the items and experience above.
                    switch (tabBase.FindType)
                    {
                        case 1:
                            AddActivityItem(tabBase, nFindTime, nStage);
                            break;
                        case 2:
                            AddRiChangItem(tabBase, nFindTime, nStage);
                            break;
                        case 3:
                            AddExpCopySceneItem(tabBase, nFindTime, nStage);
                            break;
                        case 5:
                            AddActivityItem(tabBase, nFindTime, nStage);
                            AddJuLingFuBenItem(tabBase, nFindTime, nStage, vCurTab);
                            break;
                        case 6:
                            AddCombatPetFuBenItem(tabBase, nFindTime, nStage, vCurTab);
                            break;
                    }
                    // HighGoldItemId only switches the grant on. The amount paid is
                    // HighGoldItemCount per retrieval as bound gold.
                    if (tabBase.HighGoldItemId != -1)
                    {
						AddMoney(MONEYTYPE.MONEY_BINDGOLD, nFindTime * tabBase.HighGoldItemCount, EMoneySource.EMS_AutoFind);
					}
				}
			}
			else
			{
				// The low branch mirrors the high branch field for field, using the Low lists,
				// LowExp and LowGoldItemCount.
				for (int i = 0; i < vCurTab.LowItemIDList.Count; i++)
				{
					if (vCurTab.LowItemIDList[i] == -1)
					{
						continue;
					}

				    ItemOperator.CreateItemToBag(this, vCurTab.LowItemIDList[i], vCurTab.LowItemCountList[i] * nFindTime, true, EItemSource.DAILY_ACTIVITY);
                }

				if (vCurTab.LowExp != -1)
				{
					GainExp(vCurTab.LowExp * nFindTime, EExpType.ExpType_ActivityReceive);
				}

				Tab_FindRewardBase tabBase = DataInstance<Tab_FindRewardBase>.Instance.GetDataById(vCurTab.BaseID);
				if (tabBase != null)
				{
					switch (tabBase.FindType)
					{
						case 1:
							AddActivityItem(tabBase, nFindTime, nStage);
							break;
						case 2:
							AddRiChangItem(tabBase, nFindTime, nStage);
							break;
						case 3:
							AddExpCopySceneItem(tabBase, nFindTime, nStage);
							break;
						case 5:
							AddActivityItem(tabBase, nFindTime, nStage);
							AddJuLingFuBenItem(tabBase, nFindTime, nStage, vCurTab);
							break;
						case 6:
							AddCombatPetFuBenItem(tabBase, nFindTime, nStage, vCurTab);
							break;
					}
					// Works like the high branch: LowGoldItemId switches the grant on and
					// LowGoldItemCount sets the bound gold per retrieval.
					if (tabBase.LowGoldItemId != -1)
					{
						AddMoney(MONEYTYPE.MONEY_BINDGOLD, nFindTime * tabBase.LowGoldItemCount, EMoneySource.EMS_AutoFind);
					}
				}
			}
        }

        //领取生物榜单奖励
        public void GetKaiFuPaiHangReward(int nIndex)
        {
            // An unknown type row returns silently.
            Tab_KaiFuPaiHangType tabType = DataInstance<Tab_KaiFuPaiHangType>.Instance.GetDataById(nIndex);
            if (tabType == null)

                return;
            // The required free slots are the number of positive reward entries, plus one when the
            // first job-specific reward entry is positive.
            int nCount = 0;
            for (int i = 0; i < tabType.RewardList.Count; i++)
            {
                if (tabType.RewardList[i] > 0)
                {
                    nCount++;
                }
            }
            if (tabType.RewardByJobList[0] > 0)
            {
                nCount++;
            }
            // Too few free bag slots returns without telling the client.
            if (AvailableBagSize < nCount)
            {
                return;
            }

            // Integer division by 100 maps the type row to its ranking row; for example, type 1203
            // maps to row 12.
            Tab_KaiFuPaiHang tab = DataInstance<Tab_KaiFuPaiHang>.Instance.GetDataById(tabType.ID / 100);
            if (tab == null)
            {
                return;
            }
           
            // The actual payout and any claim bookkeeping are left to RankTool for this rank id.
            RankTool.Receive7DaysRank(this, (ERankId)tab.RankId);
        }

        // 领取单笔充值奖励
        public void OpenOneRecharge(int nRewardId)
        {
            // Single-recharge rewards always use base row 101.
            Tab_RechargeAndConsumeBase tabBase = DataInstance<Tab_RechargeAndConsumeBase>.Instance.GetDataById(101);
            if (tabBase == null)
                return;
            Tab_SYHRechargeAndConsumeReward tabType = DataInstance<Tab_SYHRechargeAndConsumeReward>.Instance.GetDataById(GetMissionMD((EMissionDataId)tabBase.RewardMD));
            if (tabType == null)
            {
                return;
            }

            // nRewardId picks both the grade slot, as an offset from
            // MDI_SINGLE_RECHARGE_GRADE_ONE, and the bonus row, as an offset from AwardIndex. Ids
            // outside the threshold list do nothing.
            if (0 <= nRewardId && nRewardId < tabType.GoldList.Count)
            {
                // 取到旧的存储档次
                int nOldStage = GetMissionMD(EMissionDataId.MDI_SINGLE_RECHARGE_GRADE_ONE + nRewardId);

                // 拆分
                int nFlag = nOldStage % 100;    // 标记：nFlag>0表示没领取，=0表示领取过或者未达到档次
                // The grade slot's last two digits act as a pending multiplier for the reward. For
                // example, a stored 1203 gives nFlag 3, and every item is granted three times
                // over.
                Tab_SYHBonusByStage tabBonus = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(tabType.AwardIndex + nRewardId);
                if (tabBonus == null)
                {
                    return;
                }

                // A zero multiplier means there is nothing to claim, and no message is sent.
                if (nFlag == 0)
                {
                    return;
                }

                GC_RechargeAndConsumeActivity_Ret msg = new GC_RechargeAndConsumeActivity_Ret();
                int needItemNum = 0;
                for (int i = 0; i < tabBonus.ItemIDList.Count; i++)
                {
                    if (tabBonus.ItemIDList[i] < 0)
                    {
                        continue;
                    }
                    Tab_CommonItem tabitem = DataInstance<Tab_CommonItem>.Instance.GetDataById(tabBonus.ItemIDList[i]);
                    if (tabitem == null)
                    {
                        continue;
                    }

                    // Bag slots are estimated per item as ceil(count / stack size). For example, 2
                    // per grade × 3 gives 6, and with a stack size of 5 that needs 2 slots.
                    int needCount = tabBonus.ItemNumList[i] * nFlag;
                    int needIndex = (int)Math.Ceiling((double)needCount / (double)tabitem.MaxStackSize);
                    needItemNum += needIndex;
                }
                // Type 1 tells the client the bag is too small. Nothing is granted and the slot is
                // left unchanged.
                if (AvailableBagSize < needItemNum)
                {
                    msg.Type = 1;
                    GetPlayer().SendMessage(msg);
                }
                else
                {
                    // 放背包
                    msg.Type = 0;
                    for (int i = 0; i < tabBonus.ItemIDList.Count; i++)
                    {
                        if (tabBonus.ItemIDList[i] < 0)
                        {
                            continue;
                        }
                        ItemOperator.CreateItemToBag(this, tabBonus.ItemIDList[i], tabBonus.ItemNumList[i] * nFlag, true, EItemSource.CONSUME_REBATE, false, true);

                        // 标记
                        nOldStage /= 100;
                        // Together with the preceding division, this clears the last two digits:
                        // 1203 becomes 12 and then 1200. The higher digits are kept, and nFlag
                        // reads 0 afterward, so a repeated claim stops at the zero check.
                        nOldStage *= 100;
                        SetMissionMD(EMissionDataId.MDI_SINGLE_RECHARGE_GRADE_ONE + nRewardId, nOldStage);
                    }
                    // Type 0 reports success after all items are placed.
                    GetPlayer().SendMessage(msg);
                }

            }
        }
        
        // 元宝礼卷领取，只发给角色，防止多开
        public void OpenRechargeAndconsumeReward(int nRewardStage, EMissionDataId Stage, EMissionDataId Count, int BaseId)
        {
            // The caller supplies the base row, the claimed-bitmask slot and the amount slot.
            // These are the same slots MailToRechargeOrConsume reads, so a stage claimed here is
            // skipped by that mailing.
            Tab_RechargeAndConsumeBase tabBase = DataInstance<Tab_RechargeAndConsumeBase>.Instance.GetDataById(BaseId);
            if (tabBase == null)
                return;

            int nRewardKey = GetMissionMD((EMissionDataId)tabBase.RewardMD);

            Tab_SYHRechargeAndConsumeReward tabType = DataInstance<Tab_SYHRechargeAndConsumeReward>.Instance.GetDataById(nRewardKey);
            if (tabType == null)
            {
                return;
            }

            int nRewardStageTag = GetMissionMD(Stage);
            // A stage whose bit is already set returns without any message.
            if (BitOperator.GetBitFlag(nRewardStageTag, nRewardStage))
            {
                return;
            }

            // Rejects stage indexes outside the threshold list, including negative ones.
            if (tabType.GoldList.Count <= nRewardStage || nRewardStage < 0)
            {
                return;
            }

            // The accumulated amount must reach the stage threshold, for example 500 or more for a
            // threshold of 500.
            if (GetMissionMD(Count) < tabType.GoldList[nRewardStage])
            {
                return;
            }

            Tab_SYHBonusByStage tabBonus = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(tabType.AwardIndex + nRewardStage);
            if (tabBonus != null)
            {
                // Items are granted only when IsBagFull(tabBonus, 1) returns true. When it returns
                // false, nothing is granted, no bit is set and no message is sent.
                if (IsBagFull(tabBonus, 1))
                {
                    GC_RechargeAndConsumeActivity_Ret msg = new GC_RechargeAndConsumeActivity_Ret();
                    for (int i = 0; i < tabBonus.ItemIDList.Count; i++)
                    {
                        if (tabBonus.ItemIDList[i] == -1)
                            continue;
                        ItemOperator.CreateItemToBag(this, tabBonus.ItemIDList[i], tabBonus.ItemNumList[i], true, EItemSource.CONSUME_REBATE, false, true);
                    }
                    // The claimed bit is set after the items are created, and its reward is taken
                    // as granted from then on.
                    SetMissionMD(Stage, BitOperator.SetBitFlag(GetMissionMD(Stage), nRewardStage, true));
                    msg.Type = 0;
                    GetPlayer().SendMessage(msg);
                }
            }
        }
        
        // gc_find_active_reward
        public void FindOperationReward(int nStage, int ClassId, int nFindTime, bool isFindAll)
        {
            // Players in the other world get a tip and no judge message.
            if (IsInOtherWorld() == true)
            {
                SendOtherWorldServerTip();
                return;
            }
            // nParam1 stays 0 on success and otherwise carries the result code: 15 means bag too
            // small, 17 means bag too small in find-all mode, 16 means not enough gold for stage
            // 1, 11 means not enough bound money, and 12 means not enough retrieval counts.
            GC_ActiveRewardJudge judgeBack = new GC_ActiveRewardJudge();
            judgeBack.Type = 11;
            judgeBack.nParam1 = 0;
            Tab_FindRewardClass tabCurrent = DataInstance<Tab_FindRewardClass>.Instance.GetDataById(ClassId);
            if (tabCurrent == null)
			{
				return;
			}
			Tab_FindRewardBase tabBase = DataInstance<Tab_FindRewardBase>.Instance.GetDataById(tabCurrent.BaseID);
			if (tabBase == null)
			{
				return;
			}
            // Retrievals must be between 1 and three times the base Time. For example, Time 2
            // allows 1 to 6, and anything else returns without a message.
            if (nFindTime <= 0 || nFindTime > tabBase.Time * 3)
            {
                return;
            }
            // 可以领取
            if (CanGetFindReward(tabCurrent))
            {
                // 找回次数充足
                if (HaveFindTime(tabCurrent, nFindTime, nStage))
                {
                    // 元宝找回
                    if (nStage == 1)
                    {
                        // The normal remaining count is the last two digits of the MDId slot, and
                        // any shortfall is drawn from VIP counts. For example, with 2 normal left
                        // and 5 requested, nMDNum is 2 and nVipMDNum is 3.
                        int nMDNum = nFindTime;
                        int nVipMDNum = 0;
                        if (GetMissionMD((EMissionDataId)tabBase.MDId) % 100 < nFindTime)
                        {
                            nMDNum = GetMissionMD((EMissionDataId)tabBase.MDId) % 100;
                            nVipMDNum = nFindTime - nMDNum;
                        }

                        // The cost is HighCost per retrieval, and each VIP retrieval adds
                        // CountMaxList[0] from the mop-up row. That row is reached through the
                        // first linked activity's copy scene BuyCostID. For example, HighCost 10,
                        // 5 retrievals and 3 VIP at 20 gives 50 + 60 = 110. If any row in that
                        // chain is not found, the VIP extra is not added.
                        int nCount = tabBase.HighCost * nFindTime;
                        if (nVipMDNum > 0)
                        {
							Tab_ActivityBase tabActivity = DataInstance<Tab_ActivityBase>.Instance.GetDataById(tabBase.ActicityBaseIDList[0]);
                            if (tabActivity != null)
                            {
                                Tab_CopySceneLimit tabLimit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(tabActivity.CopySceneID);
                                if (tabLimit != null)
                                {
                                    Tab_MopUpBase tabMop = DataInstance<Tab_MopUpBase>.Instance.GetDataById(tabLimit.BuyCostID);
                                    if (tabMop != null)
                                    {
                                        nCount += nVipMDNum * tabMop.CountMaxList[0];
                                    }
                                }
                            }
                        }
                        // A failed password-stage check returns without sending the judge message.
                        if (CanDelMoneyByPwdStage(MONEYTYPE.MONEY_ANIMAEYUAN, nCount) == false)
                        {
                            return;
                        }

                        // 可以找回

						if (CanDelMoney(MONEYTYPE.MONEY_ANIMAEYUAN, nCount) == true)
						{
							       // The bag check needs one slot per non-empty High item entry.
							       // For base 113, the entries of the player's highest combat pet
							       // unit are added as well.
							       int nItemCount = 0;
                            for (int i = 0; i < tabCurrent.HighItemIDList.Count; i++)
                            {
                                if (tabCurrent.HighItemIDList[i] == -1)
                                {
                                    continue;
                                }
                                nItemCount++;
                            }
                            // 许愿池和御灵池
                            if (tabCurrent.BaseID == 113)
                            {
                                int UnitId = GetMaxCombatPetUnitId();
                                Tab_CombatPetBase tabCombatPet = DataInstance<Tab_CombatPetBase>.Instance.GetDataById(UnitId);
                                if (tabCombatPet != null)
                                {
                                    for (int nIndex = 0; nIndex < tabCombatPet.HighItemIDList.Count; nIndex++)
                                    {
                                        if (tabCombatPet.HighItemIDList[nIndex] == -1)
                                        {
                                            continue;
                                        }
                                        nItemCount++;
                                    }
                                }
                            }

                            if (AvailableBagSize < nItemCount)
                            {

                                judgeBack.nParam1 = 15;
                            }
							else
							{
								// nMDNum never exceeds the slot's last two digits, and
								// HaveFindTime guaranteed that the VIP digits cover nVipMDNum. So
								// neither subtraction borrows from the higher digits.
								SetMissionMD((EMissionDataId)tabBase.MDId, GetMissionMD((EMissionDataId)tabBase.MDId) - nMDNum);
								SetMissionMD((EMissionDataId)tabBase.VipMDId, GetMissionMD((EMissionDataId)tabBase.VipMDId) - nVipMDNum);
								// Money is deducted before the rewards are granted, and only after
								// the bag check has passed.
								DelMoney(MONEYTYPE.MONEY_ANIMAEYUAN, nCount, EMoneySource.EMS_AutoFind);
								GetFindReward(tabCurrent, nFindTime, nStage);
								// Writes the retrieval to the gold change log with the account,
								// name, level, VIP level, base id, stage and HighCost × nFindTime.
								LogSystem.YuanBaoChange.Info(
								"[getbackreward]: Account: {0}, Name: {1}, Level: {2},VIPLvl: {3},FindId: {4}, Stage: {5},MoneyNum: {6}",
								GetPlayer().GetObjLogin().Account,
								Name,
								Level,
								GetVipLvl(),
								tabBase.ID,
								nStage,
								tabBase.HighCost * nFindTime);
							}
						}
						else
						{
							judgeBack.nParam1 = 16;
						}
						// 银币找回
					}
					else
					{
						// For the bound-money stage, the count is clamped to the last two digits.
						// HaveFindTime has already required those digits to cover nFindTime for
						// stage 2, the only other stage it accepts.
						int nMDNum = nFindTime;
						if (nMDNum > GetMissionMD((EMissionDataId)tabBase.MDId) % 100)
						{
							nMDNum = GetMissionMD((EMissionDataId)tabBase.MDId) % 100;
						}

                        // The bound-money cost is LowCost per retrieval, with no VIP surcharge,
                        // and is checked against the password stage first.
                        if (CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BIND_MONEY, tabBase.LowCost * nFindTime) == false)
                        {
                            return;
                        }

                        if (CanDelMoney(MONEYTYPE.MONEY_BIND_MONEY, tabBase.LowCost * nFindTime) == true)
						{
							// The bag check counts the non-empty entries of the class row's High
							// item list. For base 113, the pet row's Low list adds to the count.
							int nItemCount = 0;
							for (int i = 0; i < tabCurrent.HighItemIDList.Count; i++)
							{
								if (tabCurrent.HighItemIDList[i] == -1)
								{
									continue;
								}
								nItemCount++;
							}

							// 许愿池和御灵池
                            if (tabCurrent.BaseID == 113)
                            {
                                int UnitId = GetMaxCombatPetUnitId();
                                Tab_CombatPetBase tabCombatPet = DataInstance<Tab_CombatPetBase>.Instance.GetDataById(UnitId);
                                if (tabCombatPet != null)
                                {
                                    for (int nIndex = 0; nIndex < tabCombatPet.LowItemIDList.Count; nIndex++)
                                    {
                                        if (tabCombatPet.LowItemIDList[nIndex] == -1)
                                        {
                                            continue;
                                        }
                                        nItemCount++;
                                    }
                                }
                            }

							if (AvailableBagSize < nItemCount)
							{


								// Find-all requests get code 17 instead of 15, so the client can
								// tell the two cases apart.
								if (isFindAll)
								{
                                    judgeBack.nParam1 = 17;
								}
								else
								{
                                    judgeBack.nParam1 = 15;
								}
							}
							else
							{
								SetMissionMD((EMissionDataId)tabBase.MDId, GetMissionMD((EMissionDataId)tabBase.MDId) - nMDNum);
								DelMoney(MONEYTYPE.MONEY_BIND_MONEY, tabBase.LowCost * nFindTime, EMoneySource.EMS_AutoFind);
								GetFindReward(tabCurrent, nFindTime, nStage);
								LogSystem.YuanBaoChange.Info(
								"[getbackreward]: Account: {0}, Name: {1}, Level: {2},VIPLvl: {3},FindId: {4}, Stage: {5},MoneyNum: {6}",
								GetPlayer().GetObjLogin().Account,
								Name,
								Level,
								GetVipLvl(),
								tabBase.ID,
								nStage,
								tabBase.LowCost * nFindTime);
							}
						}
						else
						{
                            judgeBack.nParam1 = 11;
						}
					}
				}
				else
				{
                    // Code 12 means HaveFindTime refused the request.
                    judgeBack.nParam1 = 12;
				} 
			}

            // Reached by every path that did not return early. When CanGetFindReward refuses, the
            // message still goes out with nParam1 0.
            GetPlayer().SendMessage(judgeBack);
        }

        // 找回次数充足
		private bool HaveFindTime(Tab_FindRewardClass vTab, int nFindTime, int nStage)
		{
			// Stage 1 sums the last two digits of the normal and VIP slots, and stage 2 uses only
			// the normal slot. For example, normal 1204 and VIP 3 give 4 + 3 = 7 available
			// retrievals. Any other stage, or a base row that is not found, gives false.
			bool bSign = false;
			Tab_FindRewardBase tabBase = DataInstance<Tab_FindRewardBase>.Instance.GetDataById(vTab.BaseID);
			if (tabBase != null)
			{
				if (nStage == 1)
				{
					if (GetMissionMD((EMissionDataId)tabBase.MDId) % 100 + GetMissionMD((EMissionDataId)tabBase.VipMDId) % 100 >= nFindTime)
					{
						bSign = true;
					}
				}
				else if(nStage == 2)
				{
					if (GetMissionMD((EMissionDataId)tabBase.MDId) % 100 >= nFindTime)
					{
						bSign = true;
					}

				}
			}
			return bSign;
		}

		// 级别是否满足
		public bool CanGetFindReward(Tab_FindRewardClass vTab)
		{
			// The player's level value is the activity slot modulo 10000, the same value
			// AddActivityItem uses as its row id.
			bool bSign = false;

			int nActivityMD = GetMissionMD(EMissionDataId.MDI_COUNT_ACTIVITY) % 10000;

			// 不需要等级限制
			if (vTab.MinLvl == -1 && vTab.CSLvl == -1)
			{
				// When both limits are -1, the player must reach the JoinLimit of the base row's
				// first linked activity.
				Tab_FindRewardBase tabBase = DataInstance<Tab_FindRewardBase>.Instance.GetDataById(vTab.BaseID);
				Tab_ActivityBase tabActivity = DataInstance<Tab_ActivityBase>.Instance.GetDataById(tabBase.ActicityBaseIDList[0]);

				if (tabActivity != null)
				{
					if (GetMissionMD(EMissionDataId.MDI_COUNT_ACTIVITY) % 10000 >= tabActivity.JoinLimit)
					{
						bSign = true;
                    }
                }
            }
            else
            {
                // 级别判定
                if (vTab.MinLvl != -1)
                {
                    // The limit check is inclusive at both ends. For example, a value of 45 passes
                    // for MinLvl 40 and MaxLvl 49.
                    if (GetMissionMD(EMissionDataId.MDI_COUNT_ACTIVITY) % 10000 >= vTab.MinLvl && GetMissionMD(EMissionDataId.MDI_COUNT_ACTIVITY) % 10000 <= vTab.MaxLvl)
                    {
                        bSign = true;
                    }
                }
                else if(vTab.CSLvl != -1)
                {
                    //探道圣园
                    if (vTab.BaseID == 111)
                    {
                        // Only base 111 uses CSLvl, and the highest flagged map level must equal
                        // CSLvl exactly, so both higher and lower levels fail. Other bases with
                        // only CSLvl set are always refused.
                        int nMax = GetTianDaoShengYuanMax();
                        if (nMax == vTab.CSLvl)
                        {
                            bSign = true;
                        }
                    }
                }
            }
            return bSign;
        }

        // 每日首次充值
        public void CheckTodayIsClickFirstPay()
        {
            // The stored marker is passed to TimeCheck.CheckRefreshTime with DAY. It is replaced
            // whenever the returned marker differs, so the slot follows the current daily period.
            int nCheckId = GetMissionMD(EMissionDataId.MDI_TODAY_REFRESH);
            int nDays = TimeCheck.CheckRefreshTime(nCheckId, ERefreshType.DAY);
            if (nCheckId != nDays)
            {
                SetMissionMD(EMissionDataId.MDI_TODAY_REFRESH, nDays);
            }
        }

        // 七日登陆豪礼
        public void CheckSevenGifts()
        {
            // The slot packs a month-refresh marker times 100 plus a day count in the last two
            // digits. For example, 1234507 gives marker 12345 and count 7.
            int nDayOld = GetMissionMD(EMissionDataId.MDI_COUNT_SEVEN_GIFTS) / 100;
            int nDayToday = TimeCheck.CheckRefreshTime(nDayOld, ERefreshType.MON);
            int nOldLogin = GetMissionMD(EMissionDataId.MDI_COUNT_SEVEN_GIFTS) % 100;
            // 计算多少天数
            int nLoadTime = GetOpenServerDays();
            // When the open-server day count changes, marker and count are rewritten together.
            // Once the stored count exceeds 14, the slot is no longer updated at all.
            if (nOldLogin != nLoadTime)
            {
                // 大于14了，不送了
                if (nOldLogin > 14)
                {
                    // 不设置不送了
                }
                else
                {
                    SetMissionMD(EMissionDataId.MDI_COUNT_SEVEN_GIFTS, nDayToday * 100 + nLoadTime);
                }
            }

            // Only the markers divided by 100 are compared. When they differ, the seven-gift check
            // slot is reset to 0.
            if (nDayOld / 100 != nDayToday / 100)
            {
                SetMissionMD(EMissionDataId.MDI_COUNT_SEVEN_CHECK, 0);
            }
        }

        // 上次时间最后在线时间
        public void InitOnlineTime(long nTime)
        {
            try
            {
                // nTime is in seconds and is turned into milliseconds. Both it and
                // ServerHelper.GetServerTime() are multiplied by TicksPerMillisecond, so both are
                // read as milliseconds on the DateTime tick scale.
                long nOldRefreshTime = nTime * 1000;

                DateTime dtInit = DateTime.Now;
                dtInit = new DateTime(nOldRefreshTime * TimeSpan.TicksPerMillisecond);
                DateTime dtToday = new DateTime(ServerHelper.GetServerTime() * TimeSpan.TicksPerMillisecond);
                // Only the day of the month is compared. When it differs, the starting point moves
                // to midnight of the server's current date, so only today's time is counted.
                if (dtInit.Day != dtToday.Day)
                {
                    nOldRefreshTime = (new DateTime(dtToday.Year, dtToday.Month, dtToday.Day)).Ticks / TimeSpan.TicksPerMillisecond;
                }
                // Adds the whole seconds elapsed since the starting point to the online-time slot.
                // For example, a start at 10:00:00 and a server time of 10:05:30 add 330.
                SetMissionMD(EMissionDataId.MDI_COUNT_ONLINE_TIME, GetMissionMD(EMissionDataId.MDI_COUNT_ONLINE_TIME) + (int)(ServerHelper.GetServerTime() / 1000 - nOldRefreshTime / 1000));
            }
            catch (Exception)
            {
                // If the tick value is outside the range DateTime accepts, the constructor throws.
                // The raw input is then logged and nothing is added.
                LogSystem.Default.Info(nTime.ToString());
            }
        }

        // 定点刷新定情礼物
        public void CheckEveryMarryGift()
        {
            // Returns when there is no marry gift info or it is not active.
            if (GetMyMarryGiftInfo() == null)
            {
                return;
            }
            if (GetMyMarryGiftInfo().ActiveStatus == false)
            {
                return;
            }
            SMDMarryGiftInfo cour = GetMyMarryGiftInfo();
            GC_BuyOrSignMarryGift_Ret msg = new GC_BuyOrSignMarryGift_Ret();

            // ActiveTime is compared with DateTime.Now.Ticks, so it is held in ticks. The expiry
            // branch runs only while the fast-check slot is 0, and incrementing the slot keeps it
            // from running again.
            if (GetMyMarryGiftInfo().ActiveTime - DateTime.Now.Ticks <= 0 && GetMissionMD(EMissionDataId.MDI_MARRY_GIFT_FAST_CHECK) == 0)
            {
                // On expiry, all status flags and ActiveTime are cleared and saved, and mail 1407
                // is sent with the player's name formatted into its content. The client then gets
                // type 5.
                cour.AwardDayStatus = false;
                cour.ActiveStatus = false;
                cour.FastAwardStatus = false;
                cour.ActiveTime = 0;
                SetMyMarryGiftInfo(cour);
                SetMissionMD(EMissionDataId.MDI_MARRY_GIFT_FAST_CHECK, GetMissionMD(EMissionDataId.MDI_MARRY_GIFT_FAST_CHECK) + 1);
                Tab_Mail tab = DataInstance<Tab_Mail>.Instance.GetDataById(1407);
                MailOperator.SendMailByData(
                    m_guid.m_lGuid,
                    tab.Title,
                    string.Format(tab.Content, GetName()),
                    null,
                    null,
                    null,
                    null,
                    null,
                    0,
                    -1,
                    0);
                msg.type = 5;
                msg.MarryGiftInfo = cour;
                GetPlayer().SendMessage(msg);
            }
            else
            {
                // Otherwise, only the daily award flag of this instance is cleared and sent with
                // type 2; SetMyMarryGiftInfo is not called in this branch.
                cour.AwardDayStatus = false;
                msg.type = 2;
                msg.MarryGiftInfo = cour;
                GetPlayer().SendMessage(msg);
            }
        }

        // 检查开服庆典已领取情况
        public void CheckDays()
        {
            // The slot packs a month-refresh marker times 100 plus a remaining-claim count in the
            // last two digits, and the refresh work runs only when the marker changes.
            int nOldDays = GetMissionMD(EMissionDataId.MDI_OPEN_SERVER_CELEBRATE_CHECK) / 100;
            int nDaysToday = TimeCheck.CheckRefreshTime(nOldDays, ERefreshType.MON);

            if (nOldDays != nDaysToday)
            {
                // CreateTime is read as ticks, and only calendar dates are compared below.
                DateTime dateOld = new DateTime(CreateTime);
                DateTime dateToday = new DateTime(ServerHelper.GetServerTime() * TimeSpan.TicksPerMillisecond);

                // Raises the reset counter to at least the open-server count and never lowers it.
                if (GetMissionMD(EMissionDataId.MDI_OPEN_SERVER_CELEBRATE_RESETED) < GetMissionMD(EMissionDataId.MDI_COUNT_OPEN_SERVER))
                {
                    SetMissionMD(EMissionDataId.MDI_OPEN_SERVER_CELEBRATE_RESETED, GetMissionMD(EMissionDataId.MDI_COUNT_OPEN_SERVER));
                }

                // The count is the whole days since the creation date minus the days already
                // reset, clamped to 0.
                int nLastTime = (dateToday.Date - dateOld.Date).Days - GetMissionMD(EMissionDataId.MDI_OPEN_SERVER_CELEBRATE_RESETED);

                if (nLastTime < 0)
                    nLastTime = 0;
                int nLoseDay = 0;
                // Days beyond 3 are forfeited and added to the reset counter, so they are not
                // counted again. For example, 7 days gives nLoseDay 4 and nCanResetDay 3.
                if (nLastTime > 3)
                {
                    nLoseDay = nLastTime - 3;
                }

                SetMissionMD(EMissionDataId.MDI_OPEN_SERVER_CELEBRATE_RESETED, GetMissionMD(EMissionDataId.MDI_OPEN_SERVER_CELEBRATE_RESETED) + nLoseDay);

                int nCanResetDay = 3;
                if (nLastTime < nCanResetDay)
                {
                    nCanResetDay = nLastTime;
                }

                // The low part is stored as 3 - min(days, 3). For example, 1 day stores 2, and 3
                // or more days store 0.
                SetMissionMD(EMissionDataId.MDI_OPEN_SERVER_CELEBRATE_CHECK, nDaysToday * 100 + (3) - (nCanResetDay));
            }

            // 每日登陆次数
            if (GetMissionMD(EMissionDataId.MDI_COUNT_ONLINE_TIME) % 100 == 30)
            {
                // When the online-time slot's last two digits reach exactly 30, they are cleared
                // (1230 becomes 1200), and the online reward collection slot is reset.
                SetMissionMD(EMissionDataId.MDI_COUNT_ONLINE_TIME, GetMissionMD(EMissionDataId.MDI_COUNT_ONLINE_TIME) / 100 * 100);
                SetMissionMD(EMissionDataId.MDI_COLLECTION_ONLINEREWARD, 0);
            }
        }

        // 服务器冲榜刷新
        public void CheckServerBoxTimes()
        {
            // A zero check marker is treated as the first run, and the copper maximum is seeded
            // from the server config.
            if (GetMissionMD(EMissionDataId.MDI_SERVER_CHECK_TIME) == 0)
            {
                SetMissionMD(EMissionDataId.MDI_SERVER_CUPRUM_MAX_TIME, ServerConfig.Instance.ServerCuprumMaxTime);

            }
            //每日刷新点
            int nNewMDCheck = TimeCheck.CheckRefreshTime(GetMissionMD(EMissionDataId.MDI_SERVER_CHECK_TIME), ERefreshType.DAY);
            // On a new day, the rank box count is cleared, the marker is saved, and the copper
            // maximum grows by ServerBoxMaxTime × Level_Max on top of its current value.
            if (GetMissionMD(EMissionDataId.MDI_SERVER_CHECK_TIME) != nNewMDCheck)
            {
                SetMissionMD(EMissionDataId.MDI_COUNT_SERVER_RANK_BOX, 0);
                SetMissionMD(EMissionDataId.MDI_SERVER_CHECK_TIME, nNewMDCheck);
                SetMissionMD(EMissionDataId.MDI_SERVER_CUPRUM_MAX_TIME, ServerConfig.Instance.ServerBoxMaxTime * (int)Obj_User.Level_Max + GetMissionMD(EMissionDataId.MDI_SERVER_CUPRUM_MAX_TIME));
            }
        }

        /// <summary>
        /// Remaining copy-scene entries are base + bought VIP + scroll − joined − VIP entries used
        /// for retrieval, and scroll entries count only when BuyVIPTime is nonzero. For example, 3
        /// + 2 + 1 − 4 − 1 = 1. With BuyVIPTime 0, 3 − 4 − 1 = −2, since the result is not clamped.
        /// </summary>
        private int GetTodayCopySceneTime(int JiChuTime, int JoinTime, int nJuanZouTimes, int BuyVIPTime, int FindVIPTime)
        {
            if (BuyVIPTime == 0)
	        {
		        nJuanZouTimes = 0;
	        }
            return JiChuTime + BuyVIPTime + nJuanZouTimes - JoinTime - FindVIPTime;
        }

        /// <summary>
        /// Returns 0 when no VIP purchases are allowed. Otherwise it returns scroll + base +
        /// maximum bought − total joined; for example, 1 + 3 + 2 − 4 = 2.
        /// </summary>
        private int GetTodayCopySceneVipTime(int TotalJoinTime, int nBuyVIPTimes, int MaxBuyVipTime, int JiChuTime, int JuanZhouTime)
        {
            if (MaxBuyVipTime <= 0)
	        {
		        return 0;
	        }
            return JuanZhouTime + JiChuTime + MaxBuyVipTime - TotalJoinTime;
        }
        
    }
}
