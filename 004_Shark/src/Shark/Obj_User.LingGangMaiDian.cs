/*
 * Player-side logic for a capped resource pool, level-gated skill points and their paid reset,
 * tiered upgrades with random or paid outcomes, a time-limited purchase that refunds its cost
 * after a waiting period, multi-part suits, and mail sync. Each handler checks config table rows
 * and the player's own records first, then spends items or currency, changes state, and only then
 * calls ReCalculateProperty, sends the client a reply and writes a log line. Suit records are
 * fetched with get-or-create helpers, so a lookup can add an empty record. Suit level drives which
 * passive skill is attached, and activation only changes the active-slot list and what other
 * players see.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Raises the pool, clamps it to the current maximum, and syncs it to the owner. If the
        /// pool is flagged as cooling down, it checks the fill ratio in basis points. Above 1500
        /// (15%) the flag clears and the scene is told. Example: max 2000, value 400 gives 2000, so
        /// the flag clears. The watchers' view is refreshed on every call, whether or not the flag
        /// changed.
        /// </summary>
        private void AddLingGangValue(long nAddValue)
        {
            LingGangValue += nAddValue;
            // Clamping after the add means overflow past the maximum is dropped, not carried over.
            LingGangValue = Math.Min(LingGangValue, ActualProperty.LingGangValue);
            SyncLingGang();

            if(IsLingGangValueCD)
            {
                // The ratio is scaled by 10000 so the threshold below reads in basis points of the
                // maximum.
                float v = (float)LingGangValue / (float)ActualProperty.LingGangValue * 10000.0f;
                if (v > 1500f)
                {
                    IsLingGangValueCD = false;
                    if(GetScene() != null)
                    {
                        GC_BroadCastAttr vMsg = new GC_BroadCastAttr();
                        vMsg.ObjId = ObjId;
                        vMsg.IsLingGangCD = IsLingGangValueCD;
                        // Every client in the zone is told, so they can update the cooldown
                        // display for this object.
                        GetScene().BroadCast(vMsg, ZoneID);
                    }
                }
            }
            SyncLingGangToCareList();
        }

        /// <summary>
        /// The change is a flat amount plus a percent of the maximum. Example: nValue 50, nPercent
        /// 10 and max 1000 give 50 + 100 = 150, which is added. A result of zero or below goes to
        /// DelLingGangValue with its sign flipped.
        /// </summary>
        public override void RecoverLingGang(int nValue, int nPercent)
        {
            // nPercent / 100.0f is a float, so the sum is computed in floating point and truncated
            // toward zero by the long cast.
            long vAddValue = (long)(nValue + ActualProperty.LingGangValue * (nPercent / 100.0f));
            if (vAddValue > 0)
            {
                AddLingGangValue(vAddValue);
            }
            else
            {
                DelLingGangValue(-vAddValue);
            }
        }

        public void FullLingGang()
        {
            // Adding the full maximum always fills the pool, because AddLingGangValue clamps the
            // result.
            AddLingGangValue(ActualProperty.LingGangValue);
        }
        
        public void SyncLingGang()
        {
            // Without an attached player connection there is no one to send the value to, so
            // nothing happens.
            if (GetPlayer() == null)
            {
                return;
            }

            GC_SyncAttr vMsg = new GC_SyncAttr();
            vMsg.LingGangValue          = LingGangValue;

            GetPlayer().SendMessage(vMsg);
        }

        /// <summary>
        /// Sends current and maximum pool, cooldown flag and a per-listener award state to every
        /// object listed as watching this one. The list is walked backwards so RemoveAt can drop
        /// ids that no longer resolve to an Obj_User without skipping the entries not yet visited.
        /// Pruning only happens when this method runs.
        /// </summary>
        public void SyncLingGangToCareList()
        {
            GC_SyncSelectTargetAttr vMsg = new GC_SyncSelectTargetAttr();
            vMsg.ObjId = ObjId;
            vMsg.CurLingGang = LingGangValue;
            // The maximum is only filled in when positive; otherwise the message keeps its
            // default.
            if (ActualProperty.LingGangValue > 0)
            {
                vMsg.MaxLingGang = ActualProperty.LingGangValue;
            }
            vMsg.IsLingGangCD = IsLingGangValueCD;

            for (int i = m_lstIdObjCared.Count - 1; i >= 0; --i)
            {
                Obj_User pCharListener = GetScene().GetObjById(m_lstIdObjCared[i], true) as Obj_User;
                if (pCharListener != null)
                {
                    // The award state depends on the listener, so it is reset for each listener
                    // before the same message object is sent again.
                    vMsg.AwardState = GetAwardState(m_lstIdObjCared[i]);
                    pCharListener.GetPlayer().SendMessage(vMsg);
                }
                else
                {
                    m_lstIdObjCared.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Resets all learned skills for a fee, in this order: pay, strip each skill's effects,
        /// recompute properties, then rebuild the point pool. Nothing is charged when no skill is
        /// learned. If the reset item is held, one is consumed. Otherwise its shop price is charged
        /// in diamonds, passing the password-stage check, then the balance check, before money is
        /// deducted. If any payment step fails the method returns before anything is removed.
        /// </summary>
        public void ResetAllLingGangSkill()
        {
            if (LingGangSkillList.Count <= 0)
            {
                return;
            }

            int nItemCount = GetItemBag().GetItemCountById(103057012);
            if(nItemCount <= 0)
            { //使用钻石替代
                // A negative price means the shop has no price for the item, so the reset is
                // refused.
                int nPrice = ShopOperator.GetItemMoneyCost(103057012, 1);
                if(nPrice < 0)
                    return;
                if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_DIAMOND, nPrice))
                    return;//密码不通过，不删除
                if (!CanDelMoney(MONEYTYPE.MONEY_DIAMOND, nPrice))
                    return;//钻石不足，不删除
                DelMoney(MONEYTYPE.MONEY_DIAMOND, nPrice, EMoneySource.EMS_LingGangSkillPointRest);
                // A diamond payment also counts toward the DuoBao integral, with the price as its
                // amount. An item payment does not.
                AddDuoBaoIntegral(EDuoBaoType.EDBT_ResetLingGangSkillPoint, nPrice);
            }
            else
            {
                if(!ItemOperator.DeleteItemById(this, 103057012, EItemDel.IR_LingGangSkillReset, 1))
                {
                    return;
                }
            }

            for (int i = 0; i < LingGangSkillList.Count; i++)
            {
                Tab_LingGangSkillBase vSkillData = DataInstance<Tab_LingGangSkillBase>.Instance.GetDataById(LingGangSkillList[i].Id);
                if (vSkillData == null)
                {
                    continue;
                }

                // Each skill row names its effect kind and two effect ids. Passive skills and
                // impacts are removed; other effect kinds are left as they are.
                switch ((ETianFuEffectType)vSkillData.TakeEffectType)
                {
                    case ETianFuEffectType.ETFET_PassiveSkill:
                        {
                            RemovePassiveSkill(vSkillData.TakeEffectValue, false);
                            RemovePassiveSkill(vSkillData.TakeEffectValueSec, false);
                        }
                        break;
                    case ETianFuEffectType.ETFET_Impact:
                        {
                            RemoveImpactById(vSkillData.TakeEffectValue);
                            RemoveImpactById(vSkillData.TakeEffectValueSec);
                        }
                        break;
                }
            }

            ReCalculateProperty(ERefeshAttrType.ERAT_LingGangSkillReset);

            // The points are rebuilt only after properties are recomputed without the removed
            // effects.
            ResetLingGangSkillPoint();
        }

        /// <summary>
        /// Grants one point per level gained within the 220–350 band. The old level is raised to at
        /// least 220, the current one capped at 350, and the gain capped at 130. Example: level 250
        /// from 230 grants 20. Level 400 from 100 grants 350 - 220 = 130. Below level 220, or with
        /// no gain, nothing is granted.
        /// </summary>
        public void AddLingGangSkillPoint(int nOldLevel)
        {
            if (Level < 220)
            {
                return;
            }

            nOldLevel = Math.Max(nOldLevel, 220);
            int nLevel = Math.Min(Level, 350);

            nLevel -= nOldLevel;
            nLevel = Math.Min(nLevel, 130);
            if (nLevel <= 0)
            {
                return;
            }

            AddLingGangSkillTotlePoint(nLevel, true);
        }

        /// <summary>
        /// Rebuilds the point pool from the current level: one point per level above 220, at most
        /// 130, plus a base of 10. Example: level 260 gives 40 + 10 = 50, and level 500 gives 130 +
        /// 10 = 140. It then clears LastLevelUpId, tells the client how many points are unspent,
        /// and refills the pool to its maximum.
        /// </summary>
        private void ResetLingGangSkillPoint()
        {
            int nLevel = System.Math.Max(0, Level - 220);
            nLevel = System.Math.Min(nLevel, 130);
            if(nLevel < 0)
            {
                return;
            }

            ResetLingGangSkill(nLevel + 10);

            LastLevelUpId = -1;

            GC_ReSetLingGangSkill_Ret vMsg = new GC_ReSetLingGangSkill_Ret();
            vMsg.UnusePoint = LingGangSkillUnUsePoint;
            GetPlayer().SendMessage(vMsg);

            // This sets the pool directly to the maximum, with no client sync or cooldown check in
            // this method.
            LingGangValue = ActualProperty.LingGangValue;

        }

        /// <summary>
        /// On first entry into a scene, impacts from learned skills are applied again to this
        /// player. Only impact-type skills are handled here; passive skills are not touched.
        /// </summary>
        public void LingGangSkillOnFirstEnterScene()
        {
            for (int i = 0; i < LingGangSkillList.Count; i++)
            {
                Tab_LingGangSkillBase vSkillData = DataInstance<Tab_LingGangSkillBase>.Instance.GetDataById(LingGangSkillList[i].Id);

                if (vSkillData == null)
                {
                    continue;
                }

                switch ((ETianFuEffectType)vSkillData.TakeEffectType)
                {
                    case ETianFuEffectType.ETFET_Impact:
                        {
                            Impact_Core.Instance.SendImpactToUnit(this, vSkillData.TakeEffectValue, ObjId, -1, -1);
                            Impact_Core.Instance.SendImpactToUnit(this, vSkillData.TakeEffectValueSec, ObjId, -1, -1);
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the bonus the skill's level adds to the listed value. Level 1 adds nothing.
        /// Example: LingGangLevelValue 5 at level 4 gives 5 * 3 = 15. A null row or an unlearned
        /// skill gives 0.
        /// </summary>
        public override int GetLingGangAddValue(Tab_SkillAddValue data)
        {
            int nAddPreLingGangValue = 0;
            if (data != null)
            {
                    SMDLingGangSkillData pSkillData = GetLingGangSkillUnitById(data.LingGangId);
                    if (pSkillData != null)
                    {
                        nAddPreLingGangValue += data.LingGangLevelValue * (pSkillData.Level - 1);
                    }
            }

            return nAddPreLingGangValue;
        }

        /// <summary>
        /// Maps tier types 1 to 4 to fixed display names, used as a parameter of the world
        /// broadcast. Any other value yields an empty string.
        /// </summary>
        public string GetLingGangXuLingName(int nType)
        {
            if(nType == 1)
            {
                return "星灵";
            }
            if (nType == 2)
            {
                return "月灵";
            }
            if (nType == 3)
            {
                return "日灵";
            }
            if (nType == 4)
            {
                return "领悟";
            }
            return "";
        }

        /// <summary>
        /// Moves an owned tier entry from nId to nId + 1 by spending its CostPoint from
        /// LingWuCount. The request is ignored unless the type is LingWu, the row exists, the
        /// player owns nId, and row nId + 1 exists. Only a short balance sends a tip. A zero or
        /// negative CostPoint skips the balance check.
        /// </summary>
        public void LingGangLingWuLevelUp(int nId, int nType)
        {
            if (nType != (int)ELingWuType.ELWT_LingWu)
            {
                return;
            }

            Tab_LingGangLingWuLevelUp vLingGangData = DataInstance<Tab_LingGangLingWuLevelUp>.Instance.GetDataById(nId);
            if(vLingGangData == null)
            {
                return;
            }

            SMDLingGangXuLing vLingGangLingYunLv = GetSMDLingGangXuLing();
            if (vLingGangLingYunLv == null)
            {
                return;
            }
            if (!vLingGangLingYunLv.XuLingList.Contains(nId))
            {
                return;
            }

            if(vLingGangData.CostPoint > 0 && vLingGangData.CostPoint > vLingGangLingYunLv.LingWuCount)
            {
                SendServerTips("#{4574}", ETipsType.NORMAL);
                return;
            }

            // Table ids are consecutive within a track, so the next level is id + 1 and a missing
            // row marks the top.
            Tab_LingGangLingWuLevelUp vNewLingGangData = DataInstance<Tab_LingGangLingWuLevelUp>.Instance.GetDataById(nId + 1);
            if (vNewLingGangData == null)
            {
                return;
            }

            // The cost is taken from the same record that the reply and the log then read.
            vLingGangLingYunLv.LingWuCount -= vLingGangData.CostPoint;
            UpdateLingGangXuLing(nType, nId + 1);
            ReCalculateProperty(ERefeshAttrType.ERAT_LingGangSkillReset);

            GC_LingGangXuLingLevelUp_Ret vMsg = new GC_LingGangXuLingLevelUp_Ret();
            vMsg.Id = nId + 1;
            vMsg.Type = nType;
            vMsg.Success = true;
            vMsg.LingWuCount = vLingGangLingYunLv.LingWuCount;
            GetPlayer().SendMessage(vMsg);

            LogSystem.PlayerDevelopment.Info("[LingGangLingWuLevelUp] Account: {0} ,GuidId: {1}, Level: {2}, VipLvl: {3}, oldId: {4}, newId: {5},LingWuCount:{6}",
                GetPlayer().GetObjLogin().Account,
                GetGuid().m_lGuid,
                Level,
                GetVipLvl(),
                nId,
                nId + 1,
                vLingGangLingYunLv.LingWuCount);
            if ((nId+1) == 0)
            {
                ChatOperator.SendSystemBroadCast(3501, ESystemMessageType.ESMT_World, false,false, GetName(), GetLingGangXuLingName(nType), ((nId+1)%1000).ToString());
            }

        }

        void OnLingGangXuLingSystemOnOpen()
        {
            ReCalculateProperty(ERefeshAttrType.ERAT_LingGangSkillReset);
        }

        public void AddLingGangLingWu(int nValue)
        {
            SMDLingGangXuLing vLingGangLingYunLv = GetSMDLingGangXuLing();
            if (vLingGangLingYunLv == null)
            {
                return;
            }
            vLingGangLingYunLv.LingWuCount += nValue;
        }

        /// <summary>
        /// Upgrades one owned tier entry of types XingLing to RiLing. Option flags choose a paid
        /// guaranteed success (soul stone) and a costlier advanced-item mode that can skip extra
        /// levels. Items are consumed on success and failure alike. Failure drops the entry one
        /// level, except at the first level in its thousand-block, and grants one LingWu point.
        /// Success moves to nId + 1 plus any critical bonus, but only when that target row exists.
        /// </summary>
        public void LingGangXuLingLevelUp(int nId, int nType, int nOption)
        {
            if (nType < (int)ELingWuType.ELWT_XingLing || nType > (int)ELingWuType.ELWT_RiLing)
            {
                return;
            }
            int nNewId = nId + 1;

            // nOption is a bit set. Each flag is tested on its own, so both can be asked for in
            // one request.
            bool bUseAdvancedItem = (ELingGangXuLingLevelUpOption.ELGXLL_AdvancedItem & (ELingGangXuLingLevelUpOption)nOption) == ELingGangXuLingLevelUpOption.ELGXLL_AdvancedItem;
            bool bBeforeUseSoulStone = (ELingGangXuLingLevelUpOption.ELGXLL_SoulStone & (ELingGangXuLingLevelUpOption)nOption) == ELingGangXuLingLevelUpOption.ELGXLL_SoulStone;
            // A soul-stone request is treated as successful from the start; the random roll below
            // only runs without it.
            bool bSucceed = bBeforeUseSoulStone;

            SMDLingGangXuLing vLingGangLingYunLv = GetSMDLingGangXuLing();
            if (vLingGangLingYunLv == null)
            {
                return;
            }
            if (!vLingGangLingYunLv.XuLingList.Contains(nId))
            {
                return;
            }
            Tab_LingGangXuLing vLingGangXuLingData = DataInstance<Tab_LingGangXuLing>.Instance.GetDataById(nId);
            if (vLingGangXuLingData == null)
            {
                return;
            }

            Tab_LingGangXuLing vNewLingGangXuLingData = DataInstance<Tab_LingGangXuLing>.Instance.GetDataById(nNewId);
            if(vNewLingGangXuLingData == null)
            {
                // No row for nId + 1 means the entry is already at its top level.
                SendServerTips("#{4575}", ETipsType.NORMAL);
                return;
            }

            Tab_LingGangStepBase tbLingGangStepData = DataInstance<Tab_LingGangStepBase>.Instance.GetDataById(LingGangStepLevel);
            if(tbLingGangStepData == null)
            {
                return;
            }
            // A LimitStep above the player's current step blocks the upgrade; zero or less means
            // no step limit.
            if(vLingGangXuLingData.LimitStep > 0 && vLingGangXuLingData.LimitStep > tbLingGangStepData.Step)
            {
                SendServerTips(ServerHelper.GetServerTipsStr("#{4573}", vLingGangXuLingData.LimitStep.ToString()), ETipsType.NORMAL);
                return;
            }

            // The diamond cost is checked here, before any items are taken, but only charged after
            // they are deleted.
            if (bBeforeUseSoulStone && !CanDelMoneyByPwdStage(MONEYTYPE.MONEY_DIAMOND, vLingGangXuLingData.SureSucceedMoney))
            {
                SendServerTips("#{4572}", ETipsType.NORMAL);
                return;
            }
            if (bBeforeUseSoulStone && !CanDelMoney(MONEYTYPE.MONEY_DIAMOND, vLingGangXuLingData.SureSucceedMoney))
            {
                SendServerTips("#{4572}", ETipsType.NORMAL);
                return;
            }

            int nHaveItemCount = GetItemBag().GetItemCountById(vLingGangXuLingData.ItemId);
            int nItemId = vLingGangXuLingData.ItemId;
            int nItemCount = vLingGangXuLingData.ItemCount;
            int nCriticalLvAdd = 0;//是否发生暴击

            Tab_CommonItem pItemBase = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
            if (pItemBase == null)
            {
                return;
            }

            if (bUseAdvancedItem)
            {
                // Example: a base count of 3 becomes ceil(4.5) = 5.
                nItemCount = (int)UnityEngine.Mathf.CeilToInt(nItemCount * 1.5f);//基础道具数量*1.5 向上取整

                // The critical roll happens here, but the bonus only applies if the upgrade
                // succeeds.
                int nRandom = RandomHelper.Instance.NextInt() % 101;
                if (nRandom < vLingGangXuLingData.CriticalRate)
                {
                    nCriticalLvAdd = vLingGangXuLingData.CriticalAddLv;
                }
            }
            
            // A zero or negative count needs no items, so the holding check is skipped.
            if (nItemCount > 0 && nHaveItemCount < nItemCount)
            {
                SendServerTips("#{4571}", ETipsType.NORMAL);
                return;
            }
            if (!bBeforeUseSoulStone)
            {
                // Success when the roll is at or below Rate, so a higher Rate means a better
                // chance.
                int nRandomNum = RandomHelper.Instance.NextInt() % 101;
                if(nRandomNum > vLingGangXuLingData.Rate)
                {
                    bSucceed = false;
                }
                else
                {
                    bSucceed = true;
                }
            }

            if (!ItemOperator.DeleteItemById(this, nItemId, EItemDel.IR_LingGangXuLingLevelUp, nItemCount))
            {
                //框架内部有Log
                return;
            }

            //如果使用灵玉，则灵玉靠扣，成功与失败只能是一种可能，直接扣掉灵玉，确定结果
            if (bBeforeUseSoulStone && vLingGangXuLingData.SureSucceedMoney > 0)
            {
                DelMoney(MONEYTYPE.MONEY_DIAMOND, vLingGangXuLingData.SureSucceedMoney, EMoneySource.EMS_LingGangXuLing_SoulStone);
            }

            if (!bSucceed)
            {
                // Ids are grouped in thousands, with the level as the remainder. Example: 3005
                // falls back to 3004, while 3001 stays at 3001.
                if (nId % 1000 > 1)
                {
                    nNewId = nId - 1;
                }
                else
                {
                    nNewId = nId;
                }
                
                vLingGangLingYunLv.LingWuCount += 1;//未成功，不扣零玉，给领悟值
                SendServerTips(ServerHelper.GetServerTipsStr("#{4579}", "1"), ETipsType.NORMAL);
            }
            else
            {
                // Example: nNewId 3006 with a critical bonus of 2 jumps to 3008 if that row
                // exists; otherwise it stays at 3006.
                Tab_LingGangXuLing vNewXuLingData = DataInstance<Tab_LingGangXuLing>.Instance.GetDataById(nCriticalLvAdd + nNewId);
                if(vNewXuLingData != null)
                {
                    nNewId = nCriticalLvAdd + nNewId;
                }
            }

            UpdateLingGangXuLing(nType, nNewId);
            ReCalculateProperty(ERefeshAttrType.ERAT_LingGangSkillReset);

            GC_LingGangXuLingLevelUp_Ret vMsg = new GC_LingGangXuLingLevelUp_Ret();
            vMsg.Id = nNewId;
            vMsg.Type = nType;
            vMsg.Success = bSucceed;
            vMsg.LingWuCount = vLingGangLingYunLv.LingWuCount;
            GetPlayer().SendMessage(vMsg);

            LogSystem.PlayerDevelopment.Info("[LingGangXuLingLevelUp] Account: {0} ,GuidId: {1}, Level: {2}, VipLvl: {3}, oldId: {4}, newId: {5},LingWuCount:{6}",
                GetPlayer().GetObjLogin().Account,
                GetGuid().m_lGuid,
                Level,
                GetVipLvl(),
                nId,
                nNewId,
                vLingGangLingYunLv.LingWuCount);
            if (bSucceed)
            {
                // Only successful upgrades to a level that is a multiple of 100 are announced.
                // Example: id 3100 broadcasts level 100.
                if(nNewId % 100 == 0)
                    ChatOperator.SendSystemBroadCast(3501, ESystemMessageType.ESMT_World, false, false , GetName(), GetLingGangXuLingName(nType), (nNewId % 1000).ToString());
            }
        }

        /// <summary>
        /// Buys the row's item for the player's class, inside the server's sale window. Money is
        /// taken first, then a purchase record with buy time NowTime and state 0 is stored, the
        /// item is created and a world broadcast names the refund period. The stored record is what
        /// LingYuanGouGetReward later redeems.
        /// </summary>
        public void LingYuanGouBuy(int id)
        {
            Tab_PurchaseAndRestitut vData = DataInstance<Tab_PurchaseAndRestitut>.Instance.GetDataById(id);
            if (vData == null)
                return;
            if(ServerConfig.Instance.LingYuanGouStartTime > DateTime.Now || ServerConfig.Instance.LingYuanGouEndTime < DateTime.Now)
            {
                SendServerTips("#{1669193}", ETipsType.NORMAL);
                return;
            }
            SMDLingYuanGou data = null;
            if(LingYuanGouList.Count > 0)
            {
                data = LingYuanGouList.Find(p => p.Id == id);
            }
            // Together with the next check, any existing record for this row rejects the purchase,
            // whatever its buy time. Each row can be bought once.
            if(data != null && data.buytime < ServerConfig.Instance.LingYuanGouStartTime.Day)
            {
                SendServerTips("#{1662498}", ETipsType.NORMAL);
                return;
            }
            if (data != null && data.buytime >= ServerConfig.Instance.LingYuanGouStartTime.Day)
            {
                SendServerTips("#{1662498}", ETipsType.NORMAL);
                return;
            }
            // The item list holds one entry per class, indexed by MenPai / 10 - 1. Example: MenPai
            // 20 picks index 1.
            Tab_CommonItem currItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vData.ItemIDList[MenPai / 10 - 1]);
            if (currItem == null)
                return;
            if(ItemOperator.CheckItemBagFull(this, vData.ItemIDList[MenPai / 10 - 1], 1, currItem))
            {
                SendServerTips("#{11636}", ETipsType.NORMAL);
                return;
            }
            if (!CanDelMoney((MONEYTYPE)vData.CostType, vData.CostNum))
            {
                SendServerTips("#{3103}", ETipsType.NORMAL);
                return;
            }
            DelMoney((MONEYTYPE)vData.CostType, vData.CostNum, EMoneySource.EMS_LingYuanGou);
            // The amount spent is also added to the daily DuoBao integral.
            AddDuoBaoIntegral(EDuoBaoType.EDBT_Daily, vData.CostNum);
            data = new SMDLingYuanGou();
            data.Id = id;
            data.buytime = NowTime;
            data.state = 0;
            LingYuanGouList.Add(data);
            ItemOperator.CreateItemToBag(this, vData.ItemIDList[MenPai / 10 - 1], 1, true, EItemSource.ES_LingYuanGou, false);
            GC_LingYuanGouBuy_Ret v = new GC_LingYuanGouBuy_Ret();
            v.id = id;
            v.time = data.buytime;
            GetPlayer().SendMessage(v);
            List<UrlData> mUrlDataList2= new List<UrlData>();
            mUrlDataList2.Add(ChatOperator.CreateUrlData(GetName(), EChatUrlType.Player, null, GetGuid().m_lGuid.ToString()));
            ChatOperator.SendSystemBroadCast(4001, ESystemMessageType.ESMT_World, false, false, null, -1, mUrlDataList2, GetName(), currItem.Name, vData.RestituteTime.ToString());
            LogSystem.BeHavior.Info("[LingYuanGouBuy]: Account: {0}, Guid: {1}, PlayerName: {2},  ItemId: {3}, cost ={4} index ={5} ", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid,
                GetName(), vData.ItemIDList[MenPai / 10 - 1], vData.CostNum, id);
        }
        /// <summary>
        /// Refunds a purchase's full cost once its refund period has passed. It needs a stored
        /// record for the row, a state other than 1, and at least RestituteTime days since the buy
        /// time. State 1 marks it claimed, so a second claim is refused.
        /// </summary>
        public void LingYuanGouGetReward(int id)
        {
            Tab_PurchaseAndRestitut vData = DataInstance<Tab_PurchaseAndRestitut>.Instance.GetDataById(id);
            if (vData == null)
                return;
            SMDLingYuanGou data = null;
            if (LingYuanGouList.Count > 0)
            {
                data = LingYuanGouList.Find(p => p.Id == id);
            }
            if (data == null)
            {
                SendServerTips("#{2080003}", ETipsType.NORMAL);
                return;
            }
            if (data.state == 1)
            {
                SendServerTips("#{2020134}", ETipsType.NORMAL);
                return;
            }
            // RestituteTime is in days and NowTime in milliseconds. The 24L literal makes the
            // product a long. Example: 7 days is 604,800,000 ms.
            if (NowTime - data.buytime < vData.RestituteTime*24L*3600*1000)
            {
                SendServerTips("#{12005005}", ETipsType.NORMAL);
                return;
            }
            // The record is marked claimed before money is added, so the refund is paid once.
            data.state = 1;
            AddMoney((MONEYTYPE)vData.CostType, vData.CostNum, EMoneySource.EMS_LingYuanGou);
            GC_LingYuanGouGetReward_Ret  v = new GC_LingYuanGouGetReward_Ret();
            v.id = id;
            v.result = 0;
            GetPlayer().SendMessage(v);

            ChatOperator.SendSystemBroadCast(4002, ESystemMessageType.ESMT_World, false, false, GetName());
            LogSystem.BeHavior.Info("[LingYuanGouGetReward]: Account: {0}, Guid: {1}, PlayerName: {2},  ItemId: {3}, cost ={4} index ={5} ", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid,
                 GetName(), vData.ItemIDList[MenPai / 10 - 1], vData.CostNum, id);
        }
        /// <summary>
        /// Runs one suit action for one suit category, after the category's function-open check.
        /// The meaning of param depends on the action: a part id for Upgrade and a slot position
        /// for Activate and Deactivate. Unknown actions are ignored.
        /// </summary>
        public void HandleMaiDianRequest(int maidian, int action, int suitId, int param)
        {
            bool funcOpen = IsOpenFunction(maidian, true);
            if (!funcOpen)
            {
                return;
            }

            var data = GetMaiDianData(maidian);
            switch ((EMaiDianAction)action)
            {
                case EMaiDianAction.Sync:
                    SyncMaiDianData(data, action, suitId);
                    break;

                case EMaiDianAction.Upgrade:
                    UpgradeMaiDianPart(data, suitId, param);
                    break;

                case EMaiDianAction.Unlock:
                    UnlockMaiDianSuit(data, suitId);
                    break;

                case EMaiDianAction.Activate:
                    ActivateMaiDianSuit(data, suitId, param);
                    break;

                case EMaiDianAction.Deactivate:
                    DeactivateMaiDianSuit(data, param);
                    break;
            }
        }

        /// <summary>
        /// Sends the client the whole category record with the action details, so the client can
        /// replace its copy instead of applying changes.
        /// </summary>
        public void SyncMaiDianData(SMDMaiDianData data, int action, int suitId, int param = 0)
        {
            GC_MaiDianSuit_Ret vMsg = new GC_MaiDianSuit_Ret{
                MaiDian = data.MaiDian,
                Action = action,
                Param = param,
                SuitId = suitId,
                Data = data,
            };

            GetPlayer().SendMessage(vMsg);
        }

        /// <summary>
        /// Raises one part of a suit by one level, paying the item cost of the part's current row.
        /// Both the current row and the next one must exist, so the last row sets the maximum. If
        /// the suit is already unlocked, its level is recomputed and the passive skill swapped when
        /// it changes. Properties are then recomputed and the client synced.
        /// </summary>
        void UpgradeMaiDianPart(SMDMaiDianData data, int suitId, int partId)
        {
            if (!IsSuitEnabled(data, suitId))
            {
                return;
            }

            // This check runs before the get-or-create lookups below, so a part from another suit
            // is never recorded under this one.
            if (!IsMaiDianPartOfSuit(suitId, partId))
            {
                return;
            }

            SMDMaiDianSuit suit  = GetMaiDianSuit(data, suitId);
            SMDMaiDianPart part  = GetMaiDianPart(suit, partId);

            var prePartData = DataInstance<Tab_MaiDianPart>.Instance.GetDataById(GetMaiDianPartTableId(partId, part.Level));
            var nxtPartData = DataInstance<Tab_MaiDianPart>.Instance.GetDataById(GetMaiDianPartTableId(partId, part.Level + 1));
            if (prePartData == null || nxtPartData == null)
            {
                return;
            }

            int itemCount = GetItemBag().GetItemCountById(prePartData.PayItemID);
            // A short item count returns without a tip or message.
            if (itemCount < prePartData.PayItem)
            {
                return;
            }

            if (!ItemOperator.DeleteItemById(this, prePartData.PayItemID, EItemDel.IR_MaiDianPartUpgrade, prePartData.PayItem))
            {
                return;
            }

            part.Level += 1;

            // A locked suit (level 0) keeps level 0 here; it only gains a level through the Unlock
            // action.
            if (suit.Level > 0)
            {
                int lastLv = suit.Level;
                LevelupMaiDianSuit(suit);
                RefreshMaiDianSuitSkill(suitId, suit.Level, lastLv);
            }

            ReCalculateProperty(ERefeshAttrType.ERAT_LingGangSkillReset);

            SyncMaiDianData(data, (int)EMaiDianAction.Upgrade, suitId, partId);
        }

        /// <summary>
        /// Tries to raise a suit from its parts' levels. If it still has level 0, the player gets a
        /// tip and no sync. Otherwise the skill and properties are refreshed only if the level
        /// changed, and the client is synced either way.
        /// </summary>
        void UnlockMaiDianSuit(SMDMaiDianData data, int suitId)
        {
            if (!IsSuitEnabled(data, suitId))
            {
                return;
            }

            SMDMaiDianSuit suit = GetMaiDianSuit(data, suitId);
            int lastLv = suit.Level;

            LevelupMaiDianSuit(suit);

            if (suit.Level == 0)
            {
                SendServerTips("#{30079006}", ETipsType.NORMAL);
            }
            else
            {
                if (lastLv != suit.Level)
                {
                    RefreshMaiDianSuitSkill(suitId, suit.Level, lastLv);
                    ReCalculateProperty(ERefeshAttrType.ERAT_LingGangSkillReset);
                }

                SyncMaiDianData(data, (int)EMaiDianAction.Unlock, suitId);
            }
        }

        /// <summary>
        /// Puts an unlocked suit into an active slot, then recomputes properties, syncs the owner
        /// and broadcasts the new look.
        /// </summary>
        void ActivateMaiDianSuit(SMDMaiDianData data, int suitId, int position)
        {
            if (!IsSuitEnabled(data, suitId))
            {
                return;
            }

            if (!TryActivateMaiDianSuit(data, suitId, position))
            {
                return;
            }

            ReCalculateProperty(ERefeshAttrType.ERAT_LingGangSkillReset);
            SyncMaiDianData(data, (int)EMaiDianAction.Activate, suitId);
            BroadcastMaiDianAppearance();
        }

        /// <summary>
        /// Clears one slot to 0 but keeps the list length, so the other slot positions do not
        /// shift. Properties are not recomputed here.
        /// </summary>
        void DeactivateMaiDianSuit(SMDMaiDianData data, int position)
        {
            if (position < 0 || position >= data.ActiveSuit.Count)
            {
                return;
            }

            data.ActiveSuit[position] = 0;

            SyncMaiDianData(data, (int)EMaiDianAction.Deactivate, 0, position);
            BroadcastMaiDianAppearance();
        }

        /// <summary>
        /// Computes a suit's level from its parts and only ever raises it. A suit whose part
        /// records do not match its table's item count is left alone. The top level is the highest
        /// 1-based index with a positive skill id. Hundred-level suits get one level per 20 levels
        /// of their weakest part, plus one. Example: weakest part 45 gives 45 / 20 + 1 = 3, capped
        /// at the top. Other suits take the weakest part's level, capped at the top.
        /// </summary>
        void LevelupMaiDianSuit(SMDMaiDianSuit suit)
        {
            Tab_MaiDianSuit suitData = DataInstance<Tab_MaiDianSuit>.Instance.GetDataById(suit.Id);
            if (suitData == null)
            {
                return;
            }
            if (suit.Parts.Count != suitData.ItemList.Count)
            {
                return;
            }

            if (suitData.IsLevelHundred)
            {
                int maxSuitLv = 0;
                for (int i = 0; i < suitData.SkillList.Count; ++i)
                {
                    if (suitData.SkillList[i] > 0)
                    {
                        maxSuitLv = Math.Max(maxSuitLv, i + 1);
                    }
                }

                int minPartLv = Int32.MaxValue;
                foreach (var part in suit.Parts)
                {
                    minPartLv = Math.Min(minPartLv, part.Level);
                }
                // A part at level 0 keeps a hundred-level suit locked.
                if (minPartLv < 1)
                {
                    return;
                }

                int curLv = Math.Min(minPartLv / 20 + 1, maxSuitLv);
                if (curLv < suit.Level)
                {
                    return;
                }
                suit.Level = curLv;
            }
            else
            {
                int curLv = 0;
                for (int i = 0; i < suitData.SkillList.Count; ++i)
                {
                    if (suitData.SkillList[i] > 0)
                    {
                        curLv = Math.Max(curLv, i + 1);
                    }
                }

                foreach (var part in suit.Parts)
                {
                    curLv = Math.Min(curLv, part.Level);
                }
                // A result below the current level is ignored, so suit level never goes down here.
                if (curLv < 1 || curLv < suit.Level)
                {
                    return;
                }
                suit.Level = curLv;
            }
        }

        /// <summary>
        /// Tells the zone which rule aura (the first active slot) and which LingJiang slots are
        /// shown; the scene call is skipped when there is no scene.
        /// </summary>
        void BroadcastMaiDianAppearance()
        {
            GC_BroadCastAttr message = new GC_BroadCastAttr{
                ObjId = ObjId,
            };

            var ruleData = GetMaiDianData((int)EMaiDianType.Rule);
            if (ruleData.ActiveSuit.Count > 0)
            {
                message.RuleAura = ruleData.ActiveSuit[0];
            }

            var lingjiangData = GetMaiDianData((int)EMaiDianType.LingJiang);
            message.LingJiang.AddRange(lingjiangData.ActiveSuit);

            GetScene()?.BroadCast(message, ZoneID);
        }

        /// <summary>
        /// Writes suitId into the category's active list. It returns false when the suit is locked,
        /// already active in this category, in a bad slot, or blocked by VIP level. Rule and Mirage
        /// keep one active suit and replace it. LingJiang has two slots, 0 and 1; slot 1 needs a
        /// configured VIP level, defaulting to 6. Other categories never activate.
        /// </summary>
        bool TryActivateMaiDianSuit(SMDMaiDianData data, int suitId, int position)
        {
            // This get-or-create lookup adds an empty record for an unknown suit, and that record
            // then fails the level check.
            SMDMaiDianSuit suit = GetMaiDianSuit(data, suitId);
            if (suit.Level < 1)
            {
                return false;
            }

            if (data.ActiveSuit.Contains(suitId))
            {
                return false;
            }

            if (data.MaiDian == (int)EMaiDianType.Rule)
            {
                data.ActiveSuit.Clear();
                data.ActiveSuit.Add(suitId);
                return true;
            }
            else if (data.MaiDian == (int)EMaiDianType.LingJiang)
            {
                if (position < 0 || position >= 2)
                {
                    return false;
                }

                var openVipData = DataInstance<Tab_ClientConfig>.Instance.GetDataById((int)EClientConfigKey.Treasure_LingJiangCol2Vip);
                int openVipLevel = openVipData?.Param ?? 6;
                if (position == 1 && GetVipLvl() < openVipLevel)
                {
                    SendServerTips("#{3115}", ETipsType.NORMAL);
                    return false;
                }

                // Pads with zeros so that setting slot 1 works even when slot 0 has never been
                // used.
                while (data.ActiveSuit.Count <= position)
                {
                    data.ActiveSuit.Add(0);
                }
                data.ActiveSuit[position] = suitId;
                return true;
            }
            else if (data.MaiDian == (int)EMaiDianType.Mirage)
            {
                data.ActiveSuit.Clear();
                data.ActiveSuit.Add(suitId);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Part ids share a thousand-block with their level rows. Example: part 5003 at level 7
        /// maps to row 5007.
        /// </summary>
        int GetMaiDianPartTableId(int partId, int level)
        {
            return partId / 1000 * 1000 + level;
        }

        /// <summary>
        /// A part belongs to a suit if one of the suit's items is in the same thousand-block.
        /// </summary>
        private bool IsMaiDianPartOfSuit(int suitId, int partId)
        {
            Tab_MaiDianSuit suitData = DataInstance<Tab_MaiDianSuit>.Instance.GetDataById(suitId);
            if (suitData == null)
            {
                return false;
            }
            for (int i = 0; i < suitData.ItemList.Count; i++)
            {
                if (suitData.ItemList[i] / 1000 == partId / 1000)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the stored suit record, and creates and stores a new one if none exists. Callers
        /// can count on a non-null result, but the lookup changes the saved data.
        /// </summary>
        SMDMaiDianSuit GetMaiDianSuit(SMDMaiDianData data, int suitId)
        {
            SMDMaiDianSuit suit = null;
            foreach (var item in data.Suits)
            {
                if (item.Id == suitId)
                {
                    suit = item;
                    break;
                }
            }

            if (suit == null)
            {
                suit = new SMDMaiDianSuit { Id = suitId };
                data.Suits.Add(suit);
            }

            return suit;
        }

        /// <summary>
        /// Same get-or-create behaviour as GetMaiDianSuit, applied to parts within one suit.
        /// </summary>
        SMDMaiDianPart GetMaiDianPart(SMDMaiDianSuit suit, int partId)
        {
            SMDMaiDianPart part = null;
            foreach (var item in suit.Parts)
            {
                if (item.Id == partId)
                {
                    part = item;
                    break;
                }
            }

            if (part == null)
            {
                part = new SMDMaiDianPart { Id = partId };
                suit.Parts.Add(part);
            }

            return part;
        }

        /// <summary>
        /// Adds the attribute list of each part at level 1 or above, across all categories and
        /// suits, whether or not the suit is active.
        /// </summary>
        void CalculateMaiDianSuitAttr()
        {
            var maidianList = GetMaiDianList();
            foreach (var maidianData in maidianList)
            {
                foreach (var suitData in maidianData.Suits)
                {
                    foreach (var part in suitData.Parts)
                    {
                        if (part.Level < 1)
                        {
                            continue;
                        }

                        var gemData = DataInstance<Tab_MaiDianPart>.Instance.GetDataById(GetMaiDianPartTableId(part.Id, part.Level));
                        if (gemData == null)
                        {
                            continue;
                        }

                        AddPropList(gemData.AttributeIDList, gemData.AttributeValueList);
                    }
                }
            }
        }

        /// <summary>
        /// A suit can be used if the player holds the pay item of any of its part rows. Otherwise
        /// the table condition applies: a minimum level or days since server open. Condition types
        /// not listed leave it false. As a fallback, a suit with any part already above level 0
        /// stays usable.
        /// </summary>
        bool IsSuitEnabled(SMDMaiDianData data, int suitId)
        {
            Tab_MaiDianSuit suitData = DataInstance<Tab_MaiDianSuit>.Instance.GetDataById(suitId);
            if (suitData == null)
            {
                return false;
            }

            for (int i = 0; i < suitData.ItemList.Count; i++)
            {
                Tab_MaiDianPart partData = DataInstance<Tab_MaiDianPart>.Instance.GetDataById(suitData.ItemList[i]);
                if (partData == null)
                {
                    continue;
                }

                if (GetItemBag().GetItemCountById(partData.PayItemID) > 0)
                {
                    return true;
                }
            }

            bool condition = false;
            switch ((EMaiDianConditionType)suitData.Switch)
            {
                case EMaiDianConditionType.Level: 
                    condition = Level >= suitData.Conditon;
                    break;
                case EMaiDianConditionType.OpenServerDay:
                    condition = TimeCheck.IsAfterDays(DBConfig.ServerOpenTime, suitData.Conditon);
                    break;
            }

            if (!condition)
            {
                for (int i = 0; i < data.Suits.Count; i++)
                {
                    if (data.Suits[i].Id == suitId)
                    {
                        for (int j = 0; j < data.Suits[i].Parts.Count; j++)
                        {
                            if (data.Suits[i].Parts[j].Level > 0)
                            {
                                condition = true;
                                break;
                            }
                        }
                        break;
                    }
                }
            }
            return condition;
        }

        /// <summary>
        /// Swaps the suit's passive skill from the previous level's entry to the current one. Equal
        /// levels do nothing. A current level outside the skill list returns before anything is
        /// removed. A preLv of 0 means there is no previous skill to remove, as at login.
        /// </summary>
        private void RefreshMaiDianSuitSkill(int suitId, int currLv, int preLv = 0)
        {
            if (currLv == preLv)
            {
                return;
            }

            Tab_MaiDianSuit suitData = DataInstance<Tab_MaiDianSuit>.Instance.GetDataById(suitId);
            if (suitData == null)
            {
                return;
            }

            int skillIndex = currLv - 1;
            if (skillIndex < 0 || skillIndex >= suitData.SkillList.Count)
            {
                return;
            }
            
            if(preLv > 0 && suitData.SkillList.Count > preLv - 1)
            {
                RemovePassiveSkill(suitData.SkillList[preLv - 1], true);
            }
            AddNewPassiveSkill(suitData.SkillList[skillIndex], true);
        }

        /// <summary>
        /// Adds the passive skill of each unlocked suit again at login. It passes 0 as the previous
        /// level so nothing is removed.
        /// </summary>
        private void MaiDianSuitOnLogin()
        {
            var maidianList = GetMaiDianList();
            foreach (var maidianData in maidianList)
            {
                foreach (var suitData in maidianData.Suits)
                {
                    if (suitData.Level < 1)
                    {
                        continue;
                    }

                    RefreshMaiDianSuitSkill(suitData.Id, suitData.Level, 0);
                }
            }
        }

        /// <summary>
        /// Returns the first active slot of a category, or 0 when no suit is active.
        /// </summary>
        public int GetMaiDianActiveSuit(int maidian)
        {
            int styleId = 0;
            var maidianData = GetMaiDianData(maidian);
            if (maidianData.ActiveSuit.Count > 0)
            {
                styleId = maidianData.ActiveSuit[0];
            }
            return styleId;
        }
        //===========mail==================
        void CreateVirtualMails()
        {
            // Sends the mail with template id 29 to this player.
            MailOperator.SendMailById(GetGuid().m_lGuid, 29);
        }

        /// <summary>
        /// Loads the player's mail in the background. When the task finishes, the callback clears
        /// the local copy, refills it only on success, and sends it to the client. A failed load
        /// therefore sends an empty list.
        /// </summary>
        void RefreshMails()
        {
            RefreshMailTask vRefreshMailTask = new RefreshMailTask();
            vRefreshMailTask.PlayerId = GetGuid().m_lGuid;
            vRefreshMailTask.Commit(GetGuid().m_lGuid, () =>{
                GetMailData().Clear();
                if (vRefreshMailTask.Result == OperateResult.RE_SUCCESS )
                {
                    GetMailData().AddRange(vRefreshMailTask.Mails);
                }
                GC_Sync_MailData data = new GC_Sync_MailData();
                if (GetMailData().Count != 0)
                {
                    data.Mails.AddRange(GetMailData());
                }
                else
                {
                    data.Mails.Clear();
                }
                GetPlayer().SendMessage(data);
            });
        }

        void CleanUpMails()
        {
            CleanUpMailTask vTask = new CleanUpMailTask();
            vTask.PlayerId = GetGuid().m_lGuid;
            // The cleanup task is committed with 0 instead of the player guid used by
            // RefreshMails.
            vTask.Commit(0);
        }

        void ClearVipInfo()
        {
            // A player with VIP level 0 but a nonzero VIP time has the recharge flag turned off.
            if (GetVipLvl() == 0 && GetVipTime() != 0)
            {
                SetMissionMF(EMissionFlagId.RechargeLPActivate, false);
            }
        }
        public void GetActivityMail()
        {

        }
    }
}
