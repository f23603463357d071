/*
 * Casts the ask to CG_LingGangDecompose_Ask and passes its List to LingGangDecompose on the
 * player's user; a wrong message type or missing user returns silently.
 */
namespace Shark
{
    public class CG_LingGangDecompose_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_LingGangDecompose_Ask vMsg = msg as CG_LingGangDecompose_Ask;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.LingGangDecompose(vMsg.List);
        }
    }
}
