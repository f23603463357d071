namespace Shark
{
    public class CG_RequestActiveShouHuangXi_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_RequestActiveShouHuangXi_Ask vMsg = msg as CG_RequestActiveShouHuangXi_Ask;
            // No field of the message is read; its type alone triggers ShouHuangXiLevelUp.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.ShouHuangXiLevelUp();
        }
    }
}
