/*
 * Casts the ask to CG_ReSetLingGangSkill_Ask and calls ResetAllLingGangSkill on the player's user;
 * no message field is read, and a missing user ends it.
 */
namespace Shark
{
    public class CG_ReSetLingGangSkill_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ReSetLingGangSkill_Ask vMsg = msg as CG_ReSetLingGangSkill_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.ResetAllLingGangSkill();
        }
    }
}
