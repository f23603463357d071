/*
 * Return task with a GUID and an integer type, routed to its matching HandleTask overload.
 */
using System;

namespace Shark
{
    public class RetAskMarryTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 m_Guid;
        public int Type;
    }
}
