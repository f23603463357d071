

/*
 * Impact 41 adds a fixed number of scene points to the character each time another interval passes
 * after activation. HeartBeat compares the elapsed time with the interval times the count of
 * grants so far.
 */
namespace Shark
{
    /// <summary>
    /// 延时增加怒气
    /// </summary>
    class ImpactLogicAddScenePoint : ImpactLogic
    {
        public static int ID = 41;
        int m_AddPoint = 0;
        int m_Interval = 0;
        long m_HappenTime = 0;
        int m_Count = 0;

        public override bool OnInit()
        {
            m_AddPoint = this.ImpactData.ParamValue_List[0];
            m_Interval = this.ImpactData.ParamValue_List[1];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            m_HappenTime = me.NowTime;
            // The count starts at 1, so the first grant comes after one full interval rather than
            // at activation.
            m_Count = 1;
            base.Activate(me);
        }

        public override void HeartBeat(Obj_Character me)
        {
            base.HeartBeat(me);
            // Example: with an interval of 2000, points are added once elapsed time exceeds 2000,
            // then 4000, and so on, with one grant per heartbeat at most.
            if ((m_Interval * m_Count) < me.NowTime - m_HappenTime)
            {
                me.AddScenePoint(m_AddPoint);
                m_Count++;
            }
        }
    }
}
