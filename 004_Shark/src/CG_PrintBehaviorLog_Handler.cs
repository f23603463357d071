/*
 * Writes client-reported behavior events to the BeHavior log. LogId picks a fixed tag, and every
 * entry carries the user's guid. Ids 0–2, 7 and 8 also record Param, ids 3–6 ignore it, and any
 * other id writes nothing.
 */
using System;
using CoreLib;
using Shark;

public class CG_PrintBehaviorLog_Handler
{
    public static void Execute(Object msg, Player vPlayer)
    {
        CG_PrintBehaviorLog tmpMsg = msg as CG_PrintBehaviorLog;
        if(null == tmpMsg)
        {
            return;
        }

        Obj_User objUser = vPlayer.GetObjUser();
        if (objUser == null)
            return;
        // For example, LogId 7 with Param 1005 logs "[AcceptQuestBy10]: Id: <guid> MissionId:
        // 1005". Param is logged exactly as the client sent it, with no check against real movies
        // or missions.
        switch (tmpMsg.LogId)
        {
            case 0:
                LogSystem.BeHavior.Info("[MovStart]: Id: {0} MovId: {1}", objUser.GetGuid().m_lGuid, tmpMsg.Param);
                break;
            case 1:
                LogSystem.BeHavior.Info("[MovEndByNormal]: Id: {0} MovId: {1}", objUser.GetGuid().m_lGuid, tmpMsg.Param);
                break;
            case 2:
                LogSystem.BeHavior.Info("[MovEndByClick]: Id: {0} MovId: {1}", objUser.GetGuid().m_lGuid, tmpMsg.Param);
                break;
            case 3:
                LogSystem.BeHavior.Info("[StartUIShow]: Id: {0}", objUser.GetGuid().m_lGuid);
                break;
            case 4:
                LogSystem.BeHavior.Info("[StartUIShutDownBy10]: Id: {0}", objUser.GetGuid().m_lGuid);
                break;
            case 5:
                LogSystem.BeHavior.Info("[StartUIShutDownByClick]: Id: {0}", objUser.GetGuid().m_lGuid);
                break;
            case 6:
                LogSystem.BeHavior.Info("[TalkToHB]: Id: {0}", objUser.GetGuid().m_lGuid);
                break;
            case 7:
                LogSystem.BeHavior.Info("[AcceptQuestBy10]: Id: {0} MissionId: {1}", objUser.GetGuid().m_lGuid, tmpMsg.Param);
                break;
            case 8:
                LogSystem.BeHavior.Info("[AcceptQuestByClick]: Id: {0} MissionId: {1}", objUser.GetGuid().m_lGuid, tmpMsg.Param);
                break;
        }
    }
}
