/*
 * Task holding a camp, a player GUID and a money amount; ReflectHandle passes `this`, typed as
 * this class, so the compiler picks the matching HandleTask overload.
 */
using System;

namespace Shark
{
    public class AddBattlefieldBattleMoneyTask : BaseTask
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
