/*
 * Removes donated guild boss items from the player's bag, pays score for them and commits a task
 * that adds them to the guild. The reply carries the guild's new item count, or zero money when
 * the items could not be deleted.
 */
using Shark;

namespace Shark
{
    public class CG_DonateGuildBossItem_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_DonateGuildBossItem vMsg = msg as CG_DonateGuildBossItem;
            if (vMsg == null || vMsg.ItemCount == 0)
                return;
            if (vMsg.ItemCount <= 0)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            GC_DonateGuildBossItem_Ret vRetMsg = new GC_DonateGuildBossItem_Ret();
            vRetMsg.ItemId = 100;
            if (ItemOperator.DeleteItemById(vPlayer.GetObjUser(), vMsg.ItemId, EItemDel.IDT_GuildDonate, vMsg.ItemCount, true, true))
            {
                // Each item is worth 100 score, so 3 items give 300.
                int vMoney = vMsg.ItemCount * 100;
                vUser.AddMoney(MONEYTYPE.MT_Score, vMoney, EMoneySource.EMS_AnswerWord);
                // The reply's GuildMoney reports the same amount that was granted.
                vRetMsg.GuildMoney = vMoney;
                DonateGuildBossItemTask vTask = new DonateGuildBossItemTask();
                vTask.GuildId = vUser.GetGuildId();
                vTask.ItemCount = vMsg.ItemCount;
                vTask.Commit(vUser.GetGuid().m_lGuid, () =>
                {
                    // The reply is finished only after the task ends, and ItemCount is the guild's
                    // total rather than the donated count.
                    vRetMsg.ItemCount = vTask.GuildBossItemCount;
                    vPlayer.SendMessage(vRetMsg);
                });
            }
            else
            {
                vRetMsg.GuildMoney = 0;
                vPlayer.SendMessage(vRetMsg);
            }
        }
    }
}
