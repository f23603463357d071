/*
 * Validates and relays a voice chat message. The channel must pass CanChatSendMessage with no
 * emotion and be accepted by OnSendChatMessage. Then a SendChatSoundMsgTask with the sender's
 * profile, the sound bytes and a channel-specific target goes to the DB service, and the chat
 * achievement is recorded afterwards.
 */
using System;
using CoreLib;
using Shark;

namespace Shark
{
public class CG_ChatSoundMsg_AskHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_ChatSoundMsg_Ask kmsg = (msg as CG_ChatSoundMsg_Ask);

        if (kmsg == null)
            return;


        Obj_User player = vPlayer.GetObjUser();
        if (player == null)
        {
            return;
        }

        EChatSendResult result = player.CanChatSendMessage(kmsg.Channal, -1);

        if (result != EChatSendResult.Result_Ok)
        {
            return;
        }

        if (!player.OnSendChatMessage(kmsg.Channal))
        {
            return;
        }

        EChannalType chaType = (EChannalType)kmsg.Channal;

        SendChatSoundMsgTask task = new SendChatSoundMsgTask();
        task.UserGuid = player.GetGuid().m_lGuid;
        task.UserName = player.UserName;
        task.Message = kmsg.Message;
        task.SoundData = kmsg.Sound;
        // The length is clamped to at least 1: 0 becomes 1, and 2400 stays 2400.
        task.SoundDataLength = Math.Max(1, (int)kmsg.SoundDataLength);		
        task.Channal = chaType;
        task.MenPai = player.MenPai;
        task.Level = player.Level;
        task.Vip = player.GetVipLvl();
        task.WorldId = player.NativeWorldId;
        task.ServerName = player.MyServerName;
        task.HeadPeiShiId = player.CurHeadPeiShiID;
        task.ChatPeiShiId = player.CurChatPeiShiID;
        task.Sex = player.Sex;
        task.YuanShenLevel = player.YuanShenLevel;


        // Private chat carries only the target id, with no name lookup. Scene, guild and group
        // chats set the scene id, guild id and team id; other channels set no target.
        if (chaType == EChannalType.ECT_MsgOnePerson)
        {
            task.TargetId = kmsg.TargetId;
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
        ServiceManager.Instance.ReceiveTask(ServiceType.DB, task);


        #region 成就：发送聊天信息
        player.Achievement_OnChat((EChannalType)kmsg.Channal);
        #endregion
    }


}
}
