/*
 * Casts the ask to CG_LingBaoQiLing_Ask and forwards its Id to LingBaoQiLing on the player's user;
 * a wrong type or missing user returns without reply.
 */
namespace Shark
{
    class CG_LingBaoQiLing_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_LingBaoQiLing_Ask vMsg = msg as CG_LingBaoQiLing_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.LingBaoQiLing(vMsg.Id);
        }
    }
}
