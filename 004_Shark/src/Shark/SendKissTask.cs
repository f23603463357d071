/*
 * Carries a RetId and a sender name to the HandleTask overload for this type.
 */
using System;

namespace Shark
{
    public class SendKissTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 RetId;
        public string SenderName;
    }
}
