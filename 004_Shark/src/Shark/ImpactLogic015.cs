/*
 * Knocks a character away from, or pulls it toward, the impact's sender, once, after an optional
 * delay. TakeEffect picks a direction and a length and checks the destination with FindPathMgr. It
 * then moves the character on the server at once and broadcasts GC_JiFei so clients animate the
 * move. HeartBeat holds off TakeEffect until the delay has passed and only then calls
 * base.HeartBeat. OnImpactRemove clears IsJiFei and broadcasts GC_JiFei_End at the current
 * position.
 */
using UnityEngine;
using System;
using System.Collections.Concurrent;

namespace Shark
{
    // 击退
    class ImpactLogic015 : ImpactLogic
    {
        public static int ID = 15;
        private int m_Speed = 0;
        private int m_Distance = 0;
        private int m_MinDistance = 0;
        private int m_TakeEffectTime = 0;
        private int m_DelayMoveTime = 0;

        /// <summary>
        /// Set once TakeEffect gets past the scene check; HeartBeat uses it to stop waiting and
        /// start calling base.HeartBeat.
        /// </summary>
        private bool m_TakeEffect = false;
        private bool m_defyRepel = false;
        public override bool OnInit()
        {
            // Distances are in thousandths of a unit and are divided by 1000 below; the sign of
            // the speed chooses a pull toward the sender or a push away from it.
            m_Speed = ImpactData.ParamValue_List[0];
            m_Distance = ImpactData.ParamValue_List[1];
            m_MinDistance = ImpactData.ParamValue_List[2];
            m_TakeEffectTime = ImpactData.ParamValue_List[3];
            m_DelayMoveTime = ImpactData.ParamValue_List[4];
            // Any positive value lets players be moved even when their table row has IsHitBack
            // false.
            m_defyRepel = ImpactData.ParamValue_List[5] > 0;

            return true;
        }

        public override void Activate(Obj_Character me)
        {
            base.Activate(me);
            if (m_TakeEffectTime <= 0) TakeEffect(me);
        }

