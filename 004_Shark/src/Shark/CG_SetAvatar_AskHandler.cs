/*
 * Sets an avatar fitting for a player with function 48 open, passing FittingId, FittingType and
 * AvatarPartUnit to SetFitting. The ride-mount argument is true only when IsRideMount is both
 * present and true, so an absent flag is sent as false.
 */
using CoreLib;

namespace Shark
{
    public class CG_SetAvatar_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_SetAvatar_Ask message = msg as CG_SetAvatar_Ask;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_SetAvatar_Ask message failed!");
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
            pUser.SetFitting(
                message.FittingId,
                message.FittingType,
                message.AvatarPartUnit,
                message.IsRideMountSpecified && message.IsRideMount);
        }
    }
}
