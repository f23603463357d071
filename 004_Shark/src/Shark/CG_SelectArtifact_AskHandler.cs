/*
 * Selects or unselects the artifact with the message's Id, depending on the optional IsSelect
 * flag.
 */
using CoreLib;

namespace Shark
{
    public class CG_SelectArtifact_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_SelectArtifact_Ask message = msg as CG_SelectArtifact_Ask;
            if (message == null)
            {
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }
            // Selects only when IsSelect is both present and true. A missing flag counts as false,
            // so the artifact is unselected.
            if (message.IsSelectSpecified && message.IsSelect)
            {
                pUser.SelectArtifact(message.Id);
            }
            else
            {
                pUser.UnSelectArtifact(message.Id);
            }
        }
    }
}
