namespace Shark
{
    /// <summary>
    /// A greeting card for one player (TargetGuid); the receiving scene numbers and stores it.
    /// </summary>
    public class SendPlayerCharMsgForGreetingCard : BaseTask
    {
        public long TargetGuid;
        public SMDGreetingCard GreetingCard;
        public override void ReflectHandle(BaseService vService) { vService.HandleTask(this); }
    }
}
