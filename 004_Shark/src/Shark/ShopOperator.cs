/*
 * Handles a user's shop traffic: buying goods, building the goods list sent to the client, timed
 * and paid manual restocking, card packets, a world cup points shop and a free gift list. Shop
 * goods ids carry their shop type in the millions (id / 1000000), and that shop row picks one of
 * three paths: a limited shop that counts purchases per period, a fixed shop, or a randomized shop
 * with per-user stock. Every normal purchase path ends in BuyItem, which checks price, bag room
 * and VIP level, takes the money and creates the item. State shared across methods lives on the
 * user: the random goods list, the bought goods list, and two mission data slots per shop,
 * RefreshDataId holding the last refresh stamp and RefreshDataId + 10 holding the manual refresh
 * count. Listing and buying both check the refresh stamp first, so a period rollover resets stock
 * or counts before anything else is read.
 */
using System;
using System.Collections.Generic;
using CoreLib;

namespace Shark
{
    /// <summary>
    ///  商店操作类
    /// </summary>
    public class ShopOperator
    {


        #region 购买物品

        // 扩大系数[商店类别id*系数+物品在商店内的id]
        private const int SHOP_TYPE_MOD = 1000000;

        /// <summary>
        ///  购买商店物品
        /// </summary>
        /// <param name="vUser"></param>
        /// <param name="nGoodId"></param>
        /// <param name="nCount"></param>
        /// <param name="bSync"></param>
        /// <param name="bResult"></param>
        /// <returns></returns>
        public static bool BuyItemFromShop(Obj_User vUser, int nGoodId, out int bResult, int nCount = 1,
            bool bSync = true)
        {
            // bResult starts at 1 and stays 1 on every failure that does not set its own code; the
            // codes set further down are 88 for money, 39 for bag room, 90 for stock or limit and
            // 136 for VIP level.
            bool bStatus = false;
            bResult = 1;
            // 数量或者参数不正确
            if (nCount <= 0)
            {
                // A zero or negative count is refused before the cooldown stamp is written, so it
                // does not use up the user's one-per-second purchase slot.
                return false;
            }
            // 商店物品信息
            Tab_ShopItem vGoodInfo = DataInstance<Tab_ShopItem>.Instance.GetDataById(nGoodId);
            if (vGoodInfo == null)
            {
                return false;
            }
            /*
             * 功能ID：1478  70040040001    优化店铺
             * 功能点：避免同一时间重复点击购买
             * 日期：2014/12/18     
             */
            long time = System.DateTime.Now.Year * 10000000000L + System.DateTime.Now.Month * 100000000
                            + System.DateTime.Now.Day * 1000000 + System.DateTime.Now.Hour * 10000
                            + System.DateTime.Now.Minute * 100 +
                            System.DateTime.Now.Second; //记录玩家购买时间 年月日时分秒
            // time packs the local clock as a decimal yyyyMMddHHmmss number, so a call at year Y,
            // month 3, day 5, 14:07:09 gives Y * 10^10 + 0305140709. A stored stamp equal to or
            // later than this one refuses the call, so a second purchase within the same second
            // fails with bResult 1.
            if (vUser.ShopCDTime > 0 && vUser.ShopCDTime >= time)
                return false;
            // The stamp is stored before the limit and shop checks, so even an attempt that is
            // refused further down blocks any other purchase in the same second.
            vUser.ShopCDTime = time;

            // 限制购买次数
            if (!CheckLimit(vUser, vGoodInfo))
            {
                // CheckLimit runs again inside BuyItem; this first call stops the request before
                // the shop type row is read.
                return false;
            }

            // The shop type is the good id divided by SHOP_TYPE_MOD with integer division, for
            // example 32000103 / 1000000 = 32, so row 32 of Tab_ShopType describes the shop this
            // good belongs to.
            int nShopType = nGoodId / SHOP_TYPE_MOD;
            Tab_ShopType vShopInfo = DataInstance<Tab_ShopType>.Instance.GetDataById(nShopType);
            if (vShopInfo == null)
            {
                return false;
            }

            /*
             * 功能ID：1399  70040040002   防恢复购买插挂一个月（防BUG）
             * 功能点：防恢复购买插挂一个月（防BUG）
             * 日期：2014/12/19     
             */
            if (vShopInfo.ID == 9 && vUser.GetPrivilegeFactor(EPrivilegeId.ExpFactor) == 0)
            {
                // For shop type 9, a user whose ExpFactor privilege factor is 0 cannot buy: a tip
                // task keyed to the user's guid is wrapped in a transport task and handed to the
                // login service, and the purchase returns false with bResult still 1.
                TransportToUserTask taskUser = new TransportToUserTask();
                taskUser.m_Guid.m_lGuid = vUser.GetGuid().m_lGuid;
                SendServerTipsTask task = new SendServerTipsTask();
                task.m_lGuid = vUser.GetGuid().m_lGuid;
                task.m_tips = "#{42000010}";

                taskUser.m_Task = task;

                ServiceManager.Instance.ReceiveTask(ServiceType.LOGIN_SERVICE, taskUser);

                return false;
            }

            // Limited shops go through the per-period purchase counter, shops with RefreshType -1
            // buy directly with no stock bookkeeping, and all other shops buy from the user's
            // randomized stock.
            if (vShopInfo.IsXianGou)
            {
                bStatus = BuyItemFromXianGouShop(vUser, nGoodId, nCount, vGoodInfo, vShopInfo, bSync, out bResult);
            }
            else
            {
                if (vShopInfo.RefreshType == -1)
                {
                    bStatus = BuyItem(vUser, vGoodInfo, nCount, bSync, out bResult);
                }
                else
                {
                    bStatus = BuyItemFromRandomShop(vUser, nGoodId, nCount, vGoodInfo, vShopInfo, bSync, out bResult);
                }
            }

            if (bStatus)
            {
                // The log line and the property change event are written only after a successful
                // purchase.
                LogSystem.ItemMoney.Info(
                    "[BuyItemByShop]:  Account: {0}, Guid: {1}, WorldId: {2},  GoodId: {3},Count: {4},MoneyId: {5}, MoneyNum: {6}, ItemId: {7}, Level: {8}",
                    vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, DBConfig.WorldId, nGoodId, nCount,
                    vGoodInfo.GoldType, vGoodInfo.PayGold, vGoodInfo.ItemID, vUser.Level);

                #region MTA-游戏属性变更事件

                // If the item row is missing the event is skipped, but the purchase still counts
                // as successful.
                Tab_CommonItem commonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vGoodInfo.ItemID);
                if (commonItem != null)
                {
                    MTAManager.Mta_GamePropertyChangedEvent(vUser, EItemSource.SHOP.ToString(), vGoodInfo.ItemID,
                        commonItem.Name
                        , nCount, vUser.GetItemBag().GetItemCountById(vGoodInfo.ItemID), false);
                }

                #endregion
            }

            // 添加新手礼物信息
            if (vGoodInfo.PayGold == 0)
            {
                // The free gift list is resent whenever the good costs nothing, whether or not the
                // purchase itself went through.
                CheckFreeGift(vUser);
            }

            return bStatus;
        }

        /// <summary>
        ///  从随机商店购买
        /// </summary>
        /// <returns></returns>
        private static bool BuyItemFromRandomShop(Obj_User vUser, int nGoodId, int nCount, Tab_ShopItem vGoodInfo,
            Tab_ShopType vShopInfo, bool bSync, out int bResult)
        {
            // When the shop's refresh period has rolled over, the stock is regenerated and resent
            // and this purchase fails, so the client buys again from the new list; otherwise the
            // good is looked up in the user's random stock.
            bool bStatus = false;
            bResult = 1;

            // The slot at RefreshDataId holds the stamp of the last refresh; CheckRefreshTime
            // returns a different value once the period named by RefreshType has passed, and that
            // difference is the rollover test.
            int nRefreshTime = vUser.GetMissionMD((EMissionDataId) vShopInfo.RefreshDataId);
            int nNewRefreshTime = TimeCheck.CheckRefreshTime(nRefreshTime, (ERefreshType) vShopInfo.RefreshType);
            if (nRefreshTime != nNewRefreshTime)
            {
                RefreshGoods(vUser, vShopInfo);

                vUser.SetMissionMD((EMissionDataId) vShopInfo.RefreshDataId, nNewRefreshTime);
                if (vShopInfo.ManualRefreshID > 0)
                {
                    // The slot at RefreshDataId + 10 counts manual refreshes; it is zeroed on
                    // rollover only when the shop has a manual refresh row.
                    vUser.SetMissionMD((EMissionDataId) (vShopInfo.RefreshDataId + 10 /*快捷刷新偏移*/), 0);
                }

                RequestRandomShopGoods(vUser, vShopInfo);

                // The purchase is refused with bResult 1 even if the good is also in the new
                // stock.
                return false;
            }

            // The random list holds goods of every randomized shop, and the full good id is
            // matched. If no entry matches, the loop ends without buying and false comes back with
            // bResult 1.
            List<SMDGoodInfo> vGoodsList = vUser.GetRandomGoods();
            for (int i = 0; i < vGoodsList.Count; ++i)
            {
                if (vGoodsList[i].GoodId == nGoodId)
                {
                    // 数量不足无法购买
                    if (vGoodsList[i].GoodCount != -1 && vGoodsList[i].GoodCount < nCount)
                    {
                        // A GoodCount of -1 means unlimited stock; otherwise, for example, stock 2
                        // with a request for 3 gives result 90.
                        bResult = 90;
                        break;
                    }

                    if (BuyItem(vUser, vGoodInfo, nCount, bSync, out bResult))
                    {
                        if (vGoodsList[i].GoodCount != -1)
                        {
                            // Stock is lowered only after BuyItem succeeded, and unlimited entries
                            // keep their -1.
                            vGoodsList[i].GoodCount -= nCount;
                        }

                        bStatus = true;
                    }
                    break;
                }
            }

            return bStatus;
        }

