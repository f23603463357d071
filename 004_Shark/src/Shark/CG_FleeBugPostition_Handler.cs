/*
 * Checks the message type, then calls FledBugPostition on the user when one exists; a missing user
 * is ignored.
 */
using System.Net.Mime;


namespace Shark
{
public class CG_FleeBugPostition_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_FleeBugPostition kmsg = (msg as CG_FleeBugPostition);
        if (kmsg == null) return;

        var pUser = vPlayer.GetObjUser();

        if (pUser != null)
        {
            pUser.FledBugPostition();
        }
    }
}
}
