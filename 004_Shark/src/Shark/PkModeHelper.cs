/*
 * Decides whether one user may attack another. CanAttack tries three rules in order. If both sides
 * have bit 8 set, their battle camps are compared. Otherwise, if the attacker has bit 16, the camp
 * relation table decides. Otherwise a required-bits mask is built from team, guild and a fixed bit
 * and checked against the scene default or the attacker's own mask. The IsInSafeZone overloads
 * test a position against the safe-zone rows of a scene class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreLib;

namespace Shark
{
    //pk模式助手
    public class PkModeHelper
    {
        /// <summary>
        /// 按照pk模式判断是否可以攻击
        /// </summary>
        /// <param name="attacker"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        public static bool CanAttack(Obj_User attacker, Obj_User target)
        {
            if ((attacker.PkModeMask & 8) != 0 && (target.PkModeMask & 8) != 0)  //攻击方神域，并且被攻击方也是神域，均处于神域状态
            {
                return (attacker.GuildBattleCamp != target.GuildBattleCamp);
            }
            else if ((attacker.PkModeMask & 16) != 0)  //追杀模式排在神域国战后面，否则国战就没有效果
            {
                Tab_Relation relation = DataInstance<Tab_Relation>.Instance.GetDataById((int)attacker.CampId);
                // Targeting yourself, a missing relation row or a target camp index past the end
                // of Relation_List all deny the attack; otherwise only a stored value of exactly 2
                // allows it.
                if (relation == null || target.ObjId == attacker.ObjId || relation.Relation_List.Count <= (int)target.CampId)
                {
                    return false;
                }
                return relation.Relation_List[(int)target.CampId] == 2;
            }
            else
            {
                // If the target is in the attacker's counter list, the attack is allowed at once,
                // unless both share the same valid team.
                if (attacker.TeamId != -1 && target.TeamId != -1 && attacker.TeamId == target.TeamId)
                {
                }
                else if (attacker.m_CounterList.ContainsKey(target.GetGuid().m_lGuid))
                {
                    return true;
                }
            
                // Required bits are 2 for the same team, 1 for the same guild and 4 always. Same
                // guild but a different team gives 5: an attacker mask of 7 gives 5 & 7 = 5 and
                // allows the attack, while a mask of 4 gives 4 and denies it.
                int nCurPkMode = 0;
                if (attacker.IsInTeam() && attacker.TeamId == target.TeamId)
                {
                    nCurPkMode += 2;
                }
                if (attacker.GetGuildId() != -1 && attacker.GetGuildId() == target.GetGuildId())
                {
                    nCurPkMode += 1;
                }
                nCurPkMode += 4; //自由模式下，善恶恶魔都是开启的
                if (attacker.GetScene() != null)
                {
                    Tab_SceneClass sceneData = DataInstance<Tab_SceneClass>.Instance.GetDataById(attacker.GetScene().SceneClassId);
                    // A scene PkDefault above -1 replaces the attacker's mask, and the result is
                    // returned before the safe-zone test below.
                    if (null != sceneData && sceneData.PkDefault > -1)
                    {
                        return nCurPkMode == (nCurPkMode & sceneData.PkDefault);
                    }
                }

                if (IsInSafeZone(target))
                    return false;

                return nCurPkMode == (nCurPkMode & attacker.PkModeMask);

            }

        }
        public static bool IsInSafeZone(Obj_User target)
        {
            if (target.GetScene() != null)
            {
                int sceneClassID = target.GetSceneClassID();
                Dictionary<int, Tab_SceneSafeZone> lst = DataInstance<Tab_SceneSafeZone>.Instance.GetData();
                // Every row for the scene class is checked; distance is measured in the horizontal
                // plane from (PosX, 0, PosZ), and a point exactly on the radius counts as outside.
                foreach (var item in lst.Values)
                {
                    if (item.SceneId == sceneClassID)
                    {
                        UnityEngine.Vector3 point = new UnityEngine.Vector3(item.PosX, 0, item.PosZ);
                        float dist = MyUtility.GetDistance2D(point, target.GetScenePos());
                        if (dist < item.Radius)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

         public static bool IsInSafeZone(int sceneClassID,UnityEngine.Vector3 scenePos)
         {
             Dictionary<int, Tab_SceneSafeZone> lst = DataInstance<Tab_SceneSafeZone>.Instance.GetData();
             foreach (var item in lst.Values)
             {
                 if (item.SceneId == sceneClassID)
                 {
                     UnityEngine.Vector3 point = new UnityEngine.Vector3(item.PosX, 0, item.PosZ);
                     float dist = MyUtility.GetDistance2D(point, scenePos);
                     if (dist < item.Radius)
                     {
                         return true;
                     }
                 }
             }
             return false;
         }
    }
}
