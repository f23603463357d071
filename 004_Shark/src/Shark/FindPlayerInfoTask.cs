namespace Shark
{
    /// <summary>
    /// Asks whether m_FindGuid is online: m_Task goes to that user's scene, and m_Result (or the
    /// online state when m_type is 1) goes back to m_SenderGuid.
    /// </summary>
    public class FindPlayerInfoTask : BaseTask
    {
        public Guid64 m_SenderGuid;
        public Guid64 m_FindGuid;
        public OperateResult m_Result;
        public int m_type;
        public BaseTask m_Task = null;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
