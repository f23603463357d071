/*
 * Collects a player's suggestion text with character, account, platform, channel and device
 * details. It stamps the text with the server's local time and queues it as a CharSuggestTask on
 * the TYPE_Suggestion service.
 */
using Shark;
using CoreLib;
using System;


class CG_Suggest_Handler
{
    public static void Execute(Object msg, Player vPlayer)
    {
        CG_Suggest tmpMsg = msg as CG_Suggest;
        if (null == tmpMsg)
            return;
        CharSuggestTask task = new CharSuggestTask();
        // The guid is sent as its decimal string, and the world as DBConfig.WorldId in string
        // form.
        task.charId = vPlayer.GetObjUser().GetGuid().m_lGuid.ToString();
        task.charLevel = vPlayer.GetObjUser().Level;
        task.charMenpai = vPlayer.GetObjUser().MenPai;
        task.charTransfer = vPlayer.GetObjUser().ChangeJobId;
        task.charName = vPlayer.GetObjUser().UserName;
        task.account = vPlayer.GetObjLogin().Account;
        task.suggestTime = DateTime.Now;
        task.game = ServerConfig.GAME_ID;
        task.world = DBConfig.WorldId.ToString();

        task.platformId = vPlayer.platformId;
        task.platformName = vPlayer.platformName;
        task.channelId = vPlayer.channelId;
        task.channelName = vPlayer.channelName;
        task.deviceId = vPlayer.deviceId;
        task.deviceName = vPlayer.deviceName;
        task.suggestion = tmpMsg.Suggestion;

        ServiceManager.Instance.ReceiveTask(ServiceType.TYPE_Suggestion, task);
    }
}
