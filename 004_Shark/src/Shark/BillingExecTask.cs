/*
 * Carries one billing operation for an order and user; ReflectHandle dispatches it to the
 * service's HandleTask overload for this type.
 */
using CoreLib;

namespace Shark
{
    public class BillingExecTask : BaseTask
    {
        public long m_lOrderId;
        public long m_lUserGuid;
        public string m_ChannelParams;
        public int m_nChannelType;
        public EBllingOptType m_eOptType;
        public int m_nProductId;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
