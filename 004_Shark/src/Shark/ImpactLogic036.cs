/*
 * Fires a set of impacts on the owner when its HP fraction drops through a configured percentage
 * between two heartbeats. OnInit reads the threshold, a trigger type, a delay and the impact ids,
 * and HeartBeat compares the previous and current HP fraction on each tick. With type 1, the first
 * crossing also starts a timer. From then on HP is no longer watched, and once the delay has
 * passed the impact destroys itself, waking a blood ability on users when the impact id equals the
 * configured first impact.
 */
using System.Collections.Generic;

namespace Shark
{
    class ImpactLogic036 : ImpactLogic
    {
        public static int ID = 36;

        private float TriggerHP = -1;//  触发血量百分比
        private int TriggerType = -1;//  触发类型
        private List<int> TriggerImpactId = new List<int>();//执行buffList

        /// <summary>
        /// Holds a 0–1 fraction once HeartBeat has run. The starting value of 100 is above any
        /// threshold up to 100 percent, so HP that is already below the threshold on the first tick
        /// counts as a crossing.
        /// </summary>
        private float OldHP = 100;
        private float NewHP = 100;

        private bool IsTriggerType = false;
        private long TriggerStartTime = 0;
        private long TriggerTime = 0;//TriggerType为1时下血量间隔

        public override bool OnInit()
        {
            // Parameter layout: [0] threshold in percent, [1] trigger type, [2] delay after
            // triggering, and [3] onward impact ids.
            TriggerHP = ImpactData.ParamValue_List[0];
            TriggerType = ImpactData.ParamValue_List[1];
            TriggerTime = ImpactData.ParamValue_List[2];
            for (int i = 3; i < ImpactData.ParamValue_List.Count; ++i)
            {
                if (ImpactData.ParamValue_List[i] == -1) continue;
                TriggerImpactId.Add(ImpactData.ParamValue_List[i]);
            }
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

            base.Activate(me);
        }

        public override void RefreshBuff(ImpactLogic logic, Obj_Character me)
        {
            base.RefreshBuff(logic, me);
        }

        public override void HeartBeat(Obj_Character me)
        {
            base.HeartBeat(me);
            if (!IsTriggerType)
            {
                NewHP = (float)me.Hp / (float)me.ActualProperty.HpMax;
                // Fires only on a downward crossing. With threshold 50, OldHP 0.55 and NewHP 0.45
                // fire. The next tick has OldHP 0.45, so it does not fire again until HP has risen
                // back to 0.5 or more.
                if (OldHP >= TriggerHP / 100.0f && NewHP < TriggerHP / 100.0f)
                {
                    for (int i = 0; i < TriggerImpactId.Count; ++i)
                    {
                        Impact_Core.Instance.SendImpactToUnit(me, TriggerImpactId[i],
                        me.ObjId, OriginSkillId, SkillOriginTargetId, StackCount);
                    }

                    // Any other type keeps watching HP and can fire again on every later downward
                    // crossing.
                    if (TriggerType == 1)
                    {
                        TriggerStartTime = ServerHelper.GetServerTime();
                        IsTriggerType = true;
                    }
                }
                OldHP = NewHP;
            }
            else
            {
                // Waits until server time reaches the trigger start plus parameter [2].
                // DestoryImpact runs before the awaken call.
                if (TriggerStartTime + TriggerTime <= ServerHelper.GetServerTime())
                {
                    DestoryImpact(me);
                    if (ImpactData.ImpactID == ServerConfig.Instance.FirstImpactToBlood)
                    {

                        Obj_User user = me as Obj_User;
                        if(user!=null)
                        {
                            user.DestinyActiveBloodAwaken();
                        }
    
                    }
                }
            }
        }

        public override void DelOverLayCount(Obj_Character me)
        {
            base.DelOverLayCount(me);
        }
    }
}
