/*
 * Casts the message to CG_RealmPractice and forwards its RealmPracticeId to RealmPractice on the
 * player's user; a wrong message type or missing user returns silently.
 */
using CoreLib;

namespace Shark
{
    public class CG_RealmPractice_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_RealmPractice vMsg = msg as CG_RealmPractice;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.RealmPractice(vMsg.RealmPracticeId);
        }
    }
}
