/*
 * Hands the whole CG_ChengZhangLibao_Ask to the user's ChengZhangLibao_Ask when the cast succeeds
 * and the player has a user.
 */
using LitJson;
using Shark;

public class CG_ChengZhangLibao_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_ChengZhangLibao_Ask req = msg as CG_ChengZhangLibao_Ask;

        if (null == req)
        {
            return;
        }
        Obj_User user = vPlayer.GetObjUser();
        if (null != user)
        {
            user.ChengZhangLibao_Ask(req);
        }
    }

}
