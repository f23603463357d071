/*
 * Asks the player's Obj_User for battlefield camp data. No field of the message is read, so only
 * its type matters.
 */
using Shark;

public class CG_BattlefieldCampData_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_BattlefieldCampData vMessage = msg as Shark.CG_BattlefieldCampData;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            tempUser.BattlefieldCampData();
        }
    }
}
