/*
 * Casts the ask to CG_LingGangStepLevelUp_Ask and calls LingGangStepLevelUp on the player's user
 * with no arguments; a wrong message type or missing user returns.
 */
namespace Shark
{
    public class CG_LingGangStepLevelUp_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_LingGangStepLevelUp_Ask vMsg = msg as CG_LingGangStepLevelUp_Ask;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.LingGangStepLevelUp();
        }
    }
}
