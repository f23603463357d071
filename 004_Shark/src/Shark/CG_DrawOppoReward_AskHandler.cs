namespace Shark
{
    public class CG_DrawOppoReward_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_DrawOppoReward_Ask vMsg = msg as CG_DrawOppoReward_Ask;
            // A mistyped message or a player with no Obj_User is dropped; no reply goes back.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.Oppo_DrawReward(vMsg.RewardType);
        }
    }
}
