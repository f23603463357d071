/*
 * Calls BloodDecompose on the player's user. The message carries no fields used here, so only its
 * type and the user object are checked first.
 */
using CoreLib;

namespace Shark
{
    public class CG_BloodDecompose_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_BloodDecompose_Ask message = msg as CG_BloodDecompose_Ask;
            if (message == null)
            {
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }

            pUser.BloodDecompose();
        }
    }
}
