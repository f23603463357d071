/*
 * Return task with a result type and a GUID, routed to the matching HandleTask overload.
 */
using System;

namespace Shark
{
    public class GoToMarryScene_RetTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public int Ret_Type;
        public Int64 Guid;
    }
}
