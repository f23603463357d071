namespace Shark
{
    public class SendMailToUserTask : BaseTask
    {
        public SMDMailData MailData = null;

        /// <summary>
        /// Dispatches to the HandleTask overload that takes SendMailToUserTask.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
