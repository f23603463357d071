/*
 * Levels up an avatar fitting by passing the message's AvatarId and FittingType to
 * AddFittingLevelUp. Before that it checks the message type, the user object and that function 48
 * is open. Failures after the cast return with no log or tip.
 */
using CoreLib;

namespace Shark
{
    public class CG_FittingLevelUp_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_FittingLevelUp_Ask message = msg as CG_FittingLevelUp_Ask;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_FittingLevelUp_Ask message failed!");
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }
            if (!pUser.IsOpenFunction(48, false))
            {
                return;
            }
            pUser.AddFittingLevelUp(message.AvatarId, message.FittingType);
        }
    }
}
