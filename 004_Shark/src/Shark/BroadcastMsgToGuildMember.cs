namespace Shark
{
    /// <summary>
    /// A message for every player in the scene whose guild is TargetGuid.
    /// </summary>
    public class BroadcastMsgToGuildMember : BaseTask
    {
        public object Msg;
        public long TargetGuid;
        public override void ReflectHandle(BaseService vService) { vService.HandleTask(this); }
    }
}
