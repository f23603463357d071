/*
 * Casts the ask to CG_LingGangLevelUp_Ask and forwards its Itemid to LingGangLevelUp on the
 * player's user; a wrong message type or missing user returns silently.
 */
namespace Shark
{
    public class CG_LingGangLevelUp_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_LingGangLevelUp_Ask vMsg = msg as CG_LingGangLevelUp_Ask;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.LingGangLevelUp(vMsg.Itemid);
        }
    }
}
