/*
 * Runs side effects when a mission event fires: spawning monsters around the user, chaining other
 * events, or spawning a treasure monster and notifying the player. MisEventLogicManager is one
 * shared instance that maps an integer logic id to a handler, and InitLogic must fill it before
 * any lookup. Each handler reads its settings from the event row's ParamList. The group handler
 * looks up further event rows and sends each one back through the same manager.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Shark
{
    public class MisEventLogicManager
    { 
        private static readonly MisEventLogicManager m_sInstance = new MisEventLogicManager();
        public static MisEventLogicManager Instance {
            get{return m_sInstance;}
        }

        //任务历程逻辑对应的字典
        private Dictionary<EMELogic, MissionEventLogic> m_dicLogics = null;        

        private MisEventLogicManager()
        {
            m_dicLogics = new Dictionary<EMELogic,MissionEventLogic>();
        }

        /// <summary>
        /// Must run before any event fires, including events reached through the group handler.
        /// Calling it twice throws on the first duplicate key.
        /// </summary>
        public void InitLogic()
        {
            m_dicLogics.Add(EMELogic.EMELogic_CreateMonster, new MELogic_CreateMonster());
            m_dicLogics.Add(EMELogic.EMELogic_EventGroup, new EMLogic_EventGroup());
			m_dicLogics.Add(EMELogic.EMELogic_TreasureMonster, new EMLogic_TreasureMonster());
			m_dicLogics.Add(EMELogic.EMELogic_CreateBuff, new EMLogic_CreateBuff());
        }

        /// <summary>
        /// An unknown id, or a lookup made before InitLogic, returns null; callers skip the event
        /// in that case.
        /// </summary>
        public MissionEventLogic TryGetLogic(int nLogicId)
        {
            MissionEventLogic kLogic = null;
            m_dicLogics.TryGetValue((EMELogic)nLogicId, out kLogic);
            return kLogic;
        }
    }

    public class MissionEventLogic
    {
        /// <summary>
        /// The base handler does nothing, so the treasure handler's call to base has no effect.
        /// </summary>
        public virtual void OnTrigger(Obj_User vUser, Tab_MissionEvent vInfo)
        {
        }
    }

    /// <summary>创建怪物的任务事件</summary>
    public class MELogic_CreateMonster: MissionEventLogic
    {
        public override void OnTrigger(Obj_User vUser, Tab_MissionEvent vInfo)
        {
            if (vUser == null || vInfo == null || vUser.GetScene() == null)
            {
                return;
            }

            // The first four parameters are a fixed header, so ParamList needs at least four
            // entries. Monster ids start at index 4 and run until a -1 marker or the end of the
            // list.
            int nType = vInfo.ParamList[0];//怪物位置类型
            int nR = vInfo.ParamList[1];   //怪物出生范围
            int nDis = vInfo.ParamList[2]; //怪物出生距离
            int nTime = vInfo.ParamList[3];//怪物存在时间

            for (int i = 4; i < vInfo.ParamList.Count; i++)
            {
                if (vInfo.ParamList[i] == -1)
                {
                    break;
                }

                Tab_RoleBaseAttr kBaseTab = null;
                if (3 == nType)
                {
                    // Type 3 shifts the base attribute id by the user's level, using integer
                    // division: id 5000 at level 37 becomes 5000 + 3 - 10 = 4993.
                    kBaseTab = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(vInfo.ParamList[i] + vUser.GetLevel() / 10 - 10);
                }
                else
                {
                    kBaseTab = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(vInfo.ParamList[i]);
                }

                if (kBaseTab != null)
                {
                    Vector3 vPos = vUser.GetScenePos();
                    if (1 == nType)
                    {
                        // Type 1 rotates the facing direction by a random angle drawn from a range
                        // scaled by nR. The monster is placed nDis away along that direction. The
                        // two lines expand cos(FaceDir + fAngle) and sin(FaceDir + fAngle) with
                        // the angle-sum identities, offset from the user's x and z.
                        float fAngle = RandomHelper.Instance.Range(-1000 * nR, 1000 * nR) / 2000f / 360 * MyUtility._2P;
                        vPos = new Vector3(nDis * Mathf.Cos(vUser.FaceDir) * Mathf.Cos(fAngle) - nDis * Mathf.Sin(vUser.FaceDir) * Mathf.Sin(fAngle) + vPos.x,
                            0, nDis * Mathf.Cos(vUser.FaceDir) * Mathf.Sin(fAngle) + nDis * Mathf.Sin(vUser.FaceDir) * Mathf.Cos(fAngle) + vPos.z);
                    }
                    else if (2 == nType)
                    {
                        // Type 2 reads the two parameters after each monster id as x and z in
                        // hundredths: 1250 becomes 12.5. The i += 2 stops those two values from
                        // being read as monster ids.
                        vPos.x = vInfo.ParamList[i + 1] / 100f;
                        vPos.z = vInfo.ParamList[i + 2] / 100f;
                        i += 2;
                    }
                    else if (3 == nType)
                    {
                        // Type 3 offsets both axes in the positive direction only, by amounts from
                        // the 2000 to 5000 range scaled down by 1000.
                        vPos.x = vUser.GetScenePos().x + RandomHelper.Instance.Range(2000, 5000) / 1000f;
                        vPos.z = vUser.GetScenePos().z + RandomHelper.Instance.Range(2000, 5000) / 1000f;
                    }
                    else
                    {
                        // All other types scatter the monster around the user, by a random offset
                        // from the -2000 to 2000 range scaled down by 1000 on each axis.
                        vPos.x += RandomHelper.Instance.Range(-2000, 2000) / 1000f;
                        vPos.z += RandomHelper.Instance.Range(-2000, 2000) / 1000f;
                    }

                    Obj_Monster kMonster = null;
                    kMonster = vUser.GetScene().CreateMonster(kBaseTab,
                                                                    MyUtility.CaclDirection(vPos, vUser.GetScenePos()),
                                                                   vPos.x, vPos.z, 0, vUser);

                    if (kMonster != null)
                    {
                        kMonster.SetNoRelieve();
                        // nTime is a lifetime added to the user's current time to give an absolute
                        // end time.
                        kMonster.LifeEndTime = nTime + vUser.NowTime;
                    }

                    if (3 == nType && kMonster != null)
                    {
                        // When a type 3 event spawns several monsters, each one overwrites this,
                        // so the user keeps the id of the last one created.
                        vUser.LastMostObjId = kMonster.ObjId;
                    }
                }

            }            
        }
    }

    /// <summary>任务事件逻辑分组</summary>
    public class EMLogic_EventGroup : MissionEventLogic
    {
        public override void OnTrigger(Obj_User vUser, Tab_MissionEvent vInfo)
        {
            if (vUser == null || vInfo == null || vUser.GetScene() == null)
            {
                return;
            }

            // ParamList holds ids of other event rows up to a -1 marker, and they are fired in
            // order. A missing row or an unregistered logic id is skipped without stopping the
            // rest. Group rows inside a group are handled recursively.
            for (int i = 0; i < vInfo.ParamList.Count; i++)
            {
                if (vInfo.ParamList[i] == -1)
                {
                    break;
                }
                Tab_MissionEvent kInfo = DataInstance<Tab_MissionEvent>.Instance.GetDataById(vInfo.ParamList[i]);
                if (kInfo == null)
                {
                    continue;
                }

                MissionEventLogic kEventLogic = MisEventLogicManager.Instance.TryGetLogic(kInfo.EventLogicId);
                if (kEventLogic == null)
                {
                    continue;
                }

                kEventLogic.OnTrigger(vUser, kInfo);
            }        
           
        }
    }

    /// <summary>藏宝图副本任务刷怪</summary>
    public class EMLogic_TreasureMonster : MissionEventLogic
    {
        public override void OnTrigger(Obj_User vUser, Tab_MissionEvent vInfo)
        {
            base.OnTrigger (vUser, vInfo);
            if (vUser == null || vInfo == null || vUser.GetScene() == null)
            {
                return;
            }
            // The parameters are: monster base id, a hint id sent back as the message type, the
            // mission parameter slot holding the packed position, and the monster lifetime.
            Tab_RoleBaseAttr kBaseTab = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(vInfo.ParamList[0]);
			int nErrorHintId = vInfo.ParamList [1];
			int mapParam = vInfo.ParamList [2];
			int nMonsterTime = vInfo.ParamList [3];
			// The position is packed as map id above one million, x in the thousands, and z in the
			// low three digits: 12034056 means map 12, x 34, z 56.
			int nPosRand = vUser.GetMissionParam (mapParam, 4);
			int mapId = nPosRand / 1000000;
			int nX = (nPosRand % 1000000) / 1000;
			int nZ = nPosRand % 1000;
			// If the user is on another map, nothing spawns and no message is sent.
			if (mapId != vUser.CurSceneClassId) {
				return;
			}
			Vector3 vPos = new Vector3(nX, 0, nZ);
			Obj_Monster kMonster = vUser.GetScene().CreateMonster(kBaseTab, MyUtility.CaclDirection(vPos, vUser.GetScenePos()), vPos.x, vPos.z, 0, vUser);
			if (kMonster != null)
			{
				kMonster.SetNoRelieve();
				kMonster.LifeEndTime = nMonsterTime + vUser.NowTime;
			}
			// This message goes out even when CreateMonster returned null.
			GC_TreasureMapRet kRetMsg = new GC_TreasureMapRet ();
			kRetMsg.Type = nErrorHintId;
			vUser.GetPlayer ().SendMessage (kRetMsg);
        }
    }    
}
