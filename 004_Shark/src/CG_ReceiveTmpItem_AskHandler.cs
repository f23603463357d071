/*
 * Claims one temporary-bag item into the main bag after confirming that its id and guid pair
 * exists there.
 */
using Shark;

public class CG_ReceiveTmpItem_AskHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_ReceiveTmpItem_Ask message = msg as CG_ReceiveTmpItem_Ask;
        if(message == null)
        {
            return;
        }

        //存在检查
        if (!ItemOperator.CheckTmpBagItemByIdAndGuid(vPlayer.GetObjUser(), message.ItemId, message.ItemGuid))
            return;

        //领取道具
        if (!ItemOperator.ReceiveTmpBagItemToBag(vPlayer.GetObjUser(), message.ItemGuid))
        {
            // A failed move is reported to the client as insufficient bag capacity.
            vPlayer.GetObjUser().SendOperateResult(OperateResult.OR_BAGCAPACITY_NOT_ENOUGH);
            return;
        }
    }
}
