/*
 * Casts the ask to CG_ComposeJuHun_Ask and forwards its TargetId to ComposeJuHunUnit on the
 * player's user; a wrong type or missing user returns without reply.
 */
namespace Shark
{
    public class CG_ComposeJuHun_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ComposeJuHun_Ask vMsg = msg as CG_ComposeJuHun_Ask;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.ComposeJuHunUnit(vMsg.TargetId);
        }
    }
}
