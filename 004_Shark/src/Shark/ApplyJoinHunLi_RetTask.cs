/*
 * Return task with a result code and a GUID, dispatched through the HandleTask overload for this
 * type.
 */
using System;

namespace Shark
{
    public class ApplyJoinHunLi_RetTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public int nRet;
        public long Guid;
    }
}
