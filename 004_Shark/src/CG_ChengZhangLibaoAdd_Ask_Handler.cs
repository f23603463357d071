/*
 * Passes the whole CG_ChengZhangLibaoAdd_Ask to the user's ChengZhangLibaoAdd_Ask after confirming
 * the cast and that the player has a user.
 */
using LitJson;
using Shark;

public class CG_ChengZhangLibaoAdd_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_ChengZhangLibaoAdd_Ask req = msg as CG_ChengZhangLibaoAdd_Ask;
        if (null == req)
        { 
            return;
        }
        Obj_User user = vPlayer.GetObjUser();
        if (null == user)
        {
            return;
        }
        user.ChengZhangLibaoAdd_Ask(req);
    }
}
