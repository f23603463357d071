/*
 * Forwards a reward-claim id to the user's LingYuanGouGetReward; a message that fails the cast is
 * only logged at debug level and ignored.
 */
using Shark;

namespace Shark
{
    public class CG_LingYuanGouGetReward_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_LingYuanGouGetReward_Ask vMsg = msg as CG_LingYuanGouGetReward_Ask;
            if (vMsg == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_LingYuanGouGetReward_Ask message failed!");
                return;
            }
            vPlayer.GetObjUser().LingYuanGouGetReward(vMsg.id);
        }
    }
}
