/*
 * Flag capture for ShenYu points. A flag can be taken only by a user of another camp, only inside
 * the configured daily window, and only once the hold time since the last capture has passed.
 * Completing the bar sets the flag to the user's camp.
 */
using System;

namespace Shark
{
    public class ProgressShenYuFlag : ProgressServerGroupPoint
    {
        protected override bool CheckServerGroupPointCanUse(Obj_User vUser, Obj_GroupPoint vTargetObj)
        {
            if (vTargetObj.Camp == vUser.Camp)
            {
                vUser.SendServerTips("#{99216}", ETipsType.ShowAll);
                return false;
            }

            // Local time is packed as HHMM, so 14:05 becomes 1405. The start time is inclusive and
            // the end time exclusive.
            int nowTime = DateTime.Now.Hour * 100 + DateTime.Now.Minute;

            if (nowTime >= ServerConfig.Instance.ShenYuFlagEndTime ||
                nowTime < ServerConfig.Instance.ShenYuFlagStartTime)
            {
                vUser.SendServerTips("#{99215}", ETipsType.ShowAll);
                return false;
            }

            // A CaptureTime of 0 or less means the flag was never captured, so there is no wait.
            if (vTargetObj.CaptureTime > 0)
            {
                if (vTargetObj.NowTime - vTargetObj.CaptureTime < ServerConfig.Instance.ShenYuFlagCanPickTime)
                {
                    vUser.SendServerTips("#{99217}", ETipsType.ShowAll);
                    return false;
                }
            }

            return true;
        }



        protected override bool ProgressLogicExec(Obj_User vObjUser, Obj_GroupPoint vTargetObj)
        {
            if (vTargetObj == null || !vTargetObj.Active)
            {
                return false;
            }

            vTargetObj.SetShenYuCamp(vObjUser.Camp, vObjUser);

            return true;
        }
    }
}
