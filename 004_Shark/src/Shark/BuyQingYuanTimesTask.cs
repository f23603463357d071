/*
 * Carries a GUID and a copy scene id to the service's HandleTask overload for this task type.
 */
using System;

namespace Shark
{
    public class BuyQingYuanTimesTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
        public Int64 m_Guid;
        public Int32 nCopySceneID;
    }
}
