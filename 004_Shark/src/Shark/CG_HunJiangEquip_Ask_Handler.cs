/*
 * Equips a HunJiang item at the given index by guid, only when the EFOK_HunJiangEquip function is
 * open; a wrong message, missing user or closed function returns silently.
 */
using System;

namespace Shark
{
    class CG_HunJiangEquip_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_HunJiangEquip_Ask vMsg = msg as CG_HunJiangEquip_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            if (!vUser.IsOpenFunction((int)EFunctionOpenKey.EFOK_HunJiangEquip))
            {
                return;
            }
            vUser.EquipHunJiangItem(vMsg.Index, vMsg.Guid);
        }
    }
}
