/*
 * Carries two 64-bit GUIDs and a status value to the service through the HandleTask overload for
 * this type.
 */
using System;

namespace Shark
{
    public class CheckOthersTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 m_lGuid;
        public Int64 m_othersGuid;
        public Int32 m_status;
    }
}
