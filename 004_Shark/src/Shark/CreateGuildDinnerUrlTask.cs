namespace Shark
{
    public class CreateGuildDinnerUrlTask : BaseTask
    {
        public int GuildSceneClassId;
        public int GuildSceneInstId;
        /// <summary>
        /// Both player id fields start at -1 and PlayerName starts null until set.
        /// </summary>
        public long PlayerId = -1;
        public long lPlayerId = -1;
        public string PlayerName = null;
        public int MissionId;
        public int Type;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
