/*
 * Carries a GUID and a tips string to the HandleTask overload for this task type.
 */
using System;

namespace Shark
{
    public class SendServerTipsTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
        public Int64 m_lGuid;
        public string m_tips;
    }
}
