/*
 * Collects the targets of an area skill into ScanInfo.m_Targets as objects are reported. Each
 * character is filtered first by visibility and then by CanAddObj, whose mask bits choose self,
 * allies and kinds of enemy. It is then tested against the shape chosen by m_AOEType around
 * ScanInfo.m_Pos: 1 circle, 2 sector, 3 line, 4 ring. A test widened by the target's LogicRadius
 * runs first, and the plain shape test runs only when it fails. Duplicates are skipped, and
 * collection ends with ScanReturn_Return once m_MaxNum targets are held.
 */
using System;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// AE技能扫描
    /// </summary>
    public class ScanOperator_AESkill : ScanOperator
    {
        public ScanOperator_AESkill_Init      ScanInfo;
        
        public void Init(ScanOperator_AESkill_Init vInfo)
        {
            this.ScanInfo = vInfo;
            base.Init(vInfo.m_BaseInit);
        }
        
        public override EScanReturn On_FindMe()
        {
            // The owner passes through the same filters as any other object, so the caster can
            // land in its own target list when the mask allows it.
            EScanReturn result = this.On_FindObj(ScanInfo.m_Owner);
            if (ScanInfo.m_Owner != null
                && ScanInfo.m_Owner != ScanInfo.me 
                && ScanInfo.me is Obj_User)
            {
                if (ScanInfo.m_Targets.Contains(ScanInfo.m_Owner))
                {
                    return result;
                }
            }
            return result;
        }
        
        /// <summary>
        /// 根据实际情况 判断对象是否放置到EntityList中 
        /// </summary>
        /// <param name="pObj"></param>
        /// <returns></returns>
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
            Obj_Character objcharacter = pObj as Obj_Character;
            if (objcharacter == null)
            {
                return EScanReturn.ScanReturn_Continue;
            }

            if (objcharacter.IsInvisbleNpc())
            {
                // An invisible NPC is considered only when the mask is exactly 1; with any other
                // mask it is dropped before CanAddObj.
                if (this.ScanInfo.m_TargetMask != 1)
                {
                    return EScanReturn.ScanReturn_Continue;
                }
            }
            
            EScanReturn canAddResult = CanAddObj(ScanInfo.me, objcharacter, ScanInfo.m_TargetMask);
            // ScanReturn_Nothing means no filter objected. Any other value is handed straight back
            // to the scan.
            if (canAddResult != EScanReturn.ScanReturn_Nothing)
            {
                return canAddResult;
            }
            
            //小型网 碰撞检查
            if (objcharacter.IsAlive && IsCrashCheck(objcharacter, ScanInfo.m_AOEType))
            {
                // A target that passes the widened test is added without the plain shape test, and
                // the scan stops once the list holds m_MaxNum or more.
                if (!ScanInfo.m_Targets.Contains(objcharacter))
                {
                    ScanInfo.m_Targets.Add(objcharacter);
                    if (ScanInfo.m_Targets.Count >= ScanInfo.m_MaxNum)
                    {
                        return EScanReturn.ScanReturn_Return;
                    }
                }
                return EScanReturn.ScanReturn_Continue;
            }

            bool bInRange = false;
            if (objcharacter.IsAlive)
            {
                // An m_AOEType outside 1..4 leaves bInRange false, so nothing is added.
                if (ScanInfo.m_AOEType == 1)
                {
                    bInRange = ScanCircle(objcharacter);
                }
                else if (ScanInfo.m_AOEType == 2)
                {
                    bInRange = ScanSector(objcharacter);
                }
                else if (ScanInfo.m_AOEType == 3)
                {
                    bInRange = ScanLine(objcharacter);
                }
                else if (ScanInfo.m_AOEType == 4)
                {
                    bInRange = ScanRing(objcharacter);
                }

                if (bInRange)
                {
                    if (!ScanInfo.m_Targets.Contains(objcharacter)) //排除掉重复的目标
                    {
                        ScanInfo.m_Targets.Add(objcharacter);
                        if (ScanInfo.m_Targets.Count == ScanInfo.m_MaxNum)
                        {
                            return EScanReturn.ScanReturn_Return;
                        }
                    }
                }
            }
            return EScanReturn.ScanReturn_Continue;
        }

        private bool ScanRing(Obj_Character vObjCharacter)
        {
            float distance = MyUtility.GetDistance2D(ScanInfo.m_Pos, vObjCharacter.GetScenePos());
            // Param1 is the inner radius and Param2 the outer, both inclusive: with 2 and 5,
            // distances from 2 through 5 are accepted.
            if (distance <= ScanInfo.m_Param2 && distance >= ScanInfo.m_Param1)
            {
                return true;
            }
            return false;
        }

        private bool ScanCircle(Obj_Character vObjCharacter)
        {
            float distance = MyUtility.GetDistance2D(ScanInfo.m_Pos, vObjCharacter.GetScenePos());
            // Param1 is the radius, and the boundary counts as inside.
            if (distance <= ScanInfo.m_Param1)
            {
                return true; 
            }
            return false;
        }
        
        /// <summary>
        /// 点是否在线段上，端点算是在 
        /// </summary>
        /// <param name="vObjCharacter"></param>
        /// <returns></returns>
        private bool ScanLine(Obj_Character vObjCharacter)
        {
            // Treats the line as a rectangle starting at m_Pos and pointing along m_Direction. x
            // is the target's distance along that direction: it must not exceed the length Param1
            // and may lie at most 2 units behind the origin. The sideways distance must not exceed
            // half the width Param2. Example: distance 5 with an angle difference of 0.6 gives x ≈
            // 4.13 and a sideways distance ≈ 2.82, so with Param1 6 and Param2 4 the target fails
            // on width, since 2.82 > 2.
            Vector3 p1 = ScanInfo.m_Pos;
            Vector3 p2 = vObjCharacter.GetScenePos();
            float distance = MyUtility.GetDistance2D(p1, p2);
            float direction = MyUtility.CaclDirection(p1, p2);
            float diff = MyUtility.CalcDirectionDiff(direction, ScanInfo.m_Direction);
            
            float lineY = ScanInfo.m_Param1;
            float halfWidth = ScanInfo.m_Param2 / 2.0f;
            double x = (Math.Cos(diff) * distance);
            if (x > lineY || (x < 0d && Math.Abs(x) > 2d))
            {
                return false;
            }
            
            double sinDistance = Math.Abs(Math.Sin(diff)) * distance;
            if (sinDistance > halfWidth)
            {
                return false;
            }
            return true;
        }
        
        
        //点是否在矩形内
        private bool IsInRect(Vector3 p1, Vector3 p2, Vector3 p3, Vector3 p4, Vector3 p)
        {
            // Point p is inside when it lies on the same side of both pairs of opposite edges. A
            // zero product also passes, so points on an edge count as inside.
            return (Cross(p1, p2, p) * Cross(p3, p4, p) >= 0) && (Cross(p4, p1, p) * Cross(p2, p3, p) >= 0);
        }
        
        private float Cross(Vector3 p1, Vector3 p2, Vector3 p)
        {
            // Cross product in the XZ plane of p1→p2 and p1→p. Its sign tells which side of that
            // line p is on, and zero means on the line.
            return (p2.x - p1.x) * (p.z - p1.z) - (p.x - p1.x) * (p2.z - p1.z);
        }

        private bool ScanSector(Obj_Character vObjCharacter)
        {
            // Param1 is the radius and Param2 the full opening angle in degrees, halved and turned
            // into radians. Example: Param2 90 gives half ≈ 0.785, so a target 0.8 radians off
            // m_Direction is outside even within Param1.
            float distance = MyUtility.GetDistance2D(ScanInfo.m_Pos, vObjCharacter.GetScenePos());
            if (distance > ScanInfo.m_Param1)
            {
                return false;
            }
            float direction = MyUtility.CaclDirection(ScanInfo.m_Pos, vObjCharacter.GetScenePos());
            float diff = Math.Abs(MyUtility.CalcDirectionDiff(direction, ScanInfo.m_Direction));
            float half = (float)(ScanInfo.m_Param2 * Math.PI / 180.0f / 2.0f);
            if (diff > half)
            {
                return false;
            }
            return true;
        }

        public static EScanReturn CanAddObj(Obj_Character me, Obj_Character target, int mask)
        {
            // A mask of zero or less lets every target through this filter.
            if (mask <= 0)
            {
                return EScanReturn.ScanReturn_Nothing;
            }

            if (target.GetObjType() == ObjType.Type_Monster)
            {
                Obj_Monster t = target as Obj_Monster;
                // A user caster may hit a monster only if IsMonsterOwnMe accepts it and the
                // monster can be attacked by that user, whatever the mask bits are.
                if (me.GetObjType() == ObjType.Type_User)
                {
                    Obj_User me_User = me as Obj_User;
                    if (!me_User.IsMonsterOwnMe(t))
                    {
                        return EScanReturn.ScanReturn_Continue;
                    }
                    //我自己与怪物的物理战斗判断
                    if (!t.CanBeAttacked(me_User))
                    {
                        return EScanReturn.ScanReturn_Continue;
                    }
                }
            }

            if (target.GetObjType() == ObjType.Type_User)
            {
                Obj_User t = target as Obj_User;
                // A monster caster may hit a user only if that user's IsMonsterOwnMe accepts the
                // monster.
                if (me.GetObjType() == ObjType.Type_Monster)
                {
                    Obj_Monster me_Monster = me as Obj_Monster;
                    if (!t.IsMonsterOwnMe(me_Monster))
                    {
                        return EScanReturn.ScanReturn_Continue;
                    }
                }
            }

            if (!target.CanBeSkilled())
            {
                return EScanReturn.ScanReturn_Continue;
            }
            // A target whose DimensionId is -1 passes whatever the caster's dimension; otherwise
            // both dimensions must match.
            if (target.DimensionId != -1 && me.DimensionId != target.DimensionId)
            {
                return EScanReturn.ScanReturn_Continue;
            }

            // Mask bits work as follows: 1 allows the caster itself, 4 non-enemy targets, 16 enemy
            // monsters of type NONE or CITY, 32 enemy monsters of type QUEST or COMPENSATION, and
            // 64 enemy users. Enemy monsters of other NPC types need no bit. Example: mask 20 (16
            // + 4) accepts allies and ordinary enemy monsters, but not the caster or enemy users.
            if (target.ObjId == me.ObjId)
            {
                if ((mask & 1) == 0)
                {
                    return EScanReturn.ScanReturn_Continue;
                }
            }
            else
            {
                if (me.IsEnemyCamp(target))
                {
                    if (target.GetObjType() == ObjType.Type_Monster)
                    {
                        Obj_Monster monster = target as Obj_Monster;
                        if (monster == null)
                        {
                            // A Type_Monster target that is not an Obj_Monster yields
                            // ScanReturn_Break, which On_FindObj returns unchanged.
                            return EScanReturn.ScanReturn_Break;
                        }
                        if (monster.GetNpcType() == NPCType.NPCType_NONE || monster.GetNpcType() == NPCType.NPCType_CITY)
                        {
                            if ((mask & 16) == 0)
                            {
                                return EScanReturn.ScanReturn_Continue;
                            }
                        }

                        if (monster.GetNpcType() == NPCType.NPCType_QUEST || monster.GetNpcType() == NPCType.NPCType_COMPENSATION)
                        {
                            if ((mask & 32) == 0)
                            {
                                return EScanReturn.ScanReturn_Continue;
                            }
                        }
                    }
                    else if (target.GetObjType() == ObjType.Type_User)
                    {
                        if ((mask & 64) == 0)
                        {
                            return EScanReturn.ScanReturn_Continue;
                        }
                    }
                }
                else
                {
                    if ((mask & 4) == 0)
                    {
                        return EScanReturn.ScanReturn_Continue;
                    }
                }
            }
        
            // Nothing tells On_FindObj to go on to the area tests.
            return EScanReturn.ScanReturn_Nothing;
        }

        private bool IsCrashCheck(Obj_Character vObjCharacter, int AOEType)
        {
            if (vObjCharacter != null)
            {
                Tab_RoleBaseAttr tabRoleBaseAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(vObjCharacter.DataId);
                // With no table row, or a LogicRadius of 0 or less, there is no widened test and
                // On_FindObj falls back to the plain shape.
                if (null == tabRoleBaseAttr || tabRoleBaseAttr.LogicRadius <= 0)
                {
                    return false;
                }

                // For a circle the radius grows by LogicRadius: Param1 3 with LogicRadius 0.5
                // accepts up to 3.5.
                if (AOEType == 1)
                {
                    float fDistance = MyUtility.GetDistance2D(ScanInfo.m_Pos, vObjCharacter.GetScenePos());
                    if (fDistance <= ScanInfo.m_Param1 + tabRoleBaseAttr.LogicRadius)
                    {
                        return true;
                    }

                    return false;
                }

                else if (AOEType == 2)
                {
                    //扇形
                    float fDistance = MyUtility.GetDistance2D(ScanInfo.m_Pos, vObjCharacter.GetScenePos());
                    // For a sector only the reach grows by LogicRadius; the angle limit matches
                    // ScanSector.
                    if (fDistance > ScanInfo.m_Param1 + tabRoleBaseAttr.LogicRadius)
                    {
                        return false;
                    }

                    float fDirection = MyUtility.CaclDirection(ScanInfo.m_Pos, vObjCharacter.GetScenePos());
                    float fDiff = Math.Abs(MyUtility.CalcDirectionDiff(fDirection, ScanInfo.m_Direction));
                    float fHalf = (float)(ScanInfo.m_Param2 * Math.PI / 180.0f / 2.0f);
                    if (fDiff > fHalf)
                    {
                        return false;
                    }
                    return true;
                }

                else if (AOEType == 3) //矩形
                {
                    Vector3 p1 = ScanInfo.m_Pos;
                    Vector3 p2 = vObjCharacter.GetScenePos();
                    float distance = MyUtility.GetDistance2D(p1, p2);
                    float direction = MyUtility.CaclDirection(p1, p2);
                    float diff = MyUtility.CalcDirectionDiff(direction, ScanInfo.m_Direction);

                    // For a line only the length grows by LogicRadius; the width and the 2-unit
                    // allowance behind the origin are unchanged.
                    float lineY = ScanInfo.m_Param1 + tabRoleBaseAttr.LogicRadius;
                    float halfWidth = ScanInfo.m_Param2 / 2.0f;
                    double x = (Math.Cos(diff) * distance);
                    if (x > lineY || (x < 0d && Math.Abs(x) > 2d))
                    {
                        return false;
                    }

                    double sinDistance = Math.Abs(Math.Sin(diff)) * distance;
                    if (sinDistance > halfWidth)
                    {
                        return false;
                    }
                    return true;
                }
            }

            // A ring (type 4) and any other type end up here, so a ring is tested by ScanRing
            // alone.
            return false;
        }
    }
}
