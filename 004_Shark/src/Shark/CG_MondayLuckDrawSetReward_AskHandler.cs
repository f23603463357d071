/*
 * Forwards the client's chosen special item id and two first-item ids to MondayLuckDrawSetReward,
 * in that order; a wrongly typed message is logged at debug level and dropped.
 */
using Shark;

namespace Shark
{
    public class CG_MondayLuckDrawSetReward_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var vMsg = msg as CG_MondayLuckDrawSetReward_Ask;
            if (vMsg == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_MondayLuckDrawSetReward_Ask message failed!");
                return;
            }
            vPlayer.GetObjUser().MondayLuckDrawSetReward(vMsg.specialItemId, vMsg.firstItemId1, vMsg.firstItemId2);
        }
    }
}
