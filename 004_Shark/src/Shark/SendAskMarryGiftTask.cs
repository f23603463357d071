/*
 * Carries a GUID, a RetId and an integer type to the HandleTask overload for this task.
 */
using System;

namespace Shark
{
    public class SendAskMarryGiftTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 m_Guid;
        public Int64 RetId;
        public int Type;
    }
}
