
/*
 * Server-side box pick-up. On completion it requires the point to be active, in the user's scene
 * class and within the point's Area of the user. It then consumes the point and grants items from
 * the drop box id in ParamList[0]. Before the bar can start, guild formation boxes also need a
 * mission data flag set, or a tip is shown.
 */
namespace Shark
{
    /// <summary>
    /// 服务器都需要知道
    /// ParamList0 = DropBox表ID
    /// </summary>
    public class ProgressServerBox : ProgressServerGroupPoint
    {
        protected override bool ProgressLogicExec(Obj_User vObjUser, Obj_GroupPoint vTargetObj)
        {
            if (vTargetObj == null || !vTargetObj.Active)
            {
                return false;
            }

            // Scene class ids are compared, not scene instances.
            if (vTargetObj.GetScene().SceneClassId != vObjUser.GetScene().SceneClassId)
            {
                return false;
            }

            // Distance is measured on the ground plane only. For example, a user 5.2 away from a
            // point with Area 5 is rejected.
            if (MyUtility.GetDistance2D(vTargetObj.GetScenePos(),
                vObjUser.GetScenePos()) > vTargetObj.GroupPoint.Area)
            {
                return false;
            }
            Tab_GroupPoint groupPoint = vTargetObj.GroupPoint;
            if (groupPoint != null)
            {
                // The point is picked up before the drop id is checked. A -1 drop id therefore
                // still consumes the point, but returns false, so the base class does not count
                // the pick.
                vTargetObj.PickupGroupPoint();

                if (groupPoint.ParamList[0] == -1)
                {
                    return false;
                }

                //产生玩家设定的Item，放到背包里
                DropBoxOperator.CreateItemToUserByDropBox(vObjUser, groupPoint.ParamList[0]);
                return true;
            }

            return false;
        }

        protected override bool CheckServerGroupPointCanUse(Obj_User vObjUser, Obj_GroupPoint vTargetObj)
        {
            if (vTargetObj == null || !vTargetObj.Active)
            {
                return false;
            }

            // Only GuildFomationBox subtypes get an extra check, and every other subtype passes.
            switch (vTargetObj.GroupPoint.subtype)
            {
                case (int)ESceneGroupPointType.GuildFomationBox:
                    return CheckGuildFormationBox(vTargetObj.GroupPoint, vObjUser);
                default:
                    break;
            }
            return true;
        }

        private bool CheckGuildFormationBox(Tab_GroupPoint groupPoint, Obj_User vObjUser)
        {
            if (groupPoint == null)
            {
                return false;
            }

            if (groupPoint.subtype == (int)ESceneGroupPointType.GuildFomationBox)
            {
                // A value of zero for this mission data blocks the box and shows tip 3531.
                if (vObjUser.GetMissionMD(EMissionDataId.MDI_Mall_Purchased_Item_665) == 0)
                {
                    vObjUser.SendServerTips("#{3531}", ETipsType.ShowAll);
                    return false;
                }
            }

            return true;
        }
    }
}
