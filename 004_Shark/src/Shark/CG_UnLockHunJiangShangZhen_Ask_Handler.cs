/*
 * Unlocks the HunJiang ShangZhen slot at Index behind the EFOK_HunJiangShangZhen gate that placing
 * into a slot also uses; failed checks return silently.
 */
using System;

namespace Shark
{
    class CG_UnLockHunJiangShangZhen_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_UnLockHunJiangShangZhen_Ask vMsg = msg as CG_UnLockHunJiangShangZhen_Ask;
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
            vUser.UnLockHunJiangShangZhen(vMsg.Index);
        }
    }
}
