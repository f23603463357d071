/*
 * Casts the message to CG_SplitJuHun and forwards its Guid to SplitJuHun on the player's user; a
 * wrong message type or missing user returns silently.
 */
using System;

namespace Shark
{
    public class CG_SplitJuHunHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_SplitJuHun vMsg = msg as CG_SplitJuHun;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.SplitJuHun(vMsg.Guid);
        }
    }
}
