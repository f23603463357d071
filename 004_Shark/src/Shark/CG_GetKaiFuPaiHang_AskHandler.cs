namespace Shark
{
    public class CG_GetKaiFuPaiHang_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_GetKaiFuPaiHang_Ask vMsg = msg as CG_GetKaiFuPaiHang_Ask;
            // RankId goes straight to Get7DaysRankList; a failed cast or a missing Obj_User drops
            // it.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.Get7DaysRankList(vMsg.RankId);
        }
    }
}
