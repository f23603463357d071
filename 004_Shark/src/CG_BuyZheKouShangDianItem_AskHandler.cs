/*
 * Forwards a purchase of a ZheKouShangDian item, by id and count, to the user object after the
 * message and user have been checked.
 */
using Shark;

public class CG_BuyZheKouShangDianItem_AskHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_BuyZheKouShangDianItem_Ask message = msg as CG_BuyZheKouShangDianItem_Ask;
        if(message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if(user == null)
        {
            return;
        }

        user.BuyZheKouShangDianItem(message.Id, message.Count);
    }
}
