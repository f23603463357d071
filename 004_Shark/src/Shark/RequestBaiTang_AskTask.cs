/*
 * Carries two GUIDs, MyGuid and OtherGuid, to the HandleTask overload for this ask task.
 */
using System;

namespace Shark
{
    public class RequestBaiTang_AskTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 MyGuid;
        public Int64 OtherGuid;
    }
}
