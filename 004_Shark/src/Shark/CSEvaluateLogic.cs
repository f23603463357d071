/*
 * Rates a copy-scene run on a grade scale that starts at S and moves by one step as timed stages
 * pass or are beaten. The game ticks call UpdateLogic, and each logic type compares its deadline
 * m_nEndTime with the given time. All logic types begin from one Tab_CSEvaluation row whose
 * ParamList holds the durations and, for type 3, extra per-grade values. Scene callbacks report
 * grade changes, and GetGCMsg packs the current grade and time left for clients.
 * CSEvaluationManager maps ids 1 to 6 to the concrete logic types.
 */
namespace Shark
{
    /// <summary>
    /// Shared state for every rating rule: the table row, the current ParamList index, the absolute
    /// deadline and the current grade. BeginEvaluate must run before UpdateLogic or GetGCMsg,
    /// because both read m_infoTab.
    /// </summary>
    abstract class CSEvaluateLogic
    {
        public abstract void UpdateLogic(long nTime, CopyScene vScene);

        public virtual void BeginEvaluate(int nId)
        {
            // If no table row has this id, the logic stays inactive and every UpdateLogic returns
            // at once.
            m_infoTab = DataInstance<Tab_CSEvaluation>.Instance.GetDataById(nId);
            if(m_infoTab == null)
            {
                m_bActive = false;
                return;
            }
            m_bActive = true;
            m_nCurIdx = 0;
            // ParamList[0] is stored as is, with no current time added, so it is compared directly
            // with the nTime later given to UpdateLogic.
            m_nEndTime = m_infoTab.ParamList[m_nCurIdx];
            m_eEvalution = ECSEvaluation.Evaluation_S;
        }

        public void EndEvaluate()
        {
            m_bActive = false;
        }

        public bool IsActive()
        {
            return m_bActive;
        }

        public ECSEvaluation GetEvaluation()
        {
            return m_eEvalution;
        }

        public GC_Sync_CSEvaluation GetGCMsg(long nCurTime)
        {
            GC_Sync_CSEvaluation gcMsg = new GC_Sync_CSEvaluation();
            gcMsg.Evaluation = (int)m_eEvalution;
            // A non-positive duration at the current index, or a cleared deadline, reports 0 ms
            // left. Otherwise, for example, a deadline of 30000 and a current time of 25000 report
            // 5000.
            if(m_infoTab.ParamList[m_nCurIdx] <= 0 || m_nEndTime == 0)
            {
                gcMsg.LeftMillSecs = 0;
            }                
            else
            {
                gcMsg.LeftMillSecs = (int)(m_nEndTime - nCurTime);
            }
                
            return gcMsg;
        }

        public virtual void BeginNextStage(long nTime, CopyScene vScene) { }
        public virtual void AutoBeginNextStage(long nTime, CopyScene vScene) { }

        protected Tab_CSEvaluation m_infoTab = null;
        protected bool m_bActive = false;
        protected ECSEvaluation m_eEvalution = ECSEvaluation.Evaluation_S;
        protected int m_nLeftM = 0;
        protected int m_nCurIdx = 0;
        protected long m_nEndTime = 0;
    }

    class CSEvaluationManager
    {
        /// <summary>
        /// Built eagerly once, so the factory table below exists before the first lookup.
        /// </summary>
        private static CSEvaluationManager m_sInstance = new CSEvaluationManager();

        private LogicManager<CSEvaluateLogic> logicManager = null;

        private CSEvaluationManager()
        {
            logicManager = new LogicManager<CSEvaluateLogic>();
            logicManager.RegisterLogic(1, () => new CSEvaluateLogic_1());
            logicManager.RegisterLogic(2, () => new CSEvaluateLogic_2());
            logicManager.RegisterLogic(3, () => new CSEvaluateLogic_3());
            logicManager.RegisterLogic(4, () => new CSEvaluateLogic_4());
            logicManager.RegisterLogic(5, () => new CSEvaluateLogic_5());
            logicManager.RegisterLogic(6, () => new CSEvaluateLogic_6());
        }

        /// <summary>
        /// Passes the id to LogicManager; an id other than 1 to 6 has no registered factory.
        /// </summary>
        public static CSEvaluateLogic GetCSEvaluationById(int nId)
        {
            return m_sInstance.logicManager.GetLogicById(nId);
        }
    }

    class CSEvaluateLogic_1 : CSEvaluateLogic
    {
        public override void UpdateLogic(long nTime, CopyScene vScene)
        {
            if (!m_bActive)
                return;

            // Each expiry moves the grade one step down and extends the deadline by the next
            // ParamList entry. With ParamList [60000, 30000], the grade drops from S at 60000 and
            // again at 90000. After D, the next expiry ends the rating.
            if(m_nEndTime < nTime)
            {
                if(m_eEvalution == ECSEvaluation.Evaluation_D)
                {
                    EndEvaluate();
                    return;
                }
                m_nCurIdx = m_nCurIdx + 1;
                m_nEndTime += m_infoTab.ParamList[m_nCurIdx];
                m_eEvalution = m_eEvalution + 1;
                vScene.BroadcastCSEvaluation(true, false);
            }
        }
    }

