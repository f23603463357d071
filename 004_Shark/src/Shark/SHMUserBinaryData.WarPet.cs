using System;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    // 战宠 / 战宠副本 数据
    public partial class SHMUserBinaryData : ShmUnit<SMDUserBinaryData>
    {
        public void SetCurrGoToWarId(long nCurrGoToWarId)
        {
            GetSMDWarPetBaseData().CurrGoToWarId = nCurrGoToWarId;
            MarkDirty();
        }

        public long GetCurrGoToWarId()
        {
            return GetSMDWarPetBaseData().CurrGoToWarId;
        }

        public int GetWarPetTabId()
        {
            return GetSMDWarPetBaseData().WarPetTabId;
        }

        public void SetWarPetTabId(int nWarPetTabId)
        {
            GetSMDWarPetBaseData().WarPetTabId = nWarPetTabId;
            MarkDirty();
        }

        public void AddSMDWarPetData(SMDWarPetData warPetData)
        {
            if (warPetData == null)
            {
                return;
            }
            GetSMDWarPetBaseData().WarPetData.Add(warPetData);
            MarkDirty();
        }

        public List<SMDWarPetData> GetSMDWarPetDataList()
        {
            return GetSMDWarPetBaseData().WarPetData;
        }

        public SMDWarPetData GetSMDWarPetData(long nGuid)
        {
            return GetSMDWarPetBaseData().WarPetData.FirstOrDefault(x => x.Guid == nGuid);
        }

        public int GetWarPetCount()
        {
            return GetSMDWarPetBaseData().WarPetData.Count;
        }

        public bool DelectSMDWarPetData(SMDWarPetData warPetData)
        {
            bool bRet = GetSMDWarPetBaseData().WarPetData.Remove(warPetData);
            if (bRet)
            {
                MarkDirty();
            }
            return bRet;
        }

        /// <summary>
        /// Created on first read, so the array of a player who never opened it reads as empty.
        /// </summary>
        public SMDWarPetArrayData GetWarPetArrayData()
        {
            SMDWarPetBaseData data = GetSMDWarPetBaseData();
            if (data.WarPetArrayData == null)
            {
                data.WarPetArrayData = new SMDWarPetArrayData();
            }
            return data.WarPetArrayData;
        }

        // Appends one array slot holding the pet guid (0 for an empty slot).
        public void AddWarPetArrayData(long guild)
        {
            GetWarPetArrayData().warPetArrayList.Add(guild);
            MarkDirty();
        }

        public List<long> GetSMDWarPetArrayDataList()
        {
            return GetWarPetArrayData().warPetArrayList;
        }

        /// <summary>
        /// Increments the stored counter and returns it, so the first id is 1.
        /// </summary>
        public long AllocateWarPetGuild()
        {
            SMDWarPetBaseData data = GetSMDWarPetBaseData();
            data.CurrGuid = data.CurrGuid + 1;
            MarkDirty();
            return data.CurrGuid;
        }

        // A negative nIntegral spends points.
        public void AddWarPetCurrIntegral(long nIntegral)
        {
            SMDWarPetBaseData data = GetSMDWarPetBaseData();
            data.CurrIntegral = data.CurrIntegral + nIntegral;
            MarkDirty();
        }

        public long GetWarPetCurrIntegral()
        {
            return GetSMDWarPetBaseData().CurrIntegral;
        }

        /// <summary>
        /// Records the stars of pass PassId (chapter * 100000 + n) in its chapter unit, keeping the
        /// best result. Missing chapter units are created with one unclaimed chest per star limit.
        /// </summary>
        public void AddCombatPetSceneData(int StarLevel, int PassId)
        {
            int nChapter = PassId / 100000;
            if (nChapter <= 0)
            {
                return;
            }
            List<CombatPetUnit> lstUnit = GetSMDCombatPetSceneData().CombatPetUnits;
            while (lstUnit.Count < nChapter)
            {
                CombatPetUnit vNew = new CombatPetUnit();
                Tab_CombatPetReward vReward = DataInstance<Tab_CombatPetReward>.Instance.GetDataById(lstUnit.Count + 1);
                int nChest = vReward == null ? 0 : vReward.StarLimitList.Count;
                for (int i = 0; i < nChest; i++)
                {
                    vNew.ChapterTreasure.Add(0);
                }
                lstUnit.Add(vNew);
            }
            CombatPetUnit pUnit = lstUnit[nChapter - 1];
            int nIndex = pUnit.PassListId.IndexOf(PassId);
            if (nIndex < 0)
            {
                pUnit.PassListId.Add(PassId);
                pUnit.StarList.Add(StarLevel);
            }
            else if (pUnit.StarList[nIndex] < StarLevel)
            {
                pUnit.StarList[nIndex] = StarLevel;
            }
            MarkDirty();
        }

        // Total stars won in chapter nChapter (1-based).
        public int GetCombatPetSceneStarNum(int nChapter)
        {
            CombatPetUnit pUnit = GetCombatPetUnit(nChapter - 1);
            return pUnit == null ? 0 : pUnit.StarList.Sum();
        }

        // A chapter is passed when every CombatPetBase pass of it has been won.
        public bool IsCombatPetScenePass(int nChapter)
        {
            CombatPetUnit pUnit = GetCombatPetUnit(nChapter - 1);
            if (pUnit == null)
            {
                return false;
            }
            int nTotal = DataInstance<Tab_CombatPetBase>.Instance.GetData().Keys.Count(x => x / 100000 == nChapter);
            int nPassed = pUnit.PassListId.Count(x => x / 100000 == nChapter);
            return nTotal > 0 && nPassed >= nTotal;
        }

        public void ClearCombatPetSceneData()
        {
            m_Data.CombatPetUnits = new SMDCombatPetSceneData();
            MarkDirty();
        }
    }
}
