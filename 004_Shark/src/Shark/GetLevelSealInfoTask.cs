/*
 * Carries a user GUID, an id and an end time to HandleTask; each defaults to -1 rather than 0 when
 * not assigned.
 */
using System;

namespace Shark
{
    public class GetLevelSealInfoTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 UserGuid = -1;
        public Int32 Id = -1;
        public Int64 EndTime = -1;
    }
}
