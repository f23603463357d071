namespace Shark
{
    public class CG_GetBossFirstKillReward_AskHnadler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_GetBossFirstKillReward_Ask vMsg = msg as CG_GetBossFirstKillReward_Ask;
            // BossId goes on as received; a wrong message type or a missing Obj_User drops it.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.GetWorldBossReward(vMsg.BossId);
        }
    }
}
