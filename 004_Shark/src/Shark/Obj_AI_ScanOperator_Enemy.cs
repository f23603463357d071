/*
 * Looks through scanned objects for a character that m_Obj should start fighting. The first
 * living, skillable, visible, non-invincible enemy-camp character other than m_Obj that is in
 * range gets one point of hate, and the search ends there.
 */
using UnityEngine;

namespace Shark
{
    public class Obj_AI_ScanOperator_Enemy : ScanOperator
    {
        public Obj_Character    m_Obj = null;
        public float      m_fRadius = 0f;
        public void Init(ScanOperator_Enemy_Init vInfo)
        {
            this.m_Obj      = vInfo.m_Obj;
            this.m_fRadius  = vInfo.m_fRadius;
            base.Init(vInfo.m_BaseInit);
        }

        public override EScanReturn On_FindObj(Obj pObj)
        {
            if (pObj == null)
            {
                return EScanReturn.ScanReturn_Continue;
            }
            if (!ServerHelper.IsCharacterObj(pObj.GetObjType()))
            {
                return EScanReturn.ScanReturn_Continue;
            }
            var objCharacter = pObj as Obj_Character;
            if (objCharacter == null || objCharacter.ObjId == this.m_Obj.ObjId)
            {
                return EScanReturn.ScanReturn_Continue;
            }
            if (!this.m_Obj.IsEnemyCamp(objCharacter))
            {
                return EScanReturn.ScanReturn_Continue;
            }
            if (objCharacter.IsInvisbleNpc())
            {
                return EScanReturn.ScanReturn_Continue;
            }
            //非公共场景的时候 要求怪物和玩家必须在同一个副本中
            if (this.m_Obj.DimensionId != -1 && this.m_Obj.DimensionId != objCharacter.DimensionId)
            { 
                return EScanReturn.ScanReturn_Continue;
            }
            //目标无敌 不能触发战斗
            if (objCharacter.Invincible)
            {
                return EScanReturn.ScanReturn_Continue;
            }

            if (objCharacter.IsAlive && objCharacter.CanBeSkilled())
            {
                //以home为搜索中心
                Vector3 centPos = this.m_Obj.GetScenePos();
                // A monster measures from its home position rather than where it stands, so one
                // that has moved away only reacts to targets near home.
                if (this.m_Obj is Obj_Monster)
                {
                    centPos = ((Obj_Monster) this.m_Obj).GetHomePos();
                }

                float distance = MyUtility.GetDistance2D(centPos, objCharacter.GetScenePos());
                // The distance must be strictly less than m_fRadius, so a target exactly at the
                // radius is ignored.
                if (distance < this.m_fRadius)
                {
                    this.m_Obj.OnAddHateValue(objCharacter.ObjId, 1L);
                    // Only a hit returns ScanReturn_Return; every rejection returns
                    // ScanReturn_Continue.
                    return EScanReturn.ScanReturn_Return;
                }
            }

            return EScanReturn.ScanReturn_Continue;
        }
    }
}
