/*
 * Casts the ask to CG_GetZhongShenDianRankData_Ask and calls GetZhongShenDianRankData on the
 * player's user; no message field is read, and a missing user ends it.
 */
using CoreLib;

namespace Shark
{
    public class CG_GetZhongShenDianRankData_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_GetZhongShenDianRankData_Ask vMsg = msg as CG_GetZhongShenDianRankData_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.GetZhongShenDianRankData();
        }
    }
}
