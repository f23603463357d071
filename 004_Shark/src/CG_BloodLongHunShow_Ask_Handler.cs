/*
 * Passes the requested Id to the user's OnBloodLongHunChange, ignoring messages of another type
 * and players with no user.
 */
using Shark;

public class CG_BloodLongHunShow_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_BloodLongHunShow_Ask req = msg as CG_BloodLongHunShow_Ask;
        if (null == req)
        {
            return;
        }

        vPlayer.GetObjUser()?.OnBloodLongHunChange(req.Id);
    }
}
