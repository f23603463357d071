
/*
 * Teleporter point. On completion, if the user is in the point's scene class and within its Area,
 * the user is moved to the destination in ParamList[0] and ParamList[1].
 */
namespace Shark
{
    public class ProgressTeleporter : ProgressServerGroupPoint
    {
        protected override bool ProgressLogicExec(Obj_User vObjUser, Obj_GroupPoint vTargetObj)
        {
            if (vTargetObj == null || !vTargetObj.Active)
            {
                return false;
            }

            //判断场景相符
            if (vTargetObj.GetScene().SceneClassId != vObjUser.GetScene().SceneClassId)
            {
                return false;
            }

            if (MyUtility.GetDistance2D(vTargetObj.GetScenePos(),
                vObjUser.GetScenePos()) > vTargetObj.GroupPoint.Area)
            {
                return false;
            }

            Tab_GroupPoint groupPoint = vTargetObj.GroupPoint;
            if (groupPoint != null)
            {
                // Coordinates are stored multiplied by 100, so 12345 becomes 123.45.
                float toPosX = groupPoint.ParamList[0] / 100.0f;
                float toPosZ = groupPoint.ParamList[1] / 100.0f;
                vObjUser.TeleMoveTo(toPosX, toPosZ, 0.0f, 0.0f);

                return true;
            }

            return false;
        }
    }
}
