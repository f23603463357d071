/*
 * Carries a GUID and a tips id to the matching HandleTask overload.
 */
using System;

namespace Shark
{
    public class SendMarryTipsTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 Guid;
        public int TipsId;
    }
}
