/*
 * Hands the SellList of a BenYuan sell request to Obj_User.BenYuanSell. It does nothing when the
 * cast fails or the user object is null.
 */
using CoreLib;

namespace Shark
{
    class CG_BenYuanSell_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_BenYuanSell_Ask message = msg as CG_BenYuanSell_Ask;
            if (message == null)
            {
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }

            pUser.BenYuanSell(message.SellList);
        }
    }
}
