/*
 * Prepares and forwards a request to enter a copy scene. Depending on the scene id, it may require
 * bag room, reset experience or discovery counters, set the experience multiple, check a mission
 * flag or an open state, or store the TianDao index. A failed check sends a tip or returns
 * silently; all others end in RequestGoToCopyScene with the optional accept flag.
 */
using CoreLib;
using System;
using Shark;

namespace Shark
{
public class CG_RequestGoToCopySceneHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_RequestGoToCopyScene kmsg = (msg as CG_RequestGoToCopyScene);
        if (kmsg == null) return;
        var pUser = vPlayer.GetObjUser();
        if (pUser == null)
            return;
        //如果目标副本意外 邪天域 则 需要 进行数据复位
        var tbData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(kmsg.CopySceneId);
        if (tbData != null)
        {
            //Exception 判断 如果是 异常副本 需要进入时 检测背包是否有足够空间
            if (Enum.IsDefined(typeof(GameData.EImpactScriptType), kmsg.CopySceneId))
            {
                if (pUser.AvailabelTmpBagSize < pUser.TmpBagSize)
                {
                    pUser.SendServerTips("#{11670}");
                    return;
                }
            }
            /// 副本类型等于9 副本需要 
            if (tbData.CopySceneType == 9)
            {
                //重置经验副本中已经击杀怪物数量
                pUser.SetMissionMD(EMissionDataId.MD_ExpCopySceneKillMonsterNum, 0);

                //重置副本剩余生命
                pUser.SetMissionMD(EMissionDataId.MD_ExpCopySceneSurplusBloodNum, 0);
            }
        }

        // Experience scene setup runs only outside the main city; its resets may repeat those done
        // for type 9.
        if (kmsg.CopySceneId == (int)ECopySceneId.Esc_ExpCopyScene && pUser.CurSceneClassId != (int)ESceneClassId.Esc_MainCity)
        {
            //重置经验副本中已经击杀怪物数量
            pUser.SetMissionMD(EMissionDataId.MD_ExpCopySceneKillMonsterNum, 0);

            //重置副本剩余生命
            pUser.SetMissionMD(EMissionDataId.MD_ExpCopySceneSurplusBloodNum, 0);

            //获取进入副本的倍数
            if (kmsg.MultipleSpecified && kmsg.Multiple > 1)
            {
                pUser.ExpCsMultiple = kmsg.Multiple;
            }
            else
            {
                pUser.ExpCsMultiple = 1;
            }

            //由于打经验副本 需要显示 双倍经验药水效果
            GC_ExpPotion_Ret ret = new GC_ExpPotion_Ret();
            ret.Result = 0;
            // Sent as a whole percent, truncated: a rate of 1.5 gives 150.
            ret.ExpPotion = (int)(pUser.ExpRateByMed * 100);
            pUser.GetPlayer().SendMessage(ret);
            
            LogSystem.Default.Debug("CG_RequestGoToCopyScene CopyScene_Exp user guid = {0}, copysceneid = {1}, ExpCsMultiple={2}",
              pUser.GetGuid().m_lGuid, kmsg.CopySceneId, pUser.ExpCsMultiple);
        }
        else if (kmsg.CopySceneId == (int)ECopySceneId.Esc_DiscoveryWonderfulCopyScene)
        {
            pUser.SetMissionMD(EMissionDataId.MD_DisCoveryOneKillMonsterNum, 0);
            pUser.SetMissionMD(EMissionDataId.MD_DiscoveryTwoKillMonsterNum, 0);
            pUser.SetMissionMD(EMissionDataId.MD_DiscoveryThreeKillMonsterNum, 0);
            pUser.SetMissionMD(EMissionDataId.MD_DiscoveryDocumentNum, 0);
            pUser.SetMissionMD(EMissionDataId.MD_DiscoveryEliteDocumentNum, 0);
        }
        else if (kmsg.CopySceneId >= (int)ECopySceneId.Esc_TiandaoSenyuanScene4_1 && kmsg.CopySceneId <= (int)ECopySceneId.Esc_TiandaoSenyuanScene5_2)
        {
            // The index is the offset from the first TianDao scene id, so that id gives 0 and
            // needs no row or flag.
            var index = kmsg.CopySceneId - (int)ECopySceneId.Esc_TiandaoSenyuanScene4_1;
            if (index != 0)
            {
                var data = DataInstance<Tab_TianDaoShengYuan>.Instance.GetDataById(index);
                if (data == null)
                {
                    return;
                }

                // Any other index needs its table row and that row's MFID_S flag; otherwise the
                // request is dropped without a tip.
                if (!pUser.GetMissionMF((EMissionFlagId) data.MFID_S))
                {
                    return;
                }
            }
            pUser.SetMissionMD(EMissionDataId.MD_TiandaoCurrentSectetIndex, index);
        }
        else if (kmsg.CopySceneId >= 1600 && kmsg.CopySceneId <= 1610)
        {
            // Ids 1600 through 1610 inclusive require IsShenWangCsOpen, otherwise tip 1160000.
            if (!pUser.IsShenWangCsOpen())
            {
                pUser.SendServerTips("#{1160000}");
                return;
            }
        }

        var accept = kmsg.AcceptSpecified && kmsg.Accept;
        pUser.RequestGoToCopyScene(kmsg.CopySceneId, accept);

        LogSystem.Default.Debug("CG_RequestGoToCopyScene user guid = {0},copysceneid = {1},cursceneid={2}", 
            pUser.GetGuid().m_lGuid, kmsg.CopySceneId, pUser.CurSceneClassId);
    }
}
}
