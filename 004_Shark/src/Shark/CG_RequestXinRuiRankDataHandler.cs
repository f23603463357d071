/*
 * Casts the message to CG_RequestXinRuiRankData and passes its SeasonId to RequestXinRuiRankData
 * on the player's user; a wrong message type or missing user returns silently.
 */
using CoreLib;

namespace Shark
{
    public class CG_RequestXinRuiRankDataHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_RequestXinRuiRankData vMsg = msg as CG_RequestXinRuiRankData;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.RequestXinRuiRankData(vMsg.SeasonId);
        }
    }
}
