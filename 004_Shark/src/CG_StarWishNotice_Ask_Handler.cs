/*
 * Queues a task on the scene-init service to fetch the StarWish notice list for this user, keyed
 * by the raw guid value. The handler sends no reply itself.
 */
using CoreLib;
using Shark;

public class CG_StarWishNotice_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_StarWishNotice_Ask message = msg as CG_StarWishNotice_Ask;
        if(message == null)
        {
            return;
        }

        Obj_User pObjUser = vPlayer.GetObjUser();
        if(pObjUser==null)
        {
            return;
        }

        GetStarWishNoticeListTask task = new GetStarWishNoticeListTask();
        task.UserGuid = pObjUser.GetGuid().m_lGuid;
        ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENEINIT, task);
    }
}
