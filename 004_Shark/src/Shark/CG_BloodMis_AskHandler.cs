/*
 * Forwards the Id from a CG_BloodMis_Ask to Obj_User.BloodMis. It first confirms the message type
 * and that the user object exists.
 */
using CoreLib;

namespace Shark
{
    public class CG_BloodMis_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_BloodMis_Ask message = msg as CG_BloodMis_Ask;
            if (message == null)
            {
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }

            pUser.BloodMis(message.Id);
        }
    }
}
