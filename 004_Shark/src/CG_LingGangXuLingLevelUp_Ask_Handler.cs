/*
 * Levels up LingGangXuLing entries once the user exists and the LingGangXuLingSelect function is
 * open. Type 4 goes to LingGangLingWuLevelUp with Id and Type; every other Type goes to
 * LingGangXuLingLevelUp, which also receives Option.
 */
using LitJson;
using Shark;

public class CG_LingGangXuLingLevelUp_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_LingGangXuLingLevelUp_Ask req = msg as CG_LingGangXuLingLevelUp_Ask;

        if (null == req)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if (null == user)
        {
            return;
        }
        if (!user.IsOpenFunction((int)ESoulStoneOpenFunction.LingGangXuLingSelect, false))
        {
            return;
        }

        if (req.Type == 4)
        {
            user.LingGangLingWuLevelUp(req.Id, req.Type);
        }
        else
        {
            user.LingGangXuLingLevelUp(req.Id, req.Type,req.Option);
        }
    }
}