        /// <summary>
        /// 限购数量
        /// </summary>
        /// <param name="vUser"> </param>
        /// <param name="nGoodId"></param>
        /// <returns> 限购数量。 -1：代表无限购 </returns>
        public static int GetLimitItemNum(Obj_User vUser, int nGoodId)
        {
            // -1 stands for no limit and is also what comes back when the shop or good row is
            // missing.
            int nLimitNum = -1;

            int nShopType = nGoodId / SHOP_TYPE_MOD;
            Tab_ShopType vShopInfo = DataInstance<Tab_ShopType>.Instance.GetDataById(nShopType);
            if (vShopInfo == null)
            {
                return nLimitNum;
            }
            if (vShopInfo.IsXianGou)
            {
                // 商店物品信息
                Tab_ShopItem vGoodInfo = DataInstance<Tab_ShopItem>.Instance.GetDataById(nGoodId);
                if (vGoodInfo == null)
                {
                    return nLimitNum;
                }
                // For a limited shop the answer is LimitValue minus the count recorded for this
                // good in the bought list, for example 5 - 3 = 2.
                nLimitNum = vGoodInfo.LimitValue - vUser.GetBuyGoodCountById(nGoodId);
            }
            else
            {
                // For other shops the remaining stock in the random list is returned; a good that
                // is not in that list, as in fixed shops, leaves -1.
                List<SMDGoodInfo> vGoodsList = vUser.GetRandomGoods();
                for (int i = 0; i < vGoodsList.Count; ++i)
                {
                    if (vGoodsList[i].GoodId == nGoodId)
                    {
                        nLimitNum = vGoodsList[i].GoodCount;
                        break;
                    }
                }

                // 特殊处理限购 给予弓弦的数量
                if (nGoodId == 32000103 /*万剑榜-给予弓弦*/)
                {
                    // Good 32000103 ignores the stock entry: it reports 0 once the
                    // PEROPLE_WEAPON_ORACLE mission flag is set and -1 otherwise.
                    nLimitNum = vUser.GetMissionMF(EMissionFlagId.PEROPLE_WEAPON_ORACLE) ? 0 : -1 /*人器问道-给予弓弦*/;
                }
            }
            return nLimitNum;
        }

        /// <summary>
        /// Buys from a limited shop, where the user's bought goods list keeps how many of each good
        /// were bought this period and LimitValue caps that total.
        /// </summary>
        private static bool BuyItemFromXianGouShop(Obj_User vUser, int nGoodId, int nCount, Tab_ShopItem vGoodInfo,
            Tab_ShopType vShopInfo, bool bSync, out int bResult)
        {
            // 限购性商城设置

            bool bStatus = false;
            bResult = 1;

            /*
             * 功能ID：1486  70040040009    优化商店
             * 功能点：防止在限制时间到了之前换角色购买，限购机制刷新失败
             * 日期：2014/12/18     
             */
            if (vShopInfo.RefreshType == -1)
            {
                // A limited shop with no refresh period cannot be bought from on this path; false
                // comes back with bResult 1.
                return false;
            }
            int nRefreshTime = vUser.GetMissionMD((EMissionDataId) vShopInfo.RefreshDataId);
            int nNewRefreshTime = TimeCheck.CheckRefreshTime(nRefreshTime, (ERefreshType) vShopInfo.RefreshType);
            if (nRefreshTime != nNewRefreshTime)
            {
                // On rollover the whole bought goods list is cleared, covering the counts of every
                // limited shop, then the new stamp is saved and this purchase is refused so the
                // client asks again.
                vUser.GetBuyGoods().Clear();
                vUser.SetMissionMD((EMissionDataId) vShopInfo.RefreshDataId, nNewRefreshTime);
                if (vShopInfo.ManualRefreshID > 0)
                {
                    // 购买过物品，刷新下购买计数
                    vUser.SetMissionMD((EMissionDataId) (vShopInfo.RefreshDataId + 10 /*快捷刷新偏移*/), 0);
                }

                return false;
            }

            List<SMDGoodInfo> vGoodsList = vUser.GetBuyGoods();

            int nIndex;
            // nIndex is declared outside the loop so the code after it can tell the cases apart: a
            // break leaves nIndex below Count, while a good with no entry leaves nIndex equal to
            // Count.
            for (nIndex = 0; nIndex < vGoodsList.Count; ++nIndex)
            {
                if (vGoodsList[nIndex].GoodId == nGoodId)
                {
                    // 数量不足无法购买
                    if (vGoodsList[nIndex].GoodCount + nCount > vGoodInfo.LimitValue)
                    {
                        // The running total may not pass the limit: LimitValue 5 with 4 already
                        // bought and a request for 2 gives 6 > 5 and result 90.
                        bResult = 90;
                        break;
                    }

                    if (BuyItem(vUser, vGoodInfo, nCount, bSync, out bResult))
                    {
                        // The count is raised only after BuyItem succeeded.
                        vGoodsList[nIndex].GoodCount += nCount;
                        bStatus = true;
                    }
                    break;
                }
            }
            // Reached only when no entry matched; a matched good that hit its limit leaves nIndex
            // below Count and skips this block.
            if (nIndex >= vGoodsList.Count)
            {
                //新购买
                if (nCount > vGoodInfo.LimitValue)
                {
                    // A first purchase larger than LimitValue is refused with 90, for example a
                    // request for 6 against a limit of 5.
                    bResult = 90;
                }
                else if (BuyItem(vUser, vGoodInfo, nCount, bSync, out bResult))
                {
                    // The first purchase of a good this period adds a new entry holding the bought
                    // count.
                    SMDGoodInfo vNewGoodInfo = new SMDGoodInfo();
                    vNewGoodInfo.GoodId = nGoodId;
                    vNewGoodInfo.GoodCount = nCount;
                    vUser.AddBuyGoods(vNewGoodInfo);
                    bStatus = true;
                }
            }

            return bStatus;
        }

