/*
 * Requests the tower copy scene with accept false, but only when AvailabelTmpBagSize is at least
 * TmpBagSize; otherwise it sends tip 11670.
 */
using Shark;

using CoreLib;

namespace Shark
{
public class CGRequestTowerHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        // 检测背包是否有足够格子
        CG_RequestTower kmsg = (msg as CG_RequestTower);
        Obj_User pUser = vPlayer.GetObjUser();
        if (pUser.AvailabelTmpBagSize < pUser.TmpBagSize)
        {
            pUser.SendServerTips("#{11670}");
        }
        else
            pUser.RequestGoToCopyScene((int)ECopySceneId.Esc_Tower, false);
    }
}
}
