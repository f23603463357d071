/*
 * Asks ItemOperator to split the item with the given guid, using the count from the message, once
 * the message type and user are confirmed.
 */
using Shark;

public class CG_SplitItem_AskHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_SplitItem_Ask message = msg as CG_SplitItem_Ask;
        if(message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if(user == null)
        {
            return;
        }

        // 拆分道具
        ItemOperator.SplitItem(user, message.ItemGuid, message.ItemCount);
    }
}
