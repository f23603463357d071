/*
 * Checks the message type and the user, then ends the destiny blood awaken on the user.
 */
using CoreLib;
using Shark;

namespace Shark
{
public class CG_EndBloodAwaken_AskHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        var ask= msg as CG_EndBloodAwaken_Ask;
        if(ask== null)return;
        var pUser= vPlayer.GetObjUser();
        if (pUser == null)
            return;
        pUser.DestinyEndBloodAwaken();
    }
    
}
}
