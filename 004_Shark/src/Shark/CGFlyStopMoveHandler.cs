using Shark;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// Stops flight movement at the given position and facing, then notifies each bound child.
    /// </summary>
    public class CGFlyStopMoveHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_FLYSTOPMOVE objmsg = msg as CG_FLYSTOPMOVE;
            if (null == objmsg)
            {
                LogSystem.Default.Debug("warning: convert to CG_FLYSTOPMOVE message failed!");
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

            Vector3 pos = new Vector3(objmsg.posX, objmsg.posY, objmsg.posZ);
            Vector3 dir = new Vector3(objmsg.faceX, objmsg.faceY, objmsg.faceZ);

            objUser.FlyStopMove(pos, dir, true);

            //原地停顿后需要设置绑定者的飞行状态
            for (var i = 0; i < objUser.BindChildren.Count; ++i)
            {
                // Each child is looked up by id in the parent's scene, and a child that is not
                // found there is skipped.
                Obj_User child = objUser.GetScene().GetObjById(objUser.BindChildren[i].BindObjId, true) as Obj_User;
                if (child == null)
                    continue;

                // Children get the parent's CurFlyPos as it stands after FlyStopMove, not the raw
                // client position.
                child.OnBindParentFlyStop(objUser.CurFlyPos);
            }
        }
    }
}
