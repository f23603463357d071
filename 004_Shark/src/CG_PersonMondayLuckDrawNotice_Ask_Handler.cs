/*
 * Has the user object check its personal MondayLuckDraw record. When the user is missing, nothing
 * happens and no reply is sent from here.
 */
using Shark;

public class CG_PersonMondayLuckDrawNotice_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_PersonMondayLuckDrawNotice_Ask message = msg as CG_PersonMondayLuckDrawNotice_Ask;
        if(message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if(user!=null)
        {
            user.CheckPersonRecord();
        }

    }
}
