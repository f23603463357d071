/*
 * Casts the ask to CG_LingGangSkillLevelUp_Ask and forwards its Id to LingGangSkillLevelUp on the
 * player's user; a wrong message type or missing user returns silently.
 */
namespace Shark
{
    public class CG_LingGangSkillLevelUp_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_LingGangSkillLevelUp_Ask vMsg = msg as CG_LingGangSkillLevelUp_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.LingGangSkillLevelUp(vMsg.Id);
        }
    }
}
