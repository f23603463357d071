/*
 * Handles a guild leader's request to give a guild battle reward item to a member. It fills an
 * AssignGuildBattleRewardTask from the leader's guild id and the message's item and character
 * guid, then commits it under the leader's guid. The callback echoes the task's result, the item
 * id and the task's Name back to the client.
 */
using CoreLib;
using Shark;

namespace Shark
{
    public class CG_AssignGuildBattleReward_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_AssignGuildBattleReward vMsg = msg as CG_AssignGuildBattleReward;
            if (vMsg == null)
                return;

            // Anyone below leader is dropped here and gets no reply.
            if (vPlayer.GetObjUser().GetGuildPosition() != (int)EGuildPosition.EGP_Leader)
                return;

            AssignGuildBattleRewardTask vTask = new AssignGuildBattleRewardTask();
            vTask.GuildId = vPlayer.GetObjUser().GetGuildId();
            vTask.ItemId = (int)vMsg.ItemId;
            vTask.CharGuid = vMsg.CharGuid;
            vTask.Commit(vPlayer.GetObjUser().GetGuid().m_lGuid, delegate
            {
                GC_AssignGuildBattleReward_Ret ret = new GC_AssignGuildBattleReward_Ret();
                ret.Result = (int)vTask.Result;
                ret.ItemId = (int)vMsg.ItemId;
                ret.Name = vTask.Name;

                vPlayer.SendMessage(ret);
            });
        }
    }
}
