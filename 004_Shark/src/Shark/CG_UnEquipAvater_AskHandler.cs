/*
 * Removes the equipped avatar through UnEquipAvatar. The message carries no fields used here. The
 * call needs a user object and function 48 open, and a mistyped message is logged.
 */
using CoreLib;

namespace Shark
{
    public class CG_UnEquipAvater_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_UnEquipAvater_Ask message = msg as CG_UnEquipAvater_Ask;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_UnEquipAvater_Ask message failed!");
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
            pUser.UnEquipAvatar();
        }

    }
}
