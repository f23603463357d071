/*
 * Forwards Type, ItemIdList, ItemCountList and IsPatch to HunJiangRongLian when
 * EFOK_HunJiangDecompositionFusion is open; a wrong message type, missing user or closed function
 * returns silently.
 */
using System;

namespace Shark
{
    public class CG_HunJiangRongLian_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_HunJiangRongLian_Ask vMsg = msg as CG_HunJiangRongLian_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            if (!vUser.IsOpenFunction((int)EFunctionOpenKey.EFOK_HunJiangDecompositionFusion))
            {
                return;
            }
            vUser.HunJiangRongLian(vMsg.Type, vMsg.ItemIdList, vMsg.ItemCountList, vMsg.IsPatch);
        }
    }
}
