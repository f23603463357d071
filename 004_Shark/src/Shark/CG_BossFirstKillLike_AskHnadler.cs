namespace Shark
{
    public class CG_BossFirstKillLike_AskHnadler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            // The request is dropped for other message types or when no Obj_User exists.
            CG_BossFirstKillLike_Ask vMsg = msg as CG_BossFirstKillLike_Ask;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.OnWorldBossLike(vMsg.BossId);
        }
    }
}
