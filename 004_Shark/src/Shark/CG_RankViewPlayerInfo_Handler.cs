namespace Shark
{
    public class CG_RankViewPlayerInfo_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_RankViewPlayerInfo vMsg = msg as CG_RankViewPlayerInfo;
            // guid and rankId go on as received; nothing is replied on a failed cast or no
            // Obj_User.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.GetRankPlayerInfo(vMsg.guid, vMsg.rankId);
        }
    }
}
