using Shark;

namespace Shark
{
    /// <summary>
    /// Applies the client's fly animation id. The request is ignored when flying is locked or the
    /// user has a bind parent.
    /// </summary>
    public class CGFlyAnimStateHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_FLYANIMSTATE objmsg = msg as CG_FLYANIMSTATE;
            if (null == objmsg)
            {
                LogSystem.Default.Debug("warning: convert to CG_FLYANIMSTATE message failed!");
                return;
            }

            Obj_User objUser = vPlayer.GetObjUser();
            if (!objUser.IsOpenFunction((int)EFunctionID.FUNCTIONID_FLY))
            {
                return;
            }
            if (objUser.IsBindParentExist())
                return;
            objUser.FlyAnimState(objmsg.animId);
        }
    }
}
