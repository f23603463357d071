/*
 * Passes PageId and Type to HunJiangXunBao when EFOK_HunJiangSearchTreasure is open, the same gate
 * as opening the XunBao panel; failed checks return silently.
 */
using System;

namespace Shark
{
    public class CG_HunJiangXunBao_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_HunJiangXunBao_Ask vMsg = msg as CG_HunJiangXunBao_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            if (!vUser.IsOpenFunction((int)EFunctionOpenKey.EFOK_HunJiangSearchTreasure))
            {
                return;
            }
            vUser.HunJiangXunBao(vMsg.PageId, vMsg.Type);
        }
    }
}
