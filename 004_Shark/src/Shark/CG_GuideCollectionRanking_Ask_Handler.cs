/*
 * Requests a guild collection rank list by committing a BroadcasGasRefiningCollectRankList task
 * with the user's guild id and guid; no callback is passed, so this handler sends nothing back
 * itself.
 */
using CoreLib;

namespace Shark
{
    public class CG_GuideCollectionRanking_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_GuideCollectionRanking vMsg = msg as CG_GuideCollectionRanking;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            BroadcasGasRefiningCollectRankList vTask = new BroadcasGasRefiningCollectRankList();
            vTask.GuildId = vUser.GetGuildId();
            vTask.ObjId = vUser.GetGuid().m_lGuid;
            vTask.Commit();
        }
    }
}
