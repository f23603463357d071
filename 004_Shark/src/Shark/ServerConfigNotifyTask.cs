/*
 * Carries a sync activity id and an activity parameter to the HandleTask overload for this type.
 */
using System;

namespace Shark
{
    public class ServerConfigNotifyTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int32 SyncActivityId;
        public Int32 ActivityParam;
    }
}
