/*
 * Claims the YingYan reward of the requested Type through the user object; a message that fails
 * the cast is logged at debug level and dropped.
 */
using Shark;

namespace Shark
{
    public class CG_YingYanGetReward_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var vMsg = msg as CG_YingYanGetReward_Ask;
            if (vMsg == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_YingYanGetReward_Ask message failed!");
                return;
            }
            vPlayer.GetObjUser().YingYanGetReward(vMsg.Type);
        }
    }
}
