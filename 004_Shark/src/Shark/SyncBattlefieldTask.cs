/*
 * Carries a camp, a player GUID, red and blue counts, an add flag and a tips string to HandleTask
 * for this type.
 */
using System;

namespace Shark
{
    public class SyncBattlefieldTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int32 BattleCamp;
        public Int64 PlayerGuid;
        public Int32 RedNum;
        public Int32 BlueNum;
        public bool IsAddBattle;
        public String Tips;
    }
}
