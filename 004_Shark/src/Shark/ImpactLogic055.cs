/*
 * Applies a stackable attribute bonus to the owner and can notify the sending player of the
 * resolved value. OnInit stores one attribute id and value plus a display mode. Activate resolves
 * each value through CalcRealValueByIndex using the sender and records it as the stacked total.
 * RefreshBuff and DelOverLayCount adjust the per-index totals for stacking. Activate,
 * DelOverLayCount and OnImpactRemove each end with ResetCharacterAtta, but RefreshBuff does not.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    class ImpactLogic055 : ImpactLogic
    {
        public static int ID = 55;

        private List<int> m_AttrIdList = new List<int>();
        private List<int> m_AttrValueList = new List<int>();
        private List<int> m_RealAttrValueList = new List<int>();
        /// <summary>
        /// Display mode taken from parameter [2]. A value of 0 or less sends no hint, and mode 2
        /// also fills the hint's target with the sender's selected target.
        /// </summary>
        private int m_showType;

        public List<int> AttrIdList { get => m_AttrIdList; }
        public List<int> RealAttrValueList { get => m_RealAttrValueList; }

        public override bool OnInit()
        {
            m_AttrIdList.Add(ImpactData.ParamValue_List[0]);
            m_AttrValueList.Add(ImpactData.ParamValue_List[1]);
            m_showType = ImpactData.ParamValue_List[2];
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

            for (int i = 0; i < m_AttrValueList.Count; ++i)
            {
                // The row is looked up by the raw parameter before the next line replaces it with
                // the resolved value, so this lookup must stay first.
                Tab_SkillCalculate skillCalculate =
                    DataInstance<Tab_SkillCalculate>.Instance.GetDataById(m_AttrValueList[i]);

                m_AttrValueList[i] = Impact_Core.Instance.CalcRealValueByIndex(m_AttrValueList[i], Sender, null);
                m_RealAttrValueList.Add(m_AttrValueList[i]);

                // The hint is sent only when a display mode is set, the calculation row exists,
                // the resolved value is at least that row's BaseValue, and the sender is a user.
                if (m_showType > 0 && skillCalculate != null && m_AttrValueList[i] >= skillCalculate.BaseValue && Sender != null)
                {
                    Obj_User Sendeuser = Sender as Obj_User;
                    if (null != Sendeuser)
                    {
                        GC_AttributeHint msg = new GC_AttributeHint();
                        msg.skillId = OriginSkillId;//技能ID
                        msg.skillCalculateId = skillCalculate.ID; //计算规则id
                        msg.attrValue = m_AttrValueList[i];
                        if (m_showType == 2)
                        {
                            msg.objId = Sender.SelTargetId;
                        }
                        Sendeuser.GetPlayer().SendMessage(msg);
                    }
                }

            }
            base.Activate(me);
            //每次进入活动状态的时候，需要重算加值。
            ResetCharacterAtta(me);
        }

        public override void OnImpactRemove(Obj_Character me)
        {
            ResetCharacterAtta(me);
        }

        public override void RefreshBuff(ImpactLogic logic, Obj_Character me)
        {
            base.RefreshBuff(logic, me);
            ImpactLogic055 bufflogic = logic as ImpactLogic055;
            if (null == bufflogic)
                return;

            int maxOverlayCount = GetOverlayCount(me);
            // A -1 cap replaces each total with the incoming copy's value at the same index;
            // otherwise totals add until the count reaches the cap. Indices beyond the incoming
            // copy's list are left unchanged.
            if (-1 != maxOverlayCount)
            {
                m_OverLayCount++;
                if (m_OverLayCount > maxOverlayCount)
                {
                    m_OverLayCount = maxOverlayCount;
                }
                else
                {
                    for (int i = 0; i < m_RealAttrValueList.Count; ++i)
                    {
                        if (i >= bufflogic.RealAttrValueList.Count)
                            break;
                        m_RealAttrValueList[i] += bufflogic.RealAttrValueList[i];
                    }
                }

            }
            else
            {
                m_OverLayCount = 1;
                for (int i = 0; i < m_RealAttrValueList.Count; ++i)
                {
                    if (i >= bufflogic.RealAttrValueList.Count)
                        break;
                    m_RealAttrValueList[i] = bufflogic.RealAttrValueList[i];
                }
            }
        }

        public override void DelOverLayCount(Obj_Character me)
        {
            base.DelOverLayCount(me);
            for (int i = 0; i < m_RealAttrValueList.Count; ++i)
            {
                // Subtracts one layer's resolved value per index, stopping at the end of the
                // shorter list.
                if (i >= m_AttrValueList.Count)
                    break;
                m_RealAttrValueList[i] -= m_AttrValueList[i];
            }

            ResetCharacterAtta(me);
        }
    }
}
