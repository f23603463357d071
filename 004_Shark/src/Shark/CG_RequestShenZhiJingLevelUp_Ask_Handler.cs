namespace Shark
{
    public class CG_RequestShenZhiJingLevelUp_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_RequestShenZhiJingLevelUp_Ask vMsg = msg as CG_RequestShenZhiJingLevelUp_Ask;
            // Id passes on as received; nothing is replied on a failed cast or a missing Obj_User.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.RequestShenZhiJingLevelUp(vMsg.Id);
        }
    }
}