        /// <summary>
        /// Last step shared by all shop paths. Checks run in this order: per-request cap,
        /// CheckLimit, sale window, password stage, balance, item row, bag room by item class and
        /// VIP level; then money is taken and the item created.
        /// </summary>
        private static bool BuyItem(Obj_User vUser, Tab_ShopItem vGoodInfo, int nCount, bool bSync, out int bResult)
        {
            bool bStatus = false;
            bResult = 1;

            // BuyLimitOnce caps one request; a larger count is logged and refused with bResult 1.
            if (nCount > vGoodInfo.BuyLimitOnce)
            {
                LogSystem.ItemMoney.Debug("BuyItem error {0} {1} ", vUser.GetGuid().m_lGuid, nCount);
                return false;
            }

            // 修改买限购物品刷新时间错误。特最大值保存的事物品ID
            if (!CheckLimit(vUser, vGoodInfo))
            {
                // 人物无法购买
                return false;
            }

            // 物品在购买时间范围才能购买
            DateTime dt = System.DateTime.Now;
            // nNowTime packs two-digit year, month, day and hour as yyMMddHH, with SHOP_TYPE_MOD
            // used as the 10^6 multiplier: year yy, month 3, day 5, hour 14 gives yy030514.
            // OnSaleTime is the first hour on sale, and an OffSaleTime of -1 means no end.
            Int32 nNowTime = dt.Year % 100 * SHOP_TYPE_MOD + dt.Month * 10000 + dt.Day * 100 + dt.Hour;
            if (nNowTime < vGoodInfo.OnSaleTime || (vGoodInfo.OffSaleTime != -1 && vGoodInfo.OffSaleTime < nNowTime))
            {
                // 没在销售时间
                return false;
            }

            // Discount is in tenths and applied after the multiplication with integer division:
            // PayGold 100, count 3 and Discount 8 give 100 * 3 * 8 / 10 = 240, and Discount 10 is
            // full price.
            int nPayGold = vGoodInfo.PayGold * nCount * vGoodInfo.Discount / 10;
            // A password stage refusal returns with bResult 1; a short balance below sets 88 and
            // skips the rest so false comes back.
            if (!vUser.CanDelMoneyByPwdStage((MONEYTYPE) vGoodInfo.GoldType, nPayGold))
            {
                return false;
            }

            if (!vUser.CanDelMoney((MONEYTYPE) vGoodInfo.GoldType, nPayGold, false, false))
            {
                // 货币不足
                bResult = 88;
            }
            else
            {
                Tab_CommonItem vItemInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(vGoodInfo.ItemID);
                if (vItemInfo == null)
                {
                    // A missing item row fails the purchase with bResult still 1.
                    return false;
                }

                // 注灵物品逻辑
                EItemClass itemClass = ItemTool.GetItemClass(vGoodInfo.ItemID);
                // Room is checked by item class: two classes check CanAddJuHun, horse eggs skip
                // the check, war pet eggs check the war pet bag and all others check the item bag;
                // any lack of room gives 39.
                if (itemClass == EItemClass.EIC_XuXingLingShi || itemClass == EItemClass.EIC_XuXingLingLi)
                {
                    if (!vUser.CanAddJuHun(nCount))
                    {
                        bResult = 39;
                        return false;
                    }
                }
                else if (itemClass == EItemClass.EIC_HorseEgg)
                {
                    // 不做背包检查
                }
                else if (itemClass == EItemClass.EIC_WarPetEgg)
                {
                    if (vUser.IsWarPetBagFull(nCount))
                    {
                        bResult = 39;
                        return false;
                    }
                }
                else
                {
                    // 增加道具添加数量的验证
                    if (ItemOperator.CheckItemBagFull(vUser, vGoodInfo.ItemID, nCount, vItemInfo, false))
                    {
                        // 没地方存储
                        bResult = 39;
                        return false;
                    }
                }

                // The VIP level needed to buy is checked after bag room, so a user who fails both
                // sees 39 first.
                if (vGoodInfo.VipLvlBuyable > vUser.GetVipLvl())
                {
                    bResult = 136;
                }
                else
                {
                    // The shop row is read again from the good id to decide binding; if it is
                    // missing nothing is taken and false comes back with bResult 1.
                    int nShopType = vGoodInfo.ID / SHOP_TYPE_MOD;
                    Tab_ShopType vShopInfo = DataInstance<Tab_ShopType>.Instance.GetDataById(nShopType);
                    if (vShopInfo != null)
                    {
                        // The money source tag for the deduction depends on the currency:
                        // MONEY_BIND_YUANBAO and currency type 1 each get their own tag, all
                        // others the shop tag.
                        int nEMS = (int)EMoneySource.MONEY_SOURCE_SHOP;
                        if (vGoodInfo.GoldType == (int) MONEYTYPE.MONEY_BIND_YUANBAO)
                        {
                            nEMS = (int) EMoneySource.MO_BUY_SHOU_HU;
                        }
                        else if (vGoodInfo.GoldType == 1)
                        {
                            nEMS = (int) EMoneySource.MO_BUY_SHOU_HU_BIND_YUANBAO;
                        }

                        // YuanBao is read before the deduction so the amount spent can be measured
                        // afterwards.
                        int oldYBNum = vUser.YuanBao;
                        vUser.DelMoney((MONEYTYPE) vGoodInfo.GoldType, nPayGold, (EMoneySource) nEMS);

                        // The new item is bound when the shop is a binding shop or the item's
                        // BindType is EBM_BIND_TRADED.
                        bStatus = ItemOperator.CreateItemToBag(vUser, vGoodInfo.ItemID, nCount, bSync,
                            EItemSource.SHOP, false, (vShopInfo.IsBinding || vItemInfo.BindType == (int) EBindMode.EBM_BIND_TRADED)? true : false, false);

                        if (bStatus )
                        {
                            // 统计购买道具。
                            EDuoBaoType itemType = EDuoBaoType.GOODS_CREDIT;
                            // The integral category is picked from a few specific good ids, and
                            // all other goods count as GOODS_CREDIT.
                            if (vGoodInfo.ID == 1000010)
                            {
                                itemType = EDuoBaoType.GOODS_JIXING;
                            }
                            else if (vGoodInfo.ID == 1000011)
                            {
                                itemType = EDuoBaoType.GOODS_XUEJING;
                            }else if(vGoodInfo.ID == 1000044)
                            {
                                itemType = EDuoBaoType.GOODS_HUFA;
                            }
                            else if (vGoodInfo.ID == 1000019)
                            {
                                itemType = EDuoBaoType.GOODS_XINGMING;
                            }
                            // Only a real drop in YuanBao adds integral: 500 before and 260 after
                            // adds 240, and a purchase in another currency leaves YuanBao
                            // unchanged and adds nothing.
                            if (bStatus && oldYBNum > vUser.YuanBao)
                            {
                                vUser.AddDuoBaoIntegral(itemType, oldYBNum - vUser.YuanBao);
                            }
                        }

                    }
                }
            }
            return bStatus;
        }

        /// <summary>
        /// 刷新商品，只有随机物品才刷新，限购性不刷新
        /// </summary>
        /// <param name="vUser"></param>
        /// <param name="vShopInfo"></param>
        public static void RefreshGoods(Obj_User vUser, Tab_ShopType vShopInfo)
        {
            // Regenerates the random stock of one shop: its old entries are removed, then shop
            // type 5 takes one weighted pick per tab and other shops keep up to RefreshCount goods
            // chosen by random score.
            List<SMDGoodInfo> vGoodsList = vUser.GetRandomGoods();

            // 把此类型的商品清理
            for (int i = vGoodsList.Count; i > 0; --i)
            {
                if (vGoodsList[i - 1].GoodId / SHOP_TYPE_MOD == vShopInfo.ID)
                {
                    vGoodsList.RemoveAt(i - 1);
                }
            }

            if (vShopInfo.ID == 5)
            {
                RefreshCardGoods(vUser, vShopInfo);
            }
            else
            {
                // 生成高级珍稀形物品所在的列表
                List<int> vGoodsList1 = new List<int>();
                List<int> vWeightList = new List<int>();
                Tab_ShopContent vTabInfo = null;
                int nWeight = 0;
                // Candidates are the goods that pass CheckLimit; a missing content row stops the
                // scan of the remaining tabs, and -1 in GoodList ends the current tab.
                for (int i = 0; i < vShopInfo.TabList.Count; ++i)
                {
                    vTabInfo = DataInstance<Tab_ShopContent>.Instance.GetDataById(vShopInfo.TabList[i]);
                    if (vTabInfo == null)
                    {
                        break;
                    }

                    for (int j = 0; j < vTabInfo.GoodList.Count; ++j)
                    {
                        if (vTabInfo.GoodList[j] == -1)
                        {
                            break;
                        }

                        Tab_ShopItem vItemInfo = DataInstance<Tab_ShopItem>.Instance.GetDataById(vTabInfo.GoodList[j]);
                        if (vItemInfo != null && CheckLimit(vUser, vItemInfo))
                        {
                            vGoodsList1.Add(vTabInfo.GoodList[j]);
                            vWeightList.Add(vItemInfo.Weight);
                            nWeight += vItemInfo.Weight;
                        }
                    }
                }

                // Selection runs only when there are more candidates than RefreshCount; otherwise
                // every candidate is stocked.
                int nRemain = vGoodsList1.Count - vShopInfo.RefreshCount;
                if (nRemain > 0)
                {
                    for (int i = 0; i < vWeightList.Count; ++i)
                    {
                        // Each candidate's score is its own weight plus a random value drawn with
                        // the total weight as range, so heavier goods tend to score higher while
                        // lighter ones can still win.
                        vWeightList[i] = vWeightList[i] + (RandomHelper.Instance.Range(0, nWeight));
                    }

                    List<int> vtmpList = new List<int>();
                    List<int> vtmpList2 = new List<int>();

                    int n = vShopInfo.RefreshCount;

                    vtmpList.AddRange(vWeightList);
                    vtmpList.Sort();

                    // After an ascending sort, nLimit is the RefreshCount-th largest score: scores
                    // 12, 40, 7, 25 sort to 7, 12, 25, 40, and RefreshCount 2 reads index 2,
                    // giving 25.
                    int nLimit = vtmpList[vtmpList.Count - vShopInfo.RefreshCount];
                    // The scan runs from the end and takes scores at or above nLimit until
                    // RefreshCount goods are picked, so in the example 25 and 40 are chosen; among
                    // scores tied with nLimit, later candidates win.
                    for (int i = vWeightList.Count - 1; i >= 0 && n > 0; --i)
                    {
                        if (vWeightList[i] >= nLimit)
                        {
                            vtmpList2.Add(vGoodsList1[i]);
                            n--;
                        }
                    }

                    // The chosen ids replace the candidate list, in reverse candidate order.
                    vGoodsList1.Clear();
                    vGoodsList1.AddRange(vtmpList2);
                }

                Tab_ShopItem vGoodItem = null;
                for (int i = 0; i < vGoodsList1.Count; ++i)
                {
                    vGoodItem = DataInstance<Tab_ShopItem>.Instance.GetDataById(vGoodsList1[i]);
                    if (vGoodItem != null)
                    {
                        SMDGoodInfo vGoodInfo = new SMDGoodInfo();
                        // Each stocked good starts with LimitValue as its remaining count, where
                        // -1 means unlimited.
                        vGoodInfo.GoodCount = vGoodItem.LimitValue;
                        vGoodInfo.GoodId = vGoodItem.ID;
                        vGoodsList.Add(vGoodInfo);
                    }
                }
            }
        }


