/*
 * Queues an online-state lookup on the DATABASE service for the guid in the message, tagging it
 * with the asking user's guid, RESULT_SUCCESS_ISONLINE and PUSH_ONLINE_STATE. Nothing is sent back
 * from this handler.
 */
using Shark;
using CoreLib;


public class CG_IsOnine_Handler
{
	public static void Execute(object msg, Player vPlayer)
	{
        CG_IsOnLine cg_msg = msg as CG_IsOnLine;
        if (null == cg_msg)
        {
            return;
        }
        Obj_User objUser = vPlayer.GetObjUser();
        if (objUser == null)
        {
            return;
        }
        FindPlayerInfoTask task = new FindPlayerInfoTask();
        task.m_FindGuid.m_lGuid = cg_msg.Guid;
        task.m_SenderGuid = objUser.GetGuid();
        task.m_Result = OperateResult.RESULT_SUCCESS_ISONLINE;
        task.m_type = (int)MessageBehindType.PUSH_ONLINE_STATE;
        ServiceManager.Instance.ReceiveTask(ServiceType.DATABASE, task); 
    }
}
