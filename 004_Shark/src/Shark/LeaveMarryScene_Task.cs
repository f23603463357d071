/*
 * Carries one player GUID to the HandleTask overload selected by this type.
 */
using System;

namespace Shark
{
    public class LeaveMarryScene_Task : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 PlayerGuid;
    }
}
