/*
 * Adds WanGu prop experience by passing the message's IsQuick flag and UseMoneyType to
 * WanGuPropAddExp. A mistyped message is logged, and a player without a user object is skipped.
 */
using CoreLib;

namespace Shark
{
    public class CG_UpdateWanGuPropExp_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_UpdateWanGuPropExp message = msg as CG_UpdateWanGuPropExp;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_UpdateWanGuPropExp message failed!");
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }
            pUser.WanGuPropAddExp(message.IsQuick, message.UseMoneyType);
        }
    }
}
