/*
 * Routes a ladder data request by its LadderType to one user method: own data, an honor or mission
 * award, a season rank list, or another player's ladder data for a season and type.
 */
using CoreLib;

namespace Shark
{
    public class CG_LadderData_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_LadderData vMsg = msg as CG_LadderData;

            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            // A LadderType that matches none of the cases does nothing and sends no reply.
            switch (vMsg.LadderType)
            {
                case (int)ELadder20170706_OptionType.ELO_RequestData:
                    { vUser.RequestLadderData(); }
                    break;
                // Both award cases pass ELT_SOLO as the ladder type.
                case (int)ELadder20170706_OptionType.ELO_RequestHonirAward:
                    { vUser.ReqLadderHonorAward(ELadderType.ELT_SOLO, vMsg.HonirIndex); }
                    break;
                case (int)ELadder20170706_OptionType.ELO_RequestMissionAward:
                    { vUser.ReqLadderMissionAward(ELadderType.ELT_SOLO, vMsg.MissionId); }
                    break;
                case (int)ELadder20170706_OptionType.ELO_RequestRankList:
                    { vUser.RequestLadderRank(vMsg.SeasonId); }
                    break;
                case (int)ELadder20170706_OptionType.ELO_RequestOtherLadderData:
                    {
                        vUser.RequestLookLadderPlayer(vMsg.TargetGuid, vMsg.SeasonId, vMsg.Type);
                    }
                    break;
            }
        }
    }
}
