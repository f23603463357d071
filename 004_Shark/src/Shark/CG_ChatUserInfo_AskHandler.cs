/*
 * Answers a request for another player's details. When the target is in the sender's scene, the
 * reply is built from the target's user object and sent at once. Otherwise a FindPlayerInfoTask
 * wrapping a LookOtherPlayerInfoTask goes to the World service to locate the target.
 */
using System;

using CoreLib;
using Shark;

namespace Shark
{
public class CG_ChatUserInfo_AskHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        var ask = msg as CG_ChatUserInfo_Ask;
        if(ask == null)return;
        var pUser = vPlayer.GetObjUser();
        if (pUser == null)
            return;

        Scene curScene = pUser.GetScene();
        if (curScene != null)
        {
            Player target = curScene.GetPlayerByGuid(ask.Guid);
            if (target != null)
            {
                GC_DetailAttribute_Other ret = new GC_DetailAttribute_Other();
                target.GetObjUser().DetailAttributeOther(ret);
                // TeamMemberRequest is true only when the optional field is present and true.
                ret.TeamMemberRequest = ask.MemberRequestSpecified && ask.MemberRequest;
                vPlayer.SendMessage(ret);
                return;
            }
        }

        LookOtherPlayerInfoTask lookTask = new LookOtherPlayerInfoTask();
        lookTask.m_SenderGuid = pUser.GetGuid().m_lGuid;
        lookTask.m_lGuid = ask.Guid;
        // Left at its default when the client omits the field.
        if (ask.MemberRequestSpecified)
        {
            lookTask.m_MemberRequest = ask.MemberRequest;
        }

        FindPlayerInfoTask findTask = new FindPlayerInfoTask();
        findTask.m_FindGuid.m_lGuid = ask.Guid;
        findTask.m_SenderGuid = pUser.GetGuid();
        findTask.m_Result = OperateResult.LookOtherPlayerInfo;
        findTask.m_Task = lookTask;
        ServiceManager.Instance.ReceiveTask(ServiceType.World, findTask);
    }
}
}
