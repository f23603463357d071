
/*
 * Moves the player to another instance of the same scene class named by the message, keeping the
 * current position and facing. A request for the instance the player is already in is ignored.
 */
namespace Shark
{
    public class CGChangeSceneMirrorHandler
    {
        public static void Excecute(object msg, Player vPlayer)
        {
            CG_ChangeSceneMirror ccMsg = msg as CG_ChangeSceneMirror;
            if (ccMsg == null)
                return;

            Obj_User myself = vPlayer.GetObjUser();
            if (myself.CurSceneInstId == ccMsg.SceneInstId)
                return;   

            myself.ChangeScene(new SceneID(myself.GetSceneClassID(), ccMsg.SceneInstId), myself.GetScenePos(), myself.FaceDir, false);
        }
    }
}
