namespace Shark
{
    public class UseGuildBattleTitleRetTask : BaseTask
    {
        /// <summary>
        /// UserGuid stays -1 unless the sender sets it.
        /// </summary>
        public long UserGuid = -1;
        public int TitleId;
        public long EndTime;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
