namespace Shark
{
    /// <summary>
    /// A GC_OpGuildLuckyPacket_Ret for one player; the scene also pays out their share of an
    /// opened packet.
    /// </summary>
    public class SendPlayerCharMsgForGlobalLuckyPacket : BaseTask
    {
        public object Msg;
        public long TargetGuid;
        public override void ReflectHandle(BaseService vService) { vService.HandleTask(this); }
    }
}
