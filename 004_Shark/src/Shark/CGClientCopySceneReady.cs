using Shark;

using CoreLib;
using GameMessage;
using ManagedIce;
using GameData;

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
