namespace Shark
{
    public class CG_GetKaiFuPaiHangReward_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_GetKaiFuPaiHangReward_Ask vMsg = msg as CG_GetKaiFuPaiHangReward_Ask;
            // Index is passed on as received; a wrong type or a missing Obj_User ends it without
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

            vUser.GetKaiFuPaiHangReward(vMsg.Index);
        }
    }
}
