/*
 * Keeps one player's friend data in fixed-size lists inside m_Data: 100 friend units, 10
 * other-friend units, 20 send-item records and 20 recent contacts. A Guid of -1 marks a free slot.
 * The constructor pre-fills every slot, so the other methods can index by position and search by
 * Guid without adding or removing list entries. Lookups return the stored objects, so callers edit
 * them in place. Several writers call MarkDirty after a change.
 */
using System;

namespace Shark
{
    public class SHMFriendData : ShmUnit<SMDFriend>
    {
        /// <summary>
        /// Allocates the data object and six group counters, then pre-fills the slots that the
        /// index-based methods rely on.
        /// </summary>
        public SHMFriendData()
        {
            m_Data = new SMDFriend();
            m_Data.FriendCount = new byte[6];
            InitFriendList();
        }

        /// <summary>
        /// The counts here (100, 10, 20, 20) match the loop bounds and range checks used throughout
        /// the class, so changing one means changing both.
        /// </summary>
        private void InitFriendList()
        {
            for (int i = 0; i < 100; i++)
            {
                SMDFriendUnit stFriendUnit = new SMDFriendUnit();
                stFriendUnit.Member = new SMDFriendMember();
                stFriendUnit.Member.Guid = -1L;
                m_Data.Friends.Add(stFriendUnit);
            }

            for (int i = 0; i < 10; i++)
            {
                SMDOtherFriendUnit stOtherFriendUnit = new SMDOtherFriendUnit();
                stOtherFriendUnit.OtherFriendMember = new SMDFriendMember();
                stOtherFriendUnit.Guid = -1L;
                m_Data.OtherFirendGuid.Add(stOtherFriendUnit);
            }

            for (int i = 0; i < 20; i++)
            {
                SMDFriendSendItemRecord stRecord = new SMDFriendSendItemRecord();
                stRecord.Guid = -1L;
                stRecord.SendCount = 0;
                stRecord.SendDay = 0;
                m_Data.SendItemRecord.Add(stRecord);
            }

            for (int i = 0; i < 20; i++)
            {
                SMDFriendMember stFriendMember = new SMDFriendMember();
                stFriendMember.Guid = -1L;
                m_Data.Recents.Add(stFriendMember);
            }
        }

        /// <summary>
        /// Refreshes an existing entry with the same Guid in place. Otherwise it fills the first
        /// free slot. When all 20 slots hold other Guids, the call does nothing and does not call
        /// MarkDirty.
        /// </summary>
        public void AddRecent(SMDFriendMember vRecentMember)
        {
            for (int i = 0; i < 20; i++)
            {
                SMDFriendMember RecentMember = m_Data.Recents[i];
                if (RecentMember.Guid == vRecentMember.Guid)
                {
                    FillFriendMember(RecentMember, vRecentMember);
                    return;
                }
            }

            for (int i = 0; i < 20; i++)
            {
                SMDFriendMember stRecentMember = m_Data.Recents[i];
                if (stRecentMember.Guid == -1L)
                {
                    FillFriendMember(stRecentMember, vRecentMember);
                    return;
                }
            }
        }

        /// <summary>
        /// Copies the listed fields from the source into the existing destination object, so
        /// references held elsewhere to the destination see the new values.
        /// </summary>
        public void FillFriendMember(SMDFriendMember vDestMember, SMDFriendMember vSrcMember)
        {
            vDestMember.Guid = vSrcMember.Guid;
            vDestMember.Level = vSrcMember.Level;
            vDestMember.Menpai = vSrcMember.Menpai;
            vDestMember.Name = vSrcMember.Name;
            vDestMember.GuildId = vSrcMember.GuildId;
            vDestMember.ObjId = vSrcMember.ObjId;
            vDestMember.Portrait = vSrcMember.Portrait;
            vDestMember.isOnline = vSrcMember.isOnline;
            vDestMember.CombatValue = vSrcMember.CombatValue;
            vDestMember.ReamlLevel = vSrcMember.ReamlLevel;
            vDestMember.Guildname = vSrcMember.Guildname;
            vDestMember.Sex = vSrcMember.Sex;
            MarkDirty();
        }

        /// <summary>
        /// Every slot with a matching Guid is reset, because the loop does not stop at the first
        /// hit. MarkDirty runs once per match and not at all when nothing matches.
        /// </summary>
        public void DelRecent(long lGuid)
        {
            for (int i = 0; i < 20; i++)
            {
                SMDFriendMember stRecentMember = m_Data.Recents[i];
                if (stRecentMember.Guid == lGuid)
                {
                    stRecentMember.Guid = -1L;
                    stRecentMember.GuildId = -1L;
                    stRecentMember.Level = 0;
                    stRecentMember.Menpai = -1;
                    stRecentMember.Name = string.Empty;
                    stRecentMember.ObjId = -1;
                    stRecentMember.Portrait = -1;
                    stRecentMember.isOnline = false;
                    stRecentMember.CombatValue = -1L;
                    stRecentMember.ReamlLevel = -1;
                    stRecentMember.Guildname = string.Empty;
                    MarkDirty();
                }
            }
        }

