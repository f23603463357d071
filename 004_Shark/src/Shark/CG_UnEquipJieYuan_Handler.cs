/*
 * Casts the ask to CG_UnEquipJieYuan_Ask and forwards its Guid to UnEquipJieYuanItem on the
 * player's user; a wrong message type or missing user returns.
 */
using System;

namespace Shark
{
    class CG_UnEquipJieYuan_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_UnEquipJieYuan_Ask vMsg = msg as CG_UnEquipJieYuan_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.UnEquipJieYuanItem(vMsg.Guid);
        }
    }
}
