/*
 * Carries a number, a GUID and an item id to the service's HandleTask overload for this task type.
 */
using System;

namespace Shark
{
    public class RetFlowerEffectTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public int number;
        public Int64 m_Guid;
        public int ItemId;
    }
}
