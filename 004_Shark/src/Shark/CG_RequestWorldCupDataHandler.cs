/*
 * Passes the requested world-cup data Type to the user's RequestWorldCupData once the message and
 * the user are both present.
 */
using System;

namespace Shark
{
    public class CG_RequestWorldCupDataHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_RequestWorldCupData vMessage = msg as CG_RequestWorldCupData;
            if (vMessage == null)
                return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
                return;

            vUser.RequestWorldCupData(vMessage.Type);
        }
    }
}
