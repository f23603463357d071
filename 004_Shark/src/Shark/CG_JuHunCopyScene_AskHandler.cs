/*
 * Routes a JuHun copy scene request by AskType to the user's DingShen, battle start or add-monster
 * action, and only the add-monster action takes the tower type. Nothing happens without a user or
 * a current scene, or for an unknown AskType.
 */
using Shark;

using CoreLib;

namespace Shark
{
public class CG_JuHunCopyScene_AskHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_JuHunCopyScene_Ask kmsg = (msg as CG_JuHunCopyScene_Ask);

        if (kmsg != null)
        {
            //获取玩家信息
            Obj_User player = vPlayer.GetObjUser();
            if (player != null)
            {
                Scene curScene =player.GetScene();
                // Only the presence of a scene is checked here, not its kind.
                if (curScene== null)
                {
                    return;
                }

                switch (kmsg.AskType)
                {
                    case (int)EJuHunCopySceneAskType.ACAT_DingShen:
                    {
                        player.JuHunCSDingShen();
                    }
                    break;
                    case (int)EJuHunCopySceneAskType.ACAT_Start:
                    {
                        player.JuHunCSStartBattle();
                    }
                    break;
                    case (int)EJuHunCopySceneAskType.ACAT_Addmonst:
                    {
                        player.JuHunCSAddMonest(kmsg.TowerType);
                    }
                    break;
                }
            }
        }

    }
}
}
