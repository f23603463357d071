/*
 * Pairs a character GUID with a RequestCopyScene request and passes both to the service through
 * HandleTask.
 */
using System;

namespace Shark
{
    public class AddCharGuidToCopyScene : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 CharGuid;
        public RequestCopyScene vTaskReqCS;
    }
}