        /// <summary>
        /// Passing -1 returns true whenever any recent slot is free.
        /// </summary>
        public bool IsRecent(long lGuid)
        {
            for (int i = 0; i < 20; i++)
            {
                SMDFriendMember stRecentMember = m_Data.Recents[i];
                if (stRecentMember.Guid == lGuid)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the stored object, or null when no slot matches; passing -1 yields the first
        /// free slot.
        /// </summary>
        public SMDFriendMember GetRecent(long lGuid)
        {
            for (int i = 0; i < 20; i++)
            {
                SMDFriendMember stRecent = m_Data.Recents[i];
                if (stRecent.Guid == lGuid)
                {
                    return stRecent;
                }
            }
            return null;
        }

        /// <summary>
        /// Matches on the nested member's Guid rather than the unit's own Guid, which IsOtherFriend
        /// and DelOtherFriend use.
        /// </summary>
        public SMDFriendMember GetOtherFriendMember(long lGuid)
        {
            for (int i = 0; i < 10; i++)
            {
                SMDOtherFriendUnit stFriendMember = m_Data.OtherFirendGuid[i];
                if (stFriendMember.OtherFriendMember.Guid == lGuid)
                {
                    return stFriendMember.OtherFriendMember;
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces the whole unit reference at that position; an index outside 0..99 is ignored.
        /// </summary>
        public void SetFirendUnit(int nIndex, SMDFriendUnit vFriendUnit)
        {
            if (nIndex < 0 || nIndex >= 100)
            {
                return;
            }

            m_Data.Friends[nIndex] = vFriendUnit;
            MarkDirty();
        }

        /// <summary>
        /// Picks the last free slot seen; if none is free, it overwrites the slot with the smallest
        /// Time. The Guid is not checked against existing entries, so the same Guid can end up in
        /// two slots. MarkDirty runs even when nothing is written.
        /// </summary>
        public void AddOtherFriend(long lGuid, SMDFriendMember vMember)
        {
            int nEmptyIndex = -1;

            long lTime = -1;
            int nOldstIndex = -1;

            for (int i = 0; i < 10; i++)
            {
                SMDOtherFriendUnit stUnit = m_Data.OtherFirendGuid[i];
                if (stUnit.Guid == -1L)
                {
                    nEmptyIndex = i;
                }

                // -1 is the "no candidate yet" marker. For example, times 5, 3, 8 select index 1.
                // A slot whose Time is itself -1 is replaced as candidate by the next slot.
                if (lTime == -1)
                {
                    lTime = stUnit.Time;
                    nOldstIndex = i;
                }
                else
                {
                    if (stUnit.Time < lTime)
                    {
                        lTime = stUnit.Time;
                        nOldstIndex = i;
                    }
                }
            }

            if (nEmptyIndex == -1)
            {
                nEmptyIndex = nOldstIndex;
            }

            if (nEmptyIndex >= 0 && nEmptyIndex < 10)
            {
                m_Data.OtherFirendGuid[nEmptyIndex].Guid = lGuid;
                // The stamp records when the slot was last written, and the oldest-slot search
                // above reads it back.
                m_Data.OtherFirendGuid[nEmptyIndex].Time = ServerHelper.GetServerTime();
                m_Data.OtherFirendGuid[nEmptyIndex].OtherFriendMember = vMember;
            }
            MarkDirty();
        }

        /// <summary>
        /// Clears all matching slots and gives each a fresh member object; Time is left as it was.
        /// </summary>
        public void DelOtherFriend(long lGuid)
        {
            for (int i = 0; i < 10; ++i)
            {
                if (m_Data.OtherFirendGuid[i].Guid == lGuid)
                {
                    m_Data.OtherFirendGuid[i].Guid = -1L;
                    m_Data.OtherFirendGuid[i].OtherFriendMember = new SMDFriendMember();
                }
            }
            MarkDirty();
        }

        public bool IsOtherFriend(long lGuid)
        {
            for (int i = 0; i < 10; ++i)
            {
                if (m_Data.OtherFirendGuid[i].Guid == lGuid)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first free record itself, or null when all 20 are taken. The caller is
        /// expected to fill in its Guid.
        /// </summary>
        public SMDFriendSendItemRecord GetSendItemRecordEmpty()
        {
            for (int i = 0; i < 20; i++)
            {
                SMDFriendSendItemRecord stRecord = m_Data.SendItemRecord[i];
                if (stRecord.Guid == -1L)
                {
                    return stRecord;
                }
            }
            return null;
        }

        public SMDFriendSendItemRecord GetSendItemRecord(long lGuid)
        {
            for (int i = 0; i < 20; i++)
            {
                SMDFriendSendItemRecord stRecord = m_Data.SendItemRecord[i];
                if (stRecord.Guid == lGuid)
                {
                    return stRecord;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null rather than throwing for an index outside 0..19.
        /// </summary>
        public SMDFriendSendItemRecord GetSendItemRecord(int nIndex)
        {
            if (nIndex >= 0 && nIndex < 20)
            {
                return m_Data.SendItemRecord[nIndex];
            }
            return null;
        }

        /// <summary>
        /// Builds a day key from local machine time as two-digit year, month and day. For example,
        /// year 25, month 11, day 9 gives 25*10000+11*100+9 = 251109. Any record whose SendDay
        /// differs, including free ones with SendDay 0, is reset.
        /// </summary>
        public void ResetSendItemRecord()
        {
            int nCurDayValue = DateTime.Now.Year % 100 * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
            for (int i = 0; i < 20; i++)
            {
                SMDFriendSendItemRecord stRecord = m_Data.SendItemRecord[i];
                if (stRecord.SendDay != nCurDayValue)
                {
                    stRecord.Guid = -1L;
                    stRecord.SendCount = 0;
                    stRecord.SendDay = 0;
                }
            }
        }

        public void ModifyFriendType(int nIndex, EFriendType friendType)
        {
            if (nIndex < 0 || nIndex >= 100)
            {
                return;
            }
            m_Data.Friends[nIndex].Type = (int)friendType;
        }

        public void UpdateFriendInfo(int nIndex, SMDFriendMember vFriendMember)
        {
            if (nIndex < 0 || nIndex >= 100)
            {
                return;
            }
            m_Data.Friends[nIndex].Member = vFriendMember;
        }

        public void ModifyFriendGroup(int nIndex, int nGroup)
        {
            if (nIndex < 0 || nIndex >= 100)
            {
                return;
            }
            m_Data.Friends[nIndex].Group = nGroup;
        }

        /// <summary>
        /// Adds nPoint to the current value rather than replacing it, so a negative argument lowers
        /// the points.
        /// </summary>
        public void ModifyFriendPoint(int nIndex, int nPoint)
        {
            if (nIndex < 0 || nIndex >= 100)
            {
                return;
            }
            m_Data.Friends[nIndex].FriendPoint += nPoint;
        }

        /// <summary>
        /// FriendCount is a byte array of length 6. Out-of-range groups are ignored, and in an
        /// unchecked context 255 wraps to 0.
        /// </summary>
        public void IncFriendGroupCount(EFriendGroup nGroup)
        {
            if ((int)nGroup >= 0 && (int)nGroup < 6)
            {
                m_Data.FriendCount[(int)nGroup]++;
            }
        }

        /// <summary>
        /// In an unchecked context, decrementing 0 wraps to 255.
        /// </summary>
        public void DecFriendGroupCount(EFriendGroup nGroup)
        {
            if ((int)nGroup >= 0 && (int)nGroup < 6)
            {
                m_Data.FriendCount[(int)nGroup]--;
            }
        }

        /// <summary>
        /// Resets the slot in place instead of removing it, so the list keeps 100 entries and other
        /// indexes stay valid.
        /// </summary>
        public void DelFriend(int nIndex)
        {
            if (nIndex >= 0 && nIndex < 100)
            {
                CleanUp(m_Data.Friends[nIndex]);
            }
        }

        /// <summary>
        /// Requires Member to be non-null. Setting Guid to -1 is what returns the slot to the free
        /// state.
        /// </summary>
        public void CleanUp(SMDFriendUnit friendUnit)
        {
            friendUnit.FriendPoint = 0;
            friendUnit.Type = 0;
            friendUnit.Group = 0;
            friendUnit.Member.Level = 0;
            friendUnit.Member.GuildId = -1L;
            friendUnit.Member.Menpai = -1;
            friendUnit.Member.Name = string.Empty;
            friendUnit.Member.Guid = -1L;
            friendUnit.Member.Portrait = -1;
            friendUnit.Member.ObjId = -1;
            friendUnit.Member.CombatValue = -1L;
            friendUnit.Member.ReamlLevel = -1;
        }
    }
}
