/*
 * Queues a task on the scene-init service to fetch the MondayLuckDraw notice list for this user,
 * identified by the raw guid value. Nothing is sent back from this handler.
 */
using CoreLib;
using Shark;

public class CG_MondayLuckDrawNotice_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_MondayLuckDrawNotice_Ask message = msg as CG_MondayLuckDrawNotice_Ask;
        if(message == null)
        {
            return;
        }

        Obj_User pObjUser = vPlayer.GetObjUser();
        if(pObjUser==null)
        {
            return;
        }

        GetMondayLuckDrawNoticeListTask task = new GetMondayLuckDrawNoticeListTask();
        task.UserGuid = pObjUser.GetGuid().m_lGuid;
        ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENEINIT, task);
    }
}