        /// <summary>
        /// 判断限购状态
        /// </summary>
        /// <returns></returns>
        private static bool CheckLimit(Obj_User vUser, Tab_ShopItem vShopItem)
        {
            // Returns false if any rule fails: level, guild level, visible VIP level and realm
            // level minimums, a MaxLvl cap when it is above 0, and the item's sect requirement.
            bool bStatus = true;

            // vip等级、等级、阵营等级判断
            if (vUser.Level < vShopItem.MiniLvl
                || vUser.GetGuildLevel() < vShopItem.MiniLvlShiLi
                || vUser.GetVipLvl() < vShopItem.VipLvlVisible
                || vUser.GetRealmLvl() < vShopItem.MinJingJie)
            {
                bStatus = false;
            }

            // 东西只能是在某个等级买的，如过期等級礼包
            if (vShopItem.MaxLvl > 0 && vUser.Level > vShopItem.MaxLvl)
            {
                bStatus = false;
            }

            // 门派
            Tab_CommonItem vCommonItemInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(vShopItem.ItemID);
            if (vCommonItemInfo != null)
            {
                // Sects are compared by their tens digit, so a requirement of 21 accepts a user in
                // sect 23, since both give 2; -1 means any sect, and a missing item row skips the
                // sect check.
                if (vCommonItemInfo.MenPaiRequire != -1 && vCommonItemInfo.MenPaiRequire / 10 != vUser.MenPai / 10)
                {
                    bStatus = false;
                }
            }

            return bStatus;
        }

        #endregion

        #region 商店刷新

