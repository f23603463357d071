/*
 * Turns a world drop-notice request into a task for the scene-init service that carries the user's
 * raw guid.
 */
using CoreLib;
using Shark;

public class CG_WorldDropNotice_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_WorldDropNotice_Ask message = msg as CG_WorldDropNotice_Ask;
        if(message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if (user == null)
        {
            return;
        }

        // EDropNotice fetches the notice list for the given world server type, EShowAward shows
        // one equipment by guid, and any other ask type is ignored. Unlike the scene drop-notice
        // handler, the list request here also carries WorldServerType.
        switch (message.AskType)
        {
            case (int)EPickNotice.EDropNotice:
                GetWorldDropNoticeListTask listTask = new GetWorldDropNoticeListTask();
                listTask.UserGuid = user.GetGuid().m_lGuid;
                listTask.WorldServerType = message.WorldServerType;
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENEINIT, listTask);
                break;
            case (int)EPickNotice.EShowAward:
                ShowWorlNoticeEquipTask showEquipTask = new ShowWorlNoticeEquipTask();
                showEquipTask.UserGuid = user.GetGuid().m_lGuid;
                showEquipTask.EquipGuid = message.EquipGuid;
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENEINIT, showEquipTask);
                break;
        }
    }
}
