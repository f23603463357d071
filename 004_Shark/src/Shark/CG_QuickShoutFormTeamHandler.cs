/*
 * Sends a team-forming shout on the fixed ECT_MsgFormTeamShout channel. Once CanChatSendMessage
 * allows it, the send is counted, the links are processed and a SendFormTeamShoutTask goes to the
 * DB service. The chat achievement and a log line follow.
 */
using CoreLib;
using System.Collections.Generic;
using Shark;

namespace Shark
{
public class CG_QuickShoutFormTeamHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_QuickShoutFormTeam kmsg = (msg as CG_QuickShoutFormTeam);

        if (kmsg == null)
            return;


        Obj_User player = vPlayer.GetObjUser();
        if (player == null)
        {
            return;
        }


        // No emotion applies to a shout, so -1 is passed.
        EChatSendResult result = player.CanChatSendMessage((int)EChannalType.ECT_MsgFormTeamShout, -1);

        if (result != EChatSendResult.Result_Ok)
        {
            return;
        }

        // The return value is not checked here, so the shout goes ahead either way.
        player.OnSendChatMessage((int)EChannalType.ECT_MsgFormTeamShout);

        player.AnalysisUrlData(kmsg.UrlData);

        SendFormTeamShoutTask task = new SendFormTeamShoutTask();
        task.Message = kmsg.Message;
        task.UserGuid = player.GetGuid().m_lGuid;
        task.UserName = player.UserName;
        task.MenPai = player.MenPai;
        task.Level = player.Level;
        task.Vip = player.GetVipLvl();
        task.UrlDataList.AddRange(kmsg.UrlData);
        // For this channel the guild id is set as the target.
        task.TargetId = player.GetGuildId();
        task.ChatPeiShiId = player.CurChatPeiShiID;
        task.HeadPeiShiId= player.CurHeadPeiShiID;
        task.Sex = player.Sex;
        task.YuanShenLevel = player.YuanShenLevel;
        ServiceManager.Instance.ReceiveTask(ServiceType.DB, task);


        #region 成就：发送聊天信息
        player.Achievement_OnChat(EChannalType.ECT_MsgFormTeamShout);
        #endregion

        //日志
        // chatLog 日志
        // playerAccount, playerId, playerlvl, playervip， 聊天频道， 世界聊天频道是否使用喇叭
        LogSystem.SocialIntercourse.Info("[chatLog]:Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, ChatType: {4}, IsSpeech:{5}", vPlayer.GetObjLogin().Account,
            player.GetGuid(), player.Level, player.GetVipLvl(), EChannalType.ECT_MsgFormTeamShout, false);


    }
}
}
