using System;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    // 小鸡快跑、天赐鸿福、星愿瓶、经验球、代言人、贺卡 数据
    public partial class SHMUserBinaryData : ShmUnit<SMDUserBinaryData>
    {
        /// <summary>
        /// Created on first read with one unclaimed status per reward level (row id / 10000 of
        /// ActivityChickenGift).
        /// </summary>
        public SMDChickenMysteryGift GetChickenMysteryGift()
        {
            if (m_Data.ChickenMysteryGift == null)
            {
                SMDChickenMysteryGift vData = new SMDChickenMysteryGift();
                // One status per distinct row id / 10000. For example, ids 10001, 10002 and 20001
                // give 2 levels.
                int nLevelCount = DataInstance<Tab_ActivityChickenGift>.Instance.GetData().Keys.Select(x => x / 10000).Distinct().Count();
                for (int i = 0; i < nLevelCount; i++)
                {
                    vData.MysteryGiftRewardStatus.Add(0);
                }
                m_Data.ChickenMysteryGift = vData;
                // Creating the data on read changes the record, so it is marked dirty.
                MarkDirty();
            }
            return m_Data.ChickenMysteryGift;
        }

        // A new activity season starts without missions and points; both are rebuilt on next read.
        public void ClearChickFightData()
        {
            m_Data.ChickenFightReward = null;
            m_Data.ChickenMysteryGift = null;
            MarkDirty();
        }

        public void AddChickenFightMysteryGift(int count)
        {
            // Creates the gift data first if it is missing, so points are never added to null.
            GetChickenMysteryGift().MysteryGiftPoint += count;
            MarkDirty();
        }

        // The daily missions are rolled again.
        public void RefreshDailyChickenMission()
        {
            m_Data.ChickenFightReward = null;
            GetChickenFightRewardData();
            MarkDirty();
        }

        public SMDChickenLittleData GetChickenLittleData()
        {
            if (m_Data.ChickenLittleData == null)
            {
                m_Data.ChickenLittleData = new SMDChickenLittleData();
            }
            return m_Data.ChickenLittleData;
        }

        public void ClearChickenLittleData()
        {
            m_Data.ChickenLittleData = new SMDChickenLittleData();
            MarkDirty();
        }

        public void RetChickenLittleTime()
        {
            GetChickenLittleData().TransformedChickenTime = 0;
            MarkDirty();
        }

        public void AddChickenLittleTime(int nAddTime)
        {
            GetChickenLittleData().TransformedChickenTime += nAddTime;
            MarkDirty();
        }

        public List<SMDStarWishBottleData> GetSMDStarWishBottleDataList()
        {
            return m_Data.StarWishBottleData;
        }

        public SMDStarWishBottleData GetSMDStarWishBottleData(int nBottleId)
        {
            // Returns null when no bottle matches. With duplicate ids, the first one wins.
            return m_Data.StarWishBottleData.FirstOrDefault(x => x.StarWishBottleId == nBottleId);
        }

        public void AddSMDStarWishBottleData(SMDStarWishBottleData nData)
        {
            if (nData == null)
            {
                return;
            }
            // Duplicate bottle ids are not checked for.
            m_Data.StarWishBottleData.Add(nData);
            MarkDirty();
        }

        public void ClearStarWishBottleData()
        {
            m_Data.StarWishBottleData.Clear();
            MarkDirty();
        }

        public void ClearTianCiHongFuDataList()
        {
            m_Data.TianCiHongFuData.Clear();
            MarkDirty();
        }

        public List<SMDTianCiHongFuData> GetSMDTianCiHongFuDataList()
        {
            return m_Data.TianCiHongFuData;
        }

        // Looks up the red package by its index in the day's ShowTimeList.
        public SMDTianCiHongFuData GetSMDTianCiHongFuData(int nIndex)
        {
            return m_Data.TianCiHongFuData.FirstOrDefault(x => x.GetRedPackageIndex == nIndex);
        }

        public void AddTianCiHongFuData(SMDTianCiHongFuData nData)
        {
            if (nData == null)
            {
                return;
            }
            m_Data.TianCiHongFuData.Add(nData);
            MarkDirty();
        }

        public SMDExpGlobe GetSMDExpGlobe()
        {
            if (m_Data.ExpGlobe == null)
            {
                m_Data.ExpGlobe = new SMDExpGlobe();
            }
            return m_Data.ExpGlobe;
        }

        // nType 1 is the mission orb, 2 the monster orb; other types are ignored.
        public void AddExpGlobe(int nType, long nExp, int nCount)
        {
            SMDExpGlobe vData = GetSMDExpGlobe();
            if (nType == 1)
            {
                vData.MissionExp += nExp;
                vData.MissionCount += nCount;
            }
            else if (nType == 2)
            {
                vData.MonsterExp += nExp;
                vData.MonsterCount += nCount;
            }
            // An unknown type still marks the record dirty, even though nothing changed.
            MarkDirty();
        }

        public long GetExpGlobeExp(int nType)
        {
            SMDExpGlobe vData = GetSMDExpGlobe();
            // Types other than 1 and 2 read 0.
            return nType == 1 ? vData.MissionExp : (nType == 2 ? vData.MonsterExp : 0);
        }

        public int GetExpGlobeCount(int nType)
        {
            SMDExpGlobe vData = GetSMDExpGlobe();
            return nType == 1 ? vData.MissionCount : (nType == 2 ? vData.MonsterCount : 0);
        }

        public void ClearExpGlobeType(int nType)
        {
            SMDExpGlobe vData = GetSMDExpGlobe();
            if (nType == 1)
            {
                vData.MissionExp = 0;
                vData.MissionCount = 0;
            }
            else if (nType == 2)
            {
                vData.MonsterExp = 0;
                vData.MonsterCount = 0;
            }
            MarkDirty();
        }

        public List<int> GetSpokesmanDataList()
        {
            return m_Data.SpokesmanDataList;
        }

        public int YiLuoZhanJingPoint
        {
            get
            {
                return m_Data.YiLuoZhanJingPoint;
            }
            set
            {
                m_Data.YiLuoZhanJingPoint = value;
                MarkDirty();
            }
        }

        public int GreetingCardSerial
        {
            get
            {
                return m_Data.GreetingCardSerial;
            }
            set
            {
                m_Data.GreetingCardSerial = value;
                MarkDirty();
            }
        }

        public List<SMDGreetingCard> GetGreetingCardList()
        {
            return m_Data.GreetingCardList;
        }

        public void AddGreetingCard(SMDGreetingCard nData)
        {
            if (nData == null)
            {
                return;
            }
            m_Data.GreetingCardList.Add(nData);
            MarkDirty();
        }

        public void OpenGreetingCard(int guid)
        {
            foreach (SMDGreetingCard card in m_Data.GreetingCardList)
            {
                if (card.Guid == guid)
                {
                    // Every card with this guid is opened. The record is marked dirty even when
                    // none matched.
                    card.IsOpened = true;
                }
            }
            MarkDirty();
        }

        // A guid with no matching card changes nothing.
        public void RemoveGreetingCard(int guid)
        {
            if (m_Data.GreetingCardList.RemoveAll(x => x.Guid == guid) > 0)
            {
                MarkDirty();
            }
        }

        public void ClearGreetingCardList()
        {
            m_Data.GreetingCardList.Clear();
            MarkDirty();
        }
    }
}
