/*
 * Casts the ask to CG_EquipJieYuan_Ask and forwards its Guid to EquipJieYuanItem on the player's
 * user; a wrong message type or missing user ends silently.
 */
using System;

namespace Shark
{
    internal class CG_EquipJieYuan_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_EquipJieYuan_Ask vMsg = msg as CG_EquipJieYuan_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.EquipJieYuanItem(vMsg.Guid);
        }
    }
}
