using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// 轮次任务: the missions of a round config (Tab_MissionBase.SubId = config id) are taken one
    /// after another, Sessions sections per cooldown period (day, week or none by CooldownType).
    /// Per config the user's mission data keeps two values: section * 1000 + round in that
    /// section, and cooldown period * 100 + missions taken in it.
    /// </summary>
    public class MissionRoundLogic
    {
        private const int c_nRoundDataBase = 3800;
        private const int c_nMaxRoundConfigId = 147;

        private static int GetData(Obj_User vUser, int nRoundId, int nSlot)
        {
            if (nRoundId < 0 || nRoundId > c_nMaxRoundConfigId)
                return 0;
            return vUser.GetMissionMD((EMissionDataId)(c_nRoundDataBase + nRoundId * 2 + nSlot));
        }

        private static void SetData(Obj_User vUser, int nRoundId, int nSlot, int nValue)
        {
            if (nRoundId < 0 || nRoundId > c_nMaxRoundConfigId)
                return;
            vUser.SetMissionMD((EMissionDataId)(c_nRoundDataBase + nRoundId * 2 + nSlot), nValue);
        }

        public static int GetSection(Obj_User vUser, int nRoundId)
        {
            return GetData(vUser, nRoundId, 0) / 1000;
        }

        public static int GetRoundInSection(Obj_User vUser, int nRoundId)
        {
            return GetData(vUser, nRoundId, 0) % 1000;
        }

        public static void SaveSectionRound(Obj_User vUser, int nRoundId, int nSection, int nRound)
        {
            SetData(vUser, nRoundId, 0, nSection * 1000 + nRound);
        }

        /// <summary>
        /// The current cooldown period: 1 counts days, 2 weeks (from Monday), anything else never
        /// changes.
        /// </summary>
        public int NowCoolDown(int nCooldownType)
        {
            int nDays = (int)(DateTime.Now.Date - new DateTime(1970, 1, 5)).TotalDays;
            switch (nCooldownType)
            {
                case 1:
                    return nDays;
                case 2:
                    return nDays / 7;
            }
            return 0;
        }

        public void SaveCooldownRound(Obj_User vUser, int nRoundId, int nCooldown, int nRound)
        {
            SetData(vUser, nRoundId, 1, nCooldown * 100 + nRound);
        }

        public bool IsInSameCoolDown(Obj_User vUser, int nRoundId)
        {
            Tab_MissionRoundConfig vRound = DataInstance<Tab_MissionRoundConfig>.Instance.GetDataById(nRoundId);
            return vRound != null && GetData(vUser, nRoundId, 1) / 100 == NowCoolDown(vRound.CooldownType);
        }

        /// <summary>
        /// A new cooldown period starts again at section 1. A round can be taken while the user
        /// holds none of it and its sections are not used up.
        /// </summary>
        public bool CheckRoundMissionAccept(Obj_User vUser, Tab_MissionRoundConfig vRound, bool isAutoAccept)
        {
            if (!IsInSameCoolDown(vUser, vRound.Id))
            {
                SaveCooldownRound(vUser, vRound.Id, NowCoolDown(vRound.CooldownType), 0);
                SaveSectionRound(vUser, vRound.Id, 1, 0);
            }
            if (vUser.IsHaveRoundMission(vRound.Id))
                return false;
            return GetSection(vUser, vRound.Id) <= vRound.Sessions;
        }

        /// <summary>
        /// The round's missions in id order, taken in turn by the round number; -1 if it has none.
        /// </summary>
        public int GetRoundMissionId(Obj_User vUser, int nRoundId)
        {
            List<int> lstMission = new List<int>();
            foreach (Tab_MissionBase tab in DataInstance<Tab_MissionBase>.Instance.ListData)
            {
                if (tab.SubId == nRoundId)
                    lstMission.Add(tab.Id);
            }
            if (lstMission.Count == 0)
                return -1;
            lstMission.Sort();
            return lstMission[GetRoundInSection(vUser, nRoundId) % lstMission.Count];
        }

        public void OnMissionAccept(Obj_User vUser, Tab_MissionRoundConfig vRound, int nMissionId)
        {
            if (vRound == null)
                return;
            SaveSectionRound(vUser, vRound.Id, Math.Max(1, GetSection(vUser, vRound.Id)), GetRoundInSection(vUser, vRound.Id) + 1);
            SaveCooldownRound(vUser, vRound.Id, NowCoolDown(vRound.CooldownType), GetData(vUser, vRound.Id, 1) % 100 + 1);
        }
    }
}
