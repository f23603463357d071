/*
 * Levels up the ShenZhuang in the given component slot through the user object. The request is
 * gated on the FenJie function being open and is otherwise dropped without a reply.
 */
using Shark;

public class CG_ShenZhuangLevelUp_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_ShenZhuangLevelUp_Ask message = msg as CG_ShenZhuangLevelUp_Ask;
        if(message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if(user == null)
        {
            return;
        }

        if (!user.IsOpenFunction((int)EOpenFunction.EOpenFunction_FenJie, false))
            return;

        user.ShenZhuangLevelUp(message.Component);
    }
}
