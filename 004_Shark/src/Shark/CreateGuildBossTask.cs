namespace Shark
{
    public class CreateGuildBossTask : BaseTask
    {
        public int GuildSceneClassId;
        public int GuildSceneInstId;
        public int GuildBossIndex;
        public int GuildBossLevel;
        public int GuildBossHpFactor;

        /// <summary>
        /// ReflectHandle routes this task to the service's HandleTask overload for
        /// CreateGuildBossTask.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
