
/*
 * Claims the marry reward of the message's RewardType. This happens only when the player exists
 * and IsMarryRankOpen returns true; otherwise the request is dropped silently.
 */
namespace Shark
{
    public class CG_ReceiveMarryReward_Handler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_ReceiveMarryReward CGMsg = msg as CG_ReceiveMarryReward;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player || !player.IsMarryRankOpen())
            {
                return;
            }
            player.ReceiveMarryReward(CGMsg.RewardType);
        }
    }
}
