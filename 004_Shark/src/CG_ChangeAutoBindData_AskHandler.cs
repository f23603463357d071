/*
 * Replaces the user's auto-bind data with the item id list from the message, once both the message
 * and the user are present.
 */
using Shark;

public class CG_ChangeAutoBindData_AskHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_ChangeAutoBindData_Ask message = msg as CG_ChangeAutoBindData_Ask;
        if(message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if(user == null)
        {
            return;
        }

        user.SetAutoBindData(message.ItemIds);
    }
}
