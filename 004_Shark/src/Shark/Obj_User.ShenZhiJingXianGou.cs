/*
 * Handles several player features on the user object: buying the painting pass, clearing painting
 * reward counters, levelling ShenZhiJing units, timed JingXiXianGou packs, the JingXiShiKe
 * refresh, discount shop purchases, skill-cost checks and monster ownership. The painting methods
 * share the record from GetSMDZhanJiaPainting(). The ShenZhiJing methods share
 * ShenZhiJingDataList, where each unit's level plus its Id gives the key of its level-up row. The
 * pack methods share JingXiXianGouList and mission flags, which stop a bought or expired pack from
 * coming back. On login, expired packs are removed before new ones are added, and the JingXiShiKe
 * refresh runs last. UseSkillCheck only checks skill costs; OnSkillStart is where they are taken.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Grants everything one paid pass purchase contains and reports the outcome through
        /// bSendSuccessful. The flag is cleared first, so each early return (season below 2, null
        /// vRMB, level or VIP limit not met) leaves it false for the caller.
        /// </summary>
        public  void BuyRMBZhanJiaPainting(Tab_RMB vRMB,out bool bSendSuccessful)
        {
            bSendSuccessful = false;
            
            //未达到战甲通行证开启的赛季
            if(GetCurrSeasonId() < 2)
                return;

            if(vRMB == null)
                return;
            
            //未达到战甲通行证的等级
            if(vRMB.BuyLevelLimit > Level)
                return;
            
            //未达到战甲通行证需要的VIP等级
            if(vRMB.BuyVipLimit > GetVipLvl())
                return;

            //给予门派勤修道具（若满足条件-充值门派对应数量的勤修道具）
            int menPaiItemIdx = MenPai / TEN_TIMES_PRATISE_COUNT - 1;
            // The index is MenPai divided by TEN_TIMES_PRATISE_COUNT, minus one. A MenPai below
            // that constant gives -1, and the index must also fall inside MenPaiItemIdList, so
            // out-of-range sects get no sect item.
            if(vRMB.MenPaiItemIdList.Count > menPaiItemIdx && menPaiItemIdx >= 0 && vRMB.MenPaiItemIdList[menPaiItemIdx] > 0)
            {
                ItemOperator.CreateItemToBag(this,vRMB.MenPaiItemIdList[menPaiItemIdx] ,
                    vRMB.MenPaiItemCount,true,EItemSource.EITEM_SOURCE_SHENWANGZHANJIAPAINTINGPAY);
            }
            
             //给予道具
             for(int i=0;i<vRMB.ItemIdList.Count;++i)
             {
                 // Ids of zero or less are placeholders and are skipped. ItemCountList is read
                 // with the same index, so it has to be at least as long as ItemIdList.
                 if(vRMB.ItemIdList[i] <= 0)
                     continue;

                 ItemOperator.CreateItemToBag(this,vRMB.ItemIdList[i] , vRMB.ItemCountList[i],
                     true,EItemSource.EITEM_SOURCE_SHENWANGZHANJIAPAINTINGPAY);
             }

             // ItemYuanBaoId only acts as a switch; the amount added comes from ItemYuanBaoCount.
             if(vRMB.ItemYuanBaoId > 0)
             {
                 AddMoney(MONEYTYPE.YUANBAO,vRMB.ItemYuanBaoCount, EMoneySource.EM_SHENWANGZHANJIAPAINTINGPAY, true);
             }

             SMDZhanJiaPainting Data = GetSMDZhanJiaPainting();
             // The pay id is stored before the pass-table lookup, so the purchase is recorded even
             // when that table has no row for this id.
             Data.PaintingPayId = vRMB.ID;
             // The pass pay table is keyed by the same ID as the RMB row, so both tables must use
             // matching ids for levels and a title to be granted.
             var PayData = DataInstance<Tab_ShenWangZhanJiaPaintingPay>.Instance.GetDataById(vRMB.ID);
             if (PayData != null)
             {
                 //购买金卡后每满足7级后立即领取对应等级奖励--给到期前部分奖励
                 if (PayData.AddLevel > 0)
                 {
                     // The compound assignment adds AddLevel first, then the sum is capped: level
                     // 115 plus 10 gives 125, which is stored as 120. A result of 120 or below is
                     // kept as it is.
                     Data.PaintingLevel = (Data.PaintingLevel += PayData.AddLevel) > 120 ? 120 : Data.PaintingLevel;
                     GC_BuyPaintingLevel msg = new GC_BuyPaintingLevel();
                     msg.Level = Data.PaintingLevel;
                     GetPlayer().SendMessage(msg);

                     // At the level cap, experience is zeroed and the client is sent the new
                     // value, since there is no further level for it to count toward.
                     if (Data.PaintingLevel >= 120)
                     {
                         Data.PaintingExp = 0;
                         GC_AddPaintingExp Addmsg = new GC_AddPaintingExp();
                         Addmsg.PaintingExp = Data.PaintingExp;
                         GetPlayer().SendMessage(Addmsg);
                     }
                 }

                 //玩家一次性获得所有奖励
                 if (PayData.TitleId > 0)
                 {
                     // Exactly one copy of the title item is granted per purchase.
                     ItemOperator.CreateItemToBag(this, PayData.TitleId, 1,
                         true, EItemSource.EITEM_SOURCE_SHENWANGZHANJIAPAINTINGPAY);
                 }
             }

            //全部道具和奖励都成功给与，则将购买状态修改成功
            bSendSuccessful = true;

            //埋点信息
            LogSystem.PlayerDevelopment.Info(
                "[BuyRMBZhanJiaPainting]: Account: {0}, GuidId: {1}, Name: {2}, MenPai: {3}, Sex: {4}, Level: {5}, VipLvl: {6}, CombatPower: {7}, PayId: {8}, PaintingLevel: {9}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, UserName, MenPai, Sex, Level, GetVipLvl(), this.m_nCombatPower,
                vRMB.ID, Data.PaintingLevel);

            // The pay-id message goes out last, after every grant and the log line, so the client
            // learns of the purchase only once the rewards are in place.
            GC_PayPainting msgPay = new GC_PayPainting();
            msgPay.PaintingPayId = vRMB.ID;
            GetPlayer().SendMessage(msgPay);
        }

        public void CheckPaintingMissLoginCount()
        {
        }

    //清除战甲Miss奖励
        public void ClearPaintingMiss(bool bIsAllClear = false)
        {
            SMDZhanJiaPainting Data =  GetSMDZhanJiaPainting();
            // The refresh helper returns a week value for the stored Weekly; a value that differs
            // from Data.Weekly marks a new week.
            int nCurWeek = TimeCheck.CheckRefreshTime(Data.Weekly, ERefreshType.EREFRESH_WEEK);
            //1清除全部奖励
            if(bIsAllClear)
            {
                Data.PaintingExp = 0;
                // A full clear puts the level back to 1, not 0, and zeroes the pay id so the pass
                // counts as unbought.
                Data.PaintingLevel = 1;
                Data.PaintingPayId = 0;
                Data.RewardLevelList.Clear();
                Data.PayRewardLevelList.Clear();
                Data.Weekly = nCurWeek;
                // Reward entries are zeroed rather than removed, so the list keeps its length and
                // TabIds.
                for (int i = 0; i < Data.PaintingRewDataList.Count; i++)
                {
                    Data.PaintingRewDataList[i].num = 0;
                    Data.PaintingRewDataList[i].RewStatus = 0;
                }
            }
            else
            {
            //2清除部分奖励
                bool bClearWeekRewd = false;
                // Weekly is updated as soon as the change is seen, so a second call in the same
                // week no longer clears weekly rewards.
                if (nCurWeek != Data.Weekly)
                {
                    Data.Weekly = nCurWeek;
                    bClearWeekRewd = true;
                }

                for (int idx = 0; idx < Data.PaintingRewDataList.Count; idx++)
                {
                    var dataTab =  DataInstance<Tab_ShenWangZhanJiaPaintingMiss>.Instance.GetDataById(Data.PaintingRewDataList[idx].TabId);
                    if(dataTab == null)
                        continue;

                    // MissTimeType 1 entries reset on every call and type 2 only on a new week;
                    // other types, and entries without a table row, are left as they are.
                    if(dataTab.MissTimeType == 1 || (dataTab.MissTimeType == 2 && bClearWeekRewd))
                    {
                        Data.PaintingRewDataList[idx].num = 0;
                        Data.PaintingRewDataList[idx].RewStatus = 0;
                    }
                }
            }

            // Only a partial clear syncs the whole painting record to the client and then calls
            // AddPaintingMiss with PAINTINGMISS_FRESH. The null-conditional call sends nothing
            // when no player is attached.
            if (!bIsAllClear)
            {
                GC_ClearPaintingMiss msg = new GC_ClearPaintingMiss();
                msg.ZhanJiaPaintingData = Data;
                GetPlayer()?.SendMessage(msg);

                AddPaintingMiss(EPaintingMissType.PAINTINGMISS_FRESH);
            }
        }

        public void OnShenZhiJingOpen()
        {
            // Empties every stored unit; later level-up requests start again from level 0.
            ShenZhiJingDataList.Clear();
        }

        
        //请求升级神之境界
        public void RequestShenZhiJingLevelUp(int Id)
        {
            // Returns silently unless function 285 is open for this player.
            if(!IsOpenFunction(285))
                return;
            int Idx = -1;
            // Idx is only used later, in the already-unlocked branch, to write the unit back into
            // the list at the same slot.
            SMDShenZhiJingUnit targetUnit = GetTargetUnitById(Id,out Idx);
            bool bUnLocked = false;
            //已经解锁的道具
            int levelTarget = 0;
            if (targetUnit != null)
            {
                // levelTarget is the unit's current level; for a unit not yet held it stays 0, so
                // the first level-up row is the one keyed by Id itself.
                levelTarget = targetUnit.Level;
                bUnLocked = true;
            }
            else
            {
                //没有解锁的道具，也处理，先添加进去
                //但是如果它的阶段>1 则需要先逐级开启低阶段的道具
                int Phase = Id / 10000 * 10000;
                // The phase drops the last four digits of the id through integer division, so Id
                // 20305 is in phase 20000, as is every other id from 20000 to 29999.
                for (int i = 0; i < ShenZhiJingDataList.Count; i++)
                {
                    if (ShenZhiJingDataList[i].Id / 10000 * 10000 == Phase)
                    {
                        // Only one unlocked item per phase may be held; a request for a different id
                        // in a phase that already has one is dropped. A level-0 unit left there by a
                        // failed request was never unlocked and gives way to the new one.
                        if(ShenZhiJingDataList[i].Id != Id && ShenZhiJingDataList[i].Level <= 0)
                        {
                            // The post-decrement keeps i on the element that moves into the
                            // removed slot, so no entry is skipped.
                            ShenZhiJingDataList.RemoveAt(i--);
                            continue;
                        }
                        if(ShenZhiJingDataList[i].Id != Id)
                            return;
                    }
                }
                // The new unit is added to the list before any table, level or cost check. A later
                // return therefore leaves it there at level 0 with IsUnlock false.
                targetUnit = new SMDShenZhiJingUnit();
                targetUnit.Id = Id;
                targetUnit.IsUnlock = false;
                targetUnit.Level = 0;
                targetUnit.ShenZhiJingSkill = new SMDShenZhiJingSkillUnit();
                targetUnit.ShenZhiJingSkill.Level = -1;
                targetUnit.ShenZhiJingSkill.SkillId = -1;
                AddShenZhiJingUnitInList(targetUnit);
            }

            //当前要升级道具的基础表数据
            Tab_ShenZhiJingBase tabBase = DataInstance<Tab_ShenZhiJingBase>.Instance.GetDataById(Id);
            if (tabBase == null)
            {
                return;
            }

            //升级道具的信息和当前的等级有直接关系
            int nLevelTarget = levelTarget + Id;
            //升级道具的表数据
            Tab_ShenZhiJingItemLevelUp tabItemTarget = DataInstance<Tab_ShenZhiJingItemLevelUp>.Instance.GetDataById(nLevelTarget);
            // Level-up rows are keyed by Id plus current level. Id 20305 at level 3 reads row
            // 20308 for the cost and needs row 20309 to exist before it can level up.
            if (tabItemTarget == null)
            {
                return;
            }

            //升级道具的数据信息
            Tab_ShenZhiJingItemLevelUp dataNextItem = DataInstance<Tab_ShenZhiJingItemLevelUp>.Instance.GetDataById(nLevelTarget + 1);
            if (dataNextItem == null)
            {
                // A missing next row means the unit is already at its last configured level.
                SendServerTips("#{3061018}");
                return;
            }
            //检查是否满足条件升级
            //化神等级判定
            if (YuanShenLevel < tabItemTarget.HuaShenLevelLimit)
            {
                // The tip depends on whether the unit was already held and, if it was, on whether
                // its base Position is 4.
                if (bUnLocked == false)
                {
                    SendServerTips("#{3061004}");
                }
                else
                {
                    if (tabBase.Position == 4)
                    {
                        SendServerTips("#{3061005}");
                    }
                    else
                    {
                        SendServerTips("#{3061002}");
                    }
                }
                return;
            }

            //化形解锁等级判定
            if (tabItemTarget.UnlockId > 0)
            {
                int Idx2 = -1;
                // UnlockId names another unit that must already be held and must have reached
                // UnlockValue; a missing unit fails with the same tip as an unlocked requirement.
                SMDShenZhiJingUnit targetUnit2 = GetTargetUnitById(tabItemTarget.UnlockId, out Idx2);
                if (targetUnit2 != null && targetUnit2.Level < tabItemTarget.UnlockValue)
                {
                    if (bUnLocked == false)
                    {
                        SendServerTips("#{3061004}");
                    }
                    else
                    {
                        if (tabBase.Position == 4)
                        {
                            SendServerTips("#{3061005}");
                        }
                        else
                        {
                            SendServerTips("#{3061002}");
                        }
                    }

                    return;
                }
                else if (targetUnit2 == null)
                {
                    SendServerTips("#{3061004}");
                    return;
                }
            }
            
            //检查是否已经到达当前化形阶段的最高阶段
            if ( levelTarget >= tabBase.MaxLevel)
            {
                SendServerTips("#{3061018}");
                return;
            }

            //如果道具不足，则提示道具不足
            int nCurItemCount = GetItemBag().GetItemCountById(tabItemTarget.CostItemId);
            // The bag count is checked first so the player gets a specific tip. The deletion
            // result is still checked, because the delete itself can fail.
            if (nCurItemCount < tabItemTarget.CostItemNum)
            {
                //提示道具不足
                SendServerTips("#{3061006}");
                return;
            }

            //条件满足，开始升级
            //检查背包，扣除道具
            if (ItemOperator.DeleteItemById(this, tabItemTarget.CostItemId, EItemDel.EITEM_DEL_LEVELUP,
                tabItemTarget.CostItemNum, true) == false)
            {
                return;
            }

            // The level goes up only after the item cost is taken; nPreLevel and nAftLevel are
            // kept for the log line.
            int nPreLevel = targetUnit.Level;
            

            targetUnit.Level++;
            int nAftLevel = targetUnit.Level;


            int SkillId = -1; int SkillLevel = -1;
            //技能检查和更新
            ResetShenZhiJingPassiveSkill(nLevelTarget, targetUnit, out SkillId, out SkillLevel);
            //如果更新过技能，就同步一下
            if (SkillId != -1 && SkillLevel != -1)
            {
                // The stored skill is only overwritten when the helper reports a real change; -1
                // in either value means it did not.
                targetUnit.ShenZhiJingSkill.SkillId = SkillId;
                targetUnit.ShenZhiJingSkill.Level = SkillLevel;
            }
            
            // A unit leveling for the first time is switched to unlocked and logged as an unlock.
            // A unit that was already unlocked is written back into its list slot and synced
            // through SetShenZhiJingData.
            if (targetUnit.IsUnlock == false)
            {
                targetUnit.IsUnlock = true;
                LogSystem.PlayerDevelopment.Info(
                    "[ShenZhiJingUnlock]: Account : {0}, Guid : {1}, Level : {2}, VipLvl : {3}, UnLockShenZhiJingId : {4}, UnLockShenZhiJingName : {5}",
                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(),
                    Id, tabBase.Name);
            }
            else
            {
                ShenZhiJingDataList[Idx] = targetUnit;
                SetShenZhiJingData( Idx, targetUnit );

                LogSystem.PlayerDevelopment.Info(
                    "[ShenZhiJingLevelUp]: Account : {0}, Guid : {1}, Level : {2}, VipLvl : {3}, LevelUpShenZhiJingId : {4}, LevelUpShenZhiJingName : {5}, OldLevel : {6}, NowLevel : {7}",
                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(),
                    Id, tabBase.Name, nPreLevel, nAftLevel );
            }
            //重新计算属性
            ReCalculateProperty(ERefeshAttrType.REFRESH_SOME_SKILL); //最终属性
            // The reply is sent after properties are recalculated, and Strengthen_ShenZhiJing runs
            // last, once the new level is visible to both.
            GC_RequrestShenZhiJingLevelUp_Ret msg = new GC_RequrestShenZhiJingLevelUp_Ret();
            msg.ShenZhiJingUnit = targetUnit;
            GetPlayer().SendMessage(msg);

            Strengthen_ShenZhiJing();
        }
        
        //升级神之境界道具后对应的被动技能的更新
        private void ResetShenZhiJingPassiveSkill(int LastId, SMDShenZhiJingUnit targetUnit,
            out int SkillId, out int SkillLevel)
        {
            //LastId就是目前制定道具的级别，TargetId是希望升到的下一阶段/级别的道具
            int TargetId = LastId + 1;
            //由于还没有实际升级，所以取出的是已拥有的道具
            Tab_ShenZhiJingItemLevelUp tabItemLast = DataInstance<Tab_ShenZhiJingItemLevelUp>.Instance.GetDataById(LastId);
            //而这个要升级到的道具自然对应的是Next
            Tab_ShenZhiJingItemLevelUp tabItemNext = DataInstance<Tab_ShenZhiJingItemLevelUp>.Instance.GetDataById(TargetId);

            // Both outputs start at -1, so every early return tells the caller that no skill
            // changed.
            SkillId = -1;
            SkillLevel = -1;
            
            
            if (tabItemLast == null || tabItemNext == null)
                return;
            
            // The caller has already incremented the level, so this compares the new level with
            // the UnlockNextSkillLevel of the row for the old level.
            if (targetUnit.Level < tabItemLast.UnlockNextSkillLevel)
            {
                //如果当前数据的等级小于 给出被动技能的等级，则不去管技能
                return;
            }

            //移除上一级的被动技能
            RemovePassiveSkill(tabItemLast.SkillID);
            //添加当前被动技能
            AddNewPassiveSkill(tabItemNext.SkillID, true);

            // The skill is swapped even when the passive table has no row for it; in that case the
            // outputs stay -1, so the unit's stored skill record is not updated.
            Tab_PassiveSkillBase tabPassive = DataInstance<Tab_PassiveSkillBase>.Instance.GetDataById(tabItemNext.SkillID);
            if (tabPassive == null)
            {
                return;
            }

            SkillId = tabItemNext.SkillID;
            SkillLevel = tabItemNext.SkillLevel;
            LogSystem.PlayerDevelopment.Info(
                "[ShenZhiJingSkillLevelUp]: Account : {0}, Guid : {1}, Level : {2}, VipLvl : {3}, ShenZhiJingSkillId : {4}, ShenZhiJingSkillLevel : {5}, ShenZhiJingSkillName : {6}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(),
                SkillId.ToString(), SkillLevel.ToString(), tabPassive.Name);
        }

        
        //处理登入时候技能添加的问题
        //就是它已有的道具对应的被动技能，才需要添加上
        private void OnLoginAddShenZhiJingPassiveSkill()
        {
            //为了支持升级，所以这边要都添加上
            //别且如果拥有的道具多，而且没有解锁，不去添加被动技能
            //我不做进度判定
                for (int i = 0; i < ShenZhiJingDataList.Count; i++)
                {
                    // Reads the row keyed Id plus Level, which is the same row whose skill a
                    // level-up adds, so login restores the skill each unit last received.
                    Tab_ShenZhiJingItemLevelUp tabItem = 
                        DataInstance<Tab_ShenZhiJingItemLevelUp>.Instance.
                            GetDataById(ShenZhiJingDataList[i].Level + ShenZhiJingDataList[i].Id);
                    if (tabItem == null)
                        continue;
                    //已经解锁且配置了技能时才添加
                    if ( ShenZhiJingDataList[i].Level > 0 && tabItem.SkillID > 0)
                    {
                        // Units at level 0, or rows with no SkillID, add nothing. The false
                        // argument differs from the true one passed during level-up.
                        AddNewPassiveSkill(tabItem.SkillID, false);
                    }
                }
        }
        
        public void ShowConfirmUI(GCConfirmType eType, int nParam1 = -1, int nParam2 = -1, int nParam3 = -1)
        {
            GC_ShowConfirmUI msg = new GC_ShowConfirmUI();
            // Parameters below zero, including the -1 defaults, are left unset on the message.
            msg.ConfirmType = (int) eType;
            if (nParam1 >= 0)
            {
                msg.Param1 = nParam1;
            }
            if (nParam2 >= 0)
            {
                msg.Param2 = nParam2;
            }
            if (nParam3 >= 0)
            {
                msg.Param3 = nParam3;
            }
            GetPlayer().SendMessage(msg);
        }
        
        #region 限时惊喜

        public void JingXiXianGouOnLogin()
        {
            //检查账号数据中所有的惊喜限购信息是否已经过期，对于无效的数据，进行移除
            CheckJingXiXianGouTime();
            //给满足解锁条件的礼包添加显示信息
            foreach (var item in DataInstance<Tab_SYHJingXiXianGouBase>.Instance.GetData())
            {
                //不可买的礼包，不放
                if (GetMissionMF((EMissionFlagId) item.Value.FlagId))
                    continue;
                
                // Only Level and Function unlock types are handled here; packs with any other
                // unlock type are skipped on login.
                if (item.Value.UnlockType != (int) EActivityTriggerCondition.AC_CON_Level &&
                    item.Value.UnlockType != (int)EActivityTriggerCondition.AC_CON_Function)
                    continue;
                //等级不足
                if (item.Value.UnlockType == (int)EActivityTriggerCondition.AC_CON_Level &&
                    Level < item.Value.UnlockParam)
                    continue;
                
                //功能未开启
                if (item.Value.UnlockType == (int) EActivityTriggerCondition.AC_CON_Function &&
                    !IsOpenFunction(item.Value.UnlockParam))
                    continue;
                
                SMDJingXiXianGouUnit unit = GetJingXiXianGouUnit(item.Key);
                // An existing unit is passed to the duration overload, which starts a countdown
                // only for a unit still waiting with no countdown; otherwise it does nothing.
                if (unit != null)
                {
                    AddJingXiXianGouUnit(unit, item.Value.Duration);
                    continue;
                }
                
                // Duration is in hours and server time in milliseconds: a Duration of 24 adds 24 ×
                // 60 × 60 × 1000 = 86,400,000.
                long nTime = ServerHelper.GetServerTime() + item.Value.Duration * 60 * 60 * 1000;
                AddJingXiXianGouUnit(item.Key, nTime);

                GC_AddJingXiXianGou msg = new GC_AddJingXiXianGou();
                msg.Id = item.Key;
                msg.DelTime = nTime;
                GetPlayer().SendMessage(msg);
            }
            
            // The JingXiShiKe refresh runs after expired packs are removed and unlocked packs are
            // added.
            RefreshJingXiShiKe();
        }

        //检查用于玩家没有触发展示条件时的礼包，添加到数据中
        private void CheckJingXiXianGouShowLevel(Tab_SYHJingXiXianGouBase tab)
        {
            if (tab == null)
                return;
            //没有达到对应的等级
            if (tab.ShowLevel < 0 || Level < tab.ShowLevel)
                return;

            //已经购买过了
            if (GetMissionMF((EMissionFlagId) tab.FlagId))
                return;

            //已经添加过了
            SMDJingXiXianGouUnit unit = GetJingXiXianGouUnit(tab.ID);
            // A pack already held keeps its current state and is not announced again.
            if (unit != null)
                return;
            
            //添加没有显示过的礼包
            AddJingXiXianGouUnit(tab.ID);

            //直接告诉前端
            GC_AddJingXiXianGou msg = new GC_AddJingXiXianGou();
            msg.Id = tab.ID;
            msg.DelTime = 0;
            // The client is told the pack has no countdown. BuyJingXiXianGou rejects units stored
            // as NO_COUNT_DOWN until the duration overload starts their timer.
            msg.Type = (int) EShowType.NO_COUNT_DOWN;
            GetPlayer().SendMessage(msg);
        }

        //触发条件达成，添加新的惊喜限购礼包
        private void AddJingXiXianGouUnit(SMDJingXiXianGouUnit vUnit, int duration)
        {
            //触发等级到达时触发的
            if (vUnit != null && vUnit.Type == (int) EShowType.NO_COUNT_DOWN && vUnit.DelTime == 0)
            {
                // HAVE_SHOW is the only state CheckJingXiXianGouTime checks for expiry.
                vUnit.Type = (int) EShowType.HAVE_SHOW;
                vUnit.DelTime = ServerHelper.GetServerTime() + duration * 60 * 60 * 1000;

                GC_AddJingXiXianGou msg = new GC_AddJingXiXianGou();
                msg.Id = vUnit.Id;
                msg.DelTime = vUnit.DelTime;
                msg.Type = 0;
                GetPlayer().SendMessage(msg);
            }
        }

        //检查可以添加的显示礼包
        public void CheckCanAddJingXiXianGouData(int nType, int nParam)
        {
            // nParam is a level for Level triggers and a function id for Function triggers.
            foreach (var item in DataInstance<Tab_SYHJingXiXianGouBase>.Instance.GetData())
            {
                //只处理对应触发类型的礼包
                if (item.Value.UnlockType != nType)
                    continue;
                    
                if (item.Value.UnlockType != (int) EActivityTriggerCondition.AC_CON_Level &&
                    item.Value.UnlockType != (int) EActivityTriggerCondition.AC_CON_Function)
                    continue;

                //检查是否有满足特殊条件的活动显示
                CheckJingXiXianGouShowLevel(item.Value);

                //等级不足
                if (nType == (int) EActivityTriggerCondition.AC_CON_Level &&
                    nParam < item.Value.UnlockParam)
                    continue;

                //功能未开启
                if (nType == (int) EActivityTriggerCondition.AC_CON_Function &&
                    !(item.Value.UnlockParam == nParam))
                    continue;

                //已经购买过了
                if (GetMissionMF((EMissionFlagId) item.Value.FlagId))
                    continue;

                //已经添加过了
                SMDJingXiXianGouUnit unit = GetJingXiXianGouUnit(item.Key);
                // Held packs go through the same countdown-start path as on login.
                if (unit != null)
                {
                    AddJingXiXianGouUnit(unit, item.Value.Duration);
                    continue;
                }

                long nTime = ServerHelper.GetServerTime() + item.Value.Duration * 60 * 60 * 1000;
                AddJingXiXianGouUnit(item.Key, nTime);

                GC_AddJingXiXianGou msg = new GC_AddJingXiXianGou();
                msg.Id = item.Key;
                msg.DelTime = nTime;
                GetPlayer().SendMessage(msg);
            }
        }
        //购买礼包
        public void BuyJingXiXianGou(int nId)
        {
            //配表中无记录
            Tab_SYHJingXiXianGouBase tab = DataInstance<Tab_SYHJingXiXianGouBase>.Instance.GetDataById(nId);
            if (tab == null)
                return;
            
            //已经购买过了
            if (tab.FlagId > 0 && GetMissionMF((EMissionFlagId) tab.FlagId))
                return;

            //没有到达解锁条件
            SMDJingXiXianGouUnit unit = GetJingXiXianGouUnit(nId);
            // The pack must be held and its countdown must have started.
            if (unit == null || unit.Type == (int) EShowType.NO_COUNT_DOWN)
            {
                return;
            }

            //时间已经过期, 相当于被动触发的没有触发
            if (unit.DelTime <= ServerHelper.GetServerTime())
            {
                // Past the deadline, the request is handled as a timeout: the pack is flagged and
                // removed instead of sold.
                JingXiXianGouOnTimeOut(nId);
                return;
            }

            //配表中没有道具配置
            Tab_CommonItem tabItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(tab.RewardItemId);
            if (tabItem == null)
                return;

            //神威碎片类型的道具
            EItemClass eClass = ItemTool.GetItemClass(tab.RewardItemId);
            // ShenWei-class rewards are limited by their own bag count rather than by free bag
            // space: 495 held plus 5 reward gives 500, which is rejected.
            if (eClass == EItemClass.ItemClass_ShenWei)
            {
                if (GetShenWangBagCount() + tab.RewardCount >= 500)
                {
                    SendServerTips("#{11325}");
                    return;
                }
            }
            else
            {
                //背包空间不足检查
                if (ItemOperator.CheckItemBagFull(this, tab.RewardItemId, tab.RewardCount, tabItem))
                {
                    SendServerTips("#{82001}");
                    return;
                }
            }
            
            //扣除钱
            if (!CanDelMoneyByPwdStage(MONEYTYPE.YUANBAO, tab.Price))
                return;
            // The password-stage check comes before the balance check, and both come before any
            // money is taken.
            if (!CanDelMoney(MONEYTYPE.YUANBAO, tab.Price))
                return;

            // Money is taken first, then the flag is set and the unit removed, and only then is
            // the item created.
            DelMoney(MONEYTYPE.YUANBAO, tab.Price, EMoneySource.EM_JINGXIXIANGOU);
            //设置对应的Flag
            SetJingXiXianGouFlag(nId, true);
            RemoveJingXiXianGouUnit(nId);
            //发送礼包道具
            ItemOperator.CreateItemToBag(this, tab.RewardItemId, tab.RewardCount, true,
                EItemSource.EITEM_SOURCE_JINGXIXIANGOU);


            // The recharge total is scaled here only for the log line.
            int nCurRecharge = GetMissionMD(EMissionDataId.ACC_RECHARGE_AMOUNT) / TEN_TIMES_PRATISE_COUNT;
            // Packs unlocked by ActiveBuy are logged under a different tag from the other packs.
            if (tab.UnlockType == (int) EActivityTriggerCondition.AC_CON_ActiveBuy)
            {
                LogSystem.PlayerDevelopment.Info(
                    "[JingXiShiKeBuy]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, RechargeCount: {4}, JingXiXianGouId: {5}",
                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), nCurRecharge, nId);
            }
            else
            {
                LogSystem.PlayerDevelopment.Info(
                    "[JingXiXianGouBuy]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, RechargeCount: {4}, JingXiXianGouId: {5}",
                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), nCurRecharge, nId);
            }
            
            //返回客户端购买成功
            GC_BuyJingXiXianGou_Ret msg = new GC_BuyJingXiXianGou_Ret();
            msg.Id = nId;
            msg.Result = 0;
            GetPlayer().SendMessage(msg);
        }

        private void SetJingXiXianGouFlag(int nId, bool bFlag)
        {
            Tab_SYHJingXiXianGouBase tab = DataInstance<Tab_SYHJingXiXianGouBase>.Instance.GetDataById(nId);
            if (tab == null)
                return;
            // Only FlagId values from 200 to 300 inclusive are written; any other value leaves the
            // mission flags unchanged.
            if (tab.FlagId < 200 || tab.FlagId > 300)
                return;
            SetMissionMF((EMissionFlagId) tab.FlagId, bFlag);
        }

        //限时惊喜礼包过期的处理
        private void JingXiXianGouOnTimeOut(int nId)
        {
            //配表中无记录
            Tab_SYHJingXiXianGouBase tab = DataInstance<Tab_SYHJingXiXianGouBase>.Instance.GetDataById(nId);
            if (tab == null)
                return;
            // Flagging the expired pack makes the login and trigger paths skip it from then on.
            SetJingXiXianGouFlag(nId, true);
            RemoveJingXiXianGouUnit(nId);
        }

        //检查已经添加的惊喜限购信息，是否过期
        private void CheckJingXiXianGouTime()
        {
            // The loop runs backward so that a removal inside the timeout handler cannot shift an
            // unvisited entry into the current index.
            for (int i = JingXiXianGouList.Count - 1; i >= 0; i--)
            {
                SMDJingXiXianGouUnit unit = JingXiXianGouList[i];
                // Only units with a running countdown can expire; units still waiting keep DelTime
                // 0.
                if (unit.Type != (int) EShowType.HAVE_SHOW)
                {
                    continue;
                }
                if (unit.DelTime > ServerHelper.GetServerTime())
                {
                    continue;
                }
                JingXiXianGouOnTimeOut(unit.Id);
            }
        }

        #endregion

        #region 底层更新惊喜实刻

        private void RefreshJingXiShiKe()
        {
            // The server's local time must be inside the configured window.
            if (!IsInJingXiShiKeTime(DateTime.Now))
                return;
            // A refresh already recorded inside the current window blocks a second refresh until
            // the window changes.
            DateTime lastLow = GetJingXiShiKeTime(GetMissionMD(EMissionDataId.JING_XI_SHIKE_TIME));
            
            //在活动间内不重新刷
            if(IsInJingXiShiKeTime(lastLow))
                return;

            //确定选择哪档（基于玩家等级和累计充值额度）

            Tab_SYHJingXiShiKeBase tab = null;
            // Picks the first row whose key is above the player's level, in the order GetData
            // yields them. With keys 30, 60 and 90, level 45 selects 60; a level at or above every
            // key selects nothing.
            foreach (var item in DataInstance<Tab_SYHJingXiShiKeBase>.Instance.GetData())
            {
                if (item.Key > Level)
                {
                    tab = item.Value;
                    break;
                }
            }

            if (tab == null)
            {
                return;
            }

            // The accumulated recharge amount is divided by ten before it is compared with the
            // tier thresholds.
            int nRecharge = GetMissionMD(EMissionDataId.ACC_RECHARGE_AMOUNT) / 10;

            // The tier index must also fall within this row's RechargeList, or nothing is granted.
            int nIdx = GetJingXiShiKeIndex(nRecharge);

            //选择对应的档次
            if (nIdx < 0 || nIdx >= tab.RechargeList.Count)
                return;

            //记录惊喜时刻的刷新时间
            int nTime = DateTime.Now.Month * 1000000 +
                        DateTime.Now.Day * 10000 +
                        DateTime.Now.Hour * 100 +
                        DateTime.Now.Minute;
            // The time is packed as month, day, hour and minute: March 5 at 14:07 is stored as
            // 3,051,407. It is stored before the collection lookup, so a missing collection still
            // counts as this window's refresh.
            SetMissionMD(EMissionDataId.JING_XI_SHIKE_TIME, nTime);

            //给玩家赋予对应档次的礼包的特权
            Tab_SYHJingXiShiKeCollection tabSurprise =
                DataInstance<Tab_SYHJingXiShiKeCollection>.Instance.GetDataById(tab.RechargeList[nIdx]);
            if (tabSurprise == null)
            {
                return;
            }

            //埋点-惊喜时刻活动开启
            LogSystem.PlayerDevelopment.Info(
                "[JingXiShiKeActivityOpen]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, RechargeCount: {4}, JingXiShiKeId: {5}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), nRecharge, tab.RechargeList[nIdx]);

            for (int i = 0; i < tabSurprise.BaseIdList.Count; i++)
            {
                // Negative entries in BaseIdList are skipped as empty slots.
                int nId = tabSurprise.BaseIdList[i];
                if (nId < 0)
                    continue;
                Tab_SYHJingXiXianGouBase tabBase =
                    DataInstance<Tab_SYHJingXiXianGouBase>.Instance.GetDataById(nId);
                if (tabBase == null)
                    continue;
                // Today is packed as year, month and day, and the pack is granted only when that
                // value lies within StartTime and EndTime inclusive.
                int nTodayTime = DateTime.Now.Year * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
                if (nTodayTime < tabBase.StartTime || nTodayTime > tabBase.EndTime)
                    continue;
                long nTime2 = ServerHelper.GetServerTime() + tabBase.Duration * 60 * 60 * 1000;

                // Each granted pack starts its countdown immediately, so it can be bought without
                // a show step.
                AddJingXiXianGouUnit(nId, nTime2);
                GC_AddJingXiXianGou msg = new GC_AddJingXiXianGou();
                msg.Id = nId;
                msg.DelTime = nTime2;
                GetPlayer().SendMessage(msg);
            }
        }

        //判定当前的惊喜时刻是否可以生效
        private bool IsInJingXiShiKeTime(DateTime date)
        {
            // The start time is inclusive and the end time exclusive.
            return date >= ServerConfig.Instance.JingXiShiKeStartTime &&
                   date < ServerConfig.Instance.JingXiShiKeEndTime;
        }
        
        private DateTime GetJingXiShiKeTime(int nTime)
        {
            // Reverses the packing in RefreshJingXiShiKe using the current year: 3,051,407 decodes
            // to March 5, 14:07. Zero or less gives one day before the window starts, so a player
            // who has never refreshed always counts as outside the window.
            if (nTime > 0)
                return new DateTime(DateTime.Now.Year, nTime / 1000000, (nTime /10000)%100, (nTime/100)%100, nTime%100, 0);
            else
                return ServerConfig.Instance.JingXiShiKeStartTime.AddDays(-1);
        }

        /// <summary>
        /// Maps scaled recharge to one of nine tiers, 0 to 8. For example, 250 falls in tier 2, and
        /// 50,000 or more falls in tier 8.
        /// </summary>
        private int GetJingXiShiKeIndex(int nRecharge)
        {
            //根据不同的档次，选择可以返回表格的Id的
            if (nRecharge < 30)
                return 0;
            else if (nRecharge < 100)
                return 1;
            else if (nRecharge < 500)
                return 2;
            else if (nRecharge < 1000)
                return 3;
            else if (nRecharge < 2000)
                return 4;
            else if (nRecharge < 5000)
                return 5;
            else if (nRecharge < 10000)
                return 6;
            else if (nRecharge < 50000)
                return 7;
            else
                return 8;
        }

        #endregion


        #region 优惠商店数据

        public SMDZheKouShangDianUnit GetZheKouShangDianUnit(int nId)
        {
            // Linear search that returns the first unit matching the id, or null if none matches.
            SMDZheKouShangDianUnit unit = null;
            for (int i = 0; i < ZheKouShangDianData.Count; i++)
            {
                if (ZheKouShangDianData[i].Id == nId)
                {
                    unit = ZheKouShangDianData[i];
                    break;
                }
            }

            return unit;
        }

        public void BuyZheKouShangDianItem(int nId, int nCount)
        {
            // Counts of zero or less are ignored before any table lookup.
            if (nCount <= 0)
                return;
            Tab_ZheKouShangDian tab = DataInstance<Tab_ZheKouShangDian>.Instance.GetDataById(nId);
            if (tab == null)
                return;

            //是否已经添加记录
            SMDZheKouShangDianUnit unit = GetZheKouShangDianUnit(nId);
            // The purchase record is created and stored before the limit, price and money checks,
            // so a rejected request still leaves a record with BuyCount 0.
            if (unit == null)
            {
                unit = new SMDZheKouShangDianUnit();
                unit.Id = nId;
                unit.BuyCount = 0;
                ZheKouShangDianData.Add(unit);
            }

            //超过购买数量
            if (nCount > tab.MaxCount - unit.BuyCount)
                return;

            //总价超出范围
            if ((long)tab.Price * nCount > int.MaxValue)
                return;
            
            //金额是否足够
            if (!CanDelMoneyByPwdStage(MONEYTYPE.YUANBAO, tab.Price * nCount))
                return;
            if (!CanDelMoneyByPwdStage(MONEYTYPE.YUANBAO, tab.Price * nCount))
                return;
            // The earlier long check keeps every Price × nCount product within int range: a price
            // of 1,000,000 times 3,000 is 3,000,000,000, which is above int.MaxValue and is
            // rejected before this point.
            if (!CanDelMoney(MONEYTYPE.YUANBAO, tab.Price * nCount))
                return;
            
            //背包空间是否足够
            if (AvailableBagSize < 1)
                return;

            //扣除钱
            DelMoney(MONEYTYPE.YUANBAO, tab.Price * nCount, EMoneySource.EM_SC_ZHEKOUSHANGDIAN);
            
            //添加购买次数
            unit.BuyCount += nCount;
            
            //发送礼包道具
            for (int i = 0; i < tab.RewardItemIdList.Count; i++)
            {
                // BuyCount is raised before the items are created, and each item is created on its
                // own, with its count read at the same index from RewardItemCountList. A failed
                // item is not rolled back; it only skips that item's log line.
                bool bSendSucc = ItemOperator.CreateItemToBag(this, tab.RewardItemIdList[i],
                    tab.RewardItemCountList[i],
                    true, EItemSource.EITEM_SOURCE_KAIFUPAIHANGBANG);

                if (bSendSucc)
                {
                    LogSystem.BeHavior.Info(
                        "[KaifuPaihangShop]: Account = {0}, Name = {1}, MenPai = {2}, Sex = {3}  ,Level = {4} ,VIP = {5}, cost = {6}, itemid = {7}, itemnum = {8}",
                        GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(),
                        tab.Price * nCount, tab.RewardItemIdList[i], tab.RewardItemCountList[i]);
                }
            }

            //返回结果
            GC_BuyZheKouShangDianItem_Ret msg = new GC_BuyZheKouShangDianItem_Ret();
            // The reply carries the stored record, including the BuyCount just raised.
            msg.Unit = unit;
            GetPlayer().SendMessage(msg);
        }
        #endregion


        #region 技能校验

        public override bool UseSkillCheck(int SkillId)
        {
            Tab_SkillEx data =  DataInstance<Tab_SkillEx>.Instance.GetDataById(SkillId);
            if (data == null)
            {
                return false;
            }
            // While m_bInTeamShip is set, only skills flagged CanUseInNotIdle may be used.
            if (m_bInTeamShip & !data.CanUseInNotIdle)
            {
                //组队掠阵检查
                return false;
            }

            SkillCommonData cmData = GetSkill(SkillId);
            // The cooldown is refreshed from its CDTimeId before the base check reads it; robots
            // skip this refresh.
            if (cmData != null && !IsRobot())
            {
                cmData.UpdateCDTime(GetCdTime(data.CDTimeId));
            }
            //技能冷却时间检查
            if (!base.UseSkillCheck(SkillId))
            {
                return false;
            }

            // Costs are checked here but not taken. DelNum_List is read at the same index, and a
            // negative type marks an empty slot.
            for (int i = 0; i < data.DelType_List.Count; i++)
            {
              
                //消耗检查
                if (data.DelType_List[i] < 0) //不需要1个技能消耗道具
                {
                    continue;
                }
                if (!CheckSkillDel((ESkillDelGainsType)data.DelType_List[i], (int)data.DelNum_List[i]))
                {
                    return false;
                }
            }
            
            return true;
        }

        

        public override bool OnSkillStart(SkillLogic logic)
        {
            // Skills not flagged CanUseInNotIdle dismount the player before the base start runs,
            // even when that start then fails.
            if (!logic.GetSkillExData().CanUseInNotIdle)
            {
                GetOffMount();
            }
            if (!base.OnSkillStart(logic))
            {
                return false;
            }
            // Costs are taken only after the base start succeeds.
            OnSkillStartDel(logic.GetSkillExData());
            return true;
        }
        

        private bool CheckSkillDel(ESkillDelGainsType nType, int nNum)
        {
            // The percentage cost types, and any type not listed, pass unchecked. The money type
            // always fails, so a skill that lists a money cost never passes UseSkillCheck.
            bool isCanUse = true;
            switch (nType)
            {
                case ESkillDelGainsType.ESDGT_NowHp:
                    if (Hp < nNum)
                    {
                        isCanUse = false;
                    }
                    break;
                case ESkillDelGainsType.ESDGT_NowAp:
                    if (Ap < nNum)
                    {
                        isCanUse = false;
                    }
                    else if (GetScene() != null && GetScene().SceneClassId==55)
                    {
                        // In scene class 55, any skill with an AP cost is refused and a tip is
                        // sent, even when the player has enough AP.
                        isCanUse = false;
                        SendServerTips("#{60000523}");
                    }
                    break;
                case ESkillDelGainsType.ESDGT_Money:
                    isCanUse = false;
                    break;
            }
            return isCanUse;
        }
        public void OnSkillStartDel(Tab_SkillEx data)
        {
            for (int i = 0; i < data.DelType_List.Count; i++)
            {
                //消耗检查
                if (data.DelType_List[i] < 0) //不需要1个技能消耗道具
                {
                    continue;
                }
                // Each cost is taken in list order.
                SkillDel((ESkillDelGainsType)data.DelType_List[i], (int)data.DelNum_List[i]);
            }
        }

        public void OnSkillGains(Tab_SkillEx data)
        {
            //获得
            for (int i = 0; i < data.GainsType_List.Count; i++)
            {
                if (data.GainsType_List[i] < 0)
                {
                    continue;
                }
                // Gains use the same indexing as costs, with negative types skipped and amounts
                // read at the same index.
                SkillGains((ESkillDelGainsType)data.GainsType_List[i], (int)data.GainsNum_List[i]);
            }
        }

        private void SkillDel(ESkillDelGainsType nType, int nNum)
        {
            //消耗
            switch (nType)
            {
                case ESkillDelGainsType.ESDGT_NowHp:
                    // HP costs are applied through the damage path rather than by setting Hp
                    // directly.
                    OnDamage(nNum,-1,false,-1,1,1,0,true);
                    break;
                case ESkillDelGainsType.ESDGT_NowHpPercent:
                    // Percent costs take nNum percent of the current value.
                    OnDamage(Hp * nNum / 100, -1,false,-1,1,1, 0, true);
                    break;
                case ESkillDelGainsType.ESDGT_NowAp:
                    OnApChange(-nNum);
                    break;
                case ESkillDelGainsType.ESDGT_NowApPercent:
                    // The percentage is taken from current AP: with 200 AP and nNum 25, AP drops
                    // by 50.
                    OnApChange(-Ap * nNum / 100);
                    break;
                case ESkillDelGainsType.ESDGT_Money://扣钱
                    //Money Check
                    if (!CanDelMoneyByPwdStage(MONEYTYPE.GOLD, nNum) ) 
                    { break; }
                    // If either money check fails, the gold cost is skipped without any message.
                    if (CanDelMoney(MONEYTYPE.GOLD, nNum))
                        DelMoney(MONEYTYPE.GOLD, nNum, EMoneySource.EM_SKILL);
                    break;
                   
            }
        }

        #endregion


        #region 宠物值守
        public bool IsMonsterOwnMe(Obj_Monster vMonster)
        {
            bool bIsOnwMe = false;
        
            // A monster with neither an owner object nor an owner team belongs to everyone.
            if (vMonster.m_OwnObjId == -1 && vMonster.m_OwnTeamId == -1)
            {
                return true;
            }
            // A team match counts only when both team ids are set, so two players with no team
            // never match here.
            if ( TeamId != -1 && vMonster.m_OwnTeamId != -1 )
            {
                if ( TeamId == vMonster.m_OwnTeamId)
                {
                   bIsOnwMe = true;
                } 
            }
            // Ownership by object matches m_OwnObjId against this player's guid, and either match
            // is enough.
            if ( GetGuid().m_lGuid == vMonster.m_OwnObjId)
            {
                bIsOnwMe = true;
            } 

            return bIsOnwMe;
        }



        #endregion

    }
}
