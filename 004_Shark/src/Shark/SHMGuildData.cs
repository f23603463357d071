/*
 * Wraps one guild's SMDGuildData record, held in m_Data, and applies the guild rules to it in
 * place: creation defaults, member and group bookkeeping, contribution, announcements, warehouse
 * logs and chief succession. Several values are cached counters rather than computed on read,
 * namely MemberCount, each group's MemberCount, CombatValue and OnlineMemberCount, so callers that
 * change the Members or GroupMembers lists must run the matching Refresh method afterwards. A
 * member appears both in Members and in the GroupMembers list of the group named by its GroupId,
 * and the group methods keep these two views in step. For succession, CheckZongZhuChange picks a
 * replacement chief and SystemChangeZongZhu applies it and notifies the guild. When no successor
 * can be chosen, NeedChangeZongZhu is raised instead, which blocks further checks until a change
 * goes through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreLib;
namespace Shark
{
    public class SHMGuildData : ShmUnit<SMDGuildData>
    {
        /// <summary>
        /// Creates an empty record; GuildInit fills it when a new guild is founded.
        /// </summary>
        public SHMGuildData()
        {
            m_Data = new SMDGuildData();
        }

        /// <summary>
        /// Wraps an existing record and clears the pending-succession flag, so loaded guilds start
        /// with normal chief checks enabled.
        /// </summary>
        public SHMGuildData(SMDGuildData data)
        {
            m_Data = data;
            NeedChangeZongZhu = false;
        }


        /// <summary>
        /// Set when the guild has no chief, or when no active member could take over. While it is
        /// true, ChangeGuildZongZhu and CheckZongZhuChange return early. SystemChangeZongZhu clears
        /// it.
        /// </summary>
        public bool NeedChangeZongZhu
        {
            get;
            set;
        }

        //在GuildServer初始化SMDGuildData时用到,仅赋一些初始值
        public void GuildInit(long GuildId,string GuildName,string GuildDesc,SMDGuildMember MemberData,SMDKingAvatarData KingAvatarData)
        {
            // Fills every field for a brand new guild whose only member is the creator, who
            // becomes both creator and chief.
            m_Data.Guid = GuildId;
            m_Data.Name = GuildName;
            m_Data.Desc = GuildDesc;
            m_Data.Weixing = null;
            m_Data.CreatorId = MemberData.CharGuid;
            m_Data.CreatorName = MemberData.CharName;
            // Stored times use server time multiplied by 10000; the activity checks below divide
            // LastLoginTime by 10000 to return to the GetServerTime scale.
            m_Data.CreateTime = ServerHelper.GetServerTime() * 10000;
            m_Data.Level = 1;
            m_Data.MemberCount = 1;
            // Level-1 limits (member cap here, dividend cap below) come from row 1 of
            // Tab_GuildBase, matching the Level set above.
            m_Data.MaxMemberCount = DataInstance<Tab_GuildBase>.Instance.GetDataById(1).RoleMax;
            m_Data.ChiefGuid = MemberData.CharGuid;
            m_Data.ChiefName = m_Data.CreatorName;
            m_Data.Members.Add(MemberData);
            m_Data.CityId = -1;
            m_Data.IsAutoAccept = true;
            m_Data.OnlineMemberCount = 1;
            // Builds the 11 groups, with GroupGuid equal to their index from 0 to 10. Group 0
            // holds ungrouped members, and the range checks in ChangeGroupIdByPlayerIndex and the
            // loop in RefreshGroupMemberCount depend on exactly this count.
            for (int i = 0; i < 11; i++)
            {
                SMDGuildGroup Group = new SMDGuildGroup();
                Group.GroupGuid = i;
                Group.ManagerId = -1;
                Group.ManagerName = null;
                Group.MemberCount = 0;
                Group.GroupProposers.Clear();
                m_Data.Groups.Add(Group);
            }
            // The creator starts in group 0; the recount then sets group 0's MemberCount to 1 and
            // the rest to 0.
            m_Data.Groups[0].GroupMembers.Add(MemberData);
            RefreshGroupMemberCount();
            m_Data.Capital = 0;
            m_Data.Dividend = 0;
            m_Data.MaxDividend = DataInstance<Tab_GuildBase>.Instance.GetDataById(1).Dividend;
            m_Data.Prosperity = 0;
            //帮派阵法 start
            m_Data.FormationLevel = 1;
            m_Data.FormationExp = 0;
            m_Data.FormationResearchTime = -1;
            //帮派阵法 end
            m_Data.Dinner = 0;
            //存储仓库 Start
            m_Data.GuildWarehouseSize = 150;
            //帮派仓库
            m_Data.GuildWarehouse = new SMDGuildWarehouse();
            //存储仓库 End

            //帮派BOSS相关 Start
            m_Data.GuildBossCount = 0;
            // The boss id is drawn with RandomHelper.Range over 0 and the length of RoleBaseIDList
            // in boss row 1. If that row is missing, GuildBossId keeps whatever value the record
            // already had.
            Tab_GuildBoss TmpTab = DataInstance<Tab_GuildBoss>.Instance.GetDataById(1);
            if (TmpTab != null)
            {
                m_Data.GuildBossId = RandomHelper.Instance.Range(0, TmpTab.RoleBaseIDList.Count);
            }
            m_Data.GuildBossItem = 0;
            m_Data.GuildBossState = 1;
            //帮派BOSS相关 End

            m_Data.CombatValue = MemberData.CombatValue;

            //帮战展示角色数据结构， Start
            m_Data.GuildBattleShowCharGuid = MemberData.CharGuid;
            // The display avatar is the supplied king avatar data, stamped with this guild's id,
            // name and description.
            m_Data.GuildBattleShowAvatarData = KingAvatarData;
            m_Data.GuildBattleShowAvatarData.GuildId = GuildId;
            m_Data.GuildBattleShowAvatarData.GuildDesc = GuildDesc;
            m_Data.GuildBattleShowAvatarData.GuildName = GuildName;
            m_Data.GuildBattleShowAvatarData.Sex = KingAvatarData.Sex;
            //帮战展示角色数据结构， End

        }

        public SMDGuildData GetSMDGuildData()
        {
            return m_Data;
        }

        public long GetGuildId()
        {
            return m_Data.Guid;
        }

        public string GetGuildName()
        {
            return m_Data.Name;
        }

        public string GetGuildDesc()
        {
            return m_Data.Desc;
        }

        public int GetGuildLevel()
        {
            return m_Data.Level;
        }

        /// <summary>
        /// Changes the level only when Tab_GuildBase has a row for it, and takes the new member cap
        /// from that same row; an unknown level leaves both untouched.
        /// </summary>
        public void SetGuildLevel(int Level)
        {
            Tab_GuildBase FGuildbase = DataInstance<Tab_GuildBase>.Instance.GetDataById(Level);
            if (null != FGuildbase)
            {
                m_Data.Level = Level;
                m_Data.MaxMemberCount = FGuildbase.RoleMax;
            }
        }

        //帮派BOSS相关 Start
        public int  GetGuildBossCount()
        {
            return m_Data.GuildBossCount;
        }

        public void SetGuildBossCount(int BossCount)
        {
            m_Data.GuildBossCount = BossCount;
        }

        public int GetGuildBossId()
        {
            return m_Data.GuildBossId;
        }

        public void SetGuildBossId(int Id)
        {
            m_Data.GuildBossId = Id;
        }

        public int GetGuildBossItemCount()
        {
            return m_Data.GuildBossItem;
        }

        public void SetGuildBossItemCount(int ItemCount)
        {
            m_Data.GuildBossItem = ItemCount;
        }

        public int GetGuildBossState()
        {
            return m_Data.GuildBossState;
        }

        public void SetGuildBossState(int State)
        {
            m_Data.GuildBossState = State;
        }
        //帮派BOSS相关 End

        public int GetGuildDinner()
        {
            return m_Data.Dinner;
        }

        public void SetGuildDinner(int dinner)
        {
            m_Data.Dinner = dinner;
        }

        public int GetGuildMemberCount()
        {
            return m_Data.MemberCount;
        }

        public int GetGuildMaxMemberCount()
        {
            return m_Data.MaxMemberCount;
        }

        /// <summary>
        /// Returns the stored list itself, so callers that add or remove entries change guild state
        /// directly and must refresh the cached counts afterwards.
        /// </summary>
        public List<SMDGuildMember> GetGuildMembers()
        {
            return m_Data.Members;
        }

        public List<SMDGuildGroup> GetGuildGroups()
        {
            return m_Data.Groups;
        }

        public List<SMDGuildProposer> GetGuildProposers()
        {
            return m_Data.Proposers;
        }
        public List<SMDOpenTemporaryIncantationUI> GetTemporaryIncantationUI()
        {
            return m_Data.TemporaryIncantationList;
        }
        /// <summary>
        /// Matches entries by RequestItemId and RequestPlayerId together; other fields of the
        /// argument are ignored.
        /// </summary>
        public bool CanDelTemporaryIncantationUI(SMDOpenTemporaryIncantationUI vTemporaryIncantation)
        {
            for (int i = 0; i < m_Data.TemporaryIncantationList.Count; i++)
            {
                if (m_Data.TemporaryIncantationList[i].RequestItemId == vTemporaryIncantation.RequestItemId
                   && m_Data.TemporaryIncantationList[i].RequestPlayerId == vTemporaryIncantation.RequestPlayerId)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Removes stored entries that have the same RequestItemId and RequestPlayerId pair as the
        /// argument.
        /// </summary>
        public void DelTemporaryIncantationUI(SMDOpenTemporaryIncantationUI vTemporaryIncantation)
        {
            for (int i = 0; i < m_Data.TemporaryIncantationList.Count; i++)
            {
                if (m_Data.TemporaryIncantationList[i].RequestItemId == vTemporaryIncantation.RequestItemId
                   && m_Data.TemporaryIncantationList[i].RequestPlayerId == vTemporaryIncantation.RequestPlayerId)
                {
                    m_Data.TemporaryIncantationList.Remove(m_Data.TemporaryIncantationList[i]);
                }
            }
        }
        /// <summary>
        /// The accepter gets NowRequestNum incremented, and the sender gets both donation counters
        /// incremented. When both ids are the same member, all three counters rise in one pass.
        /// </summary>
        public void UpdateGuildMembers(long lAccepterId, long lSenderId)
        {
            for (int i = 0; i < m_Data.Members.Count; i++)
            {
                if (m_Data.Members[i].CharGuid == lAccepterId)
                {
                    m_Data.Members[i].NowRequestNum += 1;
                }
                if(m_Data.Members[i].CharGuid == lSenderId )
                {
                    m_Data.Members[i].NowDonationNum += 1;
                    m_Data.Members[i].AllDonationNum += 1;
                }
            }
        }

        public bool GetGuildAutoAccept()
        {
            return m_Data.IsAutoAccept;
        }

        public List<SMDGuildAnnouncement> GetGuildAnnouncement()
        {
            return m_Data.Announcement;
        }

        /// <summary>
        /// Appends a guild event record; the time is taken as given, so callers pass the scaled
        /// server time.
        /// </summary>
        public void AddNewAnnouncement(int EventType, string NameOne, string NameTwo, long Time, string Reason, string Content)
        {
            SMDGuildAnnouncement NewAnnouncement = new SMDGuildAnnouncement();
            NewAnnouncement.EventType = EventType;
            NewAnnouncement.MemberNameOne = NameOne;
            NewAnnouncement.MemberNameTwo = NameTwo;
            NewAnnouncement.Time = Time;
            NewAnnouncement.Reason = Reason;
            NewAnnouncement.Content = Content;
            // Once the log holds 20 entries, the oldest entry at index 0 is dropped before the new
            // one is appended, so the count stays at 20.
            if (20 == m_Data.Announcement.Count)
            {
                m_Data.Announcement.RemoveAt(0);
            }
            m_Data.Announcement.Add(NewAnnouncement);
        }

        public int GetGroupIdByPlayerIndex(int index)
        {
            return m_Data.Members[index].GroupId;
        }

        /// <summary>
        /// Moves the member at Members[index] from OldGroupId to NewGroupId and adjusts its
        /// position and the group managers. Both group ids must lie in 0 to 10, otherwise nothing
        /// happens; index is not checked.
        /// </summary>
        public void ChangeGroupIdByPlayerIndex(int index, int OldGroupId, int NewGroupId)
        {
            SMDGuildMember GuildMember = m_Data.Members[index];
            if ((OldGroupId < 0 || OldGroupId >= 11)
                || (NewGroupId < 0 || NewGroupId >= 11))
            {
                return;
            }
            // The scan is bounded by the cached MemberCount of the old group, so it must match
            // GroupMembers.Count. If the member is not found in the old group, nothing changes.
            for (int i = 0; i < m_Data.Groups[OldGroupId].MemberCount; i++)
            {
                if (m_Data.Groups[OldGroupId].GroupMembers[i].CharGuid == GuildMember.CharGuid)
                {
                    // A leader who moves out leaves the old group without a manager, since
                    // ManagerId -1 with a null name marks a group that has no leader.
                    if ((int)GuildPosition.eGuildPositionGroupLeader == GuildMember.GuildPosition)    //如果玩家是分组长
                    {
                        m_Data.Groups[OldGroupId].ManagerId = -1;    //清除原分组组长数据
                        m_Data.Groups[OldGroupId].ManagerName = null; 
                    }

                    // The member's new position depends on the target group. Group 0 gives no
                    // position. An empty group makes the mover its leader and manager. Any other
                    // group makes the mover a normal member. For example, moving into group 3
                    // while it has 0 members makes the mover group 3's leader.
                    if (NewGroupId == 0) //未分组
                    {
                        m_Data.Members[index].GuildPosition = (int)GuildPosition.eGuildPositionNone;
                    }
                    else if (m_Data.Groups[NewGroupId].MemberCount == 0)    //如果改分组里暂时没有成员，则默认将分组中的第一个成员设为分组长
                    {
                        m_Data.Members[index].GuildPosition = (int)GuildPosition.eGuildPositionGroupLeader;
                        m_Data.Groups[NewGroupId].ManagerId = GuildMember.CharGuid;
                        m_Data.Groups[NewGroupId].ManagerName = GuildMember.CharName;
                    }
                    else
                    {
                        m_Data.Members[index].GuildPosition = (int)GuildPosition.eGuildPositionNormal;
                    }

                    // The member is added to the new group before it is removed from the old one,
                    // and both cached counts are adjusted by hand here instead of through
                    // RefreshGroupMemberCount.
                    m_Data.Members[index].GroupId = NewGroupId;
                    m_Data.Groups[NewGroupId].GroupMembers.Add(m_Data.Members[index]);
                    m_Data.Groups[NewGroupId].MemberCount++;

                    //Remove in old group
                    m_Data.Groups[OldGroupId].GroupMembers.RemoveAt(i);
                    m_Data.Groups[OldGroupId].MemberCount--;
                    break;
                }
            }
        }

        /// <summary>
        /// Resets every group's cached MemberCount from its list length. Only the first 11 groups
        /// are touched, which assumes GuildInit's layout.
        /// </summary>
        public void RefreshGroupMemberCount()
        {
            for (int i = 0; i < 11; i++)
            {
                m_Data.Groups[i].MemberCount = m_Data.Groups[i].GroupMembers.Count;
            }
        }

        /// <summary>
        /// Returns the member's position inside that group's GroupMembers list, or -1 if absent.
        /// GroupId is used as an index without a range check.
        /// </summary>
        public int GetGroupMemberIndexByPlayerId(int GroupId, long PlayerId)
        {
            for (int i = 0; i < m_Data.Groups[GroupId].GroupMembers.Count; i++)
            {
                if (m_Data.Groups[GroupId].GroupMembers[i].CharGuid == PlayerId)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Only the chief and vice positions are looked up. Any other position, or a position
        /// nobody holds, returns 0, and the first matching member wins.
        /// </summary>
        public long GetPlayerIdByGuildPosition(int GuildPosition)
        {
            for (int i = 0; i < m_Data.Members.Count; i++)
            {
                if (GuildPosition == (int)Shark.GuildPosition.eGuildPositionChief &&
                    m_Data.Members[i].GuildPosition == (int)Shark.GuildPosition.eGuildPositionChief)
                {
                    return m_Data.Members[i].CharGuid;
                }
                else if (GuildPosition == (int)Shark.GuildPosition.eGuildPositionViceGroupLeader &&
                    m_Data.Members[i].GuildPosition == (int)Shark.GuildPosition.eGuildPositionViceGroupLeader)
                {
                    return m_Data.Members[i].CharGuid;
                }
            }

            return 0;
        }

        public int GetGuildPositionByPlayerIndex(int index)
        {
            return m_Data.Members[index].GuildPosition;
        }

        public void SetGuildPositionByPlayerIndex(int PlayerIndex, int NewPosition)
        {
            m_Data.Members[PlayerIndex].GuildPosition = NewPosition;
        }

        /// <summary>
        /// Copies the guid and name of the first member holding the chief position into the guild
        /// header. If no member is chief, the old header values stay.
        /// </summary>
        public void RefreshGuildBaseData()
        {
            for (int i = 0; i < m_Data.Members.Count; i++)
            {
                if (m_Data.Members[i].GuildPosition == (int)GuildPosition.eGuildPositionChief)
                {
                    m_Data.ChiefGuid = m_Data.Members[i].CharGuid;
                    m_Data.ChiefName = m_Data.Members[i].CharName;
                    break;
                }
            }
        }

        /// <summary>
        /// Returns true only when every member is offline and last logged in at least 604800000
        /// server-time units ago. One recent or online member keeps the guild alive, and an empty
        /// member list returns true.
        /// </summary>
        public bool CheckDissolve()
        {
            for (int i = 0; i < m_Data.Members.Count; i++)
            {
                SMDGuildMember Member = m_Data.Members[i];
                if (Member.IsOnline ||
                    ServerHelper.GetServerTime() - (Member.LastLoginTime / 10000) < 604800000L)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Lets the current chief request a handover. It fails if a succession is already pending
        /// or if charGuid is not the chief. Otherwise it runs the succession with the inactivity
        /// test skipped. It returns true even when no successor is found and the flag is raised
        /// instead.
        /// </summary>
        public bool ChangeGuildZongZhu(long charGuid)
        {
            if(NeedChangeZongZhu)
                return false;
            
            SMDGuildMember zongzhu = null;
            for (int i = 0; i < m_Data.Members.Count; i++)
            {
                if (m_Data.Members[i].GuildPosition == (int)GuildPosition.eGuildPositionChief)
                {
                    zongzhu = m_Data.Members[i];
                    break;
                }
            }

            if (zongzhu == null || zongzhu.CharGuid != charGuid)
                return false;

            CheckZongZhuChange(false);
            return true;
        }

        /// <summary>
        /// Chooses a new chief when the current one is inactive. IsCheck false, as used by
        /// ChangeGuildZongZhu, skips the chief's own activity test. The candidate order is the
        /// first vice leader if active, then the active non-chief member with the highest
        /// TotalContribute, and otherwise the pending flag is set.
        /// </summary>
        public void CheckZongZhuChange(bool IsCheck = true)
        {
            if (NeedChangeZongZhu)
                return;

            SMDGuildMember Zongzhu = null;
            for (int i = 0; i < m_Data.Members.Count; i++)
            {
                if (m_Data.Members[i].GuildPosition == (int)GuildPosition.eGuildPositionChief)
                {
                    Zongzhu = m_Data.Members[i];
                    break;
                }
            }
            // A guild with no chief cannot be repaired here; it is flagged so that a later step
            // can promote an online member.
            if (null == Zongzhu)
            {
                LogSystem.Guild.Warn("Guild: {0} has no zong zhu. Ready to replaced by first online membe", m_Data.Name);
                NeedChangeZongZhu = true;
                return;
            }
            if (IsCheck)
            {
                // Here "active" means online, or a last login fewer than 259200000 server-time
                // units ago after LastLoginTime is divided by 10000; the same test is used for
                // every candidate below.
                if (Zongzhu.IsOnline ||
                ServerHelper.GetServerTime() - (Zongzhu.LastLoginTime / 10000) < 259200000L)
                {
                    return;
                }
            }

            SMDGuildMember FuZongZhu = null;
            for (int i = 0; i < m_Data.Members.Count; i++)
            {
                if (m_Data.Members[i].GuildPosition == (int)GuildPosition.eGuildPositionViceGroupLeader)
                {
                    FuZongZhu = m_Data.Members[i];
                    break;
                }
            }

            // Only the first member holding the vice position is considered; an inactive vice
            // leader drops the choice to the contribution ranking.
            if (FuZongZhu != null)
            {
                if (FuZongZhu.IsOnline ||
                ServerHelper.GetServerTime() - (FuZongZhu.LastLoginTime / 10000) < 259200000L)
                {
                    SystemChangeZongZhu(Zongzhu, FuZongZhu);
                    LogSystem.Guild.Debug("guild name: {0}, zongzhu: {1}, {2} has offline too long, replaced by fuzongzhu: {3}, {4}"
                    , GetGuildName(), Zongzhu.CharGuid, Zongzhu.CharName, FuZongZhu.CharGuid, FuZongZhu.CharName);
                    return;
                }
            }

            SMDGuildMember MostBangGongMember = null;
            // Starting at -1 lets a member with 0 contribution still be chosen. The strict
            // comparison keeps the earlier member on ties. For example, with active members C at
            // 50 and D at 80, D is chosen; with both at 80, C is chosen.
            int TotalBangGongMax = -1;
            for (int i = 0; i < m_Data.Members.Count; i++)
            {
                SMDGuildMember Member = m_Data.Members[i];
                if (Member.CharGuid == Zongzhu.CharGuid)
                    continue;
                if (Member.IsOnline || 
                    ServerHelper.GetServerTime() - (Member.LastLoginTime / 10000) < 259200000L)
                {
                    if (Member.TotalContribute > TotalBangGongMax)
                    {
                        TotalBangGongMax = Member.TotalContribute;
                        MostBangGongMember = Member;
                    }
                }
            }
            if (MostBangGongMember != null)
            {
                SystemChangeZongZhu(Zongzhu, MostBangGongMember);
                LogSystem.Guild.Debug("guild name: {0}, zongzhu: {1}, {2} has offline too long, replaced by mostbangGongMember: {3}, {4}, banggong is {5}"
                , GetGuildName(), Zongzhu.CharGuid, Zongzhu.CharName, MostBangGongMember.CharGuid, MostBangGongMember.CharName, MostBangGongMember.TotalContribute);
            }
            else
            {
                LogSystem.Guild.Debug("guild name: {0}, zongzhu: {1}, {2} has offline too long, ready to replaced by first online member"
                    , GetGuildName(), Zongzhu.CharGuid, Zongzhu.CharName);
                NeedChangeZongZhu = true;
            }
        }

        public void FixGuildLeaderTemp()
        {
            SMDGuildMember zongzhu = null;
            SMDGuildMember FuZongZhu = null;
            for (int i = 0; i < m_Data.Members.Count; i++)
            {
                if (m_Data.Members[i].GuildPosition == (int)GuildPosition.eGuildPositionChief)
                {
                    zongzhu = m_Data.Members[i];
                    break;
                }
            }
            
            for (int i = 0; i < m_Data.Members.Count; i++)
            {
                if (m_Data.Members[i].CharGuid == 5641321483234967553L)
                {
                    FuZongZhu = m_Data.Members[i];
                    break;
                }
            }
            
            if(FuZongZhu != null && FuZongZhu.GuildPosition != (int)GuildPosition.eGuildPositionChief)
            {
                zongzhu.GuildPosition = (int)GuildPosition.eGuildPositionNormal;
                FuZongZhu.GuildPosition = (int)GuildPosition.eGuildPositionChief;
                m_Data.ChiefGuid = FuZongZhu.CharGuid;
                m_Data.ChiefName = FuZongZhu.CharName;
            }
        }

        /// <summary>
        /// Applies a chief change and announces it. A null newZongZhu does nothing. A null
        /// preZongZhu is resolved to the current chief. A change to the same guid is a no-op. The
        /// old chief drops to a normal member, and the header fields follow the new one.
        /// </summary>
        public void SystemChangeZongZhu(SMDGuildMember preZongZhu, SMDGuildMember newZongZhu)
        {
            if (null == newZongZhu)
                return;
            if (null == preZongZhu)
            {
                for (int i = 0; i < m_Data.Members.Count; i++)
                {
                    if (m_Data.Members[i].GuildPosition == (int)GuildPosition.eGuildPositionChief)
                    {
                        preZongZhu = m_Data.Members[i];
                        break;
                    }
                }
            }
            if (null != preZongZhu)
            {
                if (preZongZhu.CharGuid == newZongZhu.CharGuid)
                    return;
                preZongZhu.GuildPosition = (int)GuildPosition.eGuildPositionNormal;
            }

            newZongZhu.GuildPosition = (int)GuildPosition.eGuildPositionChief;
            m_Data.ChiefGuid = newZongZhu.CharGuid;
            m_Data.ChiefName = newZongZhu.CharName;
            // With no previous chief, the notices name "System" and use id 0 for the
            // previous-chief link.
            string PreChiefName = null == preZongZhu ? "System" : preZongZhu.CharName;
            long PreChiefId = null == preZongZhu ? 0 : preZongZhu.CharGuid;
            AddNewAnnouncement((int)GuildRecordEvent.eGuildRecord_SystemSetZongZhu, PreChiefName, newZongZhu.CharName,
                ServerHelper.GetServerTime() * 10000, null, null);
            // The guild channel message carries two player-info links, previous chief first, built
            // from the same name and id values used in the text.
            List<UrlData> playerInfoUrlData;
            var preZongZhuInfoUrlData = ChatOperator.CreateUrlData(PreChiefName, EChatUrlType.PlayerInfo, null, new string[] { PreChiefId.ToString() });
            var curZongZhuInfoUrlData = ChatOperator.CreateUrlData(newZongZhu.CharName, EChatUrlType.PlayerInfo, null, new string[] { newZongZhu.CharGuid.ToString() });
            playerInfoUrlData = new List<UrlData>() { preZongZhuInfoUrlData, curZongZhuInfoUrlData };

            ChatOperator.SendChatChannalMsgTask(ServerHelper.GetServerTipsStr("#{1620001}", PreChiefName,
               newZongZhu.CharName), EChannalType.ECHANNELTYPE_GUILD, playerInfoUrlData, -1, -1, m_Data.Guid);

            // The flag is cleared only after the roles and notices are updated, which re-enables
            // CheckZongZhuChange and ChangeGuildZongZhu.
            NeedChangeZongZhu = false;

            // Every member, including the new chief, is mailed using Mail row 600, whose content
            // is formatted with the previous and new chief names. If that row is missing, no mail
            // is sent.
            for (int i = 0; i < m_Data.Members.Count; ++i)
            {
                var member = m_Data.Members[i];
                var tabMailInfo = DataInstance<Tab_Mail>.Instance.GetDataById(600);
                if (tabMailInfo != null)
                    MailOperator.SendMailByData(member.CharGuid, tabMailInfo.Title,
                        string.Format(tabMailInfo.Content, PreChiefName, newZongZhu.CharName));
            }
            // Queues an offline record that sets the new chief's stored position, so a player who
            // is not online also receives the change.
            GuildOfflineRecord FInOfflineRecord = new GuildOfflineRecord();
            FInOfflineRecord.GuildPosition = (int)GuildPosition.eGuildPositionChief;
            RefreshOfflineRecordTask FTask = new RefreshOfflineRecordTask();
            FTask.lUserGuid = newZongZhu.CharGuid;
            FTask.record = FInOfflineRecord;
            FTask.type = (int)RecordType.eRecordType_Announcement;
            FTask.Commit();

            //Notify new ZongZhu
            GuildMsg FGuildMsg = new GuildMsg();
            FGuildMsg.GuildId = GetGuildId();
            FGuildMsg.GuildName = null;
            FGuildMsg.GuildDesc = "";
            FGuildMsg.GuildPosition = (int)GuildPosition.eGuildPositionChief;
            FGuildMsg.GuildSceneInstId = -1;
            FGuildMsg.GuildAlert = new SMDGuildAlert();

            FGuildMsg.SenderGuid = -1;
            FGuildMsg.ReceiverGuid =newZongZhu.CharGuid;
            FGuildMsg.SendTime = ServerHelper.GetServerTime() * 10000;

            FGuildMsg.EventType = (int)GuildEventDef.NOTIFY_GUILD_INFO;
            FGuildMsg.DataType = (int)GuildDataType.REFRESH_GUILD_INFO;
            SendGuildMsgToUserTask SendTask = new SendGuildMsgToUserTask();
            SendTask.GuildMsg = FGuildMsg;
            TransportToUserTask TransportTask = new TransportToUserTask();
            Guid64 gid = default(Guid64);
            gid.m_lGuid = newZongZhu.CharGuid;
            TransportTask.m_Guid = gid;
            TransportTask.m_Task = SendTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.GATE, TransportTask);
        }

        /// <summary>
        /// Returns to group 0 a member that sits in a numbered group but lacks a position allowed
        /// to be there, and clears that group's manager if the member was its manager. The outer
        /// break limits this to the first such member per call, after which all group counts are
        /// recomputed.
        /// </summary>
        public void RefreshGuildGroupData()
        {
            for (int i = 0; i < m_Data.Members.Count; i++)
            {
                if ((GuildPosition.eGuildPositionGroupLeader > (GuildPosition)m_Data.Members[i].GuildPosition
                && m_Data.Members[i].GroupId > 0)
                || ((int)GuildPosition.eGuildPositionNone == m_Data.Members[i].GuildPosition
                && m_Data.Members[i].GroupId > 0))    //如果玩家的帮派身份没有分组权限并且该玩家的分组号不属于GuildGroup.0
                {
                    for (int j = 0; j < m_Data.Groups[m_Data.Members[i].GroupId].GroupMembers.Count; j++)
                    {
                        if (m_Data.Members[i].CharGuid == m_Data.Groups[m_Data.Members[i].GroupId].GroupMembers[j].CharGuid)
                        {
                            //如果 该玩家本身是组长，需要把这个组的组长属性置为-1和null，因为GuildGroup中没有该玩家以移除的GuildMember
                            if (m_Data.Groups[m_Data.Members[i].GroupId].ManagerId == m_Data.Members[i].CharGuid)
                            {
                                m_Data.Groups[m_Data.Members[i].GroupId].ManagerId = -1;
                                m_Data.Groups[m_Data.Members[i].GroupId].ManagerName = null;
                            }

                            m_Data.Groups[m_Data.Members[i].GroupId].GroupMembers.RemoveAt(j);
                            break;
                        }
                    }

                    m_Data.Members[i].GroupId = 0;
                    m_Data.Groups[0].GroupMembers.Add(m_Data.Members[i]);
                    break;
                }
            }

            RefreshGroupMemberCount();
        }

        /// <summary>
        /// Resyncs the cached member count from the list and then recomputes combat value, so both
        /// stay consistent after any member change.
        /// </summary>
        public void RefreshGuildMemberCount()
        {
            m_Data.MemberCount = m_Data.Members.Count;
            //refresh gulid combat value
            RefreshGuildCombatValue();
        }

        /// <summary>
        /// Guild combat value is the plain sum of members' CombatValue, rebuilt from zero each
        /// time.
        /// </summary>
        public void RefreshGuildCombatValue()
        {
            m_Data.CombatValue = 0;
            for (int i = 0; i < m_Data.Members.Count; i++)
            {
                m_Data.CombatValue += m_Data.Members[i].CombatValue;
            }
        }

        /// <summary>
        /// Counts members with IsOnline set and overwrites the cached online count.
        /// </summary>
        public void RefreshGuildOnlineMemberCount()
        {
            int OnLineMemberCount = 0;
            for (int i = 0; i < m_Data.Members.Count; i++)
            {
                if (m_Data.Members[i].IsOnline)
                {
                    ++OnLineMemberCount;
                }
            }

            m_Data.OnlineMemberCount = OnLineMemberCount;
        }
		
		/// <summary>
		/// Adds offset to the member's current contribution; only positive offsets also raise the
		/// lifetime total, so spending never lowers TotalContribute. The loop bound is the cached
		/// MemberCount, which must match Members.Count.
		/// </summary>
		public void SetGuildMemberContribute(long PlayerId, int offset)
        {
            for (int i = 0; i < m_Data.MemberCount; i++)
            {
                if (m_Data.Members[i].CharGuid == PlayerId)
                {
                    m_Data.Members[i].CurContribute += offset;
                    if (offset > 0)
                    {
                        m_Data.Members[i].TotalContribute += offset;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Returns 0 both for an unknown player and for a member whose contribution is zero.
        /// </summary>
        public int GetGuildMemberCurrentContribute(long PlayerId)
        {
            for (int i = 0; i < m_Data.MemberCount; i++)
            {
                if (m_Data.Members[i].CharGuid == PlayerId)
                {
                    return m_Data.Members[i].CurContribute;
                }
            }
            return 0;
        }

        public int GetGuildMemberTotalContribute(long PlayerId)
        {
            for (int i = 0; i < m_Data.MemberCount; i++)
            {
                if (m_Data.Members[i].CharGuid == PlayerId)
                {
                    return m_Data.Members[i].TotalContribute;
                }
            }
            return 0;
        }

        /// <summary>
        /// Adds a member straight into the guild and group 0, then resyncs member count, combat
        /// value and group counts.
        /// </summary>
        public void AddVirtualMember(SMDGuildMember VirtualMember)
        {
            m_Data.Members.Add(VirtualMember);
            RefreshGuildMemberCount();
            m_Data.Groups[0].GroupMembers.Add(VirtualMember);
            RefreshGroupMemberCount();
        }

        /// <summary>
        /// Adds Offset to the stored online count instead of replacing it, so callers pass a change
        /// such as +1 or -1.
        /// </summary>
        public void SetOnlineMemberCount(int Offset)
        {
            m_Data.OnlineMemberCount = m_Data.OnlineMemberCount + Offset;
        }

        public void SetDesc(string Desc)
        {
            m_Data.Desc = Desc;
        }

        public void SetWeixing(string Wx)
        {
            m_Data.Weixing = Wx;
        }

        public void SetName(string Name)
        {
            m_Data.Name = Name;
        }

        public void SetAutoAccept(bool IsAutoAccept)
        {
            m_Data.IsAutoAccept = IsAutoAccept;
        }

        /// <summary>
        /// Builds a fresh alert: the member alert is set when any guild application exists, and the
        /// group alert lists each group index from 1 upward that has applications. Group 0 is never
        /// reported.
        /// </summary>
        public SMDGuildAlert GetGuildAlert()
        {
            SMDGuildAlert GuildAlert = new SMDGuildAlert();
            GuildAlert.MemberAlert = m_Data.Proposers.Any();
            GuildAlert.GroupAlert = false;
            GuildAlert.GroupList.Clear();
            for (int i = 1; i < m_Data.Groups.Count; i++)
            {
                if (m_Data.Groups[i].GroupProposers.Any())
                {
                    GuildAlert.GroupAlert = true;
                    GuildAlert.GroupList.Add(i);
                }
            }
            return GuildAlert;
        }

        public int GetGuildSceneInstId()
        {
            return m_Data.SceneInstId;
        }

        public void SetGuildSceneInstId(int GuildSceneInstId)
        {
            m_Data.SceneInstId = GuildSceneInstId;
        }

        //获得帮派资金
        public int GetGuildCapital()
        {
            return m_Data.Capital;
        }

        /// <summary>
        /// Clamps capital to between 0 and the GuildMoneyMax of the current level's row. For
        /// example, with a maximum of 1000, a request of 1500 stores 1000 and a request of -5
        /// stores 0. If the row is missing, an error is logged and capital is unchanged.
        /// </summary>
        public void SetGuildCapital(int capital)
        {
            Tab_GuildBase ftabGuildbase = DataInstance<Tab_GuildBase>.Instance.GetDataById(GetGuildLevel());
            if(ftabGuildbase != null)
            {
                capital = capital > ftabGuildbase.GuildMoneyMax ? ftabGuildbase.GuildMoneyMax : capital;
                capital = capital < 0 ? 0 : capital;
                m_Data.Capital = capital;
            }
            else 
            {
                LogSystem.Guild.Error("表Tab_GuildBase中的ID为{0}的字段缺失", GetGuildLevel());
            }
        }

        public int GetGuildDividend()
        {
            return m_Data.Dividend;
        }

        public void SetGuildDividend(int dividend)
        {
            m_Data.Dividend = dividend;
        }

        //帮派阵法 Start
        public int GetGuildFormationLevel()
        {
            return m_Data.FormationLevel;
        }

        public void SetGuildFormationLevel(int level)
        {
            m_Data.FormationLevel = level;
        }

        public int GetGuildFormationExp()
        {
            return m_Data.FormationExp;
        }

        public void SetGuildFormationExp(int exp)
        {
            m_Data.FormationExp = exp;
        }

        public long GetGuildFormationResearchTime()
        {
            return m_Data.FormationResearchTime;
        }

        public void SetGuildFormationResearchTime(long time)
        {
            m_Data.FormationResearchTime = time;
        }
        //帮派阵法 end

        public int GetOnlineMemberCount()
        {
            return m_Data.OnlineMemberCount;
        }

        /// <summary>
        /// Returns the index of the first vice leader as heir. It returns -1 when the guild has
        /// only one member or when nobody holds the vice position.
        /// </summary>
        public int GetInheritorIndex()
        {
            if (m_Data.Members.Count == 1)
            {
                return -1;
            }
            else
            {
                int MaxGuildBangGong = -1;
                for (int i = 0; i < m_Data.Members.Count; i++)
                {
                    if (m_Data.Members[i].GuildPosition == (int)GuildPosition.eGuildPositionViceGroupLeader)
                    {
                        return i;
                    }
                }
                return MaxGuildBangGong;
            }
        }

        #region 仓库
        public SMDGuildWarehouse GetGuildWarehouse()
        {
            return m_Data.GuildWarehouse;
        }
        /// <summary>
        /// Replaces the item's guid with a newly allocated one before storing it, so the caller's
        /// ItemGuid value is not kept. It then logs the deposit as an equipment record of ItemType
        /// 1.
        /// </summary>
        public void AddItemToGuildWarehouse(SMDEquipItem vEquip, string OptName)
        {
            vEquip.ItemGuid = SerialManager.Instance.AllocateItemguid();
            m_Data.GuildWarehouse.EquipItem.Add(vEquip);

            SMDGuildDonationRecord ftempRecord = new SMDGuildDonationRecord();
            ftempRecord.ItemType = 1;
            ftempRecord.EquipItem = vEquip;
            ftempRecord.OptData = ServerHelper.GetServerTime();
            ftempRecord.OptPlayerName = OptName;
            ftempRecord.OptType = (int)GuildWarehouseOptType.eWarehouseOptTake;
            m_Data.GuildWarehouse.GuildDonationRecord.Add(ftempRecord);
            if (m_Data.GuildWarehouse.GuildDonationRecord.Count >= 20)
            {
                m_Data.GuildWarehouse.GuildDonationRecord.RemoveAt(0);
            }
        }

        /// <summary>
        /// Removes the equipment whose guid matches and logs a record unless isAutoDelete is set;
        /// automatic removals are logged in bulk through AddAutoDeleteRecordToGuildWarehouse.
        /// </summary>
        public void DeleteItemToGuildWarehouse(long lEquipId, int OptType, string OptName, int ItemNum = 1, bool isAutoDelete = false)
        {
            for (int i = 0; i < m_Data.GuildWarehouse.EquipItem.Count; ++i)
            {
                // An id of -1 logs a stacked-item record of ItemType 0 with ItemNum and removes no
                // equipment. Because the check sits inside the loop, this happens only when
                // EquipItem has at least one entry.
                if (lEquipId == -1)
                {
                    SMDGuildDonationRecord ftempDeleteStackItemRecord = new SMDGuildDonationRecord();
                    ftempDeleteStackItemRecord.ItemType = 0;
                    ftempDeleteStackItemRecord.OptData = ServerHelper.GetServerTime();
                    ftempDeleteStackItemRecord.OptPlayerName = OptName;
                    ftempDeleteStackItemRecord.OptType = OptType;
                    ftempDeleteStackItemRecord.ItemNum = ItemNum;

                    m_Data.GuildWarehouse.GuildDonationRecord.Add(ftempDeleteStackItemRecord);
                    // The donation log keeps at most 20 entries by dropping the oldest once it
                    // exceeds 20.
                    if (m_Data.GuildWarehouse.GuildDonationRecord.Count > 20)
                    {
                        m_Data.GuildWarehouse.GuildDonationRecord.RemoveAt(0);
                    }
                    return;
                }

                if (m_Data.GuildWarehouse.EquipItem[i].ItemGuid == lEquipId)
                {
                    if (isAutoDelete == false)
                    {
                        SMDGuildDonationRecord ftempDeleteRecord = new SMDGuildDonationRecord();
                        ftempDeleteRecord.ItemType = 1;
                        ftempDeleteRecord.EquipItem = m_Data.GuildWarehouse.EquipItem[i];
                        ftempDeleteRecord.OptData = ServerHelper.GetServerTime();
                        ftempDeleteRecord.OptPlayerName = OptName;
                        ftempDeleteRecord.OptType = OptType;
                        m_Data.GuildWarehouse.GuildDonationRecord.Add(ftempDeleteRecord);
                        if (m_Data.GuildWarehouse.GuildDonationRecord.Count > 20)
                        {
                            m_Data.GuildWarehouse.GuildDonationRecord.RemoveAt(0);
                        }
                    }

                    m_Data.GuildWarehouse.EquipItem.RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary>
        /// Logs one summary entry for an automatic cleanup: ItemType -1 marks it, and the removed
        /// count is stored in OptType with no item and an empty player name.
        /// </summary>
        public void AddAutoDeleteRecordToGuildWarehouse(int count)
        {
            SMDGuildDonationRecord ftempAutoDeleteRecord = new SMDGuildDonationRecord();
            ftempAutoDeleteRecord.ItemType = -1;
            ftempAutoDeleteRecord.EquipItem = null;
            ftempAutoDeleteRecord.OptData = ServerHelper.GetServerTime();
            ftempAutoDeleteRecord.OptPlayerName = "";
            ftempAutoDeleteRecord.OptType = count;

            m_Data.GuildWarehouse.GuildDonationRecord.Add(ftempAutoDeleteRecord);
            if (m_Data.GuildWarehouse.GuildDonationRecord.Count > 20)
            {
                m_Data.GuildWarehouse.GuildDonationRecord.RemoveAt(0);
            }
        }

        public void SetAutoDelete(bool isAutoDelete)
        {
            m_Data.GuildWarehouse.IsAutoDeleteItem = isAutoDelete;
        }

        /// <summary>
        /// Linear search by ItemGuid that returns the stored item itself, or null if no entry
        /// matches.
        /// </summary>
        public SMDEquipItem GetItemByGuidForWarehouse(long lEquipId)
        {
            for (int i = 0; i < m_Data.GuildWarehouse.EquipItem.Count; i++)
            {
                if (m_Data.GuildWarehouse.EquipItem[i].ItemGuid == lEquipId)
                {
                    return m_Data.GuildWarehouse.EquipItem[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Reads and writes the warehouse capacity stored in the record; GuildInit starts it at
        /// 150.
        /// </summary>
        public int GuildWarehouseSize
        {
            get { return m_Data.GuildWarehouseSize; }
            set { m_Data.GuildWarehouseSize = value; }
        }

        public List<SMDGuildLuckyPacket> GetGuildLuckyPacketList()
        {
            return m_Data.GuildLuckyPackets;
        }
        #endregion
    }
}
