namespace Shark
{
    public class SendAgreeGuildGroupInviteMsgTask : BaseTask
    {
        /// <summary>
        /// This task has no payload; its type alone picks the handler overload.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
