/*
 * Return task carrying a result code and a GUID into the service's HandleTask overload for this
 * type.
 */
using System;

namespace Shark
{
    public class AddWeddingMaxNum_RetTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public int nRet;
        public long Guid;
    }
}
