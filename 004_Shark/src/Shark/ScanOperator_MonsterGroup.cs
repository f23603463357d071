/*
 * Spreads hate toward _hateSource across nearby monsters. Each monster within m_fRadius of _me
 * that is in the same dimension (unless _me's dimension is -1), is not invincible and is not an
 * invisible NPC gets Event_AddAllyHateValue(_hateSource). Every case returns ScanReturn_Continue,
 * so the scan never stops early and the whole area is processed.
 */
namespace Shark
{
    /// <summary>
    ///  扫描操作 怪物群
    /// </summary>
    public class ScanOperator_MonsterGroup : ScanOperator
    {
        public Obj_Monster                      _me = null;
        public Obj_Character                    _hateSource;            //发生战斗的对象
        public float                            m_fRadius;              //半径
        public void Init(ScanOperator_MonsterGroup_Init vInfo)
        {
            this._me = vInfo._me;
            this._hateSource = vInfo._hateSource;
            this.m_fRadius = vInfo.m_fRadius;
            base.Init(vInfo.m_BaseInit);
        }

        public override EScanReturn On_FindObj(Obj pObj)
        {
            if (pObj == null)
            {
                return EScanReturn.ScanReturn_Continue;
            }
            if (!ServerHelper.IsMonsterObj(pObj.GetObjType()))
            {
                return EScanReturn.ScanReturn_Continue;
            }
            Obj_Monster objMonster = pObj as Obj_Monster;
            if (objMonster == null)
            {
                return EScanReturn.ScanReturn_Continue;
            }

            //非公共场景的时候 要求怪物和玩家必须在同一个副本中
            if (this._me.DimensionId != -1 && this._me.DimensionId != objMonster.DimensionId)
            {
                return EScanReturn.ScanReturn_Continue;
            }

            if (objMonster.Invincible)
            {
                return EScanReturn.ScanReturn_Continue;
            }

            if (objMonster.IsInvisbleNpc())
            {
                return EScanReturn.ScanReturn_Continue;
            }

            float fDistance = MyUtility.GetDistance2D(this._me.GetScenePos(), objMonster.GetScenePos());
            // The distance is 2D from _me's current position and must be strictly below m_fRadius:
            // with radius 8, a monster at 7.9 is included and one at 8 is not.
            if (fDistance < this.m_fRadius)
            {
                objMonster.GetAIMonster().Event_AddAllyHateValue(this._hateSource);
            }

            return EScanReturn.ScanReturn_Continue;
        }
    }
}
