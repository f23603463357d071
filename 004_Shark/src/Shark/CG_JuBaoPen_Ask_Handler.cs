/*
 * Serves the JuBaoPen for players with function 590 open. If the JuBaoPen is closed, the player
 * gets a centered tip. Otherwise action 0 queries data and action 1 draws a prize; other actions
 * are ignored.
 */
using System;
using CoreLib;

namespace Shark
{
    public class CG_JuBaoPen_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_JuBaoPen_Ask message = msg as CG_JuBaoPen_Ask;
            if (message == null)
            {
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }
            if (!pUser.IsOpenFunction(590, false))
            {
                return;
            }
            if (!pUser.IsJuBaoPenOpen())
            {
                pUser.SendServerTips("#{12019}", ETipsType.TIPS_CENTER);
                return;
            }
            switch(message.Action)
            {
                case 0:// 聚宝盆数据查询
                    // A query sends two updates in order: first the JuBaoPen data (code 0 with a
                    // null second argument), then the grand-prize records.
                    pUser.SyncJuBaoPenData(0, null);
                    pUser.SyncJuBaoPenGrandPrizeRecords();
                    break;
                case 1:
                    pUser.DrawJuBaoPenPrize();
                    break;
            }
        }
    }
}
