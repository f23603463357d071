namespace Shark
{
    public class CG_AttentionWorldBoss_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            // Any other message type, or a player without Obj_User, ends the call.
            CG_AttentionWorldBoss_Ask vMsg = msg as CG_AttentionWorldBoss_Ask;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.AttentionWolrdBoss(vMsg.BossId, vMsg.Add);
        }
    }
}
