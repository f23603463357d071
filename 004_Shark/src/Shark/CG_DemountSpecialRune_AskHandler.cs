namespace Shark
{
    public class CG_DemountSpecialRune_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_DemountSpecialRune_Ask vMsg = msg as CG_DemountSpecialRune_Ask;
            // Nothing is answered when the message is not this type or the player has no Obj_User.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.DemountSpecialRune(vMsg.Type);
        }
    }
}
