/*
 * Carries a user GUID defaulting to -1 and a ChatShowEquip defaulting to null into HandleTask.
 */
using System;

namespace Shark
{
    public class ShowNoticeEquipTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 UserGuid = -1;
        public ChatShowEquip Equip = null;
    }
}
