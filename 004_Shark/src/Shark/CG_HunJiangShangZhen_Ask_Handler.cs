/*
 * Forwards Index and Id to HunJiangShangZhen when EFOK_HunJiangShangZhen is open, the gate shared
 * with unlocking a ShangZhen slot; failed checks end silently.
 */
using System;

namespace Shark
{
    class CG_HunJiangShangZhen_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_HunJiangShangZhen_Ask vMsg = msg as CG_HunJiangShangZhen_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            if (!vUser.IsOpenFunction((int)EFunctionOpenKey.EFOK_HunJiangShangZhen))
            {
                return;
            }
            vUser.HunJiangShangZhen(vMsg.Index, vMsg.Id);
        }
    }
}
