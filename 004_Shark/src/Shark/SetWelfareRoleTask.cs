/*
 * Carries one GUID, explicitly defaulting to 0, to the matching HandleTask overload.
 */
using System;

namespace Shark
{
    public class SetWelfareRoleTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 m_lGuid = 0;  
    }
}
