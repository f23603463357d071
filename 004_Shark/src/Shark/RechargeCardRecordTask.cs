/*
 * Records a card recharge through Service.HqClient.CommitRechargeOrder, passing CardName,
 * ItemCount, Price and Voucher and leaving the other text slots empty. It only logs the outcome;
 * nothing is sent to the player.
 */
using System;
using System.Threading.Tasks;
using CoreLib;
using LitJson;
using Loghelper = LogSystem;
using static LogSystem;

namespace Shark
{
    public class RechargeCardRecordTask : IAsyncTask
    {
        public long Charguid { get; set; }
        public string ChannelId { get; set; }
        public string PlatformId { get; set; }
        public string DeviceId { get; set; }
        public int Price { get; set; }
        public int CharLevel { get; set; }
        public string Account { get; set; }
        public string CardName { get; set; }
        public int ItemCount = 1; //卡牌充值固定数量为1，因为每一张牌对应一个商品，且每次只能一张
        public string Voucher = "0";


        public async Task Execute()
        {
            // The commit call sits outside the try, so an exception from it leaves Execute
            // uncaught here. Only parsing the reply and reading its fields are covered by the
            // catch.
            var result = Service.HqClient.CommitRechargeOrder(ChannelId, string.Empty, DeviceId, string.Empty,
            PlatformId, string.Empty, Charguid.ToString(), CharLevel, Account, string.Empty, CardName, ItemCount, Price, Voucher);
            try
            {
                var jd = JsonMapper.ToObject(result);
                // The match is case-sensitive on "Success". A Success reply without bingo_order_id
                // throws and is logged by the catch.
                if (jd["ret"].ToString() == "Success")
                {
                    Diamond.Debug("Recharge card record success. char:{0}, card:{1}, orderid:{2}.", Charguid, CardName, jd["bingo_order_id"].ToString());
                }
                else
                {
                    Diamond.Debug("Recharge card record error. char:{0}, card:{1}.", Charguid, CardName);
                }
            }
            catch (Exception e)
            {
                Loghelper.Diamond.Error("RechargeCardRecordTask card record error. char:{0}, card:{1}, price:{2}.", Charguid, CardName, Price);
                Loghelper.Diamond.Error(e);
            }
        }
    }

}
