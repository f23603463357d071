/*
 * Checks the message type and the user, then plays the pose with the requested PoseId.
 */
using CoreLib;


namespace Shark
{
public class CG_PlayPoseHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_PlayPose kmsg = (msg as CG_PlayPose);

        if (kmsg == null)
            return;

        Obj_User player = vPlayer.GetObjUser();
        if (player == null)
        {
            return;
        }
        player.PlayPose(kmsg.PoseId);
    }
}
}
