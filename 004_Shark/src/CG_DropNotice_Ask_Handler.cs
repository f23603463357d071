/*
 * Turns a drop-notice request into a task queued on the scene-init service, so the list or the
 * equipment display is produced there and not in this handler.
 */
using CoreLib;
using Shark;

public class CG_DropNotice_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_DropNotice_Ask message = msg as CG_DropNotice_Ask;
        if(message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if (user == null)
        {
            return;
        }

        // The ask type picks the task. EDropNotice fetches the notice list for this user,
        // EShowAward shows one equipment by guid, and any other value does nothing.
        switch (message.AskType)
        {
            case (int)EPickNotice.EDropNotice:
                GetDropNoticeListTask listTask = new GetDropNoticeListTask();
                listTask.UserGuid = user.GetGuid().m_lGuid;
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENEINIT, listTask);
                break;
            case (int)EPickNotice.EShowAward:
                ShowDropNoticeEquipTask showEquipTask = new ShowDropNoticeEquipTask();
                showEquipTask.UserGuid = user.GetGuid().m_lGuid;
                showEquipTask.EquipGuid = message.EquipGuid;
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENEINIT, showEquipTask);
                break;
        }
    }
}
