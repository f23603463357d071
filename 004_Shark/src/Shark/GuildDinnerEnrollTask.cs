namespace Shark
{
    public class GuildDinnerEnrollTask : BaseTask
    {
        public int GuildSceneClassId;
        public int GuildSceneInstId;
        public long PlayerId = -1;
        public string PlayerName = null;
        public int Type;

        public override void ReflectHandle(BaseService vService)
        {
            // Double dispatch: the HandleTask overload for this task type handles it.
            vService.HandleTask(this);
        }
    }
}
