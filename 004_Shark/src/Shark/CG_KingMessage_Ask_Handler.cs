/*
 * Handles king-related requests. Type 3 resets one of three cooldowns chosen by king index, grants
 * the first-worship gift and sends an achievement message. Type 5 queues a fetch of all king
 * messages. Every request's text is first passed through the shield filter. Afterwards, if the
 * YiDun switch is on, the filtered message is queued to the YiDun service for any Type; otherwise
 * a Type 3 message is stored through the dispatch manager and broadcast directly.
 */
using System;
using System.Linq;
using CoreLib;

namespace Shark
{
    public class CG_KingMessage_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_KingMessage_Ask vMessage = msg as CG_KingMessage_Ask;
            if (vMessage == null)
                return;

            Obj_User vPlayerUser = vPlayer.GetObjUser();
            if (vPlayerUser == null)
                return;

            // Filtering happens before the switch, so both the YiDun task and AddKingMessageTask
            // receive the filtered text rather than the raw client string.
            vMessage.Message = ChatOperator.CheckShieldString(vMessage.Message, null, (EChannalType)EAroundType.EAT_King);

            switch (vMessage.Type)
            {
                case 3:
                    {
                        // Only indices 0, 1 and 2 map to Jisong1..3; any other index skips the
                        // cooldown call but still reaches FirstMoBaiGift and the achievement
                        // message.
                        if (vMessage.KingIndex == 0)
                            vPlayerUser.UpdateCdTime((int)E_BaseId.Jisong1, 0);
                        else if (vMessage.KingIndex == 1)
                            vPlayerUser.UpdateCdTime((int)E_BaseId.Jisong2, 0);
                        else if (vMessage.KingIndex == 2)
                            vPlayerUser.UpdateCdTime((int)E_BaseId.Jisong3, 0);

                        vPlayerUser.FirstMoBaiGift(vMessage.KingIndex);
                        vPlayerUser.Achievement_KingMoBai_SendMsg();
                    }
                    break;
                case 5:
                    {
                        GetAllKingMessageTask vTask = new GetAllKingMessageTask();
                        vTask.UserGuid = vPlayerUser.GetGuid().m_lGuid;
                        ServiceManager.Instance.ReceiveTask(ServiceType.DISPATCH_MANAGER, vTask);
                    }
                    break;
            }

            // Runs after the switch for every Type, including 5 and unhandled ones. With the
            // switch on, this handler neither stores nor broadcasts the message itself, and the
            // task carries the whole request in vKingMessageMsg.
            if (ServerConfig.Instance.IsYiDunOpen)
            {
                //发送消息给易盾
                SendYiDunTask yidunTask = new SendYiDunTask();
                yidunTask.Message = vMessage.Message;
                yidunTask.yiDunGuid = vPlayer.GetAccount();
                // Any device name that does not contain "ios" after lowercasing, including an
                // empty one, is reported as "android".
                string deviceName = vPlayer.deviceName.ToLower();
                yidunTask.platform_id = deviceName.Contains("ios") ? "ios" : "android";
                yidunTask.Type = 3;
                yidunTask.RoleGuid = vPlayerUser.GetGuid().m_lGuid;
                yidunTask.vKingMessageMsg = vMessage;
                ServiceManager.Instance.ReceiveTask(ServiceType.YiDun, yidunTask);
            }
            else
            {
                if (vMessage.Type == 3)
                {
                    AddKingMessageTask addTask = new AddKingMessageTask();
                    addTask.KingGuid = vMessage.KingGuid;
                    addTask.MsgContent = vMessage.Message;
                    addTask.VipLvl = vPlayerUser.GetVipLvl();
                    addTask.UserName = vPlayerUser.GetName();
                    ServiceManager.Instance.ReceiveTask(ServiceType.DISPATCH_MANAGER, addTask);

                    vPlayerUser.BroadCastKingMessage(vMessage.KingGuid, vMessage.Message);
                }
            }
        }
    }
}
