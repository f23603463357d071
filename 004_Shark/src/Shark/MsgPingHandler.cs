/*
 * Replies to a Msg_Ping with a Msg_Pong that carries the client's send_ping_time unchanged and the
 * server's local time in milliseconds, so the sender gets both stamps back.
 */
using CoreLib;

namespace Shark
{
    public class MsgPingHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            Msg_Ping pingMsg = msg as Msg_Ping;
            if (pingMsg == null)
            {
                LogSystem.Default.Debug("warning: convert to ping message failed!");
                return;
            }

            long localMSec = TimeManager.Instance.GetLocalMilliseconds();

            Msg_Pong pong = new Msg_Pong();
            pong.send_ping_time = pingMsg.send_ping_time;
            pong.send_pong_time = localMSec;
            vPlayer.SendMessage(pong);
        }
    }
}
