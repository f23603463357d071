/*
 * Builds a RechargeTask from the login account, the character guid and level, the player's
 * channel, device and platform ids, and the price sent by the client. It then starts the task with
 * RunAsync rather than queuing it through ServiceManager.
 */
using System.Data;
using CoreLib;

namespace Shark
{
    public class CG_Recharge_AskHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_Recharge_Ask CGMsg = msg as CG_Recharge_Ask;
            if (null == CGMsg)
                return;

            RechargeTask task = new RechargeTask();
            task.Account = vPlayer.GetObjLogin().Account;
            task.Charguid = vPlayer.GetObjUser().GetGuid().m_lGuid;
            task.CharLevel = vPlayer.GetObjUser().Level;
            task.ChannelId = vPlayer.channelId;
            task.DeviceId = vPlayer.deviceId;
            task.PlatformId = vPlayer.platformId;
            task.Price = CGMsg.price;
            
            task.RunAsync();
        }
    }
}
