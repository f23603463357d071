/*
 * Return task holding only a user GUID, routed to its matching HandleTask overload.
 */
using System;

namespace Shark
{
    public class ClearYunGouDataRetTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 UserGuid;
    }
}
