namespace Shark
{
    /// <summary>
    /// Carries m_Task to the scene the user m_Guid plays in; while the user changes scene it waits
    /// there.
    /// </summary>
    public class TransportToUserTask : BaseTask
    {
        public Guid64 m_Guid;
        public BaseTask m_Task = null;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
