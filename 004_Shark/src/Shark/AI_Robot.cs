/*
 * Robot combat AI for the server, in a base class and two mode-specific subclasses. The base class
 * keeps a hate table of attacker ids to accumulated hate. The highest entry becomes the current
 * enemy, and each change is broadcast to the zone. The Idle, Pursue and Attack handlers then hand
 * control to one another by changing state through ToApproachTar, ToAttack and ToGoIdle.
 * AI_Robot_ShenYu adds a path-and-flag patrol that ends in gathering a flag in scene class 982.
 * AI_Robot_WorldBoss first relocates the robot by a fly-shoe move and sets m_Inited, which gates
 * scanning and hate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// 根据配表如果没有配置规则,就用全局的，
    /// </summary>
    public class AI_Robot_Base : AI_Character
    {
        /// <summary>
        /// Minimum offset added to each random-move axis, and the distance the enemy may drift from
        /// the chase target before Pursue re-approaches.
        /// </summary>
        protected const int Min_RandomMove_Dis = 2;

        // 巡逻等待时间
        protected const int PatrolWaitTime = 1000;

        public void SetAITypeId(int nId)
        {
            // An unknown id leaves the previous config and parameters in place, and the scan timer
            // is not restarted.
            Tab_AIConfig aiTemp = DataInstance<Tab_AIConfig>.Instance.GetDataById(nId);
            if (aiTemp != null)
            {
                m_nAIConfig = aiTemp;
                m_AIParam.Init(aiTemp);
                // The scan timer is restarted from the robot's current time so that the new
                // ScanTime takes effect at once.
                m_ScanTimer.BeginTimer(m_AIParam.ScanTime, (Me as Obj_Robot).NowTime);
            }
        }

        public Obj_Robot GetCharacter()
        {
            return Me as Obj_Robot;
        }

        public override void Event_AddHateValue(int attackerId, long hateValue)
        {
            // Damage counts as hate only while the robot is alive, initialized and not patrolling,
            // and only when the attacker is not an invisible NPC.
            if (Me.IsAlive == false)
                return;
            if (m_Inited == false)
                return;
            Scene scene = GetCharacter().GetScene();
            if (scene == null)
                return;
            Obj_Character pAttacker = scene.GetObjById(attackerId) as Obj_Character;
            if (pAttacker != null)
            {
                if (pAttacker.IsInvisbleNpc())
                {
                    return;
                }
            }
            if (GetAIState().GetAIStateType() == AIStateType.AIState_Patrol)
                return;
            AddHateValue(attackerId, hateValue);
        }
        /// <summary>
        /// Hate accumulates per attacker and the primary enemy is re-evaluated after every change;
        /// with no config loaded, the StrikeBack check is skipped.
        /// </summary>
        void AddHateValue(int attackerId, long hateValue)
        {

            if (m_nAIConfig != null)
            {
                if (m_nAIConfig.StrikeBack == false)
                    return;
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
        /// The hate table is the single source of truth for being in combat; an empty table means
        /// no enemy.
        /// </summary>
        public bool IshasEnemy()
        {
            return m_HateValueDict.Count > 0;
        }

        /// <summary>
        /// 扫描敌人
        /// </summary>
        protected bool ScanEnemy(long nTime)
        {

            // A non-positive ScanTime disables scanning entirely, as does an AI that has not been
            // initialized.
            if (m_AIParam.ScanTime <= 0 || !m_Inited)
                return false;

            if (m_ScanTimer.IsSetTimer() != true)
            {
                m_ScanTimer.BeginTimer(m_AIParam.ScanTime, (Me as Obj_Robot).NowTime);
            }

            // Scanning runs only on ticks where the scan timer's CountingTimer reports true, which
            // throttles scene scans to the configured interval.
            if (!m_ScanTimer.CountingTimer(nTime))
                return false;

            Scene pScene = GetCharacter().GetScene();

            // The init block is reused between scans, but a fresh base init is created each time
            // so that no stale fields carry over.
            _scanOperatorEnemyInit.m_BaseInit = new ScanOperator_Init();
            _scanOperatorEnemyInit.m_Obj = GetCharacter();
            _scanOperatorEnemyInit.m_BaseInit.m_bScanHuman = false;
            // The zone radius counts the zones needed to cover the scan distance, for example a
            // scan distance of 30 and a zone size of 10 give (30-10)/10+1 = 3.
            _scanOperatorEnemyInit.m_BaseInit.m_nZoneRadius = (int)((m_AIParam.MaxDisScanEnemy - pScene.GetZoneSize()) / (float)pScene.GetZoneSize()) + 1;
            // 根据宠兽要求攻击范围修改
            _scanOperatorEnemyInit.m_fRadius = m_AIParam.MaxDisScanEnemy * 3;
            _scanOperatorEnemyInit.m_BaseInit.m_Scene = pScene;
            _scanOperatorEnemyInit.m_BaseInit.m_ZoneID = GetCharacter().ZoneID;
            _robotScanOperatorEnemy.Init(_scanOperatorEnemyInit);
            pScene.Scan(_robotScanOperatorEnemy);
            // Success is judged only by whether the hate table holds any entry after the scan, so
            // hate gathered earlier also counts.
            if (IshasEnemy())
            {
                // 机器人 进入战斗时相应处理
                Me.OnEnterCombat();
                ToApproachTar();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Idle first tries to find enemies; the robot wanders only when it found none and is
        /// standing still.
        /// </summary>
        public override void AI_Logic_Idle(long nTime)
        {
            if (ScanEnemy(nTime))
                return;

            // 进入随机走动
            if (m_AIParam.RandMoveTime > 0 && !GetCharacter().IsMoving())
            {
                if (m_RandMoveTimer.IsSetTimer() != true)
                {
                    // The wander delay is RandMoveTime plus a random remainder, so with
                    // RandMoveTime 5000 and a non-negative roll it lies in 5000..9999; the
                    // RandMoveTime > 0 test above keeps the modulo defined.
                    m_RandMoveTimer.BeginTimer(m_AIParam.RandMoveTime + RandomHelper.Instance.NextInt() % m_AIParam.RandMoveTime, nTime);
                }

                if (m_RandMoveTimer.CountingTimer(nTime))
                {
                    ToRandMove();
                }
            }
        }

        /// <summary>
        /// Returns true when the robot was sent back to Idle. Otherwise it outputs fETDist, the
        /// distance from the enemy to the robot's move target, and fMTDist, the distance from the
        /// robot to that move target; both are 1 when there is no enemy.
        /// </summary>
        private bool IsToGoIdle(long nTime, out float fMTDist, out float fETDist)
        {
            fMTDist = 1f;
            fETDist = 1f;

            Obj_Character pEnemy = GetCurEnemy();
            if (pEnemy == null)
            {
                ToGoIdle();
                return true;
            }

            Obj_Robot pRobot = GetCharacter();

            fETDist = MyUtility.GetDistance2D(pEnemy.GetScenePos(), pRobot.GetTargetPos());
            fMTDist = MyUtility.GetDistance2D(pRobot.GetScenePos(), pRobot.GetTargetPos());

            if (pRobot.GetSceneClassID() != pEnemy.GetSceneClassID() || !pEnemy.IsAlive)
            {
                // After DelEnemy the hate table has already re-picked m_nCurEnemyID, and
                // GetNextEnemy returns that value, so -1 here means the table is empty.
                DelEnemy(m_nCurEnemyID);
                m_nCurEnemyID = GetNextEnemy();
                if (-1 == m_nCurEnemyID)
                {
                    if (!ScanEnemy(nTime))
                    {
                        ToGoIdle();
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Clearing hate also sets the current enemy to -1 through HateValueChanged before the
        /// state change.
        /// </summary>
        protected void ToGoIdle()
        {
            m_HateValueDict.Clear();
            HateValueChanged();
            ChangeState(AIStateType.AIState_Idle);
        }

        public override void AI_Logic_Pursue(long nTime)
        {
            Obj_Character pEnemy = GetCurEnemy();
            Obj_Robot pRobot = GetCharacter();
            // An enemy that is gone, dead, flight-limited or in another dimension is dropped; a
            // new scan follows only when no other hated enemy remains.
            if (pEnemy == null || !pEnemy.IsAlive || pEnemy.IsFlyLimit || pEnemy.DimensionId != pRobot.DimensionId)
            {
                DelEnemy(m_nCurEnemyID);
                if (-1 == m_nCurEnemyID)
                {
                    if (!ScanEnemy(nTime))
                    {
                        ToGoIdle();
                    }
                }
                return;
            }

            float fETDist, fMTDist;
            if (IsToGoIdle(nTime, out fMTDist, out fETDist))
                return;

            // fMTDist measures progress toward the chase destination set by ToApproachTar, so
            // arrival within m_CurAttackRange (plus a small tolerance) switches to Attack.
            if (fMTDist <= m_CurAttackRange + 0.01)
            {
                ToAttack();
            }
            else
            {
                // The chase is re-issued when the enemy has moved more than Min_RandomMove_Dis
                // away from the destination, and again when the robot has stopped, so both can
                // fire in one tick.
                if (fETDist > Min_RandomMove_Dis)
                {
                    ToApproachTar();
                }
                if (!GetCharacter().IsMoving())
                {
                    ToApproachTar();
                }
            }
        }

        /// <summary>
        /// Earliest time of the next attack attempt; it makes Attack act at most once every 1000
        /// ms.
        /// </summary>
        long m_LastAttackTime = 0;
        public override void AI_Logic_Attack(long nTime)
        {
            //攻击等待时间
            if (m_LastAttackTime > nTime)
                return;
            m_LastAttackTime = nTime + 1000L;

            Obj_Character pEnemy = GetCurEnemy();
            Obj_Robot pRobot = GetCharacter();
            // The same drop rules as Pursue, plus an enemy whose id equals the robot's own.
            if (pEnemy == null || !pEnemy.IsAlive || pEnemy.IsFlyLimit || pEnemy.DimensionId != pRobot.DimensionId || pEnemy.ObjId == pRobot.ObjId)
            {
                DelEnemy(m_nCurEnemyID);
                if (-1 == m_nCurEnemyID)
                {
                    if (!ScanEnemy(nTime))
                    {
                        ToGoIdle();
                    }
                }
                return;
            }

            // Against an unbreakable target the robot retargets when GetNextEnemy yields a
            // different character that is breakable.
            if (pEnemy.IsUnbreakable)
            {
                int nextEnemyId = GetNextEnemy();
                if (-1 != nextEnemyId)
                {
                    var nextTar = GetCharacter().GetScene().GetObjById(nextEnemyId);
                    if (nextTar != null && ServerHelper.IsCharacterObj(nextTar.GetObjType()))
                    {
                        var nextEnemy = nextTar as Obj_Character;
                        if (!nextEnemy.IsUnbreakable)
                        {
                            m_nCurEnemyID = nextEnemyId;
                            ToApproachTar();
                            return;
                        }
                    }
                }
            }

            // The first usable skill from GetOneSkill is cast at the enemy's ground position, and
            // the result picks the follow-up.
            OperateResult ret = UseSkill(GetCharacter().GetOneSkill(), 1, pEnemy.ObjId,
                pEnemy.GetScenePos().x, pEnemy.GetScenePos().z);
            if (ret == OperateResult.OR_OUT_RANGE)
            {
                ToApproachTar();
                return;
            }

            if (ret == OperateResult.OR_OK)
            {
                // A successful hit rolls against MoveAfterAttackRate to arm a single sidestep,
                // which is used on a later tick whose cast does not succeed.
                if (m_AIParam.MoveAfterAttackRate > Helper.Random.NextFloat())
                    m_CanWander = true;
                else
                    m_CanWander = false;
            }
            else
            {
                // Out of range re-approaches; any other failure tries a sidestep, which happens
                // only when the earlier successful hit armed m_CanWander.
                SurroundEnemy(pEnemy);
            }
        }

        /// <summary>
        /// Moves to a random point on a partial ring around the enemy, at 80% to 100% of
        /// m_PugongRadius and within about ±90° of the robot's current bearing. For example, radius
        /// 5 with a roll of 90 gives 4.5.
        /// </summary>
        void SurroundEnemy(Obj_Character vEnemy)
        {
            if (!m_CanWander)
                return;

            Obj_Robot pRobot = GetCharacter();

            //绕怪物攻击移动怪物攻击半径80%到100%
            float fRadius = pRobot.m_PugongRadius * Helper.Random.Next(80, 100) / 100.0f;

            //绕怪物攻击移动
            double fDirection = (Helper.Random.Next(180) - 90) * Math.PI / 180;

            //获取怪物正确的位置
            Vector3 vec3EnemyPos = vEnemy.GetScenePos();
            // The random offset is added to the direction from enemy to robot, so the chosen point
            // stays on the robot's side of the enemy.
            fDirection += MyUtility.CaclDirection(vec3EnemyPos, pRobot.GetScenePos());

            vec3EnemyPos.x += (float)Math.Cos(fDirection) * fRadius;
            vec3EnemyPos.z += (float)Math.Sin(fDirection) * fRadius;

            //强制移动到攻击范围
            OperateResult ret = pRobot.CommandMoveTo(vec3EnemyPos, 0, vEnemy.ObjId);
            if (ret == OperateResult.OR_OK)
            {
                // A successful move uses up the armed sidestep, so the robot makes at most one per
                // successful attack.
                m_CanWander = false;
            }
        }

        /// <summary>
        /// Picks a point near the respawn position on each axis. For example, with RandMoveRange 10
        /// a roll of 437 gives 7 and moves +9, -23 gives -3 and moves -5, and 0 moves -2, so each
        /// axis shifts by at least Min_RandomMove_Dis.
        /// </summary>
        protected void ToRandMove()
        {
            Vector3 tarPos = GetCharacter().GetRespawnPos();
            int nRandomRange = RandomHelper.Instance.Range(-1000, 1000) % m_AIParam.RandMoveRange;
            tarPos.x += nRandomRange > 0 ? nRandomRange + Min_RandomMove_Dis : nRandomRange - Min_RandomMove_Dis;
            nRandomRange = RandomHelper.Instance.Range(-1000, 1000) % m_AIParam.RandMoveRange;
            tarPos.z += nRandomRange > 0 ? nRandomRange + Min_RandomMove_Dis : nRandomRange - Min_RandomMove_Dis;
            GetCharacter().CommandMoveTo(tarPos);
        }

        /// <summary>
        /// Returns null when the robot is dead, or when the id is -1, unknown or not a character
        /// object.
        /// </summary>
        Obj_Character GetCurEnemy()
        {
            Obj_Robot pRobot = GetCharacter();
            if (!pRobot.IsAlive)
                return null;

            var pEnemy = pRobot.GetScene().GetObjById(m_nCurEnemyID);
            if (pEnemy == null || !ServerHelper.IsCharacterObj(pEnemy.GetObjType()))
                return null;
            return pEnemy as Obj_Character;
        }

        /// <summary>
        /// Returns the current id, which HateValueChanged has already set to the highest-hate entry
        /// or -1.
        /// </summary>
        int GetNextEnemy()
        {
            return m_nCurEnemyID;
        }

        /// <summary>
        /// Tells clients in the robot's zone which object is now the primary target; nothing is
        /// sent when the robot has no scene.
        /// </summary>
        void OnPrimaryEnemyChange()
        {
            GC_EnemyChanged emsg = new GC_EnemyChanged();
            emsg.SenderId = m_ObjCharacter.ObjId;
            emsg.TargetId = m_nCurEnemyID;
            Scene curScene = m_ObjCharacter.GetScene();
            if (curScene != null)
                curScene.BroadCast(emsg, m_ObjCharacter.ZoneID);
        }

        /// <summary>
        /// Becoming primary enemy immediately broadcasts the change, enters combat and starts the
        /// chase.
        /// </summary>
        void AddPrimaryEnemy(int nObjId)
        {
            m_nCurEnemyID = nObjId;
            OnPrimaryEnemyChange();

            Me.OnEnterCombat();
            ToApproachTar();
        }

        void HateValueChanged()
        {
            if (m_HateValueDict.Count == 0)
            {
                // 仇恨清空,没有敌人了
                m_nCurEnemyID = -1;
            }
            else
            {
                // Strict > keeps the first maximum met in the dictionary's enumeration order on
                // ties; for example {5:100, 8:250, 9:250} picks 8 if 8 is enumerated before 9.
                int nNewHighest = m_HateValueDict.Aggregate((l, r) => l.Value > r.Value ? l : r).Key;

                // 目标相同不用变化
                if (nNewHighest == m_nCurEnemyID)
                {
                    return;
                }
                else
                {
                    AddPrimaryEnemy(nNewHighest);
                }
            }
        }

        /// <summary>
        /// Returns false, with no state change, when the id was not hated; otherwise the primary
        /// enemy is re-picked.
        /// </summary>
        bool DelEnemy(int nObjId)
        {
            if (m_HateValueDict.ContainsKey(nObjId))
            {
                m_HateValueDict.Remove(nObjId);
                HateValueChanged();
                return true;
            }
            return false;
        }

        /// <summary>
        /// True only when the current skill exists, an enemy exists, and the distance lies strictly
        /// above MinAttackDis and below the skill radius plus 0.01.
        /// </summary>
        private bool TestAttack()
        {
            // 检测是不是技能可用
            bool bRet = false;
            var pSkillEx = DataInstance<Tab_SkillEx>.Instance.GetDataById(GetCharacter().GetOneSkill());
            Obj_Character pEnemy = GetCurEnemy();
            Obj_Character pMe = GetCharacter();
            if (pSkillEx != null && pEnemy != null)
            {
                float f = MyUtility.GetDistance2D(pMe.GetScenePos(), pEnemy.GetScenePos());
                if (f < pSkillEx.Radius + 0.01f && f > m_AIParam.MinAttackDis)
                {
                    bRet = true;
                }
            }
            return bRet;
        }

        private void ToAttack()
        {
            ChangeState(AIStateType.AIState_Attack);
        }

        /// <summary>
        /// 追击目标
        /// </summary>
        private void ToApproachTar()
        {
            var pTarObj = GetCharacter().GetScene().GetObjById(m_nCurEnemyID);
            // The target is dropped when it is missing, not a character, dead, or farther than
            // MaxDisResetTarget; the robot goes Idle only if no other enemy remains in the table.
            if (pTarObj == null || !ServerHelper.IsCharacterObj(pTarObj.GetObjType())
                || (pTarObj as Obj_Character).IsAlive == false
                || MyUtility.GetDistance2D(GetCharacter().GetScenePos(), pTarObj.GetScenePos()) > m_AIParam.MaxDisResetTarget)
            {
                DelEnemy(m_nCurEnemyID);
                m_nCurEnemyID = GetNextEnemy();
                if (-1 == m_nCurEnemyID)
                {
                    ToGoIdle();
                }
            }
            else
            {
                Obj_Character pEnemy = pTarObj as Obj_Character;
                Obj_Robot pRobot = GetCharacter();
                float fTarDis = 1.0f; // 目标距离
                if (TestAttack())
                {
                    ToAttack();
                }
                else
                {
                    //没技能可用追击
                    Tab_SkillEx tabSkillEx = DataInstance<Tab_SkillEx>.Instance.GetDataById(GetCharacter().GetOneSkill());
                    if (tabSkillEx != null)
                    {
                        fTarDis = tabSkillEx.Radius;
                    }
                    // A missing skill or a radius under 0.1 falls back to a range of 1 so that the
                    // chase never aims at distance zero.
                    if (fTarDis < 0.1f)
                    {
                        fTarDis = 1f;
                    }
                    // The chase stops at a random fraction of the skill radius, from half upward;
                    // for example, radius 4 and a roll of 7 give 2.8. Pursue reads this value to
                    // decide when to attack.
                    m_CurAttackRange = fTarDis * Helper.Random.Next(5, 10) / 10f;
                    pRobot.CommandMoveToTarget(pEnemy, m_CurAttackRange);
                    ChangeState(AIStateType.AIState_Puersue);
                }
            }
        }

        /// <summary>
        /// Runtime parameters copied from the AI config by SetAITypeId.
        /// </summary>
        protected AIParam m_AIParam = new AIParam();

        protected MyTimer m_ScanTimer = new MyTimer();
        protected MyTimer m_RandMoveTimer = new MyTimer();

        /// <summary>
        /// Current AI config, or null when none was loaded; when null, counter-attack filtering is
        /// skipped.
        /// </summary>
        protected Tab_AIConfig m_nAIConfig = null;

        protected ScanOperator_Enemy_Init _scanOperatorEnemyInit = new ScanOperator_Enemy_Init();
        protected Obj_AI_ScanOperator_Enemy _robotScanOperatorEnemy = new Obj_AI_ScanOperator_Enemy();

        /// <summary>
        /// 用于搜索的中间变量,AI逻辑中临时数据
        /// </summary>
        protected float m_CurAttackRange = 0f;

        /// <summary>
        /// Armed by a successful attack roll and consumed by a successful sidestep in
        /// SurroundEnemy.
        /// </summary>
        protected bool m_CanWander = false;
        /// <summary>
        /// Attacker object id mapped to accumulated hate; the highest entry is the primary enemy.
        /// </summary>
        protected Dictionary<int, long> m_HateValueDict = new Dictionary<int, long>();
        /// <summary>
        /// -1 means no current enemy.
        /// </summary>
        protected int m_nCurEnemyID = -1;

        protected int LastShenYuPosIndex = 0;

        /// <summary>
        /// Absolute time until which a patroller waits at a point; -1 means no wait has started
        /// yet.
        /// </summary>
        protected long m_nPatrolWaitTime = -1;
        /// <summary>
        /// Respawn delay timer, started on death and polled by AI_Logic_Dead.
        /// </summary>
        MyTimer m_BornTimer = new MyTimer();

        public override void Event_OnDie(Obj vKiller = null)
        {
            base.Event_OnDie(vKiller);

            int nWaitTime = RandomHelper.Instance.Range(10, 20);
            // The delay is 10 to 20 units of 1000 ms, so roughly 10 to 20 seconds depending on
            // Range's upper bound.
            m_BornTimer.BeginTimer(nWaitTime * PatrolWaitTime, GetCharacter().NowTime);

            // Hate is cleared directly without HateValueChanged, so no enemy-change broadcast is
            // sent on death.
            m_nCurEnemyID = -1;
            m_HateValueDict.Clear();
        }

        protected int m_DeadNums = 0;
        /// <summary>
        /// Waits out the respawn timer, then revives the robot and tells the scene and the zone's
        /// clients.
        /// </summary>
        public override void AI_Logic_Dead(long nTime)
        {

            if (!m_BornTimer.CountingTimer(nTime))
                return;

            // The timer is cleaned up before the checks below, so revival is attempted once per
            // death timer even if the robot cannot be revived.
            m_BornTimer.CleanUp();

            Obj_User pMe = GetCharacter();
            if (pMe == null || pMe.IsAlive)
                return;

            Scene pScene = pMe.GetScene();
            if (pScene == null)
                return;

            // Relife type 2 is the default, and boss-home scenes use type 4.
            int backHomeType = 2;
            if (GameDefineCopyScene.IsBossHomeScene(pScene.SceneClassId))
            {
                backHomeType = 4;
            }

            int backHomeCurHp;

            bool isLive = pMe.Relife(backHomeType, out backHomeCurHp);
            if (isLive)
            {
                ChangeState(AIStateType.AIState_Born);   //重生自身状态

                // On a successful revive, the AI enters the Born state and an impact is applied to
                // the robot before the scene and clients are notified.
                Impact_Core.Instance.SendImpactToUnit(pMe, 12000, pMe.ObjId, -1, -1, 0);
                //广播通报场景在的玩家
                pScene.OnObjRelife(pMe, backHomeType, backHomeCurHp);
                GC_BroadCastAttr attrMsg = new GC_BroadCastAttr();
                attrMsg.ObjId = pMe.ObjId;
                attrMsg.IsReLive = true;
                pScene.BroadCast(attrMsg, pMe.ZoneID);
            }
        }

        /// <summary>
        /// Index into PatrolPath; incremented before each use, so -1 means the first point comes
        /// next.
        /// </summary>
        protected int PatrolId = 0;
        protected List<Vector3> PatrolPath = new List<Vector3>();

        public virtual void SetShenYuPosIndex(int shenYuPosIndex)
        {
            LastShenYuPosIndex = shenYuPosIndex;
        }

        /// <summary>
        /// The state is changed before the first move command is issued.
        /// </summary>
        public virtual void ToPatrol()
        {
            ChangeState(AIStateType.AIState_Patrol);
            SetTargetPatrolPoint();
        }

        /// <summary>
        /// 设置下一个巡逻点
        /// </summary>
        public virtual void SetTargetPatrolPoint()
        {
            // 下个点清除等待
            m_nPatrolWaitTime = -1;

            PatrolId++;
            // Past the last point no move is issued; the Patrol handler then sees the out-of-range
            // index and goes Idle.
            if (PatrolId >= 0 && PatrolId < PatrolPath.Count)
            {
                GetCharacter().CommandMoveTo(PatrolPath[PatrolId]);
                global::LogSystem.Default.Info("[CommandMoveTo1]: PatrolId:{0} PosX: {1}, PosZ: {2}", PatrolId, PatrolPath[PatrolId].x, PatrolPath[PatrolId].z);
            }
        }

        protected bool m_Inited = false;
    }

    public class AI_Robot_ShenYu : AI_Robot_Base
    {
        /// <summary>
        /// Skill id queued to gather a flag.
        /// </summary>
        private const int GathingSkill = 300111;

        MyTimer m_GoToShenYuTimer = new MyTimer();
        MyTimer m_GatheringTimer = new MyTimer();

        Obj_GroupPoint targetFlag = null;
        /// <summary>
        /// Called per deployment; it rebuilds the patrol from the path table and appends one
        /// randomly chosen flag that is neutral or held by another camp. After the fourth call the
        /// robot leaves instead.
        /// </summary>
        public override void SetShenYuPosIndex(int shenYuPosIndex)
        {
            base.SetShenYuPosIndex(shenYuPosIndex);
            PatrolId = -1;
            PatrolPath.Clear();
            targetFlag = null;

            m_Gathering = false;

            m_DeadNums++;
            OtherWorldScene scene = GetCharacter().GetScene() as OtherWorldScene;
            if (scene == null)
            {
                ToGoIdle();
                return;
            }
            // m_DeadNums counts calls since the last LeaveShenYu; a fourth call makes the robot
            // leave and resets the count.
            if (m_DeadNums > 3)
            {
                LeaveShenYu();
                return;
            }
            Tab_RobotShenyuPath tabPath = DataInstance<Tab_RobotShenyuPath>.Instance.GetDataById(LastShenYuPosIndex);
            if (tabPath != null)
            {
                //在场上寻找插旗的位置，阵营不为自己的阵营的可作为目标
                var flags = scene.m_ShenYuFlagList;
                List<Obj_GroupPoint> targetFlags = new List<Obj_GroupPoint>();
                foreach (var item in flags)
                {
                    if ((int)item.Camp == 0 || (item.Camp != GetCharacter().Camp))
                    {
                        targetFlags.Add(item);
                    }
                }
                if (targetFlags.Count == 0)
                {
                    ToGoIdle();
                    return;
                }
                // The X and Z lists are read pairwise, so PositionZList must be at least as long
                // as PositionXList.
                for (int i = 0; i < tabPath.PositionXList.Count; i++)
                {
                    Vector3 newPathPoint = new Vector3();
                    newPathPoint.x = tabPath.PositionXList[i];
                    newPathPoint.z = tabPath.PositionZList[i];
                    PatrolPath.Add(newPathPoint);
                }
                int targetFlagId = RandomHelper.Instance.Range(0, targetFlags.Count);
                targetFlag = targetFlags[targetFlagId];

                // The flag is the final patrol point, so the patrol ends at it.
                PatrolPath.Add(new Vector3(targetFlag.Posx, 0, targetFlag.Posz));
                ToPatrol();
            }
        }


        /// <summary>
        /// Every 10 s, a robot outside scene class 982 is sent there. Inside that scene it gathers
        /// its flag first and only then falls back to the base idle combat behaviour.
        /// </summary>
        public override void AI_Logic_Idle(long nTime)
        {
            if (!m_GoToShenYuTimer.IsSetTimer())
            {
                m_GoToShenYuTimer.BeginTimer(10000, nTime);
            }

            if (m_GoToShenYuTimer.CountingTimer(nTime))
            {
                if (GetCharacter().GetScene().SceneClassId != 982)
                {
                    GetCharacter().GoToWanMoDao(0, 1351);
                    return;
                }
            }

            //进入武神斩以后再开始跑寻常的AI状态
            if (GetCharacter().GetScene().SceneClassId == 982)
            {
                if (m_GatherFinished)
                    base.AI_Logic_Idle(nTime);
                else
                {
                    if (targetFlag != null)
                    {
                        float fMTDist = MyUtility.GetDistance2D(GetCharacter().GetScenePos(), targetFlag.GetScenePos());
                        // Within 2 units of the flag, gathering starts while the flag is still
                        // neutral or enemy-held; a flag already held by the robot's camp counts as
                        // finished.
                        if (fMTDist <= 2)
                        {
                            if ((int)targetFlag.Camp == 0 || targetFlag.Camp != GetCharacter().Camp)
                            {
                                ChangeState(AIStateType.AIState_Gathering);
                                return;
                            }
                            else
                            {
                                m_GatherFinished = true;
                            }
                        }
                    }
                    else
                    {
                        LeaveShenYu();
                    }
                }
            }

        }
        /// <summary>
        /// Resets the deployment counter and gather progress before the robot quits the island.
        /// </summary>
        private void LeaveShenYu()
        {
            m_DeadNums = 0;
            m_GatherFinished = false;
            GetCharacter().QuitIsland();
        }

        /// <summary>
        /// 巡逻逻辑
        /// </summary>
        public override void AI_Logic_Patrol(long nTime)
        {
            if (!Me.IsMoving())
            {
                //等待点巡逻
                if (m_nPatrolWaitTime > 0 && m_nPatrolWaitTime > nTime)
                    return;

                // 设置巡逻点
                if (PatrolId < 0 || PatrolId >= PatrolPath.Count)
                {
                    ToGoIdle();
                    return;
                }

                // Arrival requires exact x and z equality with the point; otherwise the move is
                // re-issued when the robot can move.
                if (GetCharacter().GetScenePos().x != PatrolPath[PatrolId].x
                    || GetCharacter().GetScenePos().z != PatrolPath[PatrolId].z)
                {
                    if (Me.IsCanMove())
                    {
                        GetCharacter().CommandMoveTo(PatrolPath[PatrolId]);
                        global::LogSystem.Default.Info("[CommandMoveTo2]: PatrolId:{0} PosX: {1}, PosZ: {2}", PatrolId, PatrolPath[PatrolId].x, PatrolPath[PatrolId].z);
                    }
                    return;
                }

                // 到目标点了,等待一点时间再巡逻
                if (m_nPatrolWaitTime < 0)
                {
                    // 设置下一个巡逻点
                    m_nPatrolWaitTime = nTime + PatrolWaitTime;
                    return;
                }

                SetTargetPatrolPoint();
            }
        }
        //采集逻辑
        public override void AI_Logic_Gathering(long nTime)
        {
            if (!m_GatheringTimer.IsSetTimer())
            {
                m_GatheringTimer.BeginTimer(5000, nTime);
            }

            if (m_GatheringTimer.CountingTimer(nTime))
            {
                if (!m_Gathering)
                    //使用技能
                    if (targetFlag != null && GetCharacter().GetScene().SceneClassId == 982)
                    {
                        PushSkillToQueue(GathingSkill, targetFlag.ObjId);
                        m_Gathering = true;
                    }

            }
        }

        //处理技能的方法
        public override void DoSkillLogic()
        {
            if (m_SkillParam.m_QueuedSkill == -1)
                return;

            // The queued skill is kept for a retry only when the result is BUSY.
            OperateResult ret = Skill_Core.Instance.ProcessSkillRequest(Me, m_SkillParam.m_QueuedSkill, m_SkillParam.m_TargetObjID);

            if (ret != OperateResult.OR_BUSY)
            {
                m_SkillParam.Reset();
            }

            // Any result other than OK, BUSY included, abandons the gather and leaves the island.
            if (ret != OperateResult.OR_OK)
            {
                m_Gathering = false;
                LeaveShenYu();
            }
        }

        /// <summary>
        /// A completed gather returns the robot to Idle, where m_GatherFinished hands control to
        /// the base combat idle.
        /// </summary>
        public override void Event_OnGathingFinish()
        {
            m_Gathering = false;
            m_GatherFinished = true;
            ChangeState(AIStateType.AIState_Idle);
        }
        private bool m_Gathering = false;
        private bool m_GatherFinished = false;

    }

    public class AI_Robot_WorldBoss : AI_Robot_Base
    {
        MyTimer m_GoToWorldBossTimer = new MyTimer();

        MyTimer m_FlyShoeMoveWaitTimer = new MyTimer();

        /// <summary>
        /// Before initialization, a 10 s timer triggers a fly-shoe move to the stored SceneID and
        /// position, then a 3 s wait clears hate and sets m_Inited. After that the base idle runs.
        /// </summary>
        public override void AI_Logic_Idle(long nTime)
        {
            if (!m_Inited)
            {
                // The 10 s timer is not restarted while the post-move wait is pending.
                if (!m_GoToWorldBossTimer.IsSetTimer() && !m_FlyShoeMoveWaitTimer.IsSetTimer())
                {
                    m_GoToWorldBossTimer.BeginTimer(10000, nTime);
                }

                if (m_GoToWorldBossTimer.CountingTimer(nTime))
                {
                    Obj_User.FlyShoeResult flyResult = new Obj_User.FlyShoeResult(GetCharacter().SceneID, GetCharacter().PosX, GetCharacter().PosZ, GetCharacter().FaceDir, true);
                    GetCharacter().CommonFlyShoeMove(flyResult);
                    m_GoToWorldBossTimer.CleanUp();
                    if (!m_FlyShoeMoveWaitTimer.IsSetTimer())
                    {
                        m_FlyShoeMoveWaitTimer.BeginTimer(3000, nTime);
                    }
                }

                if (m_FlyShoeMoveWaitTimer.CountingTimer(nTime))
                {
                    m_nCurEnemyID = -1;
                    m_HateValueDict.Clear();
                    m_Inited = true;
                    m_FlyShoeMoveWaitTimer.CleanUp();
                }
            }
            else
            {
                base.AI_Logic_Idle(nTime);
            }
        }
    }
}
