/*
 * Casts the ask to CG_LingBaoLevelUp_Ask and forwards its Id to LingBaoLevelUp on the player's
 * user; a wrong type or missing user returns silently.
 */
namespace Shark
{
    class CG_LingBaoLevelUp_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_LingBaoLevelUp_Ask vMsg = msg as CG_LingBaoLevelUp_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.LingBaoLevelUp(vMsg.Id);
        }
    }
}
