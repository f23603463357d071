namespace Shark
{
    public class CG_ResetShenShi_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ResetShenShi_Ask vMsg = msg as CG_ResetShenShi_Ask;
            // Only the message type matters; a failed cast or no Obj_User drops it.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.ResetShenShi();
        }
    }
}
