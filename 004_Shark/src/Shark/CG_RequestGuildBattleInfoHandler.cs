using CoreLib;
using Shark;

namespace Shark
{
   public class CG_RequestGuildBattleInfoHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_RequestGuildBattleInfo vMsg = msg as CG_RequestGuildBattleInfo;
            if (vMsg == null)
                return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.RequestGuildBattleInfo();
        }
    }
}
