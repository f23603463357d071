/*
 * Handles WanGu prop reward requests, taking one of two paths chosen by nType.
 */
using CoreLib;

namespace Shark
{
    public class CG_UpdateWanGuPropReward_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_UpdateWanGuPropReward message = msg as CG_UpdateWanGuPropReward;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_UpdateWanGuPropReward message failed!");
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }
            // nType 1 unlocks the high reward. Any other value, 0 included, claims the level
            // reward nLevelRewardId, which the unlock path ignores.
            if (message.nType == 1)
            {
                pUser.UnLockWanGuPropHighReward();
            }
            else
            {
                pUser.SendWanGuPropReward(message.nLevelRewardId);
            }
        }
    }
}
