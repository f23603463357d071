/*
 * Checks the message type and the user, then queues a RequestSoundDataTask on the DB service with
 * the requested sound guid and the requester's guid, leaving the lookup and reply to that service.
 */
using CoreLib;
using Shark;

namespace Shark
{
public class CG_RequestSoundDataHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_RequestSoundData kmsg= msg as CG_RequestSoundData;
        if(kmsg == null)return;
        
        Obj_User player = vPlayer.GetObjUser();
        if (player == null)
        {
            return;
        }
        RequestSoundDataTask task = new RequestSoundDataTask();
        task.SoundDataGuid = kmsg.SoundDataGuid;
        task.UserGuid = player.GetGuid().m_lGuid;
        ServiceManager.Instance.ReceiveTask(ServiceType.DB, task);
    }
}
}
