  /*
   * Drives a server-side monster through a tick-based state machine. Each AI_Logic_* handler
   * checks the current state's conditions and switches state through the To* helpers and
   * ChangeState. Threat is kept in m_HateValueDict as attacker id to accumulated hate, and the
   * highest entry becomes m_nCurEnemyID through HateValueChanged and AddPrimaryEnemy. That change
   * broadcasts the new target and starts the approach, pursue and attack cycle, which ends in
   * ToGoHome when no target is left. Timers gate periodic enemy scans, idle wandering and respawn
   * after death. SetAITypeId must run first to load m_AIParam from Tab_AIConfig, and a separate
   * Running state walks the monster through a chain of mission NPC positions.
   */
  namespace Shark
{
    using UnityEngine;
    using System;
using System.Collections.Generic;
using System.Linq;

    /*! 
	* \brief Class 怪物AI
	*
	*/
    public class AI_Monster : AI_Character
    {
        /// <summary>
        /// Fixed capacities of the secondary enemy and teammate id arrays; AddEnemy returns false
        /// once all five enemy slots are taken. Max_Teammate_Count also serves as the upper bound
        /// of the random attack-range factor in ToApproachTar.
        /// </summary>
        private const int Max_Enemy_Count = 5;
        private const int Max_Teammate_Count = 10;

        /// <summary>
        /// Arrival threshold for AI_Logic_Running: a mission point closer than this counts as
        /// reached.
        /// </summary>
        private const float Min_Attack_Dis = 1.0f;
        private const int Min_RandomMove_Dis = 1;

        /// <summary>
        /// m_ScanTimer gates ScanEnemy and is started by SetAITypeId or lazily on the first scan.
        /// m_RandMoveTimer spaces out idle wandering. m_BodyTimer starts at death and triggers the
        /// respawn.
        /// </summary>
        private MyTimer m_ScanTimer = new MyTimer();
        private MyTimer m_RandMoveTimer = new MyTimer();
        private MyTimer m_BodyTimer = new MyTimer();

        /// <summary>
        /// Absolute time at which the spawn delay ends, or -1 when no delay is pending.
        /// AI_Logic_Born sets it on its first tick and resets it to -1 once the delay has passed.
        /// </summary>
        private long m_lBornTime = -1;

        /// <summary>
        /// Stays at its defaults until SetAITypeId finds a Tab_AIConfig row; the born bubbles also
        /// check its IsInit flag.
        /// </summary>
        private AIParam m_AIParam = new AIParam();

        private int m_nIdxOfPassed = 0;
        private int m_nIdxOfMoveTo = 0;
        private bool m_bAhead = true;

        /// <summary>
        /// HasEnemy reads only this counter, which Init and DelAllEnemy reset to 0.
        /// </summary>
        private int m_nEnemyCount = 0;
        /// <summary>
        /// Object id of the primary enemy, or -1 when there is none. It is set by HateValueChanged,
        /// AddPrimaryEnemy and the attack-state target switch.
        /// </summary>
        private int m_nCurEnemyID = -1;
        private bool m_bContinuePatrol = false;

        private bool m_bLogicStop = false;
        /// <summary>
        /// Id of the loaded Tab_AIConfig row, or -1. AddHateValue and AddPrimaryEnemy re-read the
        /// row through it, and an id of 98 sends idle monsters straight into the Running state.
        /// </summary>
        private int m_nAITypeId = -1;

        /// <summary>
        /// Monster position recorded each time AddPrimaryEnemy picks a new primary enemy.
        /// </summary>
        private Vector3 m_PosStartAttack = Vector3.zero;


        private long m_SettleTime = 0;

        private int m_PatrolScriptId = -1;
        private int m_SkillSenderId = -1;
        private bool m_bConvoyNpc = false;

        /// <summary>
        /// Slots holding -1 are empty; AddEnemy and AddTeammate fill the first free slot.
        /// </summary>
        private int[] m_vecEnemyId = new int[Max_Enemy_Count];
        private int[] m_vecTeammateId = new int[Max_Teammate_Count];

        private int m_nTeammateCount = 0;


        /// <summary>
        /// Stop distance computed in ToApproachTar. AI_Logic_Pursue switches to attack when the
        /// monster is within this distance plus 0.01 of its move target.
        /// </summary>
        private float m_CurAttackRange = 0.0f;


        /// <summary>
        /// Is -1 while heading to a waypoint and holds the absolute time the wait ends once the
        /// monster stands on the waypoint.
        /// </summary>
        private long m_nPatrolWaitTime = -1;


        /// <summary>
        /// Returns remaining spawn delay: with m_lBornTime 5000 and now 4200 it gives 800. The
        /// result is negative if now has passed but AI_Logic_Born has not yet reset the field, and
        /// it is 0 when no delay is pending.
        /// </summary>
        public int GetBornTimeLeft(long uNowTime)
        {
            if (m_lBornTime <= 0)
            {
                return 0;
            }

            return (int)(m_lBornTime - uNowTime);

        }


        /// <summary>
        /// Reusable scan operators, re-initialized before every scan instead of being allocated per
        /// scan.
        /// </summary>
        private Obj_AI_ScanOperator_Enemy _monsterScanOperatorEnemy = new Obj_AI_ScanOperator_Enemy();
        private ScanOperator_Enemy_Init _scanOperatorEnemyInit = new ScanOperator_Enemy_Init();


        private ScanOperator_MonsterGroup _scanOperatorMonsterGroup = new ScanOperator_MonsterGroup();
        private ScanOperator_MonsterGroup_Init _operatorMonsterGroupInit = new ScanOperator_MonsterGroup_Init();


        /// <summary>
        /// Set after a successful skill use with probability MoveAfterAttackRate and cleared once
        /// SurroundEnemy gets a move accepted, so at most one reposition follows each hit.
        /// </summary>
        private bool m_CanWander = false;
        /// <summary>
        /// Maps attacker object id to accumulated hate. The largest value decides the primary
        /// enemy, and an empty map means IshasEnemy is false.
        /// </summary>
        private Dictionary<int, long> m_HateValueDict = new Dictionary<int, long>();

        /// <summary>
        /// The base class initializes first so that GetCharacter works before CleanUp resets the
        /// fields and enters the Born state.
        /// </summary>
        public override void Init(Obj_Character vCharacter)
        {
            base.Init(vCharacter);
            CleanUp();
        }

