/*
 * Casts the message to CG_ApplySoloMatch and, when the player has a user object, calls LadderMatch
 * on it; the message carries no fields that are read here.
 */
using CoreLib;

namespace Shark
{
    public class CG_ApplySoloMatch_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ApplySoloMatch vMsg = msg as CG_ApplySoloMatch;

            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.LadderMatch();
        }
    }
}
