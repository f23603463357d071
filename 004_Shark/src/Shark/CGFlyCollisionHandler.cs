using Shark;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// Passes on a collision position that the client reported while flying.
    /// </summary>
    public class CGFlyCollisionHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_FlyCollision_Ask objmsg = msg as CG_FlyCollision_Ask;
            if (null == objmsg)
            {
                LogSystem.Default.Debug("warning: convert to CG_FlyCollision_Ask message failed!");
                return;
            }

            Obj_User objUser = vPlayer.GetObjUser();
            if (!objUser.IsOpenFunction((int)EFunctionID.FUNCTIONID_FLY))
            {
                return;
            }
            if (objUser.IsBindParentExist())
                return;
            // A collision is processed only while the user is in flight, so a report that arrives
            // after landing is dropped.
            if (!objUser.IsFlying)
                return;

            Vector3 pos = new Vector3(objmsg.posX, objmsg.posY, objmsg.posZ);
            objUser.FlyCollision(pos);
        }
    }
}
