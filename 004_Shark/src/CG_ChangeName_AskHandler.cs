/*
 * Handles a rename request. It rejects the request while the user is in another world or when the
 * name contains a shielded string, then either queues the name to the filter service or renames
 * directly.
 */
using System;
using Shark;
using CoreLib;

public class CG_ChangeName_AskHandler
{
    public static void Execute(Object msg, Player vPlayer)
    {
        CG_ChangeName_Ask objMsg = msg as CG_ChangeName_Ask;
        if (null == objMsg)
        {
            return;
        }
        Obj_User objUser = vPlayer.GetObjUser();
        if (objUser == null)
        {
            return;
        }
        if (objUser.IsInOtherWorld())
        {
            objUser.SendOtherWorldServerTip();
            return;
        }

        if (ChatOperator.HaveShieldStr(objMsg.Name))
        {
            objUser.SendServerTips("#{11304}");
            return;
        }

        // With YiDun enabled, the name goes to the TYPE_FILTER service as a ChangeName task and
        // this handler returns without renaming. ChangeUserName runs here only when YiDun is
        // disabled.
        if (ServerConfig.Instance.IsYiDunOpen)
        {
            SendYiDunTask yiDunTask = new SendYiDunTask();
            yiDunTask.Message = objMsg.Name;
            yiDunTask.yiDunGuid = vPlayer.GetAccount();
            string deviceName = vPlayer.deviceName.ToLower();
            // Device names containing "ios" in any letter case map to "ios"; everything else is
            // sent as "android".
            yiDunTask.platform_id = deviceName.Contains("ios") ? "ios" : "android";
            yiDunTask.Type = (int)EChannelTaskType.ChangeName;
            yiDunTask.RoleGuid = objUser.GetGuid().m_lGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_FILTER, yiDunTask);
            return;      
        }
        objUser.ChangeUserName(objMsg.Name);
    }
}
