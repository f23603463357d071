namespace Shark
{
    public class SendGuildFubenTask : BaseTask
    {
        /// <summary>
        /// This task has no fields; the handler is chosen by its type alone.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
