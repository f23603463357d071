/*
 * Runs the server side of several player activities on the user object: wishes that pay out
 * silver, experience or XingHun currency, king worship with drop-box gifts, a level-gated item
 * collection exchange, and the YunGou purchase flow. Wish limits live in mission data slots that
 * pack a day value and a count as day*Level_Max+count. Each entry point first passes the stored
 * day through TimeCheck.CheckRefreshTime and rewrites the slot as newDay*Level_Max when the day
 * changed, which zeroes the count. Free wish charges regenerate in UpdateWishCount from the
 * due-time fields NextFreeWishTime and NextFreeXHWishTime; callers then spend a charge or charge
 * bound diamonds from a price list. YunGou purchases take the money first and then queue a task to
 * the YUN_GOU_TASK service, and PreBuyYunGouRet, BuySuperRet and ResetOncePeriodYunGouRetData take
 * the service's results.
 */
using System;
using System.Collections.Generic;
using CoreLib;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 许愿
        /// <summary>
        /// Entry point for a wish request: m_Type selects both the WishBase row and the branch, and
        /// on success WishMsgRet reports the type to the client. Every early return, including each
        /// limit or money failure, sends no WishMsgRet.
        /// </summary>
        public void GetWishAward(EWishAwaryType m_Type)
        {
            Tab_WishBase vWish = DataInstance<Tab_WishBase>.Instance.GetDataById((int)m_Type);
            if (vWish == null)
            {
                return;
            }
            // Common wish: a free charge from CommonWishEveryDay is spent first. Only without one
            // is a bound-diamond price charged, counted in the packed CommonWish slot and capped
            // per VIP level by VIPLimit row 4.
            if (m_Type == EWishAwaryType.Wish)
            {
                bool bRet = false;
                Tab_VIPLimit vVip = DataInstance<Tab_VIPLimit>.Instance.GetDataById(4);
                if (vVip == null)
                {
                    return;
                }
                System.DateTime vTime = new System.DateTime(NextFreeWishTime);

                // Packed slot: the quotient is the stored day and the remainder is the count. If
                // Level_Max were 100, a stored 705 would mean day 7 with 5 paid wishes; on a new
                // day the slot becomes newDay*100, so the count restarts at 0.
                int nDayVal = GetMissionMD(EMissionDataId.CommonWish) / Level_Max;
                int nTmpDayVal = TimeCheck.CheckRefreshTime(nDayVal, ERefreshType.DAY);
                if (nTmpDayVal != nDayVal)
                {
                    SetMissionMD(EMissionDataId.CommonWish, nTmpDayVal * Level_Max);
                }

                // Charges are regenerated before the free counter is read, so charges earned since
                // the last request can be used now.
                UpdateWishCount(vWish, EWishAwaryType.Wish);
                int missionVal = GetMissionMD(EMissionDataId.CommonWishEveryDay);
                if (missionVal > 0)
                {
                    SetMissionMD(EMissionDataId.CommonWishEveryDay, missionVal - 1);
                    bRet = true;
                    // When the counter was full, UpdateWishCount stopped moving NextFreeWishTime,
                    // so its due time may be long past, and the cooldown restarts from now
                    // instead. With GratisCount 3, a counter of 3 becomes 2 and the next charge is
                    // due one FreeWishCd from now. A counter of 2 becomes 1 and the existing due
                    // time is kept.
                    if (missionVal >= vWish.GratisCount)
                    {
                        // FreeWishCd is in seconds; multiplying by TicksPerSecond gives the span
                        // in 100-nanosecond ticks, the unit NextFreeWishTime is stored in.
                        long dwTimeInterval = (long)ServerConfig.Instance.FreeWishCd * TimeSpan.TicksPerSecond;
                        System.TimeSpan vSpan = new System.TimeSpan(dwTimeInterval);
                        NextFreeWishTime = (System.DateTime.Now + vSpan).Ticks;
                    }
                }

                int wishVal = GetMissionMD(EMissionDataId.CommonWish) % Level_Max;
                // Paid wishes are allowed while today's paid count is below the VIPList entry for
                // the player's VIP level, and a spent free charge bypasses the limit. GetVipLvl is
                // used directly as an index, so VIPList needs an entry for every VIP level.
                if (wishVal < vVip.VIPList[GetVipLvl()] || bRet)
                {
                    if (!bRet)
                    {
                        // Counts past the end of the price list keep paying the last price. With
                        // prices [10, 20, 50], the sixth paid wish uses index 2 and costs 50.
                        if (wishVal >= vWish.ConsumMoneyList.Count)
                        {
                            wishVal = vWish.ConsumMoneyList.Count - 1;
                        }

                        // A failed password-stage check returns without any tip; only a shortfall
                        // found by CanDelMoney tells the player.
                        if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BIND_DIAMOND, vWish.ConsumMoneyList[wishVal]))
                        {
                            return;
                        }

                        if (!CanDelMoney(MONEYTYPE.MONEY_BIND_DIAMOND, (long)vWish.ConsumMoneyList[wishVal], false, false))
                        {
                            SendServerTips("#{93118}");
                            return;
                        }

                        DelMoney(MONEYTYPE.MONEY_BIND_DIAMOND, (long)vWish.ConsumMoneyList[wishVal], EMoneySource.MONEY_Wish);

                        LogSystem.QiFu.Info(" Account: {0}, m_Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, QiFuType :{5}",
                            GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), DBConfig.WorldId, vWish.ConsumMoneyList[wishVal], 1);
                    }

                    // Free wishes are not counted toward the paid limit.
                    if (!bRet)
                    {
                        // Adding 1 to the packed value raises the count part and leaves the day
                        // part as it is while the count stays below Level_Max.
                        int wishCount = GetMissionMD(EMissionDataId.CommonWish);
                        SetMissionMD(EMissionDataId.CommonWish, wishCount + 1);
                    }

                    //永恒之源：指定服务器本日到达该ID，达成要求后可领取奖励
                    SetEternalTreasureMd(23, 1);
                    //整蛊节奖励： 本日内购买许愿一次(不区分免费和付费)，达成要求后可领取奖励
                    SetCarnivalRewardMD(12, 1);
                    //本日活动次数兑换，每达到要求，可兑换对应物品
                    SetActivityQmlhMD(5, 1);
                    //财宝聚集地任务（每日一次）
                    SetTreasurePlaceMissionMD(4, 1);

                    // DiyAddition counts every common wish and is not day-refreshed in this
                    // method, so the silver payout grows with it for up to AdditionCount steps.
                    // Take AwardMoney 1000, Addition 100 and AdditionCount 5: with 2 earlier
                    // wishes the payout is 1000 + 100*3 = 1300, and from the fifth wish on it
                    // stays at 1500.
                    int nAdditionCount = GetMissionMD(EMissionDataId.DiyAddition);
                    SetMissionMD(EMissionDataId.DiyAddition, nAdditionCount + 1);
                    int tmpAdditionCount = nAdditionCount + 1 >= vWish.AdditionCount ? vWish.AdditionCount : nAdditionCount + 1;
                    long nAdditionMoneyCount = vWish.AwardMoney + vWish.Addition * tmpAdditionCount;
                    AddMoney(MONEYTYPE.MONEY_YINZI, nAdditionMoneyCount, EMoneySource.MONEY_Wish);
                    Achievement_GoldWish(1);
                    AddPaintingMiss(EPaintingMissType.WISH, AchievementUpdateType.INCREASE, 1);
                    RefreshStarCraftMissionProgress(StarCraftMissionTriggerType.Wish, true, 1);
                }
                else
                {
                    // The limit is reached and no free charge was spent, so nothing is charged or
                    // granted and no reply goes out.
                    return;
                }
            }
            else if (m_Type == EWishAwaryType.Addition)
            {
                // Experience wish: free uses are counted in ExpWishTwoEveryDay against VIPLimit
                // row 33. Once those run out, paid uses go through ExpWishEveryDay against row 3.
                // Both slots use the same day*Level_Max+count packing and are day-refreshed before
                // use.
                int nDayVal = GetMissionMD(EMissionDataId.ExpWishTwoEveryDay) / Level_Max;
                int nTmpDayVal = TimeCheck.CheckRefreshTime(nDayVal, ERefreshType.DAY);
                if (nTmpDayVal != nDayVal)
                {
                    SetMissionMD(EMissionDataId.ExpWishTwoEveryDay, nTmpDayVal * Level_Max);
                }

                int nTmpWishCount = GetMissionMD(EMissionDataId.ExpWishTwoEveryDay) % Level_Max;
                Tab_VIPLimit vVip = DataInstance<Tab_VIPLimit>.Instance.GetDataById(33);
                if (vVip == null)
                {
                    return;
                }
                bool bRet = nTmpWishCount < vVip.VIPList[GetVipLvl()];

                // The ActivityBonus row for the player's level supplies the experience amount. If
                // it is missing, the method returns before anything is counted or charged.
                Tab_ActivityBonus vActive = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(Level);
                if (vActive == null)
                {
                    return;
                }
                if (bRet)
                {
                    LogSystem.QiFu.Info(" FreeQiFu Account: {0}, m_Guid: {1}, PlayerName: {2}, WorldId: {3}, QiFuType :{4}",
                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), DBConfig.WorldId, EWishAwaryType.Addition);

                    int nCount = GetMissionMD(EMissionDataId.ExpWishTwoEveryDay);
                    SetMissionMD(EMissionDataId.ExpWishTwoEveryDay, nCount + 1);
                }
                else
                {
                    Tab_VIPLimit vVip2 = DataInstance<Tab_VIPLimit>.Instance.GetDataById(3);
                    if (vVip2 == null)
                    {
                        return;
                    }
                    int nDayVal2 = GetMissionMD(EMissionDataId.ExpWishEveryDay) / Level_Max;
                    int nTmpDayVal2 = TimeCheck.CheckRefreshTime(nDayVal2, ERefreshType.DAY);
                    if (nTmpDayVal2 != nDayVal2)
                    {
                        SetMissionMD(EMissionDataId.ExpWishEveryDay, nTmpDayVal2 * Level_Max);
                    }
                    int nWishCount = GetMissionMD(EMissionDataId.ExpWishEveryDay) % Level_Max;
                    // Paid uses stop at the row 3 VIP limit. The same count then indexes the price
                    // list, clamped to its last entry as in the common wish.
                    if (nWishCount >= vVip2.VIPList[GetVipLvl()])
                    {
                        return;
                    }

                    if (nWishCount >= vWish.ConsumMoneyList.Count)
                    {
                        nWishCount = vWish.ConsumMoneyList.Count - 1;
                    }

                    if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BIND_DIAMOND, vWish.ConsumMoneyList[nWishCount]))
                    {
                        return;
                    }

                    if (!CanDelMoney(MONEYTYPE.MONEY_BIND_DIAMOND, (long)vWish.ConsumMoneyList[nWishCount], false, false))
                    {
                        SendServerTips("#{93118}");
                        return;
                    }

                    DelMoney(MONEYTYPE.MONEY_BIND_DIAMOND, (long)vWish.ConsumMoneyList[nWishCount], EMoneySource.MONEY_Wish);

                    LogSystem.QiFu.Info(" Account: {0}, m_Guid: {1}, PlayerName: {2}, WorldId: {3}, Count: {4}, QiFuType :{5}",
                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), DBConfig.WorldId, vWish.ConsumMoneyList[nWishCount], 2);

                    int nCount = GetMissionMD(EMissionDataId.ExpWishEveryDay);
                    SetMissionMD(EMissionDataId.ExpWishEveryDay, nCount + 1);
                }
                //永恒之源：指定服务器本日到达该ID，达成要求后可领取奖励
                SetEternalTreasureMd(23, 1);
                //整蛊节奖励： 本日内购买许愿一次(不区分免费和付费)，达成要求后可领取奖励
                SetCarnivalRewardMD(12, 1);
                //本日活动次数兑换，每达到要求，可兑换对应物品
                SetActivityQmlhMD(5, 1);
                //财宝聚集地任务（每日一次）
                SetTreasurePlaceMissionMD(4, 1);
                // ExpWishTwo counts every experience wish and is not day-refreshed here. The value
                // read before the increment decides the first-use impact below.
                int nTmpWishCount2 = GetMissionMD(EMissionDataId.ExpWishTwo);
                SetMissionMD(EMissionDataId.ExpWishTwo, nTmpWishCount2 + 1);

                // The experience amount is the fifth ParamList entry of the level's ActivityBonus
                // row.
                long nZhenqi = vActive.ParamList[4];
                GainExp(nZhenqi, EExpType.EXP_Active, -1);

                // Players with a YuanShen level also get YuanShen experience from the show-exp row
                // chosen for that level. A missing row skips only this part.
                if (YuanShenLevel > 0)
                {
                    int tmpYsExpId = GetYuanShenShowExpIdByYuanShenLevel();
                    Tab_YuanShenShowExp expData = DataInstance<Tab_YuanShenShowExp>.Instance.GetDataById(tmpYsExpId);
                    if (expData != null)
                    {
                        AddYuanShenExp(expData.ParamList[0], EYuanShenExpType.EC_BY_WISH);
                    }
                }

                // Impact 11200 is sent to the player only when ExpWishTwo was zero before this
                // wish.
                if (nTmpWishCount2 == 0)
                {
                    Impact_Core.Instance.SendImpactToUnit(this, 11200, -1, -1, -1, 0);
                }

                Achievement_ExpWish(1);
                AddPaintingMiss(EPaintingMissType.WISH, AchievementUpdateType.INCREASE, 1);
                RefreshStarCraftMissionProgress(StarCraftMissionTriggerType.Wish, true, 1);
            }
            else if (m_Type == EWishAwaryType.consumeXingHun)
            {
                // XingHun wish: WishXingHunMoney does all limit, cost and reward work, and a false
                // result ends the request without a reply.
                if (!WishXingHunMoney(vWish))
                {
                    return;
                }
            }

            // Reached by successful Wish, Addition and consumeXingHun requests. Any other type
            // that has a WishBase row also reaches it, because it matches no branch.
            WishMsgRet((int)m_Type);
        }

        /// <summary>
        /// Regenerates free charges for the common wish (CommonWishEveryDay, NextFreeWishTime,
        /// FreeWishCd) or the XingHun wish (WishTongBao, NextFreeXHWishTime, FreeXHWishCd); any
        /// other type does nothing. Each loop pass adds at most one charge, up to GratisCount. It
        /// moves the due time one cooldown past the previous due time rather than past now, so a
        /// long absence catches up several charges at once.
        /// </summary>
        public void UpdateWishCount(Tab_WishBase vWish, EWishAwaryType type)
        {
            if (vWish == null)
                return;

            if (type == EWishAwaryType.Wish)
            {
                // Worked example with GratisCount 3, a one-hour cooldown, a counter of 0 and a due
                // time 2.5 hours ago: the three passes leave due times 1.5 hours ago, 0.5 hours
                // ago and 0.5 hours ahead, with the counter at 3.
                for (int j = 0; j < vWish.GratisCount; j++)
                {
                    //判断是否不需要增加次数
                    int wishVal = GetMissionMD(EMissionDataId.CommonWishEveryDay);
                    // A full counter stops regeneration without moving the due time. Callers
                    // restart the cooldown themselves when they spend from a full counter.
                    if (wishVal >= vWish.GratisCount)
                    {
                        break;
                    }

                    System.DateTime vTmpTime = new System.DateTime(NextFreeWishTime);
                    // A zero due time grants no charge; RefreshWishFreeTick is what first sets it.
                    if (NextFreeWishTime != 0 && vTmpTime <= System.DateTime.Now)
                    {
                        SetMissionMD(EMissionDataId.CommonWishEveryDay, wishVal + 1);
                        long dwTimeInterval = (long)ServerConfig.Instance.FreeWishCd * TimeSpan.TicksPerSecond;
                        System.TimeSpan vSpan = new System.TimeSpan(dwTimeInterval);
                        NextFreeWishTime = (vTmpTime + vSpan).Ticks;
                    }
                }
            }
            else if (type == EWishAwaryType.consumeXingHun)
            {
                for (int j = 0; j < vWish.GratisCount; j++)
                {
                    //判断是否不需要增加次数
                    int wishVal = GetMissionMD(EMissionDataId.WishTongBao);
                    // Same rule as the common branch. Returning here has the same effect as break
                    // there, since nothing follows the loop.
                    if (wishVal >= vWish.GratisCount)
                    {
                        return;
                    }

                    System.DateTime vTmpTime = new System.DateTime(NextFreeXHWishTime);
                    if (NextFreeXHWishTime != 0 && vTmpTime <= System.DateTime.Now)
                    {
                        SetMissionMD(EMissionDataId.WishTongBao, wishVal + 1);
                        long dwTimeInterval = (long)ServerConfig.Instance.FreeXHWishCd * TimeSpan.TicksPerSecond;
                        System.TimeSpan vSpan = new System.TimeSpan(dwTimeInterval);
                        NextFreeXHWishTime = (vTmpTime + vSpan).Ticks;
                    }
                }
            }
        }

        /// <summary>
        /// Spends a XingHun wish. It regenerates and spends a free WishTongBao charge if there is
        /// one; otherwise it charges bound diamonds from the price list, under the VIPLimit row 17
        /// cap on the packed ExchangeNumToday count. It then grants AwardMoney of MT_XingHun and
        /// returns true only when that reward was granted, which the caller needs before it
        /// replies.
        /// </summary>
        public bool WishXingHunMoney(Tab_WishBase vWish)
        {
            bool bRet = false;

            Tab_VIPLimit vVip = DataInstance<Tab_VIPLimit>.Instance.GetDataById(17);
            // Captured before UpdateWishCount moves NextFreeXHWishTime forward. As in the common
            // wish, the restarted cooldown is based on now, not on this earlier time.
            System.DateTime vTime = new System.DateTime(NextFreeXHWishTime);
            if (vVip == null)
            {
                return false;
            }

            // The paid count's day is refreshed before the limit check, so yesterday's count
            // cannot block today.
            int nDayVal = GetMissionMD(EMissionDataId.ExchangeNumToday) / Level_Max;
            int nTmpDayVal = TimeCheck.CheckRefreshTime(nDayVal, ERefreshType.DAY);
            if (nTmpDayVal != nDayVal)
            {
                SetMissionMD(EMissionDataId.ExchangeNumToday, nTmpDayVal * Level_Max);
            }

            UpdateWishCount(vWish, EWishAwaryType.consumeXingHun);
            int missionVal = GetMissionMD(EMissionDataId.WishTongBao);
            if (missionVal > 0)
            {
                SetMissionMD(EMissionDataId.WishTongBao, missionVal - 1);
                bRet = true;
                // As in the common wish, spending from a full counter restarts the XingHun
                // cooldown from now.
                if (missionVal >= vWish.GratisCount)
                {
                    long dwTimeInterval = (long)ServerConfig.Instance.FreeXHWishCd * TimeSpan.TicksPerSecond;
                    System.TimeSpan vSpan = new System.TimeSpan(dwTimeInterval);
                    NextFreeXHWishTime = (System.DateTime.Now + vSpan).Ticks;
                }
            }

            int wishVal = GetMissionMD(EMissionDataId.ExchangeNumToday) % Level_Max;
            // The request is refused only when the paid count is at the VIP limit and no free
            // charge was spent.
            if (wishVal >= vVip.VIPList[GetVipLvl()] && !bRet)
            {
                return false;
            }

            if (!bRet)
            {
                // Clamped to the last price, as in the common wish.
                if (wishVal >= vWish.ConsumMoneyList.Count)
                {
                    wishVal = vWish.ConsumMoneyList.Count - 1;
                }

                if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BIND_DIAMOND, vWish.ConsumMoneyList[wishVal]))
                {
                    return false;
                }

                if (!CanDelMoney(MONEYTYPE.MONEY_BIND_DIAMOND, (long)vWish.ConsumMoneyList[wishVal], false, false))
                {
                    SendServerTips("#{93118}");
                    return false;
                }

                DelMoney(MONEYTYPE.MONEY_BIND_DIAMOND, (long)vWish.ConsumMoneyList[wishVal], EMoneySource.MONEY_Wish);
            }

            // Only paid XingHun wishes raise ExchangeNumToday.
            if (!bRet)
            {
                int wishCount = GetMissionMD(EMissionDataId.ExchangeNumToday);
                SetMissionMD(EMissionDataId.ExchangeNumToday, wishCount + 1);
            }

            //永恒之源：指定服务器本日到达该ID，达成要求后可领取奖励
            SetEternalTreasureMd(23, 1);
            //整蛊节奖励： 本日内购买许愿一次(不区分免费和付费)，达成要求后可领取奖励
            SetCarnivalRewardMD(12, 1);
            //本日活动次数兑换，每达到要求，可兑换对应物品
            SetActivityQmlhMD(5, 1);
            //财宝聚集地任务（每日一次）
            SetTreasurePlaceMissionMD(4, 1);

            // The XingHun payout is the flat AwardMoney, with none of the growing addition the
            // common wish has.
            AddMoney(MONEYTYPE.MT_XingHun, vWish.AwardMoney, EMoneySource.MONEY_Wish);
            return true;
        }

        /// <summary>
        /// Initialises both due times, regenerates charges for every WishBase row, then sends
        /// WishMsgRet(0). Does nothing unless function 141 is open for the player.
        /// </summary>
        public void RefreshWishFreeTick()
        {
            if (! IsOpenFunction(141, false))
                return;

            // A zero due time set to now normally yields one charge on the UpdateWishCount call
            // below, provided the counter is below GratisCount, because now has already been
            // reached. That call then moves the due time one cooldown ahead.
            if (NextFreeWishTime == 0)
                NextFreeWishTime = System.DateTime.Now.Ticks;
            if (NextFreeXHWishTime == 0)
                NextFreeXHWishTime = System.DateTime.Now.Ticks;

            Dictionary<int, Tab_WishBase> vData = DataInstance<Tab_WishBase>.Instance.GetData();
            if (vData != null)
            {
                foreach (Tab_WishBase vWish in vData.Values)
                {
                    // Row IDs are cast to EWishAwaryType. UpdateWishCount acts only on Wish and
                    // consumeXingHun, so rows of other types change nothing.
                    UpdateWishCount(vWish, (EWishAwaryType)vWish.ID);
                }
            }
            WishMsgRet(0);
        }
        //gm刷新许愿次数
        public void GmRefreshWishFree()
        {
            // Setting both due times to now grants no charge by itself; the next UpdateWishCount
            // call finds them due. The client is sent the new due times directly rather than
            // through WishMsgRet.
            NextFreeWishTime = System.DateTime.Now.Ticks;
            NextFreeXHWishTime = System.DateTime.Now.Ticks;
            GC_wish_ret vMsg = new GC_wish_ret();
            vMsg.NextWishTick = NextFreeWishTime;
            vMsg.NextxhWishTick = NextFreeXHWishTime;
            GetPlayer().SendMessage(vMsg);
        }

        /// <summary>
        /// Zeroes the paid-count slots of the common, paid experience and XingHun wishes, clearing
        /// the stored day along with the count. Free counters, ExpWishTwoEveryDay and the due times
        /// are left as they are.
        /// </summary>
        public void ClearWishCount()
        {
            SetMissionMD(EMissionDataId.CommonWish, 0);
            SetMissionMD(EMissionDataId.ExpWishEveryDay, 0);
            SetMissionMD(EMissionDataId.ExchangeNumToday, 0);
        }
        #endregion

        #region 王者膜拜
        /// <summary>
        /// Broadcasts a worship message to the sender's scene zone. It names the king by GUID and
        /// carries the sender's VIP level, name and text; with no scene it is dropped.
        /// </summary>
        public void BroadCastKingMessage(long lKingGuid, string strMsg)
        {
            GC_BroadCastKingMsg_Ret vMsg = new GC_BroadCastKingMsg_Ret();
            vMsg.TargetKingGuid = lKingGuid;

            SMDKingMsgUnit vMsgUnit = new SMDKingMsgUnit();
            vMsgUnit.VIPLvl = GetVipLvl();
            vMsgUnit.UserName = GetName();
            vMsgUnit.Message = strMsg;
            vMsg.Message = vMsgUnit;

            Scene vScene = GetScene();
            if (vScene != null)
                vScene.BroadCast(vMsg, ZoneID);
        }


        /// <summary>
        /// Handles a worship action of type nType. Hand and Skill broadcast the action to the zone,
        /// send the sender a cooldown message and grant a gift, while SkillCD only sends the
        /// cooldown message. Any other type is only logged.
        /// </summary>
        public void MoBaiFunction(int nType, int nFlowerCount, int nBombCount, int nKingObjId)
        {
            GC_KingMoBai_Ret vMsg = new GC_KingMoBai_Ret();
            vMsg.Type = nType;
            vMsg.TargetPlayerGuid = GetGuid().m_lGuid;
            vMsg.TargetPlayerObjId = this.ObjId;

            LogSystem.BeHavior.Info("[WangZheMoBai]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, MoBaiType: {4}, ObjId: {5}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), (EKingMoBaiType)nType, nKingObjId);

            switch (nType)
            {
                case (int)EKingMoBaiType.EKMBT_Hand:
                case (int)EKingMoBaiType.EKMBT_Skill:
                    {
                        // Zero means no king target, so TargetKingObjId is left unset.
                        if (nKingObjId != 0)
                            vMsg.TargetKingObjId = nKingObjId;

                        Scene vScene = GetScene();
                        if (vScene != null)
                            vScene.BroadCast(vMsg, ZoneID);

                        GC_MoBaiSkillCD_Ret vCDMsg = new GC_MoBaiSkillCD_Ret();
                        vCDMsg.Type = nType;
                        // -1 for either count means that field is left unset in the cooldown
                        // message.
                        if (nFlowerCount != -1)
                            vCDMsg.FlowerCount = nFlowerCount;
                        if (nBombCount != -1)
                            vCDMsg.BombCount = nBombCount;
                        GetPlayer().SendMessage(vCDMsg);

                        SendMoBaiGift(vMsg.Type, nKingObjId);
                        break;
                    }
                case (int)EKingMoBaiType.EKMBT_SkillCD:
                    {
                        GC_MoBaiSkillCD_Ret vCDMsg = new GC_MoBaiSkillCD_Ret();
                        vCDMsg.Type = nType;
                        if (nFlowerCount != -1)
                            vCDMsg.FlowerCount = nFlowerCount;
                        if (nBombCount != -1)
                            vCDMsg.BombCount = nBombCount;
                        GetPlayer().SendMessage(vCDMsg);

                        break;
                    }
            }
        }

        /// <summary>
        /// Rolls the worship gift and delivers it through SendMoBaiEmailGift. Hand uses the flower
        /// drop box. Every other type, which from MoBaiFunction means Skill, rolls between the
        /// common and special bomb boxes.
        /// </summary>
        private void SendMoBaiGift(int nType, int nKingObjId)
        {
            AddActiveTime(46);
            //发放王者膜拜奖励
            List<SimpleItem> smlist = new List<SimpleItem>();
            if (nType == (int)EKingMoBaiType.EKMBT_Hand)
            {
                smlist = DropBoxOperator.GetSimpleItemLstFromDropBox(this, ServerConfig.Instance.FlowerDropBoxID);
            }
            else
            {
                // Range(1, 101) yields 1..100, so BombSpecialRate is used as a percentage. Note
                // that the roll at or below the rate selects the special box.
                int rand = RandomHelper.Instance.Range(1, 101);
                if (rand > ServerConfig.Instance.BombSpecialRate)
                {
                    smlist = DropBoxOperator.GetSimpleItemLstFromDropBox(this, ServerConfig.Instance.BombCommonDropBoxID);
                }
                else
                {
                    smlist = DropBoxOperator.GetSimpleItemLstFromDropBox(this, ServerConfig.Instance.BombSpecialDropBoxID);

                    Scene vScene = GetScene();
                    if (vScene != null)
                    {
                        // A special roll is shouted to chat only in one case: the king object is a
                        // monster of type NPC_KING_FIGHT_VICTORY with KingData, and the drop list
                        // holds exactly two items.
                        Obj_Monster vMon = vScene.GetObjById(nKingObjId, true) as Obj_Monster;
                        if (vMon != null)
                        {
                            if (vMon.GetNpcType() == NPCType.NPC_KING_FIGHT_VICTORY)
                            {
                                // Parameter slots: [0] holds the guild name, and the item names
                                // follow with the separator string between them. Two valid items A
                                // and B give [guild, A, separator, B]; the nUrlIndex < 4 check
                                // keeps writes inside the four slots.
                                string[] tParamList = { "", "", "", "" };
                                if (vMon.KingData != null)
                                {
                                    tParamList[0] = vMon.KingData.GuildName;
                                    if (smlist.Count == 2)
                                    {
                                        List<UrlData> vData = new List<UrlData>();
                                        int nUrlIndex = 1;
                                        for (int i = 0; i < smlist.Count; i++)
                                        {
                                            // Items with no CommonItem row or no URL data are left
                                            // out of both the link list and the names.
                                            Tab_CommonItem vItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(smlist[i].ItemId);
                                            if (vItem != null)
                                            {
                                                UrlData vUrlData = ChatOperator.CreateUrlData(vItem.Name, EChatUrlType.ItemAttribute, null, vItem.Id.ToString());
                                                if (vUrlData != null)
                                                {
                                                    vData.Add(vUrlData);
                                                    tParamList[nUrlIndex++] = vItem.Name;
                                                    if (i + 1 != smlist.Count && smlist[i + 1].ItemId != -1 && nUrlIndex < 4)
                                                        tParamList[nUrlIndex++] = "、";
                                                }
                                            }
                                        }
                                        // System shout 9213 goes out on the KingMoBai channel with
                                        // the item links and the filled parameters.
                                        ChatOperator.SendSystemShoutChat(9213, ESystemMessageType.ChatChannel_KingMoBai, false, false, GetName(), GetGuid().m_lGuid, vData, tParamList);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The gift is delivered whether or not the shout went out.
            SendMoBaiEmailGift(smlist);
        }

        /// <summary>
        /// Delivers worship items. If there are more items than free bag cells, all of them go by
        /// mail marked bound, using mail row 750's title and text when present and the built-in
        /// text otherwise. That mail is sent only when NativeWorldId equals DBConfig.WorldId.
        /// Otherwise each item is created in the bag with its own IsBind, and a null list delivers
        /// nothing.
        /// </summary>
        private void SendMoBaiEmailGift(List<SimpleItem> vItemList)
        {
            if (vItemList != null)
            {
                if (vItemList.Count > AvailableBagSize)
                {
                    string vTitle = "王者膜拜奖励补发";
                    string vContent = "本次王者膜拜活动中，您的背包已满，无法收取奖励，现将活动奖励以邮件形式补发给您，请整理背包后及时领取！";
                    Tab_Mail vMailData = DataInstance<Tab_Mail>.Instance.GetDataById(750);
                    if (vMailData != null)
                    {
                        vTitle = vMailData.Title;
                        vContent = vMailData.Content;
                    }

                    List<int> vItemIdList = new List<int>();
                    List<int> vItemCountList = new List<int>();
                    List<bool> vIsBindList = new List<bool>();
                    for (int i = 0; i < vItemList.Count; i++)
                    {
                        SimpleItem vItem = vItemList[i];
                        vItemIdList.Add(vItem.ItemId);
                        vItemCountList.Add(vItem.Count);
                        vIsBindList.Add(true);
                    }
                    if(NativeWorldId == DBConfig.WorldId)
                    MailOperator.SendMailByData(GetGuid().m_lGuid, vTitle, vContent, vItemIdList, vItemCountList, vIsBindList, new List<MONEYTYPE>(), new List<int>());
                }
                else
                {
                    for (int i = 0; i < vItemList.Count; i++)
                    {
                        ItemOperator.CreateItemToBag(this, vItemList[i].ItemId, vItemList[i].Count, true, EItemSource.EIS_WangZheMoBai, false, vItemList[i].IsBind);
                    }
                }
            }
        }


        /// <summary>
        /// Grants the first-worship drop once per day refresh. DITAN_MobaiDays holds the plain day
        /// value, not the packed day*Level_Max form.
        /// </summary>
        public void FirstMoBaiGift(int nKingIndex)
        {
            // Activity time is added on every call, even when today's gift was already given.
            AddActiveTime(46);
            int nDayVal = GetMissionMD(EMissionDataId.DITAN_MobaiDays);
            int nTmpDayVal = TimeCheck.CheckRefreshTime(nDayVal, ERefreshType.DAY);
            if (nTmpDayVal != nDayVal)
            {
                SetMissionMD(EMissionDataId.DITAN_MobaiDays, nTmpDayVal);
                //膜拜首领 发奖励
                DropBoxOperator.CreateItemToUserByDropBox(this, ServerConfig.Instance.FirstMoBaiDropBoxId, false);
            }
        }
        #endregion

        #region 凯蛋活动
        /// <summary>
        /// True when the player meets CollectActivityOpenLvl and the personal end time set by
        /// Collect_LevelUp is still ahead. An end time of zero means the window was never started.
        /// </summary>
        public bool IsOpenKaiFuJiZi()
        {
            if (Level < ServerConfig.Instance.CollectActivityOpenLvl)
                return false;

            if (CollectActivityEnd != 0 && CollectActivityEnd >= System.DateTime.Now.Ticks)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// On first reaching level 50, stores the server open time in milliseconds and sends it to
        /// the client. The value is DateTime ticks divided by TicksPerMillisecond, counted from
        /// year 1. A non-zero value is never overwritten.
        /// </summary>
        public void RechargeGift_LevelUp(int CurLvl)
        {
            if (CurLvl >= 50 && RechargeGiftTime == 0)
            {
                RechargeGiftTime = DBConfig.ServerOpenTime.Ticks / TimeSpan.TicksPerMillisecond;
                GC_UpdateRechargeGiftTime vMsg = new GC_UpdateRechargeGiftTime();
                vMsg.Time = RechargeGiftTime;
                GetPlayer().SendMessage(vMsg);
            }
        }
        /// <summary>
        /// Starts the personal collection window the first time the level meets
        /// CollectActivityOpenLvl. The end is now plus CollectActivityAllTime seconds, stored in
        /// ticks and synced to the client; later level-ups leave it alone.
        /// </summary>
        public void Collect_LevelUp(int CurLvl)
        {
            if (CurLvl >= ServerConfig.Instance.CollectActivityOpenLvl)
            {
                if (CollectActivityEnd == 0)
                {
                    long dwTimeInterval = (long)ServerConfig.Instance.CollectActivityAllTime * TimeSpan.TicksPerSecond;
                    System.TimeSpan vSpan = new System.TimeSpan(dwTimeInterval);
                    CollectActivityEnd = (System.DateTime.Now + vSpan).Ticks;

                    GC_SyncCollectActivityInfo vMsg = new GC_SyncCollectActivityInfo();
                    vMsg.CollectActivityEndTime = this.CollectActivityEnd;
                    GetPlayer().SendMessage(vMsg);
                }
            }
        }

        /// <summary>
        /// Exchanges the items listed in a CollectActivity row for one DropDescID item. The first
        /// loop checks every required count before the second deletes anything, so a shortage is
        /// found with the bag untouched. IDs of zero or less are skipped in both loops, and
        /// ShowItemNumList is read at the same index as ShowItemIDList.
        /// </summary>
        public bool EChangeCollectGift(int index)
        {
            if (!IsOpenKaiFuJiZi())
                return false;

            Tab_CollectActivity vData = DataInstance<Tab_CollectActivity>.Instance.GetDataById(index);
            if (vData == null)
            {
                return false;
            }
            //cek item stack
            int i = 0;
            int haveItemCount;
            while (i < vData.ShowItemIDList.Count)
            {
                if (vData.ShowItemIDList[i] <= 0)
                {
                    i++;
                    continue;
                }
                haveItemCount = 0;
                haveItemCount = GetItemBag().GetItemCountById(vData.ShowItemIDList[i]);
                if (haveItemCount < vData.ShowItemNumList[i])
                    return false;
                i++;
            }

            //del item
            int j = 0;
            while (j < vData.ShowItemIDList.Count)
            {
                if (vData.ShowItemIDList[j] <= 0)
                {
                    j++;
                    continue;
                }
                bool ret = ItemOperator.DeleteItemById(this, vData.ShowItemIDList[j], EItemDel.IOT_SellNpcDel, vData.ShowItemNumList[j]);
                if (!ret)
                    return false;
                j++;
            }
            LogSystem.BeHavior.Info("[serverBeginCollect]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, CombatPower: {4},DropDescID: {5}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), m_nCombatPower, vData.DropDescID);
            //给道具
            ItemOperator.CreateItemToBag(this, vData.DropDescID, 1, true, EItemSource.EIS_COLLECTACTIVITY);
            return true;
        }

        #endregion

        #region 福神运筹
        /// <summary>
        /// YunGou is open within [YunGouStartTime, YunGouEndTime): the start instant counts as open
        /// and the end instant as closed.
        /// </summary>
        private bool CheckYunGou()
        {
            return ServerConfig.Instance.YunGouStartTime <= System.DateTime.Now && System.DateTime.Now < ServerConfig.Instance.YunGouEndTime;
        }

        /// <summary>
        /// First step of a purchase: checks locally, then queues a PreBuyYunGouTask to the
        /// YUN_GOU_TASK service. Outside the window nothing happens, and during ContinueTime
        /// trigger 2100 only a tip is sent, a different one for super and normal. A normal purchase
        /// needs one free temporary bag cell; a super purchase skips that check.
        /// </summary>
        public void PreBuyYunGou(bool bSuper = false)
        {
            if (CheckYunGou())
            {
                if (TimeCheck.IsTrigger_BeginTime(ETriggerType.ContinueTime, 2100))
                {
                    if (bSuper) SendServerTips("#{13123}");
                    else
                        SendServerTips("#{13114}");
                }
                    
                else
                {
                    if (!bSuper && AvailabelTmpBagSize < 1)
                        SendOperateResult(OperateResult.OR_TMP_BAG_LACK_NEED_CELL_SIZE);
                    else
                    {
                        PreBuyYunGouTask prevTask = new PreBuyYunGouTask();
                        prevTask.UserGuid = this.GetGuid().m_lGuid;
                        prevTask.IsSuper = bSuper;
                        ServiceManager.Instance.ReceiveTask(ServiceType.YUN_GOU_TASK, prevTask);
                    }
                        
                }
            }
        }
        /// <summary>
        /// Service reply to the pre-buy: a super purchase goes straight to BuySuper, and a normal
        /// one goes on only when YunGouTotalCount is above zero.
        /// </summary>
        public void PreBuyYunGouRet(PreBuyYunGouRetTask vTask)
        { 
            if(vTask.IsSuper)
                BuySuper();
            else
            {
                if (vTask.YunGouTotalCount > 0)
                    BuyYunGou();
            }
        }
        /// <summary>
        /// A super purchase costs 200 times the unit price in ClientConfig row 16500, so a Param of
        /// 10 means 2000 bound diamonds; a missing row or a non-positive Param aborts. The money is
        /// taken here, before the BuyYunGouTask with IsBuySuper is queued, and the rewards are
        /// granted in BuySuperRet.
        /// </summary>
        private void BuySuper()
        {
            if (!CheckYunGou())
                return;
            Tab_ClientConfig vClientData = DataInstance<Tab_ClientConfig>.Instance.GetDataById(16500);
            if (vClientData == null || vClientData.Param <= 0)
            {
                return;
            }
            int discount = vClientData.Param;
            if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BIND_DIAMOND, 200 * discount))
            {
                return;
            }

            if (!CanDelMoney(MONEYTYPE.MONEY_BIND_DIAMOND, 200 * discount, false, false))
            {
                return;
            }
            DelMoney(MONEYTYPE.MONEY_BIND_DIAMOND, 200 * discount, EMoneySource.MONEY_GouYun);

            BuyYunGouTask vTask = new BuyYunGouTask();
            vTask.UserGuid = GetGuid().m_lGuid;
            vTask.UserName = GetName();
            // MenPai is ChangeJobId integer-divided by TEN_TIMES_PRATISE_COUNT, the same as in
            // BuyYunGou.
            vTask.MenPai = ChangeJobId / TEN_TIMES_PRATISE_COUNT;
            vTask.Sex = Sex;
            vTask.vip = GetVipLvl();
            vTask.level = Level;
            vTask.IsBuySuper = true;
            ServiceManager.Instance.ReceiveTask(ServiceType.YUN_GOU_TASK, vTask);
        }

        /// <summary>
        /// Completes a super purchase: picks the period's YunGou row, grants VIP experience and the
        /// big gift, and draws 200 weighted rewards merged into one unbound mail. It then sends the
        /// current super-buyer list to the client.
        /// </summary>
        public void BuySuperRet(List<SMDYunGouPlayerData> ccurBuySuperList)
        {
            // The period is the whole-day distance between the start date and today, ignoring time
            // of day, plus 1, or plus 101 when the merge flag is set. A start on the 1st and today
            // the 3rd give period 3, or 103; Duration makes the distance absolute.
            DateTime startDayDateTime = new DateTime(ServerConfig.Instance.YunGouStartTime.Year, ServerConfig.Instance.YunGouStartTime.Month, ServerConfig.Instance.YunGouStartTime.Day);
            DateTime nowDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            TimeSpan startTimeSpan = new TimeSpan(startDayDateTime.Ticks);
            TimeSpan nowTimeSpan = new TimeSpan(nowDateTime.Ticks);
            TimeSpan difTimeSpan = nowTimeSpan.Subtract(startTimeSpan).Duration();
            int nCurPeriod = GlobalDataService.m_IsYunGouMergetRef ? difTimeSpan.Days + 101 : difTimeSpan.Days + 1;

            // A missing row for the period returns before any VIP experience, gift or mail is
            // granted.
            Tab_YunGou sYunGou = DataInstance<Tab_YunGou>.Instance.GetDataById(nCurPeriod);
            if (sYunGou == null)
            {
                return;
            }
            AddVipExp(6000);
            SendYunGouBigGift(sYunGou);

            List<int> valueList = new List<int>();
            List<int> numList = new List<int>();
            List<bool> bindList = new List<bool>();

            for (int i = 0; i < 200; i++)
            {
                // Weighted pick: each weight is subtracted until the roll reaches zero or below.
                // With weights [500000, 300000, 200000], a roll of 650000 becomes 150000 and then
                // -150000, picking index 1. A roll above the sum of the weights picks nothing, and
                // that draw is skipped.
                int rnd_value = RandomHelper.Instance.RangeMillion();
                int index = -1;
                for (int j = 0; j < sYunGou.RewardRate_List.Count; j++)
                {
                    rnd_value -= sYunGou.RewardRate_List[j];
                    if (rnd_value <= 0)
                    {
                        index = j;
                        break;
                    }
                }
                if (index == -1)
                    continue;

                // Draws whose index has no reward entry or whose item ID is not positive are
                // skipped too.
                if (index >= sYunGou.RewardList.Count)
                    continue;

                int val = sYunGou.RewardList[index];
                int count = sYunGou.RewardNumList[index];
                if (val <= 0)
                    continue;

                // Repeated items are merged by adding the count to the existing entry, so the mail
                // has one entry per item ID.
                int findIndex = valueList.IndexOf(val);
                if (findIndex != -1)
                {
                    numList[findIndex] += count;
                }
                else
                {
                    valueList.Add(val);
                    numList.Add(count);
                    bindList.Add(false);
                }

                // One log line is written per granted draw, with BuyCount always 200.
                LogSystem.BeHavior.Info("[YunGouBuy]: Account = {0} ,Name = {1}, MenPai = {2}, Sex = {3},  Level = {4}, VIP = {5}, BuyCount = {6}, itemid = {7} ",
                  GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), 200, val);
            }

            string vTitle = string.Empty;
            string vContent = string.Empty;
            Tab_Mail vMail = DataInstance<Tab_Mail>.Instance.GetDataById(72);
            if (vMail != null)
            {
                vTitle = vMail.Title;
                vContent = vMail.Content;
            }
            MailOperator.SendMailByData(m_guid.m_lGuid, vTitle, vContent, valueList, numList, bindList, new List<MONEYTYPE>(), new List<int>());

            GC_YunGou_Ret vRet = new GC_YunGou_Ret();
            vRet.OptType = (int)YunGouOptType.BuySuper;
            vRet.CcurBuySuperList.AddRange(ccurBuySuperList);
            vRet.BuySuperCount = ServerConfig.Instance.BuySuperCount;
            GetPlayer().SendMessage(vRet);
        }

        /// <summary>
        /// Applies a service reply while YunGou is open: OpenNext zeroes the buy-count slot, and
        /// otherwise only the refresh flag is cleared. Every field of the reply is then copied into
        /// a QueryData message for the client.
        /// </summary>
        public void ResetOncePeriodYunGouRetData(ResetOncePeriodYunGouDataRetTask vTask)
        {
            if (CheckYunGou())
            {
                if (vTask.OpenNext)
                    SetMissionMD(EMissionDataId.DIYUN_YUNGOUBUYCOUNT, 0);
                else
                    SetMissionMF(EMissionFlagId.DIYUN_YUNGOUBUYCOUNT_REF, false);

                GC_YunGou_Ret vRet = new GC_YunGou_Ret();
                vRet.OptType = (int)YunGouOptType.QueryData;
                vRet.CurPeriod = vTask.CurPeriod; //期数
                vRet.YunGouTotalCount = vTask.YunGouTotalCount; //总参与人数
                vRet.JoinCount = vTask.JoinUserCount; //个人参与次数
                vRet.CurDayIsEnd = vTask.CurDayIsEnd;
                vRet.LastYunGouRefreshTime = vTask.LastRefreshTime; //上期数据的刷新时间
                vRet.BigGiftWinners.AddRange(vTask.BigGiftWinners);
                vRet.OwnColorEggList.AddRange(vTask.ColorEggIndex);
                vRet.WinColorEggList.AddRange(vTask.WinEggIndex);
                vRet.CcurBuySuperList.AddRange(vTask.CcurBuySuperList);
                vRet.LastBuySuperList.AddRange(vTask.LastBuySuperList);
                vRet.BuySuperCount = ServerConfig.Instance.BuySuperCount;
                GetPlayer().SendMessage(vRet);
            }
        }
        /// <summary>
        /// A normal purchase costs the single unit price from ClientConfig row 16500. The buy count
        /// is a packed day*Level_Max+count slot refreshed with ERefreshType.OPEN. Money is checked
        /// first but taken only after the limit check passes, and a failed money check sends
        /// nothing.
        /// </summary>
        public void BuyYunGou()
        {
            if (CheckYunGou())
            {
                Tab_ClientConfig vClientData = DataInstance<Tab_ClientConfig>.Instance.GetDataById(16500);
                if (vClientData == null || vClientData.Param <= 0)
                {
                    return;
                }
                int discount = vClientData.Param;
                if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BIND_DIAMOND, discount))
                {
                    return;
                }

                if (CanDelMoney(MONEYTYPE.MONEY_BIND_DIAMOND, discount, false, false))
                {
                    int actTime = GetMissionMD(EMissionDataId.DIYUN_YUNGOUBUYCOUNT);
                    // If the stored day is stale, the refresh flag is cleared and the count
                    // restarts at 1 under the new day; otherwise the packed value simply grows by
                    // 1. The flag is cleared even if the purchase is then refused.
                    int nDayVal = TimeCheck.CheckRefreshTime(actTime / Level_Max, ERefreshType.OPEN);
                    int buyTime = 0;
                    if (actTime / Level_Max != nDayVal)
                    {
                        SetMissionMF(EMissionFlagId.DIYUN_YUNGOUBUYCOUNT_REF, false);
                        buyTime = nDayVal * Level_Max + 1;
                    }
                    else
                        buyTime = actTime + 1;

                    // The VIPLimit row ID is the constant TEN_TIMES_PRATISE_COUNT. A missing row
                    // refuses the purchase without a tip.
                    Tab_VIPLimit vVip = DataInstance<Tab_VIPLimit>.Instance.GetDataById(TEN_TIMES_PRATISE_COUNT);
                    if (vVip != null)
                    {
                        int maxBuyTimes = vVip.VIPList[GetVipLvl()];     
                        // buyTime already includes this purchase, so <= allows exactly maxBuyTimes
                        // purchases per period. With a maximum of 5, a previous count of 4 gives 5
                        // and passes, while a count of 5 gives 6 and fails. ContinueTime trigger
                        // 1800 lifts the limit.
                        if (buyTime % Level_Max <= maxBuyTimes || TimeCheck.IsTrigger_BeginTime(ETriggerType.ContinueTime, 1800))
                        {
                            DelMoney(MONEYTYPE.MONEY_BIND_DIAMOND, discount, EMoneySource.MONEY_GouYun);

                            // The count is saved only after the money is taken, so a refused
                            // purchase does not use up a slot.
                            SetMissionMD(EMissionDataId.DIYUN_YUNGOUBUYCOUNT, buyTime);

                            BuyYunGouTask vTask = new BuyYunGouTask();
                            vTask.UserGuid = GetGuid().m_lGuid;
                            vTask.UserName = GetName();
                            vTask.MenPai = ChangeJobId / TEN_TIMES_PRATISE_COUNT;
                            vTask.Sex = Sex;
                            vTask.vip = GetVipLvl();
                            vTask.level = Level;
                            ServiceManager.Instance.ReceiveTask(ServiceType.YUN_GOU_TASK, vTask);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
