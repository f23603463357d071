using System.Collections.Generic;

namespace Shark
{
    public class SearchFriendRetTask : BaseTask
    {
        public long m_lGuid = -1;
        public int m_nSearchType;
        public Dictionary<long, SearchFriend> vRecommendFriends = null;

        /// <summary>
        /// Dispatches to the HandleTask overload that takes SearchFriendRetTask.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
