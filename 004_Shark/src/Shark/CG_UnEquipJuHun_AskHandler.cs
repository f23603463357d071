/*
 * Casts the ask to CG_UnEquipJuHun_Ask and forwards its Guid to UnEquipJuHunUnit on the player's
 * user; a wrong message type or missing user returns silently.
 */
using System;

namespace Shark
{
    public class CG_UnEquipJuHun_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_UnEquipJuHun_Ask vMsg = msg as CG_UnEquipJuHun_Ask;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.UnEquipJuHunUnit(vMsg.Guid);
        }
    }
}
