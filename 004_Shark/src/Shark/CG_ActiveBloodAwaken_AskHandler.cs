/*
 * Checks the message type and that the user exists, then starts the destiny blood awaken on the
 * user.
 */
using Shark;

using CoreLib;

namespace Shark
{
public class CG_ActiveBloodAwaken_AskHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        var ask = msg as CG_ActiveBloodAwaken_Ask;
        if(ask== null)return;
        var pUser = vPlayer.GetObjUser();
        if (pUser == null)
            return;
        pUser.DestinyActiveBloodAwaken();
    }
}
}
