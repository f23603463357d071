/*
 * Builds a dinner-link click task from the message and the player's guild scene instance, then
 * hands it to the service manager under ST_CHECK_SPECIAL_SERVER_TOOL.
 */
using System;
using Shark;

namespace Shark
{
    public class CG_ClickGuildDinnerUrl_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ClickGuildDinnerUrl vMsg = msg as CG_ClickGuildDinnerUrl;
            if (vMsg == null)
            {
                return;
            }

            ClickGuildDinnerUrlTask task = new ClickGuildDinnerUrlTask();
            task.PlayerId = vPlayer.GetObjUser().GetGuid().m_lGuid;
            task.CreatorId = vMsg.CreatorId;
            task.Type = vMsg.Type;
            task.EndTime = vMsg.EndTime;
            task.GuildSceneClassId = 100;
            task.GuildSceneInstId = vPlayer.GetObjUser().GetGuildSceneInstId();
            // This task is not committed with a callback, so this handler sends no reply; any
            // answer to the client has to come from the service.
            CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.ST_CHECK_SPECIAL_SERVER_TOOL, task);
        }
    }
}
