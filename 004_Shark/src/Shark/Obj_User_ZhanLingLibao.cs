/*
 * Handles purchase, daily rollover and expiry for two parallel pass bundles, WuShuang and
 * ShenWang, stored in one SMDWuShuangZhanLingData. Table rows from 1001 describe WuShuang days and
 * rows from 2001 describe ShenWang days. Each row's item lists hold one column per cycle, chosen
 * by the bundle's index value. When a bundle runs past half the table's row count in days, every
 * unclaimed day's items are mailed, the status list resets, and the cycle index advances, wrapping
 * at row 1001's column count. TickZhanLingLiBao reruns this refresh and the growth-bundle refresh
 * once a day has passed since LoginDate.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    /// <summary>
    /// 修罗战令礼包和巅峰战令礼包
    /// </summary>
    public partial class Obj_User : Obj_Character
    {
        public void TickZhanLingLiBao()
        {
            // An empty LoginDate skips both refreshes.
            if (!string.IsNullOrEmpty(this.LoginDate))
            {
                // Both day-based refreshes run together, so the pass bundles and the growth
                // bundles roll over at the same moment.
                if (GetDateDaysPast(this.LoginDate) >= 1)
                {
                    LoginZhanLingLibao();
                    LoginChengZhangLibao();
                }
            }
        }

        /// <summary>
        /// Clears the wu shuang data.
        /// </summary>
        /// <param name="data">Data.</param>
        public void ClearWuShuangData(SMDWuShuangZhanLingData data)
        {
            // Advances the cycle so the next purchase hands out the next item column. Example: if
            // row 1001 lists 3 items, the index runs 0, 1, 2 and back to 0.
            data.rewardWuShuangBuyDate = "";
            data.rewardWuShuangTakeDate = "";
            data.indexDataWuShuang = data.indexDataWuShuang + 1;

            Tab_ZhanLingLibao firstDayRow = DataInstance<Tab_ZhanLingLibao>.Instance.GetDataById(1001);
            // Row 1001's column count serves as the cycle length for both bundles.
            if (data.indexDataWuShuang >= firstDayRow.ItemIDList.Count)
            {
                data.indexDataWuShuang = 0;
            }
            ClearAllRewardStatusGet(data.rewardStatusWuShuang);
        }


        /// <summary>
        /// Clears the shen wang data.
        /// </summary>
        /// <param name="data">Data.</param>
        public void ClearShenWangData(SMDWuShuangZhanLingData data)
        {
            // Same rotation as ClearWuShuangData, applied to the ShenWang fields.
            data.rewardShenWangBuyDate = "";
            data.rewardShenWangTakeDate = "";
            data.indexDataShenWang = data.indexDataShenWang + 1;
            Tab_ZhanLingLibao firstDayRow = DataInstance<Tab_ZhanLingLibao>.Instance.GetDataById(1001);
            if (data.indexDataShenWang >= firstDayRow.ItemIDList.Count)
            {
                data.indexDataShenWang = 0;
            }
            ClearAllRewardStatusGet(data.rewardStatusShenWang);
        }

        public void LoginZhanLingLibao()
        {
            // Row 1001 is fetched here but is not read again in this method.
            SMDWuShuangZhanLingData data = GetWuShuangZhanLingData();

            bool isDataChange = false;
            Tab_ZhanLingLibao firstDayRow = DataInstance<Tab_ZhanLingLibao>.Instance.GetDataById(1001);
            if (!string.IsNullOrEmpty(data.rewardWuShuangBuyDate))
            {
                int daysPast = GetDateDaysPast(data.rewardWuShuangBuyDate);
                LogBehavior("LoginZhanLingLibao WuShuang", string.Format("daysPast={0}", daysPast));
                // The bundle length is half the table's row count because one table holds both
                // bundles' days. Example: 14 rows give 7 days, so expiry starts when daysPast
                // reaches 7.
                if (daysPast >= DataInstance<Tab_ZhanLingLibao>.Instance.ListData.Count / 2)
                {
                    //补发物品
                    List<int> mailItemList = new List<int>();
                    List<int> mailItemNumList = new List<int>();
                    for (int ix = 0; ix < data.rewardStatusWuShuang.Count; ix++)
                    {
                        // Every day not in status 2, locked or claimable, is gathered for the
                        // mail. The day row is 1001 plus the day index, and the column comes from
                        // the current cycle index.
                        if (data.rewardStatusWuShuang[ix] != 2)
                        {
                            //补发
                            Tab_ZhanLingLibao dayRow = DataInstance<Tab_ZhanLingLibao>.Instance.GetDataById(1001 + ix);
                            if (dayRow != null)
                            {
                                ItemOperator.UpdateItemNums(mailItemList, mailItemNumList, dayRow.ItemIDList[data.indexDataWuShuang], dayRow.ItemNumList[data.indexDataWuShuang]);
                            }
                        }
                    }
                    // 全部发放状态
                    if (mailItemList.Count>0)
                    {
                        // A single mail carries all gathered items; if every day was already
                        // claimed, no mail is sent.
                        SendToMeMail(23000, mailItemList, mailItemNumList);
                    }
                    
                    LogBehavior("LoginZhanLingLibao WuShuang", string.Format("daysPast={0} Count={1}", daysPast, mailItemList.Count));

                    // The reset runs only after mailing, because the mail reads the cycle index
                    // that the reset advances.
                    ClearWuShuangData(data);
                    isDataChange = true;
                }
                else
                {//检查可以修正领取
                    // Not expired: days 0..daysPast are unlocked, and days in status 2 stay
                    // claimed.
                    for (int ix = 0; ix < data.rewardStatusWuShuang.Count; ix++)
                    {
                        //达到今天退出
                        if (ix > daysPast)
                        {
                            break;
                        }
                        int status = data.rewardStatusWuShuang[ix];
                        if (status <= 0)
                        {
                            data.rewardStatusWuShuang[ix] = 1;
                        }
                    }
                }
            }
            // The status is synced after each check, even when nothing is bought.
            SycWuShuangLibao_Ret();

            if (!string.IsNullOrEmpty(data.rewardShenWangBuyDate))
            {
                int daysPast = GetDateDaysPast(data.rewardShenWangBuyDate);
                // ShenWang uses the same expiry length, with day rows starting at 2001.
                if (daysPast >= DataInstance<Tab_ZhanLingLibao>.Instance.ListData.Count / 2)
                {
                    //补发物品
                    List<int> mailItemList = new List<int>();
                    List<int> mailItemNumList = new List<int>();
                    for (int ix = 0; ix < data.rewardStatusShenWang.Count; ix++)
                    {
                        if (data.rewardStatusShenWang[ix] != 2)
                        {
                            //补发
                            Tab_ZhanLingLibao dayRow = DataInstance<Tab_ZhanLingLibao>.Instance.GetDataById(2001 + ix);
                            if (dayRow != null)
                            {
                                ItemOperator.UpdateItemNums(mailItemList, mailItemNumList, dayRow.ItemIDList[data.indexDataShenWang], dayRow.ItemNumList[data.indexDataShenWang]);
                            }
                        }
                    }

                    // 全部发放状态
                    if (mailItemList.Count > 0)
                    {
                        SendToMeMail(23000, mailItemList, mailItemNumList);
                    }
                    LogBehavior("LoginZhanLingLibao ShenWang", string.Format("daysPast={0} Count={1}", daysPast, mailItemList.Count));
                    ClearShenWangData(data);
                    isDataChange = true;
                }
                else
                {//检查可以修正领取
                    for (int ix = 0; ix < data.rewardStatusShenWang.Count; ix++)
                    {
                        //达到今天退出
                        if (ix > daysPast)
                        {
                            break;
                        }
                        int status = data.rewardStatusShenWang[ix];
                        if (status <= 0)
                        {
                            data.rewardStatusShenWang[ix] = 1;
                        }
                    }
                }
            }
            SycShenWangLibao_Ret();

            // Only an expiry forces a save; unlocked statuses wait for a later save.
            if (isDataChange)
            {
                MarkImmediateSave();
            }
        }

        /// <summary>
        /// Sycs the wu shuang libao ret.
        /// </summary>
        public void SycWuShuangLibao_Ret()
        {
            GC_WuShuangLibao_Ret gc = new GC_WuShuangLibao_Ret();
            SMDWuShuangZhanLingData data = GetWuShuangZhanLingData();
            gc.rewardStatus.AddRange(data.rewardStatusWuShuang);
            // isTakeAdd tells the client whether this bundle's add reward date is today.
            gc.isTakeAdd = IsDateToday(data.rewardWuShuangAddTakeDate);
            gc.indexData = data.indexDataWuShuang;
            GetPlayer().SendMessage(gc);
        }

        /// <summary>
        /// Sycs the shen wang libao ret.
        /// </summary>
        public void SycShenWangLibao_Ret()
        {
            GC_ShenWangLibao_Ret gc = new GC_ShenWangLibao_Ret();
            SMDWuShuangZhanLingData data = GetWuShuangZhanLingData();
            gc.rewardStatus.AddRange(data.rewardStatusShenWang);
            gc.isTakeAdd = IsDateToday(data.rewardShenWangAddTakeDate);
            // indexData lets the client show the item column for the current cycle.
            gc.indexData = data.indexDataShenWang;
            GetPlayer().SendMessage(gc);
        }

        /// <summary>
        /// Buies the zhan ling libao.
        /// </summary>
        /// <param name="tabData">Tab data.</param>
        public void BuyZhanLingLiBao(Tab_ZhanLingLibao tabData)
        {
            SMDWuShuangZhanLingData data = GetWuShuangZhanLingData();
            // A row with ConsumeYuanBao of 0 or less is bought without any charge.
            if (tabData.ConsumeYuanBao > 0)
            {
                if (!DelMoneyAndCheck(MONEYTYPE.MONEYTYPE_GOLD, tabData.ConsumeYuanBao, EMoneySource.MONEY_SOURCE_ZLLB_BUY, true, true))
                {
                    return;
                }
            }
            // Dividing the ID by Level_Max picks the bundle: a result of 2 or more is ShenWang,
            // anything else WuShuang.
            if (tabData.ID / Level_Max >= 2)
            {
                if (!string.IsNullOrEmpty(data.rewardShenWangBuyDate))
                {
                    // 今天已经买过了
                    SendServerTips("#{30030206}");
                    return;
                }
                data.rewardShenWangBuyDate = GetDateNowStr();
                // A bundle can be held only once until expiry clears its buy date. Day 0 is
                // unlocked so the claim call below can pay it out.
                data.rewardStatusShenWang[0] = 1;
            }
            else
            {
                if (!string.IsNullOrEmpty(data.rewardWuShuangBuyDate))
                {
                    // 今天已经买过了
                    SendServerTips("#{30030206}");
                    return;
                }
                data.rewardWuShuangBuyDate = GetDateNowStr();
                data.rewardStatusWuShuang[0] = 1;
            }

            MarkImmediateSave();

            CG_ZhanLingLibao_Ask info = new CG_ZhanLingLibao_Ask();
            info.IdData = tabData.ID;
            info.isTakeAdd = false;
            // The claim goes through ZhanLingLibao_Ask with isTakeAdd false, so only the day
            // reward is claimed.
            ZhanLingLibao_Ask(info);

            SendStarCraftUserData();
        }

        /// <summary>
        /// The item list to bag.
        /// </summary>
        /// <returns>The item list to bag.</returns>
        /// <param name="itemIdList">Item identifier list.</param>
        ///<param name="itemNumList">Item NumList.</param>
        public void CreatItemListToBag(List<int> ItemIDList, List<int> ItemNumList, EItemSource source)
        {
            // Items are granted only when both the id and the count at the same index are
            // positive. A failed grant leaves the remaining items unaffected.
            for (int ix = 0; ix < ItemIDList.Count; ix++)
            {
                if (ItemIDList[ix] > 0)
                {
                    if (ItemNumList[ix] > 0)
                    {
                        if (!ItemOperator.CreateItemToBag(this, ItemIDList[ix], ItemNumList[ix], true, source, false, true))
                        {
                        }
                    }
                }
            }
        }
      

     }
}
