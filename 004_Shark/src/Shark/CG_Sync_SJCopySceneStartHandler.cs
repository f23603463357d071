
/*
 * When the player's current scene is a CopyScene, calls ChangeAllMonsterCamp(3) on it. Outside a
 * copy scene, or without a user object, the message has no effect.
 */
namespace Shark
{
    public class CG_Sync_SJCopySceneStartHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_Sync_SJCopySceneStart CGMsg = msg as CG_Sync_SJCopySceneStart;   
            if (null == CGMsg)
                return;
            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;
            CopyScene cs = player.GetScene() as CopyScene;
            if (null != cs)
            {
                cs.ChangeAllMonsterCamp(3);
            }
        }
    }
}
