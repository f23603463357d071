namespace Shark
{
    public class SendGuildUserCollectTask : BaseTask
    {
        public long PlayerGuid = -1;
        public int HighGroupPointNum;
        public int MiddGroupPointNum;
        public int LowGroupPointNum;
        public int Point;

        /// <summary>
        /// Picks the HandleTask overload written for this task type.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
