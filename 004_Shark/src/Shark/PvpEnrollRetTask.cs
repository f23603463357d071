namespace Shark
{
    /// <summary>
    /// PlayerId stays -1 unless the sender fills it in.
    /// </summary>
    public class PvpEnrollRetTask : BaseTask
    {
        public long PlayerId = -1;
        public int PvpType;
        public int Result;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
