using Shark;

namespace Shark
{
    public class CG_SetFlyLimitHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_SetFlyLimit objmsg = msg as CG_SetFlyLimit;
            if (null == objmsg)
            {
                LogSystem.Default.Debug("warning: convert to CGSetFlyLimit message failed!");
                return;
            }

            Obj_User objUser = vPlayer.GetObjUser();
            if (!objUser.IsOpenFunction((int)EFunctionID.FUNCTIONID_FLY))
            {
                return;
            }
            // Stores the client's flag as sent. Only the fly unlock is checked here, not the bind
            // parent.
            objUser.IsFlyLimit = objmsg.IsLimit;
        }
    }
}
