namespace Shark
{
    public class CG_EquipSpecialRune_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_EquipSpecialRune_Ask vMsg = msg as CG_EquipSpecialRune_Ask;
            // The request is dropped unanswered when the cast fails or the player has no Obj_User.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.EquipSpecialRune(vMsg.Guid, vMsg.Type);
        }
    }
}
