/*
 * Carries a type, a camp, a role base id and an object id to the service's HandleTask overload for
 * this task.
 */
using System;

namespace Shark
{
    public class OnRefreshCampNpcTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int32 Type;
        public Int32 BattleCamp;
        public Int32 RoleBaseId;
        public Int32 ObjId;
    }
}
