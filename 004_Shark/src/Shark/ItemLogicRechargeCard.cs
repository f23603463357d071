/*
 * Redeems an item as a recharge card for the Tab_RMB row named by UseParam. CanUseItem checks the
 * row, total price, level and VIP limits and the purchase limit for the row's refresh period, and
 * shows a tip when that limit is hit. OnUseItem delivers first, then calls the base class to
 * consume the item. Delivery hands a SendRMBItemTask to the User service inside a
 * TransportToUserTask, then starts a RechargeCardRecordTask that logs the redemption.
 */
using RabbitMQ.Client;
using Shark;

namespace Shark
{
    class ItemLogicRechargeCard : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            Tab_RMB vTabRMB = DataInstance<Tab_RMB>.Instance.GetDataById(vItemInfo.UseParam);
            if (null == vTabRMB)
                return false;

            // The cast to long comes before the multiply so the product cannot wrap; for example
            // Price 648 with nCount 4,000,000 gives 2,592,000,000, which exceeds int.MaxValue and
            // is refused.
            long exchange = (long)vTabRMB.Price * nCount;
            if (exchange > 2147483647)
                return false;

            if (vTabRMB.BuyLevelLimit > vUser.Level || vTabRMB.BuyVipLimit > vUser.GetVipLvl())
                return false;

