/*
 * Sends WanGu QiBao data to the player by calling SyncWanGuQiBaoData(false). The message has no
 * fields used here, so only its type and the user object are checked.
 */
using CoreLib;

namespace Shark
{
    public class CG_UpdateWanGuData_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_UpdateWanGuData message = msg as CG_UpdateWanGuData;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_UpdateWanGuData message failed!");
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }
            pUser.SyncWanGuQiBaoData(false);
        }
    }
}
