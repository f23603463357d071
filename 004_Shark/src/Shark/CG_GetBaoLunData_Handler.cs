/*
 * Requests ZhuTian BaoLun data for the player by queuing a GetZhuTianBaoLunDataTask on the
 * CrossGBattleSvr service, rather than answering the client itself.
 */
using CoreLib;

namespace Shark
{
    public class CG_GetBaoLunData_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_GetBaoLunData message = msg as CG_GetBaoLunData;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_GetBaoLunData message failed!");
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            
            if (pUser == null)
            {
                return;
            }
            GetZhuTianBaoLunDataTask task = new GetZhuTianBaoLunDataTask();
            // The task carries only the user's numeric guid (m_lGuid). This handler sends no reply
            // of its own.
            task.UserGuid = pUser.GetGuid().m_lGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.CrossGBattleSvr, task);
        }
    }
}
