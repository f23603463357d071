/*
 * Carries a list of integer ids, null unless set, to the service's HandleTask overload for this
 * type.
 */
using Shark;
using System.Collections.Generic;

namespace Shark
{
    public class ClearLuaTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
        public List<int> m_ClearLuaIdList;
    }
}
