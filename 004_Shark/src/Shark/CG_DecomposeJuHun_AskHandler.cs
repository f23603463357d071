/*
 * Casts the ask to CG_DecomposeJuHun_Ask and passes its List to DecomposeJuHunUnit on the player's
 * user; a wrong type or missing user returns without reply.
 */
namespace Shark
{
    public class CG_DecomposeJuHun_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_DecomposeJuHun_Ask vMsg = msg as CG_DecomposeJuHun_Ask;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.DecomposeJuHunUnit(vMsg.List);
        }
    }
}
