/*
 * Gold box point: on completion the client is told the box opened, with the group point ID as
 * nType and Result 1; the point itself is not picked up here.
 */
namespace Shark
{
    public class ProgressGoldBox : ProgressServerGroupPoint
    {

        protected override bool ProgressLogicExec(Obj_User vUser, Obj_GroupPoint vTargetObj)
        {
            if (vTargetObj != null && vTargetObj.Active)
            {
                GC_OpenServerBox_Ret msgRET = new GC_OpenServerBox_Ret();
                msgRET.nType = (int)vTargetObj.GroupPoint.Id;
                msgRET.TragetId = vTargetObj.ObjId;
                msgRET.Result = 1;

                vUser.GetPlayer().SendMessage(msgRET);
                return true;
            }
            return false;
        }
    }
}
