/*
 * Forwards Have, Free, Id and Count to HunJiangJuHun when EFOK_HunJiangConvene is open for the
 * user; a wrong message type, missing user or closed function ends silently.
 */
using System;

namespace Shark
{
    class CG_HunJiangJuHun_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_HunJiangJuHun_Ask vMsg = msg as CG_HunJiangJuHun_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            if (!vUser.IsOpenFunction((int)EFunctionOpenKey.EFOK_HunJiangConvene))
            {
                return;
            }
            vUser.HunJiangJuHun(vMsg.Have, vMsg.Free, vMsg.Id, vMsg.Count);
        }
    }
}
