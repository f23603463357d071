/*
 * Dispatches one-key operations for the user. Only Onekey_Levelup_Godengien is handled, passing
 * Param1 and Param2 to AutoLevelupGodEnginery; any other Action, or a missing user, does nothing.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_OneKeyOperation_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_OneKeyOperation_Ask req = msg as CG_OneKeyOperation_Ask;
        if (null == req)
        {
            return;
        }
        Obj_User user = vPlayer.GetObjUser();
        if (null == user)
        {
            return;
        }

        switch ((EOneKeyAction)req.Action)
        {
            case EOneKeyAction.Onekey_Levelup_Godengien:
                {
                    user.AutoLevelupGodEnginery(req.Param1, req.Param2);
                }
                break;
            default:
                break;
        }
    }
}
