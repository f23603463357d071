/*
 * Carries an id and an end time, both defaulting to -1, to the HandleTask overload for this type.
 */
using System;

namespace Shark
{
    public class TriggerLevelSealBroadCastTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int32 Id = -1;
        public Int64 EndTime = -1;
    }
}
