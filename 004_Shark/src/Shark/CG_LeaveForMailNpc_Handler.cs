/*
 * Commits a LeaveForMailNpcTask for the requested NPC under the player's guid and, if it succeeds,
 * tells the client with a GC_LeaveForMailNpc_Ret.
 */
namespace Shark
{
    public class CG_LeaveForMailNpc_Handler
    {

        public static void Execute(object msg, Player vPlayer)
        {
            CG_LeaveForMailNpc message = msg as CG_LeaveForMailNpc;
            if (message == null)
                return;

            var task = new LeaveForMailNpcTask
            {
                PlayerId = vPlayer.GetObjUser().GetGuid().m_lGuid,
                NpcId = message.NpcId
            };

            task.Commit(vPlayer.GetObjUser().GetGuid().m_lGuid, () =>
            {
                if (task.Result == OperateResult.Success)
                {
                    GC_LeaveForMailNpc_Ret messageToClient = new GC_LeaveForMailNpc_Ret();
                    // The reply is built only on success, so Result always carries the Success
                    // value; NpcId is read back from the task, not from the request.
                    messageToClient.Result = (int)task.Result;
                    messageToClient.NpcId = task.NpcId;
                    vPlayer.SendMessage(messageToClient);
                }
            });
        }

    }
}
