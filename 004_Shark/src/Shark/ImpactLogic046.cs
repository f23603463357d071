/*
 * On each activation, resolves parameter [0] through CalcRealValueByIndex using the sender and
 * adds the result to the owner's Ap through SetAp.
 */
namespace Shark
{
    class ImpactLogic046 : ImpactLogic
    {
        public static int ID = 46;
        
        private int m_Ap;
        private int m_RealAp;
        
        public int PassiveSkillId { get => m_Ap; }
        public int RealDamageIncPercent { get => m_Ap; }

        public override bool OnInit()
        {
            m_Ap = ImpactData.ParamValue_List[0];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            Scene scene = me.GetScene();
            if (null == scene)
            {
                return;
            }
            Obj_Character Sender = scene.GetObjById(m_senderId) as Obj_Character;

            // The resolved value replaces m_Ap, so both read-only properties return the resolved
            // amount after activation.
            m_Ap = Impact_Core.Instance.CalcRealValueByIndex(m_Ap, Sender, null);
            m_RealAp = m_Ap;
            base.Activate(me);

            me.SetAp(me.Ap + m_RealAp,true);
            //每次进入活动状态的时候，需要重算加值。
        }

    }
}
