/*
 * Same fields as the battlefield money task, but ReflectHandle routes it to the HandleTask
 * overload for this distinct type.
 */
using System;

namespace Shark
{
    public class AddBuildNumTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int32 BattleCamp;
        public Int64 PlayerGuid;
        public Int32 MoneyNum;
    }
}