            if (!CanBuyRMBGift(vUser, vTabRMB, nCount))
            {
                vUser.SendServerTips("#{70000001}");
                return false;
            }
            return base.CanUseItem(vUser, vItemInfo, nCount);
        }

        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind = false)
        {
            // The return value is not used; base.OnUseItem runs whether or not delivery succeeded.
            if(DeliverRecharge(vUser, vItemInfo.UseParam, vItemInfo.Id, nCount))
            {
            }
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
        }

        /// <summary>
        /// Mission data at MDId packs a period stamp and a count as stamp × 100 + count, and MDId +
        /// 1 holds a mark. A mark that differs from the row's Mark resets the value to 0. For
        /// example, value 1234505 means stamp 12345 with 5 bought; with LimitValue 10 and nCount 3,
        /// 5 + 3 = 8 is within the limit.
        /// </summary>
        private bool CanBuyRMBGift(Obj_User vUser, Tab_RMB vRMB, int nCount)
        {
            bool preCanBuy = false;
            switch (vRMB.RefreshType)
            {
                // RefreshType -1 has no limit.
                case -1:
                    {
                        preCanBuy = true;
                    }
                    break;
                case 1:
                    {
                        int nValue = vUser.GetMissionMD((EMissionDataId)vRMB.MDId);
                        // CheckRefreshTime returns a stamp; a stamp that differs from the stored
                        // one means a new day has begun.
                        int nTime = TimeCheck.CheckRefreshTime((nValue / 100), ERefreshType.ERT_Day);
                        if (vUser.GetMissionMD((EMissionDataId)(vRMB.MDId + 1)) != vRMB.Mark)
                        {
                            nValue = 0;
                        }
                        if (nTime != nValue / 100)
                        {
                            // In a new period only this request counts; the break leaves the
                            // switch with true.
                            if (vRMB.LimitValue >= nCount)
                            {
                                preCanBuy = true;
                                break;
                            }
                        }
                        if (nValue % 100 + nCount <= vRMB.LimitValue)
                        {
                            preCanBuy = true;
                        }
                    }
                    break;
                case 2:
                    {
                        int nValue = vUser.GetMissionMD((EMissionDataId)vRMB.MDId);
                        // Same as the daily case, with a weekly refresh.
                        int nTime = TimeCheck.CheckRefreshTime((nValue / 100), ERefreshType.ERT_Week);
                        if (vUser.GetMissionMD((EMissionDataId)(vRMB.MDId + 1)) != vRMB.Mark)
                        {
                            nValue = 0;
                        }
                        if (nTime != nValue / 100)
                        {
                            if (vRMB.LimitValue >= nCount)
                            {
                                preCanBuy = true;
                                break;
                            }
                        }
                        if (nValue % 100 + nCount <= vRMB.LimitValue)
                        {
                            preCanBuy = true;
                        }
                    }
                    break;
                case 3:
                    {
                        int nValue = vUser.GetMissionMD((EMissionDataId)vRMB.MDId);
                        // Same again, with the natural-week refresh.
                        int nTime = TimeCheck.CheckRefreshTime((nValue / 100), ERefreshType.ERT_NatureWeek);
                        if (vUser.GetMissionMD((EMissionDataId)(vRMB.MDId + 1)) != vRMB.Mark)
                        {
                            nValue = 0;
                        }
                        if (nTime != nValue / 100)
                        {
                            if (vRMB.LimitValue >= nCount)
                            {
                                preCanBuy = true;
                                break;
                            }
                        }
                        if (nValue % 100 + nCount <= vRMB.LimitValue)
                        {
                            preCanBuy = true;
                        }
                    }
                    break;

                case 4:
                    {
                        // This type has no period stamp, so the whole stored value is the count;
                        // for example, stored 7, nCount 2, LimitValue 10 gives 9, which is
                        // allowed.
                        int nValue = vUser.GetMissionMD((EMissionDataId)vRMB.MDId);
                        if (vUser.GetMissionMD((EMissionDataId)(vRMB.MDId + 1)) != vRMB.Mark)
                        {
                            nValue = 0;
                        }
                        if (nValue + nCount <= vRMB.LimitValue)
                        {
                            preCanBuy = true;
                        }
                    }
                    break;

                // Any other refresh type refuses the purchase.
                default:
                    break;
            }
            return preCanBuy;
        }

        /// <summary>
        /// Returns false only when the Tab_RMB row is missing; otherwise it queues delivery, starts
        /// the record task and returns true.
        /// </summary>
        private bool DeliverRecharge(Obj_User user, int rechargeId, int itemId, int nCount)
        {
            Tab_RMB vTabRMB = DataInstance<Tab_RMB>.Instance.GetDataById(rechargeId);
            if (null == vTabRMB)
                return false;

            string Account = user.GetPlayer().GetObjLogin().Account;
            string ChannelId = user.GetPlayer().channelId;
            long lGuid = user.GetGuid().m_lGuid;

            // One generated id feeds both order ids, told apart by the coid_ and boid_ prefixes.
            string orderId = Service.HqClient.GenBingoOrderId();
            SendRMBItemTask sendItemTask = new SendRMBItemTask()
            {
                account = Account,
                channelId = ChannelId,
                rmbId = rechargeId,
                price = vTabRMB.Price,
                charGuid = lGuid,
                IsYuanBao = true,
                orderId = "coid_" + orderId,
                bingo_orderId = "boid_" + orderId,
                payType = (int)Shark.Payment.Type.C_CARD
            };
            // The count is stored on the task so the recipient can deliver nCount units.
            sendItemTask.nCount = nCount;

            TransportToUserTask vTransportTask = new TransportToUserTask()
            {
                m_Guid = new Guid64() { m_lGuid = lGuid },
                m_Task = sendItemTask
            };

            // call task transport
            CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.User, vTransportTask);

            //记录游戏卡充值信息
            RechargeCardRecordTask recordTask = new RechargeCardRecordTask
            {
                Account = Account,
                ChannelId = ChannelId,
                Charguid = lGuid, //角色GUID
                CharLevel = user.GetLevel(), //角色等级
                DeviceId = user.GetPlayer().deviceId, //消费设备Id
                PlatformId = user.GetPlayer().platformId, //平台Id
                Price = vTabRMB.Price * nCount, //充值面值
                CardName = itemId.ToString(), //卡密条码
                ItemCount = nCount, //充值数量
            };

            // The record task is started but not awaited, and its result does not affect the
            // return value.
            recordTask.RunAsync();

            return true;
        }
    }
}
