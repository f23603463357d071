using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// A player's cards (图鉴), cooldowns and learnt skills. Card id = 120000000 + slot + 1: slot i
    /// of m_Cards holds the count and byte i of m_CardLevels the level. Star picture (星图) id
    /// 1..128 owns byte id - 1 of each m_sp* array; its m_spState byte keeps the bond (羁绊) level
    /// in the low bits (0 = not lightened) and c_bCopyMapFlag once its copy map is produced.
    /// </summary>
    public class SHMBytesData : ShmUnit<SMDBytesData>
    {
        public const int c_nCardIdBase = 120000000;
        public const int c_nMaxStarPicture = 128;
        public const int c_nMaxCardCount = 9999;
        public const int c_nMaxCardSlot = 1000;
        /// <summary>
        /// High bit of each star picture state byte. Bond levels live in the low seven bits, so a
        /// level must stay below 0x80, which means 127 at most.
        /// </summary>
        private const byte c_bCopyMapFlag = 0x80;
        private const int c_nMaxStarPower = 100;
        private const int c_nMaxExtraPropGearId = 5;
        private static readonly Random s_Random = new Random();

        public SHMBytesData()
        {
            // A new record is built and then sized at once, so every per-slot array exists before
            // any getter indexes it.
            m_Data = new SMDBytesData();
            BornedCardsData();
        }

        #region 卡片
        /// <summary>
        /// Gives a new or loaded record its card block, one level byte per card slot and one byte
        /// per star picture (DBUserBytesDataTask reads each blob into these arrays as sized).
        /// </summary>
        public void BornedCardsData()
        {
            if (m_Data == null)
            {
                m_Data = new SMDBytesData();
            }
            if (m_Data.m_Card == null)
            {
                m_Data.m_Card = new SMDCard();
            }
            SMDCard card = m_Data.m_Card;
            // Sized only grows an array. A loaded array that is longer than the size is kept as it
            // is, and a shorter one keeps its values with zeros added.
            card.m_spState = Sized(card.m_spState, c_nMaxStarPicture);
            card.m_spExtraPropGearId1 = Sized(card.m_spExtraPropGearId1, c_nMaxStarPicture);
            card.m_spExtraPropGearId2 = Sized(card.m_spExtraPropGearId2, c_nMaxStarPicture);
            card.m_spStarPower = Sized(card.m_spStarPower, c_nMaxStarPicture);
            card.m_spChallengeCount = Sized(card.m_spChallengeCount, c_nMaxStarPicture);
            card.m_CardLevels = Sized(card.m_CardLevels, c_nMaxCardSlot);
        }

        /// <summary>
        /// A null array gives a zero-filled one of nSize. A shorter array is grown with zeros after
        /// its old contents, and a long enough one comes back unchanged.
        /// </summary>
        private static byte[] Sized(byte[] data, int nSize)
        {
            if (data == null)
            {
                return new byte[nSize];
            }
            if (data.Length < nSize)
            {
                Array.Resize(ref data, nSize);
            }
            return data;
        }

        /// <summary>
        /// Card 120000001 maps to slot 0. Ids at or below the base give a negative slot, which
        /// every caller refuses.
        /// </summary>
        private static int CardSlot(int nCardId)
        {
            return nCardId - c_nCardIdBase - 1;
        }

        private static bool IsStarPictureId(int nStarPictureId)
        {
            return nStarPictureId > 0 && nStarPictureId <= c_nMaxStarPicture;
        }

        public int GetCardScore()
        {
            return m_Data.m_Card.m_cardScore;
        }

        public void SetCardScore(int nCardScore)
        {
            m_Data.m_Card.m_cardScore = nCardScore;
            MarkDirty();
        }

        public int GetCardCount(int nId)
        {
            int nSlot = CardSlot(nId);
            // The count list may be shorter than the highest card id, so slots past its end read
            // as 0 cards.
            if (nSlot < 0 || nSlot >= m_Data.m_Card.m_Cards.Count)
                return 0;
            return m_Data.m_Card.m_Cards[nSlot];
        }

        /// <summary>
        /// Cards past c_nMaxCardCount are not kept: nAddScore is what they are worth broken down
        /// (DecomposeId each), for the caller to pay.
        /// </summary>
        public void SetCardCount(int nId, int nCount, out int nAddScore)
        {
            nAddScore = 0;
            int nSlot = CardSlot(nId);
            if (nSlot < 0)
                return;
            // Negative counts are stored as 0. For example, 10005 cards with DecomposeId 3 keep
            // 9999 and give nAddScore (10005 - 9999) * 3 = 18.
            nCount = Math.Max(0, nCount);
            if (nCount > c_nMaxCardCount)
            {
                Tab_CardBase tabCard = DataInstance<Tab_CardBase>.Instance.GetDataById(nId);
                // With no table row, the excess is dropped for 0 score.
                nAddScore = (nCount - c_nMaxCardCount) * (tabCard != null ? tabCard.DecomposeId : 0);
                nCount = c_nMaxCardCount;
            }
            List<int> cards = m_Data.m_Card.m_Cards;
            // Pads the list with zero counts up to the slot. For example, slot 5 with 2 entries
            // adds 4 zeros, for indices 2 to 5.
            while (cards.Count <= nSlot)
            {
                cards.Add(0);
            }
            cards[nSlot] = nCount;
            MarkDirty();
        }

        public int GetCardLevel(int nId)
        {
            int nSlot = CardSlot(nId);
            byte[] levels = m_Data.m_Card.m_CardLevels;
            if (nSlot < 0 || levels == null || nSlot >= levels.Length)
                return 0;
            return levels[nSlot];
        }

        public void SetCardLevel(int nId, byte nLevel)
        {
            int nSlot = CardSlot(nId);
            if (nSlot < 0)
                return;
            // Grows the level array to at least nSlot + 1 bytes, so any valid card id can take a
            // level.
            m_Data.m_Card.m_CardLevels = Sized(m_Data.m_Card.m_CardLevels, nSlot + 1);
            m_Data.m_Card.m_CardLevels[nSlot] = nLevel;
            MarkDirty();
        }

        /// <summary>
        /// The card levels by slot (slot i is card 120000000 + i + 1).
        /// </summary>
        public byte[] GetCardDataByte()
        {
            // Returns the record's own array. Writes through it change the saved data without
            // marking it dirty.
            return m_Data.m_Card.m_CardLevels;
        }

        /// <summary>
        /// Breaks up to nCount cards of one kind into card score, added here; returns the score.
        /// </summary>
        public int BreakOneTypeCard(int nCardId, int nCount)
        {
            // Breaks at most the number held. A zero or negative nCount breaks nothing and returns
            // 0.
            int nBreak = Math.Min(nCount, GetCardCount(nCardId));
            Tab_CardBase tabCard = DataInstance<Tab_CardBase>.Instance.GetDataById(nCardId);
            if (nBreak <= 0 || tabCard == null)
                return 0;
            int nAddScore;
            // The new count is below the held one, so no excess score can arise and nAddScore is
            // not used.
            SetCardCount(nCardId, GetCardCount(nCardId) - nBreak, out nAddScore);
            int nScore = nBreak * tabCard.DecomposeId;
            // Here the score is added to the card score directly. BreakCards instead leaves the
            // payout to its caller.
            SetCardScore(GetCardScore() + nScore);
            return nScore;
        }

        /// <summary>
        /// Breaks aCardsAmount[i] of card lstCardsId[i] (as many as held); aNewCardsAmount gets the
        /// counts left and nAddScore their worth, which the caller pays.
        /// </summary>
        public void BreakCards(List<int> lstCardsId, List<int> aCardsAmount, out int[] aNewCardsAmount, out int nAddScore)
        {
            nAddScore = 0;
            aNewCardsAmount = new int[lstCardsId.Count];
            for (int i = 0; i < lstCardsId.Count; i++)
            {
                int nCount = GetCardCount(lstCardsId[i]);
                // An id with no matching amount entry breaks nothing, and negative amounts count
                // as 0.
                int nBreak = i < aCardsAmount.Count ? Math.Min(Math.Max(0, aCardsAmount[i]), nCount) : 0;
                Tab_CardBase tabCard = DataInstance<Tab_CardBase>.Instance.GetDataById(lstCardsId[i]);
                if (nBreak > 0 && tabCard != null)
                {
                    int nCapScore;
                    SetCardCount(lstCardsId[i], nCount - nBreak, out nCapScore);
                    nAddScore += nBreak * tabCard.DecomposeId;
                }
                // Filled for every id, including ones skipped above, so aNewCardsAmount lines up
                // with lstCardsId.
                aNewCardsAmount[i] = GetCardCount(lstCardsId[i]);
            }
        }

        public void FillCardData(SMDCard vData)
        {
            SMDCard card = m_Data.m_Card;
            // vData's list must already exist. It is refilled rather than replaced.
            vData.m_Cards.Clear();
            vData.m_Cards.AddRange(card.m_Cards);
            vData.m_cardScore = card.m_cardScore;
            // The arrays are cloned so later changes to vData leave this record untouched. Clone
            // needs every array to be non-null, which BornedCardsData ensures.
            vData.m_spState = (byte[])card.m_spState.Clone();
            vData.m_spExtraPropGearId1 = (byte[])card.m_spExtraPropGearId1.Clone();
            vData.m_spExtraPropGearId2 = (byte[])card.m_spExtraPropGearId2.Clone();
            vData.m_spStarPower = (byte[])card.m_spStarPower.Clone();
            vData.m_spChallengeCount = (byte[])card.m_spChallengeCount.Clone();
            vData.m_CardLevels = (byte[])card.m_CardLevels.Clone();
        }
        #endregion

        #region 星图
        public bool IsCardsEnoughForStarPicture(int nStarPictureId)
        {
            Tab_StarmapBase tab = DataInstance<Tab_StarmapBase>.Instance.GetDataById(nStarPictureId);
            // An id outside 1 to 128 is refused even when the table has a row for it, since it has
            // no byte in the state arrays.
            if (tab == null || !IsStarPictureId(nStarPictureId))
                return false;
            foreach (int nCardId in tab.RequireIDList)
            {
                // -1 entries in RequireIDList are empty slots and are not required.
                if (nCardId != -1 && GetCardCount(nCardId) < 1)
                    return false;
            }
            return true;
        }

        public bool IsCanChallenge(int nStarPictureId)
        {
            return IsCardsEnoughForStarPicture(nStarPictureId);
        }

        /// <summary>
        /// Takes one of each card the star picture requires. Nothing is paid back (nAddScore 0).
        /// </summary>
        public void ConsumeCardsByStarPicture(int nStarPictureId, out int nAddScore)
        {
            nAddScore = 0;
            // There is no range or enough-cards check here. A required card that is not held is
            // skipped, so the call never stops part way.
            Tab_StarmapBase tab = DataInstance<Tab_StarmapBase>.Instance.GetDataById(nStarPictureId);
            if (tab == null)
                return;
            foreach (int nCardId in tab.RequireIDList)
            {
                int nCount = GetCardCount(nCardId);
                if (nCardId != -1 && nCount > 0)
                {
                    int nCapScore;
                    // Lowering a count never exceeds the cap, so nCapScore is always 0.
                    SetCardCount(nCardId, nCount - 1, out nCapScore);
                }
            }
        }

        public bool IsStarPictureLightened(int nStarPictureId)
        {
            return GetJiBanLevel(nStarPictureId) > 0;
        }

        /// <summary>
        /// Lightens at bond level 1 and rolls its star power and extra properties.
        /// </summary>
        public void LightenStarPicture(int nStarPictureId)
        {
            if (!IsStarPictureId(nStarPictureId) || IsStarPictureLightened(nStarPictureId))
                return;
            // The low bits are 0 here, so OR-ing 1 sets bond level 1 and keeps the copy map flag.
            m_Data.m_Card.m_spState[nStarPictureId - 1] |= 1;
            Redraw(nStarPictureId);
        }

        public int GetStarPictureLightenedCount()
        {
            int nCount = 0;
            // Star picture ids run from 1 to 128 inclusive.
            for (int i = 1; i <= c_nMaxStarPicture; i++)
            {
                if (IsStarPictureLightened(i))
                    nCount++;
            }
            return nCount;
        }

        public void Redraw(int nStarPictureId)
        {
            if (!IsStarPictureId(nStarPictureId))
                return;
            int nIdx = nStarPictureId - 1;
            // One System.Random is shared by all records and is not thread-safe, so draws are
            // serialised.
            lock (s_Random)
            {
                // Next excludes its upper bound, so star power is 1 to 100 and each gear is 1 to
                // 5. Both fit in a byte.
                m_Data.m_Card.m_spStarPower[nIdx] = (byte)s_Random.Next(1, c_nMaxStarPower + 1);
                m_Data.m_Card.m_spExtraPropGearId1[nIdx] = (byte)s_Random.Next(1, c_nMaxExtraPropGearId + 1);
                m_Data.m_Card.m_spExtraPropGearId2[nIdx] = (byte)s_Random.Next(1, c_nMaxExtraPropGearId + 1);
            }
            MarkDirty();
        }

        public int GetStarPower(int nStarPictureId)
        {
            return IsStarPictureId(nStarPictureId) ? m_Data.m_Card.m_spStarPower[nStarPictureId - 1] : 0;
        }

        public int GetExtraPropertyGearId1(int nStarPictureId)
        {
            return IsStarPictureId(nStarPictureId) ? m_Data.m_Card.m_spExtraPropGearId1[nStarPictureId - 1] : 0;
        }

        public int GetExtraPropertyGearId2(int nStarPictureId)
        {
            return IsStarPictureId(nStarPictureId) ? m_Data.m_Card.m_spExtraPropGearId2[nStarPictureId - 1] : 0;
        }

        /// <summary>
        /// The gear of extra property nProperIdx (0 or 1) of a star picture.
        /// </summary>
        public int GetExtraProperty(int nStarPictureId, int nProperIdx)
        {
            // Any index other than 0 reads gear 2.
            return nProperIdx == 0 ? GetExtraPropertyGearId1(nStarPictureId) : GetExtraPropertyGearId2(nStarPictureId);
        }

        public void ProduceCopyMap(int nStarPictureId)
        {
            if (!IsStarPictureId(nStarPictureId))
                return;
            // Only the flag bit is set. The bond level in the low bits is left as it is.
            m_Data.m_Card.m_spState[nStarPictureId - 1] |= c_bCopyMapFlag;
            MarkDirty();
        }

        public bool IsGetThoughCopyMap(int nStarPictureId)
        {
            return IsStarPictureId(nStarPictureId) && (m_Data.m_Card.m_spState[nStarPictureId - 1] & c_bCopyMapFlag) != 0;
        }

        public void Challenge(int nStarPictureId)
        {
            SetChallengeCount(nStarPictureId, GetChallengeCount(nStarPictureId) + 1);
        }

        public void SetChallengeCount(int nStarPictureId, int nCount)
        {
            if (!IsStarPictureId(nStarPictureId))
                return;
            // Clamped to 0 to 255 to fit the byte. For example, 300 is stored as 255, so Challenge
            // stops counting there.
            m_Data.m_Card.m_spChallengeCount[nStarPictureId - 1] = (byte)Math.Min(Math.Max(0, nCount), byte.MaxValue);
            MarkDirty();
        }

        public int GetChallengeCount(int nStarPictureId)
        {
            return IsStarPictureId(nStarPictureId) ? m_Data.m_Card.m_spChallengeCount[nStarPictureId - 1] : 0;
        }

        /// <summary>
        /// The bond of a lightened star picture: 0 while it is dark.
        /// </summary>
        public int GetJiBanLevel(int nId)
        {
            // Masks off the copy map flag. For example, state 0x83 gives bond level 3.
            return IsStarPictureId(nId) ? m_Data.m_Card.m_spState[nId - 1] & ~c_bCopyMapFlag : 0;
        }

        /// <summary>
        /// Raises a lightened bond one level while Tab_JiBanAttrLevelUp has a row for the next
        /// level (id * 100 + level).
        /// </summary>
        public bool JiBanLevelUp(int jiBanId)
        {
            int nLevel = GetJiBanLevel(jiBanId);
            // The star picture must be lit, and the next level must stay below the flag bit. The
            // row checked is id * 100 + current level, so bond 5 at level 2 looks up row 502.
            if (nLevel <= 0 || nLevel + 1 >= c_bCopyMapFlag
                || DataInstance<Tab_JiBanAttrLevelUp>.Instance.GetDataById(jiBanId * 100 + nLevel) == null)
                return false;
            byte[] state = m_Data.m_Card.m_spState;
            // Keeps the flag bit and writes the new level. For example, 0x82 becomes 0x83.
            state[jiBanId - 1] = (byte)((state[jiBanId - 1] & c_bCopyMapFlag) | (nLevel + 1));
            MarkDirty();
            return true;
        }
        #endregion

        #region 冷却
        private SMDCoolDownUnit FindCd(int nId)
        {
            foreach (SMDCoolDownUnit unit in m_Data.m_CdData)
            {
                if (unit.m_nCdId == nId)
                    return unit;
            }
            return null;
        }

        /// <summary>
        /// An existing entry for the id is reused, so each cooldown id appears at most once in
        /// m_CdData.
        /// </summary>
        private SMDCoolDownUnit SetCd(int nId, int nTime, long lCurTime)
        {
            SMDCoolDownUnit unit = FindCd(nId);
            if (unit == null)
            {
                unit = new SMDCoolDownUnit();
                unit.m_nCdId = nId;
                m_Data.m_CdData.Add(unit);
            }
            unit.m_nCdTime = nTime;
            unit.m_nCdStartTime = lCurTime;
            return unit;
        }

        /// <summary>
        /// Starts cooldown nId for nTime ms from lCurTime, and every cooldown of its group with it;
        /// returns the cooldowns started.
        /// </summary>
        public List<SMDCoolDownUnit> UpdateCdData(int nId, int nGroupId, int nTime, long lCurTime)
        {
            List<SMDCoolDownUnit> lstRet = new List<SMDCoolDownUnit>();
            lstRet.Add(SetCd(nId, nTime, lCurTime));
            // A group id of 0 or below starts only nId itself.
            if (nGroupId > 0)
            {
                foreach (Tab_CoolDownTime tab in DataInstance<Tab_CoolDownTime>.Instance.ListData)
                {
                    // Every other row in the group gets the same duration and start, whether or
                    // not it was running.
                    if (tab.GetId() != nId && tab.CDGroupId == nGroupId)
                    {
                        lstRet.Add(SetCd(tab.GetId(), nTime, lCurTime));
                    }
                }
            }
            MarkDirty();
            return lstRet;
        }

        /// <summary>
        /// Shortens a running cooldown by nDelTime ms.
        /// </summary>
        public void UpdateCdTime(int nId, int nDelTime)
        {
            SMDCoolDownUnit unit = FindCd(nId);
            if (unit == null)
                return;
            // Never goes below 0. A negative nDelTime lengthens the cooldown.
            unit.m_nCdTime = Math.Max(0, unit.m_nCdTime - nDelTime);
            MarkDirty();
        }

        public int GetCdDataCount()
        {
            return m_Data.m_CdData.Count;
        }

        public int GetCdTimeLeft(int nId, long lNowTime)
        {
            SMDCoolDownUnit unit = FindCd(nId);
            if (unit == null)
                return 0;
            // For example, a start of 1000 with a time of 500, read at 1200, leaves 300. A
            // finished cooldown leaves 0.
            return (int)Math.Max(0L, unit.m_nCdStartTime + unit.m_nCdTime - lNowTime);
        }

        public void FillCdMsg(GC_UpdateCoolDown vMsg)
        {
            // The message gets the same unit objects that this record holds.
            vMsg.m_CdData.AddRange(m_Data.m_CdData);
        }

        /// <summary>
        /// Drops the cooldowns that are over.
        /// </summary>
        public void HeartBeatCd(long lNowTime)
        {
            // A cooldown that ends exactly at lNowTime counts as over.
            if (m_Data.m_CdData.RemoveAll(unit => unit.m_nCdStartTime + unit.m_nCdTime <= lNowTime) > 0)
            {
                MarkDirty();
            }
        }

        public void RemoveCdTime(int nCdTimeId)
        {
            if (m_Data.m_CdData.RemoveAll(unit => unit.m_nCdId == nCdTimeId) > 0)
            {
                MarkDirty();
            }
        }
        #endregion

        #region 技能
        public List<SMDSkill> SkillList
        {
            get { return m_Data.m_SkillList; }
        }

        private SMDSkill FindSkill(int nSkillExId)
        {
            foreach (SMDSkill skill in m_Data.m_SkillList)
            {
                if (skill.ExId == nSkillExId)
                    return skill;
            }
            return null;
        }

        public void AddSkill(SkillCommonData vSkillCommon)
        {
            // One entry per ExId. Adding it again overwrites the level and time.
            SMDSkill skill = FindSkill(vSkillCommon.SkillExId);
            if (skill == null)
            {
                skill = new SMDSkill();
                skill.ExId = vSkillCommon.SkillExId;
                m_Data.m_SkillList.Add(skill);
            }
            skill.Level = vSkillCommon.Level;
            // The common data's CooldownTime is what gets stored as LastUseTime.
            skill.LastUseTime = vSkillCommon.CooldownTime;
            MarkDirty();
        }

        public void RemoveSkill(int nSkillExId)
        {
            if (m_Data.m_SkillList.RemoveAll(skill => skill.ExId == nSkillExId) > 0)
            {
                MarkDirty();
            }
        }

        public void OnSkillLevelUp(int vSkillExId, int vNewLevel)
        {
            SMDSkill skill = FindSkill(vSkillExId);
            if (skill == null)
                return;
            skill.Level = vNewLevel;
            MarkDirty();
        }

        /// <summary>
        /// Rebuilds the owned skills from the saved ones, dropping temporary skills.
        /// </summary>
        public void InitOwnSkills(Dictionary<int, SkillCommonData> skills)
        {
            // The caller's dictionary is emptied first, so it ends up holding only the saved
            // skills.
            skills.Clear();
            foreach (SMDSkill skill in m_Data.m_SkillList)
            {
                SkillCommonData data = new SkillCommonData(skill.ExId);
                data.Level = skill.Level;
                data.CooldownTime = skill.LastUseTime;
                skills[skill.ExId] = data;
            }
        }

        public int GetSkillCount()
        {
            return m_Data.m_SkillList.Count;
        }
        #endregion
    }
}
