/*
 * Moves every item it can from the user's temporary bag into the main bag, one item at a time, and
 * reports a full bag at most once.
 */
using Shark;

public class CG_OnceReceiveTmpItem_AskHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_OnceReceiveTmpItem_Ask message = msg as CG_OnceReceiveTmpItem_Ask;
        if(message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if (user == null)
        {
            return;
        }

        bool isFull = false;

        // TmpBagSize caps the number of attempts, and a negative guid ends the loop early. An item
        // that fails the existence check is skipped but still uses up one attempt.
        for (int i = 0; i < user.TmpBagSize; i++)
        {
            int nReceiveItemId = -1;
            long lReceiveItemGuid = user.GetLastTmpItemGuid(out nReceiveItemId);
            if (lReceiveItemGuid < 0)
            {
                break;
            }

            //存在检查
            if (!ItemOperator.CheckTmpBagItemByIdAndGuid(vPlayer.GetObjUser(), nReceiveItemId, lReceiveItemGuid))
                continue;

            //领取道具
            if (!ItemOperator.ReceiveTmpBagItemToBag(vPlayer.GetObjUser(), lReceiveItemGuid))
            {
                // A failed move is taken to mean the bag is full. This stops the loop, so
                // OR_BAGCAPACITY_NOT_ENOUGH is sent only once.
                isFull = true;
                break;
            }
        }

        if (isFull)
        {
            vPlayer.GetObjUser().SendOperateResult(OperateResult.OR_BAGCAPACITY_NOT_ENOUGH);
        }

    }
}
