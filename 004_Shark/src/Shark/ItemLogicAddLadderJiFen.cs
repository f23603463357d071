/*
 * Adds nCount * UseParam to the player's 1v1 ladder score and updates the ladder rank. It then
 * sends the new score, with a copy of the player's full data, in a message run asynchronously. A
 * UseParam of 0 or less does nothing beyond the base bookkeeping.
 */
using System;

namespace Shark
{
    //使用道具触发的逻辑
    public class ItemLogicAddLadderJiFen : ItemLogic
    {
        //使用道具
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);

            if (vItemInfo.UseParam <= 0)
            {
                return;
            }

            vUser.AddLadderScore(ELadderType.ELT_1V1, nCount * vItemInfo.UseParam);//使用道具增加1v1积分
            RankTool.AddLadderRank(vUser);

            GL_UpdatePlayerLadder1v1Score gLMsg = new GL_UpdatePlayerLadder1v1Score();
            gLMsg.Guid = vUser.GetGuid().m_lGuid;
            // Read after AddLadderScore, so the message carries the updated score.
            gLMsg.Score = vUser.LadderData.Score;
            gLMsg.ServerName = ServerConfig.ServerName;
            gLMsg.PlatformName = ServerConfig.PlatformName;
            gLMsg.CombatPower = vUser.m_nCombatPower;

            gLMsg.FullUserData = vUser.UserData.m_DBFullUserData.CloneSMD();
            SendLadderMsgTask runTask = new SendLadderMsgTask();
            runTask.Msg = gLMsg;
            MyExtension.RunAsync(runTask);
        }
    }
}
