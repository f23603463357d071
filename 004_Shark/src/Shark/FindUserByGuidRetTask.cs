namespace Shark
{
    public class FindUserByGuidRetTask : BaseTask
    {
        /// <summary>
        /// m_RetGuid starts at -1 and m_User starts null until filled.
        /// </summary>
        public long m_RetGuid = -1;
        public OnlineUser_Friend m_User = null;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
