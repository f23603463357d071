using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// Scene: finding its objects by id and its monsters by role (RoleBaseAttr id), and creating
    /// group points and drop boxes.
    /// </summary>
    public abstract partial class Scene : ServiceCeil
    {
        /// <summary>
        /// The scene's clock in milliseconds, the time its objects tick by.
        /// </summary>
        public long CurTime
        {
            get { return ServerHelper.GetServerTime(); }
        }

        /// <summary>
        /// The object with this id in the scene, or null. With bIncludeAdding the objects added
        /// during this heartbeat, which join the object list only at its end, are searched too.
        /// </summary>
        public Obj GetObjById(int nObjId, bool bIncludeAdding = false)
        {
            Obj vObj = null;
            if (m_dicObj.TryGetValue(nObjId, out vObj))
            {
                return vObj;
            }

            if (bIncludeAdding)
            {
                for (int i = 0; i < m_lstAddingCachedObjs.Count; i++)
                {
                    if (m_lstAddingCachedObjs[i].ObjId == nObjId)
                    {
                        return m_lstAddingCachedObjs[i];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The monsters of a role, those added during this heartbeat included.
        /// </summary>
        public List<Obj_Monster> GetMonsterLstByRBId(int nRoleBaseId)
        {
            List<Obj_Monster> list = new List<Obj_Monster>();
            foreach (Obj vObj in m_dicObj.Values)
            {
                Obj_Monster monster = vObj as Obj_Monster;
                if (monster != null && monster.DataId == nRoleBaseId)
                    list.Add(monster);
            }
            for (int i = 0; i < m_lstAddingCachedObjs.Count; i++)
            {
                Obj_Monster monster = m_lstAddingCachedObjs[i] as Obj_Monster;
                if (monster != null && monster.DataId == nRoleBaseId)
                    list.Add(monster);
            }
            return list;
        }

        public List<Obj_Monster> GetAliveMonsterLstByRBId(int nRoleBaseId)
        {
            return GetMonsterLstByRBId(nRoleBaseId).FindAll(x => x.IsAlive);
        }

        public int GetAliveMonsterCountByRBId(int nRoleBaseId)
        {
            return GetAliveMonsterLstByRBId(nRoleBaseId).Count;
        }

        public int GetCountByRBId(int nRoleBaseId)
        {
            return GetMonsterLstByRBId(nRoleBaseId).Count;
        }

        /// <summary>
        /// The object id of a living monster of the role, or -1.
        /// </summary>
        public int GetMonsterObjIdByRoleBase(int nRoleBaseId)
        {
            List<Obj_Monster> list = GetAliveMonsterLstByRBId(nRoleBaseId);
            return list.Count > 0 ? list[0].ObjId : -1;
        }

        /// <summary>
        /// The object ids of the living monsters of the role, for the scripts: "id,id,...".
        /// </summary>
        public string GetAllMonsterObjIdByRoleBase(int nRoleBaseId)
        {
            return string.Join(",", GetAliveMonsterLstByRBId(nRoleBaseId).ConvertAll(x => x.ObjId.ToString()));
        }

        /// <summary>
        /// Sets the living monsters of the role to nHpPercent of their maximum HP.
        /// </summary>
        public void SetMonsterHp(int nRoleBaseId, int nHpPercent)
        {
            foreach (Obj_Monster monster in GetAliveMonsterLstByRBId(nRoleBaseId))
            {
                monster.SetHp(monster.ActualProperty.HpMax * nHpPercent / 100);
            }
        }

        public void SetObjCaredHpPercent(int nObjId, int nScriptId, int nHpPercent)
        {
            Obj_Monster monster = GetObjById(nObjId, true) as Obj_Monster;
            if (monster != null)
                monster.SetCaredHpPercent(nScriptId, nHpPercent);
        }

        public void SetCatedHpPercentByMonsterRBId(int nRoleBaseId, int nScriptId, int nHpPercent)
        {
            foreach (Obj_Monster monster in GetMonsterLstByRBId(nRoleBaseId))
            {
                monster.SetCaredHpPercent(nScriptId, nHpPercent);
            }
        }

        public void SendImpactByAllRBId(Scene scene, int nRoleBaseId, int nImpactId)
        {
            foreach (Obj_Monster monster in GetAliveMonsterLstByRBId(nRoleBaseId))
            {
                Impact_Core.Instance.SendImpactToUnit(monster, nImpactId, monster.ObjId, -1);
            }
        }

        public void RemoveImpactByRBId(int nRoleBaseId, int nImpactId)
        {
            foreach (Obj_Monster monster in GetMonsterLstByRBId(nRoleBaseId))
            {
                monster.RemoveImpactById(nImpactId);
            }
        }

        public bool IsHaveImpactByRBId(int nRoleBaseId, int nImpactId)
        {
            return GetAliveMonsterLstByRBId(nRoleBaseId).Exists(x => x.IsContainsImpact(nImpactId));
        }

        /// <summary>
        /// Whether hostile monsters are still alive in the scene.
        /// </summary>
        public bool IsConySceneMonster()
        {
            return GetAliveHostileMonsterCount(-1) > 0;
        }

        /// <summary>
        /// Who is in the scene, for the users' list of players nearby.
        /// </summary>
        public List<SameSceneUserInfo> GetSceneUserInfo()
        {
            List<SameSceneUserInfo> list = new List<SameSceneUserInfo>();
            foreach (Obj vObj in m_dicObj.Values)
            {
                Obj_User user = vObj as Obj_User;
                if (user == null || user.IsRobot())
                    continue;
                SameSceneUserInfo info = new SameSceneUserInfo();
                info.Guid = user.GetGuid().m_lGuid;
                info.Name = user.UserName;
                info.Realm = user.GetRealmLvl();
                info.Level = user.Level;
                info.MenPai = user.MenPai;
                info.Sex = user.Sex;
                list.Add(info);
            }
            return list;
        }

        /// <summary>
        /// Places a group point of the GroupPoint table at a position and activates it; returns
        /// its object id, or -1 for an unknown group point.
        /// </summary>
        public int CreateGroupPoint(int nGroupPointId, int nSceneGroupPointId, float fPosX, float fPosZ, float fFaceDir = 0f, int nBattleCamp = -1)
        {
            Tab_GroupPoint vGroupPoint = DataInstance<Tab_GroupPoint>.Instance.GetDataById(nGroupPointId);
            if (vGroupPoint == null)
                return -1;

            Obj_GroupPoint vPoint = m_GroupPointPool.Alloc();
            vPoint.InitPool(m_GroupPointPool);
            AddNonUserObj(vPoint);
            vPoint.Init(vGroupPoint, nSceneGroupPointId, fPosX, fPosZ, fFaceDir, nBattleCamp);
            vPoint.SetScenePos(fPosX, fPosZ);
            vPoint.OnRespawn();
            return vPoint.ObjId;
        }

        /// <summary>
        /// Scene buffs are group points; removing one deactivates every point of that group
        /// point id.
        /// </summary>
        public void RemoveSceneBuff(int nGroupPointId)
        {
            foreach (Obj_GroupPoint vPoint in GetGroupPoints())
            {
                if (vPoint.GroupPoint != null && vPoint.GroupPoint.Id == nGroupPointId)
                    vPoint.SetActiveFlag(false);
            }
        }

        public void RemoveAllSceneBuff()
        {
            foreach (Obj_GroupPoint vPoint in GetGroupPoints())
            {
                vPoint.SetActiveFlag(false);
            }
        }

        /// <summary>
        /// How many active points of the group point id the scene holds.
        /// </summary>
        public int GetSceneRealyBuffCount(int nGroupPointId)
        {
            return GetGroupPoints().FindAll(x => x.Active && x.GroupPoint != null && x.GroupPoint.Id == nGroupPointId).Count;
        }

        private List<Obj_GroupPoint> GetGroupPoints()
        {
            List<Obj_GroupPoint> list = new List<Obj_GroupPoint>();
            foreach (Obj vObj in m_dicObj.Values)
            {
                Obj_GroupPoint vPoint = vObj as Obj_GroupPoint;
                if (vPoint != null)
                    list.Add(vPoint);
            }
            for (int i = 0; i < m_lstAddingCachedObjs.Count; i++)
            {
                Obj_GroupPoint vPoint = m_lstAddingCachedObjs[i] as Obj_GroupPoint;
                if (vPoint != null)
                    list.Add(vPoint);
            }
            return list;
        }

        /// <summary>
        /// Drops items at a position for vUser (for everyone around when bBroadcastAll, the
        /// owner keeping the first pick for a while); returns the box's object id, or -1.
        /// </summary>
        public int CreateDropBox(List<SimpleItem> lstItem, bool bBroadcastAll, Obj_User vUser, Vector3 vPos, string strMonsterName, int nMonObjId = -1)
        {
            if (lstItem == null || lstItem.Count == 0)
                return -1;

            Obj_DropBox vBox = m_DropBoxPool.Alloc();
            vBox.InitPool(m_DropBoxPool);
            AddNonUserObj(vBox);
            long lOwnerGuid = vUser != null ? vUser.GetGuid().m_lGuid : -1;
            bool bOwnerIsRobot = vUser != null && vUser.IsRobot();
            vBox.Init(lstItem, bBroadcastAll, lOwnerGuid, vBox.NowTime + DropBoxOwnerTime, strMonsterName, SceneClassId, nMonObjId, bOwnerIsRobot);
            vBox.SetScenePos(vPos.x, vPos.z);
            vBox.UpdateZone();
            vBox.SetActiveFlag(true);
            return vBox.ObjId;
        }

        /// <summary>
        /// Milliseconds during which a shared drop box belongs to its owner alone.
        /// </summary>
        private const long DropBoxOwnerTime = 30000;
    }
}
