/*
 * Decomposes several items in one request by pairing guids and counts by their position in the two
 * lists.
 */
using Shark;

public class CG_DecomposeItem_AskHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_DecomposeItem_Ask message = msg as CG_DecomposeItem_Ask;
        if(message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if(user == null)
        {
            return;
        }

        // 分解道具
        for (int i = 0; i < message.ItemGuid.Count && i < message.ItemCount.Count; i++)
        {
            // The loop stops at the shorter list, so a guid or count without a partner is ignored.
            ItemOperator.DecomposeItem(user, message.ItemGuid[i], message.ItemCount[i]);
        }
    }
}