        /// <summary>
        /// Resets combat, hate, bubble and mission fields but leaves the timers, m_lBornTime and
        /// PatrolId untouched; both CleanUp and ToIdle call it.
        /// </summary>
        private void Init()
        {
            m_nEnemyCount = 0;
            m_nCurEnemyID = -1;
            m_bContinuePatrol = false;
            m_bLogicStop = false;

            m_PatrolScriptId = -1;
            m_SkillSenderId = -1;
            m_bConvoyNpc = false;

            m_HateValueDict.Clear();

            // This direct cast throws InvalidCastException when the owner is not an Obj_Monster,
            // whereas GetCharacter would return null.
            Obj_Monster vMonster = (Obj_Monster)GetCharacter();
            vMonster.IsPaoPao = false;
            for (int i = 0; i < Max_Enemy_Count; ++i)
            {
                m_vecEnemyId[i] = -1;
            }

            for (int i = 0; i < Max_Teammate_Count; ++i)
            {
                m_vecTeammateId[i] = -1;
            }

            m_nTeammateCount = 0;

            // A zero m_PosMission makes AI_Logic_Running fetch the next mission position on its
            // next tick.
            VirtualMissionState = 0;
            m_PosMission = Vector3.zero;
            NextRunTime = 0;
        }

        /// <summary>
        /// Resets the fields, clears the scan and wander timers, then enters Born so that
        /// AI_Logic_Born runs the spawn delay again.
        /// </summary>
        public void CleanUp()
        {
            Init();

            m_ScanTimer.CleanUp();
            m_RandMoveTimer.CleanUp();
            ChangeState(AIStateType.AIState_Born);
        }

        /// <summary>
        /// An unknown id leaves both m_nAITypeId and m_AIParam unchanged. A known id loads the
        /// parameters and starts the scan countdown from the owner's current time.
        /// </summary>
        public void SetAITypeId(int nId)
        {
            Tab_AIConfig vData = DataInstance<Tab_AIConfig>.Instance.GetDataById(nId);
            if (null != vData)
            {
                m_nAITypeId = nId;
                m_AIParam.Init(vData);
                m_ScanTimer.BeginTimer(m_AIParam.ScanTime, GetCharacter().NowTime);
            }
        }

        /// <summary>
        /// Assigning a positive scene id asks MissionRoundManager for that scene's robot mission; a
        /// mission id above 0 starts the mission chain in the Accept state.
        /// </summary>
        public int BornSceneId
        {
            get
            {
                return m_BornSceneId;
            }
            set
            {
                m_BornSceneId = value;
                if (m_BornSceneId > 0)
                {
                    int missionId = MissionRoundManager.Instance.GetRobotSceneMission(m_BornSceneId);
                    if (missionId > 0)
                    {
                        InitMissionId(missionId);
                    }
                }
            }
        }

        /// <summary>
        /// Uses an as-cast, so it returns null when Me is not an Obj_Monster.
        /// </summary>
        public Obj_Monster GetCharacter()
        {
            return Me as Obj_Monster;
        }

        /// <summary>
        /// HasEnemy is based on m_nEnemyCount, while IshasEnemy is based on the hate map; ScanEnemy
        /// checks the first before scanning and the second afterwards.
        /// </summary>
        public bool HasEnemy
        {
            get
            {
                return true == m_nEnemyCount > 0 ? true : false;
            }
        }

        public bool IshasEnemy()
        {
            return m_HateValueDict.Count > 0 ? true : false;
        }

        /////////////////////////////////////////////////////////////////////////
        //Logic Begin

        /*! 
	    @brief 空闲状态下行为逻辑函数
	    @param nTime: 当前时间
	    */

        public override void AI_Logic_Idle(long nTime)
        {
            // An AI type id of 98 never scans or patrols and switches straight to the Running
            // state.
            if (m_nAITypeId == 98)
            {
                ChangeState(AIStateType.AIState_Running);
                return;
            }
            
            // A successful scan has already moved the monster into approach or pursuit, so the
            // rest of the idle logic is skipped.
            if (ScanEnemy(nTime))
            {
                return;
            }
            // Any PatrolId other than -1 enters Patrol, even without a matching path row;
            // AI_Logic_Patrol then falls back to idle when the row is missing.
            if (PatrolId != -1)
            {
                ToPatrol();
            }

            // Wandering happens only when a wander time is configured and the monster is standing
            // still with no enemy count.
            if (m_AIParam.RandMoveTime > 0 && !GetCharacter().IsMoving() && !HasEnemy)
            {

                if (!m_RandMoveTimer.IsSetTimer())
                {
                    // Delay is RandMoveTime plus NextInt() % RandMoveTime; with 3000 and a roll of
                    // 7450 it is 3000 + 1450 = 4450.
                    m_RandMoveTimer.BeginTimer(m_AIParam.RandMoveTime + RandomHelper.Instance.NextInt() % m_AIParam.RandMoveTime, nTime);
                }

                if (m_RandMoveTimer.CountingTimer(nTime))
                {
                    ToRandMove();
                }
            }

        }

        /*! 
	    @brief 追击状态下行为逻辑函数
	    @param nTime: 当前时间
	    */
        public override void AI_Logic_Pursue(long nTime)
        {
            //追踪
            Obj_Character EnemyCharacter = GetCurEnemy();
            // If the target is gone, dead, flight-limited or in another dimension it leaves the
            // hate map. DelEnemy may promote the next-highest attacker through HateValueChanged,
            // and only when none is left does the monster rescan or go home.
            Obj_Monster MonsterCharacter = GetCharacter();
            if (EnemyCharacter == null
                || false == EnemyCharacter.IsAlive
                || true == EnemyCharacter.IsFlyLimit
                || EnemyCharacter.DimensionId != MonsterCharacter.DimensionId)
            {
                DelEnemy(m_nCurEnemyID);
                if (-1 == m_nCurEnemyID)
                {
                    if (!ScanEnemy(nTime))
                    {
                        ToGoHome();
                    }
                }
                return;
            }
            float fMTDist;
            float fETDist;
            // IsToGoHome may already have switched target or started the return home, in which
            // case this tick ends here.
            if (IsToGoHome(nTime, out fMTDist, out fETDist))
                return;
            // fMTDist is the monster's distance to its own move target. With an attack range of
            // 1.4, a distance of 1.405 still triggers the attack.
            if ((fMTDist) <= m_CurAttackRange + 0.01)
            {
                ToAttack();
            }
            else
            {
                // fETDist is the enemy's distance from the monster's move target. The approach is
                // re-issued when the enemy has drifted more than 2 from it, or when the monster
                // has stopped short.
                if (fETDist > 2.0f)
                {
                    ToApproachTar();
                }
                if (false == GetCharacter().IsMoving())
                {
                    ToApproachTar();
                }
            }
        }

