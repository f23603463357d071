/*
 * Handles a request for temporary incantations with two chained tasks. A list task first reads the
 * member's current request state from the guild. Its callback then builds and commits the ask task
 * with that state, the requested types and the day's count. On success the stored count is reduced
 * by the number of distinct types, and the reply is sent in either case.
 */
using Shark;
using System.Collections.Generic;

namespace Shark
{
    public class CG_TemporaryIncantation_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_TemporaryIncantation_Ask message = msg as CG_TemporaryIncantation_Ask;
            Obj_User user = vPlayer.GetObjUser();
            if (message == null || user == null)
                return;

            // The member's request state comes from the guild (listTask.nState); the day's
            // count is the last two digits of EMDI_GuildTempTemporartIncantation.
            user.CheckGuildTempTemporartIncantation();
            TemporaryIncantationListTask listTask = new TemporaryIncantationListTask
            {
                lGuildId = user.GetGuildId(),
                vMsg = new GC_OpenTemporaryIncantationUI_Ret(),
                sPlayerName = user.GetName(),
                m_lGuid = user.GetGuid().m_lGuid
            };
            listTask.Commit(listTask.m_lGuid, () =>
            {
                // Each requested type sets bit type-1, so state 1 with types 2 and 3 gives 1|2|4 =
                // 7.
                int nNext = listTask.nState;
                foreach (int nType in message.ItemId)
                    nNext = BitOperator.SetBitFlag(nNext, nType - 1, true);
                TemporaryIncantationAskTask task = new TemporaryIncantationAskTask
                {
                    lPlayId = listTask.m_lGuid,
                    GuildId = listTask.lGuildId,
                    Item_Type = message.ItemId,
                    nPlayerIsRequest = listTask.nState,
                    vMsg = new GC_TemporaryIncantation_Ret(),
                    nTimes = user.GetMissionMD(EMissionDataId.EMDI_GuildTempTemporartIncantation) % 100,
                    nTemporaryState = listTask.nState,
                    PlayerName = listTask.sPlayerName,
                    nTemporaryStateNext = nNext
                };
                // The ask task depends on the list task's state, which is why it is committed
                // inside the first callback.
                task.Commit(task.lPlayId, () =>
                {
                    // Duplicate types count once; for example, ItemId 2, 2, 3 takes 2 off the
                    // stored value.
                    if (task.vMsg.Result == (int)MPTemporaryIncantationError.Success)
                        user.SetMissionMD(EMissionDataId.EMDI_GuildTempTemporartIncantation, user.GetMissionMD(EMissionDataId.EMDI_GuildTempTemporartIncantation) - new HashSet<int>(message.ItemId).Count);
                    vPlayer.SendMessage(task.vMsg);
                });
            });
        }
    }
}
