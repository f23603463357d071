/*
 * Fetches the boss state of the player's own guild through a task. Only when the task succeeds are
 * the boss fields copied into a reply and sent.
 */
using Shark;

namespace Shark
{
    public class CG_GetGuildBossData_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_GetGuildBossData vMsg = msg as CG_GetGuildBossData;
            if (vMsg == null)
                return;
            GetGuildBossDataTask vTask = new GetGuildBossDataTask();
            // The guild is the player's own, not one named in the request.
            vTask.GuildId = vPlayer.GetObjUser().GetGuildId();
            vTask.Commit(vPlayer.GetObjUser().GetGuid().m_lGuid, () =>
            {
                // For any other result the client gets no message at all.
                if (vTask.Result == OperateResult.OR_SUCCESS)
                {
                    GC_GetGuildBossData_Ret vRetMsg = new GC_GetGuildBossData_Ret();
                    vRetMsg.GuildBossCount = vTask.GuildBossCount;
                    vRetMsg.GuildBossId = vTask.GuildBossId;
                    vRetMsg.GuildBossItem = vTask.GuildBossItem;
                    vRetMsg.GuildBossState = vTask.GuildBossState;
                    vRetMsg.GuildBossLevel = vTask.GuildBossLevel;
                    vPlayer.SendMessage(vRetMsg);
                }
            });
        }
    }
}