        /*! 
	    @brief 返回状态下行为逻辑函数
	    @param nTime: 当前时间
	    */

        public override void AI_Logic_Gohome(long nTime)
        {
            // The target position is the respawn point set by ToGoHome; arriving within 0.1 of it
            // ends the return and leaves combat.
            float fDist = MyUtility.GetDistance2D(GetCharacter().GetScenePos(), GetCharacter().GetTargetPos());
            if (fDist < 0.1f)
            {
                ToIdle();
                Me.OnLeaveCombat(true);
            }
        }

        /*! 
	    @brief 死亡状态下行为逻辑函数
	    @param nTime: 当前时间
	    */

        public override void AI_Logic_Dead(long nTime)
        {
            // The timer was started in Event_OnDie with BodyTime; it is cleared before respawning
            // so that it does not fire again.
            if (m_BodyTimer.CountingTimer(nTime))
            {
                m_BodyTimer.CleanUp();
                GetCharacter().EnterRespawn();
            }
        }


        public override void AI_Logic_Born(long nTime)
        {
            if (m_lBornTime < 0)
            {
                // The spawn delay is turned into an absolute time on the first Born tick only;
                // later ticks just compare against it.
                m_lBornTime = GetCharacter().BornMicroSeconds + nTime;
                // 激活出生冒泡
                if (m_AIParam.PaoPaoOnBorn != -1 && m_AIParam.IsInit)
                {
                    GetCharacter().PaoPao(m_AIParam.PaoPaoOnBorn);
                }
            }

            if (nTime > m_lBornTime)
            {
                // Resetting to -1 before ToIdle lets the next entry into Born compute a fresh
                // delay and makes GetBornTimeLeft return 0.
                m_lBornTime = -1;

                ToIdle();
                // 出生后冒泡
                if (m_AIParam.PaoPaoAfterBorn != -1 && m_AIParam.IsInit)
                {
                    GetCharacter().PaoPao(m_AIParam.PaoPaoAfterBorn);
                }
            }
        }

        /// <summary>
        /// BodyTime is the delay passed to m_BodyTimer at death. PatrolId is the current
        /// Tab_NpcPatrolPath row and moves forward to each next waypoint in SetTargetPatrolPoint.
        /// </summary>
        public int BodyTime { get; set; }
        public int PatrolId { get; set; }

