namespace Shark
{
    public class CG_ResetShenShiKuangMaiScenePointHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ResetShenShiKuangMaiScenePoint vMsg = msg as CG_ResetShenShiKuangMaiScenePoint;
            // No field is read from the message; a failed cast or a missing Obj_User ends without
            // reply.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.ResetShenShiKuangMaiScenePoint();
        }
    }
}
