

/*
 * Time-limited battlefield point: a point owned by a camp (BattleCamp above 0) can be collected
 * only by that camp. Collecting it removes the point and grants the drop box in ParamList[0].
 */
namespace Shark
{
    public class ProgressBattlefieldTimeLimit : ProgressServerGroupPoint
    {
        //检查采集条件
        protected override bool CheckServerGroupPointCanUse(Obj_User vUser, Obj_GroupPoint vTargetObj)
        {
            if (vTargetObj == null || vTargetObj.GroupPoint == null)
            {
                return false;
            }

            if (vTargetObj.BattleCamp > 0)
            {
                if(vTargetObj.BattleCamp != (int)vUser.m_BattleCamp)
                {
                    // Remaining ownership time in seconds: the millisecond difference is cast to
                    // int and then divided, so 45500 ms remaining shows 45.
                    int nSec = (int)(vTargetObj.AscriptionCampTime - ServerHelper.GetServerTime()) / 1000;

                    vUser.SendServerTips(ServerHelper.GetServerTipsStr("#{1170061}",nSec.ToString()));
                    return false;
                }
            }

            return true;
        }

        //推动逻辑执行
        protected override bool ProgressLogicExec(Obj_User vObjUser, Obj_GroupPoint vTargetObj)
        {
            if (vTargetObj != null && vTargetObj.Active && vTargetObj.GroupPoint != null)
            {
                // Camp ownership is checked again at completion, with a different tip from the
                // start check.
                if (vTargetObj.BattleCamp > 0)
                {
                    if (vTargetObj.BattleCamp != (int)vObjUser.m_BattleCamp)
                    {
                        vObjUser.SendServerTips("#{1170055}");
                        return false;
                    }
                }
                Tab_GroupPoint groupPoint = vTargetObj.GroupPoint;
                if (groupPoint != null)
                {
                    // With -1 as the first parameter the method returns false without picking up
                    // the point or dropping items.
                    if(groupPoint.ParamList[0] == -1)
                    {
                        return false;
                    }
                    vTargetObj.PickupGroupPoint();
                    DropBoxOperator.CreateItemToUserByDropBox(vObjUser, groupPoint.ParamList[0], false);
                    return true;
                }
            }
            return false;
        }
    }
}
