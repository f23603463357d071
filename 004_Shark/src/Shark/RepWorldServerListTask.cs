/*
 * Carries a user GUID and a WorldServerInfo list, null until assigned, to HandleTask for this
 * type.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class RepWorldServerListTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
        public Int64 UserGuid;
        public List<WorldServerInfo> WorldServerList;

    }
}
