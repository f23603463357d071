
/*
 * Impact 42 records its activation time. Once more than the configured duration has elapsed,
 * HeartBeat calls OnScenePointMax on the character and destroys the impact.
 */
namespace Shark
{
    /// <summary>
    /// 延时离开场景
    /// </summary>
    class ImpactLogicLeaveScene : ImpactLogic
    {
        public static int ID = 42;

        int m_LeaveDuration = 0;
        long m_HappenTime = 0;
        public override bool OnInit()
        {
            m_LeaveDuration = this.ImpactData.ParamValue_List[0];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            LogSystem.Impact.Debug("Active LeaveScene Impact");
            m_HappenTime = me.NowTime;
            base.Activate(me);
        }

        public override void HeartBeat(Obj_Character me)
        {
            base.HeartBeat(me);
            // The comparison is strict, so the action fires on the first heartbeat after the
            // duration is exceeded, not at the exact moment it ends.
            if (me.NowTime - m_HappenTime > m_LeaveDuration)
            {
                me.OnScenePointMax();
                DestoryImpact(me);
            }
        }
    }
}
