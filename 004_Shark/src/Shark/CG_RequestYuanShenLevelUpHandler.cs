namespace Shark
{
    public class CG_RequestYuanShenLevelUpHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_RequestYuanShenLevelUp vMsg = msg as CG_RequestYuanShenLevelUp;
            // No field of the message is read; only its type matters here.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.YuanShenLevelUp();
        }
    }
}
