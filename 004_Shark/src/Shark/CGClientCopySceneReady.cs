/*
 * Looks up the sender's scene as a copy scene; either way, nothing changes and nothing is sent.
 */
using Shark;

using CoreLib;

namespace Shark
{
public class CGClientCopySceneReady
{
    public static void Execute(object msg, Player vPlayer)
    {

        Obj_User player = vPlayer.GetObjUser();
        CopyScene nowScene = player.GetScene() as CopyScene;
        if (nowScene != null)
        {
        }
    }
}
}
