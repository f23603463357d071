namespace Shark
{
    /// <summary>
    /// A GC_JuBaoFuDai_Ret for one player; the scene also sets the player's lucky bag tip flag.
    /// </summary>
    public class SendPlayerCharMsgForUpdateJuBaoFuDai : BaseTask
    {
        public object Msg;
        public long TargetGuid;
        public override void ReflectHandle(BaseService vService) { vService.HandleTask(this); }
    }
}
