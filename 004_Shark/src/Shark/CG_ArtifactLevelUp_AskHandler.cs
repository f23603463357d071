/*
 * Passes the artifact Id to Obj_User.ArtifactLevelUp. Messages of the wrong type, and players with
 * no user object, are dropped silently.
 */
using CoreLib;

namespace Shark
{
    public class CG_ArtifactLevelUp_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ArtifactLevelUp_Ask message = msg as CG_ArtifactLevelUp_Ask;
            if (message == null)
            {
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }

            pUser.ArtifactLevelUp(message.Id);
        }
    }
}
