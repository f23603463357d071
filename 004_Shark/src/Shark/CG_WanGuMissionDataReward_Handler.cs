/*
 * Claims a WanGu mission reward by passing nMissionRewardId to SendWanGuMissionReward. A message
 * of another type writes a debug warning, and a player without a user object is ignored.
 */
using CoreLib;

namespace Shark
{
    public class CG_WanGuMissionDataReward_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_WanGuMissionDataReward message = msg as CG_WanGuMissionDataReward;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_WanGuMissionDataReward message failed!");
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }
            pUser.SendWanGuMissionReward(message.nMissionRewardId);
        }
    }
}