        public void TakeEffect(Obj_Character me)
        {
            var scene = me.GetScene();
            if (scene == null) return;
            m_TakeEffect = true;
            var sender = scene.GetObjById(m_senderId) as Obj_Character;
            if (sender == null) return;

            Tab_RoleBaseAttr obj = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(me.DataId);
            // Static roles never move; others move only when IsHitBack is true, unless the player
            // override applies.
            if (obj != null && obj.IsStatic == true) return;

            bool isDefy = false;  //无视击飞击退
            if (m_defyRepel == true && me is Obj_User)    //玩家无视击飞 击退
            {
                isDefy = true;
            }
            if (!isDefy && obj != null && obj.IsHitBack == false) return;   //Npc不受击飞

            // Records whether an earlier knockback was still active, so that one can be ended on
            // clients before the new move.
            bool isStay = me.IsJiFei;
            m_TakeEffect = true;
            me.IsJiFei = true;
         
            Vector3 dir;
            float length;
            var prePos = me.GetScenePos();
            
            if (me.ObjId != sender.ObjId)   //目标没有死亡 计算Dir 反方向是击退，正方向是击飞
            {
                
                dir = sender.GetScenePos() - me.GetScenePos();
                dir.y = 0;
                dir = dir.normalized;
                var lenghtMax = m_Distance / 1000.0f;

                // A positive speed pulls toward the sender by the gap minus the minimum distance,
                // clamped to 0..Distance. For example, a gap of 5 with MinDistance 1000 and
                // Distance 3000 gives min(4, 3) = 3.
                if (m_Speed > 0)   //被击方向
                {
                    length = Math.Max(0, MyUtility.GetDistance2D(me.GetScenePos(), sender.GetScenePos()) - m_MinDistance / 1000.0f);
                    length = Math.Min(length, lenghtMax);
                }
                else          //方向反一下
                {
                    // A zero or negative speed pushes away by the full distance.
                    length = lenghtMax;
                    dir = - dir;
                }
            }
            else   //身上不会有
            {
                
                // When the character is its own sender, the direction comes from facing: angle =
                // π/2 − FaceDir, so FaceDir 0 gives (1, 0, 0).
                var randomAngle = 90 * (Math.PI / 180) - me.FaceDir;
                dir = new Vector3((float)Math.Sin(randomAngle), 0, (float)Math.Cos(randomAngle));
                if (m_Speed < 0) dir = -dir;
                length = m_Distance / 1000.0f;
            }

            // If both characters stand on the same spot, the normalized vector is zero; for a
            // push, the facing direction is used instead.
            if (dir.magnitude <= 0 && m_Speed < 0)
            {
                var randomAngle = 90 * (Math.PI / 180) - me.FaceDir;
                dir = new Vector3((float)Math.Sin(randomAngle), 0, (float)Math.Cos(randomAngle));
            }

            // The sign has already chosen the direction; only the magnitude is used for the
            // broadcast speed and the duration.
            m_Speed = Math.Abs(m_Speed);
            var pos = dir * length + me.GetScenePos();
            bool isValid = FindPathMgr.Instance.PosIsValid(scene.SceneClassId, pos);
            // An invalid destination ends the method with no position change and no broadcast.
            if (isValid == false) return;  //无效的击退
            if (isStay)
            {
                GC_JiFei_End jiFeiEnd = new GC_JiFei_End();
                jiFeiEnd.ObjId = me.ObjId;
                jiFeiEnd.CurPosX = me.GetScenePos().x;
                jiFeiEnd.CurPosZ = me.GetScenePos().z;
                me.GetScene().BroadCast(jiFeiEnd, me.ZoneID);
            }
            // The server position jumps to the destination now; clients animate from prePos over
            // m_Duration after m_DelayMoveTime.
            me.SetScenePos(pos.x, pos.z);
            // Both terms are in milliseconds because MinDistance is in thousandths. Length 3 at
            // speed 6 gives 500, MinDistance 1000 gives 166, so the duration is 500.
            m_Duration = Math.Max((int)((float)m_MinDistance / (float)m_Speed), (int)(length / m_Speed * 1000));
            if (m_DelayMoveTime < 0) m_DelayMoveTime = 0;
            GC_JiFei jiFei = new GC_JiFei();
            jiFei.ObjId = me.ObjId;
            jiFei.Speed = m_Speed;
            jiFei.CurPosX = prePos.x;
            jiFei.CurPosZ = prePos.z;
            jiFei.TarPosX = pos.x;
            jiFei.TarPosZ = pos.z;
            jiFei.Time = m_Duration;
            jiFei.Delay = m_DelayMoveTime;
            me.GetScene().BroadCast(jiFei, me.ZoneID);
        }

        public override void HeartBeat(Obj_Character me)
        {
            if (!m_TakeEffect)
            {
                // Waits until more than m_TakeEffectTime has passed since m_StartTime.
                if (m_TakeEffectTime < me.NowTime - m_StartTime)
                {
                    TakeEffect(me);
                }
            }
            else
            {
                base.HeartBeat(me);
            }
           
        }

        public override float GetRemainTime()
        {
            return (float)(m_Duration - m_PassedTime) / 1000.0f;
        }

        public override void OnImpactRemove(Obj_Character me)
        {
            me.OnBuffTimeUp(this);
            me.IsJiFei = false;
            GC_JiFei_End jiFeiEnd = new GC_JiFei_End();
            jiFeiEnd.ObjId = me.ObjId;
            jiFeiEnd.CurPosX = me.GetScenePos().x;
            jiFeiEnd.CurPosZ = me.GetScenePos().z;
            me.GetScene().BroadCast(jiFeiEnd, me.ZoneID);
        }
    }
}
