/*
 * Queued task that forwards an ixvivex payment callback. ReflectHandle lets a service dispatch it
 * to the matching HandleTask overload, and Execute fills channel and platform names before calling
 * AppStorePaymentVerifyTask.IxviVexPayCallBack.
 */
using LitJson;
using static LogSystem;
using System.Threading.Tasks;
using System.Web;

namespace Shark
{
    public class SendIxvivexCallBackTask : BaseTask, IAsyncTask
    {
        public string gameId;
        public string channelData;
        public string channelId;
        public string uId;
        public int level;
        public string orderId;
        public string gameServerId;

        public string gameKey;
        public string productId;
        public long lGuid;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        /// <summary>
        /// Execute awaits nothing and runs synchronously.
        /// </summary>
        public async Task Execute()
        {
            string channelName = string.Empty;
            string platformId = string.Empty;
            string platformName = string.Empty;

            RMB.Info("SendIxvivexCallBackTask channelId ={0}", channelId);

            if (Helper.IsIxvivexChannel(channelId))
            {
                channelName = "ixvivex";
                platformId = "ixvivex";
                platformName = "初见";
            }
            else
            {
                // The callback below still runs for an unrecognized channel, with all three names
                // left empty.
                RMB.Info("channelId not defined={0}", channelId);
            }

            AppStorePaymentVerifyTask.IxviVexPayCallBack(channelId, channelName, platformId, platformName, channelData, gameId, gameKey, gameServerId, productId, lGuid, level, uId, orderId);
        }
    }
}
