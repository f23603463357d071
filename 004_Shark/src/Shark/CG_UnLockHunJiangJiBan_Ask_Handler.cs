/*
 * Unlocks a HunJiang JiBan by Id when EFOK_HunJiangSkill is open, the same gate as JiBan level-up;
 * failed checks return without reply.
 */
namespace Shark
{
    class CG_UnLockHunJiangJiBan_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_UnLockHunJiangJiBan_Ask vMsg = msg as CG_UnLockHunJiangJiBan_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            if (!vUser.IsOpenFunction((int)EFunctionOpenKey.EFOK_HunJiangSkill))
            {
                return;
            }
            vUser.UnLockHunJiangJiBan(vMsg.Id);
        }
    }
}
