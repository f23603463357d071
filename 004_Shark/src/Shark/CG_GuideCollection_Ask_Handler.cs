/*
 * Starts a guild collection for the user: it reads a shared VIP limit row (24) and a row chosen by
 * CollectType (27, 26 or 25), commits a BroadcasGasRefiningCollectionTask carrying the chosen
 * row's allowance, and finishes in the callback, which counts fast uses, grants the refining
 * achievement and, on result 159, sends a boss tip and opens a mission.
 */
using System;
using CoreLib;

namespace Shark
{
    public class CG_GuideCollection_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_GuideCollection vMsg = msg as CG_GuideCollection;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            Tab_VIPLimit tabNoramlVipLimit = DataInstance<Tab_VIPLimit>.Instance.GetDataById(24);
            Tab_VIPLimit tabSpecificVipLimit = null;
            if ((int)ECollectType.Refining == vMsg.CollectType)
            {
                tabSpecificVipLimit = DataInstance<Tab_VIPLimit>.Instance.GetDataById(27);
            }
            else if ((int)ECollectType.Alchemy == vMsg.CollectType)
            {
                tabSpecificVipLimit = DataInstance<Tab_VIPLimit>.Instance.GetDataById(26);
            }
            else if ((int)ECollectType.Poison == vMsg.CollectType)
            {
                tabSpecificVipLimit = DataInstance<Tab_VIPLimit>.Instance.GetDataById(25);
            }

            // Both rows must exist; a CollectType other than Refining, Alchemy or Poison leaves
            // the specific row null and stops here with no task.
            if (tabNoramlVipLimit == null || tabSpecificVipLimit == null)
            {
                return;
            }

            // VIPList is indexed directly by the user's VIP level, so each row needs an entry for
            // every level a user can hold.
            int vipdaycount = tabNoramlVipLimit.VIPList[vUser.GetVipLvl()];
            int vipSpecificCount = tabSpecificVipLimit.VIPList[vUser.GetVipLvl()];
            // The fast count is read before the task runs, and the callback increments from this
            // captured value.
            int quickCount = vUser.GetMissionMD(EMissionDataId.EMDI_GuideCollectionFastCount);
            GC_GuideCollection retMsg = new GC_GuideCollection();
            BroadcasGasRefiningCollectionTask vTask = new BroadcasGasRefiningCollectionTask();
            vTask.GuildId = vUser.GetGuildId();
            vTask.CollectType = vMsg.CollectType;
            vTask.ObjId = vUser.GetGuid().m_lGuid;
            vTask.VIPBaseAddTime = vipSpecificCount;
            vTask.Commit(vUser.GetGuid().m_lGuid, delegate()
            {
                // RE_SUCCESS, 158 and 159 are the accepted results; 158 sends tip 10321 and
                // returns before the achievement and boss steps.
                if ((int)vTask.Result == (int)OperateResult.RE_SUCCESS || (int)vTask.Result == 159 || (int)vTask.Result == 158)
                {
                    if ((int)vTask.Result == 158)
                    {
                        vUser.SendServerTips("#{10321}");
                        return;
                    }
                    // The count rises only while below the shared limit: with a limit of 3, a
                    // count of 2 becomes 3, while a count of 3 stays.
                    if (vipdaycount > quickCount)
                    {
                        vUser.SetMissionMD(EMissionDataId.EMDI_GuideCollectionFastCount, quickCount + 1);
                    }
                }
                // Reached for every result except 158, so the refining achievement is also granted
                // when the task fails.
                if (vMsg.CollectType == (int)ECollectType.Refining)
                {
                    vUser.Achievement_RefiningAura(1);
                }
                if ((int)vTask.Result == 159)
                {
                    // One random id drawn by Range(11190, 11197) selects both the boss tip row and
                    // the mission marked acceptable and accepted.
                    int missionIndex = RandomHelper.Instance.Range(11190, 11197);
                    Tab_GuideCollectBossTips bosstipdata = DataInstance<Tab_GuideCollectBossTips>.Instance.GetDataById(missionIndex);
                    if (bosstipdata != null)
                    {
                        GC_BossTip bossTips = new GC_BossTip();
                        bossTips.nIdBoss = bosstipdata.BossFakeObjId;
                        bossTips.nIdString = bosstipdata.BossTalk;
                        bossTips.BossRoleBaseId = bosstipdata.BossCharModelId;
                        bossTips.ChannalType = 10;
                        vUser.GetPlayer().SendMessage(bossTips);
                        vUser.SetMissionState(missionIndex, EMission_State.EMISSION_ACCEPTABLE, 1);
                        vUser.OnMissionAcceptFor(missionIndex);
                    }
                }
            }
            );
        }
    }
}
