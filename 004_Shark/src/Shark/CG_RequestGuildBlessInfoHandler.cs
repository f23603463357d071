using CoreLib;
using Shark;

namespace Shark
{
    public class CG_RequestGuildBlessInfoHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_RequestGuildBlessInfo vMsg = msg as CG_RequestGuildBlessInfo;
            if (vMsg == null)
                return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.RequestGuildBlessInfo();
        }
    }
}
