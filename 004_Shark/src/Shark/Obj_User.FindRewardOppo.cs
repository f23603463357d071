/*
 * Works out each player's daily "find reward" allowances and handles several login, weekly and VIP
 * gift grants, as well as paid gift purchases. CheckFindReward runs once per daily refresh and
 * calls CheckFindRewardClass for each reward class row. That method walks the days missed since
 * the last refresh and writes the count of claimable runs back into mission data. The Oppo_*
 * methods each grant at most one gift row per call, using refresh stamps and bit flags in mission
 * data so a gift is not given twice in one period. BuyRMBGift first calls CanBuyRMBGift, which
 * checks the purchase limit and also records the purchase, and then mails the gift items.
 */
namespace Shark
{
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using LitJson;
    using System.Security.Cryptography;
    using System;

    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Runs for one reward class row, with nLastTime holding the previous refresh day packed as
        /// yy*10000 + mm*100 + dd. Find-reward counts are stored as count*100 + count, so the low
        /// two digits always hold the count; for example, 3 runs is stored as 303. The method
        /// returns early, leaving mission data unchanged, whenever the base row, a matching
        /// activity, the CS level, the join data or the guild requirement is missing.
        /// </summary>
        private void CheckFindRewardClass(Tab_FindRewardClass vTabFindRewardClass, int nLastTime)
        {
            Tab_FindRewardBase findRewardBase = DataInstance<Tab_FindRewardBase>.Instance.GetDataById(vTabFindRewardClass.BaseID);
            if (findRewardBase == null)
            {
                return;
            }

            // Picks an activity from the base row's list. An entry dropped by the open-type checks
            // is set back to null, so it cannot be chosen, and the loop breaks at the first entry
            // that gets through all the checks.
            Tab_ActivityBase tabActivityBase = null;
            for (int i = 0; i < findRewardBase.ActicityBaseIDList.Count; i++)
            {
                tabActivityBase = DataInstance<Tab_ActivityBase>.Instance.GetDataById(findRewardBase.ActicityBaseIDList[i]);
                if (null == tabActivityBase)
                {
                    continue;
                }

                if (tabActivityBase.ActivityType == -1)
                {
                    continue;
                }

                // OpenType 0 activities count only while IsOpenOtherWorld is false. OpenType 1
                // activities need it to be true and the player's level inside [MinLvlLimit,
                // MaxLvlLimit]; a -1 bound on either side rejects the entry.
                if (tabActivityBase.OpenType == 0)
                {
                    if (this.IsOpenOtherWorld())
                    {
                        tabActivityBase = null;
                        continue;
                    }
                }
                if (tabActivityBase.OpenType == 1)
                {
                    if (this.IsOpenOtherWorld())
                    {
                        if (tabActivityBase.MinLvlLimit == -1 || tabActivityBase.MaxLvlLimit == -1 || GetLevel() < tabActivityBase.MinLvlLimit || GetLevel() > tabActivityBase.MaxLvlLimit)
                        {
                            tabActivityBase = null;
                            continue;
                        }
                    }
                    else
                    {
                        tabActivityBase = null;
                        continue;
                    }
                }
                

                if (tabActivityBase != null)
                {
                    break;
                }
            }

            if (tabActivityBase == null)
            {
                return;
            }

            // A CSLvl of -1 means no requirement. Any other value must equal
            // GetTianDaoShengYuanMax exactly, not merely be at least that value.
            if (vTabFindRewardClass.CSLvl != -1)
            {
                int cs_lvl = this.GetTianDaoShengYuanMax();
                if (vTabFindRewardClass.CSLvl != cs_lvl)
                {
                    return;
                }
            }

            // With no value in the activity's join-count mission data, there is nothing to compare
            // against, so the class is skipped.
            if (this.GetMissionMD((EMissionDataId)tabActivityBase.JoinCountId) == 0)
                return;

            //变身卡找回开启需要判断是否有捕捉坐骑技能
            if(tabActivityBase.ID == 70)
            {
                // Activity 70 also needs a combat pet unit, and GetMaxCombatPetUnitId returns -1
                // when there is none.
                if (GetMaxCombatPetUnitId() == -1)
                    return;
            }

            // Rewrites the stored normal count into the doubled count*100 + count form before
            // anything else reads it, so that, for example, a stored 507 becomes 707.
            int vipCopyTimes = this.GetMissionMD((EMissionDataId)findRewardBase.MDId) % 100;
            this.SetMissionMD(((EMissionDataId)findRewardBase.MDId), ((vipCopyTimes * 100)) + vipCopyTimes);

            int addCanFindCopyCount = 0; //可找回的活动次数
            int vipAddCanFindCopyCount = 0; //可找回的vip活动次数
            // Guild classes are skipped for players who are not in a guild. They return before any
            // new count is written, which leaves the count that was normalised above.
            if (findRewardBase.IsGuild)
            {
                //因为前面要记录未加入公会的前7天累计可找回的次数，所以这里还要记录本次上线在内的可找回活动次数
                if (this.GetGuildId() <= 0)
                {
                    return;
                }
            }

            bool isOpenServerFindReward = false;
            int tempServerCanFindCount = 0;
            // OpenTimeType 0 activities are treated as open every day, and their count is derived
            // later from the gap in days. Other types count only the weekdays listed in
            // OpenTimeList.
            if (tabActivityBase.OpenTimeType == 0)
            {
                isOpenServerFindReward = true;
            }
            else
            {
                // Adds the count given by the server-opening check first. Its returned flag can
                // already mark the reward as open even if no weekday below matches.
                isOpenServerFindReward = CheckServerOpenedThreeDayFindReward(tabActivityBase, nLastTime, findRewardBase, out tempServerCanFindCount);
                addCanFindCopyCount += tempServerCanFindCount;
                for (int i = 0; i < tabActivityBase.OpenTimeList.Count; i++)
                {
                    if (tabActivityBase.OpenTimeList[i] == -1)
                    {
                        continue;
                    }

                    // With no previous refresh day recorded there is no range of days to walk, so
                    // only the server-opening count applies.
                    if (nLastTime == 0)
                    {
                        break;
                    }

                    // Decodes yymmdd with the century fixed at 2000. An invalid packed value makes
                    // the DateTime constructor throw, and CheckFindReward catches and logs that
                    // exception.
                    int year = nLastTime / 10000 + 2000;
                    int month = nLastTime / 100 % 100;
                    int day = nLastTime % 100;
                    DateTime lastTimeDateTime = new DateTime(year, month, day);

                    //循环计算可找回的次数，是否此活动有开启
                    int loopTimes = 0;
                    // Walks one calendar day at a time from the last refresh day toward now. The
                    // 5000 cap bounds the walk at 5001 iterations even when the stored day is far
                    // in the past.
                    while (loopTimes <= 5000)
                    {
                        if (lastTimeDateTime >= DateTime.Now)
                        {
                            break;
                        }

                        // For the Kun event, the day stored in MDI_ERP_KunScore (yymmdd) is
                        // skipped without adding any count.
                        if (tabActivityBase.ID == EventID.EVENT_Kun)
                        {
                            if (GetMissionMD(EMissionDataId.MDI_ERP_KunScore) != 0)
                            {
                                int lastTime = GetMissionMD(EMissionDataId.MDI_ERP_KunScore);
                                if (lastTimeDateTime.Year % 100 == lastTime / 10000 && lastTimeDateTime.Month == lastTime / 100 % 100 && lastTimeDateTime.Day == lastTime % 100)
                                {
                                    lastTimeDateTime = lastTimeDateTime.AddDays(1);
                                    ++loopTimes;
                                    continue;
                                }
                            }
                        }

                        // For this event the day is packed as yymmdd in MDI_Imperial_LastPassRank
                        // / 100, and that day is skipped without adding any count.
                        if (tabActivityBase.ID == EventID.EVENT_ZHenYaoYiQUAN)
                        {
                            if (GetMissionMD(EMissionDataId.MDI_Imperial_LastPassRank) != 0 || GetMissionMD(EMissionDataId.MDI_Imperial_LastPassRank) % 100 != 0)
                            {
                                int lastTimeTemp = GetMissionMD(EMissionDataId.MDI_Imperial_LastPassRank) / 100;
                                if (lastTimeDateTime.Year % 100 == lastTimeTemp / 10000 && lastTimeDateTime.Month == lastTimeTemp / 100 % 100 && lastTimeDateTime.Day == lastTimeTemp % 100)
                                {
                                    lastTimeDateTime = lastTimeDateTime.AddDays(1);
                                    ++loopTimes;
                                    continue;
                                }
                            }
                        }

                        // Days that fall before DBConfig.ServerOpenTime plus AfterSomeDayOpen days
                        // are skipped. An AfterSomeDayOpen of -1 disables this check.
                        TimeSpan serverOpenTimeSpan = lastTimeDateTime - DBConfig.ServerOpenTime;
                        if (tabActivityBase.AfterSomeDayOpen != -1)
                        {
                            if (serverOpenTimeSpan.TotalDays < tabActivityBase.AfterSomeDayOpen)
                            {
                                lastTimeDateTime = lastTimeDateTime.AddDays(1);
                                ++loopTimes;
                                continue;
                            }
                        }

                        // The walked day starts at midnight, so when less than one whole day
                        // separates it from now, it is the current day. The walk stops there, and
                        // the current day is never counted as missed.
                        TimeSpan ts = DateTime.Now - lastTimeDateTime;
                        if ((int)ts.TotalDays == 0)
                        {
                            break;
                        }

                        // Maps DayOfWeek, where Sunday is 0, onto 1..7 with Monday as 1, to match
                        // the weekday held in OpenTimeList entries as value / 10000.
                        int weekday = (int)lastTimeDateTime.DayOfWeek;
                        if (0 == weekday)
                        {
                            weekday = 7;
                        }
                        if (tabActivityBase.OpenTimeList[i] / 10000 == weekday)
                        {
                            // The join-count mission data packs the last join day as value /
                            // Level_Max and the joins on that day as value % Level_Max.
                            int activitylastTime = GetMissionMD((EMissionDataId)tabActivityBase.JoinCountId) / Level_Max;

                            DateTime activityLastTimeDateTime;
                            try
                            {
                                // A malformed stored day is logged with the raw value and then
                                // rethrown, so this class is abandoned and the caller logs the
                                // exception again.
                                activityLastTimeDateTime = new DateTime(activitylastTime / 10000 + 2000, activitylastTime / 100 % 100, activitylastTime % 100);
                            }
                            catch (Exception)
                            {
                                LogSystem.Default.Error("Check Find Award, ActivityId: {0}, JoinCountId: {1}, JoinCount MD Value: {2}, Invalid DateTime", tabActivityBase.ID, tabActivityBase.JoinCountId, this.GetMissionMD((EMissionDataId)tabActivityBase.JoinCountId));
                                throw;
                            }

                            // On the day the player last joined, only the unused part counts: with
                            // Time 3 and 1 join, 2 is added. A fully missed open day adds the
                            // whole Time.
                            if (activityLastTimeDateTime == lastTimeDateTime)
                            {
                                int canFindTime = findRewardBase.Time - (GetMissionMD((EMissionDataId)tabActivityBase.JoinCountId) % Level_Max);
                                if (canFindTime < 0)
                                {
                                    canFindTime = 0;
                                }
                                addCanFindCopyCount += canFindTime;
                            }
                            else
                            {
                                int canFindTime = findRewardBase.Time;
                                if (canFindTime < 0)
                                {
                                    canFindTime = 0;
                                }
                                addCanFindCopyCount += canFindTime;
                            }

                            isOpenServerFindReward = true;
                        }

                        lastTimeDateTime = lastTimeDateTime.AddDays(1);
                        ++loopTimes;
                    }
                }
            }

            // Stops here if neither the server-opening check nor any matching weekday found an
            // open day.
            if (!isOpenServerFindReward)
            {
                return;
            }

            //活动是否开启了, 1.当前找回时长 2.可找回的活动
            vipCopyTimes = this.GetMissionMD((EMissionDataId)findRewardBase.VipMDId) % 100;
            // Normalises the normal and VIP counts to the doubled form again, now that the count
            // from the weekday walk is known. The low two digits feed the totals below.
            int normalCopyTimes = this.GetMissionMD((EMissionDataId)findRewardBase.MDId) % 100;
            this.SetMissionMD((EMissionDataId)findRewardBase.MDId, ((normalCopyTimes * 100) + normalCopyTimes));
            this.SetMissionMD((EMissionDataId)findRewardBase.VipMDId, ((vipCopyTimes * 100) + vipCopyTimes));


            //根据可找回活动，和可找回时间，重新计算可找回的活动时间, 利用易界活动找回模块
            int activityTodayTime = GetMissionMD((EMissionDataId)tabActivityBase.JoinCountId) % Level_Max; //活动今天允许的最多次数

            int tempVipCopyFindTime = 0;
            int buyTimes = 0; //购买活动找回时长
            int itemTimes = 0; //使用物品增加活动时长

            // Extra runs bought for the copy scene (low two digits of BuyAttendTimesMDID) and runs
            // added by an item are read only when the scene has a buy counter configured.
            Tab_CopySceneLimit tabCopyLimt = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(tabActivityBase.CopySceneID);
            if (null != tabCopyLimt && tabCopyLimt.BuyAttendTimesMDID != -1)
            {
                int CopySceneBuyFindTimes = GetMissionMD((EMissionDataId)tabCopyLimt.BuyAttendTimesMDID);
                int refreshresult = TimeCheck.CheckRefreshTime(nLastTime / 100, ERefreshType.ERT_Day);
                buyTimes = GetMissionMD((EMissionDataId)tabCopyLimt.BuyAttendTimesMDID) % 100;

                int etItemAddCountTime = GetMissionMD((EMissionDataId)tabCopyLimt.UseItemAddCountID) / 100;

                // Subtracting 5 hours makes the day roll over at 05:00. The item bonus counts only
                // if the item was used on the previous such day, matching yymmdd packed in
                // UseItemAddCountID / 100.
                DateTime _dtYestoday = DateTime.Now.AddHours(-5);
                int nYestoday = _dtYestoday.AddDays(-1).Year % 100 * 10000 + _dtYestoday.AddDays(-1).Month * 100 + _dtYestoday.AddDays(-1).Day;
                if (nYestoday == etItemAddCountTime)
                {
                    itemTimes = GetMissionMD((EMissionDataId)tabCopyLimt.UseItemAddCountID) % 100;
                }
                else
                {
                    itemTimes = 0;
                }
            }

            int canFindCopyCount = 0;
            int vipCanFindCopyCount = 0;
            // The VIP row is indexed by the player's VIP level. Today's VIP shortfall is clamped
            // to the range [0, VIP allowance + item runs].
            Tab_VIPLimit tabVIPLimit = DataInstance<Tab_VIPLimit>.Instance.GetDataById(findRewardBase.VIPId);
            if (tabVIPLimit != null)
            {
                vipCanFindCopyCount = tabVIPLimit.VIPList[GetVipLvl()];
                tempVipCopyFindTime = GetTodayCopySceneVipTime(activityTodayTime, buyTimes, tabVIPLimit.VIPList[GetVipLvl()], findRewardBase.Time, itemTimes);
                if (tempVipCopyFindTime < 0)
                {
                    tempVipCopyFindTime = 0;
                }
                if (tempVipCopyFindTime > vipCanFindCopyCount + itemTimes)
                {
                    tempVipCopyFindTime = vipCanFindCopyCount + itemTimes;
                }
            }

            // Today's normal shortfall is clamped to the range [0, Time].
            int tempCopyFindTime = GetTodayCopySceneTime(findRewardBase.Time, activityTodayTime, itemTimes, vipCanFindCopyCount, tempVipCopyFindTime);
            if (tempCopyFindTime < 0)
            {
                tempCopyFindTime = 0;
            }
            if (tempCopyFindTime > findRewardBase.Time)
            {
                tempCopyFindTime = findRewardBase.Time;
            }

            int result = 0;
            int vipResult = 0;
            // For OpenTimeType 0, neither add count has been touched by this point, so this branch
            // runs whenever a previous day exists. When it does not, and OpenTimeType is 0, both
            // results stay 0.
            if (nLastTime != 0 && tabActivityBase.OpenTimeType == 0 && addCanFindCopyCount == 0 && vipAddCanFindCopyCount == 0)
            {
                //统一处理活动 7 天找回
                int year = nLastTime / 10000 + 2000;
                int month = nLastTime / 100 % 100;
                int day = nLastTime % 100;
                DateTime lastTimeDateTime = new DateTime(year, month, day);

                //增长找回时间，根据统一处理可找回活动，和可找回时间
                int dateDis = (int)(DateTime.Now - lastTimeDateTime.AddDays(+1).AddHours(5)).TotalDays;
                addCanFindCopyCount += dateDis * findRewardBase.Time;

                if (tabVIPLimit != null)
                {
                    vipAddCanFindCopyCount += dateDis * tabVIPLimit.VIPList[GetVipLvl()];
                }
                if (addCanFindCopyCount < 0)
                {
                    addCanFindCopyCount = 0;
                }
                if (vipAddCanFindCopyCount < 0)
                {
                    vipAddCanFindCopyCount = 0;
                }
                // The total is today's shortfall, plus the count already carried over, plus the
                // missed days.
                result = tempCopyFindTime + normalCopyTimes + addCanFindCopyCount;
                vipResult = tempVipCopyFindTime + vipCopyTimes + vipAddCanFindCopyCount;
            }
            else if (tabActivityBase.OpenTimeType != 0)
            {
                // Weekday-scheduled activities get no VIP find count.
                result = normalCopyTimes + addCanFindCopyCount;
                vipResult = 0;
            }

            // Both totals are capped at twice the per-day amount. With Time 2, a total of 9
            // becomes 4.
            if (result > findRewardBase.Time * 2)
            {
                result = findRewardBase.Time * 2;
            }

            if (vipResult > vipCanFindCopyCount * 2)
            {
                vipResult = vipCanFindCopyCount * 2;
            }
            if (vipResult < 0)
            {
                vipResult = 0;
            }

            if (result < 0)
            {
                result = 0;
            }

            // With no level range on the class row, the activity's own join rule decides.
            // Type_Realm and unknown types leave canDo false.
            if (vTabFindRewardClass.MinLvl == -1)
            {
                bool canDo = false;
                switch ((EActivityJoinType)tabActivityBase.JoinLimitType)
                {
                    case EActivityJoinType.Type_Level:
                        {
                            canDo = GetMissionMD(EMissionDataId.MDI_PlayerLevel) % 10000 >= tabActivityBase.JoinLimit;
                        }
                        break;
                    case EActivityJoinType.Type_Realm:
                        {
                        }
                        break;
                    case EActivityJoinType.Type_ChangeJob:
                        {
                            canDo = ChangeJobId % TEN_TIMES_PRATISE_COUNT >= tabActivityBase.JoinLimit;
                        }
                        break;
                    case EActivityJoinType.Type_CompleteMission:
                        {
                            canDo = this.IsMissionHaveDone(tabActivityBase.JoinLimit);
                        }
                        break;
                    default:
                        break;
                }

                // When the rule fails, both counts are cleared, except for JoinLimitType 1, which
                // keeps the values already stored.
                if (canDo)
                {
                    this.SetMissionMD(((EMissionDataId)findRewardBase.MDId), ((result * 100) + result));
                    this.SetMissionMD(((EMissionDataId)findRewardBase.VipMDId), ((vipResult * 100) + vipResult));
                }
                else if (tabActivityBase.JoinLimitType != 1)
                {
                    this.SetMissionMD(((EMissionDataId)findRewardBase.MDId), 0);
                    this.SetMissionMD(((EMissionDataId)findRewardBase.VipMDId), 0);
                }
            }
            else
            {
                // MDI_PlayerLevel is read modulo 10000 and must fall within [MinLvl, MaxLvl],
                // inclusive on both sides. When it does not, the stored counts stay as normalised
                // above.
                if (GetMissionMD(EMissionDataId.MDI_PlayerLevel) % 10000 >= vTabFindRewardClass.MinLvl && GetMissionMD(EMissionDataId.MDI_PlayerLevel) % 10000 <= vTabFindRewardClass.MaxLvl)
                {
                    this.SetMissionMD(((EMissionDataId)findRewardBase.MDId), ((result * 100) + result));
                    this.SetMissionMD(((EMissionDataId)findRewardBase.VipMDId), ((vipResult * 100) + vipResult));
                }
            }
        }

