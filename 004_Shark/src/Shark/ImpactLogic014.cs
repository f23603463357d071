/*
 * Applies a stackable set of percentage bonuses to a character: max HP, physical and magic attack
 * and defence, damage increase, damage reduction, and combined physical-magic values. OnInit
 * copies eleven configured parameters. Activate resolves them through Impact_Core against the
 * sender and seeds the running totals. RefreshBuff and DelOverLayCount add or remove one layer's
 * worth as stacks change. Activate, DelOverLayCount and OnImpactRemove each end by calling
 * ResetCharacterAtta(me), while RefreshBuff only adjusts the totals. The Real* properties let one
 * instance read another's totals when stacking.
 */
using UnityEngine;
using System.Collections.Concurrent;

namespace Shark
{
    // 属性特化
    class ImpactLogic014 : ImpactLogic
    {
        public static int ID = 14;
        /// <summary>
        /// Per-layer values: the raw configured parameters after OnInit, replaced in Activate by
        /// the values resolved through CalcRealValueByIndex; DelOverLayCount subtracts these.
        /// </summary>
        private int m_HpMaxPercent = 0;
        private int m_PAttackPercent = 0;
        private int m_PDefencePercent = 0;
        private int m_MAttackPercent = 0;
        private int m_MDefencePercent = 0;
        private int m_DamageIncPercent = 0;
        private int m_PDamageDecPercent = 0;
        private int m_MDamageDecPercent = 0;
        private int m_PMAttackPercent = 0;
        private int m_PMDefencePercent = 0;
        private int m_PMDamageDecPercent = 0;
        /// <summary>
        /// Running totals across all stacked layers: set equal to the per-layer values in Activate,
        /// raised in RefreshBuff and lowered in DelOverLayCount.
        /// </summary>
        private int m_RealHpMaxPercent = 0;
        private int m_RealPAttackPercent = 0;
        private int m_RealPDefencePercent = 0;
        private int m_RealMAttackPercent = 0;
        private int m_RealMDefencePercent = 0;
        private int m_RealDamageIncPercent = 0;
        private int m_RealPDamageDecPercent = 0;
        private int m_RealMDamageDecPercent = 0;
        private int m_RealPMAttackPercent = 0;
        private int m_RealPMDefencePercent = 0;
        private int m_RealPMDamageDecPercent = 0;

        /// <summary>
        /// Read-only views of the totals; RefreshBuff on the instance already present reads them
        /// from the newly applied instance to add or copy its values.
        /// </summary>
        public int RealHpMaxPercent
        {
            get
            {
                return m_RealHpMaxPercent;
            }
        }
        public int RealPAttackPercent
        {
            get
            {
                return m_RealPAttackPercent;
            }
        }
        public int RealPDefencePercent
        {
            get
            {
                return m_RealPDefencePercent;
            }
        }
        public int RealMAttackPercent
        {
            get
            {
                return m_RealMAttackPercent;
            }
        }
        public int RealMDefencePercent
        {
            get
            {
                return m_RealMDefencePercent;
            }
        }
        public int RealDamageIncPercent
        {
            get
            {
                return m_RealDamageIncPercent;
            }
        }

        public int RealPDamageDecPercent
        {
            get
            {
                return m_RealPDamageDecPercent;
            }
        }

        public int RealMDamageDecPercent
        {
            get
            {
                return m_RealMDamageDecPercent;
            }
        }

        public int RealPMAttackPercent
        {
            get
            {
                return m_RealPMAttackPercent;
            }
        }

        public int RealPMDefencePercent
        {
            get
            {
                return m_RealPMDefencePercent;
            }
        }
        public int RealPMDamageDecPercent
        {
            get
            {
                return m_RealPMDamageDecPercent;
            }
        }
        public override bool OnInit()
        {
            // Parameters are read by fixed position 0 to 10, so ParamValue_List needs at least
            // eleven entries; index 8 onward holds the combined physical-magic values.
            m_HpMaxPercent = ImpactData.ParamValue_List[0];
            m_PAttackPercent = ImpactData.ParamValue_List[1];
            m_PDefencePercent = ImpactData.ParamValue_List[2];
            m_MAttackPercent = ImpactData.ParamValue_List[3];
            m_MDefencePercent = ImpactData.ParamValue_List[4];
            m_DamageIncPercent = ImpactData.ParamValue_List[5];
            m_PDamageDecPercent = ImpactData.ParamValue_List[6];
            m_MDamageDecPercent = ImpactData.ParamValue_List[7];

            m_PMAttackPercent = ImpactData.ParamValue_List[8];
            m_PMDefencePercent = ImpactData.ParamValue_List[9];
            m_PMDamageDecPercent = ImpactData.ParamValue_List[10];

            return true;
        }

