/*
 * Renews an expired ShouHu item in the bag, paid with either YuanBao or bind YuanBao as priced in
 * Tab_ShouHuBase. The reply's RetType gives the result: 0 means no expired item with that ItemId,
 * 1 not enough YuanBao, 3 not enough bind YuanBao, and 2 renewed with the updated item attached.
 * Some failures, such as a negative price or a failed CanDelMoneyByPwdStage check, return with no
 * reply at all.
 */
using System.Collections.Generic;

namespace Shark
{
    public class CG_RenewShouHu_AskHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_RenewShouHu_Ask CGMsg = msg as CG_RenewShouHu_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            GC_RenewShouHu_Ret retMsg = new GC_RenewShouHu_Ret(); 
            if (null == player)
            {
                return;
            }
            List<SMDEquipItem> bagEquips = player.GetItemBag().GetEquipLstInBag();
             SMDEquipItem equipItem = null;
            // Only items whose ActiveTime is already before the server time qualify. If several
            // match the ItemId, the last one in the bag list wins, because the loop keeps
            // overwriting equipItem.
            for (int i = 0; i < bagEquips.Count; ++i)
            {
                if (CGMsg.ItemId == bagEquips[i].ItemId)
                {
                    if (bagEquips[i].ActiveTime < ServerHelper.GetServerTime())
                    {
                        equipItem = bagEquips[i];
                    }
                }
            }
            if (null == equipItem)
            {
                retMsg.RetType = 0;
                vPlayer.SendMessage(retMsg);
                return;
            }
            Tab_ShouHuBase  shouhuData = DataInstance<Tab_ShouHuBase>.Instance.GetDataById(equipItem.ItemId);
            if (null != shouhuData)
            {
                bool isYuanBao = CGMsg.IsYuanBao;
                if (isYuanBao)
                {
                    // A negative RenewNeedYuanBao ends the request here, with no reply sent.
                    if (shouhuData.RenewNeedYuanBao < 0)
                    {
                        return;
                    }
                    // The password-stage check comes before the balance check; when it fails the
                    // method returns without sending any RetType.
                    if (!player.CanDelMoneyByPwdStage(MONEYTYPE.MONEY_RMB, shouhuData.RenewNeedYuanBao))
                    {
                        return;
                    }
                    if(player.CanNoComplementMoney(MONEYTYPE.MONEY_RMB, shouhuData.RenewNeedYuanBao))
                    {
                        // The Tab_CommonItem lookup happens before the shout and DelMoney, so a
                        // missing row returns before any money is taken.
                        Tab_CommonItem commonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(equipItem.ItemId);
                        if (null == commonItem)
                        {
                            return;
                        }
                        ShopOperator.SendShouHuSystemShoutChat(player, equipItem.ItemId);
                        player.DelMoney(MONEYTYPE.MONEY_RMB, shouhuData.RenewNeedYuanBao, EMoneySource.Renew_ShouHu);
                        // Only the YuanBao path adds DuoBao integral, equal to the amount paid.
                        player.AddDuoBaoIntegral(EDuoBaoType.EDBT_ShouHuRenew, shouhuData.RenewNeedYuanBao);
                        // Counted from the current server time, not from the old ActiveTime.
                        // ExistTime is multiplied by 1000L so the product stays a long; an
                        // ExistTime of 3600 sets ActiveTime to the server time plus 3,600,000.
                        equipItem.ActiveTime = ServerHelper.GetServerTime() + commonItem.ExistTime * 1000L;
                        retMsg.RetType = 2;
                        retMsg.EquipItem = equipItem;
                        vPlayer.SendMessage(retMsg);

                    }
                    else
                    {
                        retMsg.RetType = 1;
                        vPlayer.SendMessage(retMsg);
                    }
                }
                else
                {
                    // Mirrors the YuanBao branch using RenewNeedBindYuanBao and MONEY_BLUE_RMB,
                    // but reports a shortfall as RetType 3 and adds no DuoBao integral.
                    if (shouhuData.RenewNeedBindYuanBao < 0)
                    {
                        return;
                    }
                    if (!player.CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BLUE_RMB, shouhuData.RenewNeedBindYuanBao))
                    {
                        return;
                    }
                    if(player.CanNoComplementMoney(MONEYTYPE.MONEY_BLUE_RMB, shouhuData.RenewNeedBindYuanBao))
                    {
                        Tab_CommonItem commonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(equipItem.ItemId);
                        if (null == commonItem)
                        {
                            return;
                        }
                        ShopOperator.SendShouHuSystemShoutChat(player, equipItem.ItemId);
                        player.DelMoney(MONEYTYPE.MONEY_BLUE_RMB, shouhuData.RenewNeedBindYuanBao, EMoneySource.Renew_ShouHu);
                        equipItem.ActiveTime = ServerHelper.GetServerTime() + commonItem.ExistTime * 1000L;
                        retMsg.RetType = 2;
                        retMsg.EquipItem = equipItem;
                        vPlayer.SendMessage(retMsg);


                    }
                    else
                    {
                        retMsg.RetType = 3;
                        vPlayer.SendMessage(retMsg);
                    }
                }
            }
        }
    }
}