        /// <summary>
        /// Runs only when the daily refresh stamp has moved on. It stamps the new value before
        /// processing the classes, so later calls on the same day do nothing.
        /// </summary>
        public void CheckFindReward()
        {
            int lastTime = this.GetMissionMD(EMissionDataId.MDI_refreshFindTime);
            int refreshresult = TimeCheck.CheckRefreshTime(lastTime, ERefreshType.ERT_Day);

            if (lastTime != refreshresult)
            {
                long guildId = this.GetGuildId();
                if (guildId <= 0)
                {
                    this.SetMissionMD(EMissionDataId.MDI_PlayerLevel, (10000 * this.GetLevel()));
                }
                else
                {
                    this.SetMissionMD(EMissionDataId.MDI_PlayerLevel, this.GetLevel());
                }

                this.SetMissionMD(EMissionDataId.MDI_refreshFindTime, refreshresult);

                // Whichever branch ran above, MDI_PlayerLevel ends up holding the plain level that
                // the class checks read.
                this.SetMissionMD(EMissionDataId.MDI_PlayerLevel, this.GetLevel());
                foreach (KeyValuePair<int, Tab_FindRewardClass> pair in DataInstance<Tab_FindRewardClass>.Instance.GetData())
                {
                    Tab_FindRewardClass findReward = pair.Value;
                    // Classes whose ChangeJobLimit is above the player's job tier (ChangeJobId %
                    // TEN_TIMES_PRATISE_COUNT) are skipped.
                    if (findReward.ChangeJobLimit > 0 && findReward.ChangeJobLimit > this.ChangeJobId % TEN_TIMES_PRATISE_COUNT)
                    {
                        continue;
                    }
                    // Each class runs in its own try block, so an exception in one row is logged
                    // and the remaining rows are still processed. Every class receives the refresh
                    // stamp from before the update.
                    try
                    {
                        this.CheckFindRewardClass(findReward, lastTime);
                    }
                    catch (Exception e)
                    {
                        LogSystem.Default.Error("Check FindRewardClass id {0}, lastTime {1}, got Exception: {2}", findReward.ID, lastTime, e.ToString());
                    }
                }
            }
        }

