/*
 * On activation, passes a type, a parameter and a duration resolved from the sender to the owner's
 * AddImpactDuration. These come from parameters [0], [1] and [2] respectively.
 */
namespace Shark
{
    class ImpactLogic049 : ImpactLogic
    {
        public static int ID = 49;
        private int m_AddType;
        private int m_AddParam;
        private int m_AddDuration;
        public override bool OnInit()
        {
            m_AddType = ImpactData.ParamValue_List[0];
            m_AddParam = ImpactData.ParamValue_List[1];
            m_AddDuration = ImpactData.ParamValue_List[2];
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
            // Resolution happens before both AddImpactDuration and base.Activate, and a missing
            // scene skips all three.
            m_AddDuration = Impact_Core.Instance.CalcRealValueByIndex(m_AddDuration, Sender, null);
            me.AddImpactDuration(m_AddType, m_AddParam, m_AddDuration);
            base.Activate(me);
        }
    }
}
