/*
 * Passes the whole CG_ZhanLingLibao_Ask to the user's ZhanLingLibao_Ask after checking the cast
 * and that a user exists.
 */
using LitJson;
using Shark;

public class CG_ZhanLingLibao_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_ZhanLingLibao_Ask req = msg as CG_ZhanLingLibao_Ask;

        if (null == req)
        {
            return;
        }
        Obj_User user = vPlayer.GetObjUser();
        if (null != user)
        {
            user.ZhanLingLibao_Ask(req);
        }
    }

}
