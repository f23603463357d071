/*
 * Casts the ask, finds the user and tests the EFOK_HunJiang gate, each returning early on failure;
 * passing all three checks ends the handler with no further call.
 */
namespace Shark
{
    public class CG_HunJiangLevelUp_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_HunJiangLevelUp_Ask vMsg = msg as CG_HunJiangLevelUp_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            if (!vUser.IsOpenFunction((int)EFunctionOpenKey.EFOK_HunJiang))
            {
                return;
            }
        }
    }
}
