namespace Shark
{
    public class GuildFormationBossTask : BaseTask
    {
        public int GuildSceneClassId;
        public int GuildSceneInstId;
        public long PlayerId = -1;
        public long lPlayerId = -1;
        public string PlayerName = null;
        public int MissionId;

        public override void ReflectHandle(BaseService vService)
        {
            // Double dispatch: the HandleTask overload for this task type handles it.
            vService.HandleTask(this);
        }
    }
}
