/*
 * Calls Obj_User.SetParamAndGetReward with no arguments. The message only triggers the call, and
 * none of its fields are read.
 */
using Shark;

public class CG_SetAndGetSpokesman_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_SetAndGetSpokesman vMessage = msg as Shark.CG_SetAndGetSpokesman;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.SetParamAndGetReward();
    }
}
