/*
 * Carries two guids and a rank id to a service's HandleTask overload for this type.
 */
using Shark;

namespace Shark
{
    public class DBRankPlayerInfoTask : BaseTask
    {
        public long m_lGuid;
        public long m_showGuid;
        public int m_rankId;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
