/*
 * Passes SellList to HunJiangSell behind the EFOK_HunJiangEquip gate, the same gate equip and
 * unequip use; failed checks return with no reply.
 */
namespace Shark
{
    public class CG_HunJiangSell_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_HunJiangSell_Ask vMsg = msg as CG_HunJiangSell_Ask;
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
            vUser.HunJiangSell(vMsg.SellList);
        }
    }
}
