/*
 * Carries a camp, a player GUID, a login flag and a BufList of integers, null until set, to the
 * service's HandleTask overload.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class SetBattlefieldBattleTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int32 BattleCamp;
        public Int64 PlayerGuid;
        public Boolean bIsLogin;
        public List<int> BufList;
    }
}
