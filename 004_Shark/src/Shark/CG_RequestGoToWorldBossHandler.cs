namespace Shark
{
    public class CG_RequestGoToWorldBossHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_RequestGoToWorldBoss vMsg = msg as CG_RequestGoToWorldBoss;
            // BossId goes on as received; a wrong message type or an absent Obj_User drops it
            // silently.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.GotoWorldBoss(vMsg.BossId);
        }
    }
}
