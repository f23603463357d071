/*
 * Carries an object id and a bless event id to the service's HandleTask overload for this task
 * type.
 */
using System;

namespace Shark
{
    public class AddUserXingYunBlessEventTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int32 ObjId;
        public Int32 BlessEventId;
    }
}
