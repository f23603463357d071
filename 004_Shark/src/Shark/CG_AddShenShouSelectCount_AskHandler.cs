namespace Shark
{
    public class CG_AddShenShouSelectCount_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            // Any other message type, or a player without Obj_User, ends the call.
            CG_AddShenShouSelectCount_Ask vMsg = msg as CG_AddShenShouSelectCount_Ask;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.AddShenShouSelectCount();
        }
    }
}
