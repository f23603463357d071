/*
 * Return task carrying a sender name and a GUID to the HandleTask overload for this type.
 */
using System;

namespace Shark
{
    public class RetKissTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public String SenderName;
        public Int64 m_Guid;
    }
}
