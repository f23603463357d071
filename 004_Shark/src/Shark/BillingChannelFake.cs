/*
 * A channel named "fake" that accepts every order: both verifications succeed with an empty
 * message and each callback reports CallbackSuccessed. Product info comes from its JSON file.
 */
using LitJson;

namespace Shark
{
    public class BillingChannelFake : BillingChannel
    {
        public override string GetChannelName()
        {
            return "fake";
        }

        public override EOrderVerifyResult VerifyOrderOnBillingCallback(string channelParams, out string verifyResult)
        {
            verifyResult = string.Empty;
            return EOrderVerifyResult.Successed;
        }

        public override EOrderVerifyResult VerifyOrderOnCompensate(long nOrderId, out string verifyResult)
        {
            verifyResult = string.Empty;
            return EOrderVerifyResult.Successed;
        }

        public override JsonData GetProductInfo(int nProductId)
        {
            // Products are looked up under "productinfos" with the id as a string key, so id 7
            // reads "7".
            return this.ChannelData["productinfos"][nProductId.ToString()];
        }

        public override EOrderStatus ExecBillingCallback(string channelParams)
        {
            return EOrderStatus.CallbackSuccessed;
        }
    }
}
