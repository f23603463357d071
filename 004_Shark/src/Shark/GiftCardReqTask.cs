/*
 * Redeems a gift card serial for a character. Execute packs the account, channel, character id and
 * serial into a GiftcardPayload and awaits Service.HqClient.ExchangeGiftcard. It then routes a
 * GiftCardRetTask carrying the result, guid and serial to the character service. If the exchange
 * throws, no GiftCardRetTask is queued.
 */
using System;
using System.Threading.Tasks;
using FendaFen.Payload;
using CoreLib;
    
namespace Shark
{
    public class GiftCardReqTask : IAsyncTask
    {
        public string Account;
        public long Charguid;
        public string ChannelId;
        public string CardSn;

        public async Task Execute()
        {
            var payload = new GiftcardPayload();
            payload.Account = Account;
            payload.Channel = ChannelId;
            // The character guid goes into the payload as a decimal string.
            payload.CharId = Charguid.ToString();
            payload.Sn = CardSn;

            var result = await Service.HqClient.ExchangeGiftcard(payload);

            var vTransTask = new TransportToUserTask();
            vTransTask.m_Guid.m_lGuid = Charguid;
            vTransTask.m_Task = new GiftCardRetTask {Result = result, UserGuid = Charguid, vCardSn = CardSn};
            ServiceManager.Instance.ReceiveTask(ServiceType.Character, vTransTask);
        }
    }
}
