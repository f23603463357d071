
/*
 * Impact 82 holds six combat values: critical, critical damage, damage increase, damage reduction,
 * elemental damage reduction percent and critical reduction. OnInit fills each field with a
 * calculation index from the parameter list. Activate turns each index into a real value using the
 * sender and the target, then asks for a full property recalculation. Removal triggers that
 * recalculation again. The public properties expose the fields, so readers see calculated values
 * only after Activate has run.
 */
namespace Shark
{
	class ImpactLogic082 : ImpactLogic
	{
		public static int ID = 82;

		int m_CriticalMax; //(暴击 1~100)
		int m_CriticalDamMax;  //(暴击伤害 1~100)
		int m_DamageIncMax;  //(暴击伤害增加 1~100)
		int m_DamageDelMax;  //(暴击伤害减免 1~100)
		int m_ElemDamDelPercent; //(属性伤害减免百分比 1~100)
		int m_DeCriticalMax;  //(降暴击 1~100)

		#region property
		/// <summary>
		/// These read-only accessors return whatever the fields hold at the time: the raw parameter
		/// indexes before Activate, and the calculated amounts after it.
		/// </summary>
		public int CriticalMax
        {
            get { return m_CriticalMax; }
        }
        public int CriticalDamMax
        {
            get { return m_CriticalDamMax; }
        }
        public int DamageIncMax
        {
            get { return m_DamageIncMax; }
        }
        public int DamageDelMax
        {
            get { return m_DamageDelMax; }
        }
        public int ElemDamDelPercent
        {
            get { return m_ElemDamDelPercent; }
        }
        public int DeCriticalMax
        {
            get { return m_DeCriticalMax; }
        }
        #endregion
        public override bool OnInit()
		{
			m_CriticalMax = this.ImpactData.ParamValue_List[0];
			m_CriticalDamMax = this.ImpactData.ParamValue_List[1];
            // Slot 3 feeds DamageIncMax and slot 2 feeds DamageDelMax, so the slot order differs
            // from the field order.
            m_DamageIncMax = this.ImpactData.ParamValue_List[3];
            m_DamageDelMax = this.ImpactData.ParamValue_List[2];
            m_ElemDamDelPercent = this.ImpactData.ParamValue_List[4];
            m_DeCriticalMax = this.ImpactData.ParamValue_List[5];
			return true;
		}

        public override void Activate(Obj_Character me)
		{
            Scene pScene = me.GetScene();
            // Without a scene the sender cannot be resolved, so the impact destroys itself instead
            // of activating with uncalculated values.
            if (null == pScene)
            {
                DestoryImpact(me);
                return;
            }
         
            Obj_Character pSenderChar = pScene.GetObjById(m_senderId) as Obj_Character;

            // Each field is overwritten in place, so after this point it no longer holds its
            // calculation index.
            m_CriticalMax = Impact_Core.Instance.CalcRealValueByIndex(m_CriticalMax, pSenderChar, me);
            m_CriticalDamMax = Impact_Core.Instance.CalcRealValueByIndex(m_CriticalDamMax, pSenderChar, me);
            m_DamageIncMax = Impact_Core.Instance.CalcRealValueByIndex(m_DamageIncMax, pSenderChar, me);
            m_DamageDelMax = Impact_Core.Instance.CalcRealValueByIndex(m_DamageDelMax, pSenderChar, me);
            m_ElemDamDelPercent = Impact_Core.Instance.CalcRealValueByIndex(m_ElemDamDelPercent, pSenderChar, me);
            m_DeCriticalMax = Impact_Core.Instance.CalcRealValueByIndex(m_DeCriticalMax, pSenderChar, me);

            // The fields are converted before base.Activate and ReCalculateProperty run, so the
            // recalculation sees the real values.
            base.Activate(me);
			me.ReCalculateProperty(ERefeshAttrType.RAT_ALL);
		}

        public override void OnImpactRemove(Obj_Character me)
        {
            me.ReCalculateProperty(ERefeshAttrType.RAT_ALL);
        }
	}
}
