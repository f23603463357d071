/*
 * Holds the default behaviour for using an item; subclasses override it and usually call the base
 * methods first. CanUseItem runs a chain of checks, sends a message on most failures, and clears
 * the confirmation flag once it gets past that step. CheckCount trims a requested count to what
 * the item allows, OnUseItem records usage counters and cooldowns, and ConsumeItem removes the
 * item when it is destroyable. A usage limit lives in one mission-data integer as period key * 100
 * + uses, and CheckUseLimitData resets the uses when the period key changes.
 */
using System;
using System.Globalization;
using System.Linq;

namespace Shark
{
    //使用道具触发的逻辑
    public class ItemLogic
    {
        //是否能使用
        public virtual bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            //错误提示
            if (vUser.GetLevel() < vItemInfo.MinLevelRequire)
            {
                vUser.SendOperateResult(OperateResult.OR_USEITEM_LIMIT_MINLEVEL);
                return false;
            }
            if (vUser.GetLevel() > vItemInfo.MaxLevelRequire)
            {
                vUser.SendOperateResult(OperateResult.OR_USEITEM_LIMIT_MAXLEVEL);
                return false;
            }

            if (vItemInfo.MinYuanShenLevel > 0 && vUser.YuanShenLevel < vItemInfo.MinYuanShenLevel)
            {
                vUser.SendServerTips(ServerHelper.GetServerTipsStr("#{650009}", vItemInfo.MinYuanShenLevel.ToString()));
                return false;
            }

            //特殊检查
            if ((int)EMissionDataId.EMD_ItemUseLimitMin <= vItemInfo.LimitMDId && vItemInfo.LimitMDId <= (int)EMissionDataId.EMD_ItemUseLimitMax)
            {
                int nValue = vUser.GetMissionMD((EMissionDataId)vItemInfo.LimitMDId);
                //检查日期
                nValue = CheckUseLimitData(nValue, (EItemUseLimitType)vItemInfo.UseLimitType);

                // Only the low two digits are the use count, so this passes while at least one use
                // remains. For example, a stored 512303 with UseLimitNum 3 gives 3 >= 3 and fails.
                if (nValue % 100 >= vItemInfo.UseLimitNum)
                {
                    vUser.SendOperateResult(OperateResult.OR_USEITEM_LIMIT_DAY);
                    return false;
                }
            }

            //有cd时间
            if (vItemInfo.CooldownId != -1)
            {
                int nCDTime = vUser.GetCdTime(vItemInfo.CooldownId);
                // Any remaining cooldown fails the check. For item Id 102000001 it fails without
                // sending the cooldown message.
                if (nCDTime > 0)
                {
                    //冷却宠物特殊判断
                    if (vItemInfo.Id != 102000001)
                    {
                        vUser.SendOperateResult(OperateResult.OR_USEITEM_USING_COOLDOWN);
                    }

                    return false;
                }
                //有cd时间严格限制同时使用的个数
                if (nCount > 1)
                {
                    // Fails without sending any message, unlike the cooldown failure above.
                    return false;
                }
            }

            //检查是否需要确认
            GCConfirmType nGCConfirmType = GetConfirmType(vUser,vItemInfo);
            // If a confirmation is required and not yet given, the dialog is shown and this
            // attempt fails. Otherwise the flag is cleared, so one confirmation covers one use,
            // and it is cleared even if the batch check below then fails.
            if (nGCConfirmType != GCConfirmType.BU_CONFIRM && !vUser.ConfirmOk_UseItem)
            {
                vUser.ShowConfirmUI(nGCConfirmType, vItemInfo.Id, nCount, -1);
                return false;
            }
            else
            {
                vUser.ConfirmOk_UseItem = false;
            }
            //检查道具数量
            if (nCount > 1 && !vItemInfo.IsCanBatchUse)
            {
                return false;
            }
            return true;
        }

        //是否有确认框
        public virtual GCConfirmType GetConfirmType(Obj_User vUser, Tab_CommonItem vItemInfo)
        {
            // The base never asks for confirmation; an override returning another type makes
            // CanUseItem show the dialog.
            return GCConfirmType.BU_CONFIRM;
        }

