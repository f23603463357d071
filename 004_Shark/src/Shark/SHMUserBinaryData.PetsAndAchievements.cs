/*
 * Keeps a user's persisted game state in m_Data and exposes it by feature: pets and mounts, soul
 * stones, unlock and reward bit arrays, guild, mail, formations, PVP, achievements, titles,
 * ZhenFa, team ships, blood and avatars. Most collections are lists searched linearly by id, and
 * most writes end with MarkDirty or MarkImmediateSave. Mounts, ships and avatars store an absolute
 * expiry based on ServerHelper.GetServerTime, with -1 meaning no expiry, and the two heartbeat
 * methods drop mount and ship entries whose deadline has passed. Init methods replace a sub-object
 * with a default instance, and Fill methods put stored data into a GC_UserBaseData message.
 */
using System;
using System.Collections.Generic;
using System.Timers;

namespace Shark
{
    public partial class SHMUserBinaryData : ShmUnit<SMDUserBinaryData>
    {
        #region 宠物系统数据相关

        /// <summary>
        /// Reads and writes the experience in m_Data.PetData. Every write calls MarkImmediateSave,
        /// while the level is changed only through SetPetLevel.
        /// </summary>
        public Int32 PetExp
        {
            get { return m_Data.PetData.Exp; }
            set
            {
                m_Data.PetData.Exp = value;
                MarkImmediateSave();
            }
        }

        public Int32 PetLevel
        {
            get { return m_Data.PetData.Level; }
        }

        /// <summary>
        /// The next two properties are read-only. The star methods below write SmallLevel and
        /// SmallTotalLevel on PetStarData entries, not on PetData itself.
        /// </summary>
        public Int32 PetSmallLevel
        {
            get { return m_Data.PetData.SmallLevel; }
        }

        public Int32 PetSmallTotalLevel
        {
            get { return m_Data.PetData.SmallTotalLevel; }
        }

        /// <summary>
        /// Level has no property setter, so it changes only through this method, which also calls
        /// MarkImmediateSave.
        /// </summary>
        public void SetPetLevel(Int32 nLevel)
        {
            m_Data.PetData.Level = nLevel;
            MarkImmediateSave();
        }

        /// <summary>
        /// Backed by PetData.SelMountId, which InitPetData sets to -1.
        /// </summary>
        public Int32 PetSelMountIndex
        {
            get { return m_Data.PetData.SelMountId; }
            set
            {
                m_Data.PetData.SelMountId = value;
                MarkImmediateSave();
            }
        }

        /// <summary>
        /// Replaces PetData with a new instance and sets its defaults: level and exp 0, a fresh
        /// PetMount bit array, SelMountId -1, and empty skill and expiry lists. PetTreasureData is
        /// reset at the same time. Nothing here calls MarkDirty or MarkImmediateSave.
        /// </summary>
        public void InitPetData()
        {
            m_Data.PetData = new SMDPetData();
            m_Data.PetData.Level = 0;
            m_Data.PetData.Exp = 0;
            // A new byte array is zero-filled, so every mount bit starts cleared and no mount is
            // active.
            m_Data.PetData.PetMount = new byte[30];
            m_Data.PetData.SelMountId = -1;
            m_Data.PetData.MountSkill.Clear();
            m_Data.PetData.ExpireData.Clear();
            m_Data.PetTreasureData = new SMDPetTreasureData();
        }

