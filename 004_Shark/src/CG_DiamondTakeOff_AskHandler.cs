/*
 * Passes a diamond take-off request to the user object as the whole message, once the message type
 * matches.
 */
using Shark;

public class CG_DiamondTakeOff_AskHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_DiamondTakeOff_Ask message = msg as CG_DiamondTakeOff_Ask;
        if(message == null)
        {
            return;
        }

        vPlayer.GetObjUser().Diamond_TakeOff(message);
    }
}
