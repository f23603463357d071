/*
 * Validates and relays a player's chat message. The channel and emotion must pass
 * CanChatSendMessage, the first link entry may apply a VIP-based cooldown or a flower-gift limit,
 * and OnSendChatMessage must accept the send. After that the links are processed, the achievement
 * and a log line are recorded, and a SendChatMsgTask with the sender's profile, channel target and
 * device and account fields is queued on the DB service.
 */
using System;
using CoreLib;
using System.Collections.Generic;
using Shark;

namespace Shark
{
public class CG_ChatSendMsgHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_ChatSendMsg kmsg = (msg as CG_ChatSendMsg);

        if (kmsg == null)
            return;


        Obj_User player = vPlayer.GetObjUser();
        if (player == null)
        {
            return;
        }

        EChannalType chaType = (EChannalType)kmsg.MsgType;
        // -1 stands for no emotion when the optional field is absent; the same value goes into the
        // task.
        int emotionId = kmsg.EmotionIdSpecified ? kmsg.EmotionId : -1;
        EChatSendResult result = player.CanChatSendMessage(kmsg.MsgType, emotionId);

        if (result != EChatSendResult.Result_Ok)
        {
            return;
        }

        if (kmsg.UrlData != null && kmsg.UrlData.Count > 0)
        {
            //邀请组队上阵
            if (kmsg.UrlData[0].UrlType == (int)EUrlType.UrlType_TianJiang)
            {
                //邀请组队上阵cd时间按VIP等级决定
                int curVIPLvl = player.GetVipLvl();
                // Only the first link entry is examined. The cooldown is the VIPList entry at the
                // user's VIP level, so VIP 3 reads VIPList[3]; without the table row a fixed 70000
                // is used.
                var tb = DataInstance<Tab_VIPLimit>.Instance.GetDataById((int)EVipLimitId.VipLimit_TeamUpCondition_Cd);
                if (tb != null)
                {
                    var cdTime = tb.VIPList[curVIPLvl];
                    player.UpdateCdTime(cdTime);
                }
                else
                {
                    player.UpdateCdTime(70000);
                }
            }
            //礼物赠送  需要判断礼物数量
            if (kmsg.UrlData[0].UrlType == (int)EUrlType.UrlType_Gift)
            {
                // A failed flower limit sends tip 172001 with the remaining CD time and stops
                // before OnSendChatMessage, so the send is not counted.
                if (!player.CheckRequestFlowerLimit())
                {
                    player.SendServerTips(ServerHelper.GetServerTipsStr("#{172001}", player.GetFlowerCDTime()));
                    return;
                }

                player.SendServerTips("#{2030479}");
            }
        }

        // If the send is refused here, a TianJiang cooldown set above stays in place.
        if (!player.OnSendChatMessage(kmsg.MsgType))
        {
            return;
        }

        player.AnalysisUrlData(kmsg.UrlData);


        #region 成就：发送聊天信息
        player.Achievement_OnChat((EChannalType)kmsg.MsgType);
        #endregion


        //日志
        #region 日志
        // chatLog 日志
        // playerAccount, playerId, playerlvl, playervip， 聊天频道， 世界聊天频道是否使用喇叭
        if (kmsg.MsgType != (int)EChannalType.ECT_MsgOnePerson)
        {
            // Private messages get their own log line with the target id and friend points; all
            // other channels share the chatLog format.
            LogSystem.SocialIntercourse.Info("[chatLog]:Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, ChatType: {4}, IsSpeech:{5}", vPlayer.GetObjLogin().Account, player.GetGuid(), player.Level,
            player.GetVipLvl(), kmsg.MsgType, kmsg.MsgType);
        }
        else
        {
            LogSystem.SocialIntercourse.Info("[friendChat]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, ChatTragetID: {4},FriendPoint : {5}", vPlayer.GetObjLogin().Account, player.GetGuid(), player.Level,
            player.GetVipLvl(), kmsg.TargetId, player.GetFriendPoint(kmsg.TargetId));
        }
        #endregion
        //trace
        #region TraceLog
        SendChatMsgTask task = new SendChatMsgTask();
        task.Message = kmsg.Message;
        task.ChannalType = kmsg.MsgType;
        task.UserGuid = player.GetGuid().m_lGuid;
        task.UserName = player.UserName;
        task.MenPai = player.MenPai;
        task.Level = player.Level;
        task.Vip = player.GetVipLvl();
        task.WorldId = player.NativeWorldId;
        task.ServerName = player.MyServerName;
        task.UrlDataList.AddRange(kmsg.UrlData);
        task.HeadPeiShiId = player.CurHeadPeiShiID;
        task.ChatPeiShiId = player.CurChatPeiShiID;
        //腾讯风控
        task.EmotionId = emotionId;
        task.Sex = player.Sex;
        task.YuanShenLevel = player.YuanShenLevel;
        // Private chat takes the target id, plus name and level when the DB lookup finds them;
        // scene chat takes class and instance id; guild chat takes the guild id; group chat takes
        // the team id; other channels set none of these.
        if (chaType == EChannalType.ECT_MsgOnePerson)
        {
            task.TargetId = kmsg.TargetId;
            var info = DBService.GetSMDFullUserDataByAllUserData(kmsg.TargetId);
            if (info != null)
            {
                task.TargetName = info.basedata.Name;
                task.TargetLevel = info.basedata.Level;
            }
        }
        else if (chaType == EChannalType.ECT_MsgScene)
        {
            task.CurSceneID = new SceneID(player.GetSceneClassID(), player.GetSceneInstId());
        }
        else if (chaType == EChannalType.ECT_MsgGuild)
        {
            task.TargetId = player.GetGuildId();
        }
        else if (chaType == EChannalType.ECT_MsgGroup)
        {
            task.TargetId = player.TeamId;
        }
        task.IsUserSend = true;
        task.rpays = "0";
        task.pf = vPlayer.pf;
        task.imei = vPlayer.IMEI;
        task.idfa = vPlayer.Idfa;
        task.did = vPlayer.DeviceSN;
        task.posId = player.GetGuildPosition().ToString();
        task.posName = ((EGuildPosition)player.GetGuildPosition()).ToString();
        // The request id is the account text followed by the current tick count, for example
        // account abc gives abc plus the ticks digits.
        task.requestId = vPlayer.GetObjLogin().Account + DateTime.Now.Ticks;
        task.account_id = vPlayer.GetObjLogin().Account;
        task.channel_id = vPlayer.channelId;
        task.platform_id = vPlayer.GetObjUser().platform_id;
        task.channel_name = vPlayer.channelName;

        task.yiDunGuid = vPlayer.GetAccount();
        // Takes the host from a bracketed remote address: when ']' is found past index 0, the text
        // is cut before it, and only what follows the last ':' is kept. Text without such a ']' is
        // used unchanged.
        var ip = vPlayer.GetRemoteAddress();
        int subIndex = ip.IndexOf("]");
        if (subIndex > 0)
        {
            ip = ip.Substring(0, subIndex);
            subIndex = ip.LastIndexOf(":");
            if (subIndex > 0)
            {
                ip = ip.Substring(subIndex + 1);
            }
        }

        task.ip = ip;

        ServiceManager.Instance.ReceiveTask(ServiceType.DB, task);
        #endregion
    }
}
}
