namespace Shark
{
    public class ShowEquipTask : BaseTask
    {
        public long UserGuid = -1;
        public ulong EquipGuid;
        public ChatShowEquip Equip = null;
        public int Type;

        /// <summary>
        /// Each task overrides this so overload resolution calls HandleTask for its own type.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
