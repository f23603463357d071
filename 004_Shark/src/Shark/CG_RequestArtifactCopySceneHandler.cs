/*
 * Starts an artifact challenge by passing the message's ArtifactId to ChallengeDestiny. It first
 * confirms the message type and that the player has a user object.
 */
using CoreLib;

namespace Shark
{
    public class CG_RequestArtifactCopySceneHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_RequestArtifactCopyScene message = msg as CG_RequestArtifactCopyScene;
            if (message == null)
            {
                return;
            }

            Obj_User pUser = vPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }
            pUser.ChallengeDestiny(message.ArtifactId);
        }
    }
}
