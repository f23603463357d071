/*
 * Casts the ask to CG_DecomposeJieYuan_Ask and hands its List to DecomposeJieYuanItem on the
 * player's user; a wrong type or missing user returns silently.
 */
namespace Shark
{
    class CG_DecomposeJieYuan_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_DecomposeJieYuan_Ask vMsg = msg as CG_DecomposeJieYuan_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.DecomposeJieYuanItem(vMsg.List);
        }
    }
}
