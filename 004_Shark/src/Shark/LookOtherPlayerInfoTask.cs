namespace Shark
{
    public class LookOtherPlayerInfoTask : BaseTask
    {
        /// <summary>
        /// Both guids default to -1 and all four flags to false until set.
        /// </summary>
        public long m_SenderGuid = -1;
        public long m_lGuid = -1;
        public bool m_OnlyFaceInfo;
        public bool m_MemberRequest;
        public bool m_GuildRequest;
        public bool m_isRight;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
