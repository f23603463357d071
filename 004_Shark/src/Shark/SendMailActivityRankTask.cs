namespace Shark
{
    public class SendMailActivityRankTask : BaseTask
    {
        /// <summary>
        /// This task has no payload; its type alone picks the handler.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
