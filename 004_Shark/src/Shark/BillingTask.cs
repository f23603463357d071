/*
 * Wraps a list of BillingUnit entries and dispatches itself to the service's HandleTask overload
 * for this type.
 */
using System.Collections.Generic;
using CoreLib;

namespace Shark
{
    public class BillingTask : BaseTask
    {
        public List<BillingUnit> m_BillingUnits;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
