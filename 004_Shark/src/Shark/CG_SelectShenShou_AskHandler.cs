namespace Shark
{
    public class CG_SelectShenShou_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_SelectShenShou_Ask vMsg = msg as CG_SelectShenShou_Ask;
            // Id goes to ActiveShenShou as received; a failed cast or no Obj_User drops it.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.ActiveShenShou(vMsg.Id);
        }
    }
}
