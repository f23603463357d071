using Shark;

namespace Shark
{
    /// <summary>
    /// Toggles fly speed-up for the user. The request is ignored unless flying is unlocked and the
    /// user has no bind parent.
    /// </summary>
    public class CGFLySpeedUpHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_FlySpeedUp objmsg = msg as CG_FlySpeedUp;
            if (null == objmsg)
            {
                LogSystem.Default.Debug("warning: convert to CG_FlySpeedUp message failed!");
                return;
            }

            Obj_User objUser = vPlayer.GetObjUser();
            if (!objUser.IsOpenFunction((int)EFunctionID.FUNCTIONID_FLY))
            {
                return;
            }
            if (objUser.IsBindParentExist())
                return;
            objUser.SetFlySpeedUp(objmsg.IsSpeedUp);
        }
    }
}
