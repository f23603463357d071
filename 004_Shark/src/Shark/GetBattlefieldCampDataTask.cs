/*
 * Carries a camp number, a player GUID and an SMDBattlefieldCampData object to the service through
 * the HandleTask overload for this type.
 */
using System;

namespace Shark
{
    public class GetBattlefieldCampDataTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int32 BattleCamp;
        public Int64 PlayerGuid;
        public SMDBattlefieldCampData BattlefieldCampData;
    }
}