        public void SendYingYongBaoGift(int GiftId)
        {
            Tab_YingYongBaoGiftBase _TabYingYongBaoGiftBase = DataInstance<Tab_YingYongBaoGiftBase>.Instance.GetDataById(GiftId);
            if (null == _TabYingYongBaoGiftBase)
            {
                return;
            }

            // Type 1 stamps the launch-refresh value into the mission data named by Param. Types 2
            // and 3 both set the mission flag named by Param, and any other type does nothing.
            switch (_TabYingYongBaoGiftBase.GiftType)
            {
                case 1:
                    int nLastTime = GetMissionMD((EMissionDataId)_TabYingYongBaoGiftBase.Param);
                    int refreshresult = TimeCheck.CheckRefreshTime(nLastTime, ERefreshType.ERT_Launch);
                    SetMissionMD((EMissionDataId)_TabYingYongBaoGiftBase.Param, refreshresult);
                    break;

                case 2:
                    SetMissionMF((EMissionFlagId)_TabYingYongBaoGiftBase.Param, true);
                    break;

                case 3:
                    SetMissionMF((EMissionFlagId)_TabYingYongBaoGiftBase.Param, true);
                    break;

                default:
                    return;
            }
        }

        /// <summary>
        /// OPPO上线礼包
        /// </summary>
        public void Oppo_DailyLaunch_Reward()
        {
            // The reply defaults to Result 1 and changes to 0 only when a gift is actually
            // granted. It is sent in every case.
            GC_DrawOppoReward_Ret dcd1 = new GC_DrawOppoReward_Ret();
            dcd1.RewardType = 1;
            dcd1.Result = 1;
            foreach (KeyValuePair<int, Tab_OppoReward> pair in DataInstance<Tab_OppoReward>.Instance.GetData())
            {
                Tab_OppoReward tabEvent = pair.Value;
                if (null == tabEvent)
                {
                    continue;
                }

                if (tabEvent.MainType == 1) //死关上线礼包
                {
                    int nLastTime = GetMissionMD(EMissionDataId.MDI_OppoLaunchTime);
                    int refreshresult = TimeCheck.CheckRefreshTime(nLastTime, ERefreshType.ERT_Launch);
                    // The gift is skipped if its stamp already matches the current launch-refresh
                    // value.
                    if (nLastTime == refreshresult)
                    {
                        continue;
                    }
                    // Needs one free bag slot. When there is none, the loop stops and nothing is
                    // stamped, so the gift can still be claimed later.
                    if (AvailableBagSize < 1)
                    {
                        break;
                    }

                    // Stamps the refresh value before creating the item, so at most one launch
                    // gift row is granted per call.
                    SetMissionMD(EMissionDataId.MDI_OppoLaunchTime, refreshresult);
                    dcd1.Result = 0;
                    ItemOperator.CreateItemToBag(this, tabEvent.PacketId, 1, true, EItemSource.IS_OppoReward, false, true, false, -1, -1, 0, false);
                    LogSystem.OppoLog.Info("[GetGift]: Guid: {0}, Account: {1}, IMEI: {2}, IP: {3}", GetGuid().m_lGuid, GetPlayer().GetObjLogin().Account, GetPlayer().IMEI, GetPlayer().m_PlayerIPEndPoint.Address);
                    break;
                }
            }
            GetPlayer().SendMessage(dcd1);
        }

