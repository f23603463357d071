/*
 * Pairs an online friend entry with an integer recommend type.
 */
using NLua;

namespace Shark
{
    public class SearchFriend
    {
        public OnlineUser_Friend m_OnlineUser;
        public int m_nRecommendType;
    }
}
