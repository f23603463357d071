/*
 * Creates a recharge order through Service.HqClient.CommitRechargeOrder and sends the result to
 * the player as GC_Recharge_Ret, routed through the character service by guid. The reply's ret
 * string reaches the client unchanged.
 */
using System.Threading.Tasks;
using CoreLib;
using LitJson;
using Loghelper = LogSystem;
    
namespace Shark
{
    public class RechargeTask : IAsyncTask
    {
        public long Charguid { get; set; }
        public string ChannelId { get; set; }
        public string PlatformId { get; set; }
        public string DeviceId { get; set; }
        public int Price { get; set; }
        public int CharLevel { get; set; }
        public string Account { get; set; }


        public async Task Execute()
        {
            var result = Service.HqClient.CommitRechargeOrder(ChannelId, string.Empty, DeviceId, string.Empty,
                PlatformId, string.Empty, Charguid.ToString(), CharLevel, Account, string.Empty, string.Empty,1, Price, "0");
            // No try surrounds this: a reply that is not JSON, or has no ret, throws out of
            // Execute, and the player receives no GC_Recharge_Ret.
            var jd = JsonMapper.ToObject(result);
            var orderId = string.Empty;
            // orderId is filled from bingo_order_id only when ret is exactly "Success"; otherwise
            // the client receives an empty orderId.
            if (jd["ret"].ToString() == "Success")
            {
                orderId = jd["bingo_order_id"].ToString();
                Loghelper.Diamond.Debug("orderid: "+orderId);
            }
            var vMsg = new GC_Recharge_Ret();
            vMsg.ret = jd["ret"].ToString();
            vMsg.orderId = orderId;
            var vSendMsgToOtherPlayerTask = new SendMsgToOtherPlayerTask();
            vSendMsgToOtherPlayerTask.m_lGuid = Charguid;
            vSendMsgToOtherPlayerTask.m_Msg = vMsg;
            var vTransportTask = new TransportToUserTask();
            vTransportTask.m_Guid.m_lGuid = Charguid;
            vTransportTask.m_Task = vSendMsgToOtherPlayerTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.Character, vTransportTask);
        }
    }
}
