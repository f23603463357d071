
/*
 * Asks a service to show one equipment item for a user, identified by EquipGuid.
 */
namespace Shark
{
    public class SendShowEquipTask : BaseTask
    {
        public ulong            EquipGuid       = 0;
        public long             UserGuid        = -1;

        // 0没有穿戴1今日穿戴物品2已穿戴物品3系统随机
        public int              Type = -1;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

    }
}
