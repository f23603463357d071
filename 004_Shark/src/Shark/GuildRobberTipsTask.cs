namespace Shark
{
    /// <summary>
    /// Passing this here selects the HandleTask overload for GuildRobberTipsTask.
    /// </summary>
    public class GuildRobberTipsTask : BaseTask
    {
        public long PlayerId = -1;
        public int nIdString;
        public int channal;
        public int Capital;
        public int Dividend = -1;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
