/*
 * Passes SZIdx, Guid and List to HunJiangItemLevelUp once EFOK_HunJiangTalentCultivation is open
 * for the user; any failed check ends the request with no reply.
 */
using System;

namespace Shark
{
    public class CG_HunJiangItemLevelUp_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_HunJiangItemLevelUp_Ask vMsg = msg as CG_HunJiangItemLevelUp_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            if (!vUser.IsOpenFunction((int)EFunctionOpenKey.EFOK_HunJiangTalentCultivation))
            {
                return;
            }
            vUser.HunJiangItemLevelUp(vMsg.SZIdx, vMsg.Guid, vMsg.List);
        }
    }
}