        public override void AI_Logic_Patrol(long nTime)
        {
            if (ScanEnemy(nTime))
            {
                return;
            }
            // If Patrol was entered while a spawn delay was still pending, the after-born bubble
            // is played here once that delay passes.
            if (nTime > m_lBornTime && m_lBornTime != -1)
            {
                m_lBornTime = -1;

                {
                    // 出生后冒泡
                    if (m_AIParam.PaoPaoAfterBorn != -1)
                    {
                        GetCharacter().PaoPao(m_AIParam.PaoPaoAfterBorn);
                    }
                }
            }

            if (false == Me.IsMoving())
            {
                // Standing on a waypoint whose wait has not yet ended: with arrival at 10000 and
                // WaitTime 3000 the monster stays until 13000.
                if (m_nPatrolWaitTime > 0 && m_nPatrolWaitTime > nTime)
                {
                    return;
                }

                Tab_NpcPatrolPath aiPath = DataInstance<Tab_NpcPatrolPath>.Instance.GetDataById(PatrolId);
                if (aiPath == null)
                {
                    ToIdle();
                }
                else
                {
                    // Position must match the waypoint's x and z exactly; otherwise the move is
                    // re-issued whenever the monster is allowed to move.
                    if (GetCharacter().GetScenePos().x != aiPath.PosX || GetCharacter().GetScenePos().z != aiPath.PosZ)
                    {
                        if (Me.IsCanMove())
                        {
                            GetCharacter().CommandMoveTo(new Vector3(aiPath.PosX, 0, aiPath.PosZ));
                        }


                    }
                    else
                    {
                        // First stopped tick at the waypoint starts the wait and plays the
                        // waypoint's bubble; a later tick, after the wait, advances to NextId.
                        if (m_nPatrolWaitTime < 0)
                        {
                            m_nPatrolWaitTime = nTime + aiPath.WaitTime;
                            if (aiPath.PaoPao > 0)
                            {
                                GetCharacter().PaoPao(aiPath.PaoPao);
                            }
                        }
                        else
                        {
                            Tab_NpcPatrolPath next = DataInstance<Tab_NpcPatrolPath>.Instance.GetDataById(aiPath.NextId);
                            if (next == null)
                            {
                                // The path ends when NextId has no row. A copy scene is then told
                                // which object finished its patrol.
                                ToIdle();
                                CopyScene copyScene = GetCharacter().GetScene() as CopyScene;
                                if (copyScene != null)
                                    copyScene.OnObjPatrolEnd(GetCharacter().ObjId);

                            }
                            else SetTargetPatrolPoint(next);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Enters Patrol even when PatrolId has no row, and heads for that waypoint only if the row
        /// exists.
        /// </summary>
        public void ToPatrol()
        {
            ChangeState(AIStateType.AIState_Patrol);
            Tab_NpcPatrolPath aiPath = DataInstance<Tab_NpcPatrolPath>.Instance.GetDataById(PatrolId);
            if (aiPath != null)
            {

                SetTargetPatrolPoint(aiPath);
            }
        }

        public void SetTargetPatrolPoint(Tab_NpcPatrolPath vInfo)
        {
            // Clearing the wait makes arrival at the new waypoint start a fresh wait instead of
            // advancing at once.
            m_nPatrolWaitTime = -1;
            if (vInfo != null)
            {
                PatrolId = vInfo.Id;
                GetCharacter().CommandMoveTo(new Vector3(vInfo.PosX, 0, vInfo.PosZ));

            }
        }

        /*! 
	    @brief 出击状态下行为逻辑函数
	    @param nTime: 当前时间
	    */

        public override void AI_Logic_Attack(long nTime)
        {
            //技能处理
            Obj_Character EnemyCharacter = GetCurEnemy();
            Obj_Monster MonsterCharacter = GetCharacter();
            // Same handling of an invalid target as in AI_Logic_Pursue: drop it from the hate map,
            // then rescan or go home only if no enemy remains.
            if (EnemyCharacter == null
                || (EnemyCharacter.IsAlive == false)
                || EnemyCharacter.IsFlyLimit
                || EnemyCharacter.DimensionId != MonsterCharacter.DimensionId)
            {
                DelEnemy(m_nCurEnemyID);
                if (-1 == m_nCurEnemyID)
                {
                    if (!ScanEnemy(nTime))
                    {
                        ToGoHome();
                    }
                }
                return;
            }

            // For an unbreakable target, the id from GetNextEnemy is adopted only if it names a
            // living character that is not unbreakable; otherwise the skill below is used on the
            // current target anyway.
            if (EnemyCharacter.IsUnbreakable)
            {
                int id = GetNextEnemy();

                if (-1 != (id))
                {
                    Obj obj = MonsterCharacter.GetScene().GetObjById(id);
                    if (obj != null && ServerHelper.IsCharacterObj(obj.GetObjType()))
                    {
                        Obj_Character other = (Obj_Character)obj;
                        if (other.IsUnbreakable == false)
                        {
                            m_nCurEnemyID = id;
                            ToApproachTar();
                            return;
                        }
                    }
                }
            }

            // Casts the skill from GetOneSkill at the enemy's id and position. Too far means
            // approach again, success rolls the wander chance, and any other failure tries a
            // reposition.
            OperateResult result = UseSkill(GetCharacter().GetOneSkill(), 1, EnemyCharacter.ObjId, EnemyCharacter.GetScenePos().x, EnemyCharacter.GetScenePos().z);
            if (OperateResult.RE_FAIL_TARGET_TOO_FAR == result)
            {
                ToApproachTar();
            }
            else if (result == OperateResult.RE_SUCCESS)
            {
                // With MoveAfterAttackRate 0.3, a roll of 0.12 sets m_CanWander and a roll of 0.5
                // clears it.
                m_CanWander = m_AIParam.MoveAfterAttackRate > Helper.Random.NextFloat();
            }
            else
            {
                SurroundEnemy(EnemyCharacter);
            }
        }

        /// <summary>
        /// Moves to a random point on a ring around the enemy, only after a successful hit has set
        /// m_CanWander.
        /// </summary>
        void SurroundEnemy(Obj_Character vEnemy)
        {
            if (m_CanWander == false)
            {
                return;
            }

            Obj_Monster me = GetCharacter();
            // Radius is 80 to 100 percent of m_PugongRadius: 2.0 * 90 / 100 gives 1.8.
            float fRadius = me.m_PugongRadius * Helper.Random.Next(80, 100) / 100;

            // Random offset between about -90 and +89 degrees, in radians, added to the angle
            // MyUtility.CaclDirection returns for the enemy and monster positions; a roll of 120
            // adds 30 degrees, or 0.5236 rad.
            double dis = (Helper.Random.Next(180) - 90) * Math.PI / 180;
            dis += MyUtility.CaclDirection(vEnemy.GetScenePos(), me.GetScenePos());

            Vector3 newP = vEnemy.GetScenePos();
            newP.x += (float)Math.Cos(dis) * fRadius;
            newP.z += (float)Math.Sin(dis) * fRadius;

            // Once the move is accepted m_CanWander is cleared, so further failed skill uses do
            // not keep moving the monster.
            OperateResult result = me.CommandMoveTo(newP, 0f, vEnemy.ObjId);
            if (result == OperateResult.RE_SUCCESS)
            {
                m_CanWander = false;
            }
            return;
        }

        /*! 
            \brief 增加仇恨
            \param 仇恨来源，仇恨值
         */

        public override void Event_AddHateValue(int attackerId, long hateValue)
        {

            // Hate is ignored while the monster is dead, has no scene, or when the attacker is an
            // invisible NPC. Otherwise it is added here and then shared with nearby allies.
            if (!Me.IsAlive)
                return;
            Scene scene = GetCharacter().GetScene();
            if (scene == null)
            {
                return;
            }

            Obj_Character attakUser = scene.GetObjById(attackerId) as Obj_Character;
            if (attakUser != null)
            {
                if (attakUser.IsInvisbleNpc())
                {
                    return;
                }
            }

            //添加仇恨
            AddHateValue(attackerId, hateValue);

            // 添加友方仇恨
            AddAllyHateValue(attackerId);
        }

        /// <summary>
        /// Shares threat with monsters within MaxDisScanFriend only when the ally type has the Send
        /// flag; each scanned monster gets the attacker as its hate source.
        /// </summary>
        private void AddAllyHateValue(int objId)
        {
            // 比较友方类型
            if ((m_AIParam.CurAllyType & AllyType.Send) == 0)
            {
                return;
            }

            // 获取被攻击者
            Scene scene = GetCharacter().GetScene();
            Obj_Character attackUser = scene.GetObjById(objId) as Obj_Character;
            if (attackUser == null)
            {
                return;
            }


            // 对一定范围内的所有怪，添加仇恨
            _operatorMonsterGroupInit.m_BaseInit = new ScanOperator_Init();
            _operatorMonsterGroupInit._me = GetCharacter();
            _operatorMonsterGroupInit._hateSource = attackUser;

            _operatorMonsterGroupInit.m_fRadius = m_AIParam.MaxDisScanFriend;
            _operatorMonsterGroupInit.m_BaseInit.m_bScanHuman = false;
            // Zone radius is (range - zone size) / zone size, truncated, plus 1: with range 20 and
            // zone size 8 it is 1 + 1 = 2, and with range 5 it is 0 + 1 = 1.
            _operatorMonsterGroupInit.m_BaseInit.m_nZoneRadius = (int)((m_AIParam.MaxDisScanFriend - scene.GetZoneSize()) / scene.GetZoneSize()) + 1;

            _operatorMonsterGroupInit.m_BaseInit.m_Scene = scene;
            _operatorMonsterGroupInit.m_BaseInit.m_ZoneID = GetCharacter().ZoneID;

            _scanOperatorMonsterGroup.Init(_operatorMonsterGroupInit);

            scene.Scan(_scanOperatorMonsterGroup);
        }

        /*! 
	    @brief 响应队友仇恨传递
	    */

        public void Event_AddAllyHateValue(Obj_Character vChar)
        {
            // Receives shared threat only with the Receive flag and only while the monster has no
            // primary enemy; the source then gets a hate of 1.
            if ((m_AIParam.CurAllyType & AllyType.Receive) == 0)
            {
                return;
            }
            if (m_nCurEnemyID == -1)
            {
                AddHateValue(vChar.ObjId, 1);
            }
        }

        /// <summary>
        /// Adds hate unless the Tab_AIConfig row disables StrikeBack; a missing row does not block
        /// it. Repeated hits add up, so 50 plus 30 gives 80 before the primary enemy is
        /// re-evaluated.
        /// </summary>
        private void AddHateValue(int attackerId, long hateValue)
        {

            Obj_Monster me = GetCharacter();
            Tab_AIConfig aiConfig = DataInstance<Tab_AIConfig>.Instance.GetDataById(m_nAITypeId);

            if (aiConfig != null)
            {
                if (!aiConfig.StrikeBack)
                {
                    return;
                }
            }

            if (m_HateValueDict.ContainsKey(attackerId))
            {
                m_HateValueDict[attackerId] += hateValue;
            }
            else
            {
                m_HateValueDict[attackerId] = hateValue;
            }

            HateValueChanged();
        }

        /// <summary>
        /// Picks the entry with the largest hate, and on equal values the one later in enumeration
        /// order wins. With {7:80, 9:60} the winner is 7. AddPrimaryEnemy runs only when the winner
        /// differs from the current enemy, so repeated hits from the same target do not
        /// re-broadcast.
        /// </summary>
        private void HateValueChanged()
        {
            if (m_HateValueDict.Count == 0)
            {
                m_nCurEnemyID = -1;
                return;
            }

            int top = m_HateValueDict.Aggregate((l, r) => l.Value > r.Value ? l : r).Key;
            if (top != m_nCurEnemyID)
            {
                AddPrimaryEnemy(top);
            }
        }

        /// <summary>
        /// Clears all threat and the bubble flag, so the next engagement can bubble again;
        /// HateValueChanged then sets m_nCurEnemyID to -1.
        /// </summary>
        private void CleanUpHateValue()
        {
            m_HateValueDict.Clear();

            Obj_Monster me = GetCharacter();
            me.IsPaoPao = false;

            HateValueChanged();
        }

        /*! 
	    @brief 被技能击中
	    @param vChar: 技能释放者指针
		@param eBehaviorType: 技能行为类型
	    */

        public override void Event_OnBeSkill(Obj_Character vChar, EBehaviorType eBehaviorType)
        {
            // Counter-targeting on being hit requires StrikeBack and is skipped while going home.
            // It is also skipped for self-hits, for dead attackers or a dead monster, and for
            // skills that are not hostile.
            if (!m_AIParam.StrikeBack)
            {
                return;
            }

            if (AIStateType.AIState_GoHome == GetAIState().GetAIStateType())
            {
                return;
            }

            if (null == vChar
                || vChar.ObjId == GetCharacter().ObjId
                || false == vChar.IsAlive
                || false == Me.IsAlive)
            {
                return;
            }

            if (EBehaviorType.EBehaviorType_Hostility != eBehaviorType)
            {
                return;
            }
            // With no primary enemy the caster becomes it; otherwise the caster goes into a free
            // secondary slot unless it is the current target, already stored, or all slots are
            // full.
            if (-1 == m_nCurEnemyID)
            {
                AddPrimaryEnemy(vChar.ObjId);
            }
            else
            {
                if (m_nCurEnemyID == vChar.ObjId)
                {
                    return;
                }
                if (IsAlreadyExist(vChar.ObjId))
                {
                    return;
                }
                if (!AddEnemy(vChar.ObjId))
                {
                    return;
                }
            }
        }

        public override void Event_OnDamage(long nDamage, Obj_Character vAttacker)
        {
            // Only positive damage refreshes the combat timer.
            if (nDamage > 0)
            {
                //进入战斗时间刷新
                Me.OnEnterCombat(false);
            }
        }

        public override void Event_OnDie(Obj vKiller = null)
        {
            // The death bubble plays before the base death handling; the body timer then starts
            // from the owner's current time, and AI_Logic_Dead waits on it.
            if (m_AIParam.PaoPaoOnDie != -1)
            {
                GetCharacter().PaoPao(m_AIParam.PaoPaoOnDie);
            }
            base.Event_OnDie(vKiller);

            m_BodyTimer.BeginTimer(BodyTime, GetCharacter().NowTime);
        }

        //-------------------------------------------------------------
        //-----------------private interface---------------------------
        //-------------------------------------------------------------

        private bool ScanEnemy(long nTime)
        {
            // Scans only while HasEnemy is false and a scan interval is configured. It returns
            // false until the timer fires, and true only when the scan left threat and pursuit has
            // started.
            if (!HasEnemy && m_AIParam.ScanTime > 0)
            {
                if (!m_ScanTimer.IsSetTimer())
                {
                    m_ScanTimer.BeginTimer(m_AIParam.ScanTime, GetCharacter().NowTime);
                }
                if (!m_ScanTimer.CountingTimer(nTime))
                {
                    return false;
                }

                Scene scene = GetCharacter().GetScene();
                _scanOperatorEnemyInit.m_BaseInit = new ScanOperator_Init();
                _scanOperatorEnemyInit.m_Obj = GetCharacter();

                _scanOperatorEnemyInit.m_BaseInit.m_bScanHuman = false;
                _scanOperatorEnemyInit.m_BaseInit.m_nZoneRadius = (int)((m_AIParam.MaxDisScanEnemy - scene.GetZoneSize()) / scene.GetZoneSize()) + 1;
                _scanOperatorEnemyInit.m_fRadius = m_AIParam.MaxDisScanEnemy;
                _scanOperatorEnemyInit.m_BaseInit.m_Scene = scene;
                _scanOperatorEnemyInit.m_BaseInit.m_ZoneID = GetCharacter().ZoneID;

                _monsterScanOperatorEnemy.Init(_scanOperatorEnemyInit);

                scene.Scan(_monsterScanOperatorEnemy);

                // Whether a target was found is read from the hate map that the scan operator
                // works on, not from m_nEnemyCount.
                if (IshasEnemy())
                {
                    Me.OnEnterCombat(false);
                    ToApproachTar();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Linear check of the secondary enemy slots for a duplicate id.
        /// </summary>
        private bool IsAlreadyExist(int nObjId)
        {
            for (int i = 0; i < Max_Enemy_Count; ++i)
            {
                if (m_vecEnemyId[i] == nObjId)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Fills the first free slot; returns false for an id of -1 or when all five slots are
        /// taken.
        /// </summary>
        public bool AddEnemy(int nObjId)
        {
            bool bResult = false;
            if (-1 != nObjId)
            {
                for (int i = 0; i < Max_Enemy_Count; ++i)
                {
                    if (m_vecEnemyId[i] == -1)
                    {
                        m_vecEnemyId[i] = nObjId;
                        bResult = true;
                        break;
                    }
                }
            }

            return bResult;
        }

        /// <summary>
        /// Removes the id from the hate map only, not from the secondary slots, and re-evaluates
        /// the primary enemy; returns false when the id had no hate.
        /// </summary>
        private bool DelEnemy(int nObjId)
        {
            if (m_HateValueDict.ContainsKey(nObjId))
            {
                m_HateValueDict.Remove(nObjId);
                HateValueChanged();
                return true;
            }
            return false;
        }

        /*
         *@brief 删除所有敌人
         */
        private void DelAllEnemy()
        {
            for (int i = 0; i < Max_Enemy_Count; ++i)
            {
                m_vecEnemyId[i] = -1;
                m_nEnemyCount = 0;
            }
        }

        /// <summary>
        /// Returns null when the monster is dead, the id is not in the scene, or the object is not
        /// a character.
        /// </summary>
        private Obj_Character GetCurEnemy()
        {
            Obj_Monster me = GetCharacter();
            if (false == me.IsAlive)
            {
                return null;
            }
            Obj obj = me.GetScene().GetObjById(m_nCurEnemyID);
            if (obj != null && ServerHelper.IsCharacterObj(obj.GetObjType()))
            {
                return obj as Obj_Character;
            }

            return null;
        }

        /*
         *@brief 寻找下一个敌人
         */
        private int GetNextEnemy()
        {
            return m_nCurEnemyID;
        }

        /*
         *@brief 改变主要敌人
         */
        private void ChangePrimaryEnemy()
        {
            int nObjId = GetNextEnemy();

            if (-1 != nObjId)
            {
                m_nCurEnemyID = nObjId;
            }
        }

        /// <summary>
        /// Sets the new primary enemy and records where the attack started. It broadcasts the
        /// change, refreshes combat and starts the approach. The enemy bubble plays once per
        /// engagement, because IsPaoPao stays set until Init or CleanUpHateValue clears it.
        /// </summary>
        public void AddPrimaryEnemy(int nObjId)
        {
            Obj_Monster monster = GetCharacter();

            m_nCurEnemyID = nObjId;
            m_PosStartAttack = monster.GetScenePos();

            OnPrimaryEnemyChange();
            Teammate_Go_Fight(nObjId);
            //进入战斗时间刷新
            Me.OnEnterCombat(false);
            ToApproachTar();
            if (monster.GetObjType() == ObjType.Type_Monster && !monster.IsPaoPao)
            {
                Tab_AIConfig vData = DataInstance<Tab_AIConfig>.Instance.GetDataById(m_nAITypeId);
                if (null != vData)
                {
                    if (vData.EnemyPaoPao != -1)
                    {
                        monster.IsPaoPao = true;
                        GetCharacter().PaoPao(vData.EnemyPaoPao);
                    }
                }
            }
        }

        /// <summary>
        /// Sends GC_EnemyChanged with the monster's id and the new target id to its zone; nothing
        /// is sent when the monster has no scene.
        /// </summary>
        private void OnPrimaryEnemyChange()
        {
            GC_EnemyChanged info = new GC_EnemyChanged();
            info.SenderId = m_ObjCharacter.ObjId;
            info.TargetId = m_nCurEnemyID;
            Scene scene = m_ObjCharacter.GetScene();
            if (scene != null)
                scene.BroadCast(info, m_ObjCharacter.ZoneID);
        }
        /*
         *@brief 加队友
         */
        private void AddTeammate(int nObjId)
        {
            for (int i = 0; i < Max_Teammate_Count; ++i)
            {
                if (m_vecTeammateId[i] == -1)
                {
                    m_vecTeammateId[i] = nObjId;
                    ++m_nTeammateCount;
                    break;
                }
            }
        }


        /*
*@brief 删除所有队友
*/
        private void DelAllTeammate()
        {
            for (int i = 0; i < Max_Teammate_Count; ++i)
            {
                m_vecTeammateId[i] = -1;
                m_nTeammateCount = 0;
            }
        }

        /*
         *@brief 队友出战
         */
        private void Teammate_Go_Fight(int nObjId)
        {
        }

        /// <summary>
        /// True only when the skill row and the enemy both exist and the distance lies strictly
        /// above MinAttackDis and below Radius + 0.01. With radius 3 and minimum 0.5, distances of
        /// 2.0 and 3.005 pass, but 0.3 fails.
        /// </summary>
        private bool TestAttack()
        {
            bool bResult = false;
            Tab_SkillEx vSkillData = DataInstance<Tab_SkillEx>.Instance.GetDataById(GetCharacter().GetOneSkill());

            Obj_Character enemy = GetCurEnemy();
            Obj_Character attaker = GetCharacter();

            if (null != vSkillData && enemy != null)
            {
                float mDistance = MyUtility.GetDistance2D(attaker.GetScenePos(), enemy.GetScenePos());
                if (mDistance < vSkillData.Radius + 0.01f && mDistance > m_AIParam.MinAttackDis)
                {
                    bResult = true;
                }
            }

            return bResult;
        }

        private void ToApproachTar()
        {
            Obj obj = GetCharacter().GetScene().GetObjById(m_nCurEnemyID);
            // The target is dropped when missing, not a character, dead, or farther than
            // MaxDisResetTarget. DelEnemy may already have promoted the next attacker, which
            // GetNextEnemy then returns, and with none left the monster goes home.
            if (obj == null || ServerHelper.IsCharacterObj(obj.GetObjType()) == false || false == ((Obj_Character)obj).IsAlive
                || MyUtility.GetDistance2D(GetCharacter().GetScenePos(), obj.GetScenePos()) > m_AIParam.MaxDisResetTarget)
            {

                DelEnemy(m_nCurEnemyID);

                m_nCurEnemyID = GetNextEnemy();
                if (-1 == m_nCurEnemyID)
                {
                    ToGoHome();
                }
            }
            else
            {
                Obj_Character enemy = obj as Obj_Character;
                Obj_Monster attaker = GetCharacter();

                float fAttackRange = 1.0f;
                // Already within the skill window, so the monster attacks without moving.
                if (true == TestAttack())
                {
                    ToAttack();
                }
                else
                {
                    Tab_SkillEx vSkillData = DataInstance<Tab_SkillEx>.Instance.GetDataById(GetCharacter().GetOneSkill());
                    if (null != vSkillData)
                    {
                        fAttackRange = vSkillData.Radius;
                    }

                    // A missing skill row or a radius under 0.1 falls back to a range of 1.0.
                    if (fAttackRange < 0.1f)
                    {
                        fAttackRange = 1.0f;
                    }

                    // Range is scaled by Helper.Random.Next(5, 10) / 10; a radius of 2.0 with a
                    // roll of 7 gives 1.4, and AI_Logic_Pursue later compares against this value.
                    m_CurAttackRange = fAttackRange * Helper.Random.Next(5, Max_Teammate_Count) / 10.0f;

                    attaker.CommandMoveToTarget(enemy, m_CurAttackRange);
                    ChangeState(AIStateType.AIState_Puersue);


                }
            }
        }

        /// <summary>
        /// Picks a point around the respawn position, never at it. RandMoveRange must be non-zero,
        /// or the integer modulo throws DivideByZeroException.
        /// </summary>
        private void ToRandMove()
        {
            Vector3 vec = GetCharacter().GetRespawnPos();
            // The C# remainder keeps the sign of the roll, and each offset is then pushed one unit
            // away from zero. With range 5, a roll of 737 gives 2 and then 3, a roll of -12 gives
            // -2 and then -3, and a roll of 0 gives -1.
            int offset = RandomHelper.Instance.Range(-1000, 1000) % m_AIParam.RandMoveRange;
            vec.x += (offset > 0 ? offset + 1 : offset - 1);
            offset = RandomHelper.Instance.Range(-1000, 1000) % m_AIParam.RandMoveRange;
            vec.z += (offset > 0 ? offset + 1 : offset - 1);
            GetCharacter().CommandMoveTo(vec);
        }

        /// <summary>
        /// Drops all enemies and threat, restores full HP when HpOnExit is 1, and clears the award
        /// list. Patrollers resume their patrol.
        /// </summary>
        private void ToGoHome()
        {
            DelAllEnemy();
            CleanUpHateValue();

            Obj_Monster curMonster = GetCharacter();

            if (curMonster != null)
            {
                if (m_AIParam.HpOnExit == 1)
                {
                    curMonster.FullHp();
                }

                curMonster.CleanUpAwardObjList();
            }

            if (PatrolId > 0)
            {
                ToPatrol();
            }
            else
            {
                // 纯特殊处理
                if (curMonster.RoleBaseAttrTab != null &&
                    curMonster.RoleBaseAttrTab.NpcType == (int)ObjNpc_Type.Request
                    )
                {
                    // 护送者
                    ChangeState(AIStateType.AIState_Idle);
                    return;
                }
                if (curMonster.RoleBaseAttrTab != null &&
              curMonster.RoleBaseAttrTab.Id == 506
              )
                {
                    ChangeState(AIStateType.AIState_Idle);
                    return;
                }

                // GoHome is entered only when the move to the respawn point is accepted; otherwise
                // the state is left unchanged.
                if (GetCharacter().CommandMoveTo(GetCharacter().GetRespawnPos()) == OperateResult.RE_SUCCESS)
                {
                    ChangeState(AIStateType.AIState_GoHome);
                }
            }
        }

        /// <summary>
        /// The leash anchor: the current patrol waypoint for patrollers, otherwise the respawn
        /// point.
        /// </summary>
        public Vector3 GetHomePostion()
        {
            if (PatrolId > 0)
            {
                Tab_NpcPatrolPath aiPath = DataInstance<Tab_NpcPatrolPath>.Instance.GetDataById(PatrolId);
                if (aiPath != null)
                {
                    return new Vector3(aiPath.PosX, 0, aiPath.PosZ);
                }
            }

            return GetCharacter().GetRespawnPos();
        }

        /// <summary>
        /// Returns true only after ToGoHome has run. The out distances stay at 1.0 when there is no
        /// enemy, and they are measured against the current target even if that target is replaced
        /// in the same call.
        /// </summary>
        private bool IsToGoHome(long nTime, out float fMTDist, out float fETDist)
        {
            fMTDist = 1.0f;
            fETDist = 1.0f;

            Obj_Character enemy = GetCurEnemy();
            if (enemy == null)
            {
                ToGoHome();
                return true;
            }

            Obj_Monster attaker = GetCharacter();

            //与敌人的距离
            fETDist = MyUtility.GetDistance2D(enemy.GetScenePos(), attaker.GetTargetPos());
            //与家的距离
            fMTDist = MyUtility.GetDistance2D(attaker.GetScenePos(), attaker.GetTargetPos());

            //取实体距离
            float fDist = MyUtility.GetDistance2D(enemy.GetScenePos(), attaker.GetScenePos());

            float fHomeDist = MyUtility.GetDistance2D(attaker.GetScenePos(), GetHomePostion());

            // Target is dropped when in another scene class, dead, or when the monster is farther
            // than DisGoHome from home; with DisGoHome 30, a distance of 31.2 drops it.
            if (attaker.GetSceneClassID() != enemy.GetSceneClassID() || false == enemy.IsAlive || fHomeDist > m_AIParam.DisGoHome)
            {

                DelEnemy(m_nCurEnemyID);
                m_nCurEnemyID = GetNextEnemy();
                if (-1 == m_nCurEnemyID)
                {
                    if (!ScanEnemy(nTime))
                    {
                        ToGoHome();
                        return true;
                    }
                }

            }
            return false;
        }
        /// <summary>
        /// GetBestPos decides whether a direct repositioning move is made before the switch to the
        /// Attack state.
        /// </summary>
        private void ToAttack()
        {
            Vector3 vBestPos;
            if (GetBestPos(out vBestPos))
            {
                GetCharacter().DirectMoveTo(vBestPos);
            }
            ChangeState(AIStateType.AIState_Attack);
        }

        /// <summary>
        /// Does nothing when the owner is not an Obj_Monster. Otherwise it clears the unbreakable
        /// flag and resets the AI fields before switching to Idle and notifying the owner.
        /// </summary>
        public void ToIdle()
        {
            //清除频道行为
            Obj_Monster me = GetCharacter();
            if (me != null)
            {
                me.IsUnbreakable = false;
                Init();
                ChangeState(AIStateType.AIState_Idle);
                me.OnIdle();
            }
        }

        private bool GetBestPos(out Vector3 vPos)
        {
            vPos = Vector3.zero;
            return true;
        }

        /// <summary>
        /// Current primary enemy id, or -1 when there is none.
        /// </summary>
        public override int GetTargetId()
        {
            return m_nCurEnemyID;
        }

        /// <summary>
        /// Fills lstUserMatch with users found around the given zone, using the enemy scan distance
        /// truncated to an int.
        /// </summary>
        public void GetNearUser(Obj_Character vChar, int zoneId, List<Obj_User> lstUserMatch)
        {
            vChar.GetScene().ScanUser(zoneId, (int)m_AIParam.MaxDisScanEnemy, lstUserMatch);
        }
        /************************************
        @note		npc 去接任务辅助功能
        ************************************/
        public int VirtualMissionId
        {
            get;
            set;
        }

        /*
        0:到接取任务npc
        1:到完成任务需要面对的npc
        2:到完成任务npc
        */
        public int VirtualMissionState
        {
            get;
            set;
        }
        //至少一个任务循环周期
        public long NextRunTime
        {
            get;
            set;
        }
        /// <summary>
        /// Starts a mission in the Accept state.
        /// </summary>
        public void InitMissionId(int nMissionId)
        {
            VirtualMissionId = nMissionId;
            VirtualMissionState = (int)Robot_MissionState.Robot_Accept;
        }

        /// <summary>
        /// Returns the next point to walk to, where a zero vector means none; each call also
        /// advances the mission state. For a mission whose next id is 11, the first call returns
        /// the accept NPC position and the second returns the complete NPC position and loads
        /// mission 11.
        /// </summary>
        public Vector3 GetNextMissionPos()
        {
            if(BornSceneId == -1)
            {
                return Vector3.zero;
            }

            Tab_MissionBase missionBase = DataInstance<Tab_MissionBase>.Instance.GetDataById(VirtualMissionId);
            if (missionBase == null)
            {
                // With no mission row, the monster is deactivated and the scene's running-monster
                // count goes down by one, but never below zero.
                Me.SetActiveFlag(false);
                Scene scene = GetCharacter().GetScene();
                if(scene != null)
                {
                    if(scene.RunningMonsterCount > 0 )
                    {
                        scene.RunningMonsterCount -= 1;
                        LogSystem.Scene.Trace("Scene {0} del Running Monster, now RunningMonsterCount={1}",
                            scene.SceneClassId, scene.RunningMonsterCount);
                    }
                }
                return Vector3.zero;
            }

            // Missions whose NPCs are in another scene or have negative coordinates are skipped to
            // NextMissionID, and this call yields no position.
            if ( BornSceneId != missionBase.AccepteNpcSceneID ||
                BornSceneId != missionBase.TargetNpcSceneID ||
                BornSceneId != missionBase.CompleteNpcSceneID ||
                missionBase.AccepteNpcPosX < 0 ||
                missionBase.AccepteNpcPosZ < 0 ||
                missionBase.TargetNpcPosX < 0 ||
                missionBase.TargetNpcPosZ < 0 ||
                missionBase.CompleteNpcPosX < 0 ||
                missionBase.CompleteNpcPosZ < 0)
            {
                InitMissionId(missionBase.NextMissionID);
                return Vector3.zero;
            }
            if(VirtualMissionState == (int)Robot_MissionState.Robot_Accept)
            {
                // From Accept the state moves directly to Complete.
                VirtualMissionState = (int)Robot_MissionState.Robot_Complete;
                return new Vector3(missionBase.AccepteNpcPosX,0, missionBase.AccepteNpcPosZ);
            }
            else if(VirtualMissionState == (int)Robot_MissionState.Robot_Target)
            {
                VirtualMissionState = (int)Robot_MissionState.Robot_Complete;
                return new Vector3(missionBase.TargetNpcPosX, 0, missionBase.TargetNpcPosZ);
            }
            else if(VirtualMissionState == (int)Robot_MissionState.Robot_Complete)
            {
                InitMissionId(missionBase.NextMissionID);
                return new Vector3(missionBase.CompleteNpcPosX, 0, missionBase.CompleteNpcPosZ);
            }

            return Vector3.zero;
        }
        /// <summary>
        /// Acts only while the monster is active and stopped. A point is walked to only after
        /// NextRunTime, and reaching it within Min_Attack_Dis fetches the next point.
        /// </summary>
        public override void AI_Logic_Running(long nTime)
        {
            if (Me.IsMoving() || !Me.Active)
                return;
            if(m_PosMission == Vector3.zero)
            {
                m_PosMission = GetNextMissionPos();
                if (m_PosMission == Vector3.zero)
                {
                    return;
                }
                // The delay before walking is 1500 plus a roll of 1000 to 10000: with nTime 20000
                // and a roll of 4000, NextRunTime becomes 25500.
                NextRunTime = nTime + 1500 + RandomHelper.Instance.Range(1000, 10000);
            }

            if ( MyUtility.GetDistance2D(GetCharacter().GetScenePos(), m_PosMission) > Min_Attack_Dis)
            {
                if (Me.IsCanMove())
                {
                    if (ServerHelper.GetServerTime() > NextRunTime)
                    {
                        // The move is issued only once the server time passes NextRunTime.
                        GetCharacter().CommandMoveTo(new Vector3(m_PosMission.x, 0, m_PosMission.z));
                    }
                }

            }
            else
            {
                m_PosMission = GetNextMissionPos();
                NextRunTime = nTime + 1500 + RandomHelper.Instance.Range(1000, 10000);
            }
        }
        /// <summary>
        /// A zero vector here means that no mission point has been chosen yet.
        /// </summary>
        private Vector3 m_PosMission = Vector3.zero;
        private int m_BornSceneId = -1;
    }
}
