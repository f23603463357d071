/*
 * Handles a player's answer to a guild dinner question. An answer to a question the player has
 * already recorded is ignored; otherwise a broadcast task is committed for the player's guild, and
 * its callback records the question, updates achievements and pays score.
 */
using Shark;

namespace Shark
{
    public class CG_AnswerGuildDinnerQuestion_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_AnswerGuildDinnerQuestion vMsg = msg as CG_AnswerGuildDinnerQuestion;
            if (vMsg == null)
                return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser != null)
            {
                // The mission data slot holds the id of the last question answered, so answering
                // the same question again does nothing.
                if (vUser.GetMissionMD(EMissionDataId.MDI_Get_GDQ_FreeItem) == vMsg.QuestionId)
                {
                    return;
                }
                BroadcastDinnerQuestionTask vTask = new BroadcastDinnerQuestionTask();
                vTask.GuildId = vUser.GetGuildId();
                vTask.QuestionId = vMsg.QuestionId;
                vTask.QuestionPlayerName = vUser.UserName;
                vTask.IsFirstQuestion = false;
                vTask.Commit(vUser.GetGuid().m_lGuid, () =>
                {
                    // Any other result leaves the slot unchanged, so the player may answer again.
                    if (vTask.Result == OperateResult.OR_QUESTION_CORRECT || vTask.Result == OperateResult.OR_QUESTION_WRONG)
                    {
                        vUser.SetMissionMD(EMissionDataId.MDI_Get_GDQ_FreeItem, vTask.QuestionId);
                        vUser.Achievement_OnDinnerAnswer();
                        // The reward is GDQPersonContribution times (4 - QuestionPlayerNum): with
                        // QuestionPlayerNum 1 it is three times the contribution, and with 4 it is
                        // zero.
                        vUser.AddMoney(MONEYTYPE.MT_Score, ServerConfig.Instance.GDQPersonContribution * (4 - vTask.QuestionPlayerNum), EMoneySource.EMS_AnswerWord);
                    }
                });
            }
        }
    }
}
