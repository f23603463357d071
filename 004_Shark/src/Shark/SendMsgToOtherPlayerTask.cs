namespace Shark
{
    public class SendMsgToOtherPlayerTask : BaseTask
    {
        public long m_lGuid = -1;
        /// <summary>
        /// Typed object, so the compiler does not check what message is put here.
        /// </summary>
        public object m_Msg = null;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
