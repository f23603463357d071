/*
 * Carries one payment order to the service: an item id, a price, a character GUID, account and
 * channel strings, order ids, payment details and counts.
 */
using System;

namespace Shark
{
    public class SendRMBItemTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public int rmbId;
        public int price;
        public long charGuid;

        public String account = "";//账号
        public String channelId = "";//渠道ID	
        /// <summary>
        /// orderId has no initializer, so unlike account and channelId it is null, not empty, when
        /// unset.
        /// </summary>
        public String orderId;//订单号
        public Boolean isApple;//是否苹果内购

        public Boolean IsYuanBao = false;
        public int nCoin = 0;
        public int nExtraCoin = 0;
        public int payType = 0; //支付方式:1-支付宝，2-微信支付，3-苹果支付，游聚支付为win版，不需要传此参数
        public string bingo_orderId = "";//BingoSDK的订单号
        public string gameCoinType = "";//合作方渠道,PC平台需要客户端传递此值,标识走哪个支付通道
        public int quantity = 0;//	苹果支付过后返回的凭证
        public string payOs = "";//使用平台rmb支付，win/ios/android
        public int vouchNum = 0;

        /// <summary>
        /// nCount is the only count here that defaults to 1; the coin, quantity and voucher fields
        /// default to 0.
        /// </summary>
        public int nCount = 1;
    }
}
