/*
 * Each billing channel loads its settings into ChannelData from Server/channel/<name>.json, using
 * the name the subclass returns. It reads the channel type, game id and compensation flag from
 * that JSON. Subclasses supply order verification, product lookup and callback handling.
 */
using LitJson;

namespace Shark
{
    /// <summary>
    /// 订单状态。
    /// </summary>
    public abstract class BillingChannel
    {
        private const string CHANNEL_FILE_PATH = "Server/channel/{0}.json";
        public JsonData ChannelData;

        /// <summary>
        /// GetChannelName is a virtual call made during base construction, so a subclass must
        /// answer it without relying on its own constructor having run.
        /// </summary>
        public BillingChannel()
        {
            string json = MainClass.ReadTxtTable(string.Format(CHANNEL_FILE_PATH, GetChannelName()));
            ChannelData = JsonMapper.ToObject(json);
        }

        /// <summary>
        /// 获取渠道类型。这是个唯一值。
        /// </summary>
        public int GetChannelType()
        {
            if (ChannelData != null)
            {
                // The value is converted to text and then parsed, so the JSON may hold it as a
                // string or a number. -1 is returned when no data is loaded.
                return System.Convert.ToInt32(ChannelData["channeltype"].ToString());
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// 渠道名字。
        /// </summary>
        public abstract string GetChannelName();
        /// <summary>
        /// 渠道的游戏ID。
        /// </summary>
        public string GetGameId()
        {
            if (ChannelData != null)
            {
                return ChannelData["gameid"].ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// 计费回调之时。对订单进行校验。
        /// 订单填的金额，是否一致。实际返回的渠道订单号，是否已经用过。
        /// </summary>
        /// <param name="channelParams">渠道回调参数</param>
        /// <param name="verifyResult">校验失败的错误提示消息</param>
        public abstract EOrderVerifyResult VerifyOrderOnBillingCallback(string channelParams, out string verifyResult);
        /// <summary>
        /// 支付请求下去后一段时间，还没有对此订单回调，进行补偿校验。
        /// 主要是调用对应渠道的订单查询，酌情补偿校验。
        /// </summary>
        /// <param name="nOrderId"></param>
        /// <param name="verifyResult"></param>
        public abstract EOrderVerifyResult VerifyOrderOnCompensate(long nOrderId, out string verifyResult);
        /// <summary>
        /// 返回产品信息。
        /// </summary>
        /// <param name="nProductId">产品的唯一ID</param>
        public abstract JsonData GetProductInfo(int nProductId);

        public bool IsSupportCompensateVerify()
        {
            if (ChannelData != null)
            {
                // Parsed with Convert.ToBoolean, which accepts true or "True". Without data the
                // result is false.
                return System.Convert.ToBoolean(ChannelData["compensate"].ToString());
            }

            return false;
        }

        public abstract EOrderStatus ExecBillingCallback(string channelParams);
    }
}
