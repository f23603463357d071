namespace Shark
{
    public class CG_ResetTianFu_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ResetTianFu_Ask vMsg = msg as CG_ResetTianFu_Ask;
            // Nothing of the message is read beyond its type.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.ResetAllTianFu();
        }
    }
}
