/*
 * Models a server-side monster or NPC. Init loads its stats, skills, AI, drops and respawn rules
 * from a role-base table row, and InitAsFakeUser copies them from a player instead. Respawn builds
 * a fresh BattleStatistics. OnDamage fills it, and the once-per-second TickSecond prunes, ranks
 * and broadcasts it. OnDie then uses it to pick award holders, hand out experience and drop boxes
 * through DispatchAward, and report world-boss deaths to the city service as tasks. EnterRespawn
 * deactivates the object and starts the respawn timer, which Tick_DeActive polls until
 * RespawnAtOnce re-runs group-point selection and Respawn.
 */
using System.Collections.Generic;
using System;
using CoreLib;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// m_BattleStatistics is assigned only in Respawn, so OnDamage, OnDie, TickSecond and the
    /// world-boss part of CreateNewObjectMsg expect Respawn to have run after Init or
    /// InitAsFakeUser. Both init methods reset ownership, sub-monster links, copy scene and group
    /// point, so callers that need those set them after initialization.
    /// </summary>
    public class Obj_Monster : Obj_Character
    {
        /// <summary>
        /// Leader guids of teams that asked to take on this monster. Add_TeamInfo appends them and
        /// refuses duplicates, and Select_TeamGuid draws them one at a time, removing the chosen
        /// guid. Both init methods clear the list.
        /// </summary>
        public  List<long> m_Attack_Teamid = new List<long>();
        /// <summary>
        /// Owner data goes into the create message only when s_OwnerName is non-null, so setting
        /// these ids without a name keeps them from clients. Both init methods reset all three
        /// owner fields.
        /// </summary>
        public  int m_OwnTeamId = -1;
        public  long m_OwnObjId = -1;
        public  string s_OwnerName = null;

        /// <summary>
        /// Respawn delay in the same time unit as NowTime. It is -1 after InitAsFakeUser,
        /// recomputed by GetRespawnTime in Init, Respawn and OnDie, and set to 0 by SetNoRelieve.
        /// EnterRespawn starts the timer only for a positive value, and a positive value at Init
        /// also stops the object being deleted when it is deactivated.
        /// </summary>
        private int m_nRespawnTime = -1;
        /// <summary>
        /// Started by EnterRespawn and polled by Tick_DeActive while the monster is inactive.
        /// RespawnAtOnce cleans it up before respawning so the same expiry cannot trigger a second
        /// respawn.
        /// </summary>
        private MyTimer m_RespawnTimer = new MyTimer();

        /// <summary>
        /// Paces TickSecond. Init starts it with a period of 1000, and Tick calls TickSecond
        /// whenever CountingTimer reports it elapsed. InitAsFakeUser does not start it.
        /// </summary>
        private MyTimer m_SecondTimer = new MyTimer();

        /// <summary>
        /// DispatchAward compares the monster-minus-winner level gap with this value. When the
        /// monster is more than 10 levels above the winner, experience comes from
        /// Tab_GainExpDecrease instead of the monster's own value.
        /// </summary>
        public const int Max_Damage_List_Len = 10;
        /// <summary>
        /// Damage board and award bookkeeping for the current life. Respawn replaces it with a new
        /// instance seeded with full HP, and CleanUpAwardObjList resets it to the current HP.
        /// </summary>
        private BattleStatistics m_BattleStatistics;
        /// <summary>
        /// Rule from the role row that decides who owns the kill. GetAwardObjId maps it to a single
        /// object id, and CalculateAward maps it to one or more DispatchAward calls.
        /// </summary>
        private BelongType m_BelongType;

        /// <summary>
        /// Skill id from slot 0 of the role's SkillIdList, treated as the basic attack. GetOneSkill
        /// returns it when nothing else is ready and skips it while scanning. It is assigned only
        /// when slot 0 is not -1, so otherwise it keeps its earlier value.
        /// </summary>
        private int nPugongId = -1;

        public bool IsTriggerFlag = false;

        /// <summary>
        /// When true and the monster is in the King other-world scene, OnDamage raises damage dealt
        /// by users according to a siege counter for their side. Init resets it to false.
        /// </summary>
        public bool IsResistIncrement
        {
            set { m_IsResistIncrement = value; }
            get { return m_IsResistIncrement; }
        }

        /// <summary>
        /// Radius of the basic attack skill, 2 by default. Init overwrites it when the slot-0 skill
        /// exists in Tab_SkillEx.
        /// </summary>
        public float m_PugongRadius = 2f;
        /// <summary>
        /// Copy-scene limit id. Judge_TeamGuid uses it to look up Tab_CopySceneLimit and to run the
        /// team leader's CheckCSComCnd. Both init methods reset it to -1, so it has to be assigned
        /// after initialization.
        /// </summary>
        public int m_CopysceneId = -1;
		public int m_ActivityScripts = -1;
        /// <summary>
        /// Spawn facing and position, read by Respawn, OnIdle and EnterRespawn. Init and
        /// InitAsFakeUser take the coordinates in X, Z, Y order, not X, Y, Z.
        /// </summary>
        public float m_fBornFaceDir = 0;
        public float m_fBornPosX = 0;
        public float m_fBornPosY = 0;
        public float m_fBornPosZ = 0;
        private int m_nScriptId = -1;
        /// <summary>
        /// Kill experience. It is the role row's Exp, or, when Init gets an adapted exp type, an
        /// entry of the Tab_ActivityBonus row for the monster's level. DispatchAward may replace it
        /// per winner for large level gaps, and BroadcastMission passes it to nearby players as
        /// mission experience.
        /// </summary>
        private long m_nExp = 0;
        /// <summary>
        /// YuanShen experience from the role row. DispatchAward splits it evenly among teams of 2
        /// to 5 members and withholds it when the YuanShen level gap is too large.
        /// </summary>
        private long m_lYuanShenExp = 0;

        /// <summary>
        /// Mapped from the row's NpcType values 0 to 5; anything else falls back to UnKown. It
        /// gates boss-only logic such as the damage list, sub-monsters and immunity, and the side
        /// drops that only UnKown monsters give.
        /// </summary>
        private NPCType m_NpcType = NPCType.UnKown;

        /// <summary>
        /// Main drop box id from the role row's DropItemId; InitAsFakeUser sets it to -1.
        /// </summary>
        private int m_nIdDropBox = -1;

        private int m_nCSChargeValue; //梦华楼中的投放物品值

        public int CSChargeValue
        {
            get { return m_nCSChargeValue; }
            set { m_nCSChargeValue = value; }
        }

        public bool m_IsShowDamage = false;

        //是否显示最大伤害列表
        public bool IsShowDamage
        {
            get { return m_IsShowDamage; }
            set { m_IsShowDamage = value; }
        }

        /// <summary>
        /// Sent to clients in the create message. Init overwrites it only when given a value other
        /// than -1, so otherwise the earlier robot id stays.
        /// </summary>
        public int RobotId
        {
            get { return m_robotId; }
            set { m_robotId = value; }
        }

        /// <summary>
        /// Null until the first Respawn.
        /// </summary>
        public BattleStatistics mBattleStatistics { get { return m_BattleStatistics; } }

        public int ScriptId
        {
            set { m_nScriptId = value; }
            get { return m_nScriptId; }
        }
        /// <summary>
        /// Role row the monster was initialized from. World-boss table lookups in this class are
        /// keyed by its WorldBossType, and GetRespawnTime reads its ReviveTime, Id and Level.
        /// </summary>
        private Tab_RoleBaseAttr m_tabRoleBase = null;
        /// <summary>
        /// Attribute row with the same id as the role row. It drives survival-phase timing and
        /// dynamic HP scaling, and only Init assigns it.
        /// </summary>
        public Tab_AttrBase m_tabAttrBase = null;

        public int BornMicroSeconds { set; get; }

        public bool LadderMonster
        {
            get{ return m_bLadderMonster; }
        }

        /// <summary>
        /// Object id of the sub-monster that EnterRespawn spawns for refreshable world bosses.
        /// Respawn deletes that object and resets this to -1.
        /// </summary>
        public int SubChildObjId
        {
            set { m_nSubChildObjId = value; }
            get { return m_nSubChildObjId; }
        }

        /// <summary>
        /// Sent to clients as ParentRolebaseId in the create message.
        /// </summary>
        public int SubParentRolebaseId
        {
            set { m_nSubParentRolebaseId = value; }
            get { return m_nSubParentRolebaseId; }
        }

        public int SubParentObjId
        {
            set { m_nSubParentObjId = value; }
            get { return m_nSubParentObjId; }
        }
        public int SubParentWorldBossId
        {
            set { m_nSubParentWorldBossId = value; }
            get { return m_nSubParentWorldBossId; }
        }

        /// <summary>
        /// Object id of the Obj_GroupPoint set by SetGroupPointId. The value -1 means none, and
        /// then RespawnCheckGroupPoint keeps the original role id.
        /// </summary>
        public int GroupPointId
        {
            get { return m_nGroupPointId; }
        }

        /// <summary>
        /// Users found near the monster on the previous second. TickHpSetByNearCharacter keeps them
        /// so it can skip recalculation when neither the count nor their summed attack changed.
        /// </summary>
        private List<Obj_User> nearUserList = null;

        /// <summary>
        /// Server time in seconds of the first hit in a survival window. The value 0 means no
        /// window is open, which OnDamage and OnLeaveCombat test.
        /// </summary>
        private long m_DamageTime = 0; //脱战时间
        /// <summary>
        /// Survival window length in seconds: the attribute row's SurvivalTime, scaled down by the
        /// first attacker's combat power in InitSurvivalData.
        /// </summary>
        private int m_ReviseSurvivalTime = 0; //修正生存时间
        /// <summary>
        /// Becomes nonzero once ActivateSurvivalPhase fires, which stops it firing again until
        /// DeinitSurvivalData clears it.
        /// </summary>
        private int m_SurvivalDuration = 0; //改为无敌相位后的持续时间，单位：秒


        /// <summary>
        /// Respawn writes only x and z, so y stays 0. GetHomePos falls back to this when the AI is
        /// not an AI_Monster.
        /// </summary>
        private Vector3 m_vecRespawPos = Vector3.zero;

        /// <summary>
        /// Set by PlayAnima and included in the create message, so clients that see the monster
        /// later still get the start animation. Both init methods reset it to -1.
        /// </summary>
        private int m_nStartAnimId = -1;

        public SMDKingAvatarData KingData
        {
            get {  return m_KingData; }
        }

        /// <summary>
        /// Only InitAsFakeUser assigns it, copying the player's realm level; a monster set up only
        /// through Init keeps 0.
        /// </summary>
        private int m_nRealmLvl = 0;
        
        /// <summary>
        /// Speech-bubble cooldown. PaoPao sets it to 10000 and refuses to fire while it is
        /// positive, and Tick subtracts DeltaTime every frame. It can keep falling below zero
        /// between bubbles, since only a positive value is tested.
        /// </summary>
        private long m_nPaoPaoCD = -1;
		/// <summary>
		/// Team selection window state for Add_TeamInfo. The value -1 means no window yet, the
		/// first request sets it to NowTime + 5000, and -2 makes further requests be ignored.
		/// </summary>
		private long SelectTime = -1;

        /// <summary>
        /// Threshold percentage and script id for the OnCaredHpPercent script call. Both must be
        /// positive for OnDamage to fire it.
        /// </summary>
        private int m_fCaredHpPercent = -1;
        private int m_nCaredScriptId = -1;

        private int m_nSubChildObjId = -1;
        private int m_nSubParentRolebaseId = -1;
        private int m_nSubParentObjId = -1;
        private int m_nSubParentWorldBossId = -1;
        /// <summary>
        /// Last award holder broadcast to clients. UpdateRewardId and TickAwardObjId compare
        /// against it, so a GC_BroadCastAttr is sent only when the holder changes. Respawn resets
        /// it to -1.
        /// </summary>
        private int m_nWorldBossAwardObjId = -1;

        private SMDKingAvatarData m_KingData = null;

        public bool IsPaoPao
        {
            get { return m_IsPaoPao; }
            set { m_IsPaoPao = value; }
            
        }

        private int m_nGroupPointId = -1;
        /// <summary>
        /// Role id captured by Init unless isResetRoleBaseId is true. RespawnCheckGroupPoint starts
        /// from it, so a monster re-initialized from a group-point table returns to this id once
        /// the group point is no longer owned.
        /// </summary>
        private int m_nOrginRoleBaseId = -1;
        private int m_robotId=-1;
        public bool IsPvpMonster = false;

        private bool m_bLadderMonster = false;
        private bool m_IsResistIncrement = false;
        /// <summary>
        /// Dirty flag for the boss damage list. Damage, board pruning and award resets set it, and
        /// TickDamageList broadcasts only when it is set, clearing it as it goes.
        /// </summary>
        private bool m_IsBeDamaged = false;
        private bool m_IsPaoPao = false;

        public Obj_Monster()
        {
            m_eObjType = ObjType.Type_Monster;
            CleanUp();
        }

        /// <summary>
        /// Init, Respawn and OnDie recompute m_nRespawnTime from the tables, so a value set here
        /// holds only until the next of those calls. EnterRespawn reads it when starting the timer.
        /// </summary>
        public void SetRespawnTime(int value)
        {
            m_nRespawnTime = value;
        }

        public override int GetRealmLvl()
        {
            return m_nRealmLvl;
        }

        //初始化为假人
        public void InitAsFakeUser(Obj_User user, float fFaceDir, float fPosX, float fPosZ, float fPosY)
        {
            BaseProperty.InitProperty(user.ActualProperty);

            int buff = user.Sex == 2 ? 100 : 0;

            Tab_RoleBaseAttr tabRoleBase = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(3000 + user.MenPai + buff);

            m_tabRoleBase = tabRoleBase;
			ModelId = user.GetPvPClothModelId();
            CurWeaponModelId = user.GetWeaponModelId();
            DataId = tabRoleBase.Id;
            m_OwnObjId = -1;
            m_OwnTeamId = -1;
            s_OwnerName = null;
            m_nCampId = (CampIdEnum)tabRoleBase.Camp;
            Name = user.UserName;
            m_nRespawnTime = -1;

            DimensionId = tabRoleBase.DimensionId;
            Level = user.Level;
            m_IsShowDamage = false;
            if (m_nRespawnTime > 0)
            {
                m_bDeleteWhenDeactive = false;
            }

            m_nExp = 0;
            m_nIdDropBox = -1;

            m_BelongType = (BelongType)tabRoleBase.BelongType;

            m_nRealmLvl = user.GetRealmLvl();

            m_Attack_Teamid.Clear();
            m_nStartAnimId = -1;
            IsTriggerFlag = false;

            m_nSubChildObjId = -1;
            m_nSubParentObjId = -1;
            m_nSubParentWorldBossId = -1;
            m_IsBeDamaged = false;

            m_nGroupPointId = -1;
            m_nOrginRoleBaseId = -1;

            // Only a dialog row that exists supplies a script id; otherwise m_nScriptId keeps its
            // earlier value, which Judge_TeamGuid later hands to the team leader.
            int nDialogID = tabRoleBase.DialogID;
            if(nDialogID != -1)
            {
                Tab_NpcDialog tabNpcDialog = DataInstance<Tab_NpcDialog>.Instance.GetDataById(nDialogID);
                if(tabNpcDialog != null)
                { 
                    m_nScriptId = tabNpcDialog.ScriptId;
                }
            }

            switch (tabRoleBase.NpcType)
            {
                case 0:
                    m_NpcType = NPCType.UnKown;
                    break;
                case 1:
                    m_NpcType = NPCType.UnRunable;
                    break;
                case 2:
                    m_NpcType = NPCType.Runable;
                    break;
                case 3:
                    m_NpcType = NPCType.Boss;
                    break;
                case 4:
                    m_NpcType = NPCType.NormalAttacked;
                    break;
                case 5:
                    m_NpcType = NPCType.NormalUnAttack;
                    break;
                default:
                    m_NpcType = NPCType.UnKown;
                    break;
            }

            user.ForgetAllLifeSkill();
            m_OwnSkills = user.m_OwnSkills;
            BornMicroSeconds = tabRoleBase.BornTime;
            AI_Monster AI = new AI_Monster();
            InitAI(AI);
            AI.BodyTime = tabRoleBase.CorpseTime;
            AI.SetAITypeId(tabRoleBase.AIType);
            SelectTime = -1;
            m_CopysceneId = -1;
			m_ActivityScripts = -1;
            m_fBornFaceDir = fFaceDir;
            m_fBornPosX = fPosX;
            m_fBornPosY = fPosY;
            m_fBornPosZ = fPosZ;
            m_nCSChargeValue = 0;
            // Only InitAsFakeUser marks the monster as a PvP monster; Init leaves this flag as it
            // was.
            IsPvpMonster = true;
            m_bLadderMonster = false;
        }

        /// <summary>
        /// Loads a monster from role row vAttrInfo. nAttrRolebaseId, when it names an existing row,
        /// supplies only the base properties. nShowLevel overrides the level, and nAdaptedExpType
        /// picks experience from Tab_ActivityBonus. nRobotId sets RobotId only when it is not -1,
        /// and isResetRoleBaseId keeps m_nOrginRoleBaseId unchanged. Skills, AI, drops and NPC type
        /// come from vAttrInfo.
        /// </summary>
        public void Init(Tab_RoleBaseAttr vAttrInfo, float fFaceDir, float fPosX, float fPosZ, float fPosY, int nShowLevel = -1, int nAdaptedExpType = -1 ,int nAttrRolebaseId = -1,bool isResetRoleBaseId = false,int nRobotId = -1,bool bLadderMonster = false)
        {
            Tab_RoleBaseAttr tabRoleBase = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nAttrRolebaseId);
            if(tabRoleBase != null)
            {
                InitBaseProperty(tabRoleBase.Id,tabRoleBase.AttackType);
            }
            else
            {
                InitBaseProperty(vAttrInfo.Id,vAttrInfo.AttackType);
            }
            // m_tabRoleBase has to be set before the GetRespawnTime call below, which reads its
            // ReviveTime, WorldBossType, Id and Level.
            m_tabRoleBase = vAttrInfo;
            m_tabAttrBase = DataInstance<Tab_AttrBase>.Instance.GetDataById(vAttrInfo.Id);

			ModelId = vAttrInfo.CharModelID;
            DataId = vAttrInfo.Id;
            m_OwnObjId = -1;
            m_OwnTeamId = -1;
            s_OwnerName = null;
            m_nCampId = (CampIdEnum)vAttrInfo.Camp;
            Name = vAttrInfo.Name;
            m_nRespawnTime = GetRespawnTime();
            // Starts the one-second cadence that Tick turns into TickSecond calls.
            m_SecondTimer.BeginTimer(1000, NowTime);
            m_bLadderMonster = bLadderMonster;

            DimensionId = vAttrInfo.DimensionId;
            // Level is set before the experience lookup because Tab_ActivityBonus is keyed by it.
            // For example, nShowLevel 60 with nAdaptedExpType 2 reads ParamList[2] of row 60. A
            // missing row leaves m_nExp unchanged.
            Level = nShowLevel == -1 ? vAttrInfo.Level : nShowLevel;

            if (nRobotId != -1)
            {
                m_robotId = nRobotId;
            }

            // A positive respawn delay stops the object being deleted when it is deactivated, so
            // EnterRespawn can bring it back.
            if (m_nRespawnTime > 0)
            {
                m_bDeleteWhenDeactive = false;
            }

            if (nAdaptedExpType == -1)
            {
                m_nExp = vAttrInfo.Exp;
            }
            else
            {
                Tab_ActivityBonus TabActivityBonus = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(Level);
                if (TabActivityBonus != null)
                {
                    m_nExp = (long)TabActivityBonus.ParamList[nAdaptedExpType];
                }
            }


            m_lYuanShenExp = vAttrInfo.YuanShenExp;
            m_nIdDropBox = vAttrInfo.DropItemId;
            m_BelongType = (BelongType)vAttrInfo.BelongType;
            m_Attack_Teamid.Clear();
            m_nStartAnimId = -1;
            m_IsShowDamage = false;
            IsTriggerFlag = false;

            m_nSubChildObjId = -1;
            m_nSubParentObjId = -1;
            m_nSubParentWorldBossId = -1;

            m_nGroupPointId = -1;

            // RespawnCheckGroupPoint passes true, so swapping to a group-point variant does not
            // overwrite the original role id.
            if (!isResetRoleBaseId)
            {
                m_nOrginRoleBaseId = vAttrInfo.Id;
            }

            int nDialogID = vAttrInfo.DialogID;
            if (nDialogID != -1)
            {
                Tab_NpcDialog tabNpcDialog = DataInstance<Tab_NpcDialog>.Instance.GetDataById(nDialogID);
                if (tabNpcDialog != null)
                {
                    m_nScriptId = tabNpcDialog.ScriptId;
                }
            }

            switch (vAttrInfo.NpcType)
            {
                case 0:
                    m_NpcType = NPCType.UnKown;
                    break;
                case 1:
                    m_NpcType = NPCType.UnRunable;
                    break;
                case 2:
                    m_NpcType = NPCType.Runable;
                    break;
                case 3:
                    m_NpcType = NPCType.Boss;
                    break;
                case 4:
                    m_NpcType = NPCType.NormalAttacked;
                    break;
                case 5:
                    m_NpcType = NPCType.NormalUnAttack;
                    break;
                default:
                    m_NpcType = NPCType.UnKown;
                    break;
            }

            // The skill map is rebuilt from the table. Slot 0 becomes the basic attack and -1
            // slots are skipped, so a row [1001, -1, 1005] yields skills 1001 and 1005, with 1001
            // as nPugongId.
            m_OwnSkills.Clear();

            for (int i = 0; i < vAttrInfo.SkillIdList.Count; i++)
            {
                if (vAttrInfo.SkillIdList[i] == -1)
                    continue;
                
                if (i == 0)
                {
                    nPugongId = vAttrInfo.SkillIdList[i];

                    Tab_SkillEx TabSkill = DataInstance<Tab_SkillEx>.Instance.GetDataById(nPugongId);
                    if (TabSkill != null)
                    {
                        m_PugongRadius = TabSkill.Radius;
                    }
                }

                m_OwnSkills.Add(vAttrInfo.SkillIdList[i], new SkillCommonData(vAttrInfo.SkillIdList[i]));
            }

            BornMicroSeconds = vAttrInfo.BornTime;
            // Each init creates a new AI and configures it with the row's corpse time and AI type.
            AI_Monster AI = new AI_Monster();
            InitAI(AI);
            AI.BodyTime = vAttrInfo.CorpseTime;
            AI.SetAITypeId(vAttrInfo.AIType);
            SelectTime = -1;
            m_CopysceneId = -1;
			m_ActivityScripts = -1;
            m_fBornFaceDir = fFaceDir;
            m_fBornPosX = fPosX;
            m_fBornPosY = fPosY;
            m_fBornPosZ = fPosZ;
            m_nCSChargeValue = 0;
            IsResistIncrement = false;
        }

        /// <summary>
        /// Adds a skill only when Tab_SkillEx knows it and the monster does not already own it;
        /// otherwise it does nothing.
        /// </summary>
        public void AddTmpSkill(int skillId)
        {
            var skillTab = DataInstance<Tab_SkillEx>.Instance.GetDataById(skillId);
            if (skillTab == null || m_OwnSkills.ContainsKey(skillId))
            {
                return;
            }

            var skill = new SkillCommonData(skillId);

            m_OwnSkills.Add(skillId, skill);
        }

        /// <summary>
        /// Uses the same checks as AddTmpSkill. The skill map is then cleared and refilled with the
        /// new skill added first and the old entries re-added after it, in the order they were
        /// enumerated from the copy.
        /// </summary>
        public void AddFirstTmpSkill(int skillId)
        {
            var skillTab = DataInstance<Tab_SkillEx>.Instance.GetDataById(skillId);
            if (skillTab == null || m_OwnSkills.ContainsKey(skillId))
            {
                return;
            }

            var origin = new Dictionary<int, SkillCommonData>(m_OwnSkills);

            m_OwnSkills.Clear();

            var skill = new SkillCommonData(skillId);

            m_OwnSkills.Add(skillId, skill);

            foreach (var pair in origin)
            {
                m_OwnSkills.Add(pair.Key, pair.Value);
            }
        }

        /// <summary>
        /// Removes a skill only if Tab_SkillEx has it and the monster owns it; other ids are
        /// ignored.
        /// </summary>
        public void DeleteTmpSkill(int skillId)
        {
            var skillTab = DataInstance<Tab_SkillEx>.Instance.GetDataById(skillId);
		    
		    if (skillTab == null || !m_OwnSkills.ContainsKey(skillId))
		    {
		        return;
		    }
            
            m_OwnSkills.Remove(skillId);
        }

        /// <summary>
        /// Restores the monster to a fresh life at its spawn point. Properties are recalculated
        /// before HP is set, so HP fills the new maximum. OnLeaveCombat(false) also clears any
        /// survival-phase state, and a new BattleStatistics starts from that full HP. bCreate is
        /// false when called from RespawnAtOnce, which lets world bosses of category 1 or 2 request
        /// an extra respawn task.
        /// </summary>
        public void Respawn(bool bCreate = true)
        {
            CalcActualProperty();
            OnLeaveCombat(false);
            SetHp(ActualProperty.HpMax);
            SetFaceDir(m_fBornFaceDir);
            SetScenePos(m_fBornPosX, m_fBornPosZ, m_fBornPosY, 100);
            m_vecRespawPos.x = m_fBornPosX;
            m_vecRespawPos.z = m_fBornPosZ;
            
            AI_Character pBase = GetAI();

            // The AI is cleaned up and then run once at NowTime, so its first step after respawn
            // starts from a reset state.
            if (pBase != null)
            {
                ((AI_Monster)pBase).CleanUp();
                pBase.Logic(NowTime);
            }
            
            m_BattleStatistics = new BattleStatistics(Hp, this);
            m_nWorldBossAwardObjId = -1;

            UpdateZone();
            SetActiveFlag(true);
            m_nPaoPaoCD = -1;

            m_nSubParentObjId = -1;
            m_nSubParentWorldBossId = -1;

            // Class / 100 gives the world-boss category used throughout; Class 130, for example,
            // is category 1. Category 6 skips the sub-monster cleanup and extra respawn handled
            // here.
            Tab_WorldBoss tabWorldBoss = DataInstance<Tab_WorldBoss>.Instance.GetDataById(m_tabRoleBase.WorldBossType);
            if (tabWorldBoss != null && tabWorldBoss.Class / 100 != 6)
            {
                int nWorldTypeClass = tabWorldBoss.Class / 100;

                // 删除上一个复活的同族boss
                var scene = GetScene();
                // A positive m_nSubChildObjId means EnterRespawn spawned a sub-monster at the last
                // death. It is deleted now that the boss itself is back, and the return is
                // announced.
                if (scene != null && m_nSubChildObjId > 0)
                {
                    scene.DeleMonsterByObjId(m_nSubChildObjId);
                    m_nSubChildObjId = -1;

                    // Scenes 610 to 612 use a broadcast string chosen by DataId. Other scenes use
                    // string 107 with the boss type, and scene 999 sets the broadcast's first
                    // flag.
                    if (tabWorldBoss.SceneID == 610
                        || tabWorldBoss.SceneID == 611
                        || tabWorldBoss.SceneID == 612
                        )
                    {
                        int strId = 2406;
                        if(DataId == 770051)
                        {
                            strId = 2406;
                        }
                        else if (DataId == 770052)
                        {
                            strId = 2407;
                        }
                        ChatOperator.SendSystemBroadCast(strId,
                                      ESystemMessageType.TYPE_BOSS,
                                      true,
                                      true,
                                9999.ToString());
                    }
                    else
                    {
                        bool isFanWei = tabWorldBoss.SceneID == 999;
                        ChatOperator.SendSystemBroadCast(107,
                              ESystemMessageType.TYPE_YUANBAO, isFanWei, false,
                              m_tabRoleBase.WorldBossType.ToString());
                    }
					LogSystem.Default.Info("[RespawnWorldBoss] : BossName = {0}, BossTabId = {1}, RoleTabId = {2}",m_tabRoleBase.Name, tabWorldBoss.Id, m_tabRoleBase.Id);
                }

                // 复活本族，自动多复活一个子boss 
                if (!bCreate && (nWorldTypeClass == 1 || nWorldTypeClass == 2))
                {
                    // Only timer-driven respawns (bCreate false) of category 1 or 2 bosses ask the
                    // city service for an extra world-boss respawn.
                    WorldBossRespawnTask TskRespawn = new WorldBossRespawnTask();
                    TskRespawn.WorldBossType = 1;
                    TskRespawn.WorldBossId = tabWorldBoss.Id;
                    ServiceManager.Instance.ReceiveTask(ServiceType.CITY, TskRespawn);
                }
            }

            // Recomputed after each respawn because the day index and player counts it depends on
            // change over time.
            m_nRespawnTime = GetRespawnTime();
        }

        // 复活时间
        private int GetRespawnTime()
        {
            // Starts from the role row's ReviveTime, and monsters without a world-boss row stop
            // there. Tab_WorldBossRelifeTime, keyed by role id, may replace it by the number of
            // whole days since server open. With DAYList [0, 0, 300000] on day 2 the time becomes
            // 300000, while a 0 entry or a day outside the list keeps ReviveTime. The
            // active-player table can then only shorten it, unless CanNotUseDAU applies or the
            // category is 2.
            int nRespawnTime = m_tabRoleBase.ReviveTime;

            Tab_WorldBoss tabWorldBoss = DataInstance<Tab_WorldBoss>.Instance.GetDataById(m_tabRoleBase.WorldBossType);
            if (tabWorldBoss == null)
            {
                return nRespawnTime;
            }

            Tab_WorldBossRelifeTime tabWorldBossRelifeTime = DataInstance<Tab_WorldBossRelifeTime>.Instance.GetDataById(m_tabRoleBase.Id);
            if (tabWorldBossRelifeTime != null)
            {
                // TotalDays is truncated, so 2.9 days counts as day 2. A time before the open date
                // gives a negative index, which fails the range check.
                int nCurDay = (int)(DateTime.Now - DBConfig.ServerOpenTime).TotalDays;
                if (nCurDay >= 0 && nCurDay < tabWorldBossRelifeTime.DAYList.Count)
                {
                    if (tabWorldBossRelifeTime.DAYList[nCurDay] > 0)
                    {
                        nRespawnTime = tabWorldBossRelifeTime.DAYList[nCurDay];
                    }
                }
            }

            if (CanNotUseDAU(m_tabRoleBase.Level))
            {
                return nRespawnTime;
            }

            if (tabWorldBoss.Class / 100 == 2)
            {
                return nRespawnTime;
            }

            int nRespawnByDau = -1;
            int dau = GlobalDataService.OldActivePlayerCount;
            // On a world server, bosses in scene 999 count players from other servers and use the
            // RelifeTimeXianyu column.
            if (WorldServerTool.IsWorldServer() &&  tabWorldBoss.SceneID ==  999)
            {
                dau = GlobalDataService.OldOtherServerPlayerCount;
            }

            var tabDAU = DataInstance<Tab_WorldBossRelifeTimeByDAU>.Instance.GetData();
            // The first row, in enumeration order, whose DauNum is at most the player count
            // decides. With a count of 5000, a row of 10000 is skipped and a following row of 3000
            // is taken.
            foreach (var pair in tabDAU)
            {
                if (dau < pair.Value.DauNum)
                {
                    continue;
                }

                nRespawnByDau = pair.Value.RelifeTime;
                if (WorldServerTool.IsWorldServer()
                    && tabWorldBoss.SceneID == 999)
                {
                    nRespawnByDau = pair.Value.RelifeTimeXianyu;
                }

                break;
            }

            // The player-count time is used only when it is positive and shorter. A table time of
            // 600000 and a player-count time of 400000 give 400000.
            if (nRespawnByDau > 0)
            {
                nRespawnTime = Math.Min(nRespawnByDau, nRespawnTime);
            }

            return nRespawnTime;
        }

        /// <summary>
        /// True only when ServerLevel is above 300, WorldId is neither 1001 nor 3001, and this
        /// monster's Level is more than 100 below ServerLevel. ServerLevel 400 with Level 250
        /// returns true.
        /// </summary>
        private bool CanNotUseDAU(int nLevel)
        {
            if (DBConfig.ServerLevel > 300)
            {
                if (DBConfig.WorldId != 1001 && DBConfig.WorldId != 3001)
                {
                    if (Level < DBConfig.ServerLevel - 100)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Runs each active frame: base tick first, then the bubble cooldown countdown, then the
        /// once-per-second work when the second timer elapses.
        /// </summary>
        public override void Tick()
        {
            base.Tick();
            m_nPaoPaoCD -= DeltaTime;
            if (m_SecondTimer.CountingTimer(NowTime))
            {
                TickSecond();
            }
        }

        /// <summary>
        /// Runs while the monster is inactive. The respawn timer started in EnterRespawn triggers
        /// RespawnAtOnce when it elapses.
        /// </summary>
        public override void Tick_DeActive(long curTime)
        {
            base.Tick_DeActive(curTime);

            if (m_RespawnTimer.CountingTimer(curTime))
            {
                RespawnAtOnce();
            }
        }

        /// <summary>
        /// The timer is cleaned first so it cannot fire again. RespawnCheckGroupPoint may re-Init
        /// the monster with another role row before Respawn(false) restores it at the spawn point.
        /// </summary>
        public void RespawnAtOnce()
        {
            m_RespawnTimer.CleanUp();
            RespawnCheckGroupPoint();
            Respawn(false);
        }

        /// <summary>
        /// TickAwardObjId prunes the damage board and can set m_IsBeDamaged, which TickDamageList
        /// consumes in the same pass, so their order matters. Dynamic HP scaling runs last.
        /// </summary>
        public void TickSecond()
        {
            TickAwardObjId();
            TickDamageList();

            TickHpSetByNearCharacter();
        }

        /// <summary>
        /// Makes the monster disappear for good: no respawn delay, and deletion on deactivation. A
        /// later Init, Respawn or OnDie recomputes the delay, but the deletion flag stays.
        /// </summary>
        public void SetNoRelieve()
        {
            m_nRespawnTime = 0;
            m_bDeleteWhenDeactive = true;
        }

        /// <summary>
        /// Builds the full snapshot a client needs to create this monster: identity, position, HP,
        /// owner, bind relations, movement target, the skill in progress, active impacts, start
        /// animation, life end time, award holder, king data and robot id.
        /// </summary>
        public override object CreateNewObjectMsg()
        {
            GC_CREATE_NPC Msg = new GC_CREATE_NPC();

            Msg.serverId = ObjId;
            Msg.sceneInst = GetSceneInstId();
            Msg.sceneClass = GetSceneClassID();
            Msg.dataId = DataId;
            Vector3 pos = GetScenePos();
            Msg.posX = pos.x;
            Msg.posY = pos.y;
            Msg.posZ = pos.z;
            Msg.curforce = (int)CampId;
            Msg.name = Name;
            Msg.facedir = FaceDir;
            Msg.isDie = !IsAlive;
            Msg.movespeed = ActualProperty.MoveSpeed;
            Msg.ModelVisualID = ModelId;
            Msg.WeaponModelID = CurWeaponModelId;
            Msg.CombatState = (int)CombatState;
            Msg.Level = Level;
            Msg.HpMax = ActualProperty.HpMax;
            Msg.CurHp = Hp;

            if (s_OwnerName != null)
            {
                Msg.OwnerName = s_OwnerName;

                Msg.OwnerId = m_OwnObjId;
                Msg.OwnerTeamId = m_OwnTeamId;
            }

            // Born time left is turned into an absolute end time; 1500 left at NowTime 10000 gives
            // 11500. Nothing is sent once birth is over.
            if (GetAIMonster().GetBornTimeLeft(NowTime) > 0)
            {
                Msg.BornEndTime = GetAIMonster().GetBornTimeLeft(NowTime) + NowTime;
            }

            Msg.bindType = (int)ObjBindType; ;
            Msg.bindparent = BindParent.BindObjId;
            if (BindChildren.Count > 0)
            {
                Msg.bindchildren.AddRange(GetBindChildrenOBj());
            }

            // Only the X and Z of the final movement target are sent, and only while moving.
            if (IsMoving())
            {
                Vector3 vTargetPos = GetFinalTargetPos();
                Msg.MoveTargetPosX = vTargetPos.x;
                Msg.MoveTargetPosZ = vTargetPos.z;
            }

            int nTargetId = -1;
            // A skill id is sent only when positive, and its target only when that is positive
            // too.
            int nSkillId = GetSyncSkillExId(out nTargetId);
            if (nSkillId > 0)
            {
                Msg.SkillExId = nSkillId;
                if (nTargetId > 0)
                {
                    Msg.SkillTargetId = nTargetId;
                }
            }

            Msg.ImpactId.AddRange(GetSyncImpactList());

            if (m_nStartAnimId > 0)
            {
                Msg.StartAnimaId = m_nStartAnimId;
            }

            // Only NormalAttacked monsters carry a life end time to the client.
            if (m_NpcType == NPCType.NormalAttacked)
            {
                Msg.LifeEndTime = LifeEndTime;
            }

            // Stays -1 unless the boss row is refreshable (RefreshType > 0); then the current
            // award holder from the belong rule is sent.
            Msg.WorldBossAwardObjId = -1;
            Tab_WorldBoss tabWorldBoss = DataInstance<Tab_WorldBoss>.Instance.GetDataById(m_tabRoleBase.WorldBossType);
            if (tabWorldBoss != null && tabWorldBoss.RefreshType > 0)
            {
                Msg.WorldBossAwardObjId = GetAwardObjId();
            }

            Msg.ParentRolebaseId = m_nSubParentRolebaseId;

            if (m_KingData != null)
            {
                Msg.KingData = m_KingData;
            }
            Msg.RobotId = RobotId;
            if(GetNpcType() == NPCType.Boss && m_tabRoleBase.WorldBossType > 0)
            {
                var itor = m_BattleStatistics.DamageBoard.GetEnumerator();
                while (itor.MoveNext())
                {
                    var DamageUnit = new WorldBossDamageUnit();
                    DamageUnit.ObjId = itor.Current.Key;
                    DamageUnit.Damage = itor.Current.Value;
                    var iuser = GetScene().GetObjById(DamageUnit.ObjId) as Obj_User;
                    if (iuser != null)
                    {
                        DamageUnit.UserName = iuser.UserName;
                    }
                }
            }
            return Msg;
        }

        /// <summary>
        /// Percentage of HP left as a float; 250 of 1000 gives 25.
        /// </summary>
        public float CalculatePercenHp()
        {
            return (float)Hp / ActualProperty.HpMax * 100.0f;
        }

        /// <summary>
        /// Null when the attached AI is not an AI_Monster.
        /// </summary>
        public AI_Monster GetAIMonster()
        {
            return m_AI as AI_Monster;
        }

        public Vector3 GetRespawnPos()
        {
            return m_vecRespawPos;
        }

        /// <summary>
        /// Prefers the AI's home position and falls back to the respawn position when there is no
        /// AI_Monster.
        /// </summary>
        public Vector3 GetHomePos()
        {
            AI_Monster AI = GetAIMonster();
            if (AI != null)
            {
                return AI.GetHomePostion();
            }

            return GetRespawnPos();
        }

        /// <summary>
        /// True while the AI is in the go-home state. OnDamage uses this to skip hate and
        /// award-holder updates while the monster returns.
        /// </summary>
        public bool IsGoingHome()
        {
            AI_Monster AI = GetAIMonster();
            if (AI != null)
            {
                AIStateType StateType = AI.GetAIState().GetAIStateType();
                return StateType == AIStateType.AIState_GoHome;
            }

            return false;
        }

        public void OnIdle()
        {
            SetFaceDir(m_fBornFaceDir);
        }

        public NPCType GetNpcType()
        {
            return m_NpcType;
        }

        /// <summary>
        /// Applies damage in this order. Hits from guest users that are final-saved are ignored,
        /// then the survival-phase check runs. Raw damage is recorded in the statistics, and the
        /// award holder and hate are updated unless the monster is going home. Damage is then
        /// scaled for the King other-world siege and applied through the base class. Last, the
        /// cared-HP script fires, bosses are marked dirty, and the scene is told.
        /// </summary>
        public override void OnDamage(long nDamage, int nIdAttacker, bool bCritical, int nIdSkill, int nDamageType, int nCount = 1, int nInterval = 0, bool bCanRebound = true, bool IsHuixin = false)
        {
            Scene pScene = GetScene();
            if (pScene == null)
            {
                return;
            }

            Obj_User pUser = pScene.GetObjById(nIdAttacker) as Obj_User;
            if (null != pUser && pUser.IsGuestUserFinalSaved)
            {
                return ;
            }

            // Survival logic applies only when the attribute row has a SurvivalTime, and the first
            // hit opens the window. A later hit larger than current HP tries to switch the monster
            // into its invincible phase instead, and if that succeeds the hit is dropped entirely.
            // A hit exactly equal to HP does not count as lethal here.
            if (m_tabAttrBase != null && m_tabAttrBase.SurvivalTime > 0)
            {
                if (m_DamageTime <= 0)
                {
                    InitSurvivalData(pUser);
                }

                if (nDamage > Hp)
                {
                    if (ActivateSurvivalPhase())
                    {
                        return;
                    }
                }
            }

            // The statistics record damage before the siege scaling below, so the damage board
            // holds unscaled values.
            m_BattleStatistics.OnDamage(nDamage, nIdAttacker);
            if (!IsGoingHome())
            {   
                UpdateRewardId();

                // Monsters whose role row has IsStatic gain no hate; a missing role row counts as
                // not static.
                if (m_tabRoleBase == null || !m_tabRoleBase.IsStatic)
                {
                    OnAddHateValue(nIdAttacker, nDamage);
                }
            }

            // HP percentages before and after the hit are truncated to whole numbers.
            int nHpPercentPrev = (int)(Hp * 1.0f / (ActualProperty.HpMax) * 100);

            if (pScene.SceneClassId == (int)ESceneClassIds.SceneClass_KingOtherWorldScene && IsResistIncrement && pUser != null)
            {
                var otherworldScene = pScene as OtherWorldScene;
                if (otherworldScene != null)
                {
                    // The counter for the attacker's side, times 0.02, is added as a bonus
                    // fraction. A counter of 5 gives 0.1, so 1000 damage becomes 1100, and
                    // negative results give no bonus. Left-camp users read the attacking count and
                    // others the defending count.
                    var value = otherworldScene.GetGongChengParam(pUser.m_BattleCamp == EBattleCamp.eBattleCampLeft ? (int)EGongChengParamId.GongChengParam_AttackingCount : (int)EGongChengParamId.GongChengParam_DefencingCount) * 0.02f;
                    nDamage += (long)(nDamage * Math.Max(value, 0f));
                }
            }

            base.OnDamage(nDamage, nIdAttacker, bCritical, nIdSkill, nDamageType, nCount, nInterval, bCanRebound, IsHuixin);

            float fHpPercent = (int)(Hp * 1.0f / (ActualProperty.HpMax) * 100);
            // Fires when the truncated percentage crosses the threshold downward on this hit and
            // the monster survives. With a threshold of 50, going from 52 to 48 or from 50 to 49
            // fires, while 49 to 30 does not.
            if (m_fCaredHpPercent > 0 && m_nCaredScriptId > 0 && IsAlive)
            {
                if (nHpPercentPrev >= m_fCaredHpPercent && fHpPercent < m_fCaredHpPercent)
                {
                    pScene.GetLuaInterface().ExeScript(m_nCaredScriptId, "OnCaredHpPercent", pScene, ObjId, m_fCaredHpPercent, nIdAttacker);
                }
            }

            // Marks the damage list to be broadcast on the next second.
            if (GetNpcType() == NPCType.Boss)
            {
                m_IsBeDamaged = true;
            }

            pScene.OnMonsterDamage(nIdAttacker, nDamage, this);
        }

        /// <summary>
        /// Starts from the basic attack when the monster owns any skill, else -1. It then scans the
        /// other owned skills in map order, refreshing each cooldown, and returns the first that
        /// has cooled down. A monster without a valid slot-0 skill can return -1 even though it
        /// owns skills that are still cooling.
        /// </summary>
        public int GetOneSkill()
        {
            int nSkillId = -1;
            if (m_OwnSkills.Count > 0)
            {
                nSkillId = nPugongId;
            }
            
            foreach (KeyValuePair<int, SkillCommonData> kp in m_OwnSkills)
            {
                if (kp.Key == nPugongId)
                {
                    continue;
                }
                
                kp.Value.UpdateCDTime(NowTime);
                
                if (kp.Value.IsCoolDowned)
                {
                    nSkillId = kp.Key;
                    break;
                }
            }

            return nSkillId;
        }

        /// <summary>
        /// Deactivates the dead monster and, with a positive delay, starts the respawn timer.
        /// Refreshable world bosses outside the ShenYu and category-7 classes also spawn a
        /// sub-monster of role 999990 at the spawn point, with the same delay and this boss as
        /// parent. Respawn later deletes it through m_nSubChildObjId.
        /// </summary>
        public void EnterRespawn()
        {
            if (m_nRespawnTime > 0)
            {
                m_RespawnTimer.BeginTimer(m_nRespawnTime, NowTime);
            }
            
            SetActiveFlag(false);

            if (m_NpcType == NPCType.Boss)
            {
                if (m_tabRoleBase.WorldBossType > 0)
                {
                    Tab_WorldBoss tabWorldBoss = DataInstance<Tab_WorldBoss>.Instance.GetDataById(m_tabRoleBase.WorldBossType);
                    if (tabWorldBoss != null && tabWorldBoss.RefreshType > 0 && tabWorldBoss.Class / 100 != (int)EBossType.eBoss_ShenYu && tabWorldBoss.Class/100 != 7)
                    {
                        Scene scene = GetScene();
                        if (scene != null)
                        {
                            Obj_Monster pNewMonster = scene.CreateSubMonster(
                                                                            999990, 
                                                                            FaceDir, 
                                                                            m_fBornPosX, 
                                                                            m_fBornPosZ,
                                                                            m_nRespawnTime,
                                                                            m_tabRoleBase.Id,
                                                                            ObjId,
                                                                            tabWorldBoss.Id);
                            if (pNewMonster != null)
                            {
                                m_nSubChildObjId = pNewMonster.ObjId;
                            }                           
                        }
                    }
                }
            }
        }

        public override int GetTargetId()
        {
            return GetAI().GetTargetId();
        }

        /// <summary>
        /// The respawn delay is recomputed first because the world-boss death task below derives
        /// RespawnTime from it. The statistics record the killer before base.OnDie, and the award
        /// holder is read before awards are handed out.
        /// </summary>
        public override void OnDie(int nIdKiller)
        {
            m_nRespawnTime = GetRespawnTime();
            
            if (IsMoving())
            {
                StopMove( false, false);
            }

            m_BattleStatistics.OnDie(nIdKiller);

            // Achievement and mission credit goes to the killing user, whether or not that user
            // owns the award.
            Obj_User user = GetScene().GetObjById(nIdKiller) as Obj_User;
            if(user != null)
            {
                user.Achievement_OnKillMonster(DataId);
				user.AddPaintingMiss(EPaintingMissType.eKillMonster, AchievementUpdateType.INCREASE, 1);
                user.RefreshXingYunMissionProgress(XingYunMissionEventType.eEventType_KillMonster, true);

                user.StarCraftMission_OnKillMonsterCount(GetSceneClassID(), 1);
            }

            base.OnDie(nIdKiller);

            int nAwardId = GetAwardObjId();
            CalculateAward();

            Tab_WorldBoss tabWorldBoss = DataInstance<Tab_WorldBoss>.Instance.GetDataById(m_tabRoleBase.WorldBossType);
            if (tabWorldBoss != null)
            {
                int nWorldTypeClass = tabWorldBoss.Class / 100;
                int WorldServerType = tabWorldBoss.WorldServerType;
                // LingXi and FanWei bosses only report their removal to the city service, with
                // killer name and time when a user landed the kill. Refreshable bosses of other
                // types report a full death task.
                if (tabWorldBoss.Type == (int)EWorldBossType.eWorldBoss_LingXi || tabWorldBoss.Type == (int)EWorldBossType.eWorldBoss_FanWei)
                {
                        WorldBossDataDelTask Tsk = new WorldBossDataDelTask();
                        Tsk.Id = m_tabRoleBase.WorldBossType;
                        if (user != null)
                        {
                            Tsk.KillName = user.UserName;
                            // NowTime is taken as milliseconds and turned into DateTime ticks at
                            // 10000 per millisecond. The kill time is packed as HHMMSS, so
                            // 13:05:09 becomes 130509.
                            var time = new System.DateTime(NowTime * 10000);
                            Tsk.KillTime = time.Hour * 10000 + time.Minute * 100 + time.Second;
                        }
                        ServiceManager.Instance.ReceiveTask(ServiceType.CITY, Tsk);
                }
                else if (tabWorldBoss.RefreshType > 0)
                {
                    // Only normal world bosses fill the first-kill lists; other types send them
                    // empty.
                    List<string > FirstKillNameList = new List<string>();
                    List<long > FirstKillGuidList = new List<long>();
                    // For WuZhuangKuangBiao or Collect bosses, the lists get either the top damage
                    // dealer or, for everyone-award bosses, the first user in the three-percent
                    // list. Each user handled there also gets the kill mission flag. One-day
                    // BanHuo bosses in scene 999 refresh the big crystal instead.
                    if (tabWorldBoss.Type == (int) EWorldBossType.eWorldBoss_Normal)
                    {
                        Scene scene = GetScene();
                        if (scene != null)
                        {
                            if (tabWorldBoss.Class / 100 == (int) EBossType.eBoss_WuZhuangKuangBiao ||
                                tabWorldBoss.Class / 100 == (int) EBossType.eBoss_Collect)
                            {
                                if (tabWorldBoss.AwardType != (int) EWorldBossAwardType.eAwardType_EveryOne)
                                {
                                    int nId = m_BattleStatistics.GetMaxDamagePerson();
                                    Obj_User user1 = scene.GetObjById(nId) as Obj_User;
                                    if (user1 != null)
                                    {
                                        FirstKillNameList.Add(user1.UserName);
                                        FirstKillGuidList.Add(user1.GetGuid().m_lGuid);
                                        user1.SetKillWorldBossMF(tabWorldBoss.Id);
                                    }
                                }
                                else
                                {
                                    List<int> lst = m_BattleStatistics.GetReachThreePercentDamageList();

                                    if (lst.Count > 0)
                                    {
                                        for (int i = 0; i < lst.Count; i++)
                                        {
                                            Obj_User user1 = scene.GetObjById(lst[i]) as Obj_User;

                                            if (user1 != null)
                                            {
                                                if (i == 0)
                                                {
                                                    FirstKillNameList.Add(user1.UserName);
                                                    FirstKillGuidList.Add(user1.GetGuid().m_lGuid);
                                                }
                                                user1.SetKillWorldBossMF(tabWorldBoss.Id);
                                            }
                                        }
                                    }
                                }
                            }
                            else if (tabWorldBoss.Class / 100 == (int) EBossType.eBanHuoBoss)
                            {
                                if (tabWorldBoss.RefreshType == (int)ERespawnType.ERS_OneDay)
                                {
                                    if (scene.SceneClassId == 999)
                                    {
                                        var otherworldscene = scene as OtherWorldScene;
                                        if (otherworldscene != null)
                                        {
                                            otherworldscene.RefreshBigCrystal();
                                        }
                                    }
                                }
                            }
                        }
                    }

                    WorldBossDieTask Tsk = new WorldBossDieTask();
                    Tsk.FirstKillNameList.Clear();
                    Tsk.FirstKillGuidList.Clear();
                    // First-kill names are forwarded only inside a window counted in days from
                    // server open, when the SWE_BOSS_ID parameter is set. The window runs from the
                    // start parameter to that parameter, so start 3 and end 10 admit kills between
                    // day 3 and day 10. When the parameter is -1 the names are forwarded at any
                    // time.
                    var sweaperiodstarttime = DataInstance<Tab_ClientConfig>.Instance.GetDataById((int)EClientConfigType.DBOSS_FIRSTKILL_START);
                    var sweaperiodstart = DBConfig.ServerOpenTime.AddDays(sweaperiodstarttime.Param);
                    var sweaboss2_idtime = DataInstance<Tab_ClientConfig>.Instance.GetDataById((int)EClientConfigType.SWE_BOSS_ID);
                    if (sweaboss2_idtime.Param != -1)
                    {
                        var sweaperiodstart2 = DBConfig.ServerOpenTime.AddDays(sweaboss2_idtime.Param);
                        var day = new DateTime(ServerHelper.GetServerTime() * 10000);
                        if (sweaperiodstart2 > day && sweaperiodstart < day)
                        {
                            Tsk.FirstKillNameList.AddRange(FirstKillNameList);
                            Tsk.FirstKillGuidList.AddRange(FirstKillGuidList);
                            Tsk.FirstKillTime = NowTime;
                        }
                    }
                    else
                    {
                        Tsk.FirstKillNameList.AddRange(FirstKillNameList);
                        Tsk.FirstKillGuidList.AddRange(FirstKillGuidList);
                        Tsk.FirstKillTime = NowTime;
                    }

                    Tsk.Id = m_tabRoleBase.WorldBossType;

                    // Categories 6 and 7 and one-day bosses come back 86400000 ms (24 hours) after
                    // the kill. Other bosses return after the respawn delay plus corpse time;
                    // 600000 + 5000 gives NowTime + 605000.
                    switch (nWorldTypeClass)
                    {
                        case 6:
                        case 7:
                            Tsk.RespawnTime = Tsk.RespawnTime = NowTime + 86400000;
                            break;
                        default:
                            if (tabWorldBoss.RefreshType == (int)ERespawnType.ERS_OneDay)
                            {
                                Tsk.RespawnTime = NowTime + 86400000;
                            }
                            else
                            {
                                Tsk.RespawnTime = NowTime + (m_nRespawnTime + m_tabRoleBase.CorpseTime);
                            }
                            break;
                    }

                    // The reported killer name starts as the killing user's. It is replaced by the
                    // award holder when that object is a user in the scene. World-server bosses
                    // also report the holder's server name, and a nonzero camp is copied.
                    if (user != null)
                    {
                        Tsk.KillName = user.UserName;

                        if (GetScene() != null)
                        {
                            Obj_User tempuser = GetScene().GetObjById(nAwardId) as Obj_User;
                            if(tempuser != null)
                            {
                                Tsk.KillName = tempuser.UserName;

                                if(WorldServerTool.IsWorldServerScene(tabWorldBoss.SceneID))
                                {
                                    Tsk.KillWorld = tempuser.MyServerName;
                                }
                                
                                if((int)tempuser.Camp != 0)
                                {
                                    Tsk.Camp = (int)tempuser.Camp;
                                } 
                            }
                        }
                    }

                    var date = new System.DateTime(NowTime * 10000);
                    Tsk.KillTime = date.Hour * 10000 + date.Minute * 100 + date.Second;
                    // XianYu and ShenYu world bosses go to the inter-server city task queue,
                    // tagged 0 and 1; other bosses go to the local city service.
                    if (WorldServerTool.IsXianYuWorldBoss(m_tabRoleBase.WorldBossType))
                    {
                        Tsk.WorldServerType = 0;
                        ServiceManager.Instance.ReceiveTask(ServiceType.IPCCITY_TASK, Tsk);
                    }
                    else if (WorldServerTool.IsShenYuWorldBoss(m_tabRoleBase.WorldBossType))
                    {
                        Tsk.WorldServerType = 1;
                        ServiceManager.Instance.ReceiveTask(ServiceType.IPCCITY_TASK, Tsk);
                    }
                    else
                    {
                        ServiceManager.Instance.ReceiveTask(ServiceType.CITY, Tsk);
                    }
                }

                // Black-card and ShenYu mission credit for the killer applies to any boss with a
                // world-boss row, refreshable or not.
                if (user != null)
                {
                    user.UpdateBlackCardMission(EBlackCardMissionType.eBlackCardMission_KillWorldBossNull, 1);

                    user.StarCraftMission_OnKillShenYuBoss(tabWorldBoss, 1);
                }
            }
            // Festival bosses lower their scene's boss count by one through the city service.
            if(IsFestivalMonsterBoss())
            {
                RefreshSceneBossCount refreshSceneBossCount = new RefreshSceneBossCount();
                refreshSceneBossCount.m_data.SceneId = GetSceneClassID();
                refreshSceneBossCount.m_data.BossNum = -1;
                refreshSceneBossCount.IsSub = true;
                ServiceManager.Instance.ReceiveTask(ServiceType.CITY, refreshSceneBossCount);
            } 
        }

        /// <summary>
        /// Festival bosses are identified purely by a DataId in the inclusive range 800000 to
        /// 800060.
        /// </summary>
        public bool IsFestivalMonsterBoss()
        {
            if (DataId >= 800000 && DataId <= 800060)
            {
                return true;
            }
            return false;
        }


        //复位奖励信息
        public void CleanUpAwardObjList()
        {
            // Restarts award tracking from the current HP rather than max HP, re-evaluates the
            // holder and marks the damage list for rebroadcast.
            m_BattleStatistics.Reset(Hp);
            UpdateRewardId();
            m_IsBeDamaged = true;
        }

        /// <summary>
        /// Only bosses and festival bosses track a holder. The table condition groups as (row
        /// exists and RefreshType &gt; 0) or festival boss. A GC_BroadCastAttr goes to the zone
        /// only when the holder differs from the last one sent.
        /// </summary>
        private void UpdateRewardId()
        {
            if (m_NpcType == NPCType.Boss || IsFestivalMonsterBoss())
            {
                Tab_WorldBoss TabWorldBoss = DataInstance<Tab_WorldBoss>.Instance.GetDataById(m_tabRoleBase.WorldBossType);
                if ((TabWorldBoss != null && TabWorldBoss.RefreshType > 0 || IsFestivalMonsterBoss()))
                {
                    int nNewAwardObjId = GetAwardObjId();
                    if (nNewAwardObjId != m_nWorldBossAwardObjId)
                    {
                        m_nWorldBossAwardObjId = nNewAwardObjId;
                        GC_BroadCastAttr msg = new GC_BroadCastAttr();
                        msg.ObjId = ObjId;
                        msg.WorldBossAwardObjId = m_nWorldBossAwardObjId;
                        Scene scene = GetScene();
                        if (scene != null)
                        {
                            scene.BroadCast(msg, ZoneID);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps the belong rule to one object id from the statistics. KILLER and
        /// EVERYONE_HIT_TOPTHREE give the killer, MAX_DAMAGE and REACH_THREE_PERCENT_DAMAGE give
        /// the top damage dealer, and the first-min-damage and first-hit rules give their own ids.
        /// Other rules give -1.
        /// </summary>
        public int GetAwardObjId()
        {
            switch (m_BelongType)
            {
                case BelongType.KILLER:
                    return m_BattleStatistics.KillerId;
                case BelongType.MAX_DAMAGE:
                case BelongType.REACH_THREE_PERCENT_DAMAGE:
                    return m_BattleStatistics.GetMaxDamagePerson();
                case BelongType.FIRST_CAUSE_MIN_DAMAGE:
                    return m_BattleStatistics.FirstCauseMinDamageId;
                case BelongType.FIRST_HIT:
                    return m_BattleStatistics.FirstHitId;
                case BelongType.EVERYONE_HIT_TOPTHREE:
                    return m_BattleStatistics.KillerId;
                default:
                    break;
            }
            return -1;
        }

        /// <summary>
        /// Hands out awards by belong rule and collects the rewarded ids in lstExclude. For
        /// single-winner rules, bNeedBroadcast (true when DimensionId is 0 or less) also serves as
        /// DispatchAward's forTeam flag, so the winner's team shares. Multi-winner rules hand out
        /// to each id without team sharing, and SPECIAL hands out nothing here. When broadcasting,
        /// BroadcastMission gives kill credit to nearby players not in lstExclude.
        /// </summary>
        private void CalculateAward()
        {
            List<int> lstExclude = new List<int>();

            bool bNeedBroadcast = (DimensionId <= 0);

            switch (m_BelongType)
            {
                case BelongType.KILLER:
                    {
                        {
                            DispatchAward(m_BattleStatistics.KillerId, bNeedBroadcast);
                            lstExclude.Add(m_BattleStatistics.KillerId);
                        }
                    }
                    break;
                case BelongType.MAX_DAMAGE:
                    {
                        {
                            DispatchAward(m_BattleStatistics.GetMaxDamagePerson(), bNeedBroadcast);
                            lstExclude.Add(m_BattleStatistics.GetMaxDamagePerson());
                        }
                    }
                    break;
                case BelongType.FIRST_CAUSE_MIN_DAMAGE:
                    {
                        {
                            DispatchAward(m_BattleStatistics.FirstCauseMinDamageId, bNeedBroadcast);
                            lstExclude.Add(m_BattleStatistics.FirstCauseMinDamageId);
                        }
                    }
                    break;
                case BelongType.FIRST_HIT:
                    {
                        {
                            DispatchAward(m_BattleStatistics.FirstHitId, bNeedBroadcast);
                            lstExclude.Add(m_BattleStatistics.FirstHitId);
                        }
                    }
                    break;
                case BelongType.EVERYONE_HIT_NEARBY:
                    {
                        {
                            // Involved users within range get awards, but every involved id is
                            // excluded from the mission broadcast, including those out of range.
                            foreach (int uid in m_BattleStatistics.GetInvolvedPersons())
                            {
                                if (InRange(uid))
                                {
                                    DispatchAward(uid);
                                }
                            }

                            lstExclude.AddRange(m_BattleStatistics.GetInvolvedPersons());
                        }
                    }
                    break;
                case BelongType.REACH_MIN_DAMAGE:
                    {
                        foreach (int uid in m_BattleStatistics.GetReachMinDamagePersons())
                        {
                            DispatchAward(uid);
                        }
                        lstExclude.AddRange(m_BattleStatistics.GetReachMinDamagePersons());
                    }
                    break;
                case BelongType.SPECIAL:
                    {
                    }
                    break;
                case BelongType.REACH_THREE_PERCENT_DAMAGE:
                    {
                        {
                            DispatchAward(m_BattleStatistics.GetMaxDamagePerson(), bNeedBroadcast);
                            lstExclude.Add(m_BattleStatistics.GetMaxDamagePerson());
                        }
                    }
                    break;
                case BelongType.EVERYONE_HIT_TOPTHREE:
                    {
                        List<int> lst = m_BattleStatistics.GetTopAwardUserList();
                        for (int i = 0; i < lst.Count; i++)
                        {
                            DispatchAward(lst[i]);
                        }
                        lstExclude.AddRange(lst);
                    }
                    break;
                default:
                    break;
            }

            if (bNeedBroadcast)
            {
                BroadcastMission(lstExclude);
            }
        }


        /// <summary>
        /// Gives mission experience and kill credit to bystanders, only for monsters of level 100
        /// or below. The exclusion list is first widened with the same-scene team members of
        /// excluded users. Users that ScanUser finds around the zone are then kept when active, not
        /// excluded and in the same scene object.
        /// </summary>
        private void BroadcastMission(List<int> lstExclude)
        {
            if (Level > 100)
            {
                return;
            }

            List<int> lstTeamMember = new List<int>();

            for (int i = 0; i < lstExclude.Count; i++)
            {
                Obj_User user = GetScene().GetObjById(lstExclude[i]) as Obj_User;

                if (user != null && user.IsInTeam())
                {
                    lstTeamMember.AddRange(user.GetTeamMemInSameScene().Values);
                }

            }

            // Contains stops a team member who is already excluded from being added twice.
            for (int i = 0; i < lstTeamMember.Count; i++)
            {
                if (!lstExclude.Contains(lstTeamMember[i]))
                {
                    lstExclude.Add(lstTeamMember[i]);
                }
            }


            List<Obj_User> lstUserNearbyBoard = new List<Obj_User>();
            List<Obj_User> lstUserNearbyDispatch = new List<Obj_User>();

            GetScene().ScanUser(ZoneID, 1, out lstUserNearbyBoard);

            for (int i = 0; i < lstUserNearbyBoard.Count; i++)
            {
                if (!lstUserNearbyBoard[i].Active || lstExclude.Contains(lstUserNearbyBoard[i].ObjId)) continue;

                if (lstUserNearbyBoard[i].GetScene() == GetScene())
                {
                    lstUserNearbyDispatch.Add(lstUserNearbyBoard[i]);
                }
            }

            for (int i = 0; i < lstUserNearbyDispatch.Count; i++)
            {
                lstUserNearbyDispatch[i].CheckMission_AddExp(DataId,ObjId,m_nExp);
                lstUserNearbyDispatch[i].Mission_OnKillObject(DataId, ObjId);
                
            }
        }

        /// <summary>
        /// Award range for EVERYONE_HIT_NEARBY. Ids that are not users fail, any user in a copy
        /// scene passes, and otherwise the horizontal distance must be at most 40.
        /// </summary>
        private bool InRange(int winnerId)
        {
            Obj_User pObj = GetScene().GetObjById(winnerId) as Obj_User;
            if (pObj == null)
            {
                return false;
            }

            if (GetScene().IsCopyScene())
            {
                return true;
            }

            //40米以内的玩家都可以获得怪物奖励
            if (MyUtility.GetDistance2D(pObj.GetScenePos(), GetScenePos()) > 40f)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// A damage-board entry is kept only while its user is within 15 horizontally, not flying
        /// and in the same dimension; ids that are not users are dropped.
        /// </summary>
        private bool InDamageListRange(int nObjId)
        {
            Obj_User pObj = GetScene().GetObjById(nObjId) as Obj_User;
            if (pObj == null)
            {
                return false;
            }

            if (MyUtility.GetDistance2D(pObj.GetScenePos(), GetScenePos()) > 15f)
            {
                return false;
            }

            if (pObj.IsFlying)
                return false;

            if (pObj.DimensionId != DimensionId)
                return false;

            if (pObj.DimensionId != DimensionId)
                return false;

            return true;
        }

        /// <summary>
        /// 刷新 怪物领奖
        /// </summary>
        private void TickAwardObjId()
        {
            // Ids failing InDamageListRange are collected first and removed after the loop,
            // because the board cannot change while it is being enumerated. If the current award
            // holder was among them, the holder is re-evaluated under the same condition as
            // UpdateRewardId and rebroadcast when it changes. Any removal marks the damage list
            // dirty.
            List<int> lstRemoveDamage = null;
            var it = m_BattleStatistics.DamageBoard.GetEnumerator();

            while (it.MoveNext())
            {
                if (!InDamageListRange(it.Current.Key))
                {

                    if (lstRemoveDamage == null)
                    {
                        lstRemoveDamage = new List<int>();
                    }

                    lstRemoveDamage.Add(it.Current.Key);
                }
            }

            if (lstRemoveDamage != null)
            {
                for (int i = 0; i < lstRemoveDamage.Count; i++)
                {
                    m_BattleStatistics.DamageBoard.Remove(lstRemoveDamage[i]);
                }

                if (m_nWorldBossAwardObjId > 0)
                {
                    if (!m_BattleStatistics.DamageBoard.ContainsKey(m_nWorldBossAwardObjId))
                    {
                        Tab_WorldBoss TabWorldBoss = DataInstance<Tab_WorldBoss>.Instance.GetDataById(m_tabRoleBase.WorldBossType);
                        if ((TabWorldBoss != null && TabWorldBoss.RefreshType > 0) || IsFestivalMonsterBoss())
                        {
                            int nNewAwardObjId = GetAwardObjId();
                            if (nNewAwardObjId != m_nWorldBossAwardObjId)
                            {
                                m_nWorldBossAwardObjId = nNewAwardObjId;
                                GC_BroadCastAttr msg = new GC_BroadCastAttr();
                                msg.ObjId = ObjId;
                                msg.WorldBossAwardObjId = m_nWorldBossAwardObjId;
                                Scene scene = GetScene();
                                if (scene != null)
                                {
                                    scene.BroadCast(msg, ZoneID);
                                }
                            }
                        }
                    }
                }

                m_IsBeDamaged = true;
            }
        }

        /// <summary>
        /// Sends the top damage dealers of a world boss to its zone, only when the list is dirty.
        /// Each entry is inserted in front of the first held entry with less damage, and is
        /// appended at the end only while fewer than five are held. Damages A 100, B 300 and C 200
        /// give [A], then [B, A], then [B, C, A].
        /// </summary>
        private void TickDamageList()
        {
            if (GetNpcType() != NPCType.Boss) return;
            if (!m_IsBeDamaged) return;
            if (m_tabRoleBase.WorldBossType < 0) return;
            Scene scene = GetScene();
            if (scene == null) return;
            // The flag is cleared before the list is built, so damage arriving later marks it
            // again for the next second.
            m_IsBeDamaged = false;
            bool bInserted = false;
            List<int>lst = new List<int>();

            var it = m_BattleStatistics.DamageBoard.GetEnumerator();
            while (it.MoveNext())
            {
                bInserted = false;
                for (int i = 0; i < lst.Count; i++)
                {
                    if (it.Current.Value > m_BattleStatistics.DamageBoard[lst[i]])
                    {
                        lst.Insert(i, it.Current.Key);
                        bInserted = true;
                        break;
                    }
                }

                if (!bInserted && lst.Count < 5)
                {
                    lst.Add(it.Current.Key);
                }
            }

            GC_WorldBossDamageList msg = new GC_WorldBossDamageList();
            msg.WorldBossId = m_tabRoleBase.WorldBossType;

            Tab_WorldBoss TabWorldBoss = DataInstance<Tab_WorldBoss>.Instance.GetDataById(m_tabRoleBase.WorldBossType);

            int nType = -1;
            if (TabWorldBoss != null)
            {
                nType = TabWorldBoss.AwardType; 
            }

            for (int i = 0; i < lst.Count; i++)
            {
                WorldBossDamageUnit DamageUnit = new WorldBossDamageUnit();
                DamageUnit.ObjId = lst[i];
                DamageUnit.Damage = m_BattleStatistics.DamageBoard[lst[i]];

                // Per-player award state is sent only for everyone-award bosses; otherwise it is
                // false.
                if (nType == (int)EWorldBossAwardType.eAwardType_EveryOne)
                {
                    DamageUnit.AwardState = m_BattleStatistics.GetPersonAwardState(lst[i]);
                }
                else
                {
                    DamageUnit.AwardState = false;
                }

                Obj_User pObj = scene.GetObjById(DamageUnit.ObjId) as Obj_User;

                if (pObj != null)
                {
                    DamageUnit.UserName = pObj.UserName;
                }

                msg.List.Add(DamageUnit);

            }

            //广播伤害列表
            scene.BraodCastWorldBossDamageMsg(msg,ZoneID, m_BattleStatistics.DamageBoard);
        }

        /// <summary>
        /// Six specific boss ids. DispatchAward exempts them from the level-gap experience cut and,
        /// for team rule 5, from the drop level check.
        /// </summary>
        private bool IsTaiChuGuKuangBoss()
        {
            if(DataId == (int)EBossId.eBossId_ChuShiXian01
                || DataId == (int)EBossId.eBossId_ChuShiXian02
                || DataId == (int)EBossId.eBossId_ChuShiNei01
                || DataId == (int)EBossId.eBossId_ChuShiNei02
                || DataId == (int)EBossId.eBossId_ChuMoXian
                || DataId == (int)EBossId.eBossId_ChuMoNei
                )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Rewards one winner, and with forTeam their team members in the same scene. Experience is
        /// computed first, then the winner list decides the path. A lone winner or team rule 4
        /// rewards only the winner, while team rules 1, 2, 3 and 5 split experience and drops
        /// differently. A final block handles normal world-boss announcements, shared drops and
        /// ranking broadcasts.
        /// </summary>
        private void DispatchAward(int winnerId, bool forTeam = false)
        {
            Obj_User user = GetScene().GetObjById(winnerId) as Obj_User;
            if (user == null)
                return;

            bool bHasKillMissionReward = false;

            if (IsFestivalMonsterBoss())
            {
                Tab_SceneClass TabScene = DataInstance<Tab_SceneClass>.Instance.GetDataById(GetSceneClassID());
                if (TabScene != null)
                {
                    ChatOperator.SendSystemBroadCast(308, ESystemMessageType.TYPE_SERVER, false, false, user.UserName, user.GetGuid().m_lGuid, null, TabScene.Name);
                }
            }


            // For monsters more than Max_Damage_List_Len (10) levels above the winner, experience
            // comes from the winner's Tab_GainExpDecrease row, scaled by 1 + min(gap * 0.005,
            // 0.5). A gap of 20 gives 1.1 times the table value, and gaps of 100 or more cap at
            // 1.5.
            long lExp = m_nExp;
            long lYuanShenExp = m_lYuanShenExp;
            if (lExp > 0 && (Level - user.Level) > Max_Damage_List_Len)
            {
                Tab_GainExpDecrease TabGainExp = DataInstance<Tab_GainExpDecrease>.Instance.GetDataById(user.Level);

                if (TabGainExp != null)
                {
                    lExp = (long)(TabGainExp.Exp * (1.0+Math.Min((Level - user.Level) * 0.005, 0.5)));
                }
            }

            Tab_AIConfig TabAIConfig = DataInstance<Tab_AIConfig>.Instance.GetDataById(m_tabRoleBase.AIType);

            List<Obj_User> lst = GetRewardUserList(user, forTeam);

            // When the AI config enables reduction, a winner more than 100 levels above the
            // monster gets no experience, except against the exempt bosses. YuanShen experience is
            // withheld separately when YuanShenLevel + 700 exceeds the monster level by more than
            // 100, as with YuanShenLevel 50 against level 600.
            if (lst.Count == 1 || m_tabRoleBase.TeamBelongType == 4)
            {
                if ((user.Level - Level) > 100 && TabAIConfig != null && TabAIConfig.IsExpReduce && !IsTaiChuGuKuangBoss())
                {
                    user.GainExp(System.Math.Min(0, 1),0);
                    if (!((user.YuanShenLevel + 700 - Level) > 100 && TabAIConfig != null && TabAIConfig.IsExpReduce))
                    {
                        user.AddYuanShenExp(lYuanShenExp, EYuanShenExpType.eYuanShenExpType_Kill_Boss);
                    }
                }
                else
                {
                    bool GainReward = true;
                    // For these three DataIds, the low three digits of mission data Part1674 hold
                    // the remaining reward uses. A value of 2003 has 3 left and becomes 2002 after
                    // a kill, while 2000 has none and the winner gets no experience.
                    if (DataId == 1003114 || DataId == 1003115 || DataId == 1003116)
                    {
                        int nRemain = user.GetMissionMD(EMissionDataId.eMDType_Part1674) % 1000;
                        if (nRemain > 0)
                        {
                            user.SetMissionMD(EMissionDataId.eMDType_Part1674, user.GetMissionMD(EMissionDataId.eMDType_Part1674) - 1);
                        }
                        else
                        {
                            GainReward = false;
                        }
                    }
                    if (GainReward)
                    {
                        user.GainExp(lExp, 0);
                        if (!((user.YuanShenLevel + 700 - Level) > 100 && TabAIConfig != null && TabAIConfig.IsExpReduce))
                        {
                            user.AddYuanShenExp(lYuanShenExp, EYuanShenExpType.eYuanShenExpType_Kill_Boss);
                        }
                        
                        if (lExp > 0)
                        {
                            user.AddExpGlobeType(2, lExp, 1);
                        }
                    }

                    CalcSpecialDrop(user);
                    CalcWuZhuanDrop(user);
                    CalcCollectDrop(user);
                    if (m_tabRoleBase.WorldBossType > 0)
                    {
                        CalcDragonBoatFestivalDrop(user, IsSceneWorldBoss(m_tabRoleBase.WorldBossType));
                    }
                    else
                    {
                        CalcDragonBoatFestivalDrop(user);
                    }
                    // Double-drop eligibility is checked against this monster. The first-kill
                    // fixed drop replaces the normal box and is not doubled. Slot 0 of
                    // RankDropItemIdList adds a box only when the list has more than one entry.
                    bool bdoublecout = user.CanDoubleDrop(m_tabRoleBase, this);

                    //处理首杀固定掉落
                    int nDropId;
                    if (BossFirstKillFixedDrop(m_tabRoleBase.WorldBossType, user, out nDropId))
                    {
                        DropBoxOperator.CaculateDropBox(user, nDropId, GetScenePos(), Name, ObjId, false);
                    }
                    else
                    {
                        DropBoxOperator.CaculateDropBox(user, m_nIdDropBox, GetScenePos(), Name, ObjId, bdoublecout);
                    }
                    if (m_tabRoleBase.RankDropItemIdList.Count > 1 && m_tabRoleBase.RankDropItemIdList[0] > 0)
                    {
                        DropBoxOperator.CaculateDropBox(user, m_tabRoleBase.RankDropItemIdList[0], GetScenePos(), Name, ObjId, false);
                    }
                    bHasKillMissionReward = true;
                }
                // Mission kill credit, the treasure mission data, world-boss credit and scene
                // points are granted even when the level gap withheld experience and drops.
                user.Mission_OnKillObject(DataId, ObjId);
                user.SetEternalTreasureMd((int)EEternalTreasureMdId.EternalTreasureLiling,1);
                
                if (m_tabRoleBase.WorldBossType > 0)
                {
                    user.OnKillWorldBoss(m_tabRoleBase.WorldBossType);
                }
                

                if (m_tabRoleBase.ScenePoint > 0)
                {
                    user.AddScenePoint(m_tabRoleBase.ScenePoint);
                }
            }
            else if (lst.Count > 1)
            {
                // Teams of 2 to 5 split both experiences evenly with truncation, so 10000 among 3
                // gives 3333 each. Other team sizes give each member the full amount.
                long lSingleExp = lExp;
                long lSingleYuanShenExp = lYuanShenExp;

                switch (lst.Count)
                {
                    case 2:
                        {
                            lSingleExp = (long)(lSingleExp / 2.0);
                            lSingleYuanShenExp = (long)(lSingleYuanShenExp / 2.0);
                        }
                        break;
                    case 3:
                        {
                            lSingleExp = (long)(lSingleExp / 3.0);
                            lSingleYuanShenExp = (long)(lSingleYuanShenExp / 3.0);
                        }
                        break;
                    case 4:
                        {
                            lSingleExp = (long)(lSingleExp / 4.0);
                            lSingleYuanShenExp = (long)(lSingleYuanShenExp / 4.0);
                        }
                        break;
                    case 5:
                        {
                            lSingleExp = (long)(lSingleExp / 5.0);
                            lSingleYuanShenExp = (long)(lSingleYuanShenExp / 5.0);
                        }
                        break;
                }

                foreach (Obj_User entry in lst)
                {
                    entry.Mission_OnKillObject(DataId, ObjId);
                    // A member gets no experience when either that member or the winner is more
                    // than 100 levels above the monster under reduction. Such members also skip
                    // the experience globe.
                    if (((entry.Level - Level) > 100 || (user.Level - Level) > 100) && TabAIConfig != null && TabAIConfig.IsExpReduce)
                    {
                        entry.GainExp(System.Math.Min(0, 1), 0);
                        if (!(((entry.YuanShenLevel + 700 - Level) > 100 || (user.YuanShenLevel + 700 - Level) > 100) && TabAIConfig != null && TabAIConfig.IsExpReduce))
                        {
                            entry.AddYuanShenExp(lSingleYuanShenExp, EYuanShenExpType.eYuanShenExpType_Kill_Boss);
                        }
                        
                        continue;
                    }
                    entry.GainExp(lSingleExp, 0);
                    if (!(((entry.YuanShenLevel + 700 - Level) > 100 || (user.YuanShenLevel + 700 - Level) > 100) && TabAIConfig != null && TabAIConfig.IsExpReduce))
                    {
                        entry.AddYuanShenExp(lSingleYuanShenExp, EYuanShenExpType.eYuanShenExpType_Kill_Boss);
                    }
                    
                    if (lSingleExp > 0)
                    {
                        entry.AddExpGlobeType(2, lSingleExp, 1);
                    }

                }
                
                //血战大师任务目标完成
                if (m_tabRoleBase.TeamBelongType == 1)
                {
                    // Team rule 1: if the winner passes the level check, each member who also
                    // passes gets their own drop box and side drops. Double-drop eligibility comes
                    // from the winner.
                    if ((user.Level - Level <= 100 || TabAIConfig == null || !TabAIConfig.IsExpReduce))
                    {
                        foreach (Obj_User entry in lst)
                        {
                            if ((entry.Level - Level <= 100 || TabAIConfig == null || !TabAIConfig.IsExpReduce))
                            {
                                bool bdoublecount = user.CanDoubleDrop(m_tabRoleBase, null);
                                DropBoxOperator.CaculateDropBox(entry, m_nIdDropBox, GetScenePos(), Name, ObjId, bdoublecount);
                                bHasKillMissionReward = true;
                                CalcSpecialDrop(entry);
                                CalcWuZhuanDrop(entry);
                                CalcCollectDrop(entry);
                                if (m_tabRoleBase.WorldBossType > 0)
                                {
                                    CalcDragonBoatFestivalDrop(entry, IsSceneWorldBoss(m_tabRoleBase.WorldBossType));
                                }
                                else
                                {
                                    CalcDragonBoatFestivalDrop(entry);
                                }
                            }
                        }
                    }
                }
                else if (m_tabRoleBase.TeamBelongType == 2)
                {
                    // Team rule 2 hands the drop to the team service with the member guids, drop
                    // box and position. For UnKown monsters in a MainScene it adds side-drop lists
                    // pre-rolled for the winner.
                    SendTeamDropboxTsk TsJudge = new SendTeamDropboxTsk();

                    foreach (Obj_User entry in lst)
                    {
                        TsJudge.ValidMemberGuid.Add(entry.GetGuid().m_lGuid);
                    }

                    TsJudge.MonsterRolebaseId = m_tabRoleBase.Id;
                    TsJudge.MonsterLevel = Level;
                    TsJudge.MonsterName  = Name;
                    TsJudge.TeamId       = user.TeamId;
                    TsJudge.nMonObjId = ObjId;
                    TsJudge.DropboxId = m_nIdDropBox;
                    TsJudge.Position  = GetScenePos();

                    if (m_NpcType == NPCType.UnKown && GetScene() != null && GetScene() is MainScene)
                    {
                        TsJudge.m_ComItem = DropBoxOperator.GetSimpleItemLstFromSpecialDropBox(user, Level, 1);
                        TsJudge.m_CollectItem = DropBoxOperator.GetSimpleItemLstFromCollectDropBox(user, Level, 1);
                        TsJudge.m_WuZhuanItem = DropBoxOperator.GetSimpleItemLstFromWuZhuanDropBox(user, Level, 1);
                        
                    }
                    if (GetScene() != null)
                    {
                        if (m_tabRoleBase.WorldBossType > 0)
                        {
                            TsJudge.m_FesItem = DropBoxOperator.GetDragonBoatFestivalDropBox(user, Level, 1, IsSceneWorldBoss(m_tabRoleBase.WorldBossType));
                        }
                        else
                        {
                            if (m_NpcType == NPCType.UnKown)
                            {
                                TsJudge.m_FesItem = DropBoxOperator.GetDragonBoatFestivalDropBox(user, Level, 1);
                            }
                        }
                    }

                    user.SendToTeamService(TsJudge);         
                }
                else if (m_tabRoleBase.TeamBelongType == 3)
                {
                    if (!((user.Level - Level) > 100 && TabAIConfig != null && TabAIConfig.IsExpReduce))
                    {
                        // Team rule 3 walks the list backwards so RemoveAt does not shift members
                        // still to be visited. It removes members who reached the boss kill limit
                        // (bosses only) or are too high level, then rolls one shared drop for
                        // those left. Removed members also miss the world-boss and scene-point
                        // credit below.
                        int i = lst.Count - 1;
                        while (i >= 0)
                        {
                            Obj_User pUser = lst[i];

                            if (m_NpcType == NPCType.Boss)
                            {
                                if (!CanBeAttacked(pUser))
                                {
                                    lst.RemoveAt(i);
                                    i--;
                                    continue;
                                }
                            }

                            if ((pUser.Level - Level) > 100 && TabAIConfig != null && TabAIConfig.IsExpReduce)
                            {
                                lst.RemoveAt(i);
                            }
                            i--;
                        }

                        CalcSpecialDrop(user);
                        CalcWuZhuanDrop(user);
                        CalcCollectDrop(user);
                        if (m_tabRoleBase.WorldBossType > 0)
                        {
                            CalcDragonBoatFestivalDrop(user, IsSceneWorldBoss(m_tabRoleBase.WorldBossType));
                        }
                        else
                        {
                            CalcDragonBoatFestivalDrop(user);
                        }
                        bool bdoublecount = user.CanDoubleDrop(m_tabRoleBase, null);
                        //发出掉落广播
                        //得到奖励的人
                        //以及掉落盒子
                        //传递...掉落位置
                        DropBoxOperator.CalculateDropBox(GetScene(), lst, m_nIdDropBox, GetScenePos(), Name, ObjId,bdoublecount);

                        bHasKillMissionReward = true;

                    }
                }
                else if (m_tabRoleBase.TeamBelongType == 5)
                {
                    // Team rule 5 gives drops to the winner alone; the exempt bosses skip the
                    // winner's level check.
                    if (!((user.Level - Level) > 100 && TabAIConfig != null && TabAIConfig.IsExpReduce) || IsTaiChuGuKuangBoss())
                    {
                        CalcSpecialDrop(user);
                        CalcWuZhuanDrop(user);
                        CalcCollectDrop(user);
                        if (m_tabRoleBase.WorldBossType > 0)
                        {
                            CalcDragonBoatFestivalDrop(user, IsSceneWorldBoss(m_tabRoleBase.WorldBossType));
                        }
                        else
                        {
                            CalcDragonBoatFestivalDrop(user);
                        }
                        bool bdoublecout = user.CanDoubleDrop(m_tabRoleBase, null);
                        DropBoxOperator.CaculateDropBox(user, m_nIdDropBox,GetScenePos(),Name, ObjId,bdoublecout);
                        
                        if (m_tabRoleBase.RankDropItemIdList.Count > 1 && m_tabRoleBase.RankDropItemIdList[0] > 0)
                        {
                            DropBoxOperator.CaculateDropBox(user, m_tabRoleBase.RankDropItemIdList[0], GetScenePos(), Name, ObjId, false);
                        }
                        bHasKillMissionReward = true;
                    }
                }

                // World-boss kill credit and scene points go to each member left in the list,
                // except that rule 5 credits only the winner.
                for (int i = 0; i < lst.Count; i++)
                {
                    if (m_tabRoleBase.TeamBelongType == 5 && user.GetGuid() != lst[i].GetGuid())
                    {
                        continue;
                    }

                    if (m_tabRoleBase.WorldBossType > 0)
                    {
                        lst[i].OnKillWorldBoss(m_tabRoleBase.WorldBossType);
                    }
                  

                    if (m_tabRoleBase.ScenePoint > 0)
                    {
                        lst[i].AddScenePoint(m_tabRoleBase.ScenePoint);
                    }
                }
            }

            Tab_WorldBoss TabWorldBoss = DataInstance<Tab_WorldBoss>.Instance.GetDataById(m_tabRoleBase.WorldBossType);
            if (TabWorldBoss != null)
            {
                // For normal world bosses, the WuZhuangKuangBiao and Collect classes add a
                // world-boss collect drop for the winner. Outside the ShenYu class, bosses without
                // the everyone rule announce the kill when rewards were given and Class is not
                // 130. The channel depends on server type, and ShenYu points are added on the
                // world server. Without a reward, the winner gets a tip instead.
                if (TabWorldBoss.Type == (int)EWorldBossType.eWorldBoss_Normal)
                {
                    if (TabWorldBoss.Class / 100 == (int)EBossType.eBoss_WuZhuangKuangBiao ||
                        TabWorldBoss.Class / 100 == (int)EBossType.eBoss_Collect)
                    {
                        CalcWorldBossCollectDrop(user);
                    }

                    if (TabWorldBoss.Class / 100 != (int)EBossType.eBoss_ShenYu)
                    {
                        if (TabWorldBoss.AwardType != (int)EWorldBossAwardType.eAwardType_EveryOne)
                        {
                            if (bHasKillMissionReward && TabWorldBoss.Class != 130)
                            {
                                if (WorldServerTool.IsShenYuWorldBoss(m_tabRoleBase.WorldBossType))
                                {
                                    ChatOperator.SendShenYuSystemBroadCast(100,
                                        ESystemMessageType.TYPE_WORLD, true,
                                        user.UserName, user.GetGuid().m_lGuid, null, Name);
                                }
                                else if (WorldServerTool.IsXianYuWorldBoss(m_tabRoleBase.WorldBossType))
                                {
                                    ChatOperator.SendSystemBroadCast(100,
                                        ESystemMessageType.TYPE_WORLD, true, true,
                                        user.UserName, user.GetGuid().m_lGuid, null, Name);
                                }
                                else
                                {
                                    ChatOperator.SendSystemBroadCast(100,
                                        ESystemMessageType.TYPE_WORLD, false, false,
                                        user.UserName, user.GetGuid().m_lGuid, null, Name);
                                }

                                var scene = GetScene();
                                if((scene != null) && (scene as OtherWorldScene != null) && WorldServerTool.IsWorldServer(1))
                                {
                                    var otherScene = scene as OtherWorldScene;
                                    if (TabWorldBoss.SceneID == (int)EWorldIdList.eWorldIdShenYu)
                                    {
                                        otherScene.AddUserShenYuPoint(user.ObjId, EShenYuGetPointType.eShenYuPointType_GoldBoss);
                                        
                                    }
                                    else if(TabWorldBoss.SceneID == (int)EWorldIdList.eWorldIdShenYuSougu)
                                    {
                                        otherScene.AddUserShenYuPoint(user.ObjId, EShenYuGetPointType.eShenYuPointType_SougeBoss);
                                    }
                                    else if (TabWorldBoss.SceneID == (int)EWorldIdList.eWorldIdSiLi)
                                    {
                                        otherScene.AddUserShenYuPoint(user.ObjId, EShenYuGetPointType.eShenYuPointType_SiLiBoss);
                                    }
                                }
                            }
                            else
                            {
                                user.SendServerTips("#{11179}", ETipsType.TYPE_NULL, -1);
                            }
                        }
                        else
                        {
                            // Everyone-award bosses walk the three-percent list in order. Entries
                            // after the first get kill credit and drops, using the first-kill box
                            // when it applies or else the boss's secondary box. Entry i also gets
                            // RankDropItemIdList[i] when that is positive.
                            Scene scene = GetScene();
                            if (scene != null)
                            {
                                List<string> lstPlayerName = new List<string>();

                                List<int> lstReachNeeded = m_BattleStatistics.GetReachThreePercentDamageList();

                                for (int i = 0; i < lstReachNeeded.Count; i++)
                                {
                                    Obj_User pUser = scene.GetObjById(lstReachNeeded[i]) as Obj_User;
                                    if (pUser != null)
                                    {
                                        lstPlayerName.Add(pUser.UserName);

                                        // Users over the level gap under reduction get a tip
                                        // instead of drops, yet they still appear in the broadcast
                                        // names and can still receive their rank drop.
                                        if (!(pUser.Level - Level > 100 && TabAIConfig != null && TabAIConfig.IsExpReduce))
                                        {
                                            if (i != 0)
                                            {
                                                CalcSpecialDrop(pUser);
                                                CalcWuZhuanDrop(pUser);
                                                CalcCollectDrop(pUser);
                                                pUser.SetEternalTreasureMd((int)EEternalTreasureMdId.EternalTreasureLiling,1);
                                                pUser.Mission_OnKillObject(DataId, ObjId);

                                                pUser.OnKillWorldBoss(m_tabRoleBase.WorldBossType);
                                                CalcDragonBoatFestivalDrop(pUser, IsSceneWorldBoss(m_tabRoleBase.WorldBossType));
                                                bool bdoublecout = pUser.CanDoubleDrop(m_tabRoleBase, null);
                                                int nDropId;
                                                if (BossFirstKillFixedDrop(m_tabRoleBase.WorldBossType, pUser, out nDropId))
                                                {
                                                    DropBoxOperator.CaculateDropBox(pUser, nDropId, GetScenePos(), Name, ObjId);
                                                }
                                                else
                                                {
                                                    DropBoxOperator.CaculateDropBox(pUser, TabWorldBoss.SecDropBox, GetScenePos(), Name, ObjId, bdoublecout);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            pUser.SendServerTips("#{11179}", ETipsType.TYPE_NULL, -1);
                                        }

                                        if (m_tabRoleBase.RankDropItemIdList.Count > i && m_tabRoleBase.RankDropItemIdList[i] > 0)
                                        {
                                            DropBoxOperator.CaculateDropBox(pUser, m_tabRoleBase.RankDropItemIdList[i], GetScenePos(), Name, ObjId, false);
                                        }
                                    }
                                }

                                // Broadcast arguments are the boss name, the named players, then
                                // the winner. One to five players select strings 116 to 120, so 3
                                // players use 118 with five arguments. More than five players send
                                // nothing.
                                int nVaildPlayerCount = lstPlayerName.Count;
                                lstPlayerName.Insert(0, m_tabRoleBase.Name);
                                lstPlayerName.Add(user.UserName);
                                switch (nVaildPlayerCount)
                                {
                                    case 1:
                                        ChatOperator.SendSystemBroadCast(116, ESystemMessageType.TYPE_SERVER, false, false, null, -1, null, lstPlayerName.ToArray());
                                        break;
                                    case 2:
                                        ChatOperator.SendSystemBroadCast(117, ESystemMessageType.TYPE_SERVER, false, false, null, -1, null, lstPlayerName.ToArray());
                                        break;
                                    case 3:
                                        ChatOperator.SendSystemBroadCast(118, ESystemMessageType.TYPE_SERVER, false, false, null, -1, null, lstPlayerName.ToArray());
                                        break;
                                    case 4:
                                        ChatOperator.SendSystemBroadCast(119, ESystemMessageType.TYPE_SERVER, false, false, null, -1, null, lstPlayerName.ToArray());
                                        break;
                                    case 5:
                                        ChatOperator.SendSystemBroadCast(120, ESystemMessageType.TYPE_SERVER, false, false, null, -1, null, lstPlayerName.ToArray());
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // ShenYu-class bosses rank by GetDamageList. The top entry gets the role's
                        // drop box and the others the secondary box, and users other than the
                        // winner get world-boss money. Users over the level gap are named but get
                        // nothing. Everyone-award bosses also give the secondary box to
                        // three-percent users who are not already ranked.
                        Scene scene = GetScene();
                        if (scene != null)
                        {
                            List<string> lstPlayerName = new List<string>();

                            List<int> lstDamage = m_BattleStatistics.GetDamageList();

                            for (int i = 0; i < lstDamage.Count; i++)
                            {
                                Obj_User pUser = scene.GetObjById(lstDamage[i]) as Obj_User;
                                if (pUser != null)
                                {
                                    lstPlayerName.Add(pUser.UserName);

                                    if (pUser.Level - Level > 100 && TabAIConfig != null && TabAIConfig.IsExpReduce)
                                    {
                                        continue;
                                    }

                                    if (i == 0)
                                    {
                                        DropBoxOperator.CaculateDropBox(pUser, m_tabRoleBase.DropItemId, GetScenePos(), Name, ObjId);
                                    }
                                    else
                                    {
                                        DropBoxOperator.CaculateDropBox(pUser, TabWorldBoss.SecDropBox, GetScenePos(), Name, ObjId);
                                    }

                                    if (pUser != user)
                                    {
                                        pUser.OnKillWorldBossAddMoney(m_tabRoleBase.WorldBossType);
                                    }
                                }
                            }

                            if(TabWorldBoss.AwardType == (int)EWorldBossAwardType.eAwardType_EveryOne)
                            {
                                List<int> lstOtherReduce85 = m_BattleStatistics.GetReachThreePercentDamagePersons();

                                for (int i = 0; i < lstOtherReduce85.Count; i++)
                                {
                                    if (lstDamage.Contains(lstOtherReduce85[i]))
                                    {
                                        continue;
                                    }
                                    
                                    Obj_User pUser = scene.GetObjById(lstOtherReduce85[i]) as Obj_User;
                                    if (pUser != null)
                                    {
                                        if (pUser.Level - Level <= 100 || TabAIConfig == null || !TabAIConfig.IsExpReduce)
                                        {
                                            DropBoxOperator.CaculateDropBox(pUser, TabWorldBoss.SecDropBox, GetScenePos(), Name, ObjId);
                                        }
                                    }
                                }
                            }

                            // Same argument layout as above, with strings 109 to 113 for one to
                            // five players.
                            int nVaildPlayerCount = lstPlayerName.Count;
                            lstPlayerName.Insert(0, m_tabRoleBase.Name);
                            lstPlayerName.Add(user.UserName);
                            switch (nVaildPlayerCount)
                            {
                                case 1:
                                    ChatOperator.SendSystemBroadCast(109, ESystemMessageType.TYPE_SERVER, false, false, null, -1, null, lstPlayerName.ToArray());
                                    break;
                                case 2:
                                    ChatOperator.SendSystemBroadCast(110, ESystemMessageType.TYPE_SERVER, false, false, null, -1, null, lstPlayerName.ToArray());
                                    break;
                                case 3:
                                    ChatOperator.SendSystemBroadCast(111, ESystemMessageType.TYPE_SERVER, false, false, null, -1, null, lstPlayerName.ToArray());
                                    break;
                                case 4:
                                    ChatOperator.SendSystemBroadCast(112, ESystemMessageType.TYPE_SERVER, false, false, null, -1, null, lstPlayerName.ToArray());
                                    break;
                                case 5:
                                    ChatOperator.SendSystemBroadCast(113, ESystemMessageType.TYPE_SERVER, false, false, null, -1, null, lstPlayerName.ToArray());
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Grants the fixed first-kill drop for world-boss row N from drop box 20000000 + N, so
        /// boss 50 uses 20000050. It returns true only when that box exists, the boss maps to a
        /// first-kill mission flag within the allowed range, and the user has not set that flag. It
        /// then sets the flag, so later kills fall back to normal drops. DropId is filled as soon
        /// as the box exists, even when false is returned.
        /// </summary>
        private bool BossFirstKillFixedDrop(int nWorldBossType, Obj_User user, out int DropId)
        {
            DropId = -1;

            if (nWorldBossType <= 0)
            {
                return false;
            }

            Tab_WorldBoss TabWorldBoss = DataInstance<Tab_WorldBoss>.Instance.GetDataById(nWorldBossType);
            if (TabWorldBoss == null)
            {
                return false;
            }

            Tab_DropBox TabAward = DataInstance<Tab_DropBox>.Instance.GetDataById(20000000 + TabWorldBoss.Id);
            if (TabAward == null)
            {
                return false;
            }
           
            DropId = TabAward.Id;

            int nMissionFlag = GetBossFirstMFId(TabWorldBoss.Id);
            if (nMissionFlag < (int)EMissionFlagId.MFID_1042_FirstKill_0 ||
                nMissionFlag > (int)EMissionFlagId.MFID_1142_FirstKill_1142)
            {
                return false;
            }

            if (user.GetMissionMF((EMissionFlagId)nMissionFlag))
            {
                return false;
            }
                    
            user.SetMissionMF((EMissionFlagId)nMissionFlag, true);
            return true;
        }

        /// <summary>
        /// Bosses not listed here return -1, which fails the range check in BossFirstKillFixedDrop.
        /// </summary>
        private int GetBossFirstMFId(int nWorldBossId)
        {
            switch (nWorldBossId)
            {
                    case 50:
                    return (int)EMissionFlagId.MFID_1042_FirstKill_0;

                    case 53:
                    return 1043;

                    case 54:
                    return 1044;

                    case 55:
                    return 1045;

                    case 57:
                    return 1046;

                    case 61:
                    return (int)EMissionFlagId.MFID_1047_FirstKill_2;

                    case 63:
                    return 1048;

                    case 301:
                    return (int)EMissionFlagId.MFID_1060_FirstKillShenyu_60;

                    case 302:
                    return (int)EMissionFlagId.MFID_1061_FirstKillShenyu_61;

                    case 303:
                    return (int)EMissionFlagId.MFID_1062_FirstKillShenyu_62;

                    case 304:
                    return (int)EMissionFlagId.MFID_1063_FirstKillShenyu_63;

                    case 305:
                    return (int)EMissionFlagId.MFID_1064_FirstKillShenyu_64;

                    case 11001:
                    return (int)EMissionFlagId.MFID_1080_FirstKillSixJadeBoss_0;

                    case 11002:
                    return (int)EMissionFlagId.MFID_1081_FirstKillSixJadeBoss_1;

                    case 11003:
                    return (int)EMissionFlagId.MFID_1082_FirstKillSixJadeBoss_2;

                    case 11004:
                    return (int)EMissionFlagId.MFID_1083_FirstKillSixJadeBoss_3;

                    case 11005:
                    return (int)EMissionFlagId.MFID_1084_FirstKillSixJadeBoss_4;

                    case 11015:
                    return (int)EMissionFlagId.MFID_1085_FirstKillSixJadeBoss_14;

                    case 11016:
                    return (int)EMissionFlagId.MFID_1086_FirstKillSixJadeBoss_15;

                default:
                    break;
            }

            return -1;
        }

        /// <summary>
        /// Tells clients in the zone to play drop effect 90521 on this monster; does nothing
        /// outside a scene.
        /// </summary>
        public void MonsterDropEff()
        {
            if (GetScene() != null)
            {
                GC_PlayDropEff msg = new GC_PlayDropEff();
                msg.MonObjId = ObjId;
                msg.EffId = 90521;
                GetScene().BroadCast(msg, ZoneID);
            }
        }
        /// <summary>
        /// Returns the world-boss category (Class / 100), or -1 when the row is missing.
        /// CalcDragonBoatFestivalDrop treats -1 as not a world boss.
        /// </summary>
        public int IsSceneWorldBoss(int nId)
        {
            Tab_WorldBoss TabAward = DataInstance<Tab_WorldBoss>.Instance.GetDataById(nId);

            if (TabAward == null)
            {
                return -1;
            }
            else
            {
                return TabAward.Class / 100;
            }
        }

        /// <summary>
        /// Special, WuZhuan and collect side drops apply only to UnKown-type monsters in a
        /// MainScene. They create a drop box only when the roll yields items.
        /// </summary>
        public void CalcSpecialDrop(Obj_User vKiller, int nCount = 1)
        {
            if (m_NpcType != NPCType.UnKown || GetScene() == null || !(GetScene() is MainScene))
            {
                return;
            }

            var simpleItemLst = DropBoxOperator.GetSimpleItemLstFromSpecialDropBox(vKiller, Level, nCount);

            if (simpleItemLst != null && simpleItemLst.Count > 0)
            {
                GetScene().CreateDropBox(simpleItemLst, true, vKiller, GetScenePos(), Name);
            } 
        }

        public void CalcWuZhuanDrop(Obj_User vKiller, int nCount = 1)
        {
            if (m_NpcType != NPCType.UnKown || GetScene() == null || !(GetScene() is MainScene))
            {
                return;
            }

            var simpleItemLst = DropBoxOperator.GetSimpleItemLstFromWuZhuanDropBox(vKiller, Level, nCount);

            if (simpleItemLst != null && simpleItemLst.Count > 0)
            {
                GetScene().CreateDropBox(simpleItemLst, true, vKiller, GetScenePos(), Name);
            }
        }

        public void CalcCollectDrop(Obj_User vKiller, int nCount = 1)
        {
            if (m_NpcType != NPCType.UnKown || GetScene() == null || !(GetScene() is MainScene))
            {
                return;
            }

            var simpleItemLst = DropBoxOperator.GetSimpleItemLstFromCollectDropBox(vKiller, Level, nCount);

            if (simpleItemLst != null && simpleItemLst.Count > 0)
            {
                GetScene().CreateDropBox(simpleItemLst, true, vKiller, GetScenePos(), Name);
            }
        }

        /// <summary>
        /// Unlike the other side drops, this has no type or scene check and calls GetScene
        /// directly.
        /// </summary>
        public void CalcWorldBossCollectDrop(Obj_User vKiller, int nCount = 1)
        {
            var simpleItemLst = DropBoxOperator.GetSimpleItemLstFromWorldBossDropBox(vKiller, Level, nCount);

            if (simpleItemLst != null && simpleItemLst.Count > 0)
            {
                GetScene().CreateDropBox(simpleItemLst, true, vKiller, GetScenePos(), Name);
            }
        }   

        /// <summary>
        /// Festival drops need a scene. Monsters other than UnKown qualify only when a world-boss
        /// category other than -1 is passed.
        /// </summary>
        public void CalcDragonBoatFestivalDrop(Obj_User vKiller, int IsWorldBoss = -1, int nCount = 1)
        {
            if (GetScene() == null)
            {
                return;
            }
        
            if (m_NpcType != NPCType.UnKown && IsWorldBoss == -1)
            {
                return;
            }

            var simpleItemLst = DropBoxOperator.GetDragonBoatFestivalDropBox(vKiller, Level, nCount, IsWorldBoss);
            if (simpleItemLst != null && simpleItemLst.Count > 0)
            {
                GetScene().CreateDropBox(simpleItemLst, true, vKiller, GetScenePos(), Name);
            }

        }

        /// <summary>
        /// The winner comes first, followed by team members in the same scene whose ids resolve to
        /// users. Without a winner the list is empty, and forTeam false keeps it to the winner.
        /// </summary>
        public List<Obj_User> GetRewardUserList(Obj_User winner, bool forTeam)
        {
            List<Obj_User> lst = new List<Obj_User>();
            if (winner == null)
            {
                return lst;
            }

            lst.Add(winner);

            if (forTeam && winner.IsInTeam())
            {
                foreach (var pair in winner.GetTeamMemInSameScene())
                {
                    Obj_User pUser = GetScene().GetObjById(pair.Value) as Obj_User;

                    if (pUser == null)
                    {
                        continue;
                    }

                    lst.Add(pUser);
                }
            }
            return lst;
        }

        /// <summary>
        /// Draws a random queued team-leader guid and removes it so it cannot be chosen again. With
        /// one entry, index 0 is used without a random call; an empty queue returns -1.
        /// </summary>
        public long Select_TeamGuid()
        {
            if (0 != m_Attack_Teamid.Count)
            {
                int count = m_Attack_Teamid.Count - 1;
                int index = 0;

                if (0 != count)
                    index = RandomHelper.Instance.Range(0, count);

                long guid = m_Attack_Teamid[index];
                m_Attack_Teamid.Remove(guid);

                return guid;
            }
            else
                return -1;
        }

        /// <summary>
        /// Checks that a team leader can take on this monster. The leader must be a user in this
        /// scene instance within 20 units horizontally, the copy-scene limit row must exist, and
        /// CheckCSComCnd must succeed.
        /// </summary>
        public bool Judge_TeamGuid(long TeamLeaderGuid)
        {
            Scene Scene = GetScene();
            if (Scene == null)
                return false;

            Player curPlayer = Scene.GetPlayerByGuid(TeamLeaderGuid);
            if (curPlayer == null)
                return false;

            Obj_User curUser = curPlayer.GetObjUser();
            Tab_CopySceneLimit TabCopySceneLimit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(m_CopysceneId);
            if (curUser == null || TabCopySceneLimit == null)
                return false;

            if (curUser.GetSceneClassID() != GetSceneClassID() || curUser.GetSceneInstId() != GetSceneInstId())
            {
                return false;
            }

            // Height is ignored, and 20 squared is compared with sqrMagnitude so no square root is
            // taken.
            Vector3 Delta = curUser.GetScenePos() - GetScenePos();
            Delta.y = 0;

            if (Delta.sqrMagnitude > 20 * 20)
            {
                return false;
            }

            // The user's interaction ids are set only for CheckCSComCnd and reset to -1
            // afterwards, whatever the result.
            curUser.IdInteractingNpc = ObjId;
            curUser.IdExecutingScript = m_nScriptId;
            bool bCntResult = curUser.CheckCSComCnd(m_CopysceneId) == ECSCheckResult.CHECK_SYS_SUCCESS;
            curUser.IdInteractingNpc = -1;
            curUser.IdExecutingScript = -1;

            if (!bCntResult)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Queues a team leader's request. Non-leaders and duplicates get a tip and are not queued.
        /// </summary>
        public void Add_TeamInfo(long TeamLeaderGuid)
        {
            Scene Scene = GetScene();
            if (null == Scene)
                return;

            Obj_User curUser = Scene.GetPlayerByGuid(TeamLeaderGuid).GetObjUser();

            if (!curUser.IsTeamLeader())
            {
                string BroadCast = "#{10302}";
                curUser.SendServerTips(BroadCast, ETipsType.TYPE_NULL);
                return;
            }

            if (m_Attack_Teamid.Contains(TeamLeaderGuid))
            {
                curUser.SendServerTips("#{10310}", ETipsType.TYPE_NULL);
                return;
            }

            // The first request opens a window ending 5000 after NowTime. Later requests join
            // until SelectTime is set to -2, and an empty queue with a window already open goes to
            // the second branch.
            if (0 == m_Attack_Teamid.Count && -1 == SelectTime)
            {
                string BroadCast = "#{10303}";
                curUser.SendServerTips(BroadCast, ETipsType.TYPE_NULL);

                SelectTime = NowTime + 5000;

                m_Attack_Teamid.Add(TeamLeaderGuid);
            }
            else if (SelectTime != -2)
            {
                string BroadCast = "#{10303}";
                curUser.SendServerTips(BroadCast, ETipsType.TYPE_NULL);

                m_Attack_Teamid.Add(TeamLeaderGuid);
            }
        }

        /// <summary>
        /// The skill's cooldown is refreshed against NowTime before the base check reads it.
        /// </summary>
        public override bool UseSkillCheck(int SkillId)
        {
            SkillCommonData SkillCD = GetSkill(SkillId);
            if (null != SkillCD)
            {
                SkillCD.UpdateCDTime(NowTime);
            }

            if (!base.UseSkillCheck(SkillId))
                return false;

            return true;
        }

        /// <summary>
        /// After a successful start, the used skill's cooldown is lengthened by
        /// Helper.Random.Next(1000), so recasts vary in timing. It reports false when the skill
        /// data is missing or the skill is not in the own-skill map.
        /// </summary>
        public override bool OnSkillStart(SkillLogic logic)
        {
            bool bStarted = base.OnSkillStart(logic);
            if(bStarted)
            {
                var tabSkill = logic.GetSkillExData();
                if(null == tabSkill)
                {
                    return false;
                }
                SkillCommonData sd;
                var successed = m_OwnSkills.TryGetValue(tabSkill.SkillExID,out sd);
                if(successed==false || sd == null)
                    return false;
                sd.CooldownTime += Helper.Random.Next(1000);
            }
            return bStarted;
        }

        /// <summary>
        /// The base always receives type 0. The caller's nType is used only in the interrupt
        /// message broadcast when NotifyClient is set.
        /// </summary>
        public override void OnSkillEnd(bool NotifyClient = false, int nType = 0)
        {
            base.OnSkillEnd(NotifyClient, 0);

            if (NotifyClient)
            {
                //同步技能打断消息
                GC_Skill_Finish msg = new GC_Skill_Finish();
                msg.ObjId = ObjId;
                msg.FininshType = nType;
                GetScene().BroadCast(msg, ZoneID);
            }
        }

        /// <summary>
        /// Award state comes from the statistics under this monster's belong rule.
        /// </summary>
        public override int GetAwardState(int attackerId)
        {
            return m_BattleStatistics.GetAwardState(attackerId, m_BelongType);
        }

        /// <summary>
        /// Counts as being born while the AI reports born time left.
        /// </summary>
        public override bool IsBorning()
        {
            return GetAIMonster().GetBornTimeLeft(NowTime) > 0;
        }

        //冒泡Buff
        public void PaoPao(int nPaoPaoId)
        {
            // Sends a speech bubble at most once per 10000 of cooldown, which Tick counts down by
            // DeltaTime. The zone is refreshed first when it is unset, so the broadcast has a
            // target.
            if (m_nPaoPaoCD > 0)
                return;

            m_nPaoPaoCD = 10000;

            GC_StoryEvent msg = new GC_StoryEvent();
            msg.ObjId = ObjId;
            msg.NpcPaoPaoId = nPaoPaoId;
            if (ZoneID == -1)
            {
                UpdateZone();
            }
            GetScene().BroadCast(msg, ZoneID);
        }

        public void SetPatrolId(int nPatrolId)
        {
            GetAIMonster().PatrolId = nPatrolId;
        }

        public void StartPatrol()
        {
            GetAIMonster().ToPatrol();
        }

        public void SetAIBornSceneId(int nId)
        {
            GetAIMonster().BornSceneId = nId;
        }

        /// <summary>
        /// Both values must be positive for OnDamage to call the script's OnCaredHpPercent when HP
        /// drops below fHpPercent.
        /// </summary>
        public void SetCaredHpPercent(int nScriptId, int fHpPercent)
        {
            m_nCaredScriptId = nScriptId;
            m_fCaredHpPercent = fHpPercent;
        }

        /// <summary>
        /// The id is stored before the scene check, so later create messages carry it even when no
        /// broadcast is possible now.
        /// </summary>
        public void PlayAnima(int nId)
        {
            m_nStartAnimId = nId;

            Scene scene = GetScene();
            if (scene == null)
            {
                return;
            }

            GC_MonsterPlayAnima msg = new GC_MonsterPlayAnima();
            msg.ObjId = ObjId;
            msg.AnimaId = nId;

            scene.BroadCast(msg, ZoneID);
        }

        /// <summary>
        /// Applies per-player kill limits for world bosses. The tired type picks a mission-data
        /// kill counter and a maximum, in several cases from the VIP table indexed by VIP level;
        /// unknown types and non-world-bosses pass. A maximum of 0 means no limit in the general
        /// check. ZhanChang and ShenMoJiangYu classes treat 0 as a hard limit and also require
        /// enough ShenLi.
        /// </summary>
        public bool CanBeAttacked(Obj_User vUser)
        {
            Tab_WorldBoss TabWorldBoss = DataInstance<Tab_WorldBoss>.Instance.GetDataById(m_tabRoleBase.WorldBossType);
            if (TabWorldBoss == null)
            {
                return true;
            }

            EMissionDataId nKillCountDataId = (EMissionDataId)(-1);
            int nCountMax = 0;
            int nVIPExtra = 0;

            switch (TabWorldBoss.Tired)
            {
                case (int)EWorldBossTiredType.eTiredType_YiGuMaXian:
                    {
                        nKillCountDataId = EMissionDataId.eMDType_KILLFRIENDWORLDBOSS;
                        // For example, 3 base kills, a privilege factor of 1, 1 extra from mission
                        // data and a VIP entry of 2 allow 7 kills.
                        nCountMax = 3
                                    + (int)vUser.GetPrivilegeFactor(EPrivilegeId.Privilege_IncreaseWorldBossRestrict)
                                    + vUser.GetMissionMD(EMissionDataId.eMDType_WORLDBOSSEXTRA);
                        Tab_VIPLimit TabVip = DataInstance<Tab_VIPLimit>.Instance.GetDataById((int)EVIPLimitId.wrb_k_frd);

                        if (TabVip != null)
                        {
                            int nVipLvl = vUser.GetVipLvl();

                            if (nVipLvl >= 0 && nVipLvl < TabVip.VIPList.Count && TabVip.VIPList[nVipLvl] > 0)
                            {
                                nCountMax += TabVip.VIPList[nVipLvl];
                            }
                        }
                    }
                    break;
                case (int)EWorldBossTiredType.eTiredType_ZhanLongZaiTian:
                    {
                        nKillCountDataId = EMissionDataId.eMDType_KILLARCHERWORLDBOSS;
                        Tab_VIPLimit TabVip = DataInstance<Tab_VIPLimit>.Instance.GetDataById((int)EVIPLimitId.wrb_k_jgt);
                        if (TabVip != null)
                        {
                            int nVipLvl = vUser.GetVipLvl();

                            if (nVipLvl >= 0 && nVipLvl < TabVip.VIPList.Count)
                            {
                                nCountMax = TabVip.VIPList[nVipLvl];
                            }
                        }
                    }
                    break;
                case (int)EWorldBossTiredType.eTiredType_HaoQiDangKun:
                    {
                        nKillCountDataId = EMissionDataId.eMDType_KILLLANCERWORLDBOSS;
                        nCountMax = 3;
                    }
                    break;
                case (int)EWorldBossTiredType.eTiredType_WuDiJinGu:
                    {
                        nKillCountDataId = EMissionDataId.eMDType_KILLROGUEWORLDBOSS;
                        nCountMax = 2;
                    }
                    break;
                case (int)EWorldBossTiredType.eTiredType_JinShaLiuGong:
                    {
                        nKillCountDataId = EMissionDataId.eMDType_KILLSORCERERWORLDBOSS;
                        Tab_VIPLimit TabVip = DataInstance<Tab_VIPLimit>.Instance.GetDataById((int)EVIPLimitId.wrb_k_jsj);
                        if (TabVip != null)
                        {
                            int nVipLvl = vUser.GetVipLvl();

                            if (nVipLvl >= 0 && nVipLvl < TabVip.VIPList.Count)
                            {
                                nCountMax = TabVip.VIPList[nVipLvl];
                            }
                        }
                    }
                    break;
                case (int)EWorldBossTiredType.eTiredType_HuangZhongZouGuo:
                    {
                        nKillCountDataId = EMissionDataId.eMDType_KILLROUTINEWORLDBOSS;
                        int nPass = 0;
                        EMissionFlagId enumMFId = (EMissionFlagId)TabWorldBoss.WorldBossKillMFid;
                        bool bMF = vUser.GetMissionMF(enumMFId);
                        // An unset kill mission flag in the 900 to 999 range adds one extra
                        // allowed kill.
                        if (TabWorldBoss.WorldBossKillMFid >= 900 && TabWorldBoss.WorldBossKillMFid <= 999 && !bMF)
                        {
                            nPass = 1;
                        }

                        Tab_VIPLimit TabVip = DataInstance<Tab_VIPLimit>.Instance.GetDataById((int)EVIPLimitId.wrb_k_wld);
                        if (TabVip != null)
                        {
                            int nVipLvl = vUser.GetVipLvl();

                            if (nVipLvl >= 0 && nVipLvl < TabVip.VIPList.Count)
                            {
                                nCountMax = TabVip.VIPList[nVipLvl] + nPass;
                            }
                        }
                    }
                    break;
                case (int)EWorldBossTiredType.eTiredType_KongYaiFuKt:
                    {
                        nKillCountDataId = EMissionDataId.eMDType_KILLKONGYAIFUKTWORLDBOSS;
                        nCountMax = 3;
                    }
                    break;
                case (int)EWorldBossTiredType.eTiredType_KuangWangLingYu:
                    {
                        nKillCountDataId = EMissionDataId.eMDType_KILLBIGCRYSTAL;
                        Tab_VIPLimit TabVip = DataInstance<Tab_VIPLimit>.Instance.GetDataById((int)EVIPLimitId.wrb_k_big);
                        if (TabVip != null)
                        {
                            int nVipLvl = vUser.GetVipLvl();

                            if (nVipLvl >= 0 && nVipLvl < TabVip.VIPList.Count)
                            {
                                nCountMax = TabVip.VIPList[nVipLvl] + 3;
                            }
                        }
                    }
                    break;
                case (int)EWorldBossTiredType.eTiredType_NewSanJie:
                    {
                        nKillCountDataId = EMissionDataId.eMDType_KILLSANJIEWORLDBOSS;
                        nCountMax = 3;
                    }
                    break;
                case (int)EWorldBossTiredType.eTiredType_PcBoss:
                {
                    nKillCountDataId = EMissionDataId.eMD_KILL_PC_BOSS;
                    nCountMax = vUser.GetWorldBossMaxKillCount(TabWorldBoss.Tired);
                    break;
                }
                case (int)EWorldBossTiredType.eTiredType_NewHsgkBoss:
                    {
                        nKillCountDataId = EMissionDataId.eMDType_KILLHSGKWORLDBOSS;
                        nCountMax = 3;
                    }
                    break;
                default:
                    return true;
            }

            int nKillCount = vUser.GetWorldBossKillCount(nKillCountDataId);

            // Users at or past a positive maximum are refused.
            if (nCountMax > 0 && nKillCount >= nCountMax)
            {
                return false;
            }

            if (TabWorldBoss.Class / 100 == (int)EBossType.eBossType_ZhanChang
                || TabWorldBoss.Class / 100 == (int)EBossType.eBossType_ShenMoJiangYu)
            {
                if (nCountMax >= 0 && nKillCount >= nCountMax)
                {
                    return false;
                }

                if (!IsShenLiValueEnoughToAttackBoss(vUser,TabWorldBoss.Class))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Runable and Boss monsters are immune to limit impacts; other types defer to the base
        /// check.
        /// </summary>
        public override bool IsImmuneLimitImpact(int logicId)
        {
            if (
                GetNpcType() ==(NPCType.Runable) || GetNpcType() == NPCType.Boss)
                return true; 

            return base.IsImmuneLimitImpact(-1);
        }

        /// <summary>
        /// Stores the king avatar data for later create messages and, when in a scene, pushes it to
        /// the zone right away.
        /// </summary>
        public void UpdateKingAddtionData(SMDKingAvatarData vKingAvatarData)
        {
            m_KingData = vKingAvatarData;
            GC_UpdateKingNpc Msg = new GC_UpdateKingNpc();
            Msg.KingData = m_KingData;
            Msg.ObjId = ObjId;
            var scene = GetScene();
            if (scene != null)
            {
                scene.BroadCast(Msg, ZoneID);
            }
            
        }

        /// <summary>
        /// Category 6 world bosses that time out report a death task, so the city schedules them 24
        /// hours ahead.
        /// </summary>
        public override void OnLifeEndByTime()
        {
            Tab_WorldBoss tabWorldBoss = DataInstance<Tab_WorldBoss>.Instance.GetDataById(m_tabRoleBase.WorldBossType);
            
            if (tabWorldBoss != null)
            {
                if (tabWorldBoss.Class / 100 == 6)
                {
                    WorldBossDieTask Tsk = new WorldBossDieTask();
                    Tsk.Id = m_tabRoleBase.WorldBossType;
                    Tsk.RespawnTime = NowTime + 86400000;  // 匹配GM工具，如果没死不会复活
                    ServiceManager.Instance.ReceiveTask(ServiceType.CITY, Tsk);
                }
            }
        }

        public void SetGroupPointId(int nId)
        {
            m_nGroupPointId = nId;
        }

        /// <summary>
        /// Chooses which role row the monster respawns as, starting from the original role id. When
        /// the linked group point is active, has a GroupPoint and has an owner, ParamList[2]
        /// indexes the per-scene monster table for the point's level. YiLuoZhanJing scenes use the
        /// point's level, and ShenShiKuangMai scenes use the chosen row's level.
        /// </summary>
        public void RespawnCheckGroupPoint()
        {
            int nDataId = m_nOrginRoleBaseId;
            int nGroupPointId = m_nGroupPointId;
            int nLevel = -1;
            if (m_nGroupPointId >= 0)
            {
                Scene scene = GetScene();
                if (scene != null)
                {
                    Obj_GroupPoint groupPoint = scene.GetObjById(m_nGroupPointId) as Obj_GroupPoint;
                    // Owner.Count > 0 requires that some side holds the point; otherwise the
                    // original role id is kept.
                    if (groupPoint != null && groupPoint.GroupPoint != null && groupPoint.Active && groupPoint.Owner.Count > 0)
                    {
                        int nMonsterIndex = groupPoint.GroupPoint.ParamList[2];

                        if (scene.SceneClassId == (int)ESceneClassIds.SceneClass_YiLuoZhanJingFuBen1
                            || scene.SceneClassId == (int)ESceneClassIds.SceneClass_YiLuoZhanJingFuBen2
                            || scene.SceneClassId == (int)ESceneClassIds.SceneClass_YiLuoZhanJingFuBen3)
                        {
                            Tab_YiLuoZhanJingMonster tabMonster = DataInstance<Tab_YiLuoZhanJingMonster>.Instance.GetDataById(groupPoint.Level);
                            if (tabMonster != null && nMonsterIndex >= 0 && nMonsterIndex < tabMonster.RoleBaseIdList.Count)
                            {
                                nDataId = tabMonster.RoleBaseIdList[nMonsterIndex];
                                nLevel = groupPoint.Level;
                            }
                        }
                        else if (scene.SceneClassId == (int)ESceneClassIds.SceneClass_ShenShiKuangMaiFuBen1
                           || scene.SceneClassId == (int)ESceneClassIds.SceneClass_ShenShiKuangMaiFuBen2
                           || scene.SceneClassId == (int)ESceneClassIds.SceneClass_ShenShiKuangMaiFuBen3)
                        {
                            Tab_ShenShiKuangMaiMonster tabMonster = DataInstance<Tab_ShenShiKuangMaiMonster>.Instance.GetDataById(groupPoint.Level);
                            if (tabMonster != null && nMonsterIndex >= 0 && nMonsterIndex < tabMonster.RoleBaseIdList.Count)
                            {
                                nDataId = tabMonster.RoleBaseIdList[nMonsterIndex];
                                Tab_RoleBaseAttr tabBaseRole = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nDataId);
                                if (tabBaseRole != null)
                                {
                                    nLevel = tabBaseRole.Level;
                                }
                            }
                             
                        }
                    }
                }
            }

            // If the result differs from the current DataId, Init runs again at the current
            // position with isResetRoleBaseId true. The group point id is then restored because
            // Init clears it. Index 1 over [5001, 5002] picks 5002, and if DataId is already 5002
            // nothing is re-initialized.
            if (nDataId != DataId)
            {
                Tab_RoleBaseAttr tabRoleBase = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nDataId);
                if (tabRoleBase != null)
                {
                    if (nLevel < 0)
                    {
                        nLevel = tabRoleBase.Level;
                    }

                    Vector3 posTmp = GetScenePos();

                    Init(tabRoleBase, FaceDir, posTmp.x, posTmp.z, posTmp.y, nLevel, -1,-1,true);
                    SetGroupPointId(nGroupPointId);
                }
            }
        }

        public Tab_RoleBaseAttr RoleBaseAttrTab
        {
            get { return m_tabRoleBase;}
        }

        /// <summary>
        /// Scales a boss's max HP to the players around it once per second, when its attribute row
        /// has a positive DynamicNpcPlayerAtk. The list from the previous second lets it skip work
        /// when the user count and summed PMAttack are both unchanged.
        /// </summary>
        private void TickHpSetByNearCharacter()
        {
            if (m_tabAttrBase == null)
            {
                return;
            }

            if (m_tabAttrBase.DynamicNpcPlayerAtk <= 0)
                return;

            if (nearUserList == null)
            {
                nearUserList = new List<Obj_User>();
            }

            int preUserCount = nearUserList.Count;
            long preUserAttack = GetNearUserTotalAttack(nearUserList);
            nearUserList.Clear();

            AI_Monster pAI = m_AI as AI_Monster;
            pAI.GetNearUser(this, ZoneID, nearUserList);

            // An unchanged count and summed attack mean the same HP scaling, so the tick stops
            // here.
            if (preUserCount == nearUserList.Count && preUserAttack == GetNearUserTotalAttack(nearUserList))
                return;

            preUserCount = nearUserList.Count;

            // With nobody near, the previous dynamic rate stays in effect.
            if (preUserCount == 0)
                return;

            // The HP fraction is taken before the rate changes, so current HP keeps the same
            // percentage of the new maximum; 50% of 1000 becomes 2000 of 4000.
            double prepersent = (double)Hp / (double)ActualProperty.HpMax;
            
            double scale = 0;

            // Each user adds (PMAttack * 1.1 / DynamicNpcPlayerAtk) raised to the power 5/9.
            double vipfactor = 5.0 / 9.0;

            for (int i = 0; i < nearUserList.Count;i++)
            {
                scale +=  Math.Pow(nearUserList[i].ActualProperty.PMAttack * 1.1/ m_tabAttrBase.DynamicNpcPlayerAtk, vipfactor);
            }

            // The sum is at least 1. Max HP becomes base HpMax times max(1, n^(2/3) / n * scale),
            // where n is the number of users. Eight users each adding 1 give scale 8 and 4 / 8 * 8
            // = 4, so four times base HP, while one user adding 1 keeps the base.
            scale = Math.Max(1, scale);

            //计算boss血量
            double recalcHpMax = (long)(BaseProperty.HpMax * Math.Max(1, Math.Pow(preUserCount, 2.0/3) / preUserCount * scale));
            ActualProperty.SetDynamicMaxHpRate(recalcHpMax / BaseProperty.HpMax);

            double newhp = prepersent * ActualProperty.HpMax;
            
            SetHp((long)newhp);

            LogSystem.Scene.Info("Boss {0} max hp set to {1} / {2}.",m_tabAttrBase.Id, newhp, recalcHpMax);

        }

        /// <summary>
        /// Sums PMAttack over the users; used to detect changes between seconds.
        /// </summary>
        private long GetNearUserTotalAttack(List<Obj_User>vUsers)
        {
            long nTotalAttack = 0;
            foreach (Obj_User entry in vUsers)
            {
                nTotalAttack += entry.ActualProperty.PMAttack;
            }

            return nTotalAttack;
        }

        /// <summary>
        /// Turns a lethal hit into an invincible phase, once per window. It fails if the phase
        /// already fired or if the seconds elapsed since the first hit have reached the revised
        /// survival time. Otherwise it applies the impact named by config row 20103 and stretches
        /// it to the remaining time: 60 s allowed with 45 s spent gives 15000 ms.
        /// </summary>
        public bool ActivateSurvivalPhase()
        {
            if (m_SurvivalDuration > 0)
            {
                return false;
            }

            // Server time is reduced to seconds to match m_DamageTime.
            long nCurTime = ServerHelper.GetServerTime() / 1000;
            long nSpendTime = nCurTime - m_DamageTime;
            if (nSpendTime >= m_ReviseSurvivalTime)
            {
                return false;
            }

            //改为无敌相位，添加Tab_ClientConfig表中20103的相位
            Tab_ClientConfig TabClient = DataInstance<Tab_ClientConfig>.Instance.GetDataById(20103);
            if (TabClient == null)
            {
                return false;
            }

            Impact_Core.Instance.SendImpactToUnit(this, TabClient.Param, -1, -1, -1);
            // Remaining seconds of the window; the nonzero value also blocks a second activation.
            m_SurvivalDuration = (int)(m_ReviseSurvivalTime - nSpendTime);

             //用所剩的无敌时间调整无敌相位的时长
            ImpactLogic logic = GetImpactById(TabClient.Param);
            if (logic != null)
            {
                logic.OnAddSetDuration(this, m_SurvivalDuration * 1000);
            }

            return true;
        }

        /// <summary>
        /// Opens a survival window at the first hit. The window shrinks with the attacker's combat
        /// power relative to the row's SuggestPower, which counts as at least 1000.
        /// </summary>
        private void InitSurvivalData(Obj_User vAttacker)
        {
            m_DamageTime = ServerHelper.GetServerTime() / 1000;

            // With r = max(power / suggest, 1), the window is SurvivalTime / sqrt(r). A
            // SurvivalTime of 120 s against four times the suggested power gives 60 s, while a
            // null or weaker attacker keeps the full 120 s.
            double dPower = Math.Max((vAttacker != null ? (double)vAttacker.m_nCombatPower : 0.0) / (double)(Math.Max(m_tabAttrBase.SuggestPower, 1000)), 1);
            double fScale = Math.Pow(dPower, -0.5);

            m_ReviseSurvivalTime = (int)(m_tabAttrBase.SurvivalTime * fScale);
            m_SurvivalDuration = 0;
        }

        /// <summary>
        /// Closes the window and removes the invincibility impact, so the next fight starts a new
        /// window.
        /// </summary>
        private void DeinitSurvivalData()
        {
            m_DamageTime = 0;
            m_ReviseSurvivalTime = 0;

            Tab_ClientConfig TabClient = DataInstance<Tab_ClientConfig>.Instance.GetDataById(20103);
            if (TabClient != null)
            {
                RemoveImpactById(TabClient.Param);
            }

            m_SurvivalDuration = 0;
        }

        /// <summary>
        /// Base handling runs first; survival data is cleared only when a window is open.
        /// </summary>
        public override void OnLeaveCombat(bool bSync = true)
        {
            base.OnLeaveCombat(bSync);

            if (m_tabAttrBase == null || m_tabAttrBase.SurvivalTime <= 0 || m_DamageTime == 0)
            {
                return;
            }

            DeinitSurvivalData();
        }

        /// <summary>
        /// Applies only in ShenMoJiangYu scenes. The user's gold attack and gold defence electric
        /// values must each be at least the boss's value when that value is positive. A boss value
        /// of 500 refuses a user with 400, and a boss value of 0 imposes nothing.
        /// </summary>
        private bool IsShenLiValueEnoughToAttackBoss(Obj_User vUser,int BossClass)
        {
            int nSceneClass = GetSceneClassID();

            if (WorldServerTool.IsInShenMoJiangYuScene(nSceneClass))
            {
                int nGoldValue = ActualProperty.GoldAttackElectric;
                int nUserGoldValue = vUser.ActualProperty.GoldAttackElectric;
                if (nGoldValue > 0 && nGoldValue > nUserGoldValue)
                {
                    return false;
                }

                nGoldValue = ActualProperty.GoldDefenceElectric;
                nUserGoldValue = vUser.ActualProperty.GoldDefenceElectric;
                if (nGoldValue > 0 && nGoldValue > nUserGoldValue)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the top-three award users under EVERYONE_HIT_TOPTHREE, otherwise a one-item list
        /// holding the killer id.
        /// </summary>
        public List<int> GetTopThreeList()
        {
            List<int> lstTopRewardList = new List<int>();
            if (m_BelongType == BelongType.EVERYONE_HIT_TOPTHREE)
            {
                lstTopRewardList = m_BattleStatistics.GetTopAwardUserList();
            }
            else
            {
                lstTopRewardList.Add(m_BattleStatistics.KillerId);
            }
            return lstTopRewardList;
        }

        //克隆角色被动技能
        public void ClonePassiveSkills(Obj_User user)
        {
            // Adds each of the player's passive skills to this monster through AddPassiveSkill.
            List<int> skillList = user.GetPassiveSkillList();
            for (int i = 0; i < skillList.Count; ++i)
            {
                AddPassiveSkill(skillList[i]);
            }
        }
    }

}
