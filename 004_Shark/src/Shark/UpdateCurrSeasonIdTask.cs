/*
 * Carries one season id integer to the HandleTask overload for this task type.
 */
using System;

namespace Shark
{
    public class UpdateCurrSeasonIdTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int32 CurrSeasonId;
    }
}
