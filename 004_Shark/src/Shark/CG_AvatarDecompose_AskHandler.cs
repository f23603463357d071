/*
 * Passes the message's List to DecomposeAvaterItem. This only happens for a player with a user
 * object and with function 48 open; any other request returns with no reply.
 */
using System.Collections.Generic;
using CoreLib;

namespace Shark
{
    public class CG_AvatarDecompose_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_AvatarDecompose_Ask message = msg as CG_AvatarDecompose_Ask;
            if (message == null)
            {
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
            pUser.DecomposeAvaterItem(message.List);
        }
    }
}
