/*
 * Holds plain setup values for scan operations. ScanOperator_Init carries the scene and zone
 * settings, and the AE-skill, enemy and monster-group structs each embed it as m_BaseInit beside
 * their own fields.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public struct ScanOperator_Init
    {
        public Scene m_Scene;
        public int m_ZoneID;
        public int m_nZoneRadius;
        public bool m_bScanHuman;
    }

    public struct ScanOperator_AESkill_Init
    {
        public ScanOperator_Init m_BaseInit;
        public Obj_Character me;
        public Vector3 m_Pos;
        public float m_Direction;
        public int m_TargetMask;
        public Obj_Character m_Owner;
        /// <summary>
        /// Copying the struct copies only this list reference, so every copy shares one list; it
        /// stays null until assigned.
        /// </summary>
        public List<Obj_Character> m_Targets;
        public int m_MaxNum;
        public int m_AOEType;
        public float m_Param1;
        public float m_Param2;
        public float m_Param3;
    }

    public struct ScanOperator_Enemy_Init
    {
        public ScanOperator_Init m_BaseInit;
        public Obj_Character m_Obj;
        public float m_fRadius;
    }

    public struct ScanOperator_MonsterGroup_Init
    {
        public ScanOperator_Init m_BaseInit;
        public Obj_Monster _me;
        public Obj_Character _hateSource;
        public float m_fRadius;
    }

    internal struct _ZONE_INFO
    {
        public int m_wZoneW;
        public int m_wZoneH;
        public int m_wZoneSize;
    }
}