        public override void Activate(Obj_Character me)
        {
            var scene = me.GetScene();
            // Without a scene the method returns before base.Activate and ResetCharacterAtta, so
            // nothing is resolved or applied.
            if (scene == null) return;
            // The lookup is cast with as, so a missing or non-character sender yields null, and
            // that null is passed on to CalcRealValueByIndex.
            var sender = scene.GetObjById(m_senderId) as Obj_Character;

            // Each resolved value overwrites its raw field, so from here on the per-layer fields
            // hold resolved values.
            m_HpMaxPercent = Impact_Core.Instance.CalcRealValueByIndex(m_HpMaxPercent, sender);
            m_PAttackPercent = Impact_Core.Instance.CalcRealValueByIndex(m_PAttackPercent, sender);
            m_PDefencePercent = Impact_Core.Instance.CalcRealValueByIndex(m_PDefencePercent, sender);
            m_MAttackPercent = Impact_Core.Instance.CalcRealValueByIndex(m_MAttackPercent, sender);
            m_MDefencePercent = Impact_Core.Instance.CalcRealValueByIndex(m_MDefencePercent, sender);
            m_DamageIncPercent = Impact_Core.Instance.CalcRealValueByIndex(m_DamageIncPercent, sender);
            m_PDamageDecPercent = Impact_Core.Instance.CalcRealValueByIndex(m_PDamageDecPercent, sender);
            m_MDamageDecPercent = Impact_Core.Instance.CalcRealValueByIndex(m_MDamageDecPercent, sender);

            m_PMAttackPercent = Impact_Core.Instance.CalcRealValueByIndex(m_PMAttackPercent, sender);
            m_PMDefencePercent = Impact_Core.Instance.CalcRealValueByIndex(m_PMDefencePercent, sender);
            m_PMDamageDecPercent = Impact_Core.Instance.CalcRealValueByIndex(m_PMDamageDecPercent, sender);

            // A fresh activation counts as one layer, so the totals start equal to a single
            // layer's values.
            m_RealHpMaxPercent = m_HpMaxPercent;
            m_RealPAttackPercent = m_PAttackPercent;
            m_RealPDefencePercent = m_PDefencePercent;
            m_RealMAttackPercent = m_MAttackPercent;
            m_RealMDefencePercent = m_MDefencePercent;
            m_RealDamageIncPercent = m_DamageIncPercent;
            m_RealPDamageDecPercent = m_PDamageDecPercent;
            m_RealMDamageDecPercent = m_MDamageDecPercent;

            m_RealPMAttackPercent = m_PMAttackPercent;
            m_RealPMDefencePercent = m_PMDefencePercent;
            m_RealPMDamageDecPercent = m_PMDamageDecPercent;


            // The totals are filled in before base.Activate and ResetCharacterAtta run.
            base.Activate(me);
            ResetCharacterAtta(me);
        }

        public override void RefreshBuff(ImpactLogic logic, Obj_Character me)
        {
            base.RefreshBuff(logic, me);
            var impact = logic as ImpactLogic014;
            if (impact == null) return;
            // A return of -1 selects the replace branch below; any other value is used as the
            // maximum layer count.
            if (GetOverlayCount(me) != -1)    //堆叠策略 - 上限刷新 
            {
                // With a cap of 3, a count of 2 becomes 3 and the new layer's totals are added. A
                // count of 3 becomes 4, is clamped back to 3, and nothing is added.
                m_OverLayCount++;
                if (m_OverLayCount > GetOverlayCount(me))
                {
                    m_OverLayCount = GetOverlayCount(me);
                }
                else
                {
                    // Adds the incoming instance's totals; for example, a physical attack total of
                    // 500 plus an incoming 500 gives 1000.
                    m_RealHpMaxPercent += impact.RealHpMaxPercent;
                    m_RealPAttackPercent += impact.RealPAttackPercent;
                    m_RealPDefencePercent += impact.RealPDefencePercent;
                    m_RealMAttackPercent += impact.RealMAttackPercent;
                    m_RealMDefencePercent += impact.RealMDefencePercent;
                    m_RealDamageIncPercent += impact.RealDamageIncPercent;
                    m_RealPDamageDecPercent += impact.RealPDamageDecPercent;
                    m_RealMDamageDecPercent += impact.RealMDamageDecPercent;

                    m_RealPMAttackPercent += impact.RealPMAttackPercent;
                    m_RealPMDefencePercent += impact.RealPMDefencePercent;
                    m_RealPMDamageDecPercent += impact.RealPMDamageDecPercent;
                }
            }
            else
            {
                // In the -1 case the layer count resets to 1 and the incoming instance's totals
                // replace this one's.
                m_OverLayCount = 1;
                m_RealHpMaxPercent = impact.RealHpMaxPercent;
                m_RealPAttackPercent = impact.RealPAttackPercent;
                m_RealPDefencePercent = impact.RealPDefencePercent;
                m_RealMAttackPercent = impact.RealMAttackPercent;
                m_RealMDefencePercent = impact.RealMDefencePercent;
                m_RealDamageIncPercent = impact.RealDamageIncPercent;
                m_RealPDamageDecPercent = impact.RealPDamageDecPercent;
                m_RealMDamageDecPercent = impact.RealMDamageDecPercent;

                m_RealPMAttackPercent = impact.RealPMAttackPercent;
                m_RealPMDefencePercent = impact.RealPMDefencePercent;
                m_RealPMDamageDecPercent = impact.RealPMDamageDecPercent;
            }
        }

        public override void DelOverLayCount(Obj_Character me)
        {
            base.DelOverLayCount(me);
            // Removes one layer using this instance's own per-layer values; for example, a total
            // of 1000 with a per-layer 500 drops to 500.
            m_RealHpMaxPercent -= m_HpMaxPercent;
            m_RealPAttackPercent -= m_PAttackPercent;
            m_RealPDefencePercent -= m_PDefencePercent;
            m_RealMAttackPercent -= m_MAttackPercent;
            m_RealMDefencePercent -= m_MDefencePercent;
            m_RealDamageIncPercent -= m_DamageIncPercent;
            m_RealPDamageDecPercent -= m_PDamageDecPercent;
            m_RealMDamageDecPercent -= m_MDamageDecPercent;

            m_RealPMAttackPercent -= m_PMAttackPercent;
            m_RealPMDefencePercent -= m_PMDefencePercent;
            m_RealPMDamageDecPercent -= m_PMDamageDecPercent;

            ResetCharacterAtta(me);
        }
        public override void OnImpactRemove(Obj_Character me)
        {
            // Only ResetCharacterAtta runs on removal; the base method is not called.
            ResetCharacterAtta(me);
        }
    }
}