        /// <summary>
        /// Sets the mount's bit in PetMount. Only when BitOperator.SetBitFlag returns true is an
        /// expiry entry added or extended through AddPetExpire and the data marked dirty. The
        /// method returns that same result, so a false return leaves ExpireData untouched.
        /// </summary>
        public bool SetPetMountId(Int32 nId)
        {
            if (BitOperator.SetBitFlag(m_Data.PetData.PetMount, nId, true))
            {
                AddPetExpire(nId);
                MarkDirty();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Linear search by mount id. Returns the first matching entry, or null when the mount has
        /// no expiry entry.
        /// </summary>
        public SMDPetExpireData GetPetExpireData(Int32 nId)
        {
            for (int i = 0; i < m_Data.PetData.ExpireData.Count; i++)
            {
                if (m_Data.PetData.ExpireData[i].Id == nId)
                {
                    return m_Data.PetData.ExpireData[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns null, changing nothing, when the id has no Tab_PetMount row. An existing entry
        /// with a positive ExpireTime is extended by the row's duration, or made permanent (-1)
        /// when ExpireDays is negative. An existing permanent entry is returned unchanged. With no
        /// entry, a new one is appended that holds either an absolute deadline or -1.
        /// </summary>
        public SMDPetExpireData AddPetExpire(Int32 nId)
        {
            Int64 nExpires = -1;
            Tab_PetMount pMountUnit = DataInstance<Tab_PetMount>.Instance.GetDataById(nId);
            if (null == pMountUnit)
                return null;

            // Multiplies by 86,400,000 in long arithmetic, so large day counts don't overflow
            // Int32. For example, 3 gives 259,200,000, and any negative ExpireDays maps to -1.
            nExpires = pMountUnit.ExpireDays < 0 ? -1L : pMountUnit.ExpireDays * 86400000L;

            for (int i = 0; i < m_Data.PetData.ExpireData.Count; i++)
            {
                if (m_Data.PetData.ExpireData[i].Id == nId)
                {
                    // An ExpireTime of 0 or less is left alone, so granting a permanent mount
                    // again never turns it into a timed one.
                    if (m_Data.PetData.ExpireData[i].ExpireTime > 0)
                    {
                        if (nExpires < 0)
                        {
                            m_Data.PetData.ExpireData[i].ExpireTime = -1;
                        }
                        else
                        {
                            m_Data.PetData.ExpireData[i].ExpireTime += nExpires;
                        }
                    }
                    return m_Data.PetData.ExpireData[i];
                }
            }

            SMDPetExpireData pData = new SMDPetExpireData();
            pData.Id = nId;
            if (nExpires == -1)
            {
                pData.ExpireTime = -1;
            }
            else
            {
                // Stores an absolute deadline. With server time 1,000,000 and a duration of
                // 259,200,000, the entry expires at 260,200,000, which HearBeatPetMount compares
                // against server time.
                pData.ExpireTime = nExpires + ServerHelper.GetServerTime();
            }
            m_Data.PetData.ExpireData.Add(pData);
            return pData;
        }

        public void HearBeatPetMount(Obj_User vUser)
        {
            // Walks ExpireData backwards so that RemoveAt(i) doesn't shift entries that have not
            // been visited yet. Permanent (-1) entries are skipped.
            for (int i = m_Data.PetData.ExpireData.Count - 1; i >= 0; i--)
            {
                SMDPetExpireData pData = m_Data.PetData.ExpireData[i];
                if (pData.ExpireTime == -1)
                    continue;

                // The comparison is strict, so an entry whose ExpireTime equals the current server
                // time survives until a later call.
                if (pData.ExpireTime < ServerHelper.GetServerTime())
                {
                    // The entry is removed, and vUser.OnPetMountDel is called, only when clearing
                    // the mount's bit through SetBitFlag returns true.
                    if (BitOperator.SetBitFlag(m_Data.PetData.PetMount, pData.Id, false))
                    {
                        m_Data.PetData.ExpireData.RemoveAt(i);
                        vUser.OnPetMountDel(pData.Id);
                    }
                }
            }
        }

        public bool IsActivePetMountId(Int32 nId)
        {
            return BitOperator.GetBitFlag(m_Data.PetData.PetMount, nId);
        }

        /// <summary>
        /// Counts active mounts by enumerating the Tab_PetMount rows and testing each row key in
        /// PetMount. Bits set for ids that have no table row are not counted.
        /// </summary>
        public int GetPetMountCount()
        {
            int nCount = 0;
            var Iter = DataInstance<Tab_PetMount>.Instance.GetData().GetEnumerator();
            while (Iter.MoveNext())
            {
                if (BitOperator.GetBitFlag(m_Data.PetData.PetMount, Iter.Current.Key))
                {
                    nCount++;
                }
            }
            return nCount;
        }

        /// <summary>
        /// For each active mount whose table row has UnLockType AVATAR, collects the row's
        /// UnLockParam rather than the mount id. The order follows the table enumeration.
        /// </summary>
        public List<int> GetAvatarPetMountIds()
        {
            List<int> petMountIds = new List<int>();
            var Iter = DataInstance<Tab_PetMount>.Instance.GetData().GetEnumerator();
            while (Iter.MoveNext())
            {
                if (BitOperator.GetBitFlag(m_Data.PetData.PetMount, Iter.Current.Key))
                {
                    if (Iter.Current.Value.UnLockType == (int)EPetUnLockType.AVATAR)
                        petMountIds.Add(Iter.Current.Value.UnLockParam);
                }
            }
            return petMountIds;
        }

        /// <summary>
        /// Adds a skill at level 0 unless an entry with this id already exists. In that case it
        /// returns without marking dirty, so skill ids stay unique.
        /// </summary>
        public void AddPetSkill(Int32 nId)
        {
            for (int i = 0; i < m_Data.PetData.MountSkill.Count; i++)
            {
                SMDPetSkillData nData = m_Data.PetData.MountSkill[i];
                if (nData.Id == nId)
                {
                    return;
                }
            }
            SMDPetSkillData nDataTmp = new SMDPetSkillData();
            nDataTmp.Id = nId;
            nDataTmp.Level = 0;
            m_Data.PetData.MountSkill.Add(nDataTmp);
            MarkDirty();
        }

        /// <summary>
        /// Removes only the first entry with the id, then stops.
        /// </summary>
        public void DelPetSkill(Int32 nId)
        {
            for (int i = 0; i < m_Data.PetData.MountSkill.Count; i++)
            {
                SMDPetSkillData nData = m_Data.PetData.MountSkill[i];
                if (nData.Id == nId)
                {
                    m_Data.PetData.MountSkill.RemoveAt(i);
                    MarkDirty();
                    return;
                }
            }
            MarkDirty();
        }

        /// <summary>
        /// Updates every entry with the id, not only the first. It does nothing when no entry
        /// matches.
        /// </summary>
        public void SetPetSkillLevel(Int32 nId, Int32 nLevel)
        {
            for (int i = 0; i < m_Data.PetData.MountSkill.Count; i++)
            {
                SMDPetSkillData nData = m_Data.PetData.MountSkill[i];
                if (nData.Id == nId)
                {
                    nData.Level = nLevel;
                    MarkDirty();
                }
            }
        }

        /// <summary>
        /// Returns -1 when the skill is absent, which callers can tell apart from level 0, the
        /// level AddPetSkill starts at.
        /// </summary>
        public int GetPetSkillLevel(Int32 nId)
        {
            for (int i = 0; i < m_Data.PetData.MountSkill.Count; i++)
            {
                SMDPetSkillData nData = m_Data.PetData.MountSkill[i];
                if (nData.Id == nId)
                {
                    return nData.Level;
                }
            }
            return -1;
        }

        #endregion

        #region 宠物升星数据相关

        /// <summary>
        /// Upsert keyed by pet id. An existing star entry gets all three values overwritten;
        /// otherwise a new entry is appended. Both paths call MarkDirty.
        /// </summary>
        public void SetPetStarLevel(Int32 nId, Int32 nLevelUpId, Int32 smallLevel, Int32 smallTotalLevel)
        {
            for (int i = 0; i < m_Data.PetData.PetStarData.Count; i++)
            {
                SMDPetStarData nData = m_Data.PetData.PetStarData[i];
                if (nData.Id == nId)
                {
                    nData.LevelUpId = nLevelUpId;
                    nData.SmallLevel = smallLevel;
                    nData.SmallTotalLevel = smallTotalLevel;
                    MarkDirty();
                    return;
                }
            }

            SMDPetStarData nNewData = new SMDPetStarData();
            nNewData.Id = nId;
            nNewData.LevelUpId = nLevelUpId;
            nNewData.SmallLevel = smallLevel;
            nNewData.SmallTotalLevel = smallTotalLevel;
            m_Data.PetData.PetStarData.Add(nNewData);
            MarkDirty();
        }

        /// <summary>
        /// Returns the entry's LevelUpId as the star level, or -1 when the pet has no star entry.
        /// </summary>
        public int GetPetStarLevel(Int32 nId)
        {
            for (int i = 0; i < m_Data.PetData.PetStarData.Count; i++)
            {
                SMDPetStarData nData = m_Data.PetData.PetStarData[i];
                if (nData.Id == nId)
                {
                    return nData.LevelUpId;
                }
            }
            return -1;
        }

        public SMDPetStarData GetPetStarUnit(int nId)
        {
            for (int i = 0; i < m_Data.PetData.PetStarData.Count; i++)
            {
                SMDPetStarData nData = m_Data.PetData.PetStarData[i];
                if (nData.Id == nId)
                {
                    return nData;
                }
            }
            return null;
        }

        public List<SMDPetStarData> GetPetStarList()
        {
            return m_Data.PetData.PetStarData;
        }

        /// <summary>
        /// Star, mount, skill and expiry data all live inside PetData, so they reach the message
        /// together with it.
        /// </summary>
        public void FillPetData(GC_UserBaseData vMsg)
        {
            vMsg.PetData = m_Data.PetData;
        }

        #endregion

        #region 宠物 兽魂石

        /// <summary>
        /// Adds count to the Level of an existing soul-stone entry; for example, level 4 plus count
        /// 2 gives 6. A missing id creates an entry whose Level is count.
        /// </summary>
        public SMDPetSoulStoneUnit SetPetSoulStone(Int32 nId, int count)
        {
            for (int i = 0; i < m_Data.PetSoulStone.Count; i++)
            {
                SMDPetSoulStoneUnit nData = m_Data.PetSoulStone[i];
                if (nData.Id == nId)
                {
                    nData.Level += count;
                    return nData;
                }
            }

            SMDPetSoulStoneUnit nNewData = new SMDPetSoulStoneUnit();
            nNewData.Id = nId;
            nNewData.Level = count;
            m_Data.PetSoulStone.Add(nNewData);
            MarkDirty();
            return nNewData;
        }

        public SMDPetSoulStoneUnit GetPetSoulStoneUnit(int nId)
        {
            for (int i = 0; i < m_Data.PetSoulStone.Count; i++)
            {
                SMDPetSoulStoneUnit nData = m_Data.PetSoulStone[i];
                if (nData.Id == nId)
                {
                    return nData;
                }
            }

            return null;
        }

        public List<SMDPetSoulStoneUnit> GetPetSoulStoneList()
        {
            return m_Data.PetSoulStone;
        }

        /// <summary>
        /// Appends to vMsg.PetSoulStone rather than replacing it, so calling this twice on one
        /// message duplicates the entries.
        /// </summary>
        public void FillPetSoulStoneData(GC_UserBaseData vMsg)
        {
            vMsg.PetSoulStone.AddRange(m_Data.PetSoulStone);
        }

        #endregion

        #region 功能开启数据相关

        /// <summary>
        /// Function-open state is a bit array indexed by function and read through
        /// BitOperator.GetBitFlag.
        /// </summary>
        public bool GetFunctionOpenByIndex(int nIndex)
        {
            return BitOperator.GetBitFlag(m_Data.FunctionOpen, nIndex);
        }

        /// <summary>
        /// Sets the bit, or clears it when bFlag is false, and returns SetBitFlag's result.
        /// MarkImmediateSave is called whatever that result is.
        /// </summary>
        public bool SetFunctionOpenByIndex(int nIndex, bool bFlag = true)
        {
            bool wasSet = BitOperator.SetBitFlag(m_Data.FunctionOpen, nIndex, bFlag);
            MarkImmediateSave();
            return wasSet;
        }

        public bool GetMissionSectionRewardFlagByIndex(int nIndex)
        {
            return BitOperator.GetBitFlag(m_Data.MissionSectionReward, nIndex);
        }

        /// <summary>
        /// Works the same way as SetFunctionOpenByIndex, but on the MissionSectionReward bit array.
        /// </summary>
        public bool SetMissionSectionRewardFlagIndex(int nIndex, bool bFlag = true)
        {
            bool wasSet = BitOperator.SetBitFlag(m_Data.MissionSectionReward, nIndex, bFlag);
            MarkImmediateSave();
            return wasSet;
        }

        /// <summary>
        /// Assigning a new array replaces the bitmask that the index-based get and set methods
        /// above operate on.
        /// </summary>
        public byte[] FunctionOpen
        {
            get { return m_Data.FunctionOpen; }
            set
            {
                m_Data.FunctionOpen = value;
                MarkImmediateSave();
            }
        }

        public byte[] MissionSectionReward
        {
            get { return m_Data.MissionSectionReward; }
            set
            {
                m_Data.MissionSectionReward = value;
                MarkImmediateSave();
            }
        }

        public Int32 MissionSectionProc
        {
            get { return m_Data.MissionSectionProc; }
            set
            {
                m_Data.MissionSectionProc = value;
                MarkImmediateSave();
            }
        }

        #endregion

        #region 随机礼包数据

        public List<SMDGoodInfo> RandomGoods
        {
            get { return m_Data.RandomGoods; }

        }

        public List<SMDGoodInfo> XianGouGoods
        {
            get { return m_Data.XianGouGoods; }

        }

        #endregion

        /// <summary>
        /// 获取公会提示
        /// </summary>
        /// <returns></returns>
        public SMDGuildAlert GetGuildAlert()
        {
            return m_Data.GuildAlert;
        }
        /// <summary>
        /// 设置公会提示
        /// </summary>
        public void SetGuildAlert(SMDGuildAlert GuildAlert)
        {
            // A null argument resets GuildAlert to a new instance with both alerts false and an
            // empty group list. A non-null alert is stored as given. Both paths end with
            // MarkImmediateSave.
            if (null == GuildAlert)
            {
                m_Data.GuildAlert = new SMDGuildAlert();
                m_Data.GuildAlert.MemberAlert = false;
                m_Data.GuildAlert.GroupAlert = false;
                m_Data.GuildAlert.GroupList.Clear();
                if (null != GuildAlert && GuildAlert.WelfareAlertSpecified)
                {
                    m_Data.GuildAlert.WelfareAlert = GuildAlert.WelfareAlert;
                }
            }
            else
            {
                m_Data.GuildAlert = GuildAlert;
            }
            MarkImmediateSave();
        }
        /// <summary>
        /// 获取公会战场景实例Id（0代表不在公会战场景）
        /// </summary>
        public int GetGuildSceneInstId()
        {
            return m_Data.GuildSceneInstId;
        }
        /// <summary>
        /// 设置公会战场景实例Id（0代表不在公会战场景）
        /// </summary>
        public void SetGuildSceneInstId(int GuildSceneInstId)
        {
            m_Data.GuildSceneInstId = GuildSceneInstId;
        }

        /// <summary>
        /// 获取公会申请数据
        /// </summary>
        public List<long> GetApplyGuildData()
        {
            return m_Data.ApplyGuildId;
        }

        /// <summary>
        /// 获取公会邀请数据
        /// </summary>
        public List<long> GetInviteGuildData()
        {
            return m_Data.InviteGuildId;
        }

        /// <summary>
        /// Assigns GuildAlert and appends both id lists. The message's lists should be empty
        /// beforehand, or the ids will appear twice.
        /// </summary>
        public void FillGuildBinaryData(GC_UserBaseData vMsg)
        {
            vMsg.GuildAlert = m_Data.GuildAlert;
            vMsg.ApplyGuildId.AddRange(m_Data.ApplyGuildId);
            vMsg.InviteGuildId.AddRange(m_Data.InviteGuildId);
        }

        //邮件

        public List<SMDMailData> GetMailData()
        {
            return m_Data.MailData;
        }

        /// <summary>
        /// Clears the stored list first and then copies MailData in order. Passing the list
        /// returned by GetMailData would empty it before AddRange reads it, leaving no mail. A null
        /// argument throws from AddRange after the clear has already happened.
        /// </summary>
        public void SetMailData(List<SMDMailData> MailData)
        {
            m_Data.MailData.Clear();
            m_Data.MailData.AddRange(MailData);
            MarkDirty();
        }

        /// <summary>
        /// Unlike the other Fill methods, this one clears vMsg.Mails first, so repeated calls don't
        /// duplicate mail.
        /// </summary>
        public void FillMailData(GC_UserBaseData vMsg)
        {
            vMsg.Mails.Clear();
            vMsg.Mails.AddRange(m_Data.MailData);
        }

        //阵法
        public List<int> GetFormation()
        {
            return m_Data.Formation;
        }

        /// <summary>
        /// An index that is negative or at least Count is ignored. Otherwise that slot goes up by
        /// one; for example, [2,0,5] with index 1 becomes [2,1,5].
        /// </summary>
        public void UpgradeFormation(int index)
        {
            if (index >= m_Data.Formation.Count || index < 0)
            {
                return;
            }
            m_Data.Formation[index]++;
            MarkDirty();
        }

        //PVP

        public bool GetPvpData()
        {
            return m_Data.PvpButton;
        }

        public void SetPvpData(bool PvpButton)
        {
            m_Data.PvpButton = PvpButton;
            MarkDirty();
        }

        public void FillPvpData(GC_UserBaseData vMsg)
        {
            vMsg.PvpButton = m_Data.PvpButton;
        }

        #region 成就相关
        /// <summary>
        /// Creates an entry with Status 0 and the given progress. Status later moves to 1 through
        /// AchievementMarkAchieve and to 2 through AchievementMarkAward.
        /// </summary>
        private void AchievementAddNew(int Id, long progress)
        {
            var newUnit = new SMDAchievementUnitData();
            newUnit.Id = Id;
            newUnit.Status = 0;
            newUnit.Progress = progress;

            m_Data.Achievements.Add(newUnit);
            MarkDirty();
        }

        /// <summary>
        /// Overwrites the progress of the matching entry, or creates an entry with that progress
        /// when the id is new.
        /// </summary>
        public void AchievementUpdateProgress(int Id, long progress)
        {
            foreach(var unit in m_Data.Achievements)
            {
                if(unit.Id == Id)
                {
                    unit.Progress = progress;
                    return;
                }
            }

            AchievementAddNew(Id, progress);
        }

        /// <summary>
        /// Adds to the progress and returns the new total; for example, 5 plus 3 returns 8. A new
        /// id starts at the given amount and returns it.
        /// </summary>
        public long AchievementIncreaseProgress(int Id, long progress)
        {
            foreach(var unit in m_Data.Achievements)
            {
                if(unit.Id == Id)
                {
                    unit.Progress += progress;
                    return unit.Progress;
                }
            }

            AchievementAddNew(Id, progress);
            return progress;
        }

        /// <summary>
        /// Returns 0 for an unknown id, which cannot be told apart from a stored progress of 0.
        /// </summary>
        public long GetAchievementProgress(int Id)
        {
            foreach (var unit in m_Data.Achievements)
            {
                if (unit.Id == Id)
                {
                    return unit.Progress;
                }
            }
            return 0;
        }

        /// <summary>
        /// Keeps the highest value seen. With a stored 10, an input of 7 leaves 10 and returns 10,
        /// while an input of 12 stores and returns 12. A new id stores the input.
        /// </summary>
        public long AchievementHishighProgress(int Id, long progress)
        {
            foreach(var unit in m_Data.Achievements)
            {
                if(unit.Id == Id)
                {
                    if (unit.Progress < progress)
                    {
                        unit.Progress = progress;
                    }
                    return unit.Progress;
                }
            }

            AchievementAddNew(Id, progress);
            return progress;
        }

        /// <summary>
        /// Sets Status to 1 and stamps AchieveTime with server time. An unknown id is ignored, so
        /// one of the progress methods must have created the entry first.
        /// </summary>
        public void AchievementMarkAchieve(int Id)
        {
            foreach (var unit in m_Data.Achievements)
            {
                if (unit.Id == Id)
                {
                    unit.Status = 1;
                    unit.AchieveTime = ServerHelper.GetServerTime();
                    MarkDirty();
                    return;
                }
            }
            return;
        }

        /// <summary>
        /// Returns true as soon as any entry is at Status 1, that is, achieved but not yet awarded.
        /// </summary>
        public bool IsNotRewardAchievement()
        {
            foreach (var unit in m_Data.Achievements)
            {
                if (unit.Status == 1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Moves the first matching entry from Status 1 to 2 and returns true. An entry at any
        /// other status, or no matching entry, returns false, so each award can be claimed only
        /// once.
        /// </summary>
        public bool AchievementMarkAward(int Id)
        {
            bool result = false;
            foreach (var unit in m_Data.Achievements)
            {
                if (unit.Id == Id)
                {
                    if (unit.Status == 1)
                    {
                        unit.Status = 2;
                        MarkDirty();
                        result = true;
                    }
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// True only when the first entry with the id has Status 2.
        /// </summary>
        public bool AchievementIsAwarded(int Id)
        {
            bool result = false;
            foreach (var unit in m_Data.Achievements)
            {
                if (unit.Id == Id)
                {
                    if (unit.Status == 2)
                    {
                        result = true;
                    }
                    break;
                }
            }
            return result;
        }

        public List<SMDAchievementUnitData> GetAchiements()
        {
            return m_Data.Achievements;
        }

        /// <summary>
        /// Collects ids with Status above 0, which covers both achieved (1) and awarded (2)
        /// entries.
        /// </summary>
        public HashSet<int> AchievementGetAllAchieved()
        {
            HashSet<int> result = new HashSet<int>();
            foreach (var unit in m_Data.Achievements)
            {
                if (unit.Status > 0)
                {
                    result.Add(unit.Id);
                }
            }
            return result;
        }
        #endregion

        #region 强化完成目标相关
        /// <summary>
        /// Copies RealmFinishTargets into a new set, which collapses any duplicate ids.
        /// </summary>
        public HashSet<int> StrengthenGetAllFinishTargets()
        {
            HashSet<int> result = new HashSet<int>();
            foreach (var target in m_Data.RealmFinishTargets)
            {
                result.Add(target);
            }

            return result;
        }

        public void StrengthenAddNewFinishTarget(int targetId)
        {
            // The Contains check keeps ids added through this method unique.
            if (!m_Data.RealmFinishTargets.Contains(targetId))
            {
                m_Data.RealmFinishTargets.Add(targetId);
                MarkDirty();
            }
        }

        public void StrengthenRemoveFinishTarget(int targetId)
        {
            if (m_Data.RealmFinishTargets.Contains(targetId))
            {
                m_Data.RealmFinishTargets.Remove(targetId);
            }
        }

        public List<int> GetStrengthenTargetList()
        {
            return m_Data.RealmFinishTargets;
        }
        #endregion

        /// <summary>
        /// Resets GuideGrowUpData to a new instance with empty unit and chapter lists.
        /// </summary>
        private void GuideGrowUpInit()
        {
            m_Data.GuideGrowUpData = new SMDGuideGrowUpData();
            m_Data.GuideGrowUpData.GuideGrowUpUnits.Clear();
            m_Data.GuideGrowUpData.GuideGrowUpChapterUnits.Clear();
        }

        #region 称号相关
        public List<SMDTitleUnitData> GetTitles()
        {
            return m_Data.Titles;
        }

        /// <summary>
        /// Finds the first title with the id, then removes it after the loop, because removing from
        /// Titles inside foreach would throw InvalidOperationException. Returns the result of
        /// Remove, or false when no title matches.
        /// </summary>
        public bool RemoveTitle(int Id)
        {
            SMDTitleUnitData unit = null;
            foreach (var title in m_Data.Titles)
            {
                if (title.Id == Id)
                {
                    unit = title;
                    break;
                }
            }

            if (null != unit)
            {
                MarkDirty();
                return m_Data.Titles.Remove(unit);
            }

            return false;
        }

        /// <summary>
        /// Removes each given entry by reference, so it needs the exact objects held in Titles,
        /// such as those GetExpiredTitles returns. Passing m_Data.Titles itself would throw,
        /// because the list would be modified while it is enumerated.
        /// </summary>
        public void RemoveTitles(List<SMDTitleUnitData> titles)
        {
            foreach (var titleUnit in titles)
            {
                m_Data.Titles.Remove(titleUnit);
            }
        }

        /// <summary>
        /// Titles with ExpireTime 0 or less never expire here. Others expire once curTime is
        /// strictly greater; for example, ExpireTime 500 is kept at curTime 500 and returned at
        /// 501. The results go into a new list so they can be removed afterwards without changing
        /// Titles during this loop.
        /// </summary>
        public List<SMDTitleUnitData> GetExpiredTitles(Int64 curTime)
        {
            List<SMDTitleUnitData> result = new List<SMDTitleUnitData>();
            foreach (var title in m_Data.Titles)
            {
                if (title.ExpireTime > 0 && curTime > title.ExpireTime)
                {
                    result.Add(title);
                }
            }

            return result;
        }

        public bool HasTitle(int Id)
        {
            foreach (var title in m_Data.Titles)
            {
                if (title.Id == Id)
                {
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Replaces any existing entry with the id by a new one that has the given ExpireTime and a
        /// fresh GetTime, so the title moves to the end of the list. Always returns true.
        /// </summary>
        public bool AddNewTitle(int titleId, Int64 expireTime)
        {
            if (HasTitle(titleId))
            {
                RemoveTitle(titleId);
            }

            SMDTitleUnitData unit = new SMDTitleUnitData()
            {
                Id = titleId,
                ExpireTime = expireTime,
                GetTime = ServerHelper.GetServerTime(),
            };
            m_Data.Titles.Add(unit);
            MarkDirty();
            return true;
        }

        /// <summary>
        /// Updates an existing title in place, keeping its position, with the new ExpireTime and
        /// GetTime; otherwise appends a new entry.
        /// </summary>
        public void AddGuildBattleTitle(int titleId, Int64 expiretime)
        {
            bool isHas = false;
            for (int i = 0; i < m_Data.Titles.Count; i++)
            {
                var tempTitle = m_Data.Titles[i];
                if (tempTitle.Id == titleId)
                {
                    tempTitle.ExpireTime = expiretime;
                    tempTitle.GetTime = ServerHelper.GetServerTime();
                    isHas = true;
                    break;
                }
            }

            if (!isHas)
            {
                SMDTitleUnitData unit = new SMDTitleUnitData();
                unit.Id = titleId;
                unit.ExpireTime = expiretime;
                unit.GetTime = ServerHelper.GetServerTime();
                m_Data.Titles.Add(unit);
                MarkDirty();
            }
        }
        #endregion

        #region 阵法
        /// <summary>
        /// Linear search by id. Returns the stored entry, or null when it is absent.
        /// </summary>
        public SMDZhenFa GetZhenFaData(int nId)
        {
            for (int i = 0; i < m_Data.ZhenFaData.Count; i++)
            {
                if (m_Data.ZhenFaData[i].Id == nId)
                {
                    return m_Data.ZhenFaData[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Adds an entry at level 1 with 0 exp only when the id is new. An existing entry keeps its
        /// level and exp.
        /// </summary>
        public void SetNewZhenFa(int nId)
        {
            for (int i = 0; i < m_Data.ZhenFaData.Count; i++)
            {
                if (m_Data.ZhenFaData[i].Id == nId)
                {
                    return;
                }
            }

            var temp = new SMDZhenFa();
            temp.Id = nId;
            temp.Level = 1;
            temp.Exp = 0;
            m_Data.ZhenFaData.Add(temp);

            MarkDirty();
        }

        /// <summary>
        /// Returns 0 for an unknown id. Since SetNewZhenFa starts entries at level 1, a 0 here
        /// marks an absent entry.
        /// </summary>
        public int GetZhenFaLevel(int nId)
        {
            for (int i = 0; i < m_Data.ZhenFaData.Count; i++)
            {
                if (m_Data.ZhenFaData[i].Id == nId)
                {
                    return m_Data.ZhenFaData[i].Level;
                }
            }

            return 0;
        }

        /// <summary>
        /// Updates every matching entry and does nothing for an id that SetNewZhenFa has not added.
        /// </summary>
        public void SetZhenFaLevel(int nId, int nLevel)
        {
            for (int i = 0; i < m_Data.ZhenFaData.Count; i++)
            {
                if (m_Data.ZhenFaData[i].Id == nId)
                {
                    m_Data.ZhenFaData[i].Level = nLevel;
                    MarkDirty();
                }
            }
        }

        /// <summary>
        /// Returns 0 both for an unknown id and for a freshly added entry, since SetNewZhenFa
        /// starts Exp at 0.
        /// </summary>
        public int GetZhenFaExp(int nId)
        {
            for (int i = 0; i < m_Data.ZhenFaData.Count; i++)
            {
                if (m_Data.ZhenFaData[i].Id == nId)
                {
                    return m_Data.ZhenFaData[i].Exp;
                }
            }

            return 0;
        }

        public void SetZhenFaExp(int nId, int nExp)
        {
            for (int i = 0; i < m_Data.ZhenFaData.Count; i++)
            {
                if (m_Data.ZhenFaData[i].Id == nId)
                {
                    m_Data.ZhenFaData[i].Exp = nExp;
                    MarkDirty();
                }
            }
        }

        public void FillZhenFaData(GC_UserBaseData vMsg)
        {
            vMsg.ZhenFaData.AddRange(m_Data.ZhenFaData);
        }
        #endregion

        #region 女武神宠物
        public void FillZhuHunPartData(GC_UserBaseData vMsg)
        {
        }
        #endregion

        #region 舰队系统
        public List<SMDTeamShipUnit> GetTeamShipData()
        {
            return m_Data.TeamShipData;
        }

        /// <summary>
        /// Grants or extends a ship. An existing entry with a negative ExpireTime is left as it is.
        /// Otherwise a negative nDuration makes the entry permanent, and a non-negative one is
        /// added to its current deadline. A new id gets -1, or server time plus nDuration. For
        /// example, time 1,000 and duration 500 give 1,500, and a later call with 200 moves it to
        /// 1,700.
        /// </summary>
        public void SetTeamShip(int nId, Int64 nDuration)
        {
            for (int i = 0; i < m_Data.TeamShipData.Count; i++)
            {
                if (m_Data.TeamShipData[i].TeamShipId == nId)
                {
                    if (m_Data.TeamShipData[i].ExpireTime < 0)
                    {
                        return;
                    }
                    if (nDuration < 0)
                    {
                        m_Data.TeamShipData[i].ExpireTime = -1;
                    }
                    else
                    {
                        m_Data.TeamShipData[i].ExpireTime += nDuration;
                    }
                    return;
                }
            }

            SMDTeamShipUnit TempUnit = new SMDTeamShipUnit();
            TempUnit.TeamShipId = nId;
            if (nDuration < 0)
            {
                TempUnit.ExpireTime = -1;
            }
            else
            {
                TempUnit.ExpireTime = nDuration + ServerHelper.GetServerTime();
            }
            m_Data.TeamShipData.Add(TempUnit);
            MarkImmediateSave();
        }

        /// <summary>
        /// Returns 0 when the ship is absent, -1 for a permanent ship, and otherwise the absolute
        /// deadline.
        /// </summary>
        public Int64 GetTeamShipExpireTime(int nId)
        {
            Int64 ExpireTime = 0;
            for (int i = 0; i < m_Data.TeamShipData.Count; i++)
            {
                if (m_Data.TeamShipData[i].TeamShipId == nId)
                {
                    ExpireTime = m_Data.TeamShipData[i].ExpireTime;
                    break;
                }
            }
            return ExpireTime;
        }

        public SMDTeamShipUnit GetTeamShipUnit(int nId)
        {
            for (int i = 0; i < m_Data.TeamShipData.Count; i++)
            {
                if (m_Data.TeamShipData[i].TeamShipId == nId)
                {
                    return m_Data.TeamShipData[i];
                }
            }

            return null;
        }

        public void HeartBeatTeamShip()
        {
            // Walks backwards so RemoveAt doesn't skip entries. Entries at -1 are kept, and any
            // other entry whose deadline is before server time is dropped.
            for (int i = m_Data.TeamShipData.Count - 1; i >= 0; i--)
            {
                SMDTeamShipUnit TempUnit = m_Data.TeamShipData[i];
                if (TempUnit.ExpireTime == -1)
                {
                    continue;
                }
                if (TempUnit.ExpireTime < ServerHelper.GetServerTime())
                {
                    m_Data.TeamShipData.RemoveAt(i);
                }
            }
        }

        public void FillTeamShipData(GC_UserBaseData vMsg)
        {
            vMsg.TeamShipData.AddRange(m_Data.TeamShipData);
        }
        #endregion

        #region 血脉系统

        /// <summary>
        /// Resets BloodData to a new instance at level 0 and exp 0 with an empty mix list.
        /// </summary>
        public void InitBloodData()
        {
            m_Data.BloodData = new SMDBloodData();
            m_Data.BloodData.Level = 0;
            m_Data.BloodData.Exp = 0;
            m_Data.BloodData.BloodMixList.Clear();
        }

        public Int32 BloodLevel
        {
            get { return m_Data.BloodData.Level; }
            set
            {
                m_Data.BloodData.Level = value;
                MarkImmediateSave();
            }
        }

        public Int32 BloodExp
        {
            get { return m_Data.BloodData.Exp; }
            set
            {
                m_Data.BloodData.Exp = value;
                MarkImmediateSave();
            }
        }

        public SMDBloodMixUnit GetBloodMixById(Int32 nId)
        {
            for (int i = 0; i < m_Data.BloodData.BloodMixList.Count; i++)
            {
                if (m_Data.BloodData.BloodMixList[i].Id == nId)
                {
                    return m_Data.BloodData.BloodMixList[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Checks GetBloodMixById first, so this method never adds a second entry for an id. A new
        /// mix starts at level 1.
        /// </summary>
        public void AddNewBloodMix(Int32 nId)
        {
            SMDBloodMixUnit pStoreData = GetBloodMixById(nId);
            if (null != pStoreData)
            {
                return;
            }
            pStoreData = new SMDBloodMixUnit();
            pStoreData.Id = nId;
            pStoreData.Level = 1;
            m_Data.BloodData.BloodMixList.Add(pStoreData);
            MarkDirty();
        }

        public List<SMDBloodMixUnit> BloodMixList
        {
            get { return m_Data.BloodData.BloodMixList; }
        }

        public void FillBloodData(GC_UserBaseData vMsg)
        {
            vMsg.BloodData = m_Data.BloodData;
        }

        #endregion
        public Int64 CopyScenePass
        {
            get { return m_Data.CopyScenePass; }
            set
            {
                m_Data.CopyScenePass = value;
                MarkImmediateSave();
            }
        }

        #region 形象系统

        /// <summary>
        /// Resets AvatarData: no units, avatar shown, and -1 for the selected model, weapon and
        /// hair ids. AvatarLevel starts at 1 and AvatarExp at 0.
        /// </summary>
        public void InitAvatarData()
        {
            m_Data.AvatarData = new SMDAvatarData();
            m_Data.AvatarData.AvatarUnits.Clear();
            m_Data.AvatarData.IsShowAvatar = true;
            m_Data.AvatarData.SelectModelId = -1;
            m_Data.AvatarData.SelectWeaponId = -1;
            m_Data.AvatarData.SelectHairId = -1;

            m_Data.AvatarData.AvatarLevel = 1;
            m_Data.AvatarData.AvatarExp = 0;
        }

        /// <summary>
        /// Avatar level and exp writes call MarkDirty, whereas the pet and blood setters call
        /// MarkImmediateSave.
        /// </summary>
        public Int32 AvatarLevel
        {
            get { return m_Data.AvatarData.AvatarLevel; }
            set
            {
                m_Data.AvatarData.AvatarLevel = value;
                MarkDirty();
            }
        }

        public Int32 AvatarExp
        {
            get { return m_Data.AvatarData.AvatarExp; }
            set
            {
                m_Data.AvatarData.AvatarExp = value;
                MarkDirty();
            }
        }

        public void SelectClothAvatar(int nId)
        {
            m_Data.AvatarData.SelectModelId = nId;
            MarkDirty();
        }

        public int GetClothAvatarId()
        {
            return m_Data.AvatarData.SelectModelId;
        }

        public void SelectHairAvatar(int nId)
        {
            m_Data.AvatarData.SelectHairId = nId;
            MarkDirty();
        }

        public int GetHairAvatarId()
        {
            return m_Data.AvatarData.SelectHairId;
        }

        public int GetWeaponAvatarId()
        {
            return m_Data.AvatarData.SelectWeaponId;
        }

        public void SelectWeaponAvatar(int nId)
        {
            m_Data.AvatarData.SelectWeaponId = nId;
            MarkDirty();
        }

        public void FillAvatarData(GC_UserBaseData vMsg)
        {
            vMsg.AvatarData = m_Data.AvatarData;
        }

        public void SetAvatarVisable(bool bIsShow)
        {
            m_Data.AvatarData.IsShowAvatar = bIsShow;
            MarkDirty();
        }

        /// <summary>
        /// Adds an avatar or extends one already owned. For an owned id, a positive ExpireTime is
        /// extended by lExpireTime, or made permanent when lExpireTime is negative. A permanent
        /// owned unit is returned unchanged. A new unit gets an absolute deadline or -1, a starting
        /// level from Tab_FittingBase and default part colours from Tab_PlayerSkinBase before it is
        /// appended.
        /// </summary>
        public SMDAvatarUnit AddAvatarUnit(Int32 nId, Int64 lExpireTime)
        {
            #region 已经拥有
            for (int i = 0; i < m_Data.AvatarData.AvatarUnits.Count; i++)
            {
                if (m_Data.AvatarData.AvatarUnits[i].Id == nId)
                {
                    if (m_Data.AvatarData.AvatarUnits[i].ExpireTime > 0)
                    {
                        if (lExpireTime < 0)
                        {
                            m_Data.AvatarData.AvatarUnits[i].ExpireTime = -1;
                        }
                        else
                        {
                            // Here lExpireTime acts as a duration added to the stored deadline,
                            // while a new unit adds it to the current server time.
                            m_Data.AvatarData.AvatarUnits[i].ExpireTime += lExpireTime;
                        }
                    }
                    return m_Data.AvatarData.AvatarUnits[i];
                }
            }
            #endregion

            SMDAvatarUnit avatardata = new SMDAvatarUnit();
            avatardata.Id = nId;

            //设置到期时间
            if (lExpireTime == -1)
            {
                avatardata.ExpireTime = -1;
            }
            else
            {
                avatardata.ExpireTime = lExpireTime + ServerHelper.GetServerTime();
            }

            //设置等级
            var avatarKeyUnit = DataInstance<Tab_FittingBase>.Instance.GetDataById(nId);
            if (null != avatarKeyUnit)
            {
                // LevelUpId is the table LevelID times 100; for example, LevelID 3 gives 300. With
                // no Tab_FittingBase row, the three level fields keep their defaults.
                avatardata.LevelUpId = avatarKeyUnit.LevelID * 100;
                avatardata.SmallLevel = 1;
                avatardata.SmallTotalLevel = 1;
            }

            //设置颜色
            var avatarUnit = DataInstance<Tab_PlayerSkinBase>.Instance.GetDataById(nId);
            if (null != avatarUnit)
            {
                // PartsNumber bounds the walk over PartColorIDList. A -1 entry, or an id missing
                // from Tab_PlayerSkinPart, adds no part unit.
                for (int i = 0; i < avatarUnit.PartsNumber; i++)
                {
                    int partId = avatarUnit.PartColorIDList[i];
                    if (partId == -1)
                        continue;

                    Tab_PlayerSkinPart partUnit = DataInstance<Tab_PlayerSkinPart>.Instance.GetDataById(partId);
                    if (null == partUnit)
                        continue;

                    SMDAvatarPartUnit avatarPartUnit = new SMDAvatarPartUnit();
                    avatarPartUnit.AvatarId = nId;
                    avatarPartUnit.PartId = partId;
                    avatarPartUnit.SelectIndex = 0;

                    // Each part gets exactly three colour slots. Slot 0 holds the part's
                    // DefaultColor and, when Tab_PlayerSkinColor has that row, its RGB value.
                    // Slots 1 and 2 get ColorId -1 and colour 0.
                    for (int j = 0; j < 3; j++)
                    {
                        SMDAvatarPartColor avatarPartColor = new SMDAvatarPartColor();
                        if (j == 0)
                        {
                            //设置默认色
                            avatarPartColor.ColorId = partUnit.DefaultColor;
                            var colorUnit = DataInstance<Tab_PlayerSkinColor>.Instance.GetDataById(avatarPartColor.ColorId);
                            if (null != colorUnit)
                            {
                                avatarPartColor.Color = colorUnit.RGB;
                            }
                        }
                        else
                        {
                            avatarPartColor.ColorId = -1;
                            avatarPartColor.Color = 0;
                        }

                        avatarPartUnit.Colors.Add(avatarPartColor);
                    }

                    avatardata.AvatarPartUnit.Add(avatarPartUnit);
                }
            }

            m_Data.AvatarData.AvatarUnits.Add(avatardata);

            MarkDirty();
            return avatardata;
        }

        public SMDAvatarData GetAvatarData()
        {
            return m_Data.AvatarData;
        }

        public SMDAvatarUnit GetAvatarUnit(Int32 nId)
        {
            for (int i = 0; i < m_Data.AvatarData.AvatarUnits.Count; i++)
            {
                if (m_Data.AvatarData.AvatarUnits[i].Id == nId)
                {
                    return m_Data.AvatarData.AvatarUnits[i];
                }
            }
            return null;
        }

        /// <summary>
        /// 获取默认外套形象
        /// </summary>
        /// <returns></returns>
        public SMDAvatarUnit GetDefaultClothAvatar()
        {
            return GetDefaultAvatar(EAvatarType.CLOTHING);
        }

        /// <summary>
        /// 获取默认武器形象
        /// </summary>
        /// <returns></returns>
        public SMDAvatarUnit GetDefaultWeaponAvatar()
        {
            return GetDefaultAvatar(EAvatarType.NONE);
        }

        /// <summary>
        /// 获取默认头发形象
        /// </summary>
        /// <returns></returns>
        public SMDAvatarUnit GetDefaultHairAvatar()
        {
            return GetDefaultAvatar(EAvatarType.HAIR);
        }

        /// <summary>
        /// Returns the first owned unit whose Tab_PlayerSkinBase row has an EquipType equal to the
        /// given type. Null entries and ids with no row are skipped, and null is returned when
        /// nothing matches.
        /// </summary>
        private SMDAvatarUnit GetDefaultAvatar(EAvatarType eAvatarType)
        {
            for (int i = 0; i < m_Data.AvatarData.AvatarUnits.Count; i++)
            {
                SMDAvatarUnit avatarData = m_Data.AvatarData.AvatarUnits[i];
                if (null != avatarData)
                {
                    var pData = DataInstance<Tab_PlayerSkinBase>.Instance.GetDataById(avatarData.Id);
                    if (null != pData && pData.EquipType == (int)eAvatarType)
                        return avatarData;
                }
            }
            return null;
        }
        #endregion
    }

}
