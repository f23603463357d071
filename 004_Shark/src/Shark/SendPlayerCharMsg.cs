namespace Shark
{
    /// <summary>
    /// A message for one player (TargetGuid), sent by the scene that holds them.
    /// </summary>
    public class SendPlayerCharMsg : BaseTask
    {
        public object Msg;
        public long TargetGuid;
        public override void ReflectHandle(BaseService vService) { vService.HandleTask(this); }
    }
}
