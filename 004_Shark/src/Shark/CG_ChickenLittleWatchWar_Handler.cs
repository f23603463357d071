/*
 * Lets a player in scene class 1350 switch to watching the fight. Unless GetCopyStatus blocks it
 * with tip 152042, the viewer's guid is passed to ChangeLookStatus, and the reply lists the
 * scene's player guids.
 */
using CoreLib;
using System.Collections.Generic;
using Shark;

namespace Shark
{
/// <summary>
/// 请求观战吃鸡小队战斗
/// </summary>
public class CG_ChickenLittleWatchWar_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_ChickenLittleWatchWar kmsg = (msg as CG_ChickenLittleWatchWar);

        if (kmsg == null)
            return;


        Obj_User pObjUser = vPlayer.GetObjUser();
        if (pObjUser == null)
        {
            return;
        }

        var pScene = pObjUser.GetScene();
        // A missing scene or any other scene class is ignored without a tip.
        if (pScene == null||pScene.SceneClassId!=1350)
        {
            return;
        }

        CopyScene pCopyScene = pScene as CopyScene;

        GC_ChickenLittleWatchWar ret = new GC_ChickenLittleWatchWar();

        if (pCopyScene.GetCopyStatus())
        {
            pObjUser.SendServerTips("#{152042}");
            return; 
        }

        pCopyScene.ChangeLookStatus(pObjUser.GetGuid().m_lGuid);

        ret.PlayerGuid .AddRange( pCopyScene.GetPlayIdList());
        vPlayer.SendMessage(ret);
    }
}
}
