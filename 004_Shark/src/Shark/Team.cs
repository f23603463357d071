/*
 * Keeps one pooled three-slot team and its invite and applicant lists, and sends task messages to
 * members as the roster changes. A slot is empty when its character guid is -1, and the code
 * fills, searches and counts slots by that marker. Joining, login, leaving, leader changes and
 * dismissal each update the slot array and then send tasks to players. All sending goes through
 * TransToUser, which wraps a task for one receiver and passes it to the ServiceManager read-write
 * service. BroadCastToMem repeats that for every occupied, online, non-robot slot. A team comes
 * from an ObjectPool and is reset with CleanUp. It needs InitPool before Recycle or DisMiss can
 * return it to the pool.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreLib;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// State of one team slot; CleanUp sets the guid to -1, which every Team method reads as an
    /// empty slot.
    /// </summary>
    public class TeamMember
    {
        public Int64              m_CharGuid;
        public Int32              m_nLevel;
        public Int32              m_nMenPai;
        public String             m_strName;
        public Int32              m_nViplvl;
        public Int32              m_nRealm;
        public Boolean            m_bOnline;
        public SceneID            m_SceneId;
        public Boolean            m_bInTeamShip;
        public Int64              m_nCombatPower;
        public SMDKneadFaceFinalData m_KneadfaceFinalData;
        public int                m_HairId;
        public int                m_Sex;
        public Boolean            m_IsRobot;

        public TeamMember()
        {
            CleanUp();
        }

        /// <summary>
        /// Puts every field back to its empty value so a slot object can be reused in place instead
        /// of being replaced.
        /// </summary>
        public void CleanUp()
        {
            m_CharGuid = -1;
            m_nLevel = 0;
            m_strName = "";
            m_nMenPai = -1;
            m_nViplvl = -1;
            m_nRealm = -1;
            m_nCombatPower = -1;
            m_bOnline = false;
            m_SceneId.SetSceneId(-1, -1);
            m_bInTeamShip = false;
            m_KneadfaceFinalData = null;
            m_HairId = -1;
            m_Sex = -1;
            m_IsRobot = false;
        }
    }

    /// <summary>
    /// Teams are reused through ObjectPool, so CleanUp has to put all roster, applicant and setting
    /// state back before a pooled instance serves a new team.
    /// </summary>
    public class Team : IPoolAllocatedObject<Team>
    {
        /// <summary>
        /// Three slot objects are created once in the constructor and then reused; methods reorder
        /// slots by swapping these references.
        /// </summary>
        private TeamMember[]        m_lstMembers        = null;
        private List<long>          m_lstInvitedMem     = null;
        private List<TeamMemberInfo> m_lstApplicant     = null;

        /// <summary>
        /// Counts slots taken by AddMember and AddRobotMember, so robots count toward IsTeamFull,
        /// unlike GetMemberCount.
        /// </summary>
        private Int32               m_nMemCount         = 0;
        private Int32               m_nTeamId           = -1;
        private Int64               m_lLeaderGuid       = 0;
        /// <summary>
        /// Round-robin cursor into the slot array, used by GenNextAwardUsr and kept in the range 0
        /// to 2 by its modulo.
        /// </summary>
        private Int32               m_nCurAwardIdx      = 0;
        private Int32               m_nTargetId         = -1;
        /// <summary>
        /// Default range for applicant filtering; CleanUpNotMatchApplicant compares it with
        /// applicant level or realm.
        /// </summary>
        private Int32               m_nMinLimit         = 1;
        private Int32               m_nMaxLimit         = 81;
        private Boolean             m_bAutoMatch        = false;
        private Int32               m_nTeamShip         = (int)TEAMSHIP_NEED.NO_NEED;
        private Int32               m_nGuYunCount       = 0;

        private ObjectPool<Team>    m_Pool;

        public int MemCount
        {
            get { return m_nMemCount; }
        }

        public Int64 LeaderGuid
        {
            get { return m_lLeaderGuid; }
            set { m_lLeaderGuid = value; }
        }

        public Int32 TeamId
        {
            get { return m_nTeamId; }
            set { m_nTeamId = value; }
        }

        public Int32 TargetId
        {
            get { return m_nTargetId; }
            set { m_nTargetId = value; }
        }

        public Int32 MinLimit
        {
            get { return m_nMinLimit; }
            set { m_nMinLimit = value; }
        }

        public Int32 MaxLimit
        {
            get { return m_nMaxLimit; }
            set { m_nMaxLimit = value; }
        }

        public Boolean AutoMatch
        {
            get { return m_bAutoMatch; }
            set { m_bAutoMatch = value; }
        }

        public Int32 TeamShipId
        {
            get
            { return m_nTeamShip; }
            set { m_nTeamShip = value; }
        }

        public Int32 GuYunCount
        {
            get { return m_nGuYunCount; }
            set { m_nGuYunCount = value; }
        }

        public List<TeamMemberInfo> ApplicantList
        {
            get { return m_lstApplicant; }
        }

        /// <summary>
        /// Builds the slot objects before CleanUp, because CleanUp calls CleanUp on each of the
        /// three slots and needs them to exist.
        /// </summary>
        public Team()
        {
            m_lstMembers = new TeamMember[3];
            m_lstInvitedMem = new List<long>();
            m_lstApplicant = new List<TeamMemberInfo>();

            for (int i = 0; i < m_lstMembers.Length; ++i)
            {
                TeamMember pTeamMem = new TeamMember();
                m_lstMembers[i] = pTeamMem;
            }

            CleanUp();
        }

        /// <summary>
        /// Resets team id, count, lists, slots and team settings to the same defaults the field
        /// initialisers use; leader guid is left unchanged here.
        /// </summary>
        public void CleanUp()
        {
            m_nTeamId = -1;

            m_nMemCount = 0;

            m_lstInvitedMem.Clear();
            m_lstApplicant.Clear();

            for (int i = 0; i < 3; ++i)
            {
                m_lstMembers[i].CleanUp();
            }

            m_nTargetId = -1;
            m_nMinLimit = 1;
            m_nMaxLimit = 81;
            m_bAutoMatch = false;
            m_nTeamShip = (int)TEAMSHIP_NEED.NO_NEED;

            m_nGuYunCount = 0;
        }

        public void InitPool(ObjectPool<Team> objPool)
        {
            m_Pool = objPool;
        }

        public Team Downcast()
        {
            return (Team)this;
        }

        /// <summary>
        /// Hands this instance back to the pool saved by InitPool; InitPool must have run first,
        /// and the object must not be used after this call.
        /// </summary>
        public void Recycle()
        {
            m_Pool.Recycle(this);
        }

        #region Member Manage

        /// <summary>
        /// Fills the first empty slot from the given info, marks the member online and bumps the
        /// count. It returns false, and notifies no one, when all three slots are taken.
        /// </summary>
        public bool AddMember(TeamMemberInfo vInfo)
        {
            int nIndex = -1;

            for (int i = 0; i < 3; ++i)
            {
                if (m_lstMembers[i].m_CharGuid == -1)
                {
                    m_nMemCount++;
                    m_lstMembers[i].m_CharGuid = vInfo.UserGuid;
                    m_lstMembers[i].m_nLevel = vInfo.Level;
                    m_lstMembers[i].m_nCombatPower = vInfo.CombatPower;
                    m_lstMembers[i].m_nMenPai = vInfo.MenPai;
                    m_lstMembers[i].m_strName = vInfo.UserName;
                    m_lstMembers[i].m_nViplvl = vInfo.VipLvl;
                    m_lstMembers[i].m_nRealm = vInfo.Realm;
                    m_lstMembers[i].m_SceneId.SetSceneId(vInfo.SceneClassId, vInfo.SceneInstId);
                    m_lstMembers[i].m_bInTeamShip = vInfo.InTeamShip;
                    m_lstMembers[i].m_bOnline = true;
                    m_lstMembers[i].m_KneadfaceFinalData = vInfo.KneadFaceFinalData;
                    m_lstMembers[i].m_HairId = vInfo.HairId;
                    m_lstMembers[i].m_Sex = vInfo.Sex;

                    nIndex = i;

                    break;
                }
            }

            // The full check runs whether or not a slot was taken; once the third member is in,
            // pending applicants are dropped.
            if(IsTeamFull())
            {
                CleanUpApplicantList();
            }
            
            // Only a real insertion triggers the roster send to the newcomer and the new-member
            // broadcast to the others.
            if (nIndex != -1)
            {
                OnMemberJoinTeam(vInfo.UserGuid, false, nIndex);
            }

            return nIndex != -1;
        }

        /// <summary>
        /// Takes a slot the same way as AddMember and sets the robot flag, but keeps the slot's
        /// existing face data when the incoming info has none. Robots get no roster reply.
        /// </summary>
        public void AddRobotMember(TeamMemberInfo vInfo)
        {
            int nIndex = -1;

            for (int i = 0; i < 3; ++i)
            {
                if (m_lstMembers[i].m_CharGuid == -1)
                {
                    m_nMemCount++;
                    m_lstMembers[i].m_CharGuid = vInfo.UserGuid;
                    m_lstMembers[i].m_nLevel = vInfo.Level;
                    m_lstMembers[i].m_nCombatPower = vInfo.CombatPower;
                    m_lstMembers[i].m_nMenPai = vInfo.MenPai;
                    m_lstMembers[i].m_strName = vInfo.UserName;
                    m_lstMembers[i].m_nViplvl = vInfo.VipLvl;
                    m_lstMembers[i].m_nRealm = vInfo.Realm;
                    m_lstMembers[i].m_SceneId.SetSceneId(vInfo.SceneClassId, vInfo.SceneInstId);
                    m_lstMembers[i].m_bInTeamShip = vInfo.InTeamShip;
                    m_lstMembers[i].m_bOnline = true;
                    if(vInfo.KneadFaceFinalData != null)
                    {
                        m_lstMembers[i].m_KneadfaceFinalData = vInfo.KneadFaceFinalData;
                    }
                    m_lstMembers[i].m_HairId = vInfo.HairId;
                    m_lstMembers[i].m_Sex = vInfo.Sex;
                    m_lstMembers[i].m_IsRobot = vInfo.IsRobot;

                    nIndex = i;

                    break;
                }
            }

            if (nIndex==-1)
            { 
               return;
            }

            // Sends the incoming info to every online human member and excludes no one; with no
            // free slot the method returned above and nothing is sent.
            BroadCastToMem(new NewTeamMemTsk{MemInfo = vInfo},-1);
        }

        /// <summary>
        /// Sends the full team state and roster to lUserGuid. Then, for a real join by a
        /// non-leader, tells the other members about that member. On login the roster goes only to
        /// the user and no one else is told.
        /// </summary>
        private void OnMemberJoinTeam(Int64 lUserGuid, Boolean bOnLogin,int nIndex)
        {
            Shark.RetTeamInfoTsk retTask = new RetTeamInfoTsk();

            retTask.m_nTeamId = TeamId;
            retTask.m_lGuidLeader = LeaderGuid;
            retTask.TargetId = TargetId;
            retTask.MinLimit = MinLimit;
            retTask.MaxLimit = MaxLimit;
            retTask.AutoMatch = AutoMatch;
            retTask.TeamShipId = TeamShipId;
            retTask.OnLogin = bOnLogin;

            // 通知自己
            for(int i = 0;i < 3;++i)
            {
                TeamMember mem  = GetMemByIdx(i);
                if(mem != null && mem.m_CharGuid != -1)
                {
                    TeamMemberInfo teamMember = new TeamMemberInfo();
                    teamMember.UserGuid = mem.m_CharGuid;
                    teamMember.Level = mem.m_nLevel;
                    teamMember.CombatPower = mem.m_nCombatPower;
                    teamMember.MenPai = mem.m_nMenPai;
                    teamMember.UserName = mem.m_strName;
                    teamMember.VipLvl = mem.m_nViplvl;
                    teamMember.Realm = mem.m_nRealm;
                    teamMember.SceneClassId = mem.m_SceneId.SceneClassId;
                    teamMember.SceneInstId = mem.m_SceneId.SceneInstId;
                    teamMember.InTeamShip = mem.m_bInTeamShip;
                    teamMember.OnLine = mem.m_bOnline;
                    teamMember.KneadFaceFinalData = mem.m_KneadfaceFinalData;
                    teamMember.HairId = mem.m_HairId;
                    teamMember.Sex = mem.m_Sex;
                    teamMember.IsRobot = mem.m_IsRobot;

                    retTask.m_lstTeamMem.Add(teamMember);

                    if(mem.m_CharGuid == lUserGuid)
                    {
                        nIndex = i;
                    }
                }
            }

            TransToUser(retTask, lUserGuid);
            
            // 通知新队员
            if (!bOnLogin)
            {
                // A leader joining is usually the team's creator, so no new-member broadcast is
                // sent for the leader.
                if (LeaderGuid != lUserGuid)
                {
                    if (nIndex >= 0 && nIndex < m_lstMembers.Length)
                    {
                        TeamMember pTeamMem     = m_lstMembers[nIndex];
                        NewTeamMemTsk newMemTask = new NewTeamMemTsk();

                        newMemTask.MemInfo.UserGuid = pTeamMem.m_CharGuid;
                        newMemTask.MemInfo.UserName = pTeamMem.m_strName;
                        newMemTask.MemInfo.Level = pTeamMem.m_nLevel;
                        newMemTask.MemInfo.CombatPower = pTeamMem.m_nCombatPower;
                        newMemTask.MemInfo.MenPai = pTeamMem.m_nMenPai;
                        newMemTask.MemInfo.VipLvl = pTeamMem.m_nViplvl;
                        newMemTask.MemInfo.Realm = pTeamMem.m_nRealm;
                        newMemTask.MemInfo.SceneClassId = pTeamMem.m_SceneId.SceneClassId;
                        newMemTask.MemInfo.SceneInstId = pTeamMem.m_SceneId.SceneInstId;
                        newMemTask.MemInfo.InTeamShip = pTeamMem.m_bInTeamShip;
                        newMemTask.MemInfo.OnLine = pTeamMem.m_bOnline;
                        newMemTask.MemInfo.KneadFaceFinalData = pTeamMem.m_KneadfaceFinalData;
                        newMemTask.MemInfo.HairId = pTeamMem.m_HairId;
                        newMemTask.OnLogin = false;
                        newMemTask.MemInfo.Sex = pTeamMem.m_Sex;
                        newMemTask.MemInfo.IsRobot = pTeamMem.m_IsRobot;

                        // Excludes the new member, who already received the full roster in retTask
                        // above.
                        BroadCastToMem(newMemTask, lUserGuid);
                    }
                }
            }
        }

        /// <summary>
        /// Marks the matching slot online and resends the team state to that user only, by passing
        /// bOnLogin as true; an unknown guid does nothing.
        /// </summary>
        public void OnMemberLogin(Int64 lUserGuid)
        {
            int nIndex = -1;

            for (int i = 0; i < m_lstMembers.Length; ++i)
            {
                if (m_lstMembers[i].m_CharGuid == lUserGuid)
                {
                    m_lstMembers[i].m_bOnline = true;
                    nIndex = i;
                }
            }

            if (nIndex >= 0)
            {
                OnMemberJoinTeam(lUserGuid, true, nIndex);
            }
        }

        /// <summary>
        /// Empties the first slot with this guid and decrements the count once. An unknown guid
        /// leaves the count unchanged, but SortMember still runs.
        /// </summary>
        public void DelMember(Int64 lGuid)
        {
            for (int i = 0; i < 3; ++i)
            {
                if (m_lstMembers[i].m_CharGuid == lGuid)
                {
                    m_lstMembers[i].CleanUp();
                    m_nMemCount--;
                    break;
                }
            }
            SortMember();
        }

        /// <summary>
        /// Shifts an empty slot toward the end by swapping each later slot down one step. For
        /// example, [A, empty, B] becomes [A, B, empty], and [empty, A, B] becomes [A, B, empty].
        /// </summary>
        private void SortMember()
        {
            for (int i = 0; i < 3; ++i)
            {
                if (m_lstMembers[i].m_CharGuid < 0)
                {
                    for (int pos = i + 1; pos < 3; ++pos)
                    {
                        TeamMember pTempMem = m_lstMembers[pos];
                        m_lstMembers[pos] = m_lstMembers[pos - 1];
                        m_lstMembers[pos - 1] = pTempMem;
                    }
                }
            }
        }

        /// <summary>
        /// Builds one leave task carrying the remaining guid list. It is sent directly to the
        /// leaver, unless that is a robot or the guid is -1, and then broadcast to the members
        /// still in slots.
        /// </summary>
        public void OnMemberLeave(Int64 lUserGuid,Boolean bUserSelfLeave,bool IsRobot = false)
        {
            // 通知自己
            LeaveTeamTsk retTask    = new LeaveTeamTsk();
            retTask.UserGuid        = lUserGuid;
            retTask.UserSelfLeave   = bUserSelfLeave;
            retTask.MemberList.AddRange(GetMemberList());
            
            if (!IsRobot && lUserGuid!=-1)
            { 
                TransToUser(retTask, lUserGuid);
            }
            // 广播
            BroadCastToMem(retTask, -1);
        }

        /// <summary>
        /// Stores the new leader, moves the leader's slot to index 0 by swapping, and compacts the
        /// slots. It then tells every member the new leader and slot order and clears the applicant
        /// list, which was addressed to the old leader.
        /// </summary>
        public void OnLeaderChange(Int64 lLeaderGuid)
        {
            // 改变队长
            m_lLeaderGuid = lLeaderGuid;

            // 同步队长位置到[0]号，便于客户端维护
            for (int i = 0; i < 3; ++i)
            {
                if (m_lstMembers[i].m_CharGuid == m_lLeaderGuid)
                {
                    TeamMember pTempMem = m_lstMembers[0];
                    m_lstMembers[0] = m_lstMembers[i];
                    m_lstMembers[i] = pTempMem;
                    break;
                }
            }
            SortMember();

            LeaderChangeTsk pTask   = new LeaderChangeTsk();
            pTask.LeaderGuid        = m_lLeaderGuid;
            pTask.MemberList.AddRange(GetMemberList());
            BroadCastToMem(pTask, -1);

            CleanUpApplicantList();
        }

        /// <summary>
        /// Returns the guids of occupied slots in their current slot order; clients receive this as
        /// the member ordering.
        /// </summary>
        private List<long> GetMemberList()
        {
            List<long> memberlist = new List<long>();
            for (int i = 0; i < 3; ++i)
            {
                if (m_lstMembers[i].m_CharGuid < 0)
                {
                    continue;
                }

                memberlist.Add(m_lstMembers[i].m_CharGuid);
            }

            return memberlist;
        }

        /// <summary>
        /// 解散队伍
        /// </summary>
        public void DisMiss(Boolean bOnLogOut)
        {
            if (!bOnLogOut)
            {
                DisMissTeamTsk pTask = new DisMissTeamTsk();
                BroadCastToMem(pTask, -1);
            }
            CleanUp();
            Recycle();
        }

        /// <summary>
        /// Applies only the fields the message marks as specified to the slot with this guid;
        /// fields that are not specified keep their stored values.
        /// </summary>
        public void UpdateMemInfo(Int64 lGuid, GC_UpdateTeamMemInfo vInfo)
        {
            for (int i = 0; i < m_lstMembers.Length; ++i)
            {
                if (m_lstMembers[i].m_CharGuid == lGuid)
                {
                    if (vInfo.LevelSpecified) { m_lstMembers[i].m_nLevel = vInfo.Level; }
                    if (vInfo.RealmSpecified) { m_lstMembers[i].m_nRealm = vInfo.Realm; }
                    // Both scene ids must be specified, so a half update never leaves a class id
                    // from one scene with an instance id from another.
                    if (vInfo.SceneClassIdSpecified && vInfo.SceneInstIdSpecified) { m_lstMembers[i].m_SceneId.SetSceneId(vInfo.SceneClassId, vInfo.SceneInstId); }
                    if (vInfo.OnLineSpecified) { m_lstMembers[i].m_bOnline = vInfo.OnLine; }
                    if (vInfo.InTeamShipSpecified) { m_lstMembers[i].m_bInTeamShip = vInfo.InTeamShip; }
                    // Face data has no specified flag, so a null value means "unchanged" rather
                    // than "clear".
                    if (vInfo.KneadFaceFinalData != null) { m_lstMembers[i].m_KneadfaceFinalData = vInfo.KneadFaceFinalData; }
                    if (vInfo.HairIdSpecified) { m_lstMembers[i].m_HairId = vInfo.HairId; }
                    if (vInfo.SexSpecified ) { m_lstMembers[i].m_Sex = vInfo.Sex; }
                    if (vInfo.MenPaiSpecified) { m_lstMembers[i].m_nMenPai = vInfo.MenPai; }
                }
            }
        }

        /// <summary>
        /// Picks the first slot, in slot order, that is occupied, not the current leader, online
        /// and not a robot. Returns -1 when none qualifies, for example when only the leader and
        /// robots remain.
        /// </summary>
        public long GetNewTeamLeader()
        {
            long lResult = -1;

            for (int i = 0; i < m_lstMembers.Length; ++i)
            {
                TeamMember pTeamMem = m_lstMembers[i];
                if (pTeamMem.m_CharGuid < 0)
                {
                    continue;
                }

                if (pTeamMem.m_CharGuid == m_lLeaderGuid)
                {
                    continue;
                }

                if(!pTeamMem.m_bOnline)
                {
                    continue;
                }

                if(pTeamMem.m_IsRobot)
                {
                    continue;
                }

                lResult = pTeamMem.m_CharGuid;
                break;
            }
            return lResult;
        }

        /// <summary>
        /// Swaps the user's slot with the target index. An out-of-range position, an unknown guid
        /// or a user already at that index leaves the order unchanged.
        /// </summary>
        public void OnMemberPosChange(Int64 lUserGuid,Int32 nPosition)
        {
            if (nPosition < 0 || nPosition >= 3)
            {
                return;
            }
            for (int i = 0; i < m_lstMembers.Length; ++i)
            {
                if (m_lstMembers[i].m_CharGuid == lUserGuid)
                {
                    if (i != nPosition)
                    {
                        TeamMember pTempMem = m_lstMembers[i];
                        m_lstMembers[i]  = m_lstMembers[nPosition];
                        m_lstMembers[nPosition]  = pTempMem;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Sends each recipient its own SimpleClone of the task, because TransToUser writes the
        /// receiver guid into the task it is given. lGuidEx names a member to skip; the default -1
        /// matches only empty slots, which are skipped anyway.
        /// </summary>
        public void BroadCastToMem(BaseBrdcstTask vTask, Int64 lGuidEx = -1)
        {
            for (int i = 0; i < 3; ++i)
            {
                TeamMember mem = m_lstMembers[i];
                if (mem.m_CharGuid != -1 && mem.m_CharGuid != lGuidEx && mem.m_bOnline && !mem.m_IsRobot)
                {
                    TransToUser(vTask.SimpleClone(), m_lstMembers[i].m_CharGuid);
                }
            }
        }

        /// <summary>
        /// 发送Task到User
        /// </summary>
        public void TransToUser(BaseTransTask vTask, Int64 lGuid)
        {
            TransportToUserTask trans = new TransportToUserTask();
            trans.m_Guid.m_lGuid = lGuid;
            trans.m_Task = vTask;
            vTask.GuidReceiver.m_lGuid = lGuid;

            ServiceManager.Instance.ReceiveTask(ServiceType.kReadWrite, trans);
        }

        /// <summary>
        /// Returns null for an index outside the slot array instead of throwing.
        /// </summary>
        public TeamMember GetMemByIdx(Int32 nIdx)
        {
            TeamMember teamMem = null;
            if (nIdx >= 0 && nIdx < m_lstMembers.Length)
            {
                teamMem = m_lstMembers[nIdx];
            }
            return teamMem;
        }

        /// <summary>
        /// Returns the internal array itself, so a caller that writes to it changes the team's
        /// slots directly.
        /// </summary>
        public TeamMember[] getAllMember()
        {
            return m_lstMembers;
        }

        public TeamMember GetMemByGuid(Int64 lGuid)
        {
            TeamMember pResult = null;
            for (int i = 0; i < 3; ++i)
            {
                if (m_lstMembers[i].m_CharGuid == lGuid)
                {
                    pResult = m_lstMembers[i];
                    break;
                }
            }
            return pResult;
        }

        /// <summary>
        /// Adds each guid at most once; InviteeDicContain and RemoveInvitedMem work on this same
        /// list.
        /// </summary>
        public void AddInviteMem(Int64 lGuid)
        {
            if (!m_lstInvitedMem.Contains(lGuid))
            {
                m_lstInvitedMem.Add(lGuid);
            }
        }
        public Boolean InviteeDicContain(Int64 lGuid)
        {
            return m_lstInvitedMem.Contains(lGuid);
        }

        public void RemoveInvitedMem(Int64 lGuid)
        {
            m_lstInvitedMem.Remove(lGuid);
        }
        #endregion

        #region Applicant
        /// <summary>
        /// Counts robots too, because m_nMemCount includes slots taken by AddRobotMember.
        /// </summary>
        public Boolean IsTeamFull()
        {
            return m_nMemCount >= 3;
        }

        /// <summary>
        /// Caps pending applications at 20; callers check this before OnRequestJoinTeam adds
        /// another.
        /// </summary>
        public Boolean IsApplicantsFull()
        {
            int limit = 20;
            return m_lstApplicant.Count >= limit;
        }
        /// <summary>
        /// Walks backward so RemoveAt does not shift entries not yet visited, and drops every
        /// applicant whose request time is more than 300000 server-time units old.
        /// </summary>
        public void CheckApplicantTimeOut()
        {
            for (int i = m_lstApplicant.Count - 1; i >= 0; --i)
            {
                if (ServerHelper.GetServerTime() - m_lstApplicant[i].RequestTime > 300000L)
                {
                    m_lstApplicant.RemoveAt(i);
                }
            }
        }

        public void CleanUpApplicantList()
        {
            m_lstApplicant.Clear();
        }
        /// <summary>
        /// Removes applicants outside the team's min–max range and records each removed guid in the
        /// task. The range applies to level when the target's table row is missing or has a
        /// non-negative MinLevelLimit, and to realm otherwise. For example, with range 30–50 by
        /// level, an applicant at level 25 is removed.
        /// </summary>
        public void CleanUpNotMatchApplicant(JoinTeamAutoMatchTsk vTask)
        {
            Tab_TeamPlatform pTab = DataInstance<Tab_TeamPlatform>.Instance.GetDataById(m_nTargetId);

            Boolean bLevel = true;
            if (null != pTab)
            {
                bLevel = pTab.MinLevelLimit >= 0;
            }

            // Iterates backward so RemoveAt during the loop does not skip the entry after a
            // removed one.
            for (int i = m_lstApplicant.Count - 1; i >= 0; --i)
            {
                TeamMemberInfo info = m_lstApplicant[i];

                if (bLevel)
                {
                    if (info.Level < m_nMinLimit || info.Level > m_nMaxLimit)
                    {
                        m_lstApplicant.RemoveAt(i);

                        vTask.DeleteApplicantList.Add(info.UserGuid);
                    }
                }
                else
                {
                    if (info.Realm < m_nMinLimit || info.Realm > m_nMaxLimit)
                    {
                        m_lstApplicant.RemoveAt(i);

                        vTask.DeleteApplicantList.Add(info.UserGuid);
                    }
                }
            }
        }

        /// <summary>
        /// A repeat request from the same guid refreshes the existing entry in place, with new data
        /// and a new request time, so each applicant appears once. A new guid appends the given
        /// object itself.
        /// </summary>
        public void OnRequestJoinTeam(TeamMemberInfo vInfo)
        {
            Boolean bModified = false;
            for (int i = 0; i < m_lstApplicant.Count; ++i)
            {
                TeamMemberInfo info = m_lstApplicant[i];
                if (info.UserGuid == vInfo.UserGuid)
                {
                    info.Level = vInfo.Level;
                    info.Realm = vInfo.Realm;
                    info.UserName = vInfo.UserName;
                    info.RequestTime = ServerHelper.GetServerTime();
                    info.CombatPower = vInfo.CombatPower;
                    info.WingId = vInfo.WingId;
                    info.StarCount = vInfo.StarCount;
                    info.MenPai = vInfo.MenPai;
                    info.VipLvl = vInfo.VipLvl;
                    info.AvatarColorChange = true;

                    info.AvatarColorInfo.Clear();

                    info.AvatarColorInfo.AddRange(vInfo.AvatarColorInfo);
                    info.ModelId = vInfo.ModelId;
                    info.WeaponId = vInfo.WeaponId;
                    info.KneadFaceFinalData = vInfo.KneadFaceFinalData;
                    info.HairId = vInfo.HairId;
                    info.Sex = vInfo.Sex;
                    bModified = true;
                    break;
                }
            }

            if (!bModified)
            {
                m_lstApplicant.Add(vInfo);
            }
            // Stamps the incoming object after the list update; for a new applicant that object is
            // the list entry, so both get the time.
            vInfo.RequestTime = ServerHelper.GetServerTime();
            // In auto-match mode the leader is not sent the applicant; otherwise the leader
            // receives this single applicant.
            if (!m_bAutoMatch) //自动匹配直接入队，不发送申请列表信息
            {
                SyncTeamApplicantInfoTsk pTask = new SyncTeamApplicantInfoTsk();
                pTask.m_lstApplicant.Add(vInfo);
                pTask.AutoMatch = m_bAutoMatch;
                TransToUser(pTask, LeaderGuid);
            }
        }

        public Boolean ContainApplicantLst(Int64 lGuidApplicant)
        {
            for (int i = 0; i < m_lstApplicant.Count; ++i)
            {
                if (m_lstApplicant[i].UserGuid == lGuidApplicant)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes only the first entry with this guid; OnRequestJoinTeam keeps guids unique, so
        /// that is the only one.
        /// </summary>
        public void RemoveApplicant(Int64 lGuidApplicant)
        {
            for (int i = 0; i < m_lstApplicant.Count; ++i)
            {
                if (m_lstApplicant[i].UserGuid == lGuidApplicant)
                {
                    m_lstApplicant.RemoveAt(i);
                    break;
                }
            }
        }

        /// <summary>
        /// Starts at the saved cursor and checks up to three slots, advancing the cursor past each
        /// one it checks. It returns the first guid in the valid set. For example, with the cursor
        /// at 1 and valid guids only in slots 0 and 2, slot 1 fails, slot 2 wins and the cursor
        /// ends at 0, so the next call can pick slot 0. With no valid slot, the cursor ends where
        /// it started and the result is -1.
        /// </summary>
        public Int64 GenNextAwardUsr(HashSet<Int64> validMemberGuid)
        {
            Int64 lAwardGuid = -1;
            for (int i = 0; i < 3; ++i)
            {
                if (validMemberGuid.Contains(m_lstMembers[m_nCurAwardIdx].m_CharGuid))
                {
                    lAwardGuid = m_lstMembers[m_nCurAwardIdx].m_CharGuid;
                    m_nCurAwardIdx = (m_nCurAwardIdx + 1) % 3;
                    break;
                }
                else
                {
                    m_nCurAwardIdx = (m_nCurAwardIdx + 1) % 3;
                }
            }
            return lAwardGuid;
        }


        #endregion
        /// <summary>
        /// Fills the given sync message with team settings, occupied members and the current
        /// applicants, and sends it to the receiver already set on the task. Its member entries
        /// carry fewer fields than the roster in OnMemberJoinTeam: no face data, hair id or robot
        /// flag.
        /// </summary>
        public void GetTeamInfo(SyncTeamInfoTask vTask)
        {
            vTask.vMsg.TeamLeader = LeaderGuid;
            vTask.vMsg.TargetId = TargetId;
            vTask.vMsg.MinLimit = MinLimit;
            vTask.vMsg.MaxLimit = MaxLimit;
            vTask.vMsg.IsAutoMatch = AutoMatch;
            vTask.vMsg.TeamShipId =  TeamShipId;

            for (int i = 0; i < 3; ++i)
            {
                TeamMember mem = GetMemByIdx(i);
                if (null != mem && !(mem.m_CharGuid == -1))
                {
                    TeamMemberInfo teamMem = new TeamMemberInfo();
                    teamMem.UserGuid = mem.m_CharGuid;
                    teamMem.Level = mem.m_nLevel;
                    teamMem.CombatPower = mem.m_nCombatPower;
                    teamMem.MenPai = mem.m_nMenPai;
                    teamMem.UserName = mem.m_strName;
                    teamMem.VipLvl = mem.m_nViplvl;
                    teamMem.Realm = mem.m_nRealm;
                    teamMem.SceneClassId = mem.m_SceneId.SceneClassId;
                    teamMem.SceneInstId = mem.m_SceneId.SceneInstId;
                    teamMem.InTeamShip = mem.m_bInTeamShip;
                    teamMem.OnLine = mem.m_bOnline;
                    teamMem.Sex = mem.m_Sex;

                    vTask.vMsg.TeamMemberList.Add(teamMem);
                }
            }
            vTask.vMsg.ApplicantList.AddRange(ApplicantList);
            TransToUser(vTask, vTask.GuidReceiver.m_lGuid);
        }

        /// <summary>
        /// Counts occupied human slots by scanning them, so unlike MemCount and IsTeamFull it
        /// leaves robots out.
        /// </summary>
        public int GetMemberCount()
        {
            int memberCount = 0;
            for(int i = 0;i < m_lstMembers.Length;++i)
            {
                if (m_lstMembers[i].m_CharGuid != -1 && !m_lstMembers[i].m_IsRobot)
                {
                    memberCount++;
                }
            }

            return memberCount;
        }
    }
}