        /// <summary>
        ///  刷新卡片物品
        /// </summary>
        private static void RefreshCardGoods(Obj_User vUser, Tab_ShopType vShopInfo)
        {
            // For each of the shop's first ten tabs, one good is drawn by cumulative weight and
            // appended to the random stock, so TabList needs at least ten entries.
            List<int> vPercentList = new List<int>();
            List<int> vGoodsList = new List<int>();
            int nWeight = 0;
            for (int i = 0; i < 10; ++i)
            {
                vPercentList.Clear();
                vGoodsList.Clear();
                nWeight = 0;

                Tab_ShopContent vTabInfo = DataInstance<Tab_ShopContent>.Instance.GetDataById(vShopInfo.TabList[i]);
                if (vTabInfo == null)
                {
                    continue;
                }

                for (int j = 0; j < vTabInfo.GoodList.Count; ++j)
                {
                    Tab_ShopItem vShopItem = DataInstance<Tab_ShopItem>.Instance.GetDataById(vTabInfo.GoodList[j]);
                    if (vShopItem == null)
                    {
                        // A missing good row ends the scan of that tab.
                        break;
                    }

                    if (!CheckLimit(vUser, vShopItem))
                    {
                        continue;
                    }

                    nWeight += vShopItem.Weight;
                    // vPercentList holds running totals: weights 3, 5 and 2 give 3, 8 and 10.
                    vPercentList.Add(nWeight);
                    vGoodsList.Add(vTabInfo.GoodList[j]);
                }

                // The draw is compared against the running totals in order, and the first total
                // above it picks the good: a draw of 6 against 3, 8, 10 picks the second good. A
                // tab with no candidates has an empty list and adds nothing.
                int nRandomValue = RandomHelper.Instance.Range(0, nWeight);
                for (int j = 0; j < vPercentList.Count; ++j)
                {
                    if (nRandomValue < vPercentList[j])
                    {
                        Tab_ShopItem vShopItem = DataInstance<Tab_ShopItem>.Instance.GetDataById(vGoodsList[j]);
                        SMDGoodInfo vGoodInfo = new SMDGoodInfo();
                        vGoodInfo.GoodCount = vShopItem.LimitValue;
                        vGoodInfo.GoodId = vShopItem.ID;
                        vUser.GetRandomGoods().Add(vGoodInfo);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Sends the goods list of one shop using the same three-way split as purchases; an unknown
        /// shop id sends nothing.
        /// </summary>
        public static void RequestShopGoods(Obj_User vUser, int nShopId)
        {
            Tab_ShopType vShopInfo = DataInstance<Tab_ShopType>.Instance.GetDataById(nShopId);
            if (vShopInfo == null)
            {
                return;
            }

            if (vShopInfo.IsXianGou)
            {
                RequestXianGouShopGoods(vUser, vShopInfo);
            }
            else
            {
                if (vShopInfo.RefreshType != -1)
                {
                    RequestRandomShopGoods(vUser, vShopInfo);
                }
                else
                {
                    RequestCommonShopGoods(vUser, vShopInfo);
                }
            }
        }

        // 商店每日补充珍品，极品食材
        public static void RefDayXianGouShopGoods(Obj_User vUser)
        {
            // Sets the bought count back to 0 for goods whose RefType is 1, so their remaining
            // count returns to LimitValue; other entries and the list itself are kept.
            List<SMDGoodInfo> vGoodInfo = vUser.GetBuyGoods();
            if (vGoodInfo == null || vGoodInfo.Count <= 0)
                return;
            for (int i = 0; i < vGoodInfo.Count; ++i)
            {
                Tab_ShopItem vShopItem = DataInstance<Tab_ShopItem>.Instance.GetDataById(vGoodInfo[i].GoodId);
                if (vShopItem.RefType != 1) //不是珍品、极品食材每日只可购买一次
                {
                    continue;
                }
                else
                    vGoodInfo[i].GoodCount = 0;
            }
        }

        /// <summary>
        /// 当前商城为限购性商城时
        /// </summary>
        /// <param name="vUser"> </param>
        /// <param name="vShop"> </param>
        public static void RequestXianGouShopGoods(Obj_User vUser, Tab_ShopType vShop)
        {
            // Lists a limited shop. A rollover first resets the bought list, the stamp and the
            // manual count as the purchase path does, but here the list is still built and sent.
            GC_RetShopGoods vGoodsMsg = new GC_RetShopGoods();

            Tab_ShopContent vShopItemInfo = null;
            Tab_ShopItem vItemInfo = null;

            int nRefreshTime = vUser.GetMissionMD((EMissionDataId) vShop.RefreshDataId);
            int nNewRefreshTime = TimeCheck.CheckRefreshTime(nRefreshTime, (ERefreshType) vShop.RefreshType);
            if (nRefreshTime != nNewRefreshTime)
            {
                vUser.GetBuyGoods().Clear();

                vUser.SetMissionMD((EMissionDataId) vShop.RefreshDataId, nNewRefreshTime);
                if (vShop.ManualRefreshID > 0)
                {
                    vUser.SetMissionMD((EMissionDataId) (vShop.RefreshDataId + 10 /*快捷刷新偏移*/), 0);
                }
            }

            DateTime dt = System.DateTime.Now;
            Int32 nNowTime = dt.Year % 100 * SHOP_TYPE_MOD + dt.Month * 10000 + dt.Day * 100 + dt.Hour;

            for (int i = 0; i < vShop.TabList.Count; ++i)
            {
                vShopItemInfo = DataInstance<Tab_ShopContent>.Instance.GetDataById(vShop.TabList[i]);
                if (vShopItemInfo == null)
                {
                    // A missing content row ends the scan of the remaining tabs, and a missing
                    // good row ends the current tab.
                    break;
                }

                for (int j = 0; j < vShopItemInfo.GoodList.Count; ++j)
                {
                    vItemInfo = DataInstance<Tab_ShopItem>.Instance.GetDataById(vShopItemInfo.GoodList[j]);
                    if (vItemInfo == null)
                    {
                        break;
                    }

                    // Goods outside their sale window are left out, using the same yyMMddHH
                    // comparison as BuyItem.
                    if (nNowTime < vItemInfo.OnSaleTime || (vItemInfo.OffSaleTime != -1 && vItemInfo.OffSaleTime < nNowTime))
                    {
                        continue; // 没在销售时间
                    }

                    if (!CheckLimit(vUser, vItemInfo))
                    {
                        // 数量为0还是能购买，但买了一个后就为0了
                        continue;
                    }

                    int nBuyedCount = vUser.GetBuyGoodCountById(vItemInfo.ID);

                    ShopGoodsInfo vGoodsInfo = new ShopGoodsInfo();
                    vGoodsInfo.GoodsId = vItemInfo.ID;
                    vGoodsInfo.ItemId = vItemInfo.ItemID;
                    // The shown count is what remains this period, for example LimitValue 3 with 1
                    // bought shows 2.
                    vGoodsInfo.Count = vItemInfo.LimitValue - nBuyedCount;

                    vGoodsInfo.MoneyType = vItemInfo.GoldType;
                    vGoodsInfo.Price = vItemInfo.PayGold;
                    // Discount is set only when it differs from full price (10), and VipLvl only
                    // when a VIP level is needed; otherwise the message keeps its defaults.
                    if (vItemInfo.Discount != 10)
                    {
                        vGoodsInfo.Discount = vItemInfo.Discount;
                    }
                    if (vItemInfo.VipLvlBuyable != -1)
                    {
                        vGoodsInfo.VipLvl = vItemInfo.VipLvlBuyable;
                    }
                    vGoodsInfo.VipVisible = vItemInfo.VipLvlVisible;

                    vGoodsMsg.GoodsList.Add(vGoodsInfo);
                }
            }

            // Limited and fixed shops report no timed refresh and no manual refresh.
            vGoodsMsg.RefreshTimeType = (int) -1;
            vGoodsMsg.RefreshTime = -1;
            vGoodsMsg.CanRefreshByHand = false;
            vGoodsMsg.HandRefreshMoneyNum = 0;
            vGoodsMsg.HandRefreshMoneyType = -1;

            vUser.GetPlayer().SendMessage(vGoodsMsg);
        }

        /// <summary>
        ///  请求商店普通类别的商品列表
        /// </summary>
        public static void RequestCommonShopGoods(Obj_User vUser, Tab_ShopType vShop)
        {
            // Lists a fixed shop; these shops keep no refresh state, so each good shows its
            // LimitValue straight from the table.
            GC_RetShopGoods vGoodsMsg = new GC_RetShopGoods();

            Tab_ShopContent vShopItemInfo = null;
            Tab_ShopItem vItemInfo = null;

            DateTime dt = System.DateTime.Now;
            Int32 nNowTime = dt.Year % 100 * SHOP_TYPE_MOD + dt.Month * 10000 + dt.Day * 100 + dt.Hour;

            for (int i = 0; i < vShop.TabList.Count; ++i)
            {
                vShopItemInfo = DataInstance<Tab_ShopContent>.Instance.GetDataById(vShop.TabList[i]);
                if (vShopItemInfo == null)
                {
                    break;
                }

                for (int j = 0; j < vShopItemInfo.GoodList.Count; ++j)
                {
                    vItemInfo = DataInstance<Tab_ShopItem>.Instance.GetDataById(vShopItemInfo.GoodList[j]);
                    if (vItemInfo == null)
                    {
                        break;
                    }

                    if (nNowTime < vItemInfo.OnSaleTime || (vItemInfo.OffSaleTime != -1 && vItemInfo.OffSaleTime < nNowTime))
                    {
                        continue; // 没在销售时间
                    }

                    if (!CheckLimit(vUser, vItemInfo))
                    {
                        continue;
                    }

                    ShopGoodsInfo vGoodsInfo = new ShopGoodsInfo();
                    vGoodsInfo.GoodsId = vItemInfo.ID;
                    vGoodsInfo.ItemId = vItemInfo.ItemID;

                    // 增加弓弦的购买数量限制
                    if (vGoodsInfo.GoodsId == 32000103) //万剑榜
                    {
                        // Good 32000103 shows 0 once the PEROPLE_WEAPON_ORACLE mission flag is
                        // set, matching GetLimitItemNum.
                        vGoodsInfo.Count = vUser.GetMissionMF(EMissionFlagId.PEROPLE_WEAPON_ORACLE) ? 0 : vItemInfo.LimitValue; // 获取人器问道里是否购买过弓弦
                    }
                    else // 常规购买类物品
                    {
                        vGoodsInfo.Count = vItemInfo.LimitValue;
                    }

                    vGoodsInfo.MoneyType = vItemInfo.GoldType;
                    vGoodsInfo.Price = vItemInfo.PayGold;
                    if (vItemInfo.Discount != 10)
                    {
                        vGoodsInfo.Discount = vItemInfo.Discount;
                    }
                    if (vItemInfo.VipLvlBuyable != -1)
                    {
                        vGoodsInfo.VipLvl = vItemInfo.VipLvlBuyable;
                    }
                    vGoodsInfo.VipVisible = vItemInfo.VipLvlVisible;

                    vGoodsMsg.GoodsList.Add(vGoodsInfo);
                }
            }

            vGoodsMsg.RefreshTimeType = (int) -1;
            vGoodsMsg.RefreshTime = -1;
            vGoodsMsg.CanRefreshByHand = false;
            vGoodsMsg.HandRefreshMoneyNum = 0;
            vGoodsMsg.HandRefreshMoneyType = -1;

            vUser.GetPlayer().SendMessage(vGoodsMsg);
        }

        /// <summary>
        /// 当前商城为随机型商城时
        /// </summary>
        /// <param name="vUser"> </param>
        /// <param name="vShop"> </param>
        public static void RequestRandomShopGoods(Obj_User vUser, Tab_ShopType vShop)
        {
            // Lists a randomized shop: on rollover the stock is regenerated and the stamp and
            // manual count reset, then only this shop's entries that still pass CheckLimit are
            // sent with their remaining stock, followed by the refresh timing and manual refresh
            // price.
            GC_RetShopGoods vGoodsMsg = new GC_RetShopGoods();

            // 刷新判断
            int nRefreshTime = vUser.GetMissionMD((EMissionDataId) vShop.RefreshDataId);
            int nNewRefreshTime = TimeCheck.CheckRefreshTime(nRefreshTime, (ERefreshType) vShop.RefreshType);
            if (nRefreshTime != nNewRefreshTime)
            {
                // 刷新商品
                RefreshGoods(vUser, vShop);

                // 存储刷新标记
                vUser.SetMissionMD((EMissionDataId) vShop.RefreshDataId, nNewRefreshTime);
                if (vShop.ManualRefreshID > 0)
                {
                    // 购买过物品，刷新下购买计数
                    vUser.SetMissionMD((EMissionDataId) (vShop.RefreshDataId + 10 /*快捷刷新偏移*/), 0);
                }
            }

            List<SMDGoodInfo> vGoodsList = vUser.GetRandomGoods();
            Tab_ShopItem vShopItemInfo = null;
            for (int i = 0; i < vGoodsList.Count; ++i)
            {
                // The random list mixes shops, so only entries whose id / 1000000 equals this
                // shop's id are listed.
                if (vGoodsList[i].GoodId/SHOP_TYPE_MOD != vShop.ID)
                {
                    continue;
                }

                vShopItemInfo = DataInstance<Tab_ShopItem>.Instance.GetDataById(vGoodsList[i].GoodId);

                bool bStatus = vShopItemInfo != null && CheckLimit(vUser, vShopItemInfo);
                if (!bStatus)
                {
                    continue;
                }

                if (vShopItemInfo != null)
                {
                    ShopGoodsInfo vGoodsInfo = new ShopGoodsInfo();
                    vGoodsInfo.GoodsId = vShopItemInfo.ID;
                    vGoodsInfo.ItemId = vShopItemInfo.ItemID;
                    vGoodsInfo.Count = vGoodsList[i].GoodCount;
                    vGoodsInfo.MoneyType = vShopItemInfo.GoldType;
                    vGoodsInfo.Price = vShopItemInfo.PayGold;
                    if (vShopItemInfo.Discount != 10)
                    {
                        vGoodsInfo.Discount = vShopItemInfo.Discount;
                    }
                    if (vShopItemInfo.VipLvlBuyable != -1)
                    {
                        vGoodsInfo.VipLvl = vShopItemInfo.VipLvlBuyable;
                    }
                    vGoodsInfo.VipVisible = vShopItemInfo.VipLvlVisible;

                    vGoodsMsg.GoodsList.Add(vGoodsInfo);
                }
            }

            vGoodsMsg.RefreshTimeType = (int) vShop.RefreshType;
            // RefreshTime is the next refresh point in the encoding GetShopTypeRefreshTime builds.
            vGoodsMsg.RefreshTime = GetShopTypeRefreshTime((ERefreshType) vShop.RefreshType);
            // 处理快捷刷新时间选项
            Tab_ShopManualRefreshPrice vPriceInfo = DataInstance<Tab_ShopManualRefreshPrice>.Instance.GetDataById(vShop.ManualRefreshID);
            // The manual refresh price depends on refreshes done: with CountMaxList 3, 6, 10,
            // PriceList 10, 20, 50 and 4 refreshes done, the first maximum above 4 is 6, so the
            // price is 20. Past the last tier the price stays at the message default, and without
            // a price row no manual refresh is offered.
            if (vPriceInfo != null)
            {
                vGoodsMsg.CanRefreshByHand = vShop.ManualRefreshID != -1;
                int nRefreshedNum = vUser.GetMissionMD((EMissionDataId) (vShop.RefreshDataId + 10));
                if (vGoodsMsg.CanRefreshByHand)
                {
                    for (int kk = 0; kk < vPriceInfo.CountMaxList.Count; kk++)
                    {
                        if (nRefreshedNum < vPriceInfo.CountMaxList[kk])
                        {
                            vGoodsMsg.HandRefreshMoneyNum = vPriceInfo.PriceList[kk];
                            break;
                        }
                    }
                }

                vGoodsMsg.HandRefreshMoneyType = vPriceInfo.PriceType;
            }
            vUser.GetPlayer().SendMessage(vGoodsMsg);
        }

        /// <summary>
        /// 请求商店刷新时间
        /// </summary>
        private static int GetShopTypeRefreshTime(ERefreshType eType)
        {
            // Encodes the next refresh point for the client: daily shops give 2400, weekly ones
            // days, hours and minutes left as DDHHMM, quarter ones the next hour mark as HHMM, and
            // other types 0.
            int nTime = 0;
            switch (eType)
            {
                case ERefreshType.ERT_DAY:
                    {
                        nTime = 2400;
                    }
                    break;
                case ERefreshType.ERT_WEEK:
                    {
                        int nWeekend = Convert.ToInt32(System.DateTime.Now.DayOfWeek);
                        int hour = System.DateTime.Now.Hour;
                        int minute = System.DateTime.Now.Minute;
                        // DayOfWeek counts Sunday as 0, so on a Wednesday (3) at 14:20 this gives
                        // 4 * 10000 + 9 * 100 + 60 - 20 = 40940.
                        nTime = (7 - nWeekend) % 7 * 10000 + (23 - hour) * 100 + 60 - minute;
                    }
                    break;
                case ERefreshType.ERT_QUARTER:
                    {
                        // The day splits at 8, 12 and 18: from 8 to before 12 the next mark is
                        // 1200, from 12 to before 18 it is 1800, and any other hour gives 800.
                        if (System.DateTime.Now.Hour >= 8 && System.DateTime.Now.Hour < 12)
                        {
                            nTime = 1200;
                        }
                        else if (System.DateTime.Now.Hour >= 12 && System.DateTime.Now.Hour < 18)
                        {
                            nTime = 1800;
                        }
                        else
                        {
                            nTime = 800;
                        }
                    }
                    break;
            }
            return nTime;
        }

        #endregion

        #region 商店快捷刷新

        /// <summary>
        /// 商店手刷功能
        /// </summary>
        /// <param name="vUser"></param>
        /// <param name="vShop"></param>
        /// <returns></returns>
        public static int RefreshShopByHand(Obj_User vUser, Tab_ShopType vShop)
        {
            // Return codes: 0 accepted, 1 no manual refresh, 2 price not affordable or refreshes
            // past the last tier, 3 period rolled over so the list was regenerated without charge,
            // 4 refresh count over RefreshMax.
            int nResult = -1;

            if (vShop.ManualRefreshID == -1)
            {
                nResult = 1; // 不能快捷刷新
                return nResult;
            }

            Tab_ShopManualRefreshPrice vPriceInfo = DataInstance<Tab_ShopManualRefreshPrice>.Instance.GetDataById(vShop.ManualRefreshID);

            long nMoney = 0, bdYuanbao = 0;
            // For a bind yuanbao price, the user can afford it with bind yuanbao and currency type
            // 1 together; other currencies count only their own balance.
            if (vPriceInfo.PriceType == (int) MONEYTYPE.MONEY_BIND_YUANBAO)
            {
                nMoney = vUser.GetMoneyByType((MONEYTYPE) (vPriceInfo.PriceType));
                bdYuanbao = nMoney + vUser.GetMoneyByType((MONEYTYPE) 1);
            }
            else
            {
                nMoney = vUser.GetMoneyByType((MONEYTYPE) (vPriceInfo.PriceType));
                bdYuanbao = nMoney;
            }
            // GetRefreshMoney gives -1 once the refresh count is past every tier, and that case is
            // reported as code 2.
            if (GetRefreshMoney(vUser, vShop) == -1 || bdYuanbao < GetRefreshMoney(vUser, vShop))
            {
                nResult = 2; // 手刷货币不够
                return nResult;
            }

            int nRefreshTime = vUser.GetMissionData().GetMissionDataById((EMissionDataId) vShop.RefreshDataId);
            int nNewRefreshTime = TimeCheck.CheckRefreshTime(nRefreshTime, (ERefreshType) vShop.RefreshType);
            // A rollover takes priority: the normal timed refresh happens instead, no money is
            // taken, and the client gets the new list along with code 3.
            if (nRefreshTime != nNewRefreshTime) // 时间超过，只能刷新回来
            {
                RequestRandomShopGoods(vUser, vShop); // 就刷了下，客户端需要知道
                nResult = 3;
                return nResult;
            }

            int nCount = vUser.GetMissionMD((EMissionDataId) (vShop.RefreshDataId + 10));
            // A count equal to RefreshMax still passes; with RefreshMax 5, a sixth refresh is
            // allowed and a seventh returns 4.
            if (nCount > vShop.RefreshMax)
            {
                nResult = 4; // 超过刷新次数
                return nResult;
            }

            // The charge and restock happen inside RefreshGoodsByHand, and 0 is returned whether
            // or not it charged and restocked.
            RefreshGoodsByHand(vUser, vShop);
            nResult = 0;
            return nResult;
        }

        /// <summary>
        /// 对商店进行手动刷新
        /// </summary>
        /// <param name="vUser"></param>
        /// <param name="vShopInfo"></param>
        private static void RefreshGoodsByHand(Obj_User vUser, Tab_ShopType vShopInfo)
        {
            // Charges the current tier's price and restocks. A bind yuanbao price is split between
            // bind yuanbao and yuanbao: price 50 with 30 bind gives 30 from bind and 20 in nBdyb
            // from yuanbao.
            Tab_ShopManualRefreshPrice vShopPriceInfo =
                DataInstance<Tab_ShopManualRefreshPrice>.Instance.GetDataById(vShopInfo.ManualRefreshID);

            long nMoneyNum = GetRefreshMoney(vUser, vShopInfo);
            long nBdyb = 0;
            if (vShopPriceInfo.PriceType == (int) MONEYTYPE.MONEY_BIND_YUANBAO)
            {
                long nmoney = vUser.GetMoneyByType((MONEYTYPE) vShopPriceInfo.PriceType);
                long totalYuanbao = nmoney + vUser.GetMoneyByType(MONEYTYPE.MONEY_YUANBAO);
                // If bind and regular yuanbao together cannot cover the price, nothing is charged
                // or refreshed.
                if (totalYuanbao < nMoneyNum)//元宝总数小于
                    return;
                if (nmoney < nMoneyNum)
                {
                    nBdyb = nMoneyNum - nmoney;
                    nMoneyNum = nmoney;
                }
            }

            if (!vUser.CanDelMoneyByPwdStage((MONEYTYPE) vShopPriceInfo.PriceType, nMoneyNum))
            {
                return;
            }

            if (!vUser.CanDelMoneyByPwdStage((MONEYTYPE) vShopPriceInfo.PriceType, nMoneyNum))
            {
                return;
            }

            // The balance check covers only the amount in PriceType; the manual count goes up
            // before the money is taken, and only when the shop has a manual refresh row.
            if (vUser.CanDelMoney((MONEYTYPE) vShopPriceInfo.PriceType, nMoneyNum, false, false))
            {
                int nCount = vUser.GetMissionMD((EMissionDataId) (vShopInfo.RefreshDataId + 10));
                if (vShopInfo.ManualRefreshID > 0)
                {
                    vUser.SetMissionMD((EMissionDataId) (vShopInfo.RefreshDataId + 10), nCount + 1);
                }

                vUser.DelMoney((MONEYTYPE) vShopPriceInfo.PriceType, nMoneyNum, EMoneySource.MS_Shop_Refresh);
                if (vShopPriceInfo.PriceType == (int) MONEYTYPE.MONEY_BIND_YUANBAO)
                {
                    if (nBdyb > 0)
                    {
                        // The yuanbao part of a split price is taken only when CanDelMoney allows
                        // it.
                        if(vUser.CanDelMoney(MONEYTYPE.MONEY_YUANBAO, nBdyb,false,false))
                        {
                            vUser.DelMoney(MONEYTYPE.MONEY_YUANBAO, nBdyb, EMoneySource.MS_Shop_Refresh);
                        }
                       
                    }
                }
                // The stamp is unchanged here, so the following listing call sends the new stock
                // without regenerating it again.
                RefreshGoods(vUser, vShopInfo);
                RequestRandomShopGoods(vUser, vShopInfo);
            }
        }

        /// <summary>
        /// 获取刷新商品所花的货币
        /// </summary>
        /// <param name="vUser"></param>
        /// <param name="vShop"></param>
        /// <returns></returns>
        private static int GetRefreshMoney(Obj_User vUser, Tab_ShopType vShop)
        {
            // Same tier lookup as the listing: the first CountMaxList entry above the refreshes
            // done picks the price, and -1 means no tier is left.
            int nCount = vUser.GetMissionMD((EMissionDataId) (vShop.RefreshDataId + 10));
            Tab_ShopManualRefreshPrice vShopPriceInfo =
                DataInstance<Tab_ShopManualRefreshPrice>.Instance.GetDataById(vShop.ManualRefreshID);

            for (int kk = 0; kk < vShopPriceInfo.CountMaxList.Count; kk++)
            {
                if (nCount < vShopPriceInfo.CountMaxList[kk])
                {
                    return vShopPriceInfo.PriceList[kk];
                }
            }

            return -1;
        }

        #endregion

        #region 商店购买卡包

        /// <summary>
        ///  购买卡包
        /// </summary>
        public static bool BuyCardPacketFromShop(Obj_User vUser, int nCardPacketId)
        {
            // Buys a card packet: the drop box is rolled, the results are merged per card, payment
            // is checked and taken, cards past 9999 are broken down, the cards are added, and the
            // actual gain per card is reported.
            bool bStatus = false;
            Tab_CardShop vCardShopInfo = DataInstance<Tab_CardShop>.Instance.GetDataById(nCardPacketId);
            if (vCardShopInfo == null)
            {
                return false;
            }

            if (vUser.GetMoneyByType((MONEYTYPE) vCardShopInfo.GoldType) < vCardShopInfo.PayGold)
            {
                return false;
            }

            // bBagFull is true when the card currency cannot take even one more unit.
            bool bBagFull = vUser.CanAddMoney(MONEYTYPE.MONEY_CARD, 1) == false;
            // The drop box is rolled before any payment, so a refusal after this point throws the
            // roll away and takes nothing.
            List<SimpleItem> vLst = DropBoxOperator.GetSimpleItemLstFromDropBox(vUser, vCardShopInfo.DropboxID);

            Dictionary<int, int> vNewCardInfo = GetStackCardInfo(vLst);

            // An empty roll fails the purchase with nothing charged.
            if (vNewCardInfo.Count <= 0)
                return false;

            foreach (var role in vNewCardInfo)
            {
                // The purchase is refused only when a rolled card is already at 9999 and the card
                // currency is full; a limit message is sent in that case.
                if (vUser.GetCardCount(role.Key) < 9999)
                    continue;

                if (bBagFull)
                {
                    vUser.SendLimitMessage(MONEYTYPE.MONEY_CARD);
                    return false;
                }
            }


            GC_BuyCardPacket_Ret mmsg = new GC_BuyCardPacket_Ret();

            if (!vUser.CanDelMoneyByPwdStage((MONEYTYPE) vCardShopInfo.GoldType, vCardShopInfo.PayGold))
            {
                return false;
            }

            if (!vUser.CanDelMoney((MONEYTYPE) vCardShopInfo.GoldType, vCardShopInfo.PayGold, false, false))
            {
                return false;
            }
            vUser.DelMoney((MONEYTYPE) vCardShopInfo.GoldType, vCardShopInfo.PayGold, (EMoneySource) EMoneySource.MONEY_SOURCE_SHOP);

            List<int> bfcardlst = new List<int>();
            List<int> cardlst = new List<int>();
            int breakcount = 0;
            foreach (var role in vNewCardInfo)
            {
                cardlst.Add(role.Key);
                int nOldCardNum = vUser.GetCardCount(role.Key);
                bfcardlst.Add(nOldCardNum);
                // Cards past 9999 are broken down: 9990 owned plus 15 gained gives 9990 + 15 -
                // 9999 = 6 broken, and what BreakOneTypeCard returns is added to breakcount.
                int nCalRemain = nOldCardNum + role.Value - 9999;
                if (nCalRemain > 0)
                {
                    breakcount += vUser.BreakOneTypeCard(role.Key, nCalRemain);
                }
                // The full gained amount is still added after the breakdown.
                ItemOperator.CreateItemToBag(vUser, role.Key, role.Value, false,
                    EItemSource.SHOP, false/*该处不会绑定卡片*/, false, false);
            }
            // A single update carrying all card ids and the break total is sent after every card
            // is added.
            vUser.CG_UpdateCardData(false, false, cardlst, breakcount); // 必定会更新！
            int j = 0;
            foreach (var role in vNewCardInfo)
            {
                // bfcardlst was filled while walking the same dictionary, which is not changed in
                // between, so index j lines up with the same card; only positive gains are
                // reported.
                int count = vUser.GetCardCount(role.Key) - bfcardlst[j];
                if (count > 0)
                {
                    mmsg.CardId.Add(role.Key);
                    mmsg.CardCount.Add(count);
                }
                j++;
            }
            vUser.GetPlayer().SendMessage(mmsg);
            return true;
        }

        private static Dictionary<int, int> GetStackCardInfo(List<SimpleItem> vLst)
        {
            // Merges drop results by item id, adding up positive counts: entries A 2, B 0, A 3
            // give A 5, and an item with no positive count is left out.
            Dictionary<int, int> vNewCardInfo = new Dictionary<int, int>();
            int nMaxValue = vLst.Count;
            for (int i = 0; i < nMaxValue; ++i)
            {
                if (!vNewCardInfo.ContainsKey(vLst[i].ItemId))
                {
                    if(vLst[i].Count > 0)                
                        vNewCardInfo.Add(vLst[i].ItemId, vLst[i].Count);
                }
                else
                {
                    if(vLst[i].Count > 0)                
                        vNewCardInfo[vLst[i].ItemId] += vLst[i].Count;
                }
            }
            return vNewCardInfo;
        }

        #endregion

        /// <summary>
        /// 获取道具的商店花费
        /// </summary>
        /// <param name="nItemId"></param>
        /// <param name="nGoldType"></param>
        /// <returns></returns>
        public static int GetItemMoneyCost(int nItemId, int nGoldType)
        {
            // Returns the PayGold of the first shop good, in table enumeration order, that sells
            // this item in this currency, or -1 if there is none.
            foreach (var role in DataInstance<Tab_ShopItem>.Instance.GetData())
            {
                if (role.Value.ItemID == nItemId && role.Value.GoldType == nGoldType)
                {
                    return role.Value.PayGold;
                }
            }
            return -1;
        }

        // 根据提升的vip等级，获取可以购买商店里的商品
        public static void OnUserVipLvlChange(Obj_User vUser, int nOldLvl, int nNowLvl)
        {
            // After a VIP level rise, adds to the random stock the goods that have just become
            // visible in randomized shops, skipping shop type 5 and shops with RefreshCount under
            // 1000.
            foreach (var role in DataInstance<Tab_ShopType>.Instance.GetData())
            {
                Tab_ShopType vShopInfo = role.Value;
                if (vShopInfo.RefreshType == -1)
                    continue;
                if (vShopInfo.ID == 5)
                    continue;

                // With RefreshCount of 1000 or more, RefreshGoods keeps every candidate unless the
                // pool is larger than that, so adding newly visible goods here matches what a
                // refresh would list.
                if (vShopInfo.RefreshCount < 1000)
                    continue;

                List<int> vGoodsList1 = new List<int>();
                Tab_ShopContent vTabInfo = null;
                for (int i = 0; i < vShopInfo.TabList.Count; ++i)
                {
                    vTabInfo = DataInstance<Tab_ShopContent>.Instance.GetDataById(vShopInfo.TabList[i]);
                    if (vTabInfo == null)
                    {
                        break;
                    }

                    for (int j = 0; j < vTabInfo.GoodList.Count; ++j)
                    {
                        if (vTabInfo.GoodList[j] == -1)
                        {
                            break;
                        }

                        Tab_ShopItem vItemInfo = DataInstance<Tab_ShopItem>.Instance.GetDataById(vTabInfo.GoodList[j]);
                        // Only goods whose visible VIP level is above the old level are added, and
                        // CheckLimit caps them at the current level: going from 2 to 4 adds goods
                        // visible at 3 or 4.
                        if (vItemInfo != null && vItemInfo.VipLvlVisible > nOldLvl && CheckLimit(vUser, vItemInfo))
                        {
                            SMDGoodInfo vGoodInfo = new SMDGoodInfo();
                            vGoodInfo.GoodCount = vItemInfo.LimitValue;
                            vGoodInfo.GoodId = vItemInfo.ID;
                            vUser.GetRandomGoods().Add(vGoodInfo);
                        }
                    }
                }
            }
        }

        public static void WorldCupShowBuyItem(Obj_User vUser, int nId, int nCount)
        {
            // World cup shop purchase: Common goods need the points shop open and respect a daily
            // limit, other goods need the world cup active, and payment in MONEY_WORLD_CUP_SHOP is
            // MonstCost times the count, for example 30 * 4 = 120.
            if (nCount <= 0)
            {
                return;
            }
            Tab_WorldCupShop vWorldCupShop = DataInstance<Tab_WorldCupShop>.Instance.GetDataById(nId);
            if (vWorldCupShop == null)
            {
                return;
            }
            Tab_CommonItem vItemInfo = DataInstance<Tab_CommonItem>.Instance.GetDataById(vWorldCupShop.ItemID);
            if (vItemInfo == null)
            {
                return;
            }
            if (vWorldCupShop.Type == (int) WorldCupTool.WorldCupShopItemType.Common)
            {
                if (!WorldCupTool.CanWorldCupPointShopBuyItem())
                {
                    return;
                }
                // On a daily rollover the user's world cup purchase list is cleared, with the new
                // stamp, before today's count is read.
                int nNewRefreshTime = TimeCheck.CheckRefreshTime(vUser.WorldCupShopCheckTime, ERefreshType.ERT_DAY);
                if (nNewRefreshTime != vUser.WorldCupShopCheckTime)
                {
                    vUser.ClearWorldCupShopList(nNewRefreshTime);
                }
                int nBuyCount = vUser.GetWorldCupShopBuyCount(nId);
                // Purchases beyond the daily limit are refused without a message: limit 5 with 3
                // bought and a request for 3 gives 6 > 5.
                if (nBuyCount + nCount > vWorldCupShop.Limit)
                {
                    return;
                }
            }
            else
            {
                if (!WorldCupTool.IsWorldCupActive())
                {
                    return;
                }
            }

            if (!vUser.CanDelMoneyByPwdStage(MONEYTYPE.MONEY_WORLD_CUP_SHOP, vWorldCupShop.MonstCost*nCount))
            {
                return;
            }
            if (!vUser.CanDelMoney(MONEYTYPE.MONEY_WORLD_CUP_SHOP, vWorldCupShop.MonstCost*nCount, false, false))
            {
                // A short balance and a full bag each send their own tip before returning.
                vUser.SendServerTips("#{13502}");
                return;
            }
            if (ItemOperator.CheckItemBagFull(vUser, vWorldCupShop.ItemID, nCount, vItemInfo, true))
            {
                vUser.SendServerTips("#{11633}");
                return;
            }
            // Money is taken before the item is created; the purchase is then recorded and the
            // client gets the new total for this good.
            vUser.DelMoney(MONEYTYPE.MONEY_WORLD_CUP_SHOP, vWorldCupShop.MonstCost*nCount, EMoneySource.WORLDCUP_SHOP);
            ItemOperator.CreateItemToBag(vUser, vWorldCupShop.ItemID, nCount, true, EItemSource.WORLDCUP_SHOP, false, true, false);

            vUser.OnWorldCupShopBuyItem(nId, nCount);
            int nTotalCount = vUser.GetWorldCupShopBuyCount(nId);
            GC_BuyWorldCupShopItem_Ret msg = new GC_BuyWorldCupShopItem_Ret();
            msg.Id = nId;
            msg.Count = nTotalCount;
            vUser.GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// 发送守护符法宝广播聊天
        /// </summary>
        /// <param name="vUser"></param>
        public static void SendShouHuSystemShoutChat(Obj_User vUser, int ItemID)
        {
            // Sends a system broadcast with an item link when the item matches one of four
            // configured item ids, each with its own message id; any other item sends nothing.
            Tab_CommonItem vItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(ItemID);
            if (vItem == null)
            {
                return;
            }
            List<UrlData> vUrlData = new List<UrlData>();
            vUrlData.Add(ChatOperator.CreateUrlData(vItem.Name, EChatUrlType.Item, null, vItem.Id.ToString()));
            int quality = vItem.Quality;
            if (ItemID == ServerConfig.Instance.LowShouHuPeng)
            {
                ChatOperator.SendSystemShoutChat(35026, ESystemMessageType.SMT_CARD, false, false, vUser.UserName,
                               vUser.GetGuid().m_lGuid, vUrlData, "6", quality.ToString(), vItem.Name, "1", "-1", "-1");
            }
            else if (ItemID == ServerConfig.Instance.HighShouHuPeng)
            {
                ChatOperator.SendSystemShoutChat(35027, ESystemMessageType.SMT_CARD, false, false, vUser.UserName,
                               vUser.GetGuid().m_lGuid, vUrlData, "6", quality.ToString(), vItem.Name, "1", "-1", "-1");
            }
            else if (ItemID == ServerConfig.Instance.LowShouHuRen)
            {
                ChatOperator.SendSystemShoutChat(35028, ESystemMessageType.SMT_CARD, false, false, vUser.UserName,
                               vUser.GetGuid().m_lGuid, vUrlData, "6", quality.ToString(), vItem.Name, "1", "-1", "-1");
            }
            else if (ItemID == ServerConfig.Instance.HighShouHuRen)
            {
                ChatOperator.SendSystemShoutChat(35029, ESystemMessageType.SMT_CARD, false, false, vUser.UserName,
                               vUser.GetGuid().m_lGuid, vUrlData, "6", quality.ToString(), vItem.Name, "1", "-1", "-1");
            }
            
        }

        public static void CheckFreeGift(Obj_User vUser)
        {
            // Builds the list of free goods still available: each good with PayGold 0 and RefType
            // other than -1 gets LimitValue minus the count in the bought list. LimitValue 1 with
            // 1 bought gives 0 and is left out; the message is sent even when the list is empty.
            GC_FreeGift_Ret vGiftMsg = new GC_FreeGift_Ret();
            Dictionary<int, Tab_ShopItem>.ValueCollection vValues = DataInstance<Tab_ShopItem>.Instance.GetData().Values;
            foreach (var role in vValues)
            {
                if (role.PayGold != 0 || role.RefType == -1)
                {
                    continue;
                }

                int nAvailiableCount = role.LimitValue;
                List<SMDGoodInfo> vGoods = vUser.GetBuyGoods();
                foreach (var item in vGoods)
                {
                    if (item.GoodId == role.ID)
                    {
                        nAvailiableCount -= item.GoodCount;
                        break;
                    }
                }

                if (nAvailiableCount > 0)
                {
                    vGiftMsg.GiftList.Add(new SMDFreeGiftUnit() { ShopItemId = role.ID, Available = nAvailiableCount });
                }
            }

            vUser.GetPlayer().SendMessage(vGiftMsg);
        }

        /// <summary>
        /// 购买物品
        /// </summary>
        /// <returns></returns>
        public static bool PurchaseShopItem(Obj_User user, int goodId, int number, int discount = 100)
        {
            // Pre-checks a purchase, then hands it to BuyItemFromShop for count 1 or more and
            // throws away the result code.
            if (user != null && goodId > 0 && number > 0)
            {
                Tab_ShopItem specifyItem = DataInstance<Tab_ShopItem>.Instance.GetDataById(goodId);
                if (specifyItem == null || specifyItem.BuyLimitOnce < number)
                {
                    return false;
                }
                // A good with a limit is refused once the bought count reaches LimitValue,
                // whatever number is requested; BuyItemFromShop does its own per-shop limit check
                // afterwards.
                if (specifyItem.LimitValue != -1 && user.GetBuyGoodCountById(goodId) >= specifyItem.LimitValue)
                {
                    return false;
                }
                if (user.Level < specifyItem.MiniLvl || (specifyItem.MaxLvl != -1 && user.Level > specifyItem.MaxLvl))
                {
                    return false;
                }
                if (user.GetVipLvl() < specifyItem.VipLvlBuyable)
                {
                    return false;
                }
                // The sale window is checked only when both ends are set, using the same yyMMddHH
                // encoding as BuyItem.
                if (specifyItem.OnSaleTime != -1 && specifyItem.OffSaleTime != -1)
                {
                    DateTime dt = DateTime.Now;
                    int nowTime = dt.Year % 100 * SHOP_TYPE_MOD + dt.Month * 10000 + dt.Day * 100 + dt.Hour;
                    if (nowTime < specifyItem.OnSaleTime || nowTime > specifyItem.OffSaleTime)
                    {
                        return false;
                    }
                }
                // discount is in percent and used only for this balance check: PayGold 200, number
                // 3 and discount 80 give 480, while the actual charge comes from the table's
                // Discount inside BuyItem.
                int needMoney = specifyItem.PayGold * number * discount / 100;
                if (user.GetMoneyByType((MONEYTYPE) specifyItem.GoldType) < needMoney)
                {
                    return false;
                }
                int cause;
                return BuyItemFromShop(user, goodId, out cause, number);
            }

            return false;
        }
    }
}
