using CoreLib;
using Shark;

namespace Shark
{
   public class CG_RequestChampionRewardHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_RequestChampionReward vMsg = msg as CG_RequestChampionReward;
            if (vMsg == null)
                return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.RequestChampionReward();
        }

    }
}