        /// <summary>
        /// OPPO周礼包
        /// </summary>
        public void Oppo_Week_Reward()
        {
            // Result stays 1 on every path through this method, so the reply carries RewardType 0
            // and Result 1 even after a successful grant.
            GC_DrawOppoReward_Ret dcd1 = new GC_DrawOppoReward_Ret();
            dcd1.RewardType = 0;
            dcd1.Result = 1;
            foreach (KeyValuePair<int, Tab_OppoReward> pair in DataInstance<Tab_OppoReward>.Instance.GetData())
            {
                Tab_OppoReward tabEvent = pair.Value;
                if (null == tabEvent)
                {
                    continue;
                }

                if (tabEvent.MainType != 0) //死关礼包周获取秘技
                {
                    continue;
                }

                // Only the row whose ID equals today's weekday (Monday 1 through Sunday 7) can be
                // granted.
                int weekday = (int)DateTime.Now.DayOfWeek;
                if (0 == weekday)
                {
                    weekday = 7;
                }

                if (weekday != tabEvent.ID)
                {
                    continue;
                }

                // Bit ID - 1 of the weekly flag marks that weekday's gift as claimed. The flags
                // count as 0 once the weekly refresh value differs from the stored one.
                int mission = GetMissionMD(EMissionDataId.MDI_OppoWeekFlag);
                int nLastTime = GetMissionMD(EMissionDataId.MDI_OppoWeekTime);
                int refreshresult = TimeCheck.CheckRefreshTime(nLastTime, ERefreshType.ERT_Week);
                if (nLastTime != refreshresult)
                {
                    mission = 0;
                }

                if (BitOperator.GetBitFlag(mission, tabEvent.ID - 1))
                {
                    continue;
                }

                if (AvailableBagSize < 1)
                {
                    break;
                }

                // Setting the bit and restamping the week before giving the item keeps a second
                // call on the same day from granting the gift again.
                int tempGetDay = BitOperator.SetBitFlag(mission, tabEvent.ID - 1, true);
                SetMissionMD(EMissionDataId.MDI_OppoWeekFlag, tempGetDay);
                SetMissionMD(EMissionDataId.MDI_OppoWeekTime, refreshresult);

                dcd1.RewardType = 0;
                ItemOperator.CreateItemToBag(this, tabEvent.PacketId, 1, true, EItemSource.IS_OppoReward, false, true, false, -1, -1, 0, false);
                LogSystem.OppoLog.Info("[GetGift]: Guid: {0}, Account: {1}, IMEI: {2}, IP: {3}", GetGuid().m_lGuid, GetPlayer().GetObjLogin().Account, GetPlayer().IMEI, GetPlayer().m_PlayerIPEndPoint.Address);
                break;
            }

            GetPlayer().SendMessage(dcd1);
        }

