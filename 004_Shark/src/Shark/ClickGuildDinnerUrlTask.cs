namespace Shark
{
    public class ClickGuildDinnerUrlTask : BaseTask
    {
        public int GuildSceneClassId;
        public int GuildSceneInstId;
        /// <summary>
        /// PlayerId starts at -1 until set; CreatorId and EndTime start at 0.
        /// </summary>
        public long PlayerId = -1;
        public long CreatorId;
        public int Type;
        public long EndTime;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
