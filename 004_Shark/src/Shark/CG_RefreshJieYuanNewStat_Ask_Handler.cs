/*
 * Casts the ask to CG_RefreshJieYuanNewStat_Ask and calls RefreshJieYuanNewStat on the player's
 * user; no message field is read, and a missing user ends it.
 */
namespace Shark
{
    internal class CG_RefreshJieYuanNewStat_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_RefreshJieYuanNewStat_Ask vMsg = msg as CG_RefreshJieYuanNewStat_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.RefreshJieYuanNewStat();
        }
    }
}