    class CSEvaluateLogic_2 : CSEvaluateLogic
    {
        public override void UpdateLogic(long nTime, CopyScene vScene)
        {
            if (!m_bActive)
                return;
            // A single deadline: if it passes, rating ends and the grade is fixed at A.
            if(m_nEndTime < nTime)
            {
                EndEvaluate();
                m_eEvalution = ECSEvaluation.Evaluation_A;
                vScene.BroadcastCSEvaluation(true, false);
            }
        }
    }

    class CSEvaluateLogic_3 : CSEvaluateLogic
    {
        public override void UpdateLogic(long nTime, CopyScene vScene)
        {
            if (!m_bActive)
                return;
            if(m_nEndTime != 0 && m_nEndTime < nTime)
            {
                // Clearing the deadline makes each stage drop the grade at most once, until
                // AutoBeginNextStage or BeginNextStage sets a new one.
                m_nEndTime = 0;
                if(m_eEvalution == ECSEvaluation.Evaluation_D)
                {
                    EndEvaluate();
                    return;
                }
                m_eEvalution = m_eEvalution + 1;
                if(vScene.IsBossStage)
                {
                    vScene.SyncCSEvaluetionNextStage();
                }
                vScene.BroadcastCSEvaluation(true, false);
            }
        }

        public override void AutoBeginNextStage(long nTime, CopyScene vScene)
        {
            if (!m_bActive)
                return;
            // The extra timer for a grade is read from ParamList at offset 5 plus the grade's
            // integer value. For example, a grade with value 1 reads ParamList[6]. If that index
            // is past the list end, no new deadline is set.
            if (5 + (int)m_eEvalution >= m_infoTab.ParamList.Count)
                return;

            m_nEndTime = nTime + m_infoTab.ParamList[5 + (int)m_eEvalution];
        }

        public override void BeginNextStage(long nTime, CopyScene vScene)
        {
            if (!m_bActive)
                return;

            // Moves to the next stage duration and starts it from nTime. Past the end of
            // ParamList, the deadline stays as it was.
            m_nCurIdx = m_nCurIdx + 1;
            if(m_nCurIdx < m_infoTab.ParamList.Count)
            {
                m_nEndTime = nTime + m_infoTab.ParamList[m_nCurIdx];
                vScene.BroadcastCSEvaluation(false, true);
            }            
        }
    }

    class CSEvaluateLogic_4 : CSEvaluateLogic
    {
        public override void BeginEvaluate(int nId)
        {
            base.BeginEvaluate(nId);

            // Starts at the lowest grade and moves up one step for each stage finished before its
            // timer clears.
            m_eEvalution = ECSEvaluation.Evaluation_D;
        }

        public override void UpdateLogic(long nTime, CopyScene vScene)
        {
            if (!m_bActive)
                return;

            // Only clears the deadline, so a BeginNextStage call after that point brings no grade
            // gain.
            if(m_nEndTime != 0 && m_nEndTime < nTime)
            {
                m_nEndTime = 0;
            }            
        }

        public override void BeginNextStage(long nTime, CopyScene vScene)
        {
            // A nonzero deadline means the previous stage was finished in time, so the grade moves
            // one step toward S.
            if(m_nEndTime != 0)
            {
                m_eEvalution = m_eEvalution - 1;
            }
            
            m_nCurIdx = m_nCurIdx + 1;

            if(m_nCurIdx < m_infoTab.ParamList.Count)
            {
                m_nEndTime = nTime + m_infoTab.ParamList[m_nCurIdx];
                vScene.BroadcastCSEvaluation(false, false);
            }                
        }
    }

    class CSEvaluateLogic_5 : CSEvaluateLogic
    {
        public override void UpdateLogic(long nTime, CopyScene vScene)
        {
            if (!m_bActive)
                return;
            // The grade drops one step for each expiry while it is still above B. When the
            // deadline passes at B, the rating ends and stays at B.
            if(m_nEndTime < nTime)
            {
                if(m_eEvalution == ECSEvaluation.Evaluation_B)
                {
                    EndEvaluate();
                    vScene.BroadcastCSEvaluation(true, false);
                }
                else if( (int)m_eEvalution < (int)ECSEvaluation.Evaluation_B)
                {
                    m_nCurIdx = m_nCurIdx + 1;
                    m_nEndTime += m_infoTab.ParamList[m_nCurIdx];
                    m_eEvalution = m_eEvalution + 1;
                    vScene.BroadcastCSEvaluation(true, false);
                }
            }
        }
    }

    class CSEvaluateLogic_6 : CSEvaluateLogic
    {
        public override void UpdateLogic(long nTime, CopyScene vScene)
        {
            if (!m_bActive)
                return;
            // When the scene check returns false, rating ends with no broadcast. The deadline
            // check below then fails because m_bActive is now false.
            if(!vScene.IsConySceneMonster())
            {
                EndEvaluate();
            }
            // If the deadline passes while still active, the rating ends at A and is broadcast.
            if (m_nEndTime < nTime && vScene != null && m_bActive)
            {
                EndEvaluate();
                m_eEvalution = ECSEvaluation.Evaluation_A;
                vScene.BroadcastCSEvaluation(true, false);
            }
        }
    }
}
