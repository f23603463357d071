/*
 * Carries an order id and an unlock reason; ReflectHandle dispatches it to the service's
 * HandleTask overload for this type.
 */
using CoreLib;

namespace Shark
{
    public class UnLockOrderTask : BaseTask
    {
        public long m_lOrderId;
        public EUnlockReason m_eUnLockReason;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
