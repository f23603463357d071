/*
 * Starts a YingYan level for the player's user; no message field is read here, so the cast only
 * decides whether the call happens.
 */
using Shark;

namespace Shark
{
    public class CG_YingYanLevelStart_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_YingYanLevelStart_Ask vMsg = msg as CG_YingYanLevelStart_Ask;
            if (vMsg == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_YingYanLevelStart_Ask message failed!");
                return;
            }
            vPlayer.GetObjUser().YingYanLevelStart();
        }
    }
}
