/*
 * Levels up a HunJiang JiBan by Id when EFOK_HunJiangSkill is open, the same gate that unlocking a
 * JiBan uses; failed checks return silently.
 */
namespace Shark
{
    class CG_HunJiangJiBanLevelUp_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_HunJiangJiBanLevelUp_Ask vMsg = msg as CG_HunJiangJiBanLevelUp_Ask;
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
            vUser.HunJiangJiBanLevelUp(vMsg.Id);
        }
    }
}
