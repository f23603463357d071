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

        switch (message.AskType)
        {
            case (int)EPickNotice.EDropNotice:
                GetWorldDropNoticeListTask task = new GetWorldDropNoticeListTask();
                task.UserGuid = user.GetGuid().m_lGuid;
                task.WorldServerType = message.WorldServerType;
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENEINIT, task);
                break;
            case (int)EPickNotice.EShowAward:
                ShowWorlNoticeEquipTask task1 = new ShowWorlNoticeEquipTask();
                task1.UserGuid = user.GetGuid().m_lGuid;
                task1.EquipGuid = message.EquipGuid;
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENEINIT, task1);
                break;
        }
    }
}
