/*
 * Serves a click on a chat link. For any of the five equip link types, it queues a DB-service task
 * carrying the equip guid, the clicker's guid and the link type, and that service does the lookup
 * and the reply.
 */
using System;

using CoreLib;
using Shark;

namespace Shark
{
public class CG_ChatClickUrl_AskHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        var ask = msg as CG_ChatClickUrl_Ask;
        if(ask == null)return;
        var pUser = vPlayer.GetObjUser();
        if (pUser == null)
            return;

        switch ((EChatUrlType)ask.Type)
        {
                case EChatUrlType.EChatUrlType_Equip:
                case EChatUrlType.EChatUrlType_RainbowEquip:
                case EChatUrlType.EChatUrlType_XiuFaEquip:
                case EChatUrlType.EChatUrlType_TongWenEquip:
                case EChatUrlType.EChatUrlType_YuanHunEquip:
            {
                SendShowEquipTask task = new SendShowEquipTask();
                task.EquipGuid = ask.Guid;
                task.UserGuid = pUser.GetGuid().m_lGuid;
                task.Type = ask.Type;
                ServiceManager.Instance.ReceiveTask(ServiceType.DB, task);
                break;
            }
            // Title and horse soul links, and any unlisted type, have no effect here.
            case EChatUrlType.EChatUrlType_TouXian:
                break;
            case EChatUrlType.EChatUrlType_HorseSoul:
                break;

        }


    }


}
}
