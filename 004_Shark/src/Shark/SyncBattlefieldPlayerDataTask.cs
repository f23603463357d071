/*
 * Carries an add flag, a type, a camp, a player GUID and an SMDBattlefieldPlayerData object to the
 * service's HandleTask overload for this type.
 */
using System;


namespace Shark
{
    public class SyncBattlefieldPlayerDataTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public bool IsAdd;
        public Int32 Type;
        public Int32 BattleCamp;
        public Int64 PlayerGuid;
        public SMDBattlefieldPlayerData BattlefieldPlayerData; 
    }
}
