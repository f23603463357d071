/*
 * Casts the ask to CG_EquipJuHun_Ask and forwards its Guid to EquipJuHun on the player's user; a
 * wrong message type or missing user returns silently.
 */
using System;

namespace Shark
{
    public class CG_EquipJuHun_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_EquipJuHun_Ask vMsg = msg as CG_EquipJuHun_Ask;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if(vUser == null)
            {
                return;
            }
            vUser.EquipJuHun(vMsg.Guid);
        }
    }
}
