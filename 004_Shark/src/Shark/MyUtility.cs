using System;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// Small helpers of the scenes: plane distances and directions (radians, measured from the x
    /// axis toward z, as FaceDir is), spawn points, name checks.
    /// </summary>
    public static class MyUtility
    {
        public const float _2P = (float)(Math.PI * 2);

        public static float GetDistance2DSquare(Vector3 a, Vector3 b)
        {
            float dx = a.x - b.x;
            float dz = a.z - b.z;
            return dx * dx + dz * dz;
        }

        public static float GetDistance2D(Vector3 a, Vector3 b)
        {
            return (float)Math.Sqrt(GetDistance2DSquare(a, b));
        }

        /// <summary>The direction from vFrom toward vTo.</summary>
        public static float CaclDirection(Vector3 vFrom, Vector3 vTo)
        {
            return (float)Math.Atan2(vTo.z - vFrom.z, vTo.x - vFrom.x);
        }

        /// <summary>fDir1 - fDir2 brought into -PI..PI.</summary>
        public static float CalcDirectionDiff(float fDir1, float fDir2)
        {
            float diff = (fDir1 - fDir2) % _2P;
            if (diff > Math.PI)
            {
                diff -= _2P;
            }
            else if (diff < -Math.PI)
            {
                diff += _2P;
            }
            return diff;
        }

        /// <summary>Rounds half up: 6.4 gives 6, 6.5 gives 7.</summary>
        public static int Float2Int45(float f)
        {
            return (int)Math.Floor(f + 0.5f);
        }

        /// <summary>
        /// A born point in the WanMoDao copy (scene 999): one of its two sides, picked at random
        /// and told through nSide (0 or 1), a few units around the scene entry.
        /// </summary>
        public static Vector3 GetWanMoDaoRandomPos(ref int nSide)
        {
            nSide = RandomHelper.Instance.Range(0, 2);
            return GetRandomPosNearEntry(999, nSide == 0 ? -1 : 1);
        }

        /// <summary>A born point of the camp in the battlefield (scene 1650).</summary>
        public static Vector3 GetBattlefieldRandomPos(EBattleCamp eCamp)
        {
            return GetRandomPosNearEntry(1650, eCamp == EBattleCamp.RedCamp ? -1 : 1);
        }

        private static Vector3 GetRandomPosNearEntry(int nSceneClassId, int nSide)
        {
            Tab_SceneClass tab = DataInstance<Tab_SceneClass>.Instance.GetDataById(nSceneClassId);
            if (tab == null)
            {
                return new Vector3(0, 0, 0);
            }
            float x = tab.Entry_x + RandomHelper.Instance.Range(-300, 301) / 100f;
            float z = tab.Entry_z + nSide * 10 + RandomHelper.Instance.Range(-300, 301) / 100f;
            return new Vector3(x, tab.Entry_y, z);
        }

        /// <summary>
        /// True when the activity is not running now, so the guild may be left or disbanded; false
        /// inside one of its open windows.
        /// </summary>
        public static bool IsActivityTimeLimited(int nActivityId)
        {
            Tab_ActivityBase tab = DataInstance<Tab_ActivityBase>.Instance.GetDataById(nActivityId);
            if (tab == null)
            {
                return true;
            }
            for (int i = 0; i < tab.OpenTimeList.Count && i < tab.EndTimeList.Count; i++)
            {
                if (tab.OpenTimeList[i] == -1 || tab.EndTimeList[i] == -1)
                {
                    continue;
                }
                if (TimeCheck.IsInOpenTime((ETriggerType)tab.OpenTimeType, tab.OpenTimeList[i], tab.EndTimeList[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>A name may be used when it is not empty, has no blank and no shielded word.</summary>
        public static EChangeNameResule CanUseName(this string strName)
        {
            if (string.IsNullOrEmpty(strName) || strName.Trim().Length != strName.Length || strName.IndexOf(' ') >= 0
                || ChatOperator.HaveShieldStr(strName))
            {
                return EChangeNameResule.ECRN_Failed;
            }
            return EChangeNameResule.ECRN_Ok;
        }

        /// <summary>Combat power that nValue of the attribute adds (Tab_AttrPowerBase ratio).</summary>
        public static float CalcCombatPowerByAdd(int nValue, int nAttrId)
        {
            Tab_AttrPowerBase tab = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(nAttrId);
            if (tab == null)
            {
                return 0;
            }
            return nValue * tab.Ratio;
        }
    }
}