        /// <summary>
        /// Returns data.vipLevel from a reply whose code is "20000". Any other code, a missing key,
        /// a parse failure or any exception gives -1.
        /// </summary>
        public static int GetOppoVipLvl(string json)
        {
            try
            {
                JsonData jd = JsonMapper.ToObject(json);
                IDictionary IJson = (IDictionary)jd;
                if (IJson == null)
                {
                    LogSystem.RewardLogger.Error("OppoVIP:IsNoJson,Json= {0}", json);
                    return -1;
                }

                LogSystem.RewardLogger.Debug("parse json={0}", jd.ToString());

                if (!IJson.Contains("code"))
                {
                    LogSystem.RewardLogger.Error("OppoVIP:JsonNocode,Json = {0}", json);
                    return -1;
                }
                if (jd["code"].ToString() == "20000")
                {
                    if (!IJson.Contains("data"))
                    {
                        LogSystem.RewardLogger.Error("OppoVIP:JsonNodata,Json = {0}", json);
                        return -1;
                    }

                    // The data node is serialised and parsed again so that its keys can be checked
                    // through IDictionary.
                    string strInfo = jd["data"].ToJson();
                    JsonData jdInfo = JsonMapper.ToObject(strInfo);
                    IDictionary dictInfo = (IDictionary)jdInfo;

                    if (!dictInfo.Contains("vipLevel"))
                    {
                        LogSystem.RewardLogger.Error("OppoVIP:JsonNovipLevel,Json = {0}", strInfo);
                        return -1;
                    }
                    int vipLvl = Convert.ToInt32(jdInfo["vipLevel"].ToString());
                    return vipLvl;
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception e)
            {
                LogSystem.RewardLogger.Error(e);
                return -1;
            }
        }

        public bool GetOppoReward(string Json)
        {
            int vipLvl = GetOppoVipLvl(Json);
            // Only VIP levels 0 to 11 are accepted.
            if (vipLvl <= -1 || vipLvl >= 12)
            {
                return false;
            }

            // The VIP gift can be granted once per weekly refresh period.
            int lastTime = GetMissionMD(EMissionDataId.MDI_OppoVipTime);
            int result = TimeCheck.CheckRefreshTime(lastTime, ERefreshType.ERT_Week);
            if (lastTime == result)
            {
                return false;
            }

            // Grants the first MainType 2 row whose VipType equals the reported level. If no row
            // matches, or the bag has no free slot, the method returns false and the week stays
            // unstamped.
            foreach (KeyValuePair<int, Tab_OppoReward> pair in DataInstance<Tab_OppoReward>.Instance.GetData())
            {
                Tab_OppoReward tabEvent = pair.Value;
                if (tabEvent == null)
                {
                    continue;
                }

                if (tabEvent.VipType != vipLvl)
                {
                    continue;
                }
                     
                if (tabEvent.MainType != 2)
                {
                    continue;
                }

                if (AvailableBagSize < 1)
                {
                    break;
                }

                SetMissionMD(EMissionDataId.MDI_OppoVipTime, result);
                ItemOperator.CreateItemToBag(this, tabEvent.PacketId, 1, true, EItemSource.IS_OppoReward, false, true, false, -1, -1, 0, false);
                LogSystem.OppoLog.Info("[GetGift]: Guid: {0}, Account: {1}, IMEI: {2}, IP: {3}", GetGuid().m_lGuid, GetPlayer().GetObjLogin().Account, GetPlayer().IMEI, GetPlayer().m_PlayerIPEndPoint.Address);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Asks a remote service for the player's VIP level and grants the matching weekly gift.
        /// The reply is sent whether the request succeeds or throws.
        /// </summary>
        public void Oppo_VIP_Reward()
        {
            GC_DrawOppoReward_Ret dcd1 = new GC_DrawOppoReward_Ret();
            dcd1.RewardType = 2;
            dcd1.Result = 1;
            string strUrl = "http://i.open.game.oppomobile.com/sdkopen/v2/vip/level";
            Dictionary<string, string> ContentDict = new Dictionary<string, string>();
            Dictionary<string, string> paramDict = new Dictionary<string, string>();
           
            JsonData jdata = new JsonData();
            JsonData jdClient = new JsonData();
            // Uses the aggregated SDK user id when one is set and falls back to the login account.
            string userID = GetPlayer().GetObjLogin().JuHeSdkUserId;
            if( string.IsNullOrEmpty(userID) )
                userID = GetPlayer().GetObjLogin().Account;
            
            jdata["accountId"] = userID;
            LogSystem.RewardLogger.Debug("oppo accountId={0}", userID);
            
            jdClient["pkg"] = "YOUR_OPPO_PACKAGE_NAME";
            paramDict.Add("client", jdClient.ToJson());
            // The account id JSON is AES-encrypted with the first 16 characters of the secret
            // string as the key, which gives AES-128.
            paramDict.Add("data", AESEncrypt_Oppo(jdata.ToJson(), "YOUR_OPPO_APP_SECRET_HERE".Substring(0, 16)));
            // DateTime ticks are 100 ns each, so dividing by 10000 gives milliseconds. These are
            // counted from DateTime's own zero point, not from the Unix epoch.
            paramDict.Add("t", (DateTime.Now.Ticks / 10000).ToString());

            System.Net.HttpWebRequest request = null;

            try
            {
                request = HttpWebUtility.Oppo_CreatePostHttpRequest(strUrl, ContentDict, paramDict, 20000, LogSystem.RewardLogger, true);
                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
                using (Stream readStream = response.GetResponseStream())
                {
                    using (StreamReader sr = new StreamReader(readStream, Encoding.UTF8))
                    {
                        string content = sr.ReadToEnd();
                        LogSystem.RewardLogger.Debug("oppo reward readStream.ReadToEnd={0}", content);
                        // Result becomes 0 only when GetOppoReward actually grants an item.
                        if (GetOppoReward(content))
                        {
                            dcd1.Result = 0;
                        }
                        sr.Close();
                    }
                    readStream.Flush();
                    readStream.Close();
                }

                GetPlayer().SendMessage(dcd1);
            }
            catch (Exception e)
            {
                GetPlayer().SendMessage(dcd1);
                LogSystem.RewardLogger.Error(e);
            }
            finally
            {
                // Aborts the request in every case, so its connection is released after success or
                // failure.
                if (request != null)
                {
                    request.Abort();
                }
            }
        }

        /// <summary>
        /// Encrypts text with CBC mode and PKCS7 padding, using the UTF-8 bytes of password as both
        /// key and IV, and returns the ciphertext as Base64. The password must encode to 16, 24 or
        /// 32 bytes, or setting Key throws.
        /// </summary>
        public static string AESEncrypt_Oppo(string text, string password)
        {
            //OPPO需要的是AES128，Rijndael支持128192256， blocksize为128
            //必须填充，AES的CBC需要16位， 使用Padding为Pkcs7
            RijndaelManaged rijndaelCipher = new RijndaelManaged();
            rijndaelCipher.Mode = CipherMode.CBC;
            rijndaelCipher.Padding = PaddingMode.PKCS7;

            int blockSize = rijndaelCipher.BlockSize;
            byte[] plainText = Encoding.UTF8.GetBytes(text);

            int plainTextSize = plainText.Length;
            if ((plainTextSize % blockSize) != 0)
                plainTextSize += blockSize - (plainTextSize % blockSize);

            byte[] plainTextBytes = new byte[plainTextSize];
            Array.Copy(plainText, plainTextBytes, plainText.Length);

            rijndaelCipher.Key = Encoding.UTF8.GetBytes(password);
            rijndaelCipher.IV = Encoding.UTF8.GetBytes(password);

            byte[] txtBytes = Encoding.UTF8.GetBytes(text);
            // TransformFinalBlock pads the whole input itself. For example, 20 bytes of input give
            // 32 bytes of ciphertext, and input that is already 16 bytes gives 32 bytes because a
            // full pad block is added.
            ICryptoTransform decryptor = rijndaelCipher.CreateEncryptor(Encoding.UTF8.GetBytes(password), Encoding.UTF8.GetBytes(password));
            byte[] decryptBytes = decryptor.TransformFinalBlock(txtBytes, 0, txtBytes.Length);
            return Convert.ToBase64String(decryptBytes, Base64FormattingOptions.None);
        }

        /// <summary>
        /// Clears the weekly flags and restamps the week once the weekly refresh value changes.
        /// </summary>
        public void OppoReward_Clear()
        {
            int lastTime = GetMissionMD(EMissionDataId.MDI_OppoWeekTime);
            int result = TimeCheck.CheckRefreshTime(lastTime, ERefreshType.ERT_Week);
            if (result != lastTime)
            {
                SetMissionMD(EMissionDataId.MDI_OppoWeekTime, result);
                SetMissionMD(EMissionDataId.MDI_OppoWeekFlag, 0);
            }
        }

        /// <summary>
        /// Types 0, 1 and 2 each write a tagged log line. Any other type writes nothing.
        /// </summary>
        public void Oppo_PrintPoint(int type)
        {
            switch (type)
            {
                case 0:
                    LogSystem.OppoLog.Info("[GameActivate]: Guid: {0}, Account: {1}, IMEI: {2}, IP: {3}", GetGuid().m_lGuid, GetPlayer().GetObjLogin().Account, GetPlayer().IMEI, GetPlayer().m_PlayerIPEndPoint.Address);
                    break;
                case 2:
                    LogSystem.OppoLog.Info("[LaunchGameCenter]: Guid: {0}, Account: {1}, IMEI: {2}, IP: {3}", GetGuid().m_lGuid, GetPlayer().GetObjLogin().Account, GetPlayer().IMEI, GetPlayer().m_PlayerIPEndPoint.Address);
                    break;
                case 1:
                    LogSystem.OppoLog.Info("[PVUV]: Guid: {0}, Account: {1}, IMEI: {2}, IP: {3}", GetGuid().m_lGuid, GetPlayer().GetObjLogin().Account, GetPlayer().IMEI, GetPlayer().m_PlayerIPEndPoint.Address);
                    break;
            }
        }

        //创建物品ID列表,物品Number列表  物品Bind列表, 失败返回false
        public bool GiveItemList(List<int> ItemIdList, List<int> ItemCountList, List<bool> ItemBindList, EItemSource eSource, int nMailId = -1)
        {
            //1:背包是否够放
            if (this.IsBagFull(ItemIdList, ItemCountList))
            {
                //不够放走邮件发送
                Tab_Mail vTabMail = DataInstance<Tab_Mail>.Instance.GetDataById(nMailId);
                // When the bag is full and no mail row is found for nMailId, nothing is given and
                // the method returns false.
                if (null == vTabMail)
                {
                    return false;
                }
                MailOperator.SendMailByData(this.GetGuid().m_lGuid, vTabMail.Title, vTabMail.Content, ItemIdList, ItemCountList, ItemBindList);
                return true;
            }
            else
            {
                //够放发放到背包
                for (int i = 0; i < ItemIdList.Count; i++)
                {
                    // Items are created in order, and the method returns false at the first
                    // failure. Items already placed stay in the bag.
                    if (!ItemOperator.CreateItemToBag(this, ItemIdList[i], ItemCountList[i], true, eSource, false, true, false, -1L))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// bSendSuccessful is true when the gift was mailed or when MailId &lt; 0 leaves the
        /// handling to the caller. Once CanBuyRMBGift passes, the purchase count has already been
        /// recorded.
        /// </summary>
        public void BuyRMBGift(Tab_RMB vRMB, out bool bSendSuccessful)
        {
            bSendSuccessful = false;
            if (vRMB == null)
            {
                return;
            }
            if (!CanBuyRMBGift(vRMB))
            {
                return;
            }

            // Gift 13003 also buys the YuanBao investment, before the mail checks run.
            if (vRMB.ID == 13003)
            {
                BuyYuanBaoInvest(1, true);
            }

            if (vRMB.MailId < 0)
            {
                //非邮件礼包则程序本身需要进行处理
                bSendSuccessful = true;
                return;
            }

            List<int> vTempList = new List<int>(2);
            List<int> vTempCountList = new List<int>(2);
            List<bool> vTempBindList = new List<bool>(2);

            // The MenPai tier is MenPai / TEN_TIMES_PRATISE_COUNT, and the list is 0-based, so
            // tier 3 reads index 2. A tier of 0 or an index past the list adds no item.
            int nMenpai = this.MenPai / TEN_TIMES_PRATISE_COUNT - 1;
            if (vRMB.MenPaiItemIdList.Count > nMenpai && nMenpai >= 0 && vRMB.MenPaiItemIdList[nMenpai] > 0)
            {
                //mp节省2个物品order，且mp大于0
                vTempList.Add(vRMB.MenPaiItemIdList[nMenpai]);
                vTempCountList.Add(vRMB.MenPaiItemCount);
                vTempBindList.Add(true);
            }

            // Item ids of 0 or less are skipped, and each kept id takes its count from the same
            // index in ItemCountList.
            for (int i = 0; i < vRMB.ItemIdList.Count; ++i)
            {
                if (vRMB.ItemIdList[i] > 0)
                {
                    vTempList.Add(vRMB.ItemIdList[i]);
                    vTempCountList.Add(vRMB.ItemCountList[i]);
                    vTempBindList.Add(true);
                }
            }


            Tab_Mail vTabMail = DataInstance<Tab_Mail>.Instance.GetDataById(vRMB.MailId);
            if (vTabMail == null)
            {
                return;
            }

            // A positive ItemYuanBaoId credits ItemYuanBaoCount as present money instead of
            // sending an item.
            if (vRMB.ItemYuanBaoId > 0)
            {
                this.AddMoney(MONEYTYPE.MONEY_PRESENT, vRMB.ItemYuanBaoCount, EMoneySource.MOS_SEVEN_LOGIN, true, true);
            }

            // The first-recharge count is set and the updated list is sent to the client before
            // the mail goes out.
            SetFirstRechargeCount(vRMB.ID, 1);
            SendFirstRechargeDataMsg();
            MailOperator.SendMailByData(GetGuid().m_lGuid, vTabMail.Title, vTabMail.Content, vTempList, vTempCountList, vTempBindList);

            if (vRMB.ID == 0)
            {
                SendServerTips("#{64011}", ETipsType.TIPS_SCREEN1, -1);
            }
            GC_BuyRMBGiftSuccess dcd1 = new GC_BuyRMBGiftSuccess();
            GetPlayer().SendMessage(dcd1);
            bSendSuccessful = true;
        }

        public void SendFirstRechargeDataMsg()
        {
            GC_FirstRechargeData MsgBack = new GC_FirstRechargeData();
            MsgBack.FirstRechargeList.AddRange(GetGetFirstRechargeData());
            GetPlayer().SendMessage(MsgBack);
        }

        /// <summary>
        /// Checks the level and VIP gates, then the per-period purchase limit. When the limit
        /// allows the buy, the same call stores the incremented count, so each successful check
        /// consumes one purchase.
        /// </summary>
        private bool CanBuyRMBGift(Tab_RMB vRMB)
        {
            if (vRMB.BuyLevelLimit > this.Level)//等级限制
            {
                return false;
            }
            
            if (vRMB.BuyVipLimit > GetVipLvl()) //判定VIP是否达到
            {
                return false;
            }
            
            //判定是否可以购买
            bool bCanBuy = false;
            int time = -1;
            int cur = -1;
            // Refresh types 1 to 3 pack the mission data as period*100 + count, with periods by
            // launch, week and month. Type 4 is a lifetime count that Mark can reset, type 5 is a
            // lifetime count with no reset, and -1 has no limit. Any other type refuses.
            switch (vRMB.RefreshType)
            {
                case -1:
                    bCanBuy = true;
                    break;
                case 1:
                    time = GetMissionMD((EMissionDataId)vRMB.MDId);
                    cur = TimeCheck.CheckRefreshTime(time / 100, ERefreshType.ERT_Launch);
                    // MDId + 1 stores the row's Mark. When the Mark changes, the stored count is
                    // treated as 0, which resets the limit.
                    if (this.GetMissionMD((EMissionDataId)(vRMB.MDId + 1)) != vRMB.Mark)
                    {
                        //存储Mark给m点
                        this.SetMissionMD((EMissionDataId)(vRMB.MDId + 1), vRMB.Mark);
                        time = 0;
                    }

                    // A new period starts over at count 1. With LimitValue 3 and a stored value of
                    // period*100 + 2, the next buy stores period*100 + 3, and the buy after that
                    // fails because 3 < 3 is false.
                    if (cur != time / 100 && vRMB.LimitValue >= 1)
                    {
                        this.SetMissionMD((EMissionDataId)vRMB.MDId, (cur * 100) + 1);
                        bCanBuy = true;
                        break;
                    }

                    // For ShopId 2, within the current launch period, the count is incremented
                    // without checking LimitValue.
                    if (vRMB.ShopId == 2)
                    {
                        //神武礼券不需要限制
                        this.SetMissionMD((EMissionDataId)vRMB.MDId, time + 1);
                        bCanBuy = true;
                        break;
                    }

                    if (time % 100 < vRMB.LimitValue)
                    {
                        this.SetMissionMD((EMissionDataId)vRMB.MDId, time + 1);
                        bCanBuy = true;
                        break;
                    }
                    break;

                case 2:
                    time = GetMissionMD((EMissionDataId)vRMB.MDId);
                    cur = TimeCheck.CheckRefreshTime(time / 100, ERefreshType.ERT_Week);
                    if (this.GetMissionMD((EMissionDataId)(vRMB.MDId + 1)) != vRMB.Mark)
                    {
                        //存储Mark给m点
                        this.SetMissionMD((EMissionDataId)(vRMB.MDId + 1), vRMB.Mark);
                        time = 0;
                    }

                    if (cur != time / 100 && vRMB.LimitValue >= 1)
                    {
                        this.SetMissionMD((EMissionDataId)vRMB.MDId, (cur * 100) + 1);
                        bCanBuy = true;

                        break;
                    }

                    if (time % 100 < vRMB.LimitValue)
                    {
                        this.SetMissionMD((EMissionDataId)vRMB.MDId, time + 1);
                        bCanBuy = true;
                        break;
                    }
                    break;
                case 3:
                    time = GetMissionMD((EMissionDataId)vRMB.MDId);
                    cur = TimeCheck.CheckRefreshTime(time / 100, ERefreshType.ERT_Month);
                    if (this.GetMissionMD((EMissionDataId)(vRMB.MDId + 1)) != vRMB.Mark)
                    {
                        //存储Mark给m点
                        this.SetMissionMD((EMissionDataId)(vRMB.MDId + 1), vRMB.Mark);
                        time = 0;
                    }

                    if (cur != time / 100 && vRMB.LimitValue >= 1)
                    {
                        this.SetMissionMD((EMissionDataId)vRMB.MDId, (cur * 100) + 1);
                        bCanBuy = true;
                        break;
                    }

                    if (time % 100 < vRMB.LimitValue)
                    {
                        this.SetMissionMD((EMissionDataId)vRMB.MDId, time + 1);
                        bCanBuy = true;
                        break;
                    }
                    break;
                // Type 4 compares the whole stored value with LimitValue, since there is no period
                // packed into it.
                case 4:
                    time = GetMissionMD((EMissionDataId)vRMB.MDId);
                    if (this.GetMissionMD((EMissionDataId)(vRMB.MDId + 1)) != vRMB.Mark)
                    {
                        //存储Mark给m点
                        this.SetMissionMD((EMissionDataId)(vRMB.MDId + 1), vRMB.Mark);
                        time = 0;
                    }

                    if (time < vRMB.LimitValue)
                    {
                        this.SetMissionMD((EMissionDataId)vRMB.MDId, time + 1);
                        bCanBuy = true;
                        break;
                    }
                    break;

                case 5:
                    time = GetMissionMD((EMissionDataId)vRMB.MDId);
                    if (time < vRMB.LimitValue)
                    {
                        this.SetMissionMD((EMissionDataId)vRMB.MDId, time + 1);
                        bCanBuy = true;
                        break;
                    }
                    break;
            }
            // False when a gate or limit failed, or when the refresh type is not handled.
            return bCanBuy;
        }
    }
}
