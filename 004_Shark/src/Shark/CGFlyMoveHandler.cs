using Shark;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// Relays a fly move from the client: position, optional target, horizontal and vertical
    /// direction, speed, animation, facing and server time.
    /// </summary>
    public class CGFlyMoveHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_FLYMOVE objmsg = msg as CG_FLYMOVE;
            if (null == objmsg)
            {
                LogSystem.Default.Debug("warning: convert to CG_FLYMOVE message failed!");
                return;
            }

            Obj_User objUser = vPlayer.GetObjUser();
            if (null == objUser)
            {
                return;
            }
            if (!objUser.IsOpenFunction((int)EFunctionID.FUNCTIONID_FLY))
            {
                return;
            }
            if (objUser.IsBindParentExist())
                return;

            // Moves received while a scene change is flagged are dropped.
            if (objUser.IsChangeSceneFlag())
                return;
            Vector3 pos = new Vector3(objmsg.posX, objmsg.posY, objmsg.posZ);
            // The target stays null unless the client sent targetX. In that case targetY and
            // targetZ are read too.
            Vector3? targetPos = null;
            if (objmsg.targetXSpecified)
            {
                targetPos = new Vector3(objmsg.targetX, objmsg.targetY, objmsg.targetZ);
            }
            Vector3 hdir = new Vector3(objmsg.horDirX, objmsg.horDirY, objmsg.horDirZ);
            Vector3 kdir = new Vector3(objmsg.vertDirX, objmsg.vertDirY, objmsg.vertDirZ);

            objUser.FlyMove(pos, targetPos, hdir, kdir, objmsg.speed, objmsg.animId, objmsg.isFaceTo, objmsg.serverTime);
        }
    }
}
