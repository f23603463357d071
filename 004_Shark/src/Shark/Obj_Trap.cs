/*
 * Models a timed trap object. The constructor sets its remaining time and effect, OnEnterScene
 * places it in a zone and activates it, and each Tick subtracts the elapsed DeltaTime until the
 * remaining time goes below zero and the trap deactivates. CreateNewObjectMsg reports its model,
 * facing, position, effect and owner to clients.
 */
using UnityEngine;

namespace Shark
{
    public class Obj_Trap : Obj
    {
        public Obj_Trap(int duration, int effectId)
        {
            LeftTime = duration;
            EffectId = effectId;
        }

        public int ModelId { set; get; }

        public float FaceDir { set; get; }

        public int OwnerObjId { set; get; }

        public long LeftTime { get; set; }

        public int EffectId { get; set; }

        public override ObjType GetObjType()
        {
            return ObjType.Type_Trap;
        }
        
        public override void Tick()
        {
            base.Tick();
            LeftTime -= DeltaTime;
            // The check is strictly less than zero, so a trap whose time reaches exactly 0 stays
            // active for one more tick.
            if (LeftTime < 0)
            {
                SetActiveFlag(false);
            }
        }

        public override object CreateNewObjectMsg()
        {
            GC_Create_Trap msg = new GC_Create_Trap();
            msg.m_ServerObjId = ObjId;
            msg.m_ModelId = ModelId;
            msg.m_FaceDir = FaceDir;
            msg.m_posX = GetScenePos().x;
            msg.m_posZ = GetScenePos().z;
            msg.m_StartEffectId = EffectId;
            msg.m_OwnerId = OwnerObjId;
            return msg;
        }

        public override void OnEnterScene()
        {
            base.OnEnterScene();
            UpdateZone();
            SetActiveFlag(true);
        }
    }
}