        //根据道具，根据设定，自动检查数量并返回，减少网络流量
        public virtual int CheckCount(Obj_User vUser, int nCount, Tab_CommonItem vItemInfo)
        {
            int nCanCount = nCount;

            if (!vItemInfo.IsCanBatchUse)
            {//非批量道具，永远返回1
                nCanCount = 1;
            }
            else if (vItemInfo.CooldownId > 0)
            {
                nCanCount = 1;
            }            
            else if ((int)EMissionDataId.EMD_ItemUseLimitMin <= vItemInfo.LimitMDId && vItemInfo.LimitMDId <= (int)EMissionDataId.EMD_ItemUseLimitMax)
            {
                int nValue = vUser.GetMissionMD((EMissionDataId)vItemInfo.LimitMDId);
                //检查日期
                nValue = CheckUseLimitData(nValue, (EItemUseLimitType)vItemInfo.UseLimitType);
                // The uses left in the current period cap the count. For example, nCount 10,
                // UseLimitNum 5 and 3 already used give min(10, 2) = 2; once the limit is reached
                // the result is 0 or less.
                nCanCount = Math.Min(nCanCount, vItemInfo.UseLimitNum - nValue % 100);
            }

            return nCanCount;
        }

        //检查使用数量
        private int CheckUseLimitData(int nLimitData, EItemUseLimitType eType)
        {
            // Returns the stored value unchanged while it belongs to the current period. Otherwise
            // it returns the current key * 100, which has a use count of 0: a stored 512303 with a
            // new day key 5124 becomes 512400. EIULT_All and any other type never reset.
            switch (eType)
            {
                case EItemUseLimitType.EIULT_Day:
                    {
                        int nToday = TimeCheck.CheckRefreshTime(0, ERefreshType.ERT_Day);//初始0，今天任意值
                        if (nToday != nLimitData / 100)
                        {
                            nLimitData = nToday * 100;
                        }
                    }
                    break;
                case EItemUseLimitType.EIULT_Week:
                    {
                        // The week key is the two-digit year * 100 plus the week number under the
                        // current culture's calendar rules. For example, a year ending in 25 with
                        // week 7 gives 2507.
                        int nWeek = (DateTime.Now.Year % 100) * 100 + DateTimeFormatInfo.CurrentInfo.Calendar.GetWeekOfYear(DateTime.Now, DateTimeFormatInfo.CurrentInfo.CalendarWeekRule, DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek);
                        if (nWeek != nLimitData / 100)
                        {
                            nLimitData = nWeek * 100;
                        }
                    }
                    break;
                case EItemUseLimitType.EIULT_All:
                    break;
            }
           
            return nLimitData;
        }

        //使用道具
        public virtual void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            // Normalising first makes the first use in a new period count from 0: a stale value is
            // replaced by key * 100 before nCount is added.
            if ((int)EMissionDataId.EMD_ItemUseLimitMin <= vItemInfo.LimitMDId && vItemInfo.LimitMDId <= (int)EMissionDataId.EMD_ItemUseLimitMax)
            {
                int nValue = vUser.GetMissionMD((EMissionDataId)vItemInfo.LimitMDId);
                //检查日期
                nValue = CheckUseLimitData(nValue, (EItemUseLimitType)vItemInfo.UseLimitType);
                nValue += nCount;
                vUser.SetMissionMD((EMissionDataId)vItemInfo.LimitMDId, nValue);
            }

            // Starts the cooldown that CanUseItem later reads through GetCdTime.
            if (vItemInfo.CooldownId != -1)
            {
                vUser.UpdateCdTime(vItemInfo.CooldownId);
            }

            //大排档吃东西设置成就

            if (vItemInfo.Id == 102101104)
            {
                // Extra bookkeeping for item Id 102101104 only, scaled by nCount.
                vUser.Achievement_OnDinnerFood(nCount);
                vUser.SetEternalTreasureMd((int)EEternalTreasureType.EET_COING, nCount);
            }
        }

        //消耗道具
        public virtual bool ConsumeItem(Obj_User vUser, long nItemGuid, int nCount, Tab_CommonItem vItemInfo, bool bSync = true)
        {
            bool bResult = false;
            //能否移除
            if (vItemInfo.IsDestory)
            {
                bResult = ItemOperator.DeleteItemByGuid(vUser, nItemGuid, EItemDel.EID_USEITEM, nCount, bSync);
            }
            else
            {
                bResult = true;
            }

            return bResult;
        }
    }
}
