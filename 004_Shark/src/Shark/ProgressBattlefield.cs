/*
 * Battlefield collection point: decides whether a user may collect from a group point, and when
 * collection completes it records on the user which kind of point was collected and removes the
 * point. A user already carrying a submit type cannot start another collection.
 */
using System;


namespace Shark
{
    public class ProgressBattlefield : ProgressServerGroupPoint
    {
        //检查采集条件
        protected override bool CheckServerGroupPointCanUse(Obj_User vUser, Obj_GroupPoint vTargetObj)
        {
            if (vTargetObj == null || vTargetObj.GroupPoint == null)
            {
                return false;
            }

            // Points of type 12 can be collected only by users of the point's battle camp.
            if (vTargetObj.GroupPoint.Type == 12 && (vTargetObj.BattleCamp != (int)vUser.m_BattleCamp))
            {
                vUser.SendServerTips("#{1170055}");
                return false;
            }

            if (vUser.GetSubmitType() > 0)
            {
                vUser.SendServerTips("#{1170054}");
                return false;
            }

            // Type 11 points count against GetCollectNum and all others against
            // GetSeniorCollectNum; at 2 or more the user is refused.
            int nCollectNum = vTargetObj.GroupPoint.Type == 11 ? vUser.GetCollectNum() : vUser.GetSeniorCollectNum();
            if(nCollectNum >= 2)
            {
                vUser.SendServerTips("#{1170053}");
                return false;
            }
            

            return true;
        }

        //推动逻辑执行
        protected override bool ProgressLogicExec(Obj_User vObjUser, Obj_GroupPoint vTargetObj)
        {
            if (vTargetObj != null && vTargetObj.Active && vTargetObj.GroupPoint != null)
            {
                // Submit type is 1 for type 11 points and 2 otherwise; it is set before the
                // broadcast so the broadcast carries the new value.
                vObjUser.SetSubmitType(vTargetObj.GroupPoint.Type == 11 ? 1 : 2);
                vObjUser.SendSyncBattlefieldCollect();
                vTargetObj.PickupGroupPoint();
                vObjUser.SendServerTips("#{1170084}");
                vObjUser.BroadCastSubmitType(vObjUser.GetSubmitType());
                return true;
            }
            return false;
        }
    }
}
