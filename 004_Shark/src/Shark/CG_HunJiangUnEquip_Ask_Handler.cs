/*
 * Unequips the HunJiang item at Index by Guid behind the EFOK_HunJiangEquip gate shared with equip
 * and sell; a failed check returns without reply.
 */
using System;

namespace Shark
{
    class CG_HunJiangUnEquip_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_HunJiangUnEquip_Ask vMsg = msg as CG_HunJiangUnEquip_Ask;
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
            vUser.UnEquipHunJiangItem(vMsg.Index, vMsg.Guid);
        }
    }
}
